/*
 * Reads and writes table reservations. The three GetList overloads call the SP_Reservasion
 * procedure, each with a different @GetType and different parameters. Each then rejoins the first
 * column of all rows into JSON text, which Json.NET turns into ReservasionBLL objects with nested
 * tables, persons and documents. Delete removes every reservation of one document with plain SQL,
 * and InsertList adds a batch of new rows through DBDataContext in one submit.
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
    public class ReservasionBLL
    {
        public long ID { get; set; }
        public long DocRefrenceID { get; set; }
        public int HallTableID { get; set; }
        public int PersonsID { get; set; }
        public int MealID { get; set; }
        public string ReserveDate { get; set; }
        public string Sharh { get; set; }

        /// <summary>
        /// PrintBLL reads HallTables[0].Halls[0].Name, so for printed orders the procedure's JSON
        /// must nest each reserved table and its hall under these names.
        /// </summary>
        public List<HallTablesBLL> HallTables { get; set; }
        public List<GalvaTor.Models.PersonsBLL> Persons { get; set; }
        /// <summary>
        /// Like HallTables and Persons, this is filled only from the procedure's JSON, never by
        /// InsertList, which copies just the scalar fields.
        /// </summary>
        public List<PelviTra.Models.DocRefrenceBLL> DocRefrence { get; set; }

        public static List<ReservasionBLL> GetList(string ConnectionString)
        {
            List<ReservasionBLL> result = new List<ReservasionBLL>();
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Cmd = new SqlCommand();

            try
            {
                Conn.Open();
                Cmd.Connection = Conn;
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandText = "SP_Reservasion";
                // GetType 1 is sent with no filter parameters, and which rows come back is decided
                // inside the procedure.
                Cmd.Parameters.AddWithValue("@GetType", 1);

                StringBuilder Result = new StringBuilder();
                SqlDataReader Red = Cmd.ExecuteReader();
                // No rows yields "[]", so callers get an empty list rather than null.
                if (!Red.HasRows)
                {
                    Result.Append("[]");
                }
                else
                {
                    while (Red.Read())
                    {
                        // Rows are appended with no separator, so their text together must be one
                        // JSON array. For example, '[{"ID":5},' followed by '{"ID":6}]' gives two
                        // reservations.
                        Result.Append(Red.GetValue(0).ToString());
                    }
                }
                result = JsonConvert.DeserializeObject<List<ReservasionBLL>>(Result.ToString());
                return result;

            }
            finally
            {
                if (Conn.State != System.Data.ConnectionState.Closed) Conn.Close();
            }
        }

        public static List<ReservasionBLL> GetList(string ConnectionString, string ReserveDate, int MealID)
        {
            List<ReservasionBLL> result = new List<ReservasionBLL>();
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Cmd = new SqlCommand();

            try
            {
                Conn.Open();
                Cmd.Connection = Conn;
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandText = "SP_Reservasion";
                // GetType 2 is sent with MealID and ReserveDate. The date goes as a string exactly
                // as given, with no parsing or reformatting here.
                Cmd.Parameters.AddWithValue("@GetType", 2);
                Cmd.Parameters.AddWithValue("@MealID", MealID);
                Cmd.Parameters.AddWithValue("@ReserveDate", ReserveDate);

                StringBuilder Result = new StringBuilder();
                SqlDataReader Red = Cmd.ExecuteReader();
                if (!Red.HasRows)
                {
                    Result.Append("[]");
                }
                else
                {
                    while (Red.Read())
                    {
                        Result.Append(Red.GetValue(0).ToString());
                    }
                }
                result = JsonConvert.DeserializeObject<List<ReservasionBLL>>(Result.ToString());
                return result;

            }
            finally
            {
                if (Conn.State != System.Data.ConnectionState.Closed) Conn.Close();
            }
        }

        public static List<ReservasionBLL> GetList(string ConnectionString, long DocRefrenceID)
        {
            List<ReservasionBLL> result = new List<ReservasionBLL>();
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Cmd = new SqlCommand();

            try
            {
                Conn.Open();
                Cmd.Connection = Conn;
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandText = "SP_Reservasion";
                // GetType 3 is sent with one document ID. PrintBLL uses this overload to list the
                // reservations printed on a kitchen slip.
                Cmd.Parameters.AddWithValue("@GetType", 3);
                Cmd.Parameters.AddWithValue("@DocRefrenceID", DocRefrenceID);

                StringBuilder Result = new StringBuilder();
                SqlDataReader Red = Cmd.ExecuteReader();
                if (!Red.HasRows)
                {
                    Result.Append("[]");
                }
                else
                {
                    while (Red.Read())
                    {
                        Result.Append(Red.GetValue(0).ToString());
                    }
                }
                result = JsonConvert.DeserializeObject<List<ReservasionBLL>>(Result.ToString());
                return result;

            }
            finally
            {
                if (Conn.State != System.Data.ConnectionState.Closed) Conn.Close();
            }
        }

        public static void Delete(string ConnectionString, long DocRefrenceID)
        {
            // Removes all reservations of the given document at once. A document with none deletes
            // nothing and raises no error.
            string DeleteCommand = "DELETE FROM Reservasion WHERE DocRefrenceID = @DocRefrenceID";

            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Cmd = new SqlCommand();
            Cmd.Connection = Conn;
            if (Conn.State != System.Data.ConnectionState.Open) Conn.Open();
            Cmd.CommandType = System.Data.CommandType.Text;
            Cmd.CommandText = DeleteCommand;
            Cmd.Parameters.AddWithValue("@DocRefrenceID", DocRefrenceID);
            Cmd.ExecuteNonQuery();
            if (Conn.State != System.Data.ConnectionState.Closed) Conn.Close();
        }

        public static void InsertList(string ConnectionString, List<ReservasionBLL> EntryList)
        {
            // A null list is ignored without touching the database.
            if (EntryList != null)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                List<DB.Reservasion> DBCashFeeList = new List<DB.Reservasion>();
                foreach (ReservasionBLL entry in EntryList)
                {
                    // The entry's ID is not copied into the new row, only the document, table,
                    // person, meal, date and note.
                    DB.Reservasion NewObj = new DB.Reservasion
                    {
                        DocRefrenceID = entry.DocRefrenceID,
                        HallTableID = entry.HallTableID,
                        PersonsID = entry.PersonsID,
                        MealID = entry.MealID,
                        ReserveDate = entry.ReserveDate,
                        Sharh = entry.Sharh
                    };
                    DBCashFeeList.Add(NewObj);
                }
                // All rows are written by a single SubmitChanges, which LINQ to SQL runs in one
                // transaction, so if one row fails none of the list is saved. An empty list
                // submits nothing.
                db.Reservasions.InsertAllOnSubmit(DBCashFeeList);
                db.SubmitChanges();
            }
        }
    }
}
