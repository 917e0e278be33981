/*
 * Reads and writes moein accounts, the level under a kol account. All reads call SP_AccountMoein.
 * The @GetType value picks the query and the extra parameter narrows it, and the JSON text that
 * comes back is concatenated and deserialised with Json.NET. Writes go through the LINQ to SQL
 * DefinitionUpdateDBDataContext instead. Insert adds a row when ID is 0 and otherwise edits the
 * existing row with that ID, returning the key in both cases.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using ShopAcc._02Definition.DefinitionDAL;
using Newtonsoft.Json;

namespace ShopAcc._02Definition.DefinitionBLL
{

    public class AccountMoeinBLL
    {
        public int ID { get; set; }
        /// <summary>
        /// Parent kol key. Reads by kol filter on it, and Insert stores it on the row.
        /// </summary>
        public int KolID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int Mahiat { get; set; }
        /// <summary>
        /// Insert never writes this value. It only comes in through the JSON from the read
        /// procedures.
        /// </summary>
        public decimal PriceSum { get; set; }

        public static List<AccountMoeinBLL> GetList(string ConnectionString,int KolID)
        {
            var _AccountMoeinList = new List<AccountMoeinBLL>();
            var Connection = new SqlConnection(ConnectionString);
            var Command = new SqlCommand();
            try
            {
                Connection.Open();
                Command.Connection = Connection;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "SP_AccountMoein";

                Command.Parameters.AddWithValue("@GetType", 1);
                Command.Parameters.AddWithValue("@KolID", KolID);
                //---- Read from reader
                var Result = new StringBuilder();
                var StoredResult = Command.ExecuteReader();
                if (!StoredResult.HasRows)
                    Result.Append("[]");
                else
                {
                    // Joins the first column of all rows into one JSON string, since the document
                    // may be split over more than one row.
                    while (StoredResult.Read())
                    {
                        Result.Append(StoredResult.GetValue(0).ToString());
                    }
                }
                _AccountMoeinList = JsonConvert.DeserializeObject<List<AccountMoeinBLL>>(Result.ToString());
                //---------------------
                return _AccountMoeinList;
            }
            finally
            {
                if (Connection.State != ConnectionState.Closed)
                    Connection.Close();
            }

        }

        public static List<AccountMoeinBLL> GetList(string ConnectionString)
        {
            var _AccountMoeinList = new List<AccountMoeinBLL>();
            var Connection = new SqlConnection(ConnectionString);
            var Command = new SqlCommand();
            try
            {
                Connection.Open();
                Command.Connection = Connection;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "SP_AccountMoein";

                Command.Parameters.AddWithValue("@GetType", 4);

                //---- Read from reader
                var Result = new StringBuilder();
                var StoredResult = Command.ExecuteReader();
                if (!StoredResult.HasRows)
                    Result.Append("[]");
                else
                {
                    while (StoredResult.Read())
                    {
                        Result.Append(StoredResult.GetValue(0).ToString());
                    }
                }
                _AccountMoeinList = JsonConvert.DeserializeObject<List<AccountMoeinBLL>>(Result.ToString());
                //---------------------
                return _AccountMoeinList;
            }
            finally
            {
                if (Connection.State != ConnectionState.Closed)
                    Connection.Close();
            }

        }

        public static AccountMoeinBLL Retrieve(string ConnectionString, int ID)
        {
            var _AccountMoeinList = new List<AccountMoeinBLL>();
            var Connection = new SqlConnection(ConnectionString);
            var Command = new SqlCommand();
            try
            {
                Connection.Open();
                Command.Connection = Connection;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "SP_AccountMoein";

                Command.Parameters.AddWithValue("@GetType", 3);
                Command.Parameters.AddWithValue("@ID", ID);

                //---- Read from reader
                var Result = new StringBuilder();
                // The reader and parsing steps match GetList. Only the result handling after
                // parsing differs.
                var StoredResult = Command.ExecuteReader();
                if (!StoredResult.HasRows)
                    Result.Append("[]");
                else
                {
                    while (StoredResult.Read())
                    {
                        Result.Append(StoredResult.GetValue(0).ToString());
                    }
                }
                _AccountMoeinList = JsonConvert.DeserializeObject<List<AccountMoeinBLL>>(Result.ToString());
                //---------------------
                if (_AccountMoeinList.Count != 0)
                    return _AccountMoeinList[0];
                else
                    return null;
            }
            finally
            {
                if (Connection.State != ConnectionState.Closed)
                    Connection.Close();
            }
        }

        public static List<AccountMoeinBLL> GetListHazine(string ConnectionString,int GroupID)
        {
            var _AccountMoeinList = new List<AccountMoeinBLL>();
            var Connection = new SqlConnection(ConnectionString);
            var Command = new SqlCommand();
            try
            {
                Connection.Open();
                Command.Connection = Connection;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "SP_AccountMoein";

                Command.Parameters.AddWithValue("@GetType", 2);
                Command.Parameters.AddWithValue("@GroupID", GroupID);

                //---- Read from reader
                var Result = new StringBuilder();
                var StoredResult = Command.ExecuteReader();
                if (!StoredResult.HasRows)
                    Result.Append("[]");
                else
                {
                    while (StoredResult.Read())
                    {
                        Result.Append(StoredResult.GetValue(0).ToString());
                    }
                }
                _AccountMoeinList = JsonConvert.DeserializeObject<List<AccountMoeinBLL>>(Result.ToString());
                //---------------------
                return _AccountMoeinList;
            }
            finally
            {
                if (Connection.State != ConnectionState.Closed)
                    Connection.Close();
            }
        }

        /// <summary>
        /// ID 0 means a new record: the fields are copied to a new AccountMoein entity, and
        /// SubmitChanges inserts it. The returned value is the entity's ID read back after the
        /// submit.
        /// </summary>
        public static int Insert(string ConnectionString,AccountMoeinBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext DBContext = new DefinitionUpdateDBDataContext(ConnectionString);
                DBContext.Connection.ConnectionString = ConnectionString;
                AccountMoein NewAccountMoein = new AccountMoein();
                NewAccountMoein.KolID = Entry.KolID;
                NewAccountMoein.Code = Entry.Code;
                NewAccountMoein.Name = Entry.Name;
                NewAccountMoein.Mahiat = Entry.Mahiat;
                // Nothing is written to the database until SubmitChanges on the next line.
                // InsertOnSubmit only queues the entity.
                DBContext.AccountMoeins.InsertOnSubmit(NewAccountMoein);
                DBContext.SubmitChanges();
                return NewAccountMoein.ID;
            }
            else
            {
                var DBContext = new DefinitionUpdateDBDataContext(ConnectionString);
                DBContext.Connection.ConnectionString = ConnectionString;
                // Single throws InvalidOperationException when no row has this ID. An edit for an
                // unknown ID therefore fails instead of inserting.
                AccountMoein EditAccountMoein = DBContext.AccountMoeins.Single(p => p.ID == Entry.ID);
                // The ID is assigned the same value it was looked up by, so the key does not
                // change. Only KolID, Code, Name and Mahiat receive the new data.
                EditAccountMoein.ID = Entry.ID;
                EditAccountMoein.KolID = Entry.KolID;
                EditAccountMoein.Code = Entry.Code;
                EditAccountMoein.Name = Entry.Name;
                EditAccountMoein.Mahiat = Entry.Mahiat;
                DBContext.SubmitChanges();
                return EditAccountMoein.ID;
            }
        }

        

    }
}
