/*
 * Loads the whole old catalogue in one call: GetList runs SP_Commodity with @GetType 1, joins the
 * returned text into one JSON string and deserializes it into groups with nested sub-groups,
 * commodities and barcodes.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ShopAcc.ConvertData.CalsatoOld.Models
{
    public class CommodityGroupBLL
    {
        #region Properties

        public int ID { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public List<CommoditySubGroupBLL> CommoditySubGroup { get; set; }

        #endregion

        public static List<CommodityGroupBLL> GetList(String ConnectionString)
        {
            List<CommodityGroupBLL> lst = new List<CommodityGroupBLL>();
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "SP_Commodity";
                cmd.Parameters.AddWithValue("@GetType", 1);

                // The first column of every row is appended in row order without separators, so
                // JSON spread over several rows is rejoined before parsing; no rows gives "[]" and
                // so an empty list.
                var result = new StringBuilder();
                var dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                {
                    result.Append("[]");
                }
                else
                {
                    while (dr.Read())
                    {
                        result.Append(dr.GetValue(0).ToString());
                    }
                }
                lst = JsonConvert.DeserializeObject<List<CommodityGroupBLL>>(result.ToString());
                return lst;
            }
            finally
            {
                // Runs after a successful parse and after any throw, which still reaches the
                // caller.
                if (conn.State != System.Data.ConnectionState.Closed)
                    conn.Close();
            }
        }
    }
}
