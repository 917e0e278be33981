/*
 * Stores and rebuilds FormDesign rows, each pairing a FormCode with a ControlCode, in a SQL Server
 * database whose connection string is passed to every public method. Reads call the SP_FormDesign
 * stored procedure, join the first column of its result rows into one JSON text, and parse it with
 * Json.NET into FormDesignBLL objects. Single-row and list writes go through the LINQ to SQL
 * SettingsDataDataContext, and a full wipe uses a plain DELETE statement. FormControlsAdd reads
 * every form from FormsTableBLL.GetList, picks a fixed set of ControlsTableBLL codes for each form
 * by its Name, then calls Delete followed by InsertList so the table ends up holding exactly the
 * pairs it built. Every method is static and only the five properties are instance members, so
 * calls share no state except the database.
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
    /// Serves as the shape of the JSON returned by SP_FormDesign and as the input to Insert and
    /// InsertList. The write methods copy only ID, FormCode and ControlCode into the FormDesign
    /// entity. FormsTable and ControlsTable are filled only by deserialization, and no write path
    /// reads them.
    /// </summary>
    public class FormDesignBLL
    {
        /// <summary>
        /// Insert treats zero as "not stored yet" and adds a new row. Any other value is taken as
        /// the key of an existing row to update. InsertList never copies this value into the
        /// entities it creates, so a non-zero ID there does not turn an insert into an update.
        /// </summary>
        public int ID { get; set; }
        public int FormCode { get; set; }
        /// <summary>
        /// When built by FormControlsAdd, this holds one of the static ControlsTableBLL members,
        /// such as btnOk or tsItemDelete. Insert and InsertList copy it unchanged into the
        /// FormDesign entity.
        /// </summary>
        public int ControlCode { get; set; }
        /// <summary>
        /// Set only when the JSON from SP_FormDesign carries an array under a matching property
        /// name; otherwise it keeps its default of null. The object initializer and the assignments
        /// in this class never touch it.
        /// </summary>
        public List<FormsTableBLL> FormsTable { get; set; }
        /// <summary>
        /// Like FormsTable, this is filled only from matching JSON during GetList and is otherwise
        /// null. Insert, InsertList and FormControlsAdd never read or set it.
        /// </summary>
        public List<ControlsTableBLL> ControlsTable { get; set; }
        public static List<FormDesignBLL> GetList(string ConnectionString)
        {
            List<FormDesignBLL> tmpObj = new List<FormDesignBLL>();
            // The connection is created closed here and opened inside the try, so the finally
            // block covers the Open call as well.
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(ConnectionString);
            SqlCommand cmdCommand = new SqlCommand();
            try
            {
                // If Open throws, the finally block still runs and finds the state Closed, so it
                // skips Close and the exception propagates to the caller.
                conn.Open();
                cmdCommand.Connection = conn;
                // StoredProcedure makes ADO.NET treat CommandText as a procedure name to execute,
                // not as a SQL statement.
                cmdCommand.CommandType = CommandType.StoredProcedure;
                cmdCommand.CommandText = "SP_FormDesign";

                // @GetType selects the branch of SP_FormDesign to run: 1 here, and 2 in the
                // overload that also sends @FormCode. AddWithValue infers the SQL parameter type
                // from the boxed int.
                cmdCommand.Parameters.AddWithValue("@GetType", 1);
                // Gathers the JSON text piece by piece, so several result rows can be appended
                // without building a new string for each row.
                StringBuilder str = new StringBuilder();
                SqlDataReader oReader = cmdCommand.ExecuteReader();
                // With no rows, the text becomes an empty JSON array, so DeserializeObject parses
                // it into a list with zero items. The caller can iterate the result without a null
                // check.
                if (oReader.HasRows == false)
                {
                    str.Append("[]");
                }
                else
                {
                    // Reads only column 0 of each row and appends the values in row order with no
                    // separator. This rejoins a JSON text that the server sends in several
                    // row-sized pieces; parsing each piece alone would fail. A DBNull value yields
                    // no characters through ToString.
                    while (oReader.Read())
                    {
                        str.Append(oReader.GetValue(0).ToString());
                    }
                }
                // Json.NET maps JSON properties onto ID, FormCode, ControlCode, FormsTable and
                // ControlsTable, matching names regardless of case by default. Properties missing
                // from the JSON keep 0 or null. Malformed text throws a JsonException here, and
                // the finally block still closes the connection.
                tmpObj = JsonConvert.DeserializeObject<List<FormDesignBLL>>(str.ToString());
                // The return value is read before the finally block runs, so the connection is
                // closed after the list is built but before the caller receives it.
                return tmpObj;
            }
            finally
            {
                // Runs on both a normal return and an exception. The state check skips Close when
                // the connection never opened, for example when Open itself failed.
                if (conn.State != ConnectionState.Closed) conn.Close();
            }
        }

        public static List<FormDesignBLL> GetList(string ConnectionString, int FormCode)
        {
            List<FormDesignBLL> tmpObj = new List<FormDesignBLL>();
            // Each call opens its own connection and closes it in its finally block, so calls do
            // not share a connection.
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(ConnectionString);
            SqlCommand cmdCommand = new SqlCommand();
            try
            {
                // Opened inside the try for the same reason as in the first overload: a failed
                // Open still reaches the finally block, which then finds the connection closed.
                conn.Open();
                cmdCommand.Connection = conn;
                cmdCommand.CommandType = CommandType.StoredProcedure;
                cmdCommand.CommandText = "SP_FormDesign";

                // Parameters are matched to the procedure by name, so adding @GetType before
                // @FormCode has no effect on which argument gets which value.
                cmdCommand.Parameters.AddWithValue("@GetType", 2);
                cmdCommand.Parameters.AddWithValue("@FormCode", FormCode);
                StringBuilder str = new StringBuilder();
                // The procedure's first result set is read; any further result sets it may return
                // are not consulted.
                SqlDataReader oReader = cmdCommand.ExecuteReader();
                // An empty result becomes an empty JSON array, so this overload also returns a
                // list with zero items rather than null.
                if (oReader.HasRows == false)
                {
                    str.Append("[]");
                }
                else
                {
                    // As in the first overload, the column-0 values are concatenated before
                    // parsing, so a JSON array cut across several rows is rebuilt whole.
                    while (oReader.Read())
                    {
                        str.Append(oReader.GetValue(0).ToString());
                    }
                }
                // A JSON value that is not an array of objects shaped like FormDesignBLL makes
                // Json.NET throw, and the connection is still closed below.
                tmpObj = JsonConvert.DeserializeObject<List<FormDesignBLL>>(str.ToString());
                return tmpObj;
            }
            finally
            {
                // Closes the connection on every exit path; a connection that never opened is left
                // alone.
                if (conn.State != ConnectionState.Closed) conn.Close();
            }
        }

        /// <summary>
        /// Removes every FormDesign row with a DELETE that has no WHERE clause, using a new
        /// connection opened here and closed after the statement. FormControlsAdd calls it just
        /// before InsertList, so the table is rebuilt from an empty state. The count of deleted
        /// rows returned by ExecuteNonQuery is discarded.
        /// </summary>
        public static void Delete(string ConnectionString)
        {
            // No filter and no parameters, so every row is removed regardless of its FormCode or
            // ControlCode.
            string strQuery = "DELETE FROM FormDesign";

            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(ConnectionString);
            SqlCommand cmdCommand = new SqlCommand();
            cmdCommand.Connection = conn;
            // A newly constructed SqlConnection is in the Closed state, so this check always leads
            // to Open on this path.
            if (conn.State != ConnectionState.Open) conn.Open();
            // Text makes the command run strQuery as a SQL statement, unlike the two reads, which
            // call a stored procedure by name.
            cmdCommand.CommandType = CommandType.Text;
            cmdCommand.CommandText = strQuery;
            // ExecuteNonQuery returns the number of affected rows; the value is not used, so an
            // already empty table and a full one look the same to the caller.
            cmdCommand.ExecuteNonQuery();
            if (conn.State != ConnectionState.Closed) conn.Close();
        }

        /// <summary>
        /// Adds or updates one FormDesign row and returns its ID. An Entry.ID of 0 creates a new
        /// entity from FormCode and ControlCode. Any other ID loads the row with that key,
        /// overwrites its two codes and saves. A null Entry throws NullReferenceException at the
        /// first check, before any context is created.
        /// </summary>
        public static int Insert(string ConnectionString, FormDesignBLL Entry)
        {
            if (Entry.ID == 0)
            {
                // The context is created first and its connection string replaced before any query
                // or SubmitChanges. ADO.NET does not allow a connection's ConnectionString to
                // change once it is open, so the assignment has to come before the first database
                // call.
                SettingsDataDataContext db = new SettingsDataDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Only FormCode and ControlCode are copied; ID is left unset on the new entity.
                FormDesign insertEntry = new FormDesign
                {
                    FormCode = Entry.FormCode,
                    ControlCode = Entry.ControlCode,
                };
                // InsertOnSubmit only queues the entity in the context; nothing is sent until
                // SubmitChanges runs.
                db.FormDesigns.InsertOnSubmit(insertEntry);
                // Sends the queued INSERT. If it throws, the method exits with that exception and
                // returns no ID.
                db.SubmitChanges();
                // The value returned is insertEntry.ID as it stands after SubmitChanges has
                // completed.
                return (insertEntry.ID);
            }
            else
            {
                // A separate context is used for the update branch, and its connection string is
                // replaced before the query below opens the connection.
                SettingsDataDataContext db = new SettingsDataDataContext();

                db.Connection.ConnectionString = ConnectionString;
                // Single throws InvalidOperationException when no row, or more than one row, has
                // this ID. An unknown non-zero ID therefore ends the call with an exception and
                // nothing is written.
                var result = (from p in db.FormDesigns where p.ID == Entry.ID select p).Single();
                // The row was found by this same ID, so this assigns the value it already holds.
                result.ID = Entry.ID;
                result.FormCode = Entry.FormCode;
                result.ControlCode = Entry.ControlCode;
                // LINQ to SQL tracks the loaded entity and sends an UPDATE only for fields whose
                // values changed. If both codes already match the stored row, there is nothing to
                // send.
                db.SubmitChanges();
                // Returns Entry.ID, the same key used to look the row up.
                return (result.ID);
            }
        }
        /// <summary>
        /// Adds one new FormDesign row per list item, copying only FormCode and ControlCode.
        /// Entry.ID is ignored, so items that already have an ID are inserted again rather than
        /// updated. A null list does nothing and opens no context. An empty list reaches
        /// SubmitChanges with nothing queued.
        /// </summary>
        public static void InsertList(string ConnectionString, List<FormDesignBLL> EntryList)
        {
            if (EntryList != null)
            {
                // The connection string is replaced before any database work, for the same reason
                // as in Insert.
                SettingsDataDataContext db = new SettingsDataDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // All entities are built first so they can be queued together with one
                // InsertAllOnSubmit call.
                List<FormDesign> list = new List<FormDesign>();
                // A null item in EntryList throws NullReferenceException while this list is being
                // built, before anything has been queued or sent.
                foreach (var Entry in EntryList)
                {
                    // Each item gets its own new FormDesign entity, so every source item becomes a
                    // separate row even when two items carry the same FormCode and ControlCode.
                    FormDesign item = new FormDesign
                    {
                        FormCode = Entry.FormCode,
                        ControlCode = Entry.ControlCode,
                    };
                    list.Add(item);
                }
                // Queues all built entities at once; nothing is written until SubmitChanges.
                db.FormDesigns.InsertAllOnSubmit(list);
                // LINQ to SQL wraps a SubmitChanges call in a transaction when no other
                // transaction is active. A failure on any row therefore leaves none of this batch
                // stored.
                db.SubmitChanges();
            }
        }
        /// <summary>
        /// Rebuilds the whole FormDesign table from FormsTableBLL.GetList. Each form whose Name
        /// matches a case below contributes one FormDesignBLL per ControlsTableBLL code listed
        /// there, with FormCode set to that form's Code. Unmatched names and empty cases contribute
        /// nothing. Example: FrmSetting with Code 3 and FrmKiosk with Code 9 give just two rows,
        /// (3, btnOk) and (3, btnCancel).
        /// </summary>
        public static void FormControlsAdd(string ConnectionString)
        {
            // Collects every pair produced in the loop. It is handed to InsertList only after
            // Delete has run, so the table never holds a partly built set from this method.
            List<FormDesignBLL> FormDesigns = new List<FormDesignBLL>();
            List<FormsTableBLL> FormsTableList = new List<FormsTableBLL>();
            // Uses the same connection string as the later Delete and InsertList calls, so each
            // FormCode written matches a Code stored in that same database.
            FormsTableList = FormsTableBLL.GetList(ConnectionString);
            // This initial object is replaced before its first use. Every Add below is preceded by
            // a new FormDesignBLL, because List.Add stores the reference. Reusing one object would
            // make all entries the same instance, holding only the last ControlCode set.
            FormDesignBLL FormDesign = new FormDesignBLL();
            // A form that appears more than once in FormsTableList runs its case once per
            // appearance, adding its controls again each time.
            foreach (var FormsTable in FormsTableList)
            {
                // String switch labels compare with the Name exactly and are case-sensitive, so
                // rptBankGardesh and RptCommodityGardesh must match the stored Name letter for
                // letter. A null Name matches no label. With no default branch, unmatched names
                // add nothing.
                switch (FormsTable.Name)
                {

                    // Gives this form two rows, btnOk then btnCancel, both carrying its Code. Many
                    // dialogs below use the same pair, including FrmSetting, FrmComGroup and the
                    // settings forms near the end of the switch.
                    case "FrmAdAdd":
                        // Each statement builds one pair: a new FormDesignBLL, FormCode from the
                        // current form, ControlCode from a ControlsTableBLL member, then Add. If
                        // FrmAdAdd had Code 4, these two statements would add (4, btnOk) and (4,
                        // btnCancel), with ID 0 and both lists null.
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // Three rows: the btnOk and btnCancel pair followed by btnRefresh.
                    // FrmEnteghalEdit starts with the same three codes and adds one more.
                    case "FrmConnectionSetting":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        break;

                    // The same two codes as FrmAdAdd. Because FormCode comes from this form's own
                    // Code, the resulting rows differ from FrmAdAdd's only in FormCode.
                    case "FrmSetting":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // A label with no statements, so it adds no rows. After Delete runs, the table
                    // holds nothing for this form, the same outcome as leaving the name out of the
                    // switch.
                    case "FrmShortcut":
                        break;

                    // A single row with btnCancel and no btnOk. FrmSoftwareInfo is the only other
                    // case given btnCancel alone.
                    case "FrmAccountCoding":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // Seven rows in the order btnInsert, btnEdit, btnDelete, btnRefresh, btnClose,
                    // btnOk, btnCancel. The same seven recur unchanged for FrmBank, FrmCash,
                    // FrmPos, FrmTankhah, FrmUserTable and FrmScales. They are also the first
                    // seven of FrmCommodityV1 and FrmPersons.
                    case "FrmAnbar":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // Three rows: btnOk, btnDelete, btnClose, with no btnInsert or btnCancel. The
                    // same three in this order go to FrmColorList, FrmCommodityUnit,
                    // FrmProjectCenters, FrmSalMali, FrmSizeList, FrmTolidCompany,
                    // FrmCasBateleList and FrmHallTables.
                    case "FrmAnbarLocations":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // The same seven codes as FrmAnbar, in the same order. With a Code of, say,
                    // 20, this adds (20, btnInsert) through (20, btnCancel), seven entries in all.
                    case "FrmBank":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // Again FrmAnbar's seven-code set. The cases share no code, so editing one
                    // block leaves every other form's rows unchanged.
                    case "FrmCash":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // The btnOk, btnDelete, btnClose trio, as for FrmAnbarLocations.
                    case "FrmColorList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Two rows, btnOk and btnCancel, matching FrmComSubGroup further down.
                    case "FrmComGroup":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // No rows for this name. The larger commodity control set is attached to
                    // FrmCommodityV1, which is matched by its own label.
                    case "FrmCommodity":
                        break;

                    // The btnOk, btnDelete, btnClose trio.
                    case "FrmCommodityUnit":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Twenty rows: FrmAnbar's seven codes, then thirteen more covering the group,
                    // subgroup, unit and barcode members and btnCommodityTree. The same
                    // ControlCode can pair with several FormCodes; btnCommodityTree also goes to
                    // the three V1 search forms.
                    case "FrmCommodityV1":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        // btnGroupInsert, btnGroupEdit and btnGroupDelete are separate
                        // ControlsTableBLL members from the btnPersonsGroup ones attached to
                        // FrmPersons.
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnGroupInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnGroupEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnGroupDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnSubGroupInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnSubGroupEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnSubGroupDelete; FormDesigns.Add(FormDesign);
                        // btnUnitAdd and btnUnitRefresh appear only in this case, as do the four
                        // barcode members that follow.
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnUnitAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnUnitRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnBarcodeAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnBarcodeDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnBarcodePrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnBarcodePrinterSetting; FormDesigns.Add(FormDesign);
                        // The last of the twenty entries for this form.
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCommodityTree; FormDesigns.Add(FormDesign);
                        break;

                    // btnOk and btnCancel, the same pair as FrmComGroup.
                    case "FrmComSubGroup":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // Two rows, btnOk and btnCancel. The btnDiscountPattern members are not paired
                    // with this form; they go to FrmPersons.
                    case "FrmDiscountPattern":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // Thirteen rows: FrmAnbar's seven codes followed by three btnDiscountPattern
                    // members and three btnPersonsGroup members.
                    case "FrmPersons":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        // From here the codes belong to this form alone; no other case lists the
                        // btnDiscountPattern or btnPersonsGroup members.
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDiscountPatternAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDiscountPatternEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDiscountPatternDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPersonsGroupInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPersonsGroupEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPersonsGroupDelete; FormDesigns.Add(FormDesign);
                        break;

                    // FrmAnbar's seven-code set, in the same order.
                    case "FrmPos":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // The btnOk, btnDelete, btnClose trio.
                    case "FrmProjectCenters":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // The same trio as FrmProjectCenters.
                    case "FrmSalMali":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // btnOk, btnDelete, btnClose again. Like FrmColorList, this form gets no
                    // btnInsert or btnEdit.
                    case "FrmSizeList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // FrmAnbar's seven-code set, in its order.
                    case "FrmTankhah":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // The btnOk, btnDelete, btnClose trio.
                    case "FrmTolidCompany":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // The seven-code set once more, giving seven entries with this form's Code.
                    case "FrmUserTable":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // Two rows, btnOk and btnCancel.
                    case "FrmCashClose":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // Five rows: btnInsert, btnEdit, btnDelete, btnRefresh, btnClose, which is
                    // FrmAnbar's set without btnOk and btnCancel. Many later names ending in List,
                    // such as FrmDaryaftList, FrmKharidList, FrmSaleList and the FrmCheckIn…List
                    // forms, use these same five.
                    case "FrmCashCloseList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // No rows. The label is matched exactly as spelled here, so a stored Name with
                    // any other spelling falls through the switch as well.
                    case "FrmCashSaleBottonSetting":
                        break;

                    // Seven rows: btnOk and btnCancel followed by five codes specific to this kind
                    // of form. FrmPardakhtEdit has six of them, lacking btnSendToPos.
                    // FrmHazineEdit has six, lacking btnDeleteRowS.
                    case "FrmDaryaftEdit":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnNaghdoBankGardesh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddPersons; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnGardeshHesab; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnSendToPos; FormDesigns.Add(FormDesign);
                        // btnDeleteRowS is a different member from btnDeleteRow, which
                        // FrmFirstMojudi and FrmProductionFormula use. The trailing S is part of
                        // the name.
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDeleteRowS; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set of FrmCashCloseList.
                    case "FrmDaryaftList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Ten rows: btnInsert, btnInsertRow, btnDelete, btnOk, btnPrint, btnClose,
                    // then btnAddAnbar, btnRefreshAnbar, btnAddProjectCenter and
                    // btnRefreshProjectCenter. FrmAnbarZayeat and FrmEnteghalZaieat use the same
                    // ten in the same order. FrmAnbarGardani uses the first eight.
                    case "FrmEnteghalAnbar":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsertRow; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddAnbar; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefreshAnbar; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddProjectCenter; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefreshProjectCenter; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set.
                    case "FrmEnteghalAnbarList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Four rows: btnOk, btnCancel and btnRefresh, as in FrmConnectionSetting, then
                    // btnGardeshHesab.
                    case "FrmEnteghalEdit":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnGardeshHesab; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set.
                    case "FrmEnteghalList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Eight rows. The last seven match the last seven of FrmEnteghalAnbar, from
                    // btnOk onward. Instead of btnInsert, btnInsertRow and btnDelete, this form
                    // opens with btnDeleteRow.
                    case "FrmFirstMojudi":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDeleteRow; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddAnbar; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefreshAnbar; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddProjectCenter; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefreshProjectCenter; FormDesigns.Add(FormDesign);
                        break;

                    // Six rows: the codes of FrmDaryaftEdit without btnDeleteRowS, with
                    // btnAddPersons placed last. Order here only decides the order of entries in
                    // FormDesigns.
                    case "FrmHazineEdit":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnNaghdoBankGardesh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnGardeshHesab; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnSendToPos; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddPersons; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set.
                    case "FrmHazineList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Fourteen rows. These are FrmSale's fifteen codes without btnEdit, in the
                    // same order.
                    case "FrmKhadamat":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsertRow; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPayment; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddPersons; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefreshPersons; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnGardeshHesab; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddAnbar; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefreshAnbar; FormDesigns.Add(FormDesign);
                        // btnCopyFactor and btnPasteFactor are listed only here and in FrmSale.
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCopyFactor; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPasteFactor; FormDesigns.Add(FormDesign);
                        break;

                    // Fifteen rows. The first thirteen match FrmSale's first thirteen. Where
                    // FrmSale ends with btnCopyFactor and btnPasteFactor, this form ends with
                    // btnAddProjectCenter and btnRefreshProjectCenter.
                    case "FrmKharid":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsertRow; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPayment; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddPersons; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefreshPersons; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnGardeshHesab; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddAnbar; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefreshAnbar; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddProjectCenter; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefreshProjectCenter; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set.
                    case "FrmKharidList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // No rows for this name. FrmKioskSetting has its own label further down and
                    // does get btnOk and btnCancel.
                    case "FrmKiosk":
                        break;

                    // Six rows: btnOk, btnCancel and four codes also given to FrmDaryaftEdit.
                    // btnSendToPos is not among them.
                    case "FrmPardakhtEdit":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnGardeshHesab; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddPersons; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnNaghdoBankGardesh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDeleteRowS; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set.
                    case "FrmPardakhtList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // No rows for this name.
                    case "FrmPriceChecker":
                        break;

                    // Fifteen rows: btnInsert, btnEdit, btnInsertRow, btnDelete, then btnOk,
                    // btnPayment, btnPrint, btnClose, then btnAddPersons through btnPasteFactor.
                    // FrmKhadamat and FrmKharid are built from nearly the same list.
                    case "FrmSale":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsertRow; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPayment; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddPersons; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefreshPersons; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnGardeshHesab; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddAnbar; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefreshAnbar; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCopyFactor; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPasteFactor; FormDesigns.Add(FormDesign);
                        break;

                    // No rows for this name.
                    case "FrmSaleAdditionalInfo":
                        break;

                    // Thirty-three rows: seventeen btn members followed by sixteen ts members.
                    // FrmSaleRestaurant repeats the same codes in the same order. With a Code of,
                    // say, 40, FormDesigns grows by 33 entries, all with FormCode 40.
                    case "FrmSaleCash":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintFish; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintFactor; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnSaveTemp; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPayment; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCommodityGardesh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnParsang; FormDesigns.Add(FormDesign);
                        // btnZero, btnParsang and btnClearParsang are attached only to this form
                        // and FrmSaleRestaurant.
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnZero; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClearParsang; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddPersons; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnGardeshHesab; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPersonsInfo; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDeleteRowS; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEditFactor; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnHiddenButtons; FormDesigns.Add(FormDesign);
                        // The ts members from tsGroupAdd to tsItemDelete are paired with this form
                        // exactly like the btn ones. Rows differ only by ControlCode, with nothing
                        // to mark the two prefixes apart.
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsGroupAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsGroupDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsCommodityAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsPersonsAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsAnbarAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsCashAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsCashPrintAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsPosAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsPosPrintAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsTotalPayedAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsTotalPayedPrintAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsBankAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsBankPrintAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsDiscountAdd; FormDesigns.Add(FormDesign);
                        // tsCashSaleButtonSetting is a ControlCode on this form; it does not add
                        // rows for the FrmCashSaleBottonSetting case.
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsCashSaleButtonSetting; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsItemDelete; FormDesigns.Add(FormDesign);
                        break;

                    // No rows for this name.
                    case "FrmSaleCashDiscount":
                        break;

                    // Two rows, btnOk and btnCancel.
                    case "FrmSaleCashGroup":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set.
                    case "FrmSaleList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Three rows: btnAddCommodity, btnCommodityGardesh, btnCommodityTree. These
                    // are shared with FrmSearchKharidV1 and FrmSearchSaleV1, while the matching
                    // names without V1 add nothing.
                    case "FrmSearchAnbarV1":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddCommodity; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCommodityGardesh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCommodityTree; FormDesigns.Add(FormDesign);
                        break;

                    // No rows for this name; only the V1 label below gets controls.
                    case "FrmSearchKharid":
                        break;

                    // The same three codes as FrmSearchAnbarV1.
                    case "FrmSearchKharidV1":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddCommodity; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCommodityGardesh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCommodityTree; FormDesigns.Add(FormDesign);
                        break;

                    // No rows for this name.
                    case "FrmSearchSale":
                        break;

                    // The same three codes as the other two V1 search forms.
                    case "FrmSearchSaleV1":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddCommodity; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCommodityGardesh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCommodityTree; FormDesigns.Add(FormDesign);
                        break;

                    // One row with btnAdd. This member is distinct from btnInsert, and no other
                    // case lists it.
                    case "FrmSearchSmall":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAdd; FormDesigns.Add(FormDesign);
                        break;

                    // No rows for this name. tsTotalPayedAdd and tsTotalPayedPrintAdd are codes
                    // paired with FrmSaleCash and FrmSaleRestaurant, not with this form.
                    case "FrmTotalPayed":
                        break;

                    // Three rows: btnRefresh, btnPrint, btnClose. The same three go to
                    // rptCashCardesh, rptPersonsGardesh, rptTankhahGardesh, FrmCheckInList and
                    // FrmCheckOutList. rptMandeHesab has btnCancel in place of btnClose.
                    case "rptBankGardesh":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // The btnRefresh, btnPrint, btnClose trio. The label is matched exactly as
                    // spelled.
                    case "rptCashCardesh":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // The btnRefresh, btnPrint, btnClose trio.
                    case "rptPersonsGardesh":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // The btnRefresh, btnPrint, btnClose trio.
                    case "rptTankhahGardesh":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Three rows: btnDesignReport, btnShowReport, btnPrintReport. The same trio
                    // goes to fifteen other cases, from RptMojudi through RptHazineDetail,
                    // including FrmCasScaleSaleList and FrmPrintLabel.
                    case "RptCommodityGardesh":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDesignReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnShowReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintReport; FormDesigns.Add(FormDesign);
                        break;

                    // The btnDesignReport, btnShowReport, btnPrintReport trio.
                    case "RptMojudi":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDesignReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnShowReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintReport; FormDesigns.Add(FormDesign);
                        break;

                    // The report trio.
                    case "RptDailyKharid":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDesignReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnShowReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintReport; FormDesigns.Add(FormDesign);
                        break;

                    // The report trio.
                    case "RptDailySale":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDesignReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnShowReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintReport; FormDesigns.Add(FormDesign);
                        break;

                    // The report trio.
                    case "RptKharidCommodity":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDesignReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnShowReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintReport; FormDesigns.Add(FormDesign);
                        break;

                    // The report trio.
                    case "RptKharidPersons":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDesignReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnShowReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintReport; FormDesigns.Add(FormDesign);
                        break;

                    // The report trio. This label starts with a lowercase r, while RptSalePersons
                    // below starts with R; each must match its stored Name's case exactly.
                    case "rptSaleCashUserSummery":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDesignReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnShowReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintReport; FormDesigns.Add(FormDesign);
                        break;

                    // The report trio, under a lowercase-r label.
                    case "rptSaleCommodity":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDesignReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnShowReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintReport; FormDesigns.Add(FormDesign);
                        break;

                    // The report trio.
                    case "RptSalePersons":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDesignReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnShowReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintReport; FormDesigns.Add(FormDesign);
                        break;

                    // Despite the List suffix, this form gets the btnOk, btnDelete, btnClose trio
                    // rather than the five-code list set.
                    case "FrmCasBateleList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Two rows, btnRefresh and btnClose: the refresh trio of rptBankGardesh
                    // without btnPrint.
                    case "FrmCasComparisonReport":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // The report trio rather than the five-code list set, despite the List suffix.
                    case "FrmCasScaleSaleList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDesignReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnShowReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintReport; FormDesigns.Add(FormDesign);
                        break;

                    // FrmAnbar's seven-code set.
                    case "FrmScales":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // Two rows, btnOk and btnCancel.
                    case "FrmChangePassword":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // Two rows, btnOk and btnCancel.
                    case "FrmPersonsAddSmall":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // The same ten codes as FrmEnteghalAnbar, in the same order.
                    case "FrmAnbarZayeat":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsertRow; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddAnbar; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefreshAnbar; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddProjectCenter; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefreshProjectCenter; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set.
                    case "FrmAnbarZayeatList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // One row, btnClose only. The btnCommodityTree code is paired with other
                    // forms, not with this one.
                    case "FrmCommodityTree":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Nine rows: btnInsert, btnInsertRow, btnDelete, btnOk, btnPrint, btnClose,
                    // one middle code, then btnNext and btnPrev. The FrmCheckIn and FrmCheckOut
                    // edit forms follow this shape. The middle code is btnNaghdoBankGardesh here
                    // and in the three Bank forms and FrmCheckOutVosul, and btnGardeshHesab in
                    // FrmCheckInReturnCash, FrmCheckInSale and FrmCheckOutReturn.
                    case "FrmCheckInVosulCash":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsertRow; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnNaghdoBankGardesh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnNext; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrev; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set.
                    case "FrmCheckInVosulCashList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Nine rows in the FrmCheckInVosulCash shape, with btnGardeshHesab as the
                    // middle code.
                    case "FrmCheckInReturnCash":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsertRow; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnGardeshHesab; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnNext; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrev; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set.
                    case "FrmCheckInReturnCashList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Nine rows in the FrmCheckInVosulCash shape, with btnNaghdoBankGardesh as the
                    // middle code.
                    case "FrmCheckInVosulBank":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsertRow; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnNaghdoBankGardesh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnNext; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrev; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set.
                    case "FrmCheckInVosulBankList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Nine rows, with btnNaghdoBankGardesh as the middle code.
                    case "FrmCheckInSendBank":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsertRow; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnNaghdoBankGardesh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnNext; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrev; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set.
                    case "FrmCheckInSendBankList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Nine rows, with btnNaghdoBankGardesh as the middle code.
                    case "FrmCheckInReturnBank":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsertRow; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnNaghdoBankGardesh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnNext; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrev; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set.
                    case "FrmCheckInReturnBankList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Nine rows, with btnGardeshHesab as the middle code.
                    case "FrmCheckInSale":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsertRow; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnGardeshHesab; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnNext; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrev; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set.
                    case "FrmCheckInSaleList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Ten rows. This is the only check form carrying both btnGardeshHesab and
                    // btnNaghdoBankGardesh, placed between btnClose and btnNext.
                    case "FrmCheckInReturnSale":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsertRow; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnGardeshHesab; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnNaghdoBankGardesh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnNext; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrev; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set.
                    case "FrmCheckInReturnSaleList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Nine rows, with btnNaghdoBankGardesh as the middle code.
                    case "FrmCheckOutVosul":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsertRow; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnNaghdoBankGardesh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnNext; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrev; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set.
                    case "FrmCheckOutVosulList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Nine rows, with btnGardeshHesab as the middle code.
                    case "FrmCheckOutReturn":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsertRow; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnGardeshHesab; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnNext; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrev; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set.
                    case "FrmCheckOutReturnList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Not the five-code list set: three rows, btnRefresh, btnPrint, btnClose, as
                    // for rptBankGardesh.
                    case "FrmCheckInList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // The same btnRefresh, btnPrint, btnClose trio as FrmCheckInList.
                    case "FrmCheckOutList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Two rows, btnOk and btnCancel.
                    case "FrmEftetah":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // One row, btnCancel, the same single code as FrmAccountCoding.
                    case "FrmSoftwareInfo":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // The report trio.
                    case "rptCommoditySood":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDesignReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnShowReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintReport; FormDesigns.Add(FormDesign);
                        break;

                    // The report trio.
                    case "rptCommoditySoodTotal":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDesignReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnShowReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintReport; FormDesigns.Add(FormDesign);
                        break;

                    // Three rows in which btnCancel takes the place of btnClose in the
                    // rptBankGardesh trio.
                    case "rptMandeHesab":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set. The label is matched exactly as spelled.
                    case "FrmEnteghalZaieatList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // The same ten codes as FrmEnteghalAnbar, in the same order.
                    case "FrmEnteghalZaieat":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsertRow; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddAnbar; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefreshAnbar; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddProjectCenter; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefreshProjectCenter; FormDesigns.Add(FormDesign);
                        break;

                    // The report trio.
                    case "FrmPrintLabel":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDesignReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnShowReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintReport; FormDesigns.Add(FormDesign);
                        break;

                    // Eight rows: the first eight codes of FrmEnteghalAnbar, stopping before the
                    // two project-center members.
                    case "FrmAnbarGardani":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsertRow; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddAnbar; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefreshAnbar; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set.
                    case "FrmAnbarGardaniList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // The report trio, under a label distinct from RptCommodityGardesh.
                    case "RptCommodityGardeshPrice":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDesignReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnShowReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintReport; FormDesigns.Add(FormDesign);
                        break;

                    // The btnOk, btnDelete, btnClose trio.
                    case "FrmHallTables":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // The eight settings forms from here through FrmKioskSetting each get the
                    // btnOk and btnCancel pair, two entries per form.
                    case "FrmRestaurantSetting":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // btnOk and btnCancel.
                    case "FrmCashSaleSetting":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // btnOk and btnCancel.
                    case "FrmSaleSetting":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // btnOk and btnCancel.
                    case "FrmKharidSetting":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // btnOk and btnCancel.
                    case "FrmFishPrinterSetting":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // btnOk and btnCancel.
                    case "FrmCashSale2Setting":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // btnOk and btnCancel.
                    case "FrmSystemSetting":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // btnOk and btnCancel, unlike FrmKiosk, which adds nothing.
                    case "FrmKioskSetting":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCancel; FormDesigns.Add(FormDesign);
                        break;

                    // Thirty-three rows, identical in codes and order to FrmSaleCash; only
                    // FormCode differs. The two blocks are separate cases, so they stay in step
                    // only if both are edited alike.
                    case "FrmSaleRestaurant":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintFish; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintFactor; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnSaveTemp; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPayment; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnCommodityGardesh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnParsang; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnZero; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClearParsang; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddPersons; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnGardeshHesab; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPersonsInfo; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDeleteRowS; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEditFactor; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnHiddenButtons; FormDesigns.Add(FormDesign);
                        // The sixteen ts members follow in the same order as in FrmSaleCash.
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsGroupAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsGroupDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsCommodityAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsPersonsAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsAnbarAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsCashAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsCashPrintAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsPosAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsPosPrintAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsTotalPayedAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsTotalPayedPrintAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsBankAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsBankPrintAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsDiscountAdd; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsCashSaleButtonSetting; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.tsItemDelete; FormDesigns.Add(FormDesign);
                        break;

                    // Three rows: btnOk, btnDeleteRow, btnInsertRow, with no btnClose or
                    // btnCancel.
                    case "FrmProductionFormula":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDeleteRow; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsertRow; FormDesigns.Add(FormDesign);
                        break;

                    // The five-code list set.
                    case "FrmProductionList":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnRefresh; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        break;

                    // Eight rows: FrmKharid's first eight codes without btnPayment, followed by
                    // btnAddAnbar.
                    case "FrmProduction":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsert; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnEdit; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnInsertRow; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDelete; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnOk; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrint; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnClose; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnAddAnbar; FormDesigns.Add(FormDesign);
                        break;

                    // The report trio.
                    case "RptHazineTotal":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDesignReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnShowReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintReport; FormDesigns.Add(FormDesign);
                        break;

                    // The report trio, the last case in the switch.
                    case "RptHazineDetail":
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnDesignReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnShowReport; FormDesigns.Add(FormDesign);
                        FormDesign = new FormDesignBLL(); FormDesign.FormCode = FormsTable.Code; FormDesign.ControlCode = ControlsTableBLL.btnPrintReport; FormDesigns.Add(FormDesign);
                        break;
                }

            }
            // Runs only after the whole list is built, so an exception while reading forms leaves
            // the table as it was. Delete removes every row, including any added through Insert.
            Delete(ConnectionString);
            // Refills the table with exactly the pairs collected above. If FormsTableList is empty
            // or matches no case with controls, FormDesigns is empty and the table ends up with no
            // rows.
            InsertList(ConnectionString, FormDesigns);
        }
    }
}
