/*
 * Stores and removes hall table rows in the HallTables table. Deletes run plain parameterized SQL
 * on a connection that is opened and closed within each call. Insert goes through the
 * DBDataContext mapping and either adds a new row or updates the row with the same ID, then
 * returns that ID.
 */
using CynoNix.DB;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace CynoNix.Models
{
    public class HallTablesBLL
    {
        public int ID { get; set; }
        public int HallID { get; set; }
        public string Name { get; set; }
        public string Sharh { get; set; }
        /// <summary>
        /// Filled only when the object comes from JSON, as in reservation lists. PrintBLL reads
        /// Halls[0].Name to label a reserved table with its hall.
        /// </summary>
        public List<HallsBLL> Halls { get; set; }

        public static void Delete(string ConnectionString, int ID)
        {
            string DeleteCommand = "DELETE FROM HallTables WHERE ID = @ID";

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

        /// <summary>
        /// Removes every table of one hall in one statement. A HallID with no tables deletes
        /// nothing and raises no error.
        /// </summary>
        public static void DeleteAll(string ConnectionString, int HallID)
        {
            string DeleteCommand = "DELETE FROM HallTables WHERE HallID = @HallID";

            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Cmd = new SqlCommand();
            Cmd.Connection = Conn;
            if (Conn.State != System.Data.ConnectionState.Open) Conn.Open();
            Cmd.CommandType = System.Data.CommandType.Text;
            Cmd.CommandText = DeleteCommand;
            Cmd.Parameters.AddWithValue("@HallID", HallID);
            Cmd.ExecuteNonQuery();
            if (Conn.State != System.Data.ConnectionState.Closed) Conn.Close();
        }

        public static int Insert(string ConnectionString, HallTablesBLL Entry)
        {
            // An ID of 0 marks a new entry. Any other ID is treated as an existing row to update,
            // and no insert happens for it.
            if (Entry.ID == 0)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                DB.HallTable newEntry = new DB.HallTable
                {
                    HallID = Entry.HallID,
                    Name = Entry.Name,
                    Sharh = Entry.Sharh,
                };
                db.HallTables.InsertOnSubmit(newEntry);
                db.SubmitChanges();
                // The ID is read from newEntry after SubmitChanges has written the row.
                return newEntry.ID;
            }
            else
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Single throws if no row, or more than one row, has this ID, so editing an
                // unknown ID fails before anything is saved.
                DB.HallTable EditEntry = db.HallTables.Single(p1 => p1.ID == Entry.ID);

                EditEntry.ID = Entry.ID;
                EditEntry.HallID = Entry.HallID;
                EditEntry.Name = Entry.Name;
                EditEntry.Sharh = Entry.Sharh;
                db.SubmitChanges();

                return EditEntry.ID;
            }
        }
    }
}
