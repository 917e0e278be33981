/*
 * Reads, creates, updates and deletes AccountTafsili records. Reads go through SP_AccountTafsili
 * and Json.NET in the same join-and-parse pattern as the other loaders. Deletion runs a
 * parameterized DELETE directly, and saving uses a LINQ to SQL DBDataContext pointed at the
 * caller's connection string. A new record's code is never taken from the caller: Insert first
 * asks SP_GetNewTafsiliCode for one under the record's TafsiliLevel1ID, over a separate
 * connection, and only then submits the row. No static fields are kept, so every call builds and
 * releases its own connection or context.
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
    public class AccountTafsiliBLL
    {
        public int ID { get; set; }
        public int TafsiliLevel1ID { get; set; }
        public String Name { get; set; }
        public String Code { get; set; }
        public decimal FirstDebit { get; set; }
        public decimal FirstCredit { get; set; }

        #region Function
        #region Delete
        /// <summary>
        /// Deletes by primary key with a parameterized statement. If no row has that ID, the
        /// statement affects no rows and the method returns normally.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string SqlCommandText = "DELETE FROM AccountTafsili WHERE ID = @ID";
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

        #region Select
        public static List<AccountTafsiliBLL> GetList(string ConnectionString)
        {
            List<AccountTafsiliBLL> Entities = new List<AccountTafsiliBLL>();
            SqlConnection sqlConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                sqlConnection.Open();
                cmd.Connection = sqlConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_AccountTafsili";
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
                Entities = Newtonsoft.Json.JsonConvert.DeserializeObject<List<AccountTafsiliBLL>>(json_all.ToString());

                return Entities;
            }
            finally
            {
                if (sqlConnection.State != ConnectionState.Closed)
                    sqlConnection.Close();
            }
        }

        public static AccountTafsiliBLL Retrieve(string ConnectionString, int ID)
        {
            List<AccountTafsiliBLL> Entities = new List<AccountTafsiliBLL>();
            SqlConnection sqlConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                sqlConnection.Open();
                cmd.Connection = sqlConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_AccountTafsili";
                cmd.Parameters.AddWithValue("@GetType", 2);
                cmd.Parameters.AddWithValue("@ID", ID);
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

                Entities = Newtonsoft.Json.JsonConvert.DeserializeObject<List<AccountTafsiliBLL>>(json_all.ToString());
                if (Entities.Count != 0)
                    return Entities[0];
                return null;
            }
            finally
            {
                if (sqlConnection.State != ConnectionState.Closed)
                    sqlConnection.Close();
            }
        }

        #region GetNewTafsiliCode
        public static string GetNewTafsiliCode(string ConnectionString, int ParentID)
        {
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand myCommand = new SqlCommand();
            if (con.State != ConnectionState.Open) con.Open();
            myCommand.Connection = con;
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.CommandText = "SP_GetNewTafsiliCode";
            myCommand.Parameters.AddWithValue("@ParentID", ParentID);
            myCommand.Parameters.AddWithValue("@Level", 1);
            SqlParameter ReturnCode = myCommand.Parameters.Add("@ReturnCode", SqlDbType.NVarChar, 50);
            ReturnCode.Direction = ParameterDirection.Output;
            // The output value is filled in once ExecuteNonQuery completes, so it can still be
            // read from the parameter after the connection is closed below.
            myCommand.ExecuteNonQuery();
            if (con.State != ConnectionState.Closed)
                con.Close();
            return myCommand.Parameters["@ReturnCode"].Value.ToString();
        }
        #endregion
        #endregion

        #region Insert
        public static int Insert(string ConnectionString, AccountTafsiliBLL Entry)
        {
            // ID 0 marks an unsaved record and takes the insert path. Any other value is treated
            // as the key of an existing row to update.
            if (Entry.ID == 0)
            {
                GalvaTor.DB.DBDataContext myDB = new GalvaTor.DB.DBDataContext();
                myDB.Connection.ConnectionString = ConnectionString;
                // Code is generated here rather than copied from Entry.Code, so a code set by the
                // caller is ignored on insert. The code request runs on its own connection before
                // the row is submitted.
                GalvaTor.DB.AccountTafsili NewEntry = new GalvaTor.DB.AccountTafsili
                {
                    Name = Entry.Name,
                    Code = GetNewTafsiliCode(ConnectionString, Entry.TafsiliLevel1ID),
                    TafsiliLevel1ID = Entry.TafsiliLevel1ID,
                    FirstDebit = Entry.FirstDebit,
                    FirstCredit = Entry.FirstCredit
                };
                myDB.AccountTafsilis.InsertOnSubmit(NewEntry);
                myDB.SubmitChanges();
                // This is read after SubmitChanges, so a key assigned by the database during the
                // insert is what the caller receives.
                return NewEntry.ID;
            }
            else
            {
                GalvaTor.DB.DBDataContext myDB = new GalvaTor.DB.DBDataContext();
                myDB.Connection.ConnectionString = ConnectionString;
                // Single throws InvalidOperationException when no row, or more than one, has this
                // ID. Updating a record that no longer exists therefore fails instead of creating
                // it.
                GalvaTor.DB.AccountTafsili OldEntry = myDB.AccountTafsilis.Single(p1 => p1.ID == Entry.ID);
                // Writes back the same ID that Single matched, so the key does not change.
                OldEntry.ID = Entry.ID;
                // On update the caller's Code is stored as given, unlike the insert path, which
                // always generates one.
                OldEntry.Code = Entry.Code;
                OldEntry.Name = Entry.Name;
                OldEntry.TafsiliLevel1ID = Entry.TafsiliLevel1ID;
                OldEntry.FirstDebit = Entry.FirstDebit;
                OldEntry.FirstCredit = Entry.FirstCredit;
                // SubmitChanges writes the tracked changes to OldEntry back to its row; a failure
                // there throws out of this method.
                myDB.SubmitChanges();
                return OldEntry.ID;
            }
        }
        #endregion

        #endregion
    }
}
