/*
 * Keeps the user list. GetList returns every user through the SP_UserTable stored procedure and
 * its JSON output. Delete removes one user by ID. Insert creates a user when ID is 0 and
 * overwrites the stored user otherwise. Name, Mobile, Pass, IsAdmin and IsActive are written
 * exactly as they are held in the object, with no transformation in between. Each method owns its
 * connection for the length of the call.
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
    public class UserTableBLL
    {
        #region Properties
        /// <summary>
        /// 0 tells Insert to create a new row instead of updating one.
        /// </summary>
        public int ID { get; set; }
        public string Name { get; set; }
        public string Mobile { get; set; }
        public string Pass { get; set; }
        public bool IsAdmin { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// This field is static and writable, so it is shared by all instances and all callers.
        /// </summary>
        public static int FormsId = 11;
        #endregion
        #region Methods
        /// <summary>
        /// //لیست تمامی کاربران قبلا ذخیره شده
        /// </summary>
        public static List<UserTableBLL> GetList(string ConnectionString)
        {
            List<UserTableBLL> entryList = new List<UserTableBLL>();
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.StoredProcedure;
                // The procedure is called in mode 1, which returns all users.
                cmd.CommandText = "SP_UserTable";
                //در تابع این توضیحات هست
                cmd.Parameters.AddWithValue("@GetType", 1);
                StringBuilder result = new StringBuilder();
                SqlDataReader Reader = cmd.ExecuteReader();
                // No rows yields "[]", which gives an empty list instead of null. Otherwise the
                // first column of every row is concatenated into one JSON text.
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
                entryList = (List<UserTableBLL>)JsonConvert.DeserializeObject<List<UserTableBLL>>(result.ToString());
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

        //شناسه رکورد مدنظر برای حذف
        public static void Delete(string ConnectionString, int ID)
        {
            // The delete is parameterized by ID. An ID that has no row deletes nothing and raises
            // no error.
            string mySqlQuery = "DELETE FROM UserTable WHERE ID = @ID";
            SqlConnection SqlConn = new SqlConnection(ConnectionString);
            SqlCommand SqlCmd = new SqlCommand();
            SqlCmd.Connection = SqlConn;
            // The try/finally closes the connection even if the delete throws.
            try
            {
            if (SqlConn.State != ConnectionState.Open)
                SqlConn.Open();
            SqlCmd.CommandType = CommandType.Text;
            SqlCmd.CommandText = mySqlQuery;
            SqlCmd.Parameters.AddWithValue("@ID", ID);
            SqlCmd.ExecuteNonQuery();
            }
            finally
            {
            if (SqlConn.State != ConnectionState.Closed)
                SqlConn.Close();
            }

        }


        /// <summary>
        /// Returns the user's ID. For a new user the ID comes from the entity after SubmitChanges.
        /// </summary>
        public static int Insert(string ConnectionString, UserTableBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DefinitionDAL.DefinitionUpdateDBDataContext Context = new DefinitionDAL.DefinitionUpdateDBDataContext(ConnectionString);
                Context.Connection.ConnectionString = ConnectionString;
                DefinitionDAL.UserTable NewEntry = new DefinitionDAL.UserTable
                {
                    Name = Entry.Name,
                    Mobile = Entry.Mobile,
                    Pass = Entry.Pass,
                    IsAdmin = Entry.IsAdmin,
                    IsActive = Entry.IsActive
                };
                Context.UserTables.InsertOnSubmit(NewEntry);
                Context.SubmitChanges();
                return NewEntry.ID;
            }
            else
            {
                DefinitionDAL.DefinitionUpdateDBDataContext Context = new DefinitionDAL.DefinitionUpdateDBDataContext(ConnectionString);
                Context.Connection.ConnectionString = ConnectionString;
                // Single throws when the ID is not found, so updating a removed user fails instead
                // of creating a new one.
                DefinitionDAL.UserTable NewEntry = Context.UserTables.Single(p1 => p1.ID == Entry.ID);
                NewEntry.ID = Entry.ID;
                NewEntry.Name = Entry.Name;
                NewEntry.Mobile = Entry.Mobile;
                NewEntry.Pass = Entry.Pass;
                // IsAdmin and IsActive are overwritten from the object as well. A caller that
                // changes only the name must first load the current values, or the flags are
                // reset.
                NewEntry.IsAdmin = Entry.IsAdmin;
                NewEntry.IsActive = Entry.IsActive;
                Context.SubmitChanges();
                return NewEntry.ID;
            }
        }

        #endregion

    }
}
