/*
 * Loads account groups by running a stored procedure whose result is JSON text, then turning that
 * text into AccountGroupBLL objects with Json.NET. Each group can carry a nested AccountKol list,
 * and each of those its own AccountMoein list. These nested lists are filled only when the JSON
 * holds matching properties.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using ShopAcc._02Definition.DefinitionDAL;
using Newtonsoft.Json;
using Telerik.WinControls.Data;

namespace ShopAcc._02Definition.DefinitionBLL
{
    public class AccountGroupBLL
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Filled by the deserialiser from the JSON; GetList runs no second query for the child
        /// rows.
        /// </summary>
        public List<AccountKolBLL> AccountKol { get; set; }

        public static List<AccountGroupBLL> GetList(string ConnectionString)
        {
            var _AccountGroupList = new List<AccountGroupBLL>();
            var Connection = new SqlConnection(ConnectionString);
            var Command = new SqlCommand();
            try
            {
                Connection.Open();
                Command.Connection = Connection;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "SP_AccountGroup";

                Command.Parameters.AddWithValue("@GetType", 1);

                //---- Read from reader
                var Result = new StringBuilder();
                var StoredResult = Command.ExecuteReader();
                if (!StoredResult.HasRows)
                    Result.Append("[]");
                else
                {
                    // The first column of each row is appended in order, so JSON text that comes
                    // back split over several rows is joined into one document before it is
                    // parsed.
                    while (StoredResult.Read())
                    {
                        Result.Append(StoredResult.GetValue(0).ToString());
                    }
                }
                 _AccountGroupList = JsonConvert.DeserializeObject<List<AccountGroupBLL>>(Result.ToString());
                //---------------------
                return _AccountGroupList;
            }
            finally
            {
                if (Connection.State != ConnectionState.Closed)
                    Connection.Close();
            }

        }
    }
}
