/*
 * Reads the kol rows of one account group as JSON from SP_AccountKol and turns them into
 * AccountKolBLL objects with Json.NET. An object can also carry its own nested AccountMoein list
 * when the JSON provides one. The connection is opened per call and closed in a finally block.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using ShopAcc._02Definition.DefinitionDAL;
using Newtonsoft.Json;

namespace ShopAcc._02Definition.DefinitionBLL
{
    public class AccountKolBLL
    {
        public int ID { get; set; }
        /// <summary>
        /// Parent group key. GetList passes it to the procedure as its filter.
        /// </summary>
        public int GroupID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public List<AccountMoeinBLL> AccountMoein { get; set; }

        public static List<AccountKolBLL> GetList(string ConnectionString,int GroupID)
        {
            var _AccountKolList = new List<AccountKolBLL>();
            var Connection = new SqlConnection(ConnectionString);
            var Command = new SqlCommand();
            try
            {
                Connection.Open();
                Command.Connection = Connection;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "SP_AccountKol";

                Command.Parameters.AddWithValue("@GetType", 1);
                Command.Parameters.AddWithValue("@GroupID", GroupID);

                //---- Read from reader
                var Result = new StringBuilder();
                var StoredResult = Command.ExecuteReader();
                if (!StoredResult.HasRows)
                    Result.Append("[]");
                else
                {
                    // Concatenates the first column of every row, because the JSON document can
                    // arrive split across several rows and must be whole before deserialising.
                    while (StoredResult.Read())
                    {
                        Result.Append(StoredResult.GetValue(0).ToString());
                    }
                }
                _AccountKolList = JsonConvert.DeserializeObject<List<AccountKolBLL>>(Result.ToString());
                //---------------------
                return _AccountKolList;
            }
            finally
            {
                if (Connection.State != ConnectionState.Closed)
                    Connection.Close();
            }

        }


    }
}
