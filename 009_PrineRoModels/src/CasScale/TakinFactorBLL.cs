/*
 * Represents a scale sale with its item lines, fetches one from the scale's web service by
 * barcode, and keeps sale headers in a local CasBatele table. GetSale and AcceptToGetSale post the
 * barcode to two Sale endpoints on the first scale of company 0, trim the reply envelope and
 * deserialize one sale; both return a default instance instead of throwing. InsertList writes
 * headers through the LINQ to SQL context, GetBatele reads them back as JSON via a stored
 * procedure, and DeleteBatele removes them by date.
 */
using System.Collections.Generic;
using System.Net.Http;
using System;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Text;
using System.Data;

namespace PrineRo.Models.CasScale
{
    public class TakinFactorBLL
    {
        public string date { get; set; }
        public int receiptNumber { get; set; }
        public int sceleId { get; set; }
        public int totalPrice { get; set; }        
        public int transactionNumber { get; set; }
        public bool isRead { get; set; }
        /// <summary>
        /// Filled only from JSON; InsertList stores no item lines.
        /// </summary>
        public List<TakinFactorDetailBLL> items { get; set; }

        /// <summary>
        /// InsertList does not write this field; it is set only when the deserialized JSON contains
        /// it.
        /// </summary>
        public DateTime TimeModified { get; set; }

