using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Newtonsoft.Json;

namespace MelsaLor.DocumentModels
{
    /// <summary>
    /// The taxpayer's tax settings (TaxInfo table, kept by the program's tax settings): memory id,
    /// and the signing token's serial number and PIN.
    /// </summary>
    public class TaxInfoBLL
    {
        public string MemoryId { get; set; }
        public string TokenPass { get; set; }
        public string TokenSerialNumber { get; set; }

        /// <summary>
        /// Every TaxInfo row from SP_TaxInfo branch 1; no rows gives an empty list.
        /// </summary>
        public static List<TaxInfoBLL> GetList(string ConnectionString)
        {
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand("SP_TaxInfo", conn);
            try
            {
                conn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@GetType", 1);
                StringBuilder result = new StringBuilder();
                SqlDataReader reader = cmd.ExecuteReader();
                if (!reader.HasRows) result.Append("[]");
                while (reader.Read()) result.Append(reader.GetValue(0).ToString());
                return JsonConvert.DeserializeObject<List<TaxInfoBLL>>(result.ToString());
            }
            finally
            {
                if (conn.State != ConnectionState.Closed) conn.Close();
            }
        }
    }
}
