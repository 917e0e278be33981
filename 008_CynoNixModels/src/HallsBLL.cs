/*
 * Reads and writes hall rows. GetList calls the SP_Halls procedure and turns its text output into
 * HallsBLL objects through Json.NET. Delete runs a parameterized SQL statement. Insert adds or
 * updates a row through DBDataContext, depending on whether the entry's ID is 0.
 */
using CynoNix.DB;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace CynoNix.Models
{
    public class HallsBLL
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Sharh { get; set; }
        /// <summary>
        /// Set only by JSON deserialization in GetList, and only if the procedure's output nests
        /// the hall's tables under this name.
        /// </summary>
        public List<HallTablesBLL> HallTables { get; set; }

        public static List<HallsBLL> GetList(string ConnectionString)
        {
            List<HallsBLL> result = new List<HallsBLL>();
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Cmd = new SqlCommand();

            try
            {
                Conn.Open();
                Cmd.Connection = Conn;
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandText = "SP_Halls";
                // @GetType picks the branch of SP_Halls to run, and 1 is the only value sent from
                // here.
                Cmd.Parameters.AddWithValue("@GetType", 1);

                StringBuilder Result = new StringBuilder();
                SqlDataReader Red = Cmd.ExecuteReader();
                // With no rows the JSON text becomes "[]", so an empty result gives an empty list
                // rather than null or a parse failure.
                if (!Red.HasRows)
                {
                    Result.Append("[]");
                }
                else
                {
                    while (Red.Read())
                    {
                        // Column 0 of every row is appended with no separator, so the rows
                        // together must form one JSON array. For example, rows '[{"ID":1},' and
                        // '{"ID":2}]' rejoin into a list of two halls.
                        Result.Append(Red.GetValue(0).ToString());
                    }
                }
                result = JsonConvert.DeserializeObject<List<HallsBLL>>(Result.ToString());
                return result;

            }
            finally
            {
                // Runs on success and on exceptions alike, and closing the connection also ends
                // the open reader.
                if (Conn.State != System.Data.ConnectionState.Closed) Conn.Close();
            }
        }
        public static void Delete(string ConnectionString, int ID)
        {
            // Removes only the Halls row. The hall's tables are removed by
            // HallTablesBLL.DeleteAll, which this method does not call.
            string DeleteCommand = "DELETE FROM Halls WHERE ID = @ID";

            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Cmd = new SqlCommand();
            Cmd.Connection = Conn;
            if (Conn.State != System.Data.ConnectionState.Open) Conn.Open();
            Cmd.CommandType = System.Data.CommandType.Text;
            Cmd.CommandText = DeleteCommand;
            Cmd.Parameters.AddWithValue("@ID", ID);
            Cmd.ExecuteNonQuery();
            if (Conn.State != System.Data.ConnectionState.Closed) Conn.Close();
        }
        public static int Insert(string ConnectionString, HallsBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                Hall newEntry = new Hall
                {
                    Name = Entry.Name,
                    Sharh = Entry.Sharh,
                };
                db.Halls.InsertOnSubmit(newEntry);
                db.SubmitChanges();
                return newEntry.ID;
            }
            else
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                Hall EditEntry = db.Halls.Single(p1 => p1.ID == Entry.ID);

                EditEntry.ID = Entry.ID;
                EditEntry.Name = Entry.Name;
                EditEntry.Sharh = Entry.Sharh;
                db.SubmitChanges();

                return EditEntry.ID;
            }
        }
    }
}
