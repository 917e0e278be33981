/*
 * Carries one UserTable row. GetList deserializes JSON from SP_UserTable. Delete removes a row by
 * ID inside try/finally, so the connection is closed even if the DELETE throws. Insert adds a row
 * or updates one through DBDataContext depending on whether ID is zero.
 */
namespace GalvaTor.Models
{
    using Newtonsoft.Json;
    using GalvaTor.DB;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;

    public class UserTableBLL
    {
        /// <summary>
        /// Public static and writable, so its value can change at run time.
        /// </summary>
        public static int FormsId = 11;
        public int ID { set; get; }
        public string Name { set; get; }
        public string Mobile { set; get; }
        public string Pass { set; get; }
        public bool IsAdmin { set; get; }

        /// <summary>
        /// Returns every user. SP_UserTable with GetType 1 must return JSON whose fields match
        /// these properties.
        /// </summary>
        public static List<UserTableBLL> GetList(string ConnectionString)
        {
            List<UserTableBLL> list = new List<UserTableBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_UserTable";
                cmd.Parameters.AddWithValue("@GetType", 1);
                StringBuilder output = new StringBuilder();

                SqlDataReader dr = cmd.ExecuteReader();

                // No rows becomes "[]", so the result is an empty list rather than null.
                if (!dr.HasRows)
                {
                    output.Append("[]");
                }
                else
                {
                    // Joins the JSON pieces from the first column of each row into one document.
                    while (dr.Read())
                    {
                        output.Append(dr.GetValue(0).ToString());
                    }
                }

                list = JsonConvert.DeserializeObject<List<UserTableBLL>>(output.ToString());
                return list;
            }
            finally
            {
                // Runs on both success and exception, so this method does not leave the connection
                // open.
                if (con.State != ConnectionState.Closed)
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Deletes by ID. An ID with no row affects nothing and does not throw.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string CommandText = "DELETE FROM UserTable WHERE ID = @ID";
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            try
            {
                if (con.State != ConnectionState.Open) con.Open();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = CommandText;
                cmd.Parameters.AddWithValue("@ID", ID);
                cmd.ExecuteNonQuery();
            }
            finally
            {
                if (con.State != ConnectionState.Closed) con.Close();
            }
        }

        public static int Insert(string ConnectionString, UserTableBLL Entry)
        {
            // ID 0 selects insert. SubmitChanges fills t.ID with the generated key, which is
            // returned.
            if (Entry.ID == 0)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                UserTable t = new UserTable
                {
                    Name = Entry.Name,
                    Mobile = Entry.Mobile,
                    Pass = Entry.Pass,
                    IsAdmin = Entry.IsAdmin,
                };
                db.UserTables.InsertOnSubmit(t);
                db.SubmitChanges();
                return t.ID;
            }
            else
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Single throws InvalidOperationException when the ID is missing. Name, Mobile,
                // Pass and IsAdmin are all replaced from Entry, so a caller that leaves Pass null
                // writes null.
                DB.UserTable t = db.UserTables.Single(p1 => p1.ID == Entry.ID);
                t.ID = Entry.ID;
                t.Name = Entry.Name;
                t.Mobile = Entry.Mobile;
                t.Pass = Entry.Pass;
                t.IsAdmin = Entry.IsAdmin;
                db.SubmitChanges();
                return t.ID;
            }
        }
    }
}
