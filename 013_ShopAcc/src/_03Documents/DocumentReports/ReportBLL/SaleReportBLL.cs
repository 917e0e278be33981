/*
 * Fetches sales summaries from the SP_SaleReport stored procedure and turns them into
 * SaleReportBLL objects. Each of the three static methods opens its own connection and sends a
 * @GetType selector along with the date range, document type and IsReturnFactor flag. It then
 * joins the first column of every returned row into one JSON string and deserializes that with
 * Json.NET. The connection is closed in a finally block, so SQL or parse exceptions still reach
 * the caller after cleanup.
 */
using Newtonsoft.Json;
using ShopAcc._02Definition.DefinitionDAL;
using ShopAcc._03Documents.DocumentsBLL;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ShopAcc._03Documents.DocumentReports.ReportBLL
{
    /// <summary>
    /// One summary entry as described by the procedure's JSON. Json.NET fills the properties by
    /// matching JSON keys to property names, so if a property is renamed without the JSON key
    /// changing too, that property stays at its default.
    /// </summary>
    public class SaleReportBLL
    {
        public decimal SumSale { get; set; }
        public decimal CashPayed { get; set; }
        public decimal BankPayed { get; set; }
        /// <summary>
        /// UserTable and Factor come from nested JSON arrays and stay null when the JSON omits
        /// those keys.
        /// </summary>
        public List<UserTable> UserTable { get; set; }
        public List<FactorBLL> Factor { get; set; }

        public static List<SaleReportBLL> GetSaleCashUserSummery(
            string ConnectionString, int DocTypeID, DateTime FromDate, DateTime ToDate, bool IsReturnFactor,int UserID)
        {
            List<SaleReportBLL> SaleReportBLL = new List<SaleReportBLL>();
            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand comm = new SqlCommand();
            try
            {
                cnn.Open();
                comm.Connection = cnn;
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.CommandText = "SP_SaleReport";
                if (UserID != 0)
                {
                    if (DocTypeID != 0)
                        comm.Parameters.AddWithValue("@GetType", 1);
                    else
                        comm.Parameters.AddWithValue("@GetType", 11);
                }
                else
                {
                    if (DocTypeID != 0)
                        comm.Parameters.AddWithValue("@GetType", 12);
                    else
                        comm.Parameters.AddWithValue("@GetType", 13);
                }
                comm.Parameters.AddWithValue("@DocTypeID", DocTypeID);
                comm.Parameters.AddWithValue("@FromDate", FromDate);
                comm.Parameters.AddWithValue("@ToDate", ToDate);
                comm.Parameters.AddWithValue("@IsReturnFactor", IsReturnFactor);
                comm.Parameters.AddWithValue("@UserID", UserID);

                // Everything is loaded into a DataTable first, so the reader is fully consumed
                // before parsing begins.
                DataTable Table = new DataTable();
                var reader = comm.ExecuteReader();
                Table.Load(reader);
                // The loop accepts JSON text spread over any number of rows and appends column 0
                // of each row in row order; other columns are ignored. With no rows the string
                // stays empty, because there is no "[]" fallback here.
                string JsonString = "";
                foreach (DataRow row in Table.Rows)
                {
                    JsonString += row[0].ToString();
                }
                // The list created at the start is discarded, and the method returns whatever
                // Json.NET produces.
                SaleReportBLL = JsonConvert.DeserializeObject<List<SaleReportBLL>>(JsonString);
                return SaleReportBLL;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }
        public static List<SaleReportBLL> GetSaleCashSummery(
            string ConnectionString, int DocTypeID, DateTime FromDate, DateTime ToDate, bool IsReturnFactor)
        {
            List<SaleReportBLL> SaleReportBLL = new List<SaleReportBLL>();
            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand comm = new SqlCommand();
            try
            {
                cnn.Open();
                comm.Connection = cnn;
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.CommandText = "SP_SaleReport";
                comm.Parameters.AddWithValue("@GetType", 2);
                comm.Parameters.AddWithValue("@DocTypeID", DocTypeID);
                comm.Parameters.AddWithValue("@FromDate", FromDate);
                comm.Parameters.AddWithValue("@ToDate", ToDate);
                comm.Parameters.AddWithValue("@IsReturnFactor", IsReturnFactor);
                DataTable Table = new DataTable();
                var reader = comm.ExecuteReader();
                Table.Load(reader);
                string JsonString = "";
                foreach (DataRow row in Table.Rows)
                {
                    JsonString += row[0].ToString();
                }
                SaleReportBLL = JsonConvert.DeserializeObject<List<SaleReportBLL>>(JsonString);
                return SaleReportBLL;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }
        public static List<SaleReportBLL> GetSaleCashWithDetail(
            string ConnectionString, int DocTypeID, DateTime FromDate, DateTime ToDate, bool IsReturnFactor)
        {
            List<SaleReportBLL> SaleReportBLL = new List<SaleReportBLL>();
            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand comm = new SqlCommand();
            try
            {
                cnn.Open();
                comm.Connection = cnn;
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.CommandText = "SP_SaleReport";
                comm.Parameters.AddWithValue("@GetType", 3);
                comm.Parameters.AddWithValue("@DocTypeID", DocTypeID);
                comm.Parameters.AddWithValue("@FromDate", FromDate);
                comm.Parameters.AddWithValue("@ToDate", ToDate);
                comm.Parameters.AddWithValue("@IsReturnFactor", IsReturnFactor);
                DataTable Table = new DataTable();
                var reader = comm.ExecuteReader();
                Table.Load(reader);
                string JsonString = "";
                foreach (DataRow row in Table.Rows)
                {
                    JsonString += row[0].ToString();
                }
                SaleReportBLL = JsonConvert.DeserializeObject<List<SaleReportBLL>>(JsonString);
                return SaleReportBLL;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }
    }
}
