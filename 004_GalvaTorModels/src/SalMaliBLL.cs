/*
 * Carries one SalMali row between the database and callers. GetList reads the rows as JSON text
 * from a stored procedure and deserializes it with Json.NET. Delete runs a parameterized DELETE
 * over plain ADO.NET. Insert either adds a row or updates one through DBDataContext, depending on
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



    public class SalMaliBLL
    {

        /// <summary>
        /// Public static and not readonly, so any code can reassign these values at run time.
        /// </summary>
        public static string TableName = "SalMali";
        public static int FormsId = 7;

        public int ID { set; get; }
        public string SalMali { set; get; }
        public float MaliatPercent { set; get; }
        public float AvarezPercent { set; get; }
        public bool IsLocked { set; get; }

        public static List<SalMaliBLL> GetList(string ConnectionString)
        {
            List<SalMaliBLL> list = new List<SalMaliBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_SalMali";
                // GetType 1 selects the mode of SP_SalMali whose first column holds JSON for every
                // row.
                cmd.Parameters.AddWithValue("@GetType", 1);
                StringBuilder output = new StringBuilder();

                SqlDataReader dr = cmd.ExecuteReader();

                // With no rows the text becomes "[]", so the method returns an empty list instead
                // of null.
                if (!dr.HasRows)
                {
                    output.Append("[]");
                }
                else
                {
                    // The JSON may come back split across several rows of column 0. Appending them
                    // in read order rebuilds one document.
                    while (dr.Read())
                    {
                        output.Append(dr.GetValue(0).ToString());
                    }
                }

                list = JsonConvert.DeserializeObject<List<SalMaliBLL>>(output.ToString());
                return list;
            }
            finally
            {
                // Runs whether the read succeeds or throws, so the connection is not left open by
                // this method.
                if (con.State != ConnectionState.Closed)
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Deletes by key. If no row has that ID, nothing happens and no error is raised.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string CommandText = "DELETE FROM SalMali WHERE ID = @ID";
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

        public static int Insert(string ConnectionString, SalMaliBLL Entry)
        {
            // ID 0 means a new row. The database assigns the key, and SubmitChanges writes it back
            // into t.ID, which is returned.
            if (Entry.ID == 0)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                SalMali t = new SalMali
                {
                    SalMali1 = Entry.SalMali,
                    MaliatPercent = Entry.MaliatPercent,
                    AvarezPercent = Entry.AvarezPercent,
                    IsLocked = Entry.IsLocked,
                };
                db.SalMalis.InsertOnSubmit(t);
                db.SubmitChanges();
                return t.ID;
            }
            else
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Single throws InvalidOperationException when no row has this ID. The update
                // branch writes only the two percentages and IsLocked, so the stored SalMali1 text
                // stays unchanged.
                DB.SalMali t = db.SalMalis.Single(p1 => p1.ID == Entry.ID);
                t.ID = Entry.ID;
                t.MaliatPercent = Entry.MaliatPercent;
                t.AvarezPercent = Entry.AvarezPercent;
                t.IsLocked = Entry.IsLocked;
                db.SubmitChanges();
                return t.ID;
            }
        }

    }
}
