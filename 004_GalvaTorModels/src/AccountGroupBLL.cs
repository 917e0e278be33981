/*
 * Loads account group records by running the SP_AccountGroup stored procedure and turning its text
 * output into objects with Json.NET. The first column of every returned row is appended, with no
 * separator, into one string that is parsed as a JSON array. An empty result is replaced by "[]",
 * so the caller gets an empty list rather than a parse of nothing. Each group can carry a nested
 * AccountKol list, which Json.NET fills only when the JSON for that group has a matching property.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using GalvaTor.DB;

namespace GalvaTor.Models
{
    public class AccountGroupBLL
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }

        public List<AccountKolBLL> AccountKol { get; set; }

        public static List<AccountGroupBLL> GetList(string ConnectionString)
        {
            List<AccountGroupBLL> Entities = new List<AccountGroupBLL>();
            SqlConnection sqlConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                sqlConnection.Open();
                cmd.Connection = sqlConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_AccountGroup";
                // @GetType 1 selects which query the procedure runs, and no filter value is sent
                // with it. The connection is closed in the finally block whether the read succeeds
                // or throws.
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

                Entities = Newtonsoft.Json.JsonConvert.DeserializeObject<List<AccountGroupBLL>>(json_all.ToString());

                return Entities;
            }
            finally
            {
                if (sqlConnection.State != ConnectionState.Closed)
                    sqlConnection.Close();
            }
        }

    }
}
