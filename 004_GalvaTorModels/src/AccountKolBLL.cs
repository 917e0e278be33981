/*
 * Loads the account records that belong to one group by passing the group ID, with @GetType 1, to
 * SP_AccountKol and parsing the returned text as a JSON array. It follows the same read, join and
 * parse steps as the group loader, with "[]" standing in for an empty result. Its own AccountMoein
 * list lets a third level hang below each record when the JSON supplies it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using GalvaTor.DB;

namespace GalvaTor.Models
{
    public class AccountKolBLL
    {
        public int ID { get; set; }
        public int GroupID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }

        public List<AccountMoeinBLL> AccountMoein { get; set; }

        public static List<AccountKolBLL> GetList(string ConnectionString, int GroupID)
        {
            List<AccountKolBLL> Entities = new List<AccountKolBLL>();
            SqlConnection sqlConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                sqlConnection.Open();
                cmd.Connection = sqlConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_AccountKol";
                cmd.Parameters.AddWithValue("@GetType", 1);
                cmd.Parameters.AddWithValue("@GroupID", GroupID);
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
                Entities = Newtonsoft.Json.JsonConvert.DeserializeObject<List<AccountKolBLL>>(json_all.ToString());

                return Entities;
            }
            finally
            {
                // This runs on success and on failure alike. Any exception from Open, the reader
                // or the parser still reaches the caller, but the connection is closed first.
                if (sqlConnection.State != ConnectionState.Closed)
                    sqlConnection.Close();
            }
        }
    }
}
