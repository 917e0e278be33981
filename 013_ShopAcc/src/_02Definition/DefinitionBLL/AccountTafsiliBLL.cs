/*
 * Manages tafsili accounts. Reads call SP_AccountTafsili with a @GetType mode and deserialise the
 * JSON text from its rows. Deletes use a parameterised DELETE statement. A new code is generated
 * through SP_GetNewTafsiliCode's output parameter. Insert adds or edits through the LINQ to SQL
 * context, depending on whether ID is 0. A caller creating an account can first call
 * GetNewTafsiliCode, put the result in Code, then call Insert.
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

    public class AccountTafsiliBLL
    {
        public int ID { get; set; }
        /// <summary>
        /// Parent key used when a new code is generated and when the record is saved.
        /// </summary>
        public int TafsiliLevel1ID { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// Opening debit and credit amounts. Insert writes both on add and on edit.
        /// </summary>
        public decimal FirstDebit { get; set; }
        public decimal FirstCredit { get; set; }

        /// <summary>
        /// Removes the row with this ID through a parameterised DELETE. When no row matches,
        /// ExecuteNonQuery affects zero rows and the method returns normally, since its row count
        /// is not checked.
        /// </summary>
        public static void Delete(string ConnectionString,int ID)
        {
            string SQLString = "DELETE FROM AccountTafsili WHERE ID = @ID";
            var Connection = new SqlConnection(ConnectionString);
            var Command = new SqlCommand();
            Command.Connection = Connection;
            if (Connection.State != ConnectionState.Open)
                Connection.Open();
            Command.CommandType = CommandType.Text;
            Command.CommandText = SQLString;
            Command.Parameters.AddWithValue("@ID", ID);
            Command.ExecuteNonQuery();
            if (Connection.State != ConnectionState.Closed)
                Connection.Close();
        }

        public static List<AccountTafsiliBLL> GetList(string ConnectionString)
        {
            var _AccountTafsiliBLLList = new List<AccountTafsiliBLL>();
            var Connection = new SqlConnection(ConnectionString);
            var Command = new SqlCommand();
            try
            {
                Connection.Open();
                Command.Connection = Connection;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "SP_AccountTafsili";

                Command.Parameters.AddWithValue("@GetType", 1);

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
                _AccountTafsiliBLLList = JsonConvert.DeserializeObject<List<AccountTafsiliBLL>>(Result.ToString());
                //---------------------
                return _AccountTafsiliBLLList;
            }
            finally
            {
                if (Connection.State != ConnectionState.Closed)
                    Connection.Close();
            }

        }

        public static AccountTafsiliBLL Retrieve(string ConnectionString, int ID)
        {
            var _AccountTafsiliBLLList = new List<AccountTafsiliBLL>();
            var Connection = new SqlConnection(ConnectionString);
            var Command = new SqlCommand();
            try
            {
                Connection.Open();
                Command.Connection = Connection;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "SP_AccountTafsili";

                Command.Parameters.AddWithValue("@GetType", 2);
                Command.Parameters.AddWithValue("@ID", ID);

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
                _AccountTafsiliBLLList = JsonConvert.DeserializeObject<List<AccountTafsiliBLL>>(Result.ToString());
                //---------------------
                if (_AccountTafsiliBLLList.Count != 0)
                    return _AccountTafsiliBLLList[0];
                else
                    return null;
            }
            finally
            {
                if (Connection.State != ConnectionState.Closed)
                    Connection.Close();
            }

        }

        public static string GetNewTafsiliCode(string ConnectionString,int ParentID)
        {
            var Connection = new SqlConnection(ConnectionString);
            var Command = new SqlCommand();
            if (Connection.State != ConnectionState.Open)
                Connection.Open();
            Command.Connection = Connection;
            Command.CommandType = CommandType.StoredProcedure;
            Command.CommandText = "SP_GetNewTafsiliCode";

            Command.Parameters.AddWithValue("@ParentID", ParentID);
            Command.Parameters.AddWithValue("@Level", 1);

            // The output value is filled in once ExecuteNonQuery completes. Reading it after the
            // connection is closed still works because it is held on the parameter object.
            Command.Parameters.Add("@ReturnCode", SqlDbType.NVarChar, 50).Direction = ParameterDirection.Output;

            Command.ExecuteNonQuery();
            //---------------------
            if (Connection.State != ConnectionState.Closed)
                Connection.Close();
            return Command.Parameters["@ReturnCode"].Value.ToString();
        }


        /// <summary>
        /// ID 0 inserts a new AccountTafsili and returns the ID read back after SubmitChanges. Any
        /// other ID loads that row with Single, overwrites Code, Name, TafsiliLevel1ID, FirstDebit
        /// and FirstCredit, and submits. Single throws InvalidOperationException when the row is
        /// missing.
        /// </summary>
        public static int Insert(string ConnectionString,AccountTafsiliBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext DBContext = new DefinitionUpdateDBDataContext(ConnectionString);
                DBContext.Connection.ConnectionString = ConnectionString;
                AccountTafsili NewAccountTafsili = new AccountTafsili();
                NewAccountTafsili.Name = Entry.Name;
                NewAccountTafsili.Code = Entry.Code;
                NewAccountTafsili.TafsiliLevel1ID = Entry.TafsiliLevel1ID;
                NewAccountTafsili.FirstDebit = Entry.FirstDebit;
                NewAccountTafsili.FirstCredit = Entry.FirstCredit;
                DBContext.AccountTafsilis.InsertOnSubmit(NewAccountTafsili);
                DBContext.SubmitChanges();
                return NewAccountTafsili.ID;
            }
            else
            {
                var DBContext = new DefinitionUpdateDBDataContext(ConnectionString);
                DBContext.Connection.ConnectionString = ConnectionString;
                AccountTafsili EditAccountTafsili = DBContext.AccountTafsilis.Single(p => p.ID == Entry.ID);
                // Setting ID to the value it was matched on leaves the key unchanged.
                EditAccountTafsili.ID = Entry.ID;
                EditAccountTafsili.Code = Entry.Code;
                EditAccountTafsili.Name = Entry.Name;
                EditAccountTafsili.TafsiliLevel1ID = Entry.TafsiliLevel1ID;
                EditAccountTafsili.FirstDebit = Entry.FirstDebit;
                EditAccountTafsili.FirstCredit = Entry.FirstCredit;
                DBContext.SubmitChanges();
                return EditAccountTafsili.ID;
            }
        }
    }
}
