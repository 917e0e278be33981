using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Newtonsoft.Json;

namespace PelviTra.Models
{
    /// <summary>
    /// The header every document points to, with the documents under it, as SP_DocRefrence's JSON
    /// carries it.
    /// </summary>
    public class DocRefrenceBLL
    {
        public long ID { get; set; }
        public int MarkazID { get; set; }
        public int DocTypeID { get; set; }
        public bool FactorType { get; set; }
        public string SalMali { get; set; }
        public string RecordDate { get; set; }
        public string RecordTime { get; set; }
        public DateTime RecordDateTime { get; set; }
        public string Sharh { get; set; }
        public int OrderYear { get; set; }
        public int OrderDay { get; set; }
        public bool IsDeleted { get; set; }
        public int UserID { get; set; }
        public List<FactorBLL> Factor { get; set; }
        public List<ResidBLL> Resid { get; set; }
        public List<KardexBLL> Kardex { get; set; }

        /// <summary>
        /// One header by its ID, with its documents.
        /// </summary>
        public static DocRefrenceBLL Retrieve(string ConnectionString, long ID)
        {
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Comm = new SqlCommand("SP_DocRefrence", Conn);
            try
            {
                Conn.Open();
                Comm.CommandType = CommandType.StoredProcedure;
                Comm.Parameters.AddWithValue("@ID", ID);
                Comm.Parameters.AddWithValue("@GetType", 2);
                StringBuilder sb = new StringBuilder();
                SqlDataReader rd = Comm.ExecuteReader();
                if (!rd.HasRows) sb.Append("[]");
                while (rd.Read()) sb.Append(rd.GetValue(0));
                return JsonConvert.DeserializeObject<List<DocRefrenceBLL>>(sb.ToString())[0];
            }
            finally
            {
                if (Conn.State != ConnectionState.Closed) Conn.Close();
            }
        }
    }
}
