/*
 * Manages permission rows that link a user to menus, forms and buttons. The two Retrieve overloads
 * call the SP_UserAllow stored procedure, in mode 2 (by user) or mode 3 (by user and form), and
 * deserialize its JSON output. Delete removes every row for one user and menu pair. Insert adds or
 * updates a single row through the DefinitionDAL data context. Every method opens its own
 * connection, so the methods share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json;

namespace ShopAcc._02Definition.DefinitionBLL
{
    public class UserAllowBLL
    {
        /// <summary>
        /// 0 marks a row that is not saved yet; Insert relies on this to decide between insert and
        /// update.
        /// </summary>
        public int Id { get; set; }
        public int MenuId { get; set; }
        public int UserId { get; set; }
        public int FormsId { get; set; }
        public int ButtonsId { get; set; }

        #region Methods

        /// <summary>
        /// Returns all permission rows for UserId, using mode 2 of the procedure.
        /// </summary>
        public static List<UserAllowBLL>  Retrieve(string ConnectionString,int UserId)
        {
            List<UserAllowBLL> entryList = new List<UserAllowBLL>();
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_UserAllow";
                cmd.Parameters.AddWithValue("@UserId",UserId);
                cmd.Parameters.AddWithValue("@GetType", 2);
                StringBuilder result = new StringBuilder();
                SqlDataReader Reader = cmd.ExecuteReader();
                // An empty result is turned into "[]", so callers get an empty list rather than
                // null. When there are rows, the first column of each one is appended to rebuild
                // the JSON array.
                if (!Reader.HasRows)
                {
                    result.Append("[]");
                }
                else
                {
                    while (Reader.Read())
                    {
                        result.Append(Reader.GetValue(0).ToString());
                    }
                }
                entryList = (List<UserAllowBLL>)JsonConvert.DeserializeObject<List<UserAllowBLL>>(result.ToString());
                return entryList;

            }
            finally
            {
                // Closing happens in finally, so the connection is released even when the query
                // fails.
                if (conn.State != ConnectionState.Closed)
                {
                    conn.Close();

                }
            }
        }


        /// <summary>
        /// Works like the single-argument overload, but mode 3 of the procedure narrows the result
        /// to FormsId.
        /// </summary>
        public static List<UserAllowBLL> Retrieve(string ConnectionString, int UserId, int FormsId)
        {
            List<UserAllowBLL> entryList = new List<UserAllowBLL>();
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_UserAllow";
                cmd.Parameters.AddWithValue("@UserId", UserId);
                //FormsId, if this argument is 0 then retrieve all field alse retrieve only retrieve field of current form
                cmd.Parameters.AddWithValue("@FormsId", FormsId);
                cmd.Parameters.AddWithValue("@GetType", 3);
                StringBuilder result = new StringBuilder();
                SqlDataReader Reader = cmd.ExecuteReader();
                if (!Reader.HasRows)
                {
                    result.Append("[]");
                }
                else
                {
                    while (Reader.Read())
                    {
                        // Rows are concatenated before parsing, so the JSON may be spread over
                        // several rows.
                        result.Append(Reader.GetValue(0).ToString());
                    }
                }
                entryList = (List<UserAllowBLL>)JsonConvert.DeserializeObject<List<UserAllowBLL>>(result.ToString());
                return entryList;

            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                {
                    conn.Close();

                }
            }
        }
        /// <summary>
        /// Removes every row that has this UserId and MenuId together. This can be several rows if
        /// the pair was inserted more than once, because Insert does not check for duplicates. If
        /// no row matches, nothing happens.
        /// </summary>
        public static void Delete(string ConnectionString, int UserId, int MenuId)
        {
            string mySqlQuery = "DELETE FROM UserAllow WHERE UserId = @UserId AND MenuId = @MenuId";
            SqlConnection SqlConn = new SqlConnection(ConnectionString);
            SqlCommand SqlCmd = new SqlCommand();
            SqlCmd.Connection = SqlConn;
            if (SqlConn.State != ConnectionState.Open)
                SqlConn.Open();
            SqlCmd.CommandType = CommandType.Text;
            SqlCmd.CommandText = mySqlQuery;
            // Both values are sent as parameters rather than joined into the SQL text.
            SqlCmd.Parameters.AddWithValue("@UserId", UserId);
            SqlCmd.Parameters.AddWithValue("@MenuId", MenuId);
            SqlCmd.ExecuteNonQuery();
            if (SqlConn.State != ConnectionState.Closed)
                SqlConn.Close();

        }
        /// <summary>
        /// With Id 0 a new row is inserted, and the generated Id is returned after SubmitChanges.
        /// Otherwise the existing row is loaded with Single, which throws if the Id is unknown, and
        /// all four link fields are overwritten.
        /// </summary>
        public static int Insert(string ConnectionString, UserAllowBLL Entry)
        {
            if (Entry.Id == 0)
            {
                DefinitionDAL.DefinitionUpdateDBDataContext Context = new DefinitionDAL.DefinitionUpdateDBDataContext(ConnectionString);
                Context.Connection.ConnectionString = ConnectionString;
                DefinitionDAL.UserAllow NewEntry = new DefinitionDAL.UserAllow
                {
                    UserId = Entry.UserId,
                    MenuId = Entry.MenuId,
                    FormsId = Entry.FormsId,
                    ButtonsId = Entry.ButtonsId
                };
                Context.UserAllows.InsertOnSubmit(NewEntry);
                Context.SubmitChanges();
                return NewEntry.Id;
            }
            else
            {
                DefinitionDAL.DefinitionUpdateDBDataContext Context = new DefinitionDAL.DefinitionUpdateDBDataContext(ConnectionString);
                Context.Connection.ConnectionString = ConnectionString;
                DefinitionDAL.UserAllow NewEntry = Context.UserAllows.Single(p1 => p1.Id == Entry.Id);
                NewEntry.Id = Entry.Id;
                NewEntry.UserId = Entry.UserId;
                NewEntry.MenuId = Entry.MenuId;
                NewEntry.FormsId = Entry.FormsId;
                NewEntry.ButtonsId = Entry.ButtonsId;
                Context.SubmitChanges();
                return NewEntry.Id;
            }
        }

        #endregion

    }
}
