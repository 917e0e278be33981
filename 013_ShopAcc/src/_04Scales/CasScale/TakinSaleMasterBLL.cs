/*
 * Models a sale header from a scale database, with its item lines nested in TAKIN_SaleDetail.
 * GetList runs SP_TakinSale for a date range, joins the first column of each row into one JSON
 * string and parses it into headers. The nested lines bind only when that JSON carries them under
 * the matching key.
 */
using Newtonsoft.Json;
using ShopAcc._04Scales.ScalesBLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace ShopAcc._04Scales.CasScale
{
    public class TAKIN_SaleMaster
    {
        public int Id { get; set; }
        public int ScaleId { get; set; }
        public DateTime SalesDate { get; set; }
        public int TicketNumber { get; set; }
        public int TotalPrice { get; set; }
        public int NumberOfGoods { get; set; }
        public bool IsRead { get; set; }
        public DateTime TimeCreated { get; set; }
        public DateTime TimeModified { get; set; }
        /// <summary>
        /// The JSON key must be TAKIN_SaleDetail, ignoring case, for the lines to bind. Otherwise
        /// this stays null.
        /// </summary>
        public List<TAKIN_SaleDetail> TAKIN_SaleDetail { get; set; }

        /// <summary>
        /// Uses its own scale-database connection string. No rows gives an empty list, exceptions
        /// reach the caller, and the finally still closes the connection.
        /// </summary>
        public static List<TAKIN_SaleMaster> GetList(string ScaleConnectionString, DateTime FromDate, DateTime ToDate)
        {
            List<TAKIN_SaleMaster> response = new List<TAKIN_SaleMaster>();
            SqlConnection conn = new SqlConnection(ScaleConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_TakinSale";

                cmd.Parameters.AddWithValue("@GetType", 1);
                cmd.Parameters.AddWithValue("@FromDate", FromDate);
                cmd.Parameters.AddWithValue("@ToDate", ToDate);

                StringBuilder sb = new StringBuilder();
                SqlDataReader reader = cmd.ExecuteReader();
                if (reader.HasRows == false)
                {
                    sb.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        sb.Append(reader.GetValue(0).ToString());
                    }
                }
                response = JsonConvert.DeserializeObject<List<TAKIN_SaleMaster>>(sb.ToString());
                return response;
            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                    conn.Close();
            }
        }
    }



    /// <summary>
    /// One sold line. Weight, Quantity and TotalPrice are int, so a JSON value with a fraction
    /// fails the whole parse in GetList.
    /// </summary>
    public class TAKIN_SaleDetail
    {
        public int Id { get; set; }
        public int ItemType { get; set; }
        public int ScaleId { get; set; }
        public DateTime SalesDate { get; set; }
        public int ItemCode { get; set; }
        public int Weight { get; set; }
        public int Quantity { get; set; }
        public int TicketNumber { get; set; }
        public int TotalPrice { get; set; }
        public int TransactionCounter { get; set; }
        public DateTime TimeCreated { get; set; }
        public DateTime TimeModified { get; set; }
    }
}
