/*
 * Keeps the FormsTable catalogue of application screens in the settings database. Each row pairs a
 * screen's Name and Caption with a menu group (MenuId) and a numeric Code. The two GetList
 * overloads read rows through the SP_FormsTable stored procedure; its answer is treated as JSON
 * text, stitched together and deserialized straight into this class. Writes go through the LINQ to
 * SQL SettingsDataDataContext instead, one entry at a time in Insert or as a batch in InsertList.
 * AddForms rebuilds the whole table from the static menu and form codes declared below, calling
 * Delete first and InsertList second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Newtonsoft.Json;
using System.Data.SqlClient;
using ShopAcc._00Settings.SettingsDAL;
namespace ShopAcc._00Settings.SettingsBLL
{
    /// <summary>
    /// Serves both as the shape of one FormsTable row and as the holder of the static data-access
    /// methods. Its public properties are what JsonConvert fills when GetList deserializes, so
    /// their names must match the keys in the JSON the procedure returns.
    /// </summary>
    public class FormsTableBLL
    {
        /// <summary>
        /// Row key. A value of 0 means the entry is not stored yet, and Insert relies on that to
        /// choose between adding a row and updating one.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Menu group the screen belongs to, one of the menu fields declared below, for example
        /// DefinitionMenu (1) or InnerMenu (100). The second GetList overload sends this value to
        /// the procedure.
        /// </summary>
        public int MenuId { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Numeric identity of the screen, taken from the Frm and rpt fields below; for example,
        /// the FrmBank entry gets 8.
        /// </summary>
        public int Code { get; set; }

        public static List<FormsTableBLL> GetList(string ConnectionString)
        {
            List<FormsTableBLL> ReturnValue = new List<FormsTableBLL>();

            // The connection is opened inside the try, so the finally block can close it whether
            // the read or the JSON parse throws. If Open itself throws, the state is still Closed
            // and the finally block does nothing.
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Command = new SqlCommand();

            try
            {
                Conn.Open();
                Command.Connection = Conn;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "SP_FormsTable";
                // @GetType selects what the procedure returns. This overload sends 1; the MenuId
                // overload sends 2 along with @MenuId.
                Command.Parameters.AddWithValue("@GetType", 1);

                // Collects the raw JSON text. No object is built until the whole string has been
                // gathered and parsed below.
                StringBuilder ReturnStr = new StringBuilder();

                SqlDataReader Reader;
                Reader = Command.ExecuteReader();

                // With no rows the builder would stay empty, and deserializing an empty string
                // yields null rather than a list. Writing "[]" makes the caller get an empty list
                // instead.
                if (Reader.HasRows == false)
                {
                    ReturnStr.Append("[]");
                }
                else
                {
                    // The first column of each row is appended with no separator, so a JSON
                    // document split across several rows is rejoined. For example, the fragments
                    // [{"ID":1,"Name":"Frm and "Bank"}] join into one array with one element.
                    while (Reader.Read())
                    {
                        ReturnStr.Append(Reader.GetValue(0).ToString());
                    }
                }

                // JSON keys map onto ID, MenuId, Name, Caption and Code. Text that is not a valid
                // JSON array throws here, and the finally block still closes the connection.
                ReturnValue = JsonConvert.DeserializeObject<List<FormsTableBLL>>(ReturnStr.ToString());

                return ReturnValue;
            }
            finally
            {
                // Runs both on success and after an exception. It closes the connection only when
                // Open got as far as changing its state.
                if (Conn.State != System.Data.ConnectionState.Closed) Conn.Close();
            }
        }

        public static List<FormsTableBLL> GetList(string ConnectionString, int MenuId)
        {
            List<FormsTableBLL> ReturnValue = new List<FormsTableBLL>();

            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Command = new SqlCommand();

            try
            {
                Conn.Open();
                Command.Connection = Conn;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "SP_FormsTable";
                Command.Parameters.AddWithValue("@GetType", 2);
                // MenuId is passed through unchecked. A value with no matching rows ends in the
                // "[]" branch and an empty list.
                Command.Parameters.AddWithValue("@MenuId", MenuId);

                StringBuilder ReturnStr = new StringBuilder();

                SqlDataReader Reader;
                Reader = Command.ExecuteReader();

                if (Reader.HasRows == false)
                {
                    ReturnStr.Append("[]");
                }
                else
                {
                    while (Reader.Read())
                    {
                        ReturnStr.Append(Reader.GetValue(0).ToString());
                    }
                }

                // Parsing is the same as in the other overload, so both depend on the procedure
                // emitting the same JSON shape for either @GetType value.
                ReturnValue = JsonConvert.DeserializeObject<List<FormsTableBLL>>(ReturnStr.ToString());

                return ReturnValue;
            }
            finally
            {
                if (Conn.State != System.Data.ConnectionState.Closed) Conn.Close();
            }
        }

        /// <summary>
        /// Removes every row from FormsTable with a plain DELETE that has no WHERE clause. AddForms
        /// calls it just before reseeding, so the new list does not sit beside the old rows.
        /// </summary>
        public static void Delete(string ConnectionString)
        {
            string S = "DELETE FROM FormsTable";
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Command = new SqlCommand();

            Command.Connection = Conn;
            // A connection created on the line above is still closed, so this check simply opens
            // it before the command runs.
            if (Conn.State != ConnectionState.Open) Conn.Open();
            Command.CommandType = CommandType.Text;
            Command.CommandText = S;
            Command.ExecuteNonQuery();
            if (Conn.State != System.Data.ConnectionState.Closed) Conn.Close();
        }

        /// <summary>
        /// Saves one entry and returns its ID. An ID of 0 adds a new row; any other ID loads the
        /// existing row with that key and overwrites its fields. The same method therefore serves
        /// both the create path and the edit path.
        /// </summary>
        public static int Insert(string ConnectionString, FormsTableBLL Entry)
        {
            if (Entry.ID == 0)
            {
                SettingsDataDataContext DataContext = new SettingsDataDataContext();
                // The data context is created with its default settings and then pointed at the
                // caller's connection string before any query or submit runs.
                DataContext.Connection.ConnectionString = ConnectionString;

                // ID is not copied here. The value returned below is whatever the entity holds
                // once SubmitChanges has run.
                FormsTable FormsTableLinqEntry = new FormsTable()
                {
                    MenuId = Entry.MenuId,
                    Name = Entry.Name,
                    Caption = Entry.Caption,
                    Code = Entry.Code,
                };

                DataContext.FormsTables.InsertOnSubmit(FormsTableLinqEntry);
                // The insert is written only at this call. Reading FormsTableLinqEntry.ID before
                // it would still give the int default of 0.
                DataContext.SubmitChanges();

                return FormsTableLinqEntry.ID;
            }
            else
            {
                SettingsDataDataContext DataContext = new SettingsDataDataContext();
                DataContext.Connection.ConnectionString = ConnectionString;

                // Single throws InvalidOperationException when no row has this ID. An entry whose
                // row was removed in the meantime fails here rather than being inserted again.
                FormsTable FormsTableLinqEntry = DataContext.FormsTables.Single(p1 => p1.ID == Entry.ID);

                // The row was found by this same key, so this assignment leaves the value
                // unchanged.
                FormsTableLinqEntry.ID = Entry.ID;
                FormsTableLinqEntry.MenuId = Entry.MenuId;
                FormsTableLinqEntry.Name = Entry.Name;
                FormsTableLinqEntry.Caption = Entry.Caption;
                FormsTableLinqEntry.Code = Entry.Code;

                // Only the loaded row was changed, so SubmitChanges writes that one row. The
                // returned ID equals Entry.ID.
                DataContext.SubmitChanges();

                return FormsTableLinqEntry.ID;
            }
        }

        /// <summary>
        /// Adds every entry of the list through a single SubmitChanges call; a null list does
        /// nothing. Entry IDs are ignored and each item becomes a new row. Passing rows read back
        /// from GetList would therefore duplicate them unless the table is cleared first, as
        /// AddForms does with Delete.
        /// </summary>
        public static void InsertList(string ConnectionString, List<FormsTableBLL> EntryList)
        {
            if (EntryList != null)
            {
                SettingsDataDataContext DataContext = new SettingsDataDataContext();
                DataContext.Connection.ConnectionString = ConnectionString;

                // Items are first mapped to LINQ entities, so the whole batch can be queued with
                // one InsertAllOnSubmit call.
                List<FormsTable> LinqEntryList = new List<FormsTable>();

                foreach (FormsTableBLL Entry in EntryList)
                {
                    // As in Insert, only MenuId, Name, Caption and Code are carried over; the ID
                    // of each FormsTableBLL item plays no part.
                    FormsTable FormsTableLinqEntry = new FormsTable()
                    {
                        MenuId = Entry.MenuId,
                        Name = Entry.Name,
                        Caption = Entry.Caption,
                        Code = Entry.Code,
                    };

                    LinqEntryList.Add(FormsTableLinqEntry);
                }

                // An empty list queues nothing, and the SubmitChanges below then has no rows to
                // write.
                DataContext.FormsTables.InsertAllOnSubmit(LinqEntryList);
                // Every queued row is written by this one call rather than one call per entry.
                DataContext.SubmitChanges();
            }
            else
            {

            }
        }

        /// <summary>
        /// Menu group values that are stored in MenuId. They are ordinary static fields rather than
        /// constants, so AddForms uses whatever values they hold at the moment it runs.
        /// </summary>
        public static int AmaliatMenu = 0;
        public static int DefinitionMenu = 1;
        public static int AnbarMenu = 2;
        public static int KhazaneMenu = 3;
        public static int KharidMenu = 4;
        public static int SaleMenu = 5;
        public static int ProductionMenu = 6;
        public static int AccountingMenu = 7;
        /// <summary>
        /// InnerMenu (100) stands apart from the 0 to 7 range of the other groups. In AddForms it
        /// tags entries such as FrmComGroup, FrmSaleCashGroup and FrmTotalPayed.
        /// </summary>
        public static int InnerMenu = 100;

        /// <summary>
        /// Conditionboth (3) equals the bitwise OR of ConditionMain (1) and ConditionInner (2).
        /// </summary>
        public static int ConditionMain = 1;
        public static int ConditionInner = 2;
        public static int Conditionboth = 3;

        /// <summary>
        /// Form codes that are written into the Code column. In AddForms, each entry's Name is the
        /// same text as the field that supplies its Code, so a row can be matched by either. The
        /// numbering has gaps; for example, FrmCommodity is 12 and FrmCommodityUnit is 15.
        /// </summary>
        public static int FrmAdAdd = 1;
        public static int FrmConnectionSetting = 2;
        public static int FrmSetting = 3;
        public static int FrmShortcut = 4;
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
        /// Report screens share the same numbering as forms. Their spelling, whether with a
        /// lowercase rpt or a capital Rpt prefix, is copied as-is into Name by AddForms, so a
        /// lookup by Name must match that exact case.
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
        public static int FrmChangePassword = 83;
        public static int FrmPersonsAddSmall = 84;
        public static int FrmPersonsGroup = 85;
        public static int FrmAnbarZayeat = 86;
        public static int FrmAnbarZayeatList = 87;
        public static int FrmEnteghalAnbarAmani = 88;
        public static int FrmEnteghalAnbarAmaniList = 89;
        public static int FrmCommodityTree = 90;
        public static int FrmCheckInVosulCash = 91;
        public static int FrmCheckInVosulCashList = 92;
        public static int FrmCheckInReturnCash = 93;
        public static int FrmCheckInReturnCashList = 94;
        public static int FrmCheckInVosulBank = 95;
        public static int FrmCheckInVosulBankList = 96;
        public static int FrmCheckInSendBank = 97;
        public static int FrmCheckInSendBankList = 98;
        public static int FrmCheckInReturnBank = 99;
        /// <summary>
        /// FrmCheckInReturnBankList has the value 100, the same number as InnerMenu. The two end up
        /// in different columns, Code and MenuId, so they do not collide.
        /// </summary>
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
        public static int FrmEftetah = 111;
        public static int FrmSoftwareInfo = 112;
        public static int rptCommoditySood = 113;
        public static int rptCommoditySoodTotal = 114;
        public static int rptMandeHesab = 115;
        public static int FrmEnteghalZaieatList = 116;
        public static int FrmEnteghalZaieat = 117;
        public static int FrmPrintLabel = 118;
        public static int FrmAnbarGardani = 119;
        public static int FrmAnbarGardaniList = 120;
        public static int RptCommodityGardeshPrice = 121;
        public static int FrmHallTables = 122;
        public static int FrmRestaurantSetting = 123;
        public static int FrmCashSaleSetting = 124;
        public static int FrmSaleSetting = 125;
        public static int FrmKharidSetting = 126;
        public static int FrmFishPrinterSetting = 127;
        public static int FrmCashSale2Setting = 128;
        public static int FrmSystemSetting = 129;
        public static int FrmKioskSetting = 130;
        public static int FrmSaleRestaurant = 131;
        public static int RptHazineTotal = 132;
        public static int RptHazineDetail = 133;
        public static int FrmProductionFormula = 134;
        public static int FrmProduction = 135;
        /// <summary>
        /// Highest code declared. A screen added after it needs both a field here and its own line
        /// in AddForms before it appears in the table.
        /// </summary>
        public static int FrmProductionList = 136;


        /// <summary>
        /// Rebuilds FormsTable from scratch. It builds one entry per screen with its Name, MenuId,
        /// Caption and Code, then clears the table and inserts the whole list. Running it again
        /// produces the same set of rows, but not the same IDs: Delete removes the old rows and
        /// InsertList never copies an ID.
        /// </summary>
        public static void AddForms(string ConnectionString)
        {
            List<FormsTableBLL> EntryList = new List<FormsTableBLL>();
            FormsTableBLL Entry = new FormsTableBLL();
            

            // Each line creates a fresh object before filling it. Reusing one instance would add
            // the same reference again and again, and every list item would end up holding the
            // values of the last screen.
            Entry = new FormsTableBLL(); Entry.Name = "FrmAdAdd"; Entry.MenuId = InnerMenu; Entry.Caption = "افزودن متن تبلیغاتی"; Entry.Code = FrmAdAdd; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmConnectionSetting"; Entry.MenuId = InnerMenu; Entry.Caption = "تنظیمات اتصال"; Entry.Code = FrmConnectionSetting; EntryList.Add(Entry);
            // DefinitionMenu (1) entries start here, with FrmAnbar, FrmBank and FrmCash, and
            // continue through the other master-data screens such as FrmPersons and FrmPos.
            Entry = new FormsTableBLL(); Entry.Name = "FrmAnbar"; Entry.MenuId = DefinitionMenu; Entry.Caption = "لیست انبارها"; Entry.Code = FrmAnbar; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmBank"; Entry.MenuId = DefinitionMenu; Entry.Caption = "تعریف حسابهای بانکی"; Entry.Code = FrmBank; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCash"; Entry.MenuId = DefinitionMenu; Entry.Caption = "تعریف صندوق ها"; Entry.Code = FrmCash; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmComGroup"; Entry.MenuId = InnerMenu; Entry.Caption = "تعریف گروه کالاها"; Entry.Code = FrmComGroup; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCommodityUnit"; Entry.MenuId = DefinitionMenu; Entry.Caption = "تعریف واحدهای شمارش کالاها"; Entry.Code = FrmCommodityUnit; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCommodityV1"; Entry.MenuId = DefinitionMenu; Entry.Caption = "تعریف گروه بندی و کالاها - نسخه پایه"; Entry.Code = FrmCommodityV1; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmComSubGroup"; Entry.MenuId = InnerMenu; Entry.Caption = "تعریف زیرگروه کالاها"; Entry.Code = FrmComSubGroup; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmDiscountPattern"; Entry.MenuId = DefinitionMenu; Entry.Caption = "تعریف الگوهای تخفیف"; Entry.Code = FrmDiscountPattern; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmPersons"; Entry.MenuId = DefinitionMenu; Entry.Caption = "تعریف اشخاص"; Entry.Code = FrmPersons; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmPos"; Entry.MenuId = DefinitionMenu; Entry.Caption = "تعریف دستگاههای کارتخوان"; Entry.Code = FrmPos; EntryList.Add(Entry);
            // MenuId does not follow the order of the codes: FrmSalMali (22) goes under
            // AmaliatMenu (0) while its neighbours stay under DefinitionMenu.
            Entry = new FormsTableBLL(); Entry.Name = "FrmSalMali"; Entry.MenuId = AmaliatMenu; Entry.Caption = "تعریف سال مالی"; Entry.Code = FrmSalMali; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmTankhah"; Entry.MenuId = DefinitionMenu; Entry.Caption = "تعریف تنخواه گردانها"; Entry.Code = FrmTankhah; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmUserTable"; Entry.MenuId = AmaliatMenu; Entry.Caption = "تعریف کاربران"; Entry.Code = FrmUserTable; EntryList.Add(Entry);
            // KhazaneMenu (3) collects FrmCashClose, the Daryaft, Pardakht and Enteghal edit and
            // list screens, and the FrmHazine pair that follows.
            Entry = new FormsTableBLL(); Entry.Name = "FrmCashClose"; Entry.MenuId = KhazaneMenu; Entry.Caption = "تسویه صندوق"; Entry.Code = FrmCashClose; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCashCloseList"; Entry.MenuId = KhazaneMenu; Entry.Caption = "لیست تسویه های صندوق"; Entry.Code = FrmCashCloseList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmDaryaftEdit"; Entry.MenuId = KhazaneMenu; Entry.Caption = "ثبت دریافت"; Entry.Code = FrmDaryaftEdit; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmDaryaftList"; Entry.MenuId = KhazaneMenu; Entry.Caption = "دریافت"; Entry.Code = FrmDaryaftList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmEnteghalAnbar"; Entry.MenuId = AnbarMenu; Entry.Caption = "ثبت انتقال بین انبارها"; Entry.Code = FrmEnteghalAnbar; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmEnteghalAnbarList"; Entry.MenuId = AnbarMenu; Entry.Caption = "انتقال بین انبارها"; Entry.Code = FrmEnteghalAnbarList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmEnteghalEdit"; Entry.MenuId = KhazaneMenu; Entry.Caption = "ثبت انتقال وجه"; Entry.Code = FrmEnteghalEdit; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmEnteghalList"; Entry.MenuId = KhazaneMenu; Entry.Caption = "انتقال وجه"; Entry.Code = FrmEnteghalList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmFirstMojudi"; Entry.MenuId = AnbarMenu; Entry.Caption = "ثبت موجودی ابتدای دوره"; Entry.Code = FrmFirstMojudi; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmHazineEdit"; Entry.MenuId = KhazaneMenu; Entry.Caption = "ثبت هزینه"; Entry.Code = FrmHazineEdit; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmHazineList"; Entry.MenuId = KhazaneMenu; Entry.Caption = "ثبت هزینه"; Entry.Code = FrmHazineList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmKharid"; Entry.MenuId = KharidMenu; Entry.Caption = "ثبت فاکتور خرید"; Entry.Code = FrmKharid; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmKharidList"; Entry.MenuId = KharidMenu; Entry.Caption = "لیست فاکتور های خرید"; Entry.Code = FrmKharidList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmPardakhtEdit"; Entry.MenuId = KhazaneMenu; Entry.Caption = "ثبت پرداخت"; Entry.Code = FrmPardakhtEdit; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmPardakhtList"; Entry.MenuId = KhazaneMenu; Entry.Caption = "پرداخت"; Entry.Code = FrmPardakhtList; EntryList.Add(Entry);
            // FrmSale is placed under SaleMenu (5), while several entries right after it, such as
            // FrmSaleAdditionalInfo, FrmSaleCashGroup and FrmTotalPayed, go under InnerMenu
            // instead.
            Entry = new FormsTableBLL(); Entry.Name = "FrmSale"; Entry.MenuId = SaleMenu; Entry.Caption = "ثبت فروش"; Entry.Code = FrmSale; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmSaleAdditionalInfo"; Entry.MenuId = InnerMenu; Entry.Caption = "ثبت اطلاعات تکمیلی فروش"; Entry.Code = FrmSaleAdditionalInfo; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmSaleCash"; Entry.MenuId = SaleMenu; Entry.Caption = "ثبت فروش سریع"; Entry.Code = FrmSaleCash; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCashSaleBottonSetting"; Entry.MenuId = InnerMenu; Entry.Caption = "تنظیمات گرافیکی فرم فروش سریع"; Entry.Code = FrmCashSaleBottonSetting; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmSaleCashGroup"; Entry.MenuId = InnerMenu; Entry.Caption = "تعریف گروه در فرم فروش سریع"; Entry.Code = FrmSaleCashGroup; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmSearchSmall"; Entry.MenuId = InnerMenu; Entry.Caption = "افزودن آیتم در منوهای فرم فروش سریع"; Entry.Code = FrmSearchSmall; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmSaleCashDiscount"; Entry.MenuId = InnerMenu; Entry.Caption = "تعریف تخفیف سریع در فرم فروش سریع"; Entry.Code = FrmSaleCashDiscount; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmTotalPayed"; Entry.MenuId = InnerMenu; Entry.Caption = "تسویه ترکیبی در فرم فروش سریع"; Entry.Code = FrmTotalPayed; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmSaleList"; Entry.MenuId = SaleMenu; Entry.Caption = "لیست فاکتورهای فروش"; Entry.Code = FrmSaleList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmSearchAnbarV1"; Entry.MenuId = SaleMenu; Entry.Caption = "جستجوی کالا در انبار"; Entry.Code = FrmSearchAnbarV1; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmSearchKharidV1"; Entry.MenuId = KharidMenu; Entry.Caption = "جستجوی کالا در فرم خرید"; Entry.Code = FrmSearchKharidV1; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmSearchSaleV1"; Entry.MenuId = SaleMenu; Entry.Caption = "جستجوی کالا در فرم فروش"; Entry.Code = FrmSearchSaleV1; EntryList.Add(Entry);
            // Report entries are filed under the group they relate to; for example, rptBankGardesh
            // goes under KhazaneMenu and RptMojudi under AnbarMenu.
            Entry = new FormsTableBLL(); Entry.Name = "rptBankGardesh"; Entry.MenuId = KhazaneMenu; Entry.Caption = "گزارش گردش حسابهای بانکی"; Entry.Code = rptBankGardesh; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "rptCashCardesh"; Entry.MenuId = KhazaneMenu; Entry.Caption = "گزارش گردش صندوق ها"; Entry.Code = rptCashCardesh; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "rptPersonsGardesh"; Entry.MenuId = KhazaneMenu; Entry.Caption = "گزارش گردش طرف حسابها"; Entry.Code = rptPersonsGardesh; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "rptTankhahGardesh"; Entry.MenuId = KhazaneMenu; Entry.Caption = "گزارش گردش تنخواه گردانها"; Entry.Code = rptTankhahGardesh; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "RptCommodityGardesh"; Entry.MenuId = AnbarMenu; Entry.Caption = "گزارش گردش کالاها"; Entry.Code = RptCommodityGardesh; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "RptMojudi"; Entry.MenuId = AnbarMenu; Entry.Caption = "گزارش موجودی انبار"; Entry.Code = RptMojudi; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "RptDailyKharid"; Entry.MenuId = KharidMenu; Entry.Caption = "گزارش خرید به تفکیک روز"; Entry.Code = RptDailyKharid; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "RptDailySale"; Entry.MenuId = SaleMenu; Entry.Caption = "گزارش فروش به تفکیک روز"; Entry.Code = RptDailySale; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "RptKharidCommodity"; Entry.MenuId = KharidMenu; Entry.Caption = "گزارش خرید به تفکیک کالا"; Entry.Code = RptKharidCommodity; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "RptKharidPersons"; Entry.MenuId = KharidMenu; Entry.Caption = "گزارش خرید به تفکیک طرف حساب"; Entry.Code = RptKharidPersons; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "rptSaleCashUserSummery"; Entry.MenuId = SaleMenu; Entry.Caption = "خلاصه گزارش فروش کاربر فروش سریع"; Entry.Code = rptSaleCashUserSummery; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "rptSaleCommodity"; Entry.MenuId = SaleMenu; Entry.Caption = "گزارش فروش به تفکیک کالا"; Entry.Code = rptSaleCommodity; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "RptSalePersons"; Entry.MenuId = SaleMenu; Entry.Caption = "گزارش فروش به تفکیک طرف حساب"; Entry.Code = RptSalePersons; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCasBateleList"; Entry.MenuId = SaleMenu; Entry.Caption = "لیست فیش های ثبت نشده ترازوها"; Entry.Code = FrmCasBateleList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCasComparisonReport"; Entry.MenuId = SaleMenu; Entry.Caption = "لیست مقایسه فروش ترازو و صندوق"; Entry.Code = FrmCasComparisonReport; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCasScaleSaleList"; Entry.MenuId = SaleMenu; Entry.Caption = "گزارش مقایسه فروش سیستم و ترازو"; Entry.Code = FrmCasScaleSaleList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmScales"; Entry.MenuId = DefinitionMenu; Entry.Caption = "لیست ترازوها"; Entry.Code = FrmScales; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmChangePassword"; Entry.MenuId = AmaliatMenu; Entry.Caption = "تغییر رمز کاربر"; Entry.Code = FrmChangePassword; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmPersonsGroup"; Entry.MenuId = DefinitionMenu; Entry.Caption = "تعریف گروه طرف حساب ها"; Entry.Code = FrmPersonsGroup; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmAnbarZayeat"; Entry.MenuId = AnbarMenu; Entry.Caption = "ثبت انتقال به ضایعات"; Entry.Code = FrmAnbarZayeat; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmAnbarZayeatList"; Entry.MenuId = AnbarMenu; Entry.Caption = "لیست انتقال به ضایعات"; Entry.Code = FrmAnbarZayeatList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmEnteghalAnbarAmani"; Entry.MenuId = AnbarMenu; Entry.Caption = "حواله تحویل از انبار امانی"; Entry.Code = FrmEnteghalAnbarAmani; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmEnteghalAnbarAmaniList"; Entry.MenuId = AnbarMenu; Entry.Caption = "لیست حواله های تحویل از انبار امانی"; Entry.Code = FrmEnteghalAnbarAmaniList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCommodityTree"; Entry.MenuId = DefinitionMenu; Entry.Caption = "نمایش درختی لیست کالاها"; Entry.Code = FrmCommodityTree; EntryList.Add(Entry);
            // All check screens sit under KhazaneMenu. From code 91 to 108, each action screen
            // with an odd code is followed by its list screen with the next even code. Codes 109
            // and 110 are the overall incoming and outgoing check lists.
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckInVosulCash"; Entry.MenuId = KhazaneMenu; Entry.Caption = "وصول چکهای دریافتی نزد صندوق"; Entry.Code = FrmCheckInVosulCash; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckInVosulCashList"; Entry.MenuId = KhazaneMenu; Entry.Caption = "لیست رسیدهای وصول نزد صندوق"; Entry.Code = FrmCheckInVosulCashList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckInReturnCash"; Entry.MenuId = KhazaneMenu; Entry.Caption = "عودت چکهای دریافتی نزد صندوق"; Entry.Code = FrmCheckInReturnCash; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckInReturnCashList"; Entry.MenuId = KhazaneMenu; Entry.Caption = "لیست رسیدهای عودت از صندوق"; Entry.Code = FrmCheckInReturnCashList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckInVosulBank"; Entry.MenuId = KhazaneMenu; Entry.Caption = "وصول چکهای واگذار شده به بانک"; Entry.Code = FrmCheckInVosulBank; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckInVosulBankList"; Entry.MenuId = KhazaneMenu; Entry.Caption = "لیست رسید چکهای وصول شده نزد بانک"; Entry.Code = FrmCheckInVosulBankList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckInSendBank"; Entry.MenuId = KhazaneMenu; Entry.Caption = "واگذاری چکهای نزد صندوق به بانک"; Entry.Code = FrmCheckInSendBank; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckInSendBankList"; Entry.MenuId = KhazaneMenu; Entry.Caption = "لیست رسید چکهای واگذار شده به بانک"; Entry.Code = FrmCheckInSendBankList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckInReturnBank"; Entry.MenuId = KhazaneMenu; Entry.Caption = "عودت چکهای واگذار شده به بانک"; Entry.Code = FrmCheckInReturnBank; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckInReturnBankList"; Entry.MenuId = KhazaneMenu; Entry.Caption = "لیست رسید چکهای عودت از بانک"; Entry.Code = FrmCheckInReturnBankList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckInSale"; Entry.MenuId = KhazaneMenu; Entry.Caption = "خرج چکهای دریافتی نزد بانک"; Entry.Code = FrmCheckInSale; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckInSaleList"; Entry.MenuId = KhazaneMenu; Entry.Caption = "لیست رسید چکهای خرج شده"; Entry.Code = FrmCheckInSaleList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckInReturnSale"; Entry.MenuId = KhazaneMenu; Entry.Caption = "عودت چکهای خرج شده"; Entry.Code = FrmCheckInReturnSale; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckInReturnSaleList"; Entry.MenuId = KhazaneMenu; Entry.Caption = "لیست رسیدهای عودت از خرج چک"; Entry.Code = FrmCheckInReturnSaleList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckOutVosul"; Entry.MenuId = KhazaneMenu; Entry.Caption = "وصول چکهای پرداختی"; Entry.Code = FrmCheckOutVosul; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckOutVosulList"; Entry.MenuId = KhazaneMenu; Entry.Caption = "لیست رسیدهای وصول چکهای پرداختی"; Entry.Code = FrmCheckOutVosulList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckOutReturn"; Entry.MenuId = KhazaneMenu; Entry.Caption = "عودت چکهای پرداختی"; Entry.Code = FrmCheckOutReturn; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckOutReturnList"; Entry.MenuId = KhazaneMenu; Entry.Caption = "لیست رسیدهای عودت چکهای پرداختی"; Entry.Code = FrmCheckOutReturnList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckInList"; Entry.MenuId = KhazaneMenu; Entry.Caption = "لیست چکهای دریافتی"; Entry.Code = FrmCheckInList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCheckOutList"; Entry.MenuId = KhazaneMenu; Entry.Caption = "لیست چکهای پرداختی"; Entry.Code = FrmCheckOutList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmEftetah"; Entry.MenuId = KhazaneMenu; Entry.Caption = "افتتاحیه"; Entry.Code = FrmEftetah; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmSoftwareInfo"; Entry.MenuId = AmaliatMenu; Entry.Caption = "اطلاعات نرم افزار"; Entry.Code = FrmSoftwareInfo; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "rptCommoditySood"; Entry.MenuId = SaleMenu; Entry.Caption = "گزارش سود کالای خاص"; Entry.Code = rptCommoditySood; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "rptCommoditySoodTotal"; Entry.MenuId = SaleMenu; Entry.Caption = "گزارش سود کل کالاها"; Entry.Code = rptCommoditySoodTotal; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "rptMandeHesab"; Entry.MenuId = KhazaneMenu; Entry.Caption = "گزارش مانده حساب طرف حساب ها"; Entry.Code = rptMandeHesab; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmEnteghalZaieatList"; Entry.MenuId = AnbarMenu; Entry.Caption = "لیست اسناد انتقال به ضایعات"; Entry.Code = FrmEnteghalZaieatList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmEnteghalZaieat"; Entry.MenuId = AnbarMenu; Entry.Caption = "انتقال به ضایعات"; Entry.Code = FrmEnteghalZaieat; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmPrintLabel"; Entry.MenuId = AnbarMenu; Entry.Caption = "چاپ لیبل"; Entry.Code = FrmPrintLabel; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmAnbarGardani"; Entry.MenuId = AnbarMenu; Entry.Caption = "انبارگردانی"; Entry.Code = FrmAnbarGardani; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmAnbarGardaniList"; Entry.MenuId = AnbarMenu; Entry.Caption = "لیست اسناد انبارگردانی"; Entry.Code = FrmAnbarGardaniList; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "RptCommodityGardeshPrice"; Entry.MenuId = AnbarMenu; Entry.Caption = "گزارش گردش ریالی کالا"; Entry.Code = RptCommodityGardeshPrice; EntryList.Add(Entry);
            // FrmHallTables (122) goes under DefinitionMenu, while the settings screens from 123
            // to 130 all go under AmaliatMenu.
            Entry = new FormsTableBLL(); Entry.Name = "FrmHallTables"; Entry.MenuId = DefinitionMenu; Entry.Caption = "تعریف سالن و میز"; Entry.Code = FrmHallTables; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmRestaurantSetting"; Entry.MenuId = AmaliatMenu; Entry.Caption = "تنظیمات فرم فروش کافه و رستوران"; Entry.Code = FrmRestaurantSetting; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCashSaleSetting"; Entry.MenuId = AmaliatMenu; Entry.Caption = "تنظیمات فرم فروش سریع"; Entry.Code = FrmCashSaleSetting; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmSaleSetting"; Entry.MenuId = AmaliatMenu; Entry.Caption = "تنظیمات فرم فروش و برگشت از فروش"; Entry.Code = FrmSaleSetting; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmKharidSetting"; Entry.MenuId = AmaliatMenu; Entry.Caption = "تنظیمات فرم خرید و برگشت از خرید"; Entry.Code = FrmKharidSetting; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmFishPrinterSetting"; Entry.MenuId = AmaliatMenu; Entry.Caption = "تنظیمات پرینتر چاپ رسید"; Entry.Code = FrmFishPrinterSetting; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmCashSale2Setting"; Entry.MenuId = AmaliatMenu; Entry.Caption = "تنظیمات نمایشگر دوم"; Entry.Code = FrmCashSale2Setting; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmSystemSetting"; Entry.MenuId = AmaliatMenu; Entry.Caption = "تنظیمات سیستم"; Entry.Code = FrmSystemSetting; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmKioskSetting"; Entry.MenuId = AmaliatMenu; Entry.Caption = "تنظیمات کیوسک سفارشگیر"; Entry.Code = FrmKioskSetting; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmSaleRestaurant"; Entry.MenuId = SaleMenu; Entry.Caption = "ثبت فروش کافه و رستوران"; Entry.Code = FrmSaleRestaurant; EntryList.Add(Entry);
            // Placement comes only from the MenuId written here. The Hazine reports use SaleMenu,
            // while FrmHazineEdit and FrmHazineList use KhazaneMenu.
            Entry = new FormsTableBLL(); Entry.Name = "RptHazineTotal"; Entry.MenuId = SaleMenu; Entry.Caption = "گزارش هزینه به تفکیک سرفصل"; Entry.Code = RptHazineTotal; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "RptHazineDetail"; Entry.MenuId = SaleMenu; Entry.Caption = "گزارش ریز هزینه در بازه زمانی"; Entry.Code = RptHazineDetail; EntryList.Add(Entry);
            // ProductionMenu (6) is used only by these three entries, codes 134 to 136.
            Entry = new FormsTableBLL(); Entry.Name = "FrmProductionFormula"; Entry.MenuId = ProductionMenu; Entry.Caption = "تعریف فرمول تولید"; Entry.Code = FrmProductionFormula; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmProduction"; Entry.MenuId = ProductionMenu; Entry.Caption = "ثبت تولید محصول"; Entry.Code = FrmProduction; EntryList.Add(Entry);
            Entry = new FormsTableBLL(); Entry.Name = "FrmProductionList"; Entry.MenuId = ProductionMenu; Entry.Caption = "لیست اسناد تولید محصول"; Entry.Code = FrmProductionList; EntryList.Add(Entry);

            // Delete must run before InsertList; the reverse order would wipe the rows just
            // inserted. The two calls open separate connections and are not one unit, so if
            // InsertList throws, the table stays empty until AddForms runs again.
            Delete(ConnectionString);
            // ID stays 0 on every entry built above, and InsertList does not copy it in any case,
            // so every screen is written as a new row.
            InsertList(ConnectionString, EntryList);
        }
    }
}
