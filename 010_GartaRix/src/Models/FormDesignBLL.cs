/*
 * Keeps the FormDesign table, whose rows each pair one form code with one control code, and can
 * rebuild it from a fixed list written in code. Reads call the SP_FormDesign stored procedure,
 * join the first column of every returned row into one JSON text, and let Json.NET turn that text
 * into FormDesignBLL objects. Writes copy FormCode and ControlCode into FormDesign entities of a
 * DBDataContext, or delete rows with plain SQL. FormControlsAdd uses the other parts: it loads
 * forms through FormsTableBLL.GetList, builds the pairs for each known form name, then calls
 * Delete and then InsertList. Each method opens its own connection or data context from the
 * connection string passed in, and the class has no static fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json;
using GartaRix.DB;

namespace GartaRix.Models
{
    /// <summary>
    /// One FormDesign row as the rest of the program sees it, plus static methods that read and
    /// write the table. Instances come from Json.NET when GetList parses stored-procedure output,
    /// or from FormControlsAdd when it builds the fixed pairs. On write, only FormCode and
    /// ControlCode, and ID for updates, are copied into the data context's FormDesign entity.
    /// </summary>
    public class FormDesignBLL
    {
        /// <summary>
        /// Key of the row. Insert treats exactly 0 as a row not yet stored and any other value as
        /// the key of a row to update. InsertList ignores it, and FormControlsAdd leaves it at 0.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Code of the form this row belongs to. FormControlsAdd copies it from FormsTableBLL.Code,
        /// so every row built for one form carries that form's code.
        /// </summary>
        public int FormCode { get; set; }
        /// <summary>
        /// Code of one control on the form. FormControlsAdd takes each value from a static member
        /// of ControlsTableBLL, and the write methods store it unchanged.
        /// </summary>
        public int ControlCode { get; set; }
        /// <summary>
        /// Filled only when the JSON from SP_FormDesign has a matching property. None of the write
        /// methods here read it, so anything put in it is not saved by this class.
        /// </summary>
        public List<FormsTableBLL> FormsTable { get; set; }
        /// <summary>
        /// Like FormsTable, filled only from matching JSON. Insert, InsertList and FormControlsAdd
        /// do not read it.
        /// </summary>
        public List<ControlsTableBLL> ControlsTable { get; set; }

        public static List<FormDesignBLL> GetList(string ConnectionString)
        {
            // This empty list is replaced by the result of DeserializeObject, so it is never what
            // the method returns.
            List<FormDesignBLL> EntryList = new List<FormDesignBLL>();

            // A new connection for each call. The finally block is the only place it gets closed,
            // so callers never hold or share it.
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Cmd = new SqlCommand();

            // try/finally with no catch. Exceptions from Open, ExecuteReader or DeserializeObject
            // go to the caller, and the connection state check in finally still runs.
            try
            {
                // Opened inside the try block, so if Open throws, the finally check sees a closed
                // connection and does nothing.
                Conn.Open();
                Cmd.Connection = Conn;

                // The command names a stored procedure rather than holding SQL text, so
                // CommandText below is only the procedure name.
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandText = "SP_FormDesign";
                // This overload sends 1 and no form code. The FormCode overload sends 2 plus
                // @FormCode to the same procedure, and the two differ in nothing else.
                Cmd.Parameters.AddWithValue("@GetType", 1);

                // Collects the procedure's output so it can be parsed as one JSON document,
                // because a single result row may hold only part of that document.
                System.Text.StringBuilder Json = new System.Text.StringBuilder();

                // The reader is not closed on its own. It stays open until the connection is
                // closed in the finally block.
                SqlDataReader objSqlDataReader = Cmd.ExecuteReader();
                // With no rows there is no JSON text at all. Appending "[]" gives the parser an
                // empty array, and the method then returns an empty list rather than failing on
                // blank input.
                if (!objSqlDataReader.HasRows)
                {
                    Json.Append("[]");
                }
                else
                {
                    // Rows are appended in the order the reader yields them, with nothing added
                    // between them. If the JSON is split across rows, this restores the text.
                    // Example: rows [{"ID":1, and "FormCode":2}] join into
                    // [{"ID":1,"FormCode":2}].
                    while (objSqlDataReader.Read())
                    {
                        // Only column 0 is read, and any other columns are ignored. A DBNull value
                        // becomes an empty string through ToString and adds nothing to the text.
                        Json.Append(objSqlDataReader.GetValue(0).ToString());
                    }
                }
                // Json.NET maps properties by name onto ID, FormCode, ControlCode, FormsTable and
                // ControlsTable. Text that is not a JSON array of objects makes this call throw,
                // and the exception leaves the method after the finally block runs.
                EntryList = JsonConvert.DeserializeObject<List<FormDesignBLL>>(Json.ToString());

                // The list is returned from inside try, and the finally block still runs before
                // control reaches the caller.
                return EntryList;
            }
            finally
            {
                // 0 is ConnectionState.Closed. The connection is closed whenever Open succeeded,
                // and the test is skipped when it never opened.
                if (Conn.State != 0)
                    Conn.Close();
            }
        }

        public static List<FormDesignBLL> GetList(string ConnectionString,int FormCode)
        {
            // Replaced by the parsed result below, like the list in the other overload.
            List<FormDesignBLL> EntryList = new List<FormDesignBLL>();

            // A fresh connection per call. It is closed only in the finally block at the end.
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Cmd = new SqlCommand();

            try
            {
                // Opened inside try, so a failed open leaves nothing for finally to close.
                Conn.Open();
                Cmd.Connection = Conn;

                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandText = "SP_FormDesign";
                // 2 is what this overload sends, where the parameterless form sends 1. The
                // procedure receives the form code only on this path.
                Cmd.Parameters.AddWithValue("@GetType", 2);
                // AddWithValue infers an int parameter from FormCode. The value travels as a
                // parameter and is never pasted into SQL text.
                Cmd.Parameters.AddWithValue("@FormCode", FormCode);

                // Collects every output row so that JSON split over several rows is parsed as one
                // piece.
                System.Text.StringBuilder Json = new System.Text.StringBuilder();

                SqlDataReader objSqlDataReader = Cmd.ExecuteReader();
                // No rows means an empty array. This matters for callers that look up one form: a
                // form with no controls gives an empty list, not an error.
                if (!objSqlDataReader.HasRows)
                {
                    Json.Append("[]");
                }
                else
                {
                    // Rows are joined in read order with nothing between them, the same way as in
                    // the first overload.
                    while (objSqlDataReader.Read())
                    {
                        // Only the first column is used, and DBNull values contribute an empty
                        // string.
                        Json.Append(objSqlDataReader.GetValue(0).ToString());
                    }
                }
                // Parsing happens once, after every row has been read, so a document split across
                // rows is never parsed in pieces.
                EntryList = JsonConvert.DeserializeObject<List<FormDesignBLL>>(Json.ToString());

                return EntryList;
            }
            finally
            {
                // 0 is ConnectionState.Closed, so a connection that opened is closed here on both
                // the success path and the exception path.
                if (Conn.State != 0)
                    Conn.Close();
            }
        }

        /// <summary>
        /// Removes every row of FormDesign with one unfiltered DELETE statement. FormControlsAdd
        /// calls it just before InsertList, so after a rebuild the table holds only the pairs built
        /// in code. The method returns nothing, and an already empty table is not treated as an
        /// error.
        /// </summary>
        public static void Delete(string ConnectionString)
        {
            // The statement has no WHERE clause, so rows of every form are removed, not just those
            // of one form code.
            string qrystr = "DELETE FROM FormDesign";
            // A new connection is created here rather than taken from a caller, so it starts out
            // closed.
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Comm = new SqlCommand();
            Comm.Connection = Conn;

            // The connection was created two lines above and is always closed at this point, so
            // this test always leads to Open.
            if (Conn.State != ConnectionState.Open)
                Conn.Open();

            // Plain SQL text rather than a stored procedure, unlike the reads, which go through
            // SP_FormDesign.
            Comm.CommandType = CommandType.Text;
            Comm.CommandText = qrystr;
            // The row count returned by ExecuteNonQuery is not used, so deleting zero rows and
            // deleting many look the same to the caller.
            Comm.ExecuteNonQuery();

            // 0 is ConnectionState.Closed. After the successful open above, this closes the
            // connection.
            if (Conn.State != 0)
                Conn.Close();
        }

        /// <summary>
        /// Saves one entry and returns its ID. An ID of 0 means a new row: a FormDesign entity is
        /// built from the two codes and inserted. Any other ID means an update: the row with that
        /// ID is loaded and both codes are overwritten. Example: ID 0, FormCode 3, ControlCode 7
        /// inserts one row and returns the ID found on the entity after SubmitChanges. ID 12 with
        /// the same codes updates row 12 and returns 12.
        /// </summary>
        public static int Insert(string ConnectionString, FormDesignBLL Entry)
        {
            // Only exactly 0 counts as new. A negative ID takes the update path and is looked up
            // like any other key.
            if (Entry.ID == 0)
            {
                // A fresh DBDataContext per call. Its connection string is replaced before any
                // query runs, so the call uses the caller's database.
                DBDataContext DB = new DBDataContext();
                DB.Connection.ConnectionString = ConnectionString;

                // Only the two codes are copied. ID is not set here, and FormsTable and
                // ControlsTable have no counterpart on the entity.
                FormDesign newItem = new FormDesign()
                {
                   FormCode=Entry.FormCode,
                   ControlCode=Entry.ControlCode
                };

                // InsertOnSubmit only queues the entity. Nothing reaches the database until
                // SubmitChanges.
                DB.FormDesigns.InsertOnSubmit(newItem);
                // Sends the queued insert. The ID returned below is read after this call, so it
                // reflects whatever the context holds on the entity once the submit finishes.
                DB.SubmitChanges();

                return newItem.ID;
            }
            else
            {
                // The update path uses its own context too, with the caller's connection string
                // set before the lookup below.
                DBDataContext DB = new DBDataContext();
                DB.Connection.ConnectionString = ConnectionString;

                // Single throws InvalidOperationException when no row has this ID, or when more
                // than one does. An update of a missing ID therefore fails with an exception and
                // does not become an insert.
                FormDesign Item = DB.FormDesigns.Single(p1 => p1.ID == Entry.ID);

                // Assigns the value the loaded row already has, because Single matched on it.
                Item.ID = Entry.ID;
                // The form code is overwritten unconditionally, so an entry with FormCode 0 stores
                // 0.
                Item.FormCode = Entry.FormCode;
                // Like FormCode, the control code is copied as given, with no check against
                // ControlsTableBLL values.
                Item.ControlCode = Entry.ControlCode;

                // Writes the changed codes of the tracked entity back to the database.
                DB.SubmitChanges();
                // On this path the returned value equals the ID the caller passed in.
                return Item.ID;
            }
        }

        /// <summary>
        /// Inserts every entry as a new row in one SubmitChanges call. A null list returns without
        /// creating a context. An empty list creates one and submits an empty batch. The entries'
        /// ID values are ignored, so passing rows read by GetList adds new rows rather than
        /// updating the old ones. Duplicate pairs in the list become duplicate rows, because
        /// nothing here compares entries.
        /// </summary>
        public static void InsertList(string ConnectionString, List<FormDesignBLL> EntryList)
        {
            // The null check is the only guard on the list itself. Elements are not checked.
            if (EntryList != null)
            {
                // One context serves the whole batch, so all entities are tracked together and
                // submitted at once.
                DBDataContext DB = new DBDataContext();
                // Set before InsertAllOnSubmit and SubmitChanges, so the batch goes to the
                // caller's database.
                DB.Connection.ConnectionString = ConnectionString;

                // Builds every entity first, then hands them over in one InsertAllOnSubmit.
                List<FormDesign> m_Car = new List<FormDesign>();
                // A null element in EntryList throws NullReferenceException at Entry.FormCode.
                // That happens before SubmitChanges, so nothing from this call has been written
                // yet.
                foreach (FormDesignBLL Entry in EntryList)
                {
                    // As in Insert, only the two codes are copied, and each entity gets no ID from
                    // the entry.
                    FormDesign newItem = new FormDesign()
                    {
                        FormCode=Entry.FormCode,
                        ControlCode=Entry.ControlCode
                    };

                    // Entities are added in the same order as EntryList, which for FormControlsAdd
                    // is form order, then control order within each case.
                    m_Car.Add(newItem);
                }

                // Queues all entities in one call. They still reach the database only at
                // SubmitChanges.
                DB.FormDesigns.InsertAllOnSubmit(m_Car);
                // One SubmitChanges for the whole batch. LINQ to SQL runs it inside a transaction
                // when none is active, so an error in any insert leaves none of this batch stored.
                DB.SubmitChanges();
            }
            else
                return;
        }

        /// <summary>
        /// Rebuilds the FormDesign table from the lists below. For each form returned by
        /// FormsTableBLL.GetList, the switch on the form's Name adds one FormDesignBLL for each
        /// control the form should have, all carrying that form's Code. After the loop, Delete
        /// clears the table and InsertList writes the collected pairs, so rows stored by other
        /// means are gone afterwards. A form whose name has no case, or whose case is empty, has no
        /// rows after the rebuild.
        /// </summary>
        public static void FormControlsAdd(string ConnectionString)
        {
            // Collects the pairs for all forms. Nothing is written to the database until the loop
            // has finished.
            List<FormDesignBLL> EntryList = new List<FormDesignBLL>();
            // This empty list is replaced on the next line by the result of FormsTableBLL.GetList.
            List<FormsTableBLL> m_FormsTable = new List<FormsTableBLL>();
            // If GetList returns an empty list, EntryList stays empty, Delete still runs, and the
            // table ends empty. If it returns null, the foreach below throws before Delete, so the
            // table is left as it was.
            m_FormsTable = FormsTableBLL.GetList(ConnectionString);

            // This first instance is never added. Every case replaces Entry before setting its
            // fields.
            FormDesignBLL Entry = new FormDesignBLL();
            // Forms are handled in the order GetList returns them, and their pairs are appended in
            // that order, which is also the order InsertList receives them.
            foreach (var item in m_FormsTable)
            {
                // A string switch in C# compares exactly and case-sensitively, so a name that
                // differs only in letter case or has extra spaces matches no case. There is no
                // default branch, so an unknown name adds nothing. Two forms with the same name
                // each get a full set of rows under their own Code.
                switch(item.Name)
                {
                    // FrmAdAdd gets two rows, btnOk then btnCancel. Example: if its Code were 5,
                    // EntryList would gain (5, btnOk) and then (5, btnCancel).
                    case "FrmAdAdd":
                        // A new object for every row is needed because EntryList stores
                        // references. Reusing one instance would make every element added from it
                        // show the last ControlCode that was set.
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);
                        break;
                    // FrmAnbar gets seven rows: the five list buttons Insert, Edit, Delete,
                    // Refresh and Close, then Ok and Cancel. FrmTankhah, FrmBank, FrmCash,
                    // FrmUserTable, FrmScales and FrmPos get these same seven in the same order,
                    // so a change to this set may need repeating in each of them. Example: Code 4
                    // yields seven entries from (4, btnInsert) to (4, btnCancel).
                    case "FrmAnbar":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);
                        break;
                    // FrmKiosk is listed but its case adds nothing. After a rebuild the table has
                    // no rows for it, which is the same result as leaving the name out of the
                    // switch.
                    case "FrmKiosk":

                        break;
                    // FrmConnectionSetting gets three rows: Ok, Cancel and then Refresh. No other
                    // case uses exactly this set, so it must be edited on its own.
                    case "FrmConnectionSetting":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);
                        break;
                    // FrmEnteghalAnbarList gets the five list buttons Insert, Edit, Delete,
                    // Refresh and Close, in that order. Many of the List forms below use this same
                    // five-row set. Example: Code 20 produces five entries whose FormCode is 20.
                    case "FrmEnteghalAnbarList":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmCheckOutVosulList: the same five list buttons as FrmEnteghalAnbarList,
                    // added in the same order.
                    case "FrmCheckOutVosulList":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmCheckInReturnCash gets nine rows: Insert, InsertRow, Delete, Ok, Print,
                    // Close, then GardeshHesab, Next and Prev. FrmCheckOutReturn and
                    // FrmCheckInSale use the identical nine. FrmCheckInReturnBank,
                    // FrmCheckOutVosul, FrmCheckInSendBank, FrmCheckInVosulCash and
                    // FrmCheckInVosulBank use the same nine with NaghdoBankGardesh in place of
                    // GardeshHesab.
                    case "FrmCheckInReturnCash":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsertRow;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnGardeshHesab;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnNext;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrev;
                        EntryList.Add(Entry);
                        break;
                    // FrmCheckInReturnBank gets nine rows. They match FrmCheckInReturnCash except
                    // that the seventh is btnNaghdoBankGardesh instead of btnGardeshHesab.
                    case "FrmCheckInReturnBank":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsertRow;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnNaghdoBankGardesh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnNext;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrev;
                        EntryList.Add(Entry);
                        break;
                    // FrmCheckInReturnSale is the largest of the check cases, with ten rows. Both
                    // GardeshHesab and NaghdoBankGardesh appear, in that order, between Close and
                    // Next, so it is the one check form carrying both controls.
                    case "FrmCheckInReturnSale":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsertRow;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnGardeshHesab;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnNaghdoBankGardesh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnNext;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrev;
                        EntryList.Add(Entry);
                        break;
                    // FrmSetting gets only Ok and Cancel. The same two rows serve FrmAdAdd,
                    // FrmEftetah, FrmComGroup, FrmSaleCashGroup, FrmChangePassword, FrmCashClose,
                    // FrmComSubGroup, FrmDiscountPattern and FrmPersonsAddSmall.
                    case "FrmSetting":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);
                        break;
                    // FrmPersons gets thirteen rows: the seven-control set used by FrmAnbar, then
                    // three discount-pattern controls and three persons-group controls. Example:
                    // Code 11 yields thirteen entries with FormCode 11, the last being (11,
                    // btnPersonsGroupDelete).
                    case "FrmPersons":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);

                        // The six rows from here on belong to FrmPersons alone. No other case adds
                        // any of these discount-pattern or persons-group control codes.
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDiscountPatternAdd;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDiscountPatternEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDiscountPatternDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPersonsGroupInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPersonsGroupEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPersonsGroupDelete;
                        EntryList.Add(Entry);
                        break;
                    // FrmSalMali gets Ok, Delete and Close. The same three, in this order, serve
                    // FrmSizeList, FrmCommodityUnit, FrmCasBateleList, FrmAnbarLocations,
                    // FrmProjectCenters, FrmColorList and FrmTolidCompany.
                    case "FrmSalMali":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmTankhah: the seven-control set, identical in content and order to
                    // FrmAnbar.
                    case "FrmTankhah":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);
                        break;
                    // FrmEftetah: Ok and Cancel only, the two-row set used by FrmSetting.
                    case "FrmEftetah":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);
                        break;
                    // FrmShortcut has an empty case, so a rebuild removes any rows it had and adds
                    // none.
                    case "FrmShortcut":

                        break;
                    // FrmComGroup: Ok and Cancel, like FrmComSubGroup further down.
                    case "FrmComGroup":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);
                        break;
                    // FrmSizeList gets Ok, Delete and Close, the set of FrmSalMali, not the five
                    // list buttons most List forms get.
                    case "FrmSizeList":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmKhadamat gets fourteen rows: Insert, InsertRow, Delete, Ok, Payment,
                    // Print, Close, AddPersons, RefreshPersons, GardeshHesab, AddAnbar,
                    // RefreshAnbar, CopyFactor and PasteFactor. FrmSale gets exactly these
                    // fourteen in the same order. FrmKharid shares the first twelve.
                    case "FrmKhadamat":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsertRow;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPayment;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddPersons;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefreshPersons;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnGardeshHesab;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddAnbar;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefreshAnbar;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCopyFactor;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPasteFactor;
                        EntryList.Add(Entry);
                        break;
                    // FrmSaleCash gets the most rows of any case, thirty-two: sixteen btn controls
                    // followed by sixteen ts controls. Example: with Code 9 the list gains 32
                    // entries whose FormCode is 9, starting with (9, btnInsert) and ending with
                    // (9, tsItemDelete).
                    case "FrmSaleCash":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrintFish;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrintFactor;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnSaveTemp;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCommodityGardesh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnParsang;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnZero;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClearParsang;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddPersons;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnGardeshHesab;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPersonsInfo;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDeleteRowS;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEditFactor;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnHiddenButtons;
                        EntryList.Add(Entry);

                        // The remaining sixteen rows of FrmSaleCash use ControlsTableBLL members
                        // whose names start with ts. No other case refers to any of them, so they
                        // exist in the table only under this form's code.
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.tsGroupAdd;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.tsGroupDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.tsCommodityAdd;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.tsPersonsAdd;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.tsAnbarAdd;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.tsCashAdd;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.tsCashPrintAdd;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.tsPosAdd;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.tsPosPrintAdd;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.tsTotalPayedAdd;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.tsTotalPayedPrintAdd;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.tsBankAdd;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.tsBankPrintAdd;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.tsDiscountAdd;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.tsCashSaleButtonSetting;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.tsItemDelete;
                        EntryList.Add(Entry);
                        break;
                    // FrmSaleList: the five list buttons, in the same order as
                    // FrmEnteghalAnbarList.
                    case "FrmSaleList":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmAccountCoding gets a single row, btnCancel. No Ok row is added for it.
                    case "FrmAccountCoding":

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);
                        break;
                    // FrmCommodityUnit: Ok, Delete and Close.
                    case "FrmCommodityUnit":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmCommodityTree gets one row, btnClose, and is the only case whose single
                    // row is Close.
                    case "FrmCommodityTree":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmCashCloseList gets the five list buttons, while FrmCashClose further down
                    // gets only Ok and Cancel.
                    case "FrmCashCloseList":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmEnteghalAnbar gets ten rows: Insert, InsertRow, Delete, Ok, Print, Close,
                    // then AddAnbar and RefreshAnbar, then AddProjectCenter and
                    // RefreshProjectCenter. FrmAnbarZayeat gets the same ten in the same order.
                    case "FrmEnteghalAnbar":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsertRow;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddAnbar;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefreshAnbar;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddProjectCenter;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefreshProjectCenter;
                        EntryList.Add(Entry);
                        break;
                    // FrmSaleCashGroup: Ok and Cancel.
                    case "FrmSaleCashGroup":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);
                        break;
                    // FrmSearchAnbarV1 gets AddCommodity, CommodityGardesh and CommodityTree.
                    // FrmSearchKharidV1 and FrmSearchSaleV1 get the same three. FrmSearchKharid
                    // and FrmSearchSale, without V1, have empty cases.
                    case "FrmSearchAnbarV1":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddCommodity;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCommodityGardesh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCommodityTree;
                        EntryList.Add(Entry);
                        break;
                    // RptKharidPersons gets DesignReport, ShowReport and PrintReport. The same
                    // three, in this order, serve rptSaleCommodity, RptDailySale, RptDailyKharid,
                    // RptSalePersons, RptKharidCommodity, RptMojudi, RptCommodityGardesh,
                    // FrmCasScaleSaleList and rptSaleCashUserSummery.
                    case "RptKharidPersons":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDesignReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnShowReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrintReport;
                        EntryList.Add(Entry);
                        break;
                    // rptSaleCommodity starts with a lower-case r. Because the switch is
                    // case-sensitive, the form name must be stored with exactly this spelling to
                    // get its three report rows.
                    case "rptSaleCommodity":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDesignReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnShowReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrintReport;
                        EntryList.Add(Entry);
                        break;
                    // FrmCasBateleList gets Ok, Delete and Close rather than the five list buttons
                    // that most List cases add.
                    case "FrmCasBateleList":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmCheckOutVosul gets nine rows with NaghdoBankGardesh as the seventh, the
                    // same as FrmCheckInReturnBank.
                    case "FrmCheckOutVosul":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsertRow;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnNaghdoBankGardesh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnNext;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrev;
                        EntryList.Add(Entry);
                        break;
                    // FrmAnbarLocations: Ok, Delete and Close.
                    case "FrmAnbarLocations":

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmProjectCenters: Ok, Delete and Close, the same three as
                    // FrmAnbarLocations.
                    case "FrmProjectCenters":

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmSearchKharidV1: the same three commodity controls as FrmSearchAnbarV1, in
                    // the same order.
                    case "FrmSearchKharidV1":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddCommodity;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCommodityGardesh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCommodityTree;
                        EntryList.Add(Entry);
                        break;
                    // rptPersonsGardesh gets Refresh, Print and Close rather than the report trio.
                    // rptTankhahGardesh, rptBankGardesh, rptCashCardesh, FrmCheckInList and
                    // FrmCheckOutList use this same set.
                    case "rptPersonsGardesh":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // rptTankhahGardesh: Refresh, Print and Close, matching rptPersonsGardesh.
                    case "rptTankhahGardesh":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmChangePassword: Ok and Cancel.
                    case "FrmChangePassword":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);
                        break;
                    // FrmCheckOutReturn: the nine-row set with GardeshHesab, identical to
                    // FrmCheckInReturnCash.
                    case "FrmCheckOutReturn":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsertRow;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnGardeshHesab;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnNext;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrev;
                        EntryList.Add(Entry);
                        break;
                    // FrmBank: the seven-control set shared with FrmAnbar.
                    case "FrmBank":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);
                        break;
                    // FrmCash: the seven-control set, in the same order as FrmBank.
                    case "FrmCash":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);
                        break;
                    // FrmSale gets the same fourteen rows as FrmKhadamat. FrmKharid shares the
                    // first twelve and ends with the ProjectCenter pair instead of CopyFactor and
                    // PasteFactor.
                    case "FrmSale":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsertRow;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPayment;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddPersons;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefreshPersons;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnGardeshHesab;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddAnbar;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefreshAnbar;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCopyFactor;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPasteFactor;
                        EntryList.Add(Entry);
                        break;
                    // FrmColorList: Ok, Delete and Close.
                    case "FrmColorList":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmCommodity adds no rows. FrmCommodityV1 below is the case that adds
                    // commodity controls.
                    case "FrmCommodity":
                        break;
                    // FrmUserTable: the seven-control set.
                    case "FrmUserTable":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);
                        break;
                    // FrmCashClose: Ok and Cancel.
                    case "FrmCashClose":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);
                        break;
                    // RptDailySale: DesignReport, ShowReport and PrintReport.
                    case "RptDailySale":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDesignReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnShowReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrintReport;
                        EntryList.Add(Entry);
                        break;
                    // FrmCommodityV1 gets twenty rows: the seven-control set, then group and
                    // subgroup insert, edit and delete, unit add and refresh, four barcode
                    // controls, and CommodityTree last. Example: Code 30 yields twenty entries
                    // ending with (30, btnCommodityTree).
                    case "FrmCommodityV1":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);

                        // The thirteen rows from here on come after the seven shared controls.
                        // btnCommodityTree at the end also appears in the three V1 search cases.
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnGroupInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnGroupEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnGroupDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnSubGroupInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnSubGroupEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnSubGroupDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnUnitAdd;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnUnitRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnBarcodeAdd;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnBarcodeDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnBarcodePrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnBarcodePrinterSetting;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCommodityTree;
                        EntryList.Add(Entry);
                        break;
                    // FrmComSubGroup: Ok and Cancel.
                    case "FrmComSubGroup":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);
                        break;
                    // FrmDaryaftEdit gets seven rows: Ok, Cancel, NaghdoBankGardesh, AddPersons,
                    // GardeshHesab, SendToPos and DeleteRowS. FrmPardakhtEdit and FrmHazineEdit
                    // share most of these but not all, and in other orders, so each edit case has
                    // to be checked on its own.
                    case "FrmDaryaftEdit":

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnNaghdoBankGardesh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddPersons;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnGardeshHesab;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnSendToPos;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDeleteRowS;
                        EntryList.Add(Entry);
                        break;
                    // FrmDaryaftList: the five list buttons.
                    case "FrmDaryaftList":

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmFirstMojudi gets eight rows: DeleteRow, Ok, Print, Close, then the Anbar
                    // and ProjectCenter add and refresh pairs. It is the only case using
                    // btnDeleteRow, without the trailing S that other cases use.
                    case "FrmFirstMojudi":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDeleteRow;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddAnbar;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefreshAnbar;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddProjectCenter;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefreshProjectCenter;
                        EntryList.Add(Entry);
                        break;
                    // FrmSearchSmall gets one row, btnAdd, a member no other case uses.
                    case "FrmSearchSmall":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAdd;
                        EntryList.Add(Entry);
                        break;
                    // rptBankGardesh: Refresh, Print and Close.
                    case "rptBankGardesh":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // rptCashCardesh: Refresh, Print and Close. Like every case label, the name
                    // must match exactly as spelled here.
                    case "rptCashCardesh":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // RptDailyKharid: the report trio DesignReport, ShowReport and PrintReport.
                    case "RptDailyKharid":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDesignReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnShowReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrintReport;
                        EntryList.Add(Entry);
                        break;
                    // RptSalePersons: the same report trio.
                    case "RptSalePersons":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDesignReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnShowReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrintReport;
                        EntryList.Add(Entry);
                        break;
                    // FrmAnbarZayeat: the same ten rows as FrmEnteghalAnbar, in the same order.
                    case "FrmAnbarZayeat":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsertRow;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddAnbar;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefreshAnbar;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddProjectCenter;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefreshProjectCenter;
                        EntryList.Add(Entry);
                        break;
                    // FrmCheckInSale: the nine-row set with GardeshHesab, as in
                    // FrmCheckInReturnCash.
                    case "FrmCheckInSale":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsertRow;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnGardeshHesab;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnNext;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrev;
                        EntryList.Add(Entry);
                        break;
                    // FrmCheckInList gets Refresh, Print and Close, unlike FrmCheckInSaleList,
                    // which gets the five list buttons.
                    case "FrmCheckInList":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmDiscountPattern: Ok and Cancel. The discount-pattern add, edit and delete
                    // controls are stored under FrmPersons, not here.
                    case "FrmDiscountPattern":

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);
                        break;
                    // RptKharidCommodity: the report trio.
                    case "RptKharidCommodity":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDesignReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnShowReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrintReport;
                        EntryList.Add(Entry);
                        break;
                    // FrmPersonsAddSmall: Ok and Cancel.
                    case "FrmPersonsAddSmall":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);
                        break;
                    // FrmAnbarZayeatList: the five list buttons.
                    case "FrmAnbarZayeatList":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmCheckInSendBank: nine rows with NaghdoBankGardesh as the seventh.
                    case "FrmCheckInSendBank":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsertRow;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnNaghdoBankGardesh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnNext;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrev;
                        EntryList.Add(Entry);
                        break;
                    // FrmCheckInSaleList: the five list buttons.
                    case "FrmCheckInSaleList":

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmTolidCompany: Ok, Delete and Close.
                    case "FrmTolidCompany":

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmEnteghalEdit gets four rows: Ok, Cancel, Refresh and GardeshHesab. It is
                    // the only case with four rows.
                    case "FrmEnteghalEdit":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnGardeshHesab;
                        EntryList.Add(Entry);
                        break;
                    // FrmEnteghalList: the five list buttons.
                    case "FrmEnteghalList":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmPardakhtEdit gets six rows: Ok, Cancel, GardeshHesab, AddPersons,
                    // NaghdoBankGardesh and DeleteRowS. Compared with FrmDaryaftEdit, it has no
                    // SendToPos row.
                    case "FrmPardakhtEdit":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnGardeshHesab;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddPersons;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnNaghdoBankGardesh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDeleteRowS;
                        EntryList.Add(Entry);
                        break;
                    // FrmPardakhtList: the five list buttons.
                    case "FrmPardakhtList":

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmPriceChecker has an empty case and gets no rows.
                    case "FrmPriceChecker":
                        break;
                    // FrmSearchKharid has an empty case, while FrmSearchKharidV1 gets three rows.
                    case "FrmSearchKharid":
                        break;
                    // FrmSearchSaleV1: the same three commodity controls as the other V1 search
                    // cases.
                    case "FrmSearchSaleV1":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddCommodity;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCommodityGardesh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCommodityTree;
                        EntryList.Add(Entry);
                        break;
                    // FrmCheckOutList: Refresh, Print and Close.
                    case "FrmCheckOutList":

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmCashSaleBottonSetting is matched with this exact spelling and adds no
                    // rows.
                    case "FrmCashSaleBottonSetting":

                        break;
                    // FrmCheckInReturnCashList: the five list buttons.
                    case "FrmCheckInReturnCashList":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmCheckInReturnBankList: the five list buttons.
                    case "FrmCheckInReturnBankList":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmCheckInReturnSaleList: the five list buttons.
                    case "FrmCheckInReturnSaleList":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmHazineEdit gets six rows: Ok, Cancel, NaghdoBankGardesh, GardeshHesab,
                    // SendToPos and AddPersons. Unlike FrmDaryaftEdit, it has no DeleteRowS row.
                    case "FrmHazineEdit":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnNaghdoBankGardesh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnGardeshHesab;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnSendToPos;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddPersons;
                        EntryList.Add(Entry);
                        break;
                    // FrmHazineList: the five list buttons.
                    case "FrmHazineList":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmKharidList: the five list buttons.
                    case "FrmKharidList":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmSearchSale has an empty case, while FrmSearchSaleV1 gets three rows.
                    case "FrmSearchSale":
                        break;
                    // FrmTotalPayed has an empty case and gets no rows.
                    case "FrmTotalPayed":
                        break;
                    // FrmKharid gets fourteen rows. The first twelve match FrmSale and
                    // FrmKhadamat, and the last two are AddProjectCenter and RefreshProjectCenter
                    // rather than CopyFactor and PasteFactor.
                    case "FrmKharid":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsertRow;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPayment;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddPersons;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefreshPersons;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnGardeshHesab;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddAnbar;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefreshAnbar;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnAddProjectCenter;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefreshProjectCenter;
                        EntryList.Add(Entry);
                        break;
                    // RptMojudi: the report trio.
                    case "RptMojudi":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDesignReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnShowReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrintReport;
                        EntryList.Add(Entry);
                        break;
                    // FrmScales: the seven-control set.
                    case "FrmScales":

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);
                        break;
                    // FrmSaleAdditionalInfo has an empty case and gets no rows.
                    case "FrmSaleAdditionalInfo":

                        break;
                    // FrmCheckOutReturnList: the five list buttons.
                    case "FrmCheckOutReturnList":

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        // The Add for this btnClose entry comes after a blank line but still
                        // belongs to this case. It has to stay before the break, or the row would
                        // be lost.
                        Entry.ControlCode = ControlsTableBLL.btnClose;

                        EntryList.Add(Entry);
                        break;
                    // FrmSaleCashDiscount has an empty case and gets no rows.
                    case "FrmSaleCashDiscount":

                        break;
                    // RptCommodityGardesh: the report trio.
                    case "RptCommodityGardesh":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDesignReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnShowReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrintReport;
                        EntryList.Add(Entry);
                        break;
                    // FrmCasScaleSaleList gets the report trio DesignReport, ShowReport and
                    // PrintReport, even though its name ends in List.
                    case "FrmCasScaleSaleList":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDesignReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnShowReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrintReport;
                        EntryList.Add(Entry);
                        break;
                    // FrmCheckInVosulCash: nine rows with NaghdoBankGardesh as the seventh.
                    case "FrmCheckInVosulCash":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsertRow;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnNaghdoBankGardesh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnNext;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrev;
                        EntryList.Add(Entry);
                        break;
                    // FrmCheckInVosulBank: the same nine rows as FrmCheckInVosulCash.
                    case "FrmCheckInVosulBank":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsertRow;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrint;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnNaghdoBankGardesh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnNext;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrev;
                        EntryList.Add(Entry);
                        break;
                    // rptSaleCashUserSummery: the report trio.
                    case "rptSaleCashUserSummery":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDesignReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnShowReport;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnPrintReport;
                        EntryList.Add(Entry);
                        break;
                    // FrmCasComparisonReport gets two rows, Refresh and Close, with no Print. No
                    // other case uses this pair.
                    case "FrmCasComparisonReport":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmCheckInSendBankList: the five list buttons.
                    case "FrmCheckInSendBankList":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmCheckInVosulCashList: the five list buttons.
                    case "FrmCheckInVosulCashList":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmCheckInVosulBankList: the five list buttons.
                    case "FrmCheckInVosulBankList":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);
                        break;
                    // FrmPos: the seven-control set.
                    case "FrmPos":
                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnInsert;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnEdit;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnDelete;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnRefresh;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnClose;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnOk;
                        EntryList.Add(Entry);

                        Entry = new FormDesignBLL();
                        Entry.FormCode = item.Code;
                        Entry.ControlCode = ControlsTableBLL.btnCancel;
                        EntryList.Add(Entry);
                        break;
                }
            }

            // Runs only after every form has been processed. Delete empties the table first, and
            // only then does InsertList write the new pairs, so the pairs built above are the only
            // rows left. Delete and InsertList each open their own connection.
            Delete(ConnectionString);
            // EntryList is never null here, so InsertList always creates a context and submits. If
            // no form name matched a non-empty case, it submits an empty batch and the table stays
            // empty.
            InsertList(ConnectionString, EntryList);
        }
    }
}
