/*
 * Keeps a table of form controls in the settings database and maps its rows to instances of this
 * class; each row holds a name, a caption, a numeric code and a kind. AddControls builds a fixed
 * set of 84 entries in code and rewrites the table by calling Delete and then InsertList, so on
 * success the table holds exactly that set. GetList reads the rows back through a stored procedure
 * that returns JSON text. Insert adds a single row or updates an existing one by ID. The public
 * static int fields at the end supply the Code values that AddControls writes, numbered 1 to 84 in
 * the same order as the list.
 */
using Newtonsoft.Json;
using ShopAcc._00Settings.SettingsDAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ShopAcc._00Settings.SettingsBLL
{
    /// <summary>
    /// Each instance is one control row. The same class is the JSON target of GetList and the input
    /// to Insert and InsertList, which copy its fields into the data-layer ControlsTable entity
    /// before saving.
    /// </summary>
    public class ControlsTableBLL
    {
        #region Properties
        /// <summary>
        /// Row key. Insert treats 0 as a new row and any other value as the key of an existing row
        /// to update. InsertList never reads it.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// In rows written by AddControls this equals the name of the static code field it pairs
        /// with, for example btnInsert for code 1, and no two of those entries share a name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Display text for the control. Unlike Name it can repeat: btnPrev and btnPrevDay get the
        /// same caption, as do btnNext and btnNextDay, btnDeleteRow and btnDeleteRowS, and btnPrint
        /// and btnPrintReport.
        /// </summary>
        public string Caption { get; set; }
        /// <summary>
        /// Numeric identifier taken from the static fields below. AddControls gives each of its 84
        /// entries a distinct value from 1 to 84.
        /// </summary>
        public int Code { get; set; }
        /// <summary>
        /// Free text. AddControls uses only three values here: Button, SmallButton and TsMenu.
        /// </summary>
        public string ControlKind { get; set; } 
        #endregion
        #region GetList
        //فراخوانی
        public static List<ControlsTableBLL> GetList(string ConnectionString)
        {
            #region ایجاد رکورد
            // This empty list is only a placeholder. It is replaced by the deserialization result,
            // and since there is no catch block any failure propagates to the caller instead of
            // returning it.
            List<ControlsTableBLL> Records = new List<ControlsTableBLL>();

            #endregion
            #region تعریف ارتباط
            // The connection is created here but opened inside the try, so the finally block runs
            // whether opening, the query or parsing fails.
            SqlConnection Connection = new SqlConnection(ConnectionString);
            SqlCommand Command = new SqlCommand();
            #endregion
            #region دستور کنترلر
            try
            {
                // The command is bound to an open connection before ExecuteReader runs. With
                // CommandType.StoredProcedure the CommandText is the procedure name alone, and
                // parameters are passed by name.
                Connection.Open();
                Command.Connection = Connection;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "SP_ControlsTable";
                #region پارامترها
                // This method relies on SP_ControlsTable, called with @GetType set to 1, returning
                // JSON text in the first column of its result rows. AddWithValue infers the SQL
                // type from the boxed int.
                Command.Parameters.AddWithValue("@GetType", 1);
                #endregion
                #region تبدیل به جیسون
                // The builder collects the raw text of every row so that parsing happens once,
                // after the reader is exhausted.
                StringBuilder Builder = new StringBuilder();
                SqlDataReader JsonReader = Command.ExecuteReader();
                // With no rows the builder gets an empty JSON array. Deserialization then yields
                // an empty list instead of the null that Json.NET returns for empty input.
                if (!JsonReader.HasRows)
                {
                    Builder.Append("[]");
                }
                else
                {
                    while (JsonReader.Read())
                    {
                        // Each row's first column is appended with no separator, so the rows
                        // together must form one JSON array. A JSON text split across rows, with
                        // the first row ending mid-object and the next finishing it, is joined
                        // back here before parsing.
                        Builder.Append(JsonReader.GetValue(0).ToString());
                    }
                }
                // Json.NET matches JSON property names to ID, Name, Caption, Code and ControlKind
                // without regard to case. Unknown properties are ignored, and missing ones keep
                // their defaults, such as 0 for ID or Code and null for the strings.
                Records = JsonConvert.DeserializeObject<List<ControlsTableBLL>>(Builder.ToString());
                #endregion
            }
            finally
            {
                // Runs on both the success and the failure path. If Open itself threw, the state
                // is still Closed and nothing is done.
                if (Connection.State != ConnectionState.Closed) { Connection.Close(); }
            }
            // Returns an empty list when the procedure gave no rows. Malformed JSON raises an
            // exception from JsonConvert before this line is reached.
            return Records;
            #endregion

        }
        #endregion
        #region Delete
        //حذف رکورد
        public static void Delete(string ConnectionString)
        {
            #region کوئری
            // There is no WHERE clause, so every row of ControlsTable is removed. AddControls
            // depends on this to replace the whole set.
            string Query = "DELETE FROM ControlsTable" + "";
            #endregion
            #region تعریف ارتباط
            SqlConnection Connection = new SqlConnection(ConnectionString);
            SqlCommand Command = new SqlCommand();
            Command.Connection = Connection;
            // A newly created connection starts closed, so this check always opens it here.
            if (Connection.State != ConnectionState.Open) { Connection.Open(); }
            #endregion
            #region دستور کنترلر
            // A plain text command with a fixed query and no parameters. Nothing from the caller
            // reaches the SQL except the connection string.
            Command.CommandType = CommandType.Text;
            Command.CommandText = Query;
            // The affected-row count returned by ExecuteNonQuery is discarded. Deleting from an
            // already empty table is not an error.
            Command.ExecuteNonQuery();
            if (Connection.State != ConnectionState.Closed) { Connection.Close(); }
            #endregion
        }
        #endregion
        #region Insert
        //ذخیره
        public static int Insert(string ConnectionString, ControlsTableBLL Entry)
        {
            // ID 0 marks a new row. Any other ID must already exist in the table, because the
            // update branch loads it with Single.
            if (Entry.ID == 0)
            {
                #region DataContext
                // Each call creates its own data context and sets its connection string before any
                // query or SubmitChanges. Those calls are what open the connection, so the string
                // has to be in place first.
                SettingsDataDataContext DB = new SettingsDataDataContext();
                DB.Connection.ConnectionString = ConnectionString;
                // ID is left unset on the new entity. In this branch Entry.ID is 0 anyway.
                ControlsTable Record = new ControlsTable
                {
                    Name = Entry.Name,
                    Caption = Entry.Caption,
                    Code = Entry.Code,
                    ControlKind = Entry.ControlKind
                };
                DB.ControlsTables.InsertOnSubmit(Record);
                // SubmitChanges sends the INSERT. The ID returned below is whatever the entity
                // holds once the submit has completed.
                DB.SubmitChanges();
                return Record.ID;
                #endregion
            }
            else
            {
                #region DataContext
                SettingsDataDataContext DB = new SettingsDataDataContext();
                DB.Connection.ConnectionString = ConnectionString;
                // Single throws InvalidOperationException when no row has this ID, so an unknown
                // nonzero ID fails instead of inserting a new row.
                ControlsTable Record = DB.ControlsTables.Single(p1 => p1.ID == Entry.ID);
                Record.ID = Entry.ID;
                // All four data fields are overwritten from Entry. A caller that wants to keep a
                // value must pass it back unchanged.
                Record.Name = Entry.Name;
                Record.Caption = Entry.Caption;
                Record.Code = Entry.Code;
                Record.ControlKind = Entry.ControlKind;
                // LINQ to SQL change tracking writes the modified members of the loaded entity in
                // one UPDATE.
                DB.SubmitChanges();
                // Returns the same ID that the caller passed in.
                return Record.ID;
                #endregion
            }

        }
        #endregion
        #region InsertList
        //ذخیره لیست
        public static void InsertList(string ConnectionString, List<ControlsTableBLL> EntryList)
        {
            // A null list does nothing. An empty list still reaches SubmitChanges, which then has
            // nothing to write.
            if (EntryList != null)
            {
                #region DataContext
                SettingsDataDataContext DB = new SettingsDataDataContext();
                DB.Connection.ConnectionString = ConnectionString;
                List<ControlsTable> RecordList = new List<ControlsTable>();
                // Every entry becomes a new row, because Entry.ID is never read. Entries that came
                // from GetList are added as further rows rather than updating the ones they were
                // read from.
                foreach (ControlsTableBLL Entry in EntryList)
                {
                    ControlsTable Record = new ControlsTable
                    {
                        Name = Entry.Name,
                        Caption = Entry.Caption,
                        Code = Entry.Code,
                        ControlKind = Entry.ControlKind
                    };
                    RecordList.Add(Record);
                }
                // All rows are queued first and sent in one SubmitChanges. LINQ to SQL runs that
                // inside a transaction when none is active, so either every row is inserted or
                // none is.
                DB.ControlsTables.InsertAllOnSubmit(RecordList);
                DB.SubmitChanges();
                #endregion
            }
        }
        #endregion
        #region AddControls
        /// <summary>
        /// Builds the hard-coded list below and writes it to ControlsTable. It has 84 entries in
        /// code order 1 to 84: 15 of kind Button, 16 of kind TsMenu and 53 of kind SmallButton.
        /// </summary>
        public static void AddControls(string ConnectionString)
        {
            #region Controls
            // Entries are collected in memory, and the database is touched only at the end, after
            // the whole list is built.
            List<ControlsTableBLL> Controls = new List<ControlsTableBLL>();
            //------------------------------------
            ControlsTableBLL Entry = new ControlsTableBLL();
            // Each block reuses the Entry variable but assigns a new instance before setting
            // fields, so every list item is a separate object. A block that skipped the new would
            // change the previous item and add the same object twice.
            Entry.Name = "btnInsert";
            Entry.Caption = "جدید";
            // Code is read from the static field when this method runs, so the stored number
            // follows whatever value that field holds at that moment.
            Entry.Code = btnInsert;
            Entry.ControlKind = "Button";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnEdit";
            Entry.Caption = "ویرایش";
            Entry.Code = btnEdit;
            Entry.ControlKind = "Button";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnDelete";
            Entry.Caption = "حذف";
            Entry.Code = btnDelete;
            Entry.ControlKind = "Button";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnRefresh";
            Entry.Caption = "فراخوانی";
            Entry.Code = btnRefresh;
            Entry.ControlKind = "Button";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnClose";
            Entry.Caption = "خروج";
            Entry.Code = btnClose;
            Entry.ControlKind = "Button";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnOk";
            Entry.Caption = "ذخیره";
            Entry.Code = btnOk;
            Entry.ControlKind = "Button";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnCancel";
            Entry.Caption = "انصراف";
            Entry.Code = btnCancel;
            Entry.ControlKind = "Button";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnInsertRow";
            Entry.Caption = "ردیف جدید";
            Entry.Code = btnInsertRow;
            Entry.ControlKind = "Button";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnDeleteRow";
            Entry.Caption = "حذف ردیف";
            Entry.Code = btnDeleteRow;
            Entry.ControlKind = "Button";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnPrintFactor";
            Entry.Caption = "چاپ فاکتور";
            Entry.Code = btnPrintFactor;
            Entry.ControlKind = "Button";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnPrintFish";
            Entry.Caption = "چاپ فیش";
            Entry.Code = btnPrintFish;
            Entry.ControlKind = "Button";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnPrint";
            Entry.Caption = "چاپ";
            Entry.Code = btnPrint;
            Entry.ControlKind = "Button";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnPayment";
            Entry.Caption = "دریافت پرداخت";
            Entry.Code = btnPayment;
            Entry.ControlKind = "Button";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnSaveTemp";
            Entry.Caption = "ذخیره موقت";
            Entry.Code = btnSaveTemp;
            Entry.ControlKind = "Button";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            // From here through btnSendToPos the kind is SmallButton, and the codes keep counting
            // up from 15 to 35.
            Entry.Name = "btnAddPersons";
            Entry.Caption = "افزودن طرف حساب";
            Entry.Code = btnAddPersons;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnRefreshPersons";
            Entry.Caption = "فراخوانی مجدد طرف حساب";
            Entry.Code = btnRefreshPersons;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnAddAnbar";
            Entry.Caption = "افزودن انبار";
            Entry.Code = btnAddAnbar;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnRefreshAnbar";
            Entry.Caption = "فراخوانی مجدد انبارها";
            Entry.Code = btnRefreshAnbar;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnAddCommodity";
            Entry.Caption = "افزودن کالا";
            Entry.Code = btnAddCommodity;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnRefreshCommodity";
            Entry.Caption = "فراخوانی مجدد کالاها";
            Entry.Code = btnRefreshCommodity;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnAddProjectCenter";
            Entry.Caption = "افزودن مرکز پروژه";
            Entry.Code = btnAddProjectCenter;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnRefreshProjectCenter";
            Entry.Caption = "فراخوانی مجدد مراکز پروژه";
            Entry.Code = btnRefreshProjectCenter;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnAdd";
            Entry.Caption = "افزودن آیتم جدید";
            Entry.Code = btnAdd;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnCopyFactor";
            Entry.Caption = "کپی فاکتور";
            Entry.Code = btnCopyFactor;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnPasteFactor";
            Entry.Caption = "الصاق فاکتور";
            Entry.Code = btnPasteFactor;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnCommodityGardesh";
            Entry.Caption = "گزارش گردش کالا";
            Entry.Code = btnCommodityGardesh;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnParsang";
            Entry.Caption = "پارسنگ ترازو";
            Entry.Code = btnParsang;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnZero";
            Entry.Caption = "صفر کردن وزن";
            Entry.Code = btnZero;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnClearParsang";
            Entry.Caption = "حذف تمامی پارسنگ ها";
            Entry.Code = btnClearParsang;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnPersonsInfo";
            Entry.Caption = "مشخصات طرف حساب";
            Entry.Code = btnPersonsInfo;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            // btnDeleteRowS shares its caption with btnDeleteRow but has its own code, 31 against
            // 9, and a different kind. Lookups must therefore go by Code or Name, not by Caption.
            Entry.Name = "btnDeleteRowS";
            Entry.Caption = "حذف ردیف";
            Entry.Code = btnDeleteRowS;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnEditFactor";
            Entry.Caption = "ویرایش فاکتور";
            Entry.Code = btnEditFactor;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnMovaghatNext";
            Entry.Caption = "فاکتور موقت بعدی";
            Entry.Code = btnMovaghatNext;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnMovaghatPrev";
            Entry.Caption = "فاکتور موقت قبلی";
            Entry.Code = btnMovaghatPrev;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnSendToPos";
            Entry.Caption = "ارسال مبلغ به کارتخوان";
            Entry.Code = btnSendToPos;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            // The TsMenu entries occupy codes 36 to 51 as one unbroken run, matching the
            // ts-prefixed fields.
            Entry.Name = "tsGroupAdd";
            Entry.Caption = "افزودن گروه به منوی سریع";
            Entry.Code = tsGroupAdd;
            Entry.ControlKind = "TsMenu";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "tsGroupDelete";
            Entry.Caption = "حذف گروه از منوی سریع";
            Entry.Code = tsGroupDelete;
            Entry.ControlKind = "TsMenu";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "tsCashAdd";
            Entry.Caption = "افزودن صندوق به منوی سریع";
            Entry.Code = tsCashAdd;
            Entry.ControlKind = "TsMenu";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "tsCashPrintAdd";
            Entry.Caption = "افزودن صندوق و چاپ به منوی سریع";
            Entry.Code = tsCashPrintAdd;
            Entry.ControlKind = "TsMenu";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "tsPosAdd";
            Entry.Caption = "افزودن کارتخوان به منوی سریع";
            Entry.Code = tsPosAdd;
            Entry.ControlKind = "TsMenu";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "tsPosPrintAdd";
            Entry.Caption = "افزودن کارتخوان و چاپ به منوی سریع";
            Entry.Code = tsPosPrintAdd;
            Entry.ControlKind = "TsMenu";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "tsTotalPayedAdd";
            Entry.Caption = "افزودن تسویه ترکیبی به منوی سریع";
            Entry.Code = tsTotalPayedAdd;
            Entry.ControlKind = "TsMenu";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "tsTotalPayedPrintAdd";
            Entry.Caption = "افزودن تسویه ترکیبی و چاپ به منوی سریع";
            Entry.Code = tsTotalPayedPrintAdd;
            Entry.ControlKind = "TsMenu";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "tsBankAdd";
            Entry.Caption = "افزودن حساب بانکی به منوی سریع";
            Entry.Code = tsBankAdd;
            Entry.ControlKind = "TsMenu";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "tsBankPrintAdd";
            Entry.Caption = "افزودن حساب بانکی و چاپ به منوی سریع";
            Entry.Code = tsBankPrintAdd;
            Entry.ControlKind = "TsMenu";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "tsCommodityAdd";
            Entry.Caption = "افزودن کالا به منوی سریع";
            Entry.Code = tsCommodityAdd;
            Entry.ControlKind = "TsMenu";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "tsPersonsAdd";
            Entry.Caption = "افزودن طرف حساب به منوی سریع";
            Entry.Code = tsPersonsAdd;
            Entry.ControlKind = "TsMenu";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "tsAnbarAdd";
            Entry.Caption = "افزودن طرف انبار به منوی سریع";
            Entry.Code = tsAnbarAdd;
            Entry.ControlKind = "TsMenu";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "tsDiscountAdd";
            Entry.Caption = "افزودن تخفیف درصدی به منوی سریع";
            Entry.Code = tsDiscountAdd;
            Entry.ControlKind = "TsMenu";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "tsCashSaleButtonSetting";
            Entry.Caption = "تنظیمات گرافیکی فرم فروش صندوق و ترازو";
            Entry.Code = tsCashSaleButtonSetting;
            Entry.ControlKind = "TsMenu";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "tsItemDelete";
            Entry.Caption = "حذف آیتم از منوی سریع";
            Entry.Code = tsItemDelete;
            Entry.ControlKind = "TsMenu";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            // After the TsMenu run the list returns to SmallButton at code 52 and continues in
            // field order up to 84.
            Entry.Name = "btnGardeshHesab";
            Entry.Caption = "گردش حساب";
            Entry.Code = btnGardeshHesab;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnGroupInsert";
            Entry.Caption = "تعریف گروه کالاها";
            Entry.Code = btnGroupInsert;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnGroupEdit";
            Entry.Caption = "ویرایش گروه کالاها";
            Entry.Code = btnGroupEdit;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnGroupDelete";
            Entry.Caption = "حذف گروه کالاها";
            Entry.Code = btnGroupDelete;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnSubGroupInsert";
            Entry.Caption = "تعریف زیرگروه کالاها";
            Entry.Code = btnSubGroupInsert;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnSubGroupEdit";
            Entry.Caption = "ویرایش زیرگروه کالاها";
            Entry.Code = btnSubGroupEdit;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnSubGroupDelete";
            Entry.Caption = "حذف زیرگروه کالاها";
            Entry.Code = btnSubGroupDelete;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnBarcodeAdd";
            Entry.Caption = "افزودن بارکد";
            Entry.Code = btnBarcodeAdd;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnBarcodeDelete";
            Entry.Caption = "حذف بارکد";
            Entry.Code = btnBarcodeDelete;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnBarcodePrint";
            Entry.Caption = "چاپ بارکد";
            Entry.Code = btnBarcodePrint;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnBarcodePrinterSetting";
            Entry.Caption = "تنظیمات پرینتر بارکد";
            Entry.Code = btnBarcodePrinterSetting;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnUnitAdd";
            Entry.Caption = "افزودن واحد شماره کالا";
            Entry.Code = btnUnitAdd;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnUnitRefresh";
            Entry.Caption = "فراخوانی مجدد واحد شماره کالا";
            Entry.Code = btnUnitRefresh;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnDiscountPatternAdd";
            Entry.Caption = "تعریف الگوی تخفیف";
            Entry.Code = btnDiscountPatternAdd;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnDiscountPatternEdit";
            Entry.Caption = "ویرایش الگوی تخفیف";
            Entry.Code = btnDiscountPatternEdit;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnDiscountPatternDelete";
            Entry.Caption = "حذف الگوی تخفیف";
            Entry.Code = btnDiscountPatternDelete;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnNaghdoBankGardesh";
            Entry.Caption = "گردش حساب نقد و بانک";
            Entry.Code = btnNaghdoBankGardesh;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnDesignReport";
            Entry.Caption = "طراحی";
            Entry.Code = btnDesignReport;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnShowReport";
            Entry.Caption = "مشاهده";
            Entry.Code = btnShowReport;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            // btnPrintReport repeats the caption of btnPrint. Code 71 against 12 and the kinds
            // SmallButton against Button tell them apart.
            Entry.Name = "btnPrintReport";
            Entry.Caption = "چاپ";
            Entry.Code = btnPrintReport;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnPrev";
            Entry.Caption = "سند قبلی";
            Entry.Code = btnPrev;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnNext";
            Entry.Caption = "سند بعدی";
            Entry.Code = btnNext;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            // btnPrevDay and btnNextDay reuse the captions of btnPrev and btnNext. Those two pairs
            // of rows look identical on screen and differ only in Name and Code.
            Entry.Name = "btnPrevDay";
            Entry.Caption = "سند قبلی";
            Entry.Code = btnPrevDay;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnNextDay";
            Entry.Caption = "سند بعدی";
            Entry.Code = btnNextDay;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnHiddenButtons";
            Entry.Caption = "بستن/گشودن منو";
            Entry.Code = btnHiddenButtons;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnPersonsGroupInsert";
            Entry.Caption = "افزودن گروه اشخاص";
            Entry.Code = btnPersonsGroupInsert;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnPersonsGroupEdit";
            Entry.Caption = "ویرایش گروه اشخاص";
            Entry.Code = btnPersonsGroupEdit;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnPersonsGroupDelete";
            Entry.Caption = "حذف گروه اشخاص";
            Entry.Code = btnPersonsGroupDelete;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnCommodityTree";
            Entry.Caption = "نمایش درختی کالاها";
            Entry.Code = btnCommodityTree;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            // btnRestore is the only entry after code 14 whose kind is Button.
            Entry.Name = "btnRestore";
            Entry.Caption = "بازیابی";
            Entry.Code = btnRestore;
            Entry.ControlKind = "Button";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnSharh";
            Entry.Caption = "شرح فاکتور";
            Entry.Code = btnSharh;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            Entry.Name = "btnRowSharh";
            Entry.Caption = "شرح ردیف";
            Entry.Code = btnRowSharh;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            //------------------------------------
            Entry = new ControlsTableBLL();
            // This is the last entry. A new control needs a new static field, with 85 as the next
            // unused code, and a matching block here, or it is never written to the table.
            Entry.Name = "btnPeik";
            Entry.Caption = "اختصاص پیک";
            Entry.Code = btnPeik;
            Entry.ControlKind = "SmallButton";
            Controls.Add(Entry);
            #endregion
            #region حذف و ذخیره کنترل های فرم
            // Delete runs first and clears every row, then InsertList adds the list. These are
            // separate database operations, so if InsertList throws, the table stays empty until
            // this method runs again successfully.
            ControlsTableBLL.Delete(ConnectionString);
            // Every row is inserted fresh, so IDs from earlier runs are not kept. Rows from
            // different runs correspond only by Name and Code.
            ControlsTableBLL.InsertList(ConnectionString, Controls);
            #endregion
        }
        #endregion
        #region کد کنترل های فرم
        /// <summary>
        /// Codes run from 1 to 84 with no gaps or repeats, and each field name equals the Name
        /// string AddControls stores with it. They are public static rather than const or readonly,
        /// so any code can reassign them, and AddControls writes whatever values they hold at that
        /// time.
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
        /// The ts-prefixed codes, 36 to 51, are the entries that AddControls stores with kind
        /// TsMenu.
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
        public static int btnGardeshHesab = 52;

        /// <summary>
        /// Numbering continues from 52 across the blank line. A field added in the middle would
        /// need the later codes shifted, or a number above 84, to keep the codes unique.
        /// </summary>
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
        public static int btnCommodityTree = 80;
        /// <summary>
        /// 81 is stored with kind Button, although it sits inside the SmallButton codes on either
        /// side.
        /// </summary>
        public static int btnRestore = 81;
        public static int btnSharh = 82;
        public static int btnRowSharh = 83;
        /// <summary>
        /// 84 is the highest code in use.
        /// </summary>
        public static int btnPeik = 84;


        #endregion
    }
}
