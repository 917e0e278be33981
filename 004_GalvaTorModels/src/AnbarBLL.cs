/*
 * Manages Anbar records, each linked to an AccountTafsili row through TafsiliID and classed by the
 * integer AnbarKind. Three loaders call SP_Anbar with different @GetType values and parameters,
 * join the first column of the returned rows, and parse the result as a JSON array. Delete runs a
 * parameterized statement on its own connection. Insert either adds or updates a row through a
 * LINQ to SQL DBDataContext, depending on whether ID is 0. Insert writes no Code value on either
 * path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using GalvaTor.DB;

namespace GalvaTor.Models
{
    public class AnbarBLL
    {
        public int ID { get; set; }
        public int TafsiliID { get; set; }
        public String Code { get; set; }
        public String Name { get; set; }
        public String Sharh { get; set; }
        public bool IsActive { get; set; }
        public int AnbarKind { get; set; }

        /// <summary>
        /// Json.NET fills this only when the procedure's JSON includes an AccountTafsili array for
        /// the record; otherwise it stays null.
        /// </summary>
        public List<AccountTafsiliBLL> AccountTafsili { get; set; }


        #region Function

        #region Select
        /// <summary>
        /// GetType 1 is sent alone. An empty result yields an empty list, not null.
        /// </summary>
        public static List<AnbarBLL> GetList(string ConnectionString)
        {
            List<AnbarBLL> Entities = new List<AnbarBLL>();
            SqlConnection sqlConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                sqlConnection.Open();
                cmd.Connection = sqlConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Anbar";
                cmd.Parameters.AddWithValue("@GetType", 1);
                StringBuilder json_all = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                {
                    json_all.Append("[]");
                }
                else
                {
                    while (dr.Read())
                    {
                        json_all.Append(dr.GetValue(0).ToString());
                    }
                }
                Entities = Newtonsoft.Json.JsonConvert.DeserializeObject<List<AnbarBLL>>(json_all.ToString());

                return Entities;
            }
            finally
            {
                if (sqlConnection.State != ConnectionState.Closed)
                    sqlConnection.Close();
            }
        }

        public static List<AnbarBLL> GetList(string ConnectionString, int AnbarKind)
        {
            List<AnbarBLL> Entities = new List<AnbarBLL>();
            SqlConnection sqlConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                sqlConnection.Open();
                cmd.Connection = sqlConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Anbar";
                cmd.Parameters.AddWithValue("@AnbarKind", AnbarKind);
                cmd.Parameters.AddWithValue("@GetType", 5);
                StringBuilder json_all = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                {
                    json_all.Append("[]");
                }
                else
                {
                    while (dr.Read())
                    {
                        json_all.Append(dr.GetValue(0).ToString());
                    }
                }
                Entities = Newtonsoft.Json.JsonConvert.DeserializeObject<List<AnbarBLL>>(json_all.ToString());

                return Entities;
            }
            finally
            {
                if (sqlConnection.State != ConnectionState.Closed)
                    sqlConnection.Close();
            }
        }

        /// <summary>
        /// GetType 4 sends two search strings. How they are matched against records is decided
        /// inside the procedure.
        /// </summary>
        public static List<AnbarBLL> GetList(string ConnectionString, string SearchText1, string SearchText2)
        {
            List<AnbarBLL> Entities = new List<AnbarBLL>();
            SqlConnection sqlConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                sqlConnection.Open();
                cmd.Connection = sqlConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Anbar";
                cmd.Parameters.AddWithValue("@GetType", 4);
                cmd.Parameters.AddWithValue("@SearchText1", SearchText1);
                cmd.Parameters.AddWithValue("@SearchText2", SearchText2);
                StringBuilder json_all = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                {
                    json_all.Append("[]");
                }
                else
                {
                    while (dr.Read())
                    {
                        // Row pieces are concatenated in read order, so the rows together must
                        // form one JSON array for the parse below to succeed.
                        json_all.Append(dr.GetValue(0).ToString());
                    }
                }
                Entities = Newtonsoft.Json.JsonConvert.DeserializeObject<List<AnbarBLL>>(json_all.ToString());

                return Entities;
            }
            finally
            {
                if (sqlConnection.State != ConnectionState.Closed)
                    sqlConnection.Close();
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes by primary key with a parameterized statement. The open check always passes for
        /// a newly created connection, so the connection is opened here every time.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string SqlCommandText = "DELETE FROM Anbar WHERE ID = @ID";
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = con;
            if (con.State != ConnectionState.Open) con.Open();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.CommandText = SqlCommandText;
            sqlCommand.Parameters.AddWithValue("@ID", ID);
            sqlCommand.ExecuteNonQuery();
            if (con.State != ConnectionState.Closed)
                con.Close();
        }
        #endregion
        #region Insert
        public static int Insert(string ConnectionString, AnbarBLL Entry)
        {
            // ID 0 means a new row. Otherwise the row with this ID is loaded and overwritten field
            // by field.
            if (Entry.ID == 0)
            {
                GalvaTor.DB.DBDataContext myDB = new GalvaTor.DB.DBDataContext();
                myDB.Connection.ConnectionString = ConnectionString;
                // Code is not set here, and the update path below leaves it untouched too.
                GalvaTor.DB.Anbar NewEntry = new GalvaTor.DB.Anbar
                {
                    TafsiliID = Entry.TafsiliID,
                    Name = Entry.Name,
                    Sharh = Entry.Sharh,
                    IsActive = Entry.IsActive,
                    AnbarKind = Entry.AnbarKind
                };
                myDB.Anbars.InsertOnSubmit(NewEntry);
                myDB.SubmitChanges();
                // This is read after SubmitChanges, so a key the database assigns on insert is the
                // one returned.
                return NewEntry.ID;
            }
            else
            {
                GalvaTor.DB.DBDataContext myDB = new GalvaTor.DB.DBDataContext();
                myDB.Connection.ConnectionString = ConnectionString;
                // Single throws InvalidOperationException if no row, or more than one row, has
                // this ID, so a stale ID surfaces as an error rather than an insert.
                GalvaTor.DB.Anbar OldEntry = myDB.Anbars.Single(p1 => p1.ID == Entry.ID);
                OldEntry.ID = Entry.ID;
                OldEntry.TafsiliID = Entry.TafsiliID;
                OldEntry.Name = Entry.Name;
                OldEntry.Sharh = Entry.Sharh;
                OldEntry.IsActive = Entry.IsActive;
                OldEntry.AnbarKind = Entry.AnbarKind;
                // LINQ to SQL sends an update built from the fields changed on the tracked
                // OldEntry.
                myDB.SubmitChanges();
                return OldEntry.ID;
            }
        }
        #endregion

        #endregion
    }
}
