/*
 * Stores the program's list of controls in the ControlsTable table and reads it back. Each row
 * pairs a control Name and caption text with a numeric Code taken from the static fields below,
 * plus a ControlKind. AddControls rebuilds the whole table by calling Delete and then InsertList
 * with one entry per code. GetList reads the rows back through a stored procedure that returns
 * JSON, and Insert adds or overwrites a single row. Reads use ADO.NET and writes go through the
 * LINQ to SQL DBDataContext; each method opens its own connection from the connection string it is
 * given, so calls share no state apart from the static codes.
 */
using Newtonsoft.Json;
using GartaRix.DB;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace GartaRix.Models
{
    /// <summary>
    /// Serves both as the row shape that GetList returns and that Insert and InsertList accept, and
    /// as the holder of the fixed control codes. The database entity is the separate ControlsTable
    /// class from GartaRix.DB, so values are copied field by field between the two.
    /// </summary>
    public class ControlsTableBLL
    {
        /// <summary>
        /// Each static field is the Code stored for one control, numbered 1 to 80 with no gaps.
        /// AddControls reads these fields when it seeds the table, so changing a number here
        /// changes what the next AddControls run writes; rows already in the table keep their old
        /// codes until then.
        /// </summary>
        public static int btnInsert = 1;
        public static int btnEdit = 2;
        public static int btnDelete = 3;
        public static int btnRefresh = 4;
        public static int btnClose = 5;
        public static int btnOk = 6;
        public static int btnCancel = 7;
        public static int btnInsertRow = 8;
        public static int btnDeleteRow = 9;
        public static int btnPrintFactor = 10;
        public static int btnPrintFish = 11;
        public static int btnPrint = 12;
        public static int btnPayment = 13;
        public static int btnSaveTemp = 14;
        public static int btnAddPersons = 15;
        public static int btnRefreshPersons = 16;
        public static int btnAddAnbar = 17;
        public static int btnRefreshAnbar = 18;
        public static int btnAddCommodity = 19;
        public static int btnRefreshCommodity = 20;
        public static int btnAddProjectCenter = 21;
        public static int btnRefreshProjectCenter = 22;
        public static int btnAdd = 23;
        public static int btnCopyFactor = 24;
        public static int btnPasteFactor = 25;
        public static int btnCommodityGardesh = 26;
        public static int btnParsang = 27;
        public static int btnZero = 28;
        public static int btnClearParsang = 29;
        public static int btnPersonsInfo = 30;
        public static int btnDeleteRowS = 31;
        public static int btnEditFactor = 32;
        public static int btnMovaghatNext = 33;
        public static int btnMovaghatPrev = 34;
        public static int btnSendToPos = 35;
        /// <summary>
        /// The ts-prefixed fields, codes 36 through 51, are the ones AddControls seeds with
        /// ControlKind "TsMenu"; the btn fields before and after them get "Button" or
        /// "SmallButton".
        /// </summary>
        public static int tsGroupAdd = 36;
        public static int tsGroupDelete = 37;
        public static int tsCashAdd = 38;
        public static int tsCashPrintAdd = 39;
        public static int tsPosAdd = 40;
        public static int tsPosPrintAdd = 41;
        public static int tsTotalPayedAdd = 42;
        public static int tsTotalPayedPrintAdd = 43;
        public static int tsBankAdd = 44;
        public static int tsBankPrintAdd = 45;
        public static int tsCommodityAdd = 46;
        public static int tsPersonsAdd = 47;
        public static int tsAnbarAdd = 48;
        public static int tsDiscountAdd = 49;
        public static int tsCashSaleButtonSetting = 50;
        public static int tsItemDelete = 51;
        /// <summary>
        /// The btn fields resume here, so past 51 the prefix no longer tracks the code range.
        /// AddControls gives codes 52 to 80 the kind "SmallButton".
        /// </summary>
        public static int btnGardeshHesab = 52;
        public static int btnGroupInsert = 53;
        public static int btnGroupEdit = 54;
        public static int btnGroupDelete = 55;
        public static int btnSubGroupInsert = 56;
        public static int btnSubGroupEdit = 57;
        public static int btnSubGroupDelete = 58;
        public static int btnBarcodeAdd = 59;
        public static int btnBarcodeDelete = 60;
        public static int btnBarcodePrint = 61;
        public static int btnBarcodePrinterSetting = 62;
        public static int btnUnitAdd = 63;
        public static int btnUnitRefresh = 64;
        public static int btnDiscountPatternAdd = 65;
        public static int btnDiscountPatternEdit = 66;
        public static int btnDiscountPatternDelete = 67;
        public static int btnNaghdoBankGardesh = 68;
        public static int btnDesignReport = 69;
        public static int btnShowReport = 70;
        public static int btnPrintReport = 71;
        public static int btnPrev = 72;
        public static int btnNext = 73;
        public static int btnPrevDay = 74;
        public static int btnNextDay = 75;
        public static int btnHiddenButtons = 76;
        public static int btnPersonsGroupInsert = 77;
        public static int btnPersonsGroupEdit = 78;
        public static int btnPersonsGroupDelete = 79;
        /// <summary>
        /// 80 is the highest code. A new control needs the next free number here and a matching
        /// block in AddControls, because nothing else in this class creates a row for a code.
        /// </summary>
        public static int btnCommodityTree = 80;

        /// <summary>
        /// Row key. Insert treats 0 as a new row and any other value as the key of an existing row
        /// to overwrite.
        /// </summary>
        public int ID { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Holds one of the static codes above. It is not the row key, and AddControls gives each
        /// code to exactly one row.
        /// </summary>
        public int Code { get; set; }
        /// <summary>
        /// AddControls writes one of "Button", "SmallButton" or "TsMenu" here. Insert and
        /// InsertList store whatever text they are given.
        /// </summary>
        public string ControlKind { get; set; }

        /// <summary>
        /// Reads all control rows through the stored procedure and returns them as objects. An
        /// empty result gives an empty list, not null. The finally block closes the connection
        /// whether parsing succeeds or throws.
        /// </summary>
        public static List<ControlsTableBLL> GetList(string ConnectionString)
        {
            List<ControlsTableBLL> entryList = new List<ControlsTableBLL>();
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.StoredProcedure;
                // The procedure's output is read as JSON text, not as typed columns. @GetType is
                // passed as a parameter, and 1 is the only value this class ever uses.
                cmd.CommandText = "SP_ControlsTable";
                cmd.Parameters.AddWithValue("@GetType", 1);
                StringBuilder sSql = new StringBuilder();
                var dr = cmd.ExecuteReader();
                // When there are no rows, the buffer is seeded with "[]" so the deserializer gets
                // a valid empty JSON array and returns an empty list. Without this, an empty
                // string would reach Json.NET, which returns null for it instead of a list.
                if (!dr.HasRows)
                {
                    sSql.Append("[]");
                }
                else
                {
                    // Only the first column of each row is read, and every row's text is appended
                    // in order with no separator. A JSON document that the server splits across
                    // several rows is therefore rejoined into one string before parsing. Any
                    // further columns are ignored.
                    while (dr.Read())
                    {
                        // A null column comes back as DBNull, whose text form is empty, so such a
                        // row adds nothing to the buffer.
                        sSql.Append(dr.GetValue(0));
                    }
                }
                // JSON property names are matched to ID, Name, Caption, Code and ControlKind. Text
                // that is not a JSON array of such objects makes this call throw; the exception
                // reaches the caller after the finally block has closed the connection.
                entryList = JsonConvert.DeserializeObject<List<ControlsTableBLL>>(sSql.ToString());
                return entryList;
            }
            finally
            {
                // Runs both on the normal return and after any exception from Open, ExecuteReader
                // or deserialization.
                if (conn.State != ConnectionState.Closed)
                    conn.Close();
            }
        }

        /// <summary>
        /// Removes every row of ControlsTable, with no filter. AddControls calls it just before
        /// InsertList so that reseeding replaces the table instead of adding a second copy of each
        /// control.
        /// </summary>
        public static void Delete(string ConnectionString)
        {
            string sSql = "DELETE FROM ControlsTable";
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            // The connection is created a few lines above, so it is always closed at this point
            // and gets opened on every call.
            if (!(conn.State == ConnectionState.Open)) conn.Open();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sSql;
            // ExecuteNonQuery returns the number of rows removed; that count is discarded.
            cmd.ExecuteNonQuery();
            if (conn.State != ConnectionState.Closed) conn.Close();
        }

        /// <summary>
        /// Adds a row when Entry.ID is 0, otherwise overwrites the row whose ID equals Entry.ID.
        /// Either way it returns the ID the entity holds after SubmitChanges. For example, an Entry
        /// with ID 0 and Code 12 becomes a new row, while the same Entry with ID 7 replaces the
        /// Name, Caption, Code and ControlKind of row 7.
        /// </summary>
        public static int Insert(string ConnectionString, ControlsTableBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DBDataContext dbContext = new DBDataContext();
                dbContext.Connection.ConnectionString = ConnectionString;

                // The new entity gets no ID from Entry. The key is left to the database side,
                // which is why it is read back from obj after SubmitChanges.
                ControlsTable obj = new ControlsTable
                {
                    Name = Entry.Name,
                    Caption = Entry.Caption,
                    Code = Entry.Code,
                    ControlKind = Entry.ControlKind
                };
                dbContext.ControlsTables.InsertOnSubmit(obj);
                dbContext.SubmitChanges();
                return obj.ID;
            }
            else
            {
                // The update path uses its own context, so the row is loaded and tracked there.
                // SubmitChanges writes only changes made to entities that this context returned.
                DBDataContext dbContext = new DBDataContext();
                dbContext.Connection.ConnectionString = ConnectionString;
                // Single throws InvalidOperationException when no row has this ID, so Insert with
                // a nonzero ID that does not exist fails rather than creating a row. It also
                // throws if more than one row matches.
                ControlsTable obj = dbContext.ControlsTables.Single(p1 => p1.ID == Entry.ID);
                // Assigns the same value the row was found by, so the key stays the same; only the
                // four fields below carry new data.
                obj.ID = Entry.ID;
                obj.Name = Entry.Name;
                obj.Caption = Entry.Caption;
                obj.Code = Entry.Code;
                obj.ControlKind = Entry.ControlKind;
                // LINQ to SQL sends an UPDATE only for members whose values differ from what was
                // loaded; if nothing changed, no statement is sent.
                dbContext.SubmitChanges();
                return obj.ID;
            }
        }

        /// <summary>
        /// Adds every entry as a new row. Entry IDs are not used, so passing rows read back by
        /// GetList inserts new copies instead of updating the existing rows.
        /// </summary>
        public static void InsertList(string ConnectionString, List<ControlsTableBLL> EntryList)
        {
            // A null list is skipped without an exception. An empty list still creates a context
            // and calls SubmitChanges, which then has nothing to send.
            if (EntryList != null)
            {
                DBDataContext dbContext = new DBDataContext();
                dbContext.Connection.ConnectionString = ConnectionString;
                // Entities are collected first so that InsertAllOnSubmit queues them together, and
                // all the inserts go out in the single SubmitChanges call below.
                List<ControlsTable> tbl = new List<ControlsTable>();

                foreach (var item in EntryList)
                {
                    // Only Name, Caption, Code and ControlKind are copied; item.ID is dropped.
                    var obj = new ControlsTable
                    {
                        Name = item.Name,
                        Caption = item.Caption,
                        Code = item.Code,
                        ControlKind = item.ControlKind
                    };
                    tbl.Add(obj);
                }
                dbContext.ControlsTables.InsertAllOnSubmit(tbl);
                // LINQ to SQL wraps SubmitChanges in a transaction when none is open, so if one
                // insert fails, no row from this list is kept.
                dbContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Rebuilds ControlsTable from scratch. It builds one entry per static code, in code order
        /// from 1 to 80, then deletes every existing row and inserts the list. Each run yields the
        /// same Names, Captions, Codes and kinds, but the row IDs assigned on insert can differ
        /// from run to run, so only Code and Name stay stable across runs.
        /// </summary>
        public static void AddControls(string ConnectionString)
        {
            List<ControlsTableBLL> EntryList = new List<ControlsTableBLL>();

            // Each block assigns a new object to Entry before filling it. The list keeps a
            // reference to every object already added, so reassigning Entry does not change them.
            ControlsTableBLL Entry = new ControlsTableBLL();
            Entry.Name = "btnInsert";
            Entry.Caption = "جدید";
            Entry.Code = ControlsTableBLL.btnInsert;
            // Codes 1 to 14 are seeded with ControlKind "Button".
            Entry.ControlKind = "Button";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnEdit";
            Entry.Caption = "ویرایش";
            Entry.Code = ControlsTableBLL.btnEdit;
            Entry.ControlKind = "Button";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnDelete";
            Entry.Caption = "حذف";
            Entry.Code = ControlsTableBLL.btnDelete;
            Entry.ControlKind = "Button";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnRefresh";
            Entry.Caption = "فراخوانی";
            Entry.Code = ControlsTableBLL.btnRefresh;
            Entry.ControlKind = "Button";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnClose";
            Entry.Caption = "خروج";
            Entry.Code = ControlsTableBLL.btnClose;
            Entry.ControlKind = "Button";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnOk";
            Entry.Caption = "ذخیره";
            Entry.Code = ControlsTableBLL.btnOk;
            Entry.ControlKind = "Button";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnCancel";
            Entry.Caption = "انصراف";
            Entry.Code = ControlsTableBLL.btnCancel;
            Entry.ControlKind = "Button";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnInsertRow";
            Entry.Caption = "ردیف جدید";
            Entry.Code = ControlsTableBLL.btnInsertRow;
            Entry.ControlKind = "Button";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnDeleteRow";
            Entry.Caption = "حذف ردیف";
            Entry.Code = ControlsTableBLL.btnDeleteRow;
            Entry.ControlKind = "Button";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnPrintFactor";
            Entry.Caption = "چاپ فاکتور";
            Entry.Code = ControlsTableBLL.btnPrintFactor;
            Entry.ControlKind = "Button";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnPrintFish";
            Entry.Caption = "چاپ فیش";
            Entry.Code = ControlsTableBLL.btnPrintFish;
            Entry.ControlKind = "Button";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnPrint";
            Entry.Caption = "چاپ";
            Entry.Code = ControlsTableBLL.btnPrint;
            Entry.ControlKind = "Button";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnPayment";
            Entry.Caption = "دریافت پرداخت";
            Entry.Code = ControlsTableBLL.btnPayment;
            Entry.ControlKind = "Button";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnSaveTemp";
            Entry.Caption = "ذخیره موقت";
            Entry.Code = ControlsTableBLL.btnSaveTemp;
            Entry.ControlKind = "Button";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnAddPersons";
            Entry.Caption = "افزودن طرف حساب";
            Entry.Code = ControlsTableBLL.btnAddPersons;
            // From code 15 the kind becomes "SmallButton". That kind covers codes 15 to 35 and,
            // after the TsMenu group, 52 to 80.
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnRefreshPersons";
            Entry.Caption = "فراخوانی مجدد طرف حساب";
            Entry.Code = ControlsTableBLL.btnRefreshPersons;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnAddAnbar";
            Entry.Caption = "افزودن انبار";
            Entry.Code = ControlsTableBLL.btnAddAnbar;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnRefreshAnbar";
            Entry.Caption = "فراخوانی مجدد انبارها";
            Entry.Code = ControlsTableBLL.btnRefreshAnbar;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnAddCommodity";
            Entry.Caption = "افزودن کالا";
            Entry.Code = ControlsTableBLL.btnAddCommodity;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnRefreshCommodity";
            Entry.Caption = "فراخوانی مجدد کالاها";
            Entry.Code = ControlsTableBLL.btnRefreshCommodity;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnAddProjectCenter";
            Entry.Caption = "افزودن مرکز پروژه";
            Entry.Code = ControlsTableBLL.btnAddProjectCenter;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnRefreshProjectCenter";
            Entry.Caption = "فراخوانی مجدد مراکز پروژه";
            Entry.Code = ControlsTableBLL.btnRefreshProjectCenter;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnAdd";
            Entry.Caption = "افزودن آیتم جدید";
            Entry.Code = ControlsTableBLL.btnAdd;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnCopyFactor";
            Entry.Caption = "کپی فاکتور";
            Entry.Code = ControlsTableBLL.btnCopyFactor;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnPasteFactor";
            Entry.Caption = "الصاق فاکتور";
            Entry.Code = ControlsTableBLL.btnPasteFactor;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnCommodityGardesh";
            Entry.Caption = "گزارش گردش کالا";
            Entry.Code = ControlsTableBLL.btnCommodityGardesh;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnParsang";
            Entry.Caption = "پارسنگ ترازو";
            Entry.Code = ControlsTableBLL.btnParsang;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnZero";
            Entry.Caption = "صفر کردن وزن";
            Entry.Code = ControlsTableBLL.btnZero;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnClearParsang";
            Entry.Caption = "حذف تمامی پارسنگ ها";
            Entry.Code = ControlsTableBLL.btnClearParsang;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnPersonsInfo";
            Entry.Caption = "مشخصات طرف حساب";
            Entry.Code = ControlsTableBLL.btnPersonsInfo;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            // Gets the same caption text as btnDeleteRow (code 9). Caption is not unique, so Name
            // or Code is what tells such rows apart.
            Entry.Name = "btnDeleteRowS";
            Entry.Caption = "حذف ردیف";
            Entry.Code = ControlsTableBLL.btnDeleteRowS;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnEditFactor";
            Entry.Caption = "ویرایش فاکتور";
            Entry.Code = ControlsTableBLL.btnEditFactor;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnMovaghatNext";
            Entry.Caption = "فاکتور موقت بعدی";
            Entry.Code = ControlsTableBLL.btnMovaghatNext;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnMovaghatPrev";
            Entry.Caption = "فاکتور موقت قبلی";
            Entry.Code = ControlsTableBLL.btnMovaghatPrev;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnSendToPos";
            Entry.Caption = "ارسال مبلغ به کارتخوان";
            Entry.Code = ControlsTableBLL.btnSendToPos;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "tsGroupAdd";
            Entry.Caption = "افزودن گروه به منوی سریع";
            Entry.Code = ControlsTableBLL.tsGroupAdd;
            // Codes 36 to 51 are the TsMenu entries.
            Entry.ControlKind = "TsMenu";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "tsGroupDelete";
            Entry.Caption = "حذف گروه از منوی سریع";
            Entry.Code = ControlsTableBLL.tsGroupDelete;
            Entry.ControlKind = "TsMenu";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "tsCashAdd";
            Entry.Caption = "افزودن صندوق به منوی سریع";
            Entry.Code = ControlsTableBLL.tsCashAdd;
            Entry.ControlKind = "TsMenu";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "tsCashPrintAdd";
            Entry.Caption = "افزودن صندوق و چاپ به منوی سریع";
            Entry.Code = ControlsTableBLL.tsCashPrintAdd;
            Entry.ControlKind = "TsMenu";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "tsPosAdd";
            Entry.Caption = "افزودن کارتخوان به منوی سریع";
            Entry.Code = ControlsTableBLL.tsPosAdd;
            Entry.ControlKind = "TsMenu";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "tsPosPrintAdd";
            Entry.Caption = "افزودن کارتخوان و چاپ به منوی سریع";
            Entry.Code = ControlsTableBLL.tsPosPrintAdd;
            Entry.ControlKind = "TsMenu";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "tsTotalPayedAdd";
            Entry.Caption = "افزودن تسویه ترکیبی به منوی سریع";
            Entry.Code = ControlsTableBLL.tsTotalPayedAdd;
            Entry.ControlKind = "TsMenu";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "tsTotalPayedPrintAdd";
            Entry.Caption = "افزودن تسویه ترکیبی و چاپ به منوی سریع";
            Entry.Code = ControlsTableBLL.tsTotalPayedPrintAdd;
            Entry.ControlKind = "TsMenu";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "tsBankAdd";
            Entry.Caption = "افزودن حساب بانکی به منوی سریع";
            Entry.Code = ControlsTableBLL.tsBankAdd;
            Entry.ControlKind = "TsMenu";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "tsBankPrintAdd";
            Entry.Caption = "افزودن حساب بانکی و چاپ به منوی سریع";
            Entry.Code = ControlsTableBLL.tsBankPrintAdd;
            Entry.ControlKind = "TsMenu";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "tsCommodityAdd";
            Entry.Caption = "افزودن کالا به منوی سریع";
            Entry.Code = ControlsTableBLL.tsCommodityAdd;
            Entry.ControlKind = "TsMenu";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "tsPersonsAdd";
            Entry.Caption = "افزودن طرف حساب به منوی سریع";
            Entry.Code = ControlsTableBLL.tsPersonsAdd;
            Entry.ControlKind = "TsMenu";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "tsAnbarAdd";
            Entry.Caption = "افزودن طرف انبار به منوی سریع";
            Entry.Code = ControlsTableBLL.tsAnbarAdd;
            Entry.ControlKind = "TsMenu";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "tsDiscountAdd";
            Entry.Caption = "افزودن تخفیف درصدی به منوی سریع";
            Entry.Code = ControlsTableBLL.tsDiscountAdd;
            Entry.ControlKind = "TsMenu";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "tsCashSaleButtonSetting";
            Entry.Caption = "تنظیمات گرافیکی فرم فروش صندوق و ترازو";
            Entry.Code = ControlsTableBLL.tsCashSaleButtonSetting;
            Entry.ControlKind = "TsMenu";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "tsItemDelete";
            Entry.Caption = "حذف آیتم از منوی سریع";
            Entry.Code = ControlsTableBLL.tsItemDelete;
            Entry.ControlKind = "TsMenu";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnGardeshHesab";
            Entry.Caption = "گردش حساب";
            Entry.Code = ControlsTableBLL.btnGardeshHesab;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnGroupInsert";
            Entry.Caption = "تعریف گروه کالاها";
            Entry.Code = ControlsTableBLL.btnGroupInsert;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnGroupEdit";
            Entry.Caption = "ویرایش گروه کالاها";
            Entry.Code = ControlsTableBLL.btnGroupEdit;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnGroupDelete";
            Entry.Caption = "حذف گروه کالاها";
            Entry.Code = ControlsTableBLL.btnGroupDelete;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnSubGroupInsert";
            Entry.Caption = "تعریف زیرگروه کالاها";
            Entry.Code = ControlsTableBLL.btnSubGroupInsert;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnSubGroupEdit";
            Entry.Caption = "ویرایش زیرگروه کالاها";
            Entry.Code = ControlsTableBLL.btnSubGroupEdit;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnSubGroupDelete";
            Entry.Caption = "حذف زیرگروه کالاها";
            Entry.Code = ControlsTableBLL.btnSubGroupDelete;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnBarcodeAdd";
            Entry.Caption = "افزودن بارکد";
            Entry.Code = ControlsTableBLL.btnBarcodeAdd;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnBarcodeDelete";
            Entry.Caption = "حذف بارکد";
            Entry.Code = ControlsTableBLL.btnBarcodeDelete;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnBarcodePrint";
            Entry.Caption = "چاپ بارکد";
            Entry.Code = ControlsTableBLL.btnBarcodePrint;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnBarcodePrinterSetting";
            Entry.Caption = "تنظیمات پرینتر بارکد";
            Entry.Code = ControlsTableBLL.btnBarcodePrinterSetting;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnUnitAdd";
            Entry.Caption = "افزودن واحد شماره کالا";
            Entry.Code = ControlsTableBLL.btnUnitAdd;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnUnitRefresh";
            Entry.Caption = "فراخوانی مجدد واحد شماره کالا";
            Entry.Code = ControlsTableBLL.btnUnitRefresh;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnDiscountPatternAdd";
            Entry.Caption = "تعریف الگوی تخفیف";
            Entry.Code = ControlsTableBLL.btnDiscountPatternAdd;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnDiscountPatternEdit";
            Entry.Caption = "ویرایش الگوی تخفیف";
            Entry.Code = ControlsTableBLL.btnDiscountPatternEdit;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnDiscountPatternDelete";
            Entry.Caption = "حذف الگوی تخفیف";
            Entry.Code = ControlsTableBLL.btnDiscountPatternDelete;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnNaghdoBankGardesh";
            Entry.Caption = "گردش حساب نقد و بانک";
            Entry.Code = ControlsTableBLL.btnNaghdoBankGardesh;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnDesignReport";
            Entry.Caption = "طراحی";
            Entry.Code = ControlsTableBLL.btnDesignReport;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnShowReport";
            Entry.Caption = "مشاهده";
            Entry.Code = ControlsTableBLL.btnShowReport;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnPrintReport";
            // Same caption text as btnPrint (code 12).
            Entry.Caption = "چاپ";
            Entry.Code = ControlsTableBLL.btnPrintReport;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnPrev";
            Entry.Caption = "سند قبلی";
            Entry.Code = ControlsTableBLL.btnPrev;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnNext";
            Entry.Caption = "سند بعدی";
            Entry.Code = ControlsTableBLL.btnNext;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnPrevDay";
            // btnPrevDay and btnNextDay reuse the captions of btnPrev and btnNext, so two more
            // pairs of rows share caption text.
            Entry.Caption = "سند قبلی";
            Entry.Code = ControlsTableBLL.btnPrevDay;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnNextDay";
            Entry.Caption = "سند بعدی";
            Entry.Code = ControlsTableBLL.btnNextDay;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnHiddenButtons";
            Entry.Caption = "بستن/گشودن منو";
            Entry.Code = ControlsTableBLL.btnHiddenButtons;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnPersonsGroupInsert";
            Entry.Caption = "افزودن گروه اشخاص";
            Entry.Code = ControlsTableBLL.btnPersonsGroupInsert;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnPersonsGroupEdit";
            Entry.Caption = "ویرایش گروه اشخاص";
            Entry.Code = ControlsTableBLL.btnPersonsGroupEdit;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnPersonsGroupDelete";
            Entry.Caption = "حذف گروه اشخاص";
            Entry.Code = ControlsTableBLL.btnPersonsGroupDelete;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            Entry = new ControlsTableBLL();
            Entry.Name = "btnCommodityTree";
            Entry.Caption = "نمایش درختی کالاها";
            Entry.Code = ControlsTableBLL.btnCommodityTree;
            Entry.ControlKind = "SmallButton";
            EntryList.Add(Entry);

            //کنترل ها
            ControlsTableBLL.Delete(ConnectionString);
            // Runs after the Delete call above, on a separate connection and context. The two
            // steps share no transaction, so an exception here leaves the table as Delete left it,
            // with no control rows.
            ControlsTableBLL.InsertList(ConnectionString, EntryList);


        }
      
    }
}
