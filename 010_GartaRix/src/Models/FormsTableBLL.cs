/*
 * Keeps a database table of application forms in step with a fixed catalog defined in code, and
 * reads that table back. Each form is described by a Name, a menu number, a display Caption and a
 * numeric Code, and the numbers come from public static fields on the class. AddForms builds the
 * whole catalog from those fields, then calls Delete to empty FormsTable and InsertList to write
 * every entry in one LINQ to SQL submit. The two GetList overloads read rows back through the
 * SP_FormsTable stored procedure, which returns JSON text that is joined and deserialized into
 * instances. Insert adds or updates a single row, choosing by whether ID is zero.
 */
using GartaRix.DB;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GartaRix.Models
{
    /// <summary>
    /// Instances carry one row's values between the database and callers, while the static members
    /// do all database work. Every static method takes the connection string as an argument and
    /// opens its own connection or DataContext, so nothing is held open between calls and callers
    /// can point each call at a different database.
    /// </summary>
    public class FormsTableBLL
    {
        /// <summary>
        /// Database key of the row. A value of zero tells Insert to create a new row; any other
        /// value makes Insert look up and update the existing row with that key. InsertList never
        /// copies this property, so keys set on entries passed there have no effect.
        /// </summary>
        public int ID { get; set; }
        public int MenuId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Text shown to users for the form. AddForms fills it with fixed strings, and two entries
        /// may share the same caption because nothing here checks captions for uniqueness.
        /// </summary>
        public string Caption { get; set; }
        /// <summary>
        /// Form number taken from one of the form fields below. It is written from the static
        /// fields on every AddForms run, so it stays the same across runs, unlike ID, which
        /// InsertList never sets.
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// Menu numbers stored in MenuId. The top-level menus run from 0 to 6 and InnerMenu jumps
        /// to 100, so the two kinds can be told apart by range. These are plain static fields, not
        /// const or readonly, so assigning one at run time changes what AddForms writes on its next
        /// call.
        /// </summary>
        public static int AmaliatMenu = 0;
        public static int DefinitionMenu = 1;
        public static int AnbarMenu = 2;
        public static int KhazaneMenu = 3;
        public static int KharidMenu = 4;
        public static int SaleMenu = 5;
        public static int AccountingMenu = 6;
        /// <summary>
        /// Used by AddForms for forms such as FrmAdAdd, FrmComGroup and FrmTotalPayed. Its value
        /// 100 equals the Code of FrmCheckInReturnBankList, which does not clash because MenuId and
        /// Code are stored in separate properties.
        /// </summary>
        public static int InnerMenu = 100;

        public static int ConditionMain = 1;
        public static int ConditionInner = 2;
        public static int Conditionboth = 3;

        /// <summary>
        /// Form codes written to the Code property. The sequence is not contiguous: 13, 14, 29, 44,
        /// 53, 55, 57, 66 and 77 are skipped. A Code therefore cannot be used as an index into the
        /// list AddForms builds. For example, FrmCommodityUnit is 15, yet it is the eleventh entry
        /// of the definition group.
        /// </summary>
        public static int FrmAdAdd = 1;
        public static int FrmConnectionSetting = 2;
        public static int FrmSetting = 3;
        public static int FrmShortcut = 4;

        /// <summary>
        /// Codes from 5 up to 26 cover the forms that AddForms adds in its second group, mostly
        /// placed under DefinitionMenu. A few of them go under AmaliatMenu, AccountingMenu or
        /// InnerMenu instead, so the numeric range does not decide which menu a form belongs to.
        /// </summary>
        public static int FrmAccountCoding = 5;
        public static int FrmAnbar = 6;
        public static int FrmAnbarLocations = 7;
        public static int FrmBank = 8;
        public static int FrmCash = 9;
        public static int FrmColorList = 10;
        public static int FrmComGroup = 11;
        public static int FrmCommodity = 12;
        public static int FrmCommodityUnit = 15;
        public static int FrmCommodityV1 = 16;
        public static int FrmComSubGroup = 17;
        public static int FrmDiscountPattern = 18;
        public static int FrmPersons = 19;
        public static int FrmPos = 20;
        public static int FrmProjectCenters = 21;
        public static int FrmSalMali = 22;
        public static int FrmSizeList = 23;
        public static int FrmTankhah = 24;
        public static int FrmTolidCompany = 25;
        public static int FrmUserTable = 26;

        /// <summary>
        /// Codes from 27 onward are spread over the Khazane, Anbar, Kharid and Sale menus. Edit and
        /// list forms often sit at neighbouring numbers, as FrmDaryaftEdit 31 and FrmDaryaftList 32
        /// do, but gaps such as 29 and 44 break that pattern, so no code should be derived from
        /// another by adding one.
        /// </summary>
        public static int FrmCashClose = 27;
        public static int FrmCashCloseList = 28;
        public static int FrmCashSaleBottonSetting = 30;
        public static int FrmDaryaftEdit = 31;
        public static int FrmDaryaftList = 32;
        public static int FrmEnteghalAnbar = 33;
        public static int FrmEnteghalAnbarList = 34;
        public static int FrmEnteghalEdit = 35;
        public static int FrmEnteghalList = 36;
        public static int FrmFirstMojudi = 37;
        public static int FrmHazineEdit = 38;
        public static int FrmHazineList = 39;
        public static int FrmKhadamat = 40;
        public static int FrmKharid = 41;
        public static int FrmKharidList = 42;
        public static int FrmKiosk = 43;
        public static int FrmPardakhtEdit = 45;
        public static int FrmPardakhtList = 46;
        public static int FrmPriceChecker = 47;
        public static int FrmSale = 48;
        public static int FrmSaleAdditionalInfo = 49;
        public static int FrmSaleCash = 50;
        public static int FrmSaleCashDiscount = 51;
        public static int FrmSaleCashGroup = 52;
        public static int FrmSaleList = 54;
        public static int FrmSearchAnbarV1 = 56;
        public static int FrmSearchKharid = 58;
        public static int FrmSearchKharidV1 = 59;
        public static int FrmSearchSale = 60;
        public static int FrmSearchSaleV1 = 61;
        public static int FrmSearchSmall = 62;
        public static int FrmTotalPayed = 63;
        /// <summary>
        /// Report codes share the same number sequence as the forms. Their identifiers mix the rpt
        /// and Rpt prefixes, and AddForms copies that exact casing into Name, so any lookup by Name
        /// must match the case as written here.
        /// </summary>
        public static int rptBankGardesh = 64;
        public static int rptCashCardesh = 65;
        public static int rptPersonsGardesh = 67;
        public static int rptTankhahGardesh = 68;
        public static int RptCommodityGardesh = 69;
        public static int RptMojudi = 70;
        public static int RptDailyKharid = 71;
        public static int RptDailySale = 72;
        public static int RptKharidCommodity = 73;
        public static int RptKharidPersons = 74;
        public static int rptSaleCashUserSummery = 75;
        public static int rptSaleCommodity = 76;
        public static int RptSalePersons = 78;
        public static int FrmCasBateleList = 79;
        public static int FrmCasComparisonReport = 80;
        public static int FrmCasScaleSaleList = 81;
        public static int FrmScales = 82;

        /// <summary>
        /// These codes continue the sequence after FrmScales 82. A new form needs both a new unused
        /// number here and a matching entry in AddForms, because AddForms is the only method in
        /// this class that writes the catalog rows.
        /// </summary>
        public static int FrmChangePassword = 83;
        public static int FrmPersonsAddSmall = 84;
        public static int FrmPersonsGroup = 85;

        public static int FrmAnbarZayeat = 86;
        public static int FrmAnbarZayeatList = 87;
        public static int FrmEnteghalAnbarAmani = 88;
        public static int FrmEnteghalAnbarAmaniList = 89;
        public static int FrmCommodityTree = 90 ;

        /// <summary>
        /// Codes 91 to 108 come in pairs: an action form followed by its list form at the next
        /// number. For example, FrmCheckInVosulCash is 91 and FrmCheckInVosulCashList is 92, and
        /// the last pair is FrmCheckOutReturn 107 with FrmCheckOutReturnList 108.
        /// </summary>
        public static int FrmCheckInVosulCash = 91;
        public static int FrmCheckInVosulCashList = 92;
        public static int FrmCheckInReturnCash = 93;
        public static int FrmCheckInReturnCashList = 94;
        public static int FrmCheckInVosulBank = 95;
        public static int FrmCheckInVosulBankList = 96;
        public static int FrmCheckInSendBank = 97;
        public static int FrmCheckInSendBankList = 98;
        public static int FrmCheckInReturnBank = 99;
        public static int FrmCheckInReturnBankList = 100;
        public static int FrmCheckInSale = 101;
        public static int FrmCheckInSaleList = 102;
        public static int FrmCheckInReturnSale = 103;
        public static int FrmCheckInReturnSaleList = 104;
        public static int FrmCheckOutVosul = 105;
        public static int FrmCheckOutVosulList = 106;
        public static int FrmCheckOutReturn = 107;
        public static int FrmCheckOutReturnList = 108;

        public static int FrmCheckInList = 109;
        public static int FrmCheckOutList = 110;
        /// <summary>
        /// FrmEftetah at 111 is the highest code declared, so the next free number for a new form
        /// is 112, unless one of the gaps listed above is reused.
        /// </summary>
        public static int FrmEftetah = 111;



        public static List<FormsTableBLL> GetList(string ConnectionString)
        {
            List<FormsTableBLL> List = new List<FormsTableBLL>();
            System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(ConnectionString);

            System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand();

            try
            {
                // The connection is opened inside the try so that the finally block closes it
                // whether Open, ExecuteReader or the deserialization succeeds or throws.
                sqlConnection.Open();

                command.Connection = sqlConnection;
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = "SP_FormsTable";
                // @GetType 1 with no @MenuId is what separates this call from the filtered
                // overload, which sends @GetType 2 together with a @MenuId.
                command.Parameters.AddWithValue("@GetType", 1);

                System.Text.StringBuilder Result = new StringBuilder();
                System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader();
                // Without this check an empty result would leave the builder empty. Newtonsoft
                // returns null for empty input instead of a list, so writing "[]" keeps the
                // method's result non-null when no rows exist.
                if (!reader.HasRows)
                {
                    Result.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        // Only column 0 is read, and the rows are appended with no separator, so
                        // JSON that the server splits across rows is joined back together. For
                        // example, a first row holding [{"ID":1,"MenuId":2, and a second row
                        // holding "Name":"FrmAnbar"}] combine into one valid array with a single
                        // element.
                        Result.Append(reader.GetValue(0).ToString());
                    }
                }
                // JSON keys are matched to the properties ID, MenuId, Name, Caption and Code.
                // Newtonsoft matches names without regard to case by default and ignores keys that
                // match no property. Malformed or incomplete JSON makes this call throw, after
                // which the finally block still closes the connection.
                List = JsonConvert.DeserializeObject<List<FormsTableBLL>>(Result.ToString());
                return List;
            }
            finally
            {
                // Runs on both the normal return and on exceptions. The connection is closed only
                // when it is not already closed, and closing it also ends the open data reader.
                if (sqlConnection.State != System.Data.ConnectionState.Closed)

                    sqlConnection.Close();
            }
        }

        public static List<FormsTableBLL> GetList(string ConnectionString, int MenuId)
        {
            List<FormsTableBLL> List = new List<FormsTableBLL>();
            System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(ConnectionString);

            System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand();

            try
            {
                sqlConnection.Open();

                command.Connection = sqlConnection;
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = "SP_FormsTable";
                // @GetType 2 picks the filtered query inside the stored procedure, and @MenuId
                // supplies the menu number it filters on.
                command.Parameters.AddWithValue("@GetType", 2);
                command.Parameters.AddWithValue("@MenuId", MenuId);

                System.Text.StringBuilder Result = new StringBuilder();
                System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader();
                if (!reader.HasRows)
                {
                    Result.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        // As in the unfiltered overload, column 0 of each row is appended without
                        // a separator so that JSON split across rows is rebuilt as one string.
                        Result.Append(reader.GetValue(0).ToString());
                    }
                }
                List = JsonConvert.DeserializeObject<List<FormsTableBLL>>(Result.ToString());
                return List;
            }
            finally
            {
                if (sqlConnection.State != System.Data.ConnectionState.Closed)

                    sqlConnection.Close();
            }
        }

        /// <summary>
        /// Removes every row from FormsTable with a plain SQL text command that has no WHERE
        /// clause. It uses its own new connection, separate from any connection GetList or
        /// InsertList open.
        /// </summary>
        public static void Delete(string ConnectionString)
        {

            string query = "DELETE FROM FormsTable";
            System.Data.SqlClient.SqlConnection Connection = new System.Data.SqlClient.SqlConnection(ConnectionString);
            System.Data.SqlClient.SqlCommand Command = new System.Data.SqlClient.SqlCommand();

            Command.Connection = Connection;
            // The connection is newly created and starts closed, so this check opens it before
            // ExecuteNonQuery runs.
            if (Connection.State != System.Data.ConnectionState.Open)
                Connection.Open();

            Command.CommandType = System.Data.CommandType.Text;
            Command.CommandText = query;
            Command.ExecuteNonQuery();
            // Closes the connection after the delete has run. ExecuteNonQuery has already sent the
            // statement to the server by this point.
            if (Connection.State != System.Data.ConnectionState.Closed)
                Connection.Close();
        }

        /// <summary>
        /// Writes one entry through a new LINQ to SQL DataContext pointed at the given connection
        /// string. An ID of zero inserts a new row; any other ID updates the row with that key.
        /// Either way, the method returns the row's ID after SubmitChanges.
        /// </summary>
        public static int Insert(string ConnectionString, FormsTableBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DBDataContext de = new DBDataContext();
                // Setting the connection string before the first query makes the context work on
                // the database the caller chose rather than on the context's default connection.
                de.Connection.ConnectionString = ConnectionString;
                // ID is left out here so the database side supplies it. Only MenuId, Name, Caption
                // and Code are copied from the entry.
                var clsEntry = new FormsTable()
                {
                    MenuId = Entry.MenuId,
                    Name = Entry.Name,
                    Caption = Entry.Caption,
                    Code = Entry.Code,
                };
                de.FormsTables.InsertOnSubmit(clsEntry);
                // SubmitChanges sends the INSERT statement. The next line reads the ID held by
                // clsEntry after the submit, and that value is what the caller receives as the new
                // row's key.
                de.SubmitChanges();
                return clsEntry.ID;
            }
            else
            {
                DBDataContext de = new DBDataContext();
                de.Connection.ConnectionString = ConnectionString;
                // Single throws an InvalidOperationException when no row has this ID, so updating
                // a key that does not exist fails here and nothing is written.
                var clsEntry = de.FormsTables.Single(p1 => p1.ID == Entry.ID);
                clsEntry.ID = Entry.ID;
                clsEntry.MenuId = Entry.MenuId;
                clsEntry.Name = Entry.Name;
                clsEntry.Caption = Entry.Caption;
                clsEntry.Code = Entry.Code;
                // LINQ to SQL change tracking sends an UPDATE only for the columns whose values
                // differ from what was loaded. If the entry matches the stored row, nothing is
                // written, and the same ID is still returned.
                de.SubmitChanges();
                return clsEntry.ID;
            }
        }

        /// <summary>
        /// Inserts every entry of the list as a new row in one SubmitChanges call. LINQ to SQL
        /// wraps SubmitChanges in a transaction when none is active, so either all rows in the list
        /// are written or none of them are.
        /// </summary>
        public static void InsertList(string ConnectionString, List<FormsTableBLL> EntryList)
        {
            // A null list returns without touching the database. An empty list reaches
            // SubmitChanges with no pending inserts, so nothing is sent.
            if (EntryList != null)
            {
                DBDataContext de = new DBDataContext();
                de.Connection.ConnectionString = ConnectionString;

                List<FormsTable> DbEntryList = new List<FormsTable>();

                foreach (var Entry in EntryList)
                {
                    // Entry.ID is not copied, so every entry becomes a new row even if it carries
                    // an existing key. Callers who need updates must use Insert instead.
                    var clsEntry = new FormsTable()
                    {
                        MenuId = Entry.MenuId,
                        Name = Entry.Name,
                        Caption = Entry.Caption,
                        Code = Entry.Code,

                    };
                    DbEntryList.Add(clsEntry);
                }
                // InsertAllOnSubmit only queues the rows. The database sees them when
                // SubmitChanges runs on the next line.
                de.FormsTables.InsertAllOnSubmit(DbEntryList);
                de.SubmitChanges();
            }
            else
                return;
        }

        /// <summary>
        /// Rebuilds the whole forms table from the catalog coded below. Each entry takes its Name
        /// from a string equal to the static field's identifier, its Code from that field and its
        /// MenuId from one of the menu fields. The list is then written by Delete followed by
        /// InsertList.
        /// </summary>
        public static void AddForms(string ConnectionString)
        {
            List<FormsTableBLL> FormsList = new List<FormsTableBLL>();
            FormsTableBLL clsForms;

            // A new instance is created before each entry because the list stores references.
            // Reusing one object would make every element the same instance, so all rows would be
            // written with the values set last.
            clsForms = new FormsTableBLL();
            // The first entries are general settings forms. Most of them are placed under
            // InnerMenu rather than a top-level menu, and FrmSetting goes under AmaliatMenu.
            clsForms.Name = "FrmAdAdd"; clsForms.MenuId = InnerMenu; clsForms.Caption = "افزودن متن تبلیغاتی"; clsForms.Code = FrmAdAdd; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmConnectionSetting"; clsForms.MenuId = InnerMenu; clsForms.Caption = "تنظیمات اتصال"; clsForms.Code = FrmConnectionSetting; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmSetting"; clsForms.MenuId = AmaliatMenu; clsForms.Caption = "تنظیمات نرم افزار"; clsForms.Code = FrmSetting; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmShortcut"; clsForms.MenuId = InnerMenu; clsForms.Caption = "تعریف کلیدهای میانبر"; clsForms.Code = FrmShortcut; FormsList.Add(clsForms);







            clsForms = new FormsTableBLL();
            // From here the definition forms are added. FrmComGroup and FrmComSubGroup go under
            // InnerMenu, while FrmSalMali and FrmUserTable go under AmaliatMenu and
            // FrmAccountCoding goes under AccountingMenu.
            clsForms.Name = "FrmAccountCoding"; clsForms.MenuId = AccountingMenu; clsForms.Caption = "کدینگ درختی حسابداری"; clsForms.Code = FrmAccountCoding; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmAnbar"; clsForms.MenuId = DefinitionMenu; clsForms.Caption = "لیست انبارها"; clsForms.Code = FrmAnbar; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmAnbarLocations"; clsForms.MenuId = DefinitionMenu; clsForms.Caption = "تعریف محل قرارگیری کالاها"; clsForms.Code = FrmAnbarLocations; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmBank"; clsForms.MenuId = DefinitionMenu; clsForms.Caption = "تعریف حسابهای بانکی"; clsForms.Code = FrmBank; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCash"; clsForms.MenuId = DefinitionMenu; clsForms.Caption = "تعریف صندوق ها"; clsForms.Code = FrmCash; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmColorList"; clsForms.MenuId = DefinitionMenu; clsForms.Caption = "تعریف رنگ بندی"; clsForms.Code = FrmColorList; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmComGroup"; clsForms.MenuId = InnerMenu; clsForms.Caption = "تعریف گروه کالاها"; clsForms.Code = FrmComGroup; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCommodity"; clsForms.MenuId = DefinitionMenu; clsForms.Caption = "تعریف گروه بندی و کالاها - نسخه جامع"; clsForms.Code = FrmCommodity; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCommodityUnit"; clsForms.MenuId = DefinitionMenu; clsForms.Caption = "تعریف واحدهای شمارش کالاها"; clsForms.Code = FrmCommodityUnit; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCommodityV1"; clsForms.MenuId = DefinitionMenu; clsForms.Caption = "تعریف گروه بندی و کالاها - نسخه پایه"; clsForms.Code = FrmCommodityV1; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmComSubGroup"; clsForms.MenuId = InnerMenu; clsForms.Caption = "تعریف زیرگروه کالاها"; clsForms.Code = FrmComSubGroup; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmDiscountPattern"; clsForms.MenuId = DefinitionMenu; clsForms.Caption = "تعریف الگوهای تخفیف"; clsForms.Code = FrmDiscountPattern; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmPersons"; clsForms.MenuId = DefinitionMenu; clsForms.Caption = "تعریف اشخاص"; clsForms.Code = FrmPersons; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmPos"; clsForms.MenuId = DefinitionMenu; clsForms.Caption = "تعریف دستگاههای کارتخوان"; clsForms.Code = FrmPos; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmProjectCenters"; clsForms.MenuId = DefinitionMenu; clsForms.Caption = "تعریف مراکز پروژه و هزینه"; clsForms.Code = FrmProjectCenters; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmSalMali"; clsForms.MenuId = AmaliatMenu; clsForms.Caption = "تعریف سال مالی"; clsForms.Code = FrmSalMali; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmSizeList"; clsForms.MenuId = DefinitionMenu; clsForms.Caption = "تعریف سایزبندی"; clsForms.Code = FrmSizeList; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmTankhah"; clsForms.MenuId = DefinitionMenu; clsForms.Caption = "تعریف تنخواه گردانها"; clsForms.Code = FrmTankhah; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmTolidCompany"; clsForms.MenuId = DefinitionMenu; clsForms.Caption = "تعریف تولید کنندگان"; clsForms.Code = FrmTolidCompany; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmUserTable"; clsForms.MenuId = AmaliatMenu; clsForms.Caption = "تعریف کاربران"; clsForms.Code = FrmUserTable; FormsList.Add(clsForms);

            clsForms = new FormsTableBLL();
            // Operational forms follow, each placed under the menu its work belongs to, such as
            // KhazaneMenu, AnbarMenu, KharidMenu or SaleMenu. Helper forms such as
            // FrmCashSaleBottonSetting and FrmSaleAdditionalInfo go under InnerMenu.
            clsForms.Name = "FrmCashClose"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "تسویه صندوق"; clsForms.Code = FrmCashClose; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCashCloseList"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "لیست تسویه های صندوق"; clsForms.Code = FrmCashCloseList; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCashSaleBottonSetting"; clsForms.MenuId = InnerMenu; clsForms.Caption = "تنظیمات گرافیکی فرم فروش سریع"; clsForms.Code = FrmCashSaleBottonSetting; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmDaryaftEdit"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "ثبت دریافت"; clsForms.Code = FrmDaryaftEdit; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmDaryaftList"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "دریافت"; clsForms.Code = FrmDaryaftList; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmEnteghalAnbar"; clsForms.MenuId = AnbarMenu; clsForms.Caption = "ثبت انتقال بین انبارها"; clsForms.Code = FrmEnteghalAnbar; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmEnteghalAnbarList"; clsForms.MenuId = AnbarMenu; clsForms.Caption = "انتقال بین انبارها"; clsForms.Code = FrmEnteghalAnbarList; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmEnteghalEdit"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "ثبت انتقال وجه"; clsForms.Code = FrmEnteghalEdit; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmEnteghalList"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "انتقال وجه"; clsForms.Code = FrmEnteghalList; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmFirstMojudi"; clsForms.MenuId = AnbarMenu; clsForms.Caption = "ثبت موجودی ابتدای دوره"; clsForms.Code = FrmFirstMojudi; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmHazineEdit"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "ثبت هزینه"; clsForms.Code = FrmHazineEdit; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmHazineList"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "ثبت هزینه"; clsForms.Code = FrmHazineList; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmKhadamat"; clsForms.MenuId = SaleMenu; clsForms.Caption = "ثبت فاکتور خدمات"; clsForms.Code = FrmKhadamat; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmKharid"; clsForms.MenuId = KharidMenu; clsForms.Caption = "ثبت فاکتور خرید"; clsForms.Code = FrmKharid; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmKharidList"; clsForms.MenuId = KharidMenu; clsForms.Caption = "لیست فاکتور های خرید"; clsForms.Code = FrmKharidList; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmKiosk"; clsForms.MenuId = SaleMenu; clsForms.Caption = "کیوسک سفارشگیر"; clsForms.Code = FrmKiosk; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmPardakhtEdit"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "ثبت پرداخت"; clsForms.Code = FrmPardakhtEdit; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmPardakhtList"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "پرداخت"; clsForms.Code = FrmPardakhtList; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmPriceChecker"; clsForms.MenuId = SaleMenu; clsForms.Caption = "چکر قیمت"; clsForms.Code = FrmPriceChecker; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmSale"; clsForms.MenuId = SaleMenu; clsForms.Caption = "ثبت فروش"; clsForms.Code = FrmSale; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmSaleAdditionalInfo"; clsForms.MenuId = InnerMenu; clsForms.Caption = "ثبت اطلاعات تکمیلی فروش"; clsForms.Code = FrmSaleAdditionalInfo; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmSaleCash"; clsForms.MenuId = SaleMenu; clsForms.Caption = "ثبت فروش صندوق و ترازو"; clsForms.Code = FrmSaleCash; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmSaleCashDiscount"; clsForms.MenuId = InnerMenu; clsForms.Caption = "تعریف تخفیف درصد در فرم فروش صندوق و ترازو"; clsForms.Code = FrmSaleCashDiscount; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmSaleCashGroup"; clsForms.MenuId = InnerMenu; clsForms.Caption = "تعریف گروه در فرم فروش صندوق و ترازو"; clsForms.Code = FrmSaleCashGroup; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmSaleList"; clsForms.MenuId = SaleMenu; clsForms.Caption = "لیست فاکتورهای فروش"; clsForms.Code = FrmSaleList; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmSearchAnbarV1"; clsForms.MenuId = SaleMenu; clsForms.Caption = "جستجوی کالا در انبار - نسخه پایه"; clsForms.Code = FrmSearchAnbarV1; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmSearchKharid"; clsForms.MenuId = KharidMenu; clsForms.Caption = "جستجوی کالا در فرم خرید - نسخه جامع"; clsForms.Code = FrmSearchKharid; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmSearchKharidV1"; clsForms.MenuId = KharidMenu; clsForms.Caption = "جستجوی کالا در فرم خرید - نسخه پایه"; clsForms.Code = FrmSearchKharidV1; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmSearchSale"; clsForms.MenuId = SaleMenu; clsForms.Caption = "جستجوی کالا در فرم فروش - نسخه جامع"; clsForms.Code = FrmSearchSale; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmSearchSaleV1"; clsForms.MenuId = SaleMenu; clsForms.Caption = "جستجوی کالا در فرم فروش - نسخه پایه"; clsForms.Code = FrmSearchSaleV1; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmSearchSmall"; clsForms.MenuId = InnerMenu; clsForms.Caption = "افزودن آیتم در منوهای فرم فروش صندوق و ترازو"; clsForms.Code = FrmSearchSmall; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmTotalPayed"; clsForms.MenuId = InnerMenu; clsForms.Caption = "تسویه ترکیبی در فرم فروش صندوق و ترازو"; clsForms.Code = FrmTotalPayed; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            // Report entries start here. Their Name strings keep the mixed rpt and Rpt casing of
            // the static fields, for example "rptBankGardesh" and "RptMojudi".
            clsForms.Name = "rptBankGardesh"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "گزارش گردش حسابهای بانکی"; clsForms.Code = rptBankGardesh; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "rptCashCardesh"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "گزارش گردش صندوق ها"; clsForms.Code = rptCashCardesh; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "rptPersonsGardesh"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "گزارش گردش طرف حسابها"; clsForms.Code = rptPersonsGardesh; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "rptTankhahGardesh"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "گزارش گردش تنخواه گردانها"; clsForms.Code = rptTankhahGardesh; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "RptCommodityGardesh"; clsForms.MenuId = AnbarMenu; clsForms.Caption = "گزارش گردش کالاها"; clsForms.Code = RptCommodityGardesh; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "RptMojudi"; clsForms.MenuId = AnbarMenu; clsForms.Caption = "گزارش موجودی انبار"; clsForms.Code = RptMojudi; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "RptDailyKharid"; clsForms.MenuId = KharidMenu; clsForms.Caption = "گزارش خرید به تفکیک روز"; clsForms.Code = RptDailyKharid; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "RptDailySale"; clsForms.MenuId = SaleMenu; clsForms.Caption = "گزارش فروش به تفکیک روز"; clsForms.Code = RptDailySale; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "RptKharidCommodity"; clsForms.MenuId = KharidMenu; clsForms.Caption = "گزارش خرید به تفکیک کالا"; clsForms.Code = RptKharidCommodity; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "RptKharidPersons"; clsForms.MenuId = KharidMenu; clsForms.Caption = "گزارش خرید به تفکیک طرف حساب"; clsForms.Code = RptKharidPersons; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "rptSaleCashUserSummery"; clsForms.MenuId = SaleMenu; clsForms.Caption = "خلاصه گزارش فروش کاربر صندوق و ترازو"; clsForms.Code = rptSaleCashUserSummery; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "rptSaleCommodity"; clsForms.MenuId = SaleMenu; clsForms.Caption = "گزارش فروش به تفکیک کالا"; clsForms.Code = rptSaleCommodity; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "RptSalePersons"; clsForms.MenuId = SaleMenu; clsForms.Caption = "گزارش فروش به تفکیک طرف حساب"; clsForms.Code = RptSalePersons; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            // The entries through FrmScales use codes 79 to 82 and sit under SaleMenu, except
            // FrmScales, which goes under DefinitionMenu.
            clsForms.Name = "FrmCasBateleList"; clsForms.MenuId = SaleMenu; clsForms.Caption = "لیست فیش های ثبت نشده ترازوها"; clsForms.Code = FrmCasBateleList; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCasComparisonReport"; clsForms.MenuId = SaleMenu; clsForms.Caption = "لیست مقایسه فروش ترازو و صندوق"; clsForms.Code = FrmCasComparisonReport; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCasScaleSaleList"; clsForms.MenuId = SaleMenu; clsForms.Caption = "گزارش مقایسه فروش سیستم و ترازو"; clsForms.Code = FrmCasScaleSaleList; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmScales"; clsForms.MenuId = DefinitionMenu; clsForms.Caption = "لیست ترازوها"; clsForms.Code = FrmScales; FormsList.Add(clsForms);

            clsForms = new FormsTableBLL();
            // Entries added after the main groups keep ascending codes, 83 onward, so the list
            // stays ordered by Code even though the menus alternate between AmaliatMenu,
            // DefinitionMenu and AnbarMenu.
            clsForms.Name = "FrmChangePassword"; clsForms.MenuId = AmaliatMenu; clsForms.Caption = "تغییر رمز کاربر"; clsForms.Code = FrmChangePassword; FormsList.Add(clsForms);

            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmPersonsAddSmall"; clsForms.MenuId = DefinitionMenu; clsForms.Caption = "تعریف سریع طرف حساب"; clsForms.Code = FrmPersonsAddSmall; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmPersonsGroup"; clsForms.MenuId = DefinitionMenu; clsForms.Caption = "تعریف گروه طرف حساب ها"; clsForms.Code = FrmPersonsGroup; FormsList.Add(clsForms);

            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmAnbarZayeat"; clsForms.MenuId = AnbarMenu; clsForms.Caption = "ثبت انتقال به ضایعات"; clsForms.Code = FrmAnbarZayeat; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmAnbarZayeatList"; clsForms.MenuId = AnbarMenu; clsForms.Caption = "لیست انتقال به ضایعات"; clsForms.Code = FrmAnbarZayeatList; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmEnteghalAnbarAmani"; clsForms.MenuId = AnbarMenu; clsForms.Caption = "حواله تحویل از انبار امانی"; clsForms.Code = FrmEnteghalAnbarAmani; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmEnteghalAnbarAmaniList"; clsForms.MenuId = AnbarMenu; clsForms.Caption = "لیست حواله های تحویل از انبار امانی"; clsForms.Code = FrmEnteghalAnbarAmaniList; FormsList.Add(clsForms);

            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCommodityTree"; clsForms.MenuId = DefinitionMenu; clsForms.Caption = "نمایش درختی لیست کالاها"; clsForms.Code = FrmCommodityTree; FormsList.Add(clsForms);



            clsForms = new FormsTableBLL();
            // Every check entry from here to the end of the list goes under KhazaneMenu. They are
            // added in the same action-then-list pairs as their codes, 91 to 108.
            clsForms.Name = "FrmCheckInVosulCash"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "وصول چکهای دریافتی نزد صندوق"; clsForms.Code = FrmCheckInVosulCash; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCheckInVosulCashList"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "لیست رسیدهای وصول نزد صندوق"; clsForms.Code = FrmCheckInVosulCashList; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCheckInReturnCash"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "برگشت چکهای دریافتی نزد صندوق"; clsForms.Code = FrmCheckInReturnCash; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCheckInReturnCashList"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "لیست رسیدهای برگشت از صندوق"; clsForms.Code = FrmCheckInReturnCashList; FormsList.Add(clsForms);

            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCheckInVosulBank"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "وصول چکهای واگذار شده به بانک"; clsForms.Code = FrmCheckInVosulBank; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCheckInVosulBankList"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "لیست رسید چکهای وصول شده نزد بانک"; clsForms.Code = FrmCheckInVosulBankList; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCheckInSendBank"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "واگذاری چکهای نزد صندوق به بانک"; clsForms.Code = FrmCheckInSendBank; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCheckInSendBankList"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "لیست رسید چکهای واگذار شده به بانک"; clsForms.Code = FrmCheckInSendBankList; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCheckInReturnBank"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "برگشت چکهای واگذار شده به بانک"; clsForms.Code = FrmCheckInReturnBank; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCheckInReturnBankList"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "لیست رسید چکهای برگشت از بانک"; clsForms.Code = FrmCheckInReturnBankList; FormsList.Add(clsForms);

            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCheckInSale"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "خرج چکهای دریافتی نزد بانک"; clsForms.Code = FrmCheckInSale; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCheckInSaleList"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "لیست رسید چکهای خرج شده"; clsForms.Code = FrmCheckInSaleList; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCheckInReturnSale"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "برگشت چکهای خرج شده"; clsForms.Code = FrmCheckInReturnSale; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCheckInReturnSaleList"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "لیست رسیدهای برگشت از خرج چک"; clsForms.Code = FrmCheckInReturnSaleList; FormsList.Add(clsForms);

            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCheckOutVosul"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "وصول چکهای پرداختی"; clsForms.Code = FrmCheckOutVosul; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCheckOutVosulList"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "لیست رسیدهای وصول چکهای پرداختی"; clsForms.Code = FrmCheckOutVosulList; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCheckOutReturn"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "برگشت چکهای پرداختی"; clsForms.Code = FrmCheckOutReturn; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCheckOutReturnList"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "لیست رسیدهای برگشت چکهای پرداختی"; clsForms.Code = FrmCheckOutReturnList; FormsList.Add(clsForms);

            clsForms = new FormsTableBLL();
            // Two summary list forms with codes 109 and 110 follow the paired check forms.
            clsForms.Name = "FrmCheckInList"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "لیست چکهای دریافتی"; clsForms.Code = FrmCheckInList; FormsList.Add(clsForms);
            clsForms = new FormsTableBLL();
            clsForms.Name = "FrmCheckOutList"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "لیست چکهای پرداختی"; clsForms.Code = FrmCheckOutList; FormsList.Add(clsForms);



            clsForms = new FormsTableBLL();
            // FrmEftetah is the last entry and has the highest code, 111.
            clsForms.Name = "FrmEftetah"; clsForms.MenuId = KhazaneMenu; clsForms.Caption = "افتتاحیه"; clsForms.Code = FrmEftetah; FormsList.Add(clsForms);


            // Delete runs first so that the table ends up holding exactly this catalog, with no
            // duplicate Codes left from an earlier run. Delete and InsertList use separate
            // connections and do not share a transaction. If InsertList throws, the rows removed
            // by Delete stay removed.
            Delete(ConnectionString);
            InsertList(ConnectionString, FormsList);
        }
    }
}