        /// <summary>
        /// On any failure, returns a default instance with zero numbers and a null date and item
        /// list. The only sign of failure is these default values.
        /// </summary>
        public static TakinFactorBLL GetSale(string ConnectionString, string barcode)
        {
            CasBarcode takinBarcode = new CasBarcode();
            takinBarcode.barCode = barcode;
            TakinFactorBLL sale = new TakinFactorBLL();
            try
            {
                List<ScalesModel> ScalesList = new List<ScalesModel>();
                ScalesList = ScalesModel.GetList(ConnectionString,0);
                int timeOut = 100;
                string url = "Sale/GetSales";

                // The body is a JSON object with the single barCode property.
                var PostContetnt = JsonConvert.SerializeObject(takinBarcode);
                var httpContent = new StringContent(PostContetnt, Encoding.UTF8, "application/json");

                if (httpContent != null)
                {
                    var response = ScalesApi.PostToWebServiceSync(ScalesList[0].SystemIPAddress, url, timeOut, httpContent);
                    var responseInfo = response.Content;
                    var responseString = responseInfo.ReadAsStringAsync().Result;

                    // Same fixed trim as TAKIN_Products.GetProduct: 8 characters off the front and
                    // 35 off the end. A body shorter than 43 characters throws and yields the
                    // default sale.
                    string str1 = responseString.Substring(8, responseString.Length - 43);

                    if (response.IsSuccessStatusCode)
                    {
                        sale = JsonConvert.DeserializeObject<TakinFactorBLL>(str1);
                    }
                    else
                        throw new Exception(responseString.ToString());
                }
                return sale;
            }
            catch
            {
                // sale is still the default instance here, because nothing after the
                // deserialization can throw.
                return sale;
            }
        }
        /// <summary>
        /// Same flow and same failure result as GetSale, but it posts to the AcceptToGetSales
        /// endpoint.
        /// </summary>
        public static TakinFactorBLL AcceptToGetSale(string ConnectionString, string barcode)
        {
            CasBarcode takinBarcode = new CasBarcode();
            takinBarcode.barCode = barcode;
            TakinFactorBLL sale = new TakinFactorBLL();
            try
            {
                List<ScalesModel> ScalesList = new List<ScalesModel>();
                ScalesList = ScalesModel.GetList(ConnectionString, 0);
                int timeOut = 100;
                string url = "Sale/AcceptToGetSales";

                var PostContetnt = JsonConvert.SerializeObject(takinBarcode);
                var httpContent = new StringContent(PostContetnt, Encoding.UTF8, "application/json");

                if (httpContent != null)
                {
                    var response = ScalesApi.PostToWebServiceSync(ScalesList[0].SystemIPAddress, url, timeOut, httpContent);
                    var responseInfo = response.Content;
                    var responseString = responseInfo.ReadAsStringAsync().Result;

                    string str1 = responseString.Substring(8, responseString.Length - 43);

                    if (response.IsSuccessStatusCode)
                    {
                        sale = JsonConvert.DeserializeObject<TakinFactorBLL>(str1);
                    }
                    else
                        throw new Exception(responseString.ToString());
                }
                return sale;
            }
            catch
            {
                return sale;
            }
        }
        /// <summary>
        /// Deletes every CasBatele row whose date equals ReDate. A null ReDate is sent as DBNull,
        /// and under SQL Server's default settings an equality test against NULL matches no row.
        /// </summary>
        public static void DeleteBatele(string ConnectionString, string ReDate)
        {
            string sqlQuery = "DELETE FROM CasBatele WHERE date = @ReDate";
            SqlConnection the_Connection = new SqlConnection(ConnectionString);
            SqlCommand the_SqlCommand = new SqlCommand();
            the_SqlCommand.Connection = the_Connection;
            if (the_Connection.State != ConnectionState.Open)
                the_Connection.Open();
            the_SqlCommand.CommandType = CommandType.Text;
            the_SqlCommand.CommandText = sqlQuery;
            the_SqlCommand.Parameters.AddWithValue("@ReDate", (object)ReDate ?? DBNull.Value);
            the_SqlCommand.ExecuteNonQuery();
            if (the_Connection.State != ConnectionState.Closed)
                the_Connection.Close();
        }
        /// <summary>
        /// Reads CasBatele through SP_CasBatele with GetType 1 and the date, rebuilding the JSON
        /// from the concatenated first-column rows. No rows give an empty list, and errors
        /// propagate once the connection is closed.
        /// </summary>
        public static List<TakinFactorBLL> GetBatele(string ConnectionString, string ReDate)
        {
            List<TakinFactorBLL> the_List = new List<TakinFactorBLL>();
            SqlConnection the_Connection = new SqlConnection(ConnectionString);
            SqlCommand the_SqlCommand = new SqlCommand();
            try
            {
                the_Connection.Open();
                the_SqlCommand.Connection = the_Connection;
                the_SqlCommand.CommandType = CommandType.StoredProcedure;
                the_SqlCommand.CommandText = "SP_CasBatele";
                the_SqlCommand.Parameters.AddWithValue("@GetType", 1);
                the_SqlCommand.Parameters.AddWithValue("@ReDate", ReDate);
                StringBuilder json = new StringBuilder();
                SqlDataReader reader = the_SqlCommand.ExecuteReader();
                if (!reader.HasRows)
                {
                    json.Append(@"[]"); // empty array
                }
                else
                {
                    while (reader.Read())
                    {
                        json.Append(reader.GetValue(0).ToString());
                    }
                }
                the_List = JsonConvert.DeserializeObject<List<TakinFactorBLL>>(json.ToString());
                return the_List;
            }
            finally
            {
                if (the_Connection.State != ConnectionState.Closed)
                    the_Connection.Close();
            }
        }
        /// <summary>
        /// A null list does nothing. Otherwise each entry becomes one CasBatele row with its date,
        /// receipt, scale id, total and transaction number. All rows go in one SubmitChanges call,
        /// which LINQ to SQL runs in a transaction, so one failing row rolls back the batch.
        /// </summary>
        public static void InsertList(string ConnectionString, List<TakinFactorBLL> EntryList)
        {
            if (EntryList != null)
            {
                DB.DBDataContext the_Context = new DB.DBDataContext();
                // Replaces the context's default connection string before any query, so the rows
                // go to the given database.
                the_Context.Connection.ConnectionString = ConnectionString;
                List<DB.CasBatele> CasBataleList = new List<DB.CasBatele>();
                foreach (var item in EntryList)
                {
                    DB.CasBatele the_Row = new DB.CasBatele
                    {
                        date = item.date,
                        receiptNumber = item.receiptNumber,
                        sceleId = item.sceleId,
                        totalPrice = item.totalPrice,
                        transactionNumber = item.transactionNumber,
                    };
                    CasBataleList.Add(the_Row);
                }
                the_Context.CasBateles.InsertAllOnSubmit(CasBataleList);
                the_Context.SubmitChanges();
            }
        }
    }

}
