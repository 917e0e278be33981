/*
 * Carries one Tankhah row. GetList deserializes JSON returned by SP_Tankhah. Delete removes a row
 * by ID with plain ADO.NET. Insert adds or updates a row through DBDataContext, choosing by
 * whether ID is zero.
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

    public class TankhahBLL
    {
        /// <summary>
        /// Public static and writable. Other code may change this value while the program runs.
        /// </summary>
        public static int FormsId = 4;
        public int ID { set; get; }
        public int TafsiliID { set; get; }
        public string Code { set; get; }
        public string Name { set; get; }
        public string Sharh { set; get; }
        public bool IsActive { set; get; }

        /// <summary>
        /// Nothing in this class fills this list. It is set only if the JSON read by GetList has a
        /// matching AccountTafsili array; otherwise it stays null.
        /// </summary>
        public List<AccountTafsiliBLL> AccountTafsili { set; get; }

        public static List<TankhahBLL> GetList(string ConnectionString)
        {
            List<TankhahBLL> list = new List<TankhahBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Tankhah";
                // GetType 1 selects the listing mode of SP_Tankhah.
                cmd.Parameters.AddWithValue("@GetType", 1);
                StringBuilder output = new StringBuilder();

                SqlDataReader dr = cmd.ExecuteReader();

                // No rows becomes "[]", so an empty list is returned instead of null.
                if (!dr.HasRows)
                {
                    output.Append("[]");
                }
                else
                {
                    // Several rows of JSON text are joined in order into one document.
                    while (dr.Read())
                    {
                        output.Append(dr.GetValue(0).ToString());
                    }
                }

                list = JsonConvert.DeserializeObject<List<TankhahBLL>>(output.ToString());
                return list;
            }
            finally
            {
                // Closes the connection on both normal return and exception.
                if (con.State != ConnectionState.Closed)
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Deletes by ID. A missing ID changes nothing and raises no error.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string CommandText = "DELETE FROM Tankhah WHERE ID = @ID";
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            if (con.State != ConnectionState.Open) con.Open();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = CommandText;
            cmd.Parameters.AddWithValue("@ID", ID);
            cmd.ExecuteNonQuery();
            if (con.State != ConnectionState.Closed) con.Close();
        }

        public static int Insert(string ConnectionString, TankhahBLL Entry)
        {
            // ID 0 inserts a new row, and the generated key is returned from t.ID. In neither
            // branch is Code copied to the entity, so the stored Code is not set from Entry.
            if (Entry.ID == 0)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                DB.Tankhah t = new DB.Tankhah
                {
                    TafsiliID = Entry.TafsiliID,
                    Name = Entry.Name,
                    Sharh = Entry.Sharh,
                    IsActive = Entry.IsActive,
                };
                db.Tankhahs.InsertOnSubmit(t);
                db.SubmitChanges();
                return t.ID;
            }
            else
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Single throws InvalidOperationException if no row has Entry.ID. The tracked
                // row's changed fields are written by SubmitChanges.
                DB.Tankhah t = db.Tankhahs.Single(p1 => p1.ID == Entry.ID);
                t.ID = Entry.ID;
                t.TafsiliID = Entry.TafsiliID;
                t.Name = Entry.Name;
                t.Sharh = Entry.Sharh;
                t.IsActive = Entry.IsActive;
                db.SubmitChanges();
                return t.ID;
            }
        }

    }
}
