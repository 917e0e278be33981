/*
 * Manages location records that belong to an Anbar, keyed by Id and linked through AnbarId. Loads
 * call SP_AnbarLocations and parse the joined first column of its rows as a JSON array, with "[]"
 * used when there are none. Delete issues a parameterized DELETE, and Insert adds or updates
 * through a LINQ to SQL DBDataContext. Each call builds and closes its own connection or context.
 * The key is spelled Id here, and the SQL text, parameter names and LINQ lookup all use that
 * spelling.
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
    public class AnbarLocationsBLL
    {
        public int Id { get; set; }
        public int AnbarId { get; set; }
        public String Name { get; set; }
        public String Sharh { get; set; }
        
        /// <summary>
        /// Filled from the JSON only when the procedure nests Anbar data under a location; it is
        /// null otherwise.
        /// </summary>
        public List<AnbarBLL> Anbar { get; set; }

        public static int FormsId = 16;

        #region Function

        #region Select
        public static List<AnbarLocationsBLL> GetList(string ConnectionString)
        {
            List<AnbarLocationsBLL> Entities = new List<AnbarLocationsBLL>();
            SqlConnection sqlConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                sqlConnection.Open();
                cmd.Connection = sqlConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_AnbarLocations";
                // @ID is sent as 0 together with GetType 1, so no location filter comes from the
                // caller. What that pair returns is decided by the procedure.
                cmd.Parameters.AddWithValue("@ID", 0);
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
                Entities = Newtonsoft.Json.JsonConvert.DeserializeObject<List<AnbarLocationsBLL>>(json_all.ToString());

                return Entities;
            }
            finally
            {
                if (sqlConnection.State != ConnectionState.Closed)
                    sqlConnection.Close();
            }
        }

        public static List<AnbarLocationsBLL> GetList(string ConnectionString, int AnbarId)
        {
            List<AnbarLocationsBLL> Entities = new List<AnbarLocationsBLL>();
            SqlConnection sqlConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                sqlConnection.Open();
                cmd.Connection = sqlConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_AnbarLocations";
                cmd.Parameters.AddWithValue("@AnbarId", AnbarId);
                cmd.Parameters.AddWithValue("@GetType", 3);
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
                Entities = Newtonsoft.Json.JsonConvert.DeserializeObject<List<AnbarLocationsBLL>>(json_all.ToString());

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
        /// Deletes one location by Id. If nothing matches, no rows are affected and the method
        /// returns normally.
        /// </summary>
        public static void Delete(string ConnectionString, int Id)
        {
            string SqlCommandText = "DELETE FROM AnbarLocations WHERE Id = @Id";
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = con;
            if (con.State != ConnectionState.Open) con.Open();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.CommandText = SqlCommandText;
            sqlCommand.Parameters.AddWithValue("@Id", Id);
            sqlCommand.ExecuteNonQuery();
            if (con.State != ConnectionState.Closed)
                con.Close();
        }
        #endregion

        #region Insert
        public static int Insert(string ConnectionString, AnbarLocationsBLL Entry)
        {
            // Id 0 selects the insert path. Any other Id must already exist, because the update
            // path looks it up with Single.
            if (Entry.Id == 0)
            {
                GalvaTor.DB.DBDataContext myDB = new GalvaTor.DB.DBDataContext();
                myDB.Connection.ConnectionString = ConnectionString;
                // Only AnbarId, Name and Sharh are copied; Id is not set here.
                GalvaTor.DB.AnbarLocation NewEntry = new GalvaTor.DB.AnbarLocation
                {
                    AnbarId = Entry.AnbarId,
                    Name = Entry.Name,
                    Sharh = Entry.Sharh
                };
                myDB.AnbarLocations.InsertOnSubmit(NewEntry);
                myDB.SubmitChanges();
                // This is read after SubmitChanges, so a key assigned by the database during the
                // insert is the one returned.
                return NewEntry.Id;
            }
            else
            {
                GalvaTor.DB.DBDataContext myDB = new GalvaTor.DB.DBDataContext();
                myDB.Connection.ConnectionString = ConnectionString;
                // Single throws InvalidOperationException when no row, or more than one, has this
                // Id, so a stale Id is reported as an error rather than inserted.
                GalvaTor.DB.AnbarLocation OldEntry = myDB.AnbarLocations.Single(p1 => p1.Id == Entry.Id);
                // Assigns the same Id that Single just matched, so the key is unchanged.
                OldEntry.Id = Entry.Id;
                OldEntry.AnbarId = Entry.AnbarId;
                OldEntry.Name = Entry.Name;
                OldEntry.Sharh = Entry.Sharh;
                // SubmitChanges sends the changed AnbarId, Name and Sharh for this tracked row;
                // any database error propagates to the caller.
                myDB.SubmitChanges();
                return OldEntry.Id;
            }
        }
        #endregion

        #endregion
    }
}
