/*
 * Defines a sale, or receipt, record with its item lines, plus two groups of static helpers.
 * GetSale and AcceptToGetSale POST a CasBarcode that wraps the barcode to the scales service. The
 * host comes from the first ScalesModel settings entry. GetSale returns the parsed sale, and
 * AcceptToGetSale reports only success. DeleteBatele, GetBatele and InsertList work on the local
 * CasBatele table with raw SQL, a stored procedure and ScalesUpdateDBDataContext respectively.
 */
using Newtonsoft.Json;
using ShopAcc._04Scales.ScalesBLL;
using ShopAcc._04Scales.ScalesDAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace ShopAcc._04Scales.CasScale
{
    public class TakinFactorBLL
    {
        public string date { get; set; }
        public int receiptNumber { get; set; }
        /// <summary>
        /// Newtonsoft matches this name to JSON keys ignoring case only, so the key in the payload
        /// must have this exact spelling to bind.
        /// </summary>
        public int sceleId { get; set; }
        public int totalPrice { get; set; }
        public int transactionNumber { get; set; }
        public bool isRead { get; set; }
        /// <summary>
        /// Filled only when the record is deserialized. InsertList does not store items, isRead or
        /// TimeModified.
        /// </summary>
        public List<TakinFactorDetailBLL> items { get; set; }
        public DateTime TimeModified { get; set; }
        /// <summary>
        /// On any failure, the caller gets a fresh record with default fields: receiptNumber 0 and
        /// items null. Callers must check those fields to tell a failure from a real sale.
        /// </summary>
        public static TakinFactorBLL GetSale(string ConnectionString, string barcode)
        {
            CasBarcode model = new CasBarcode();
            model.barCode = barcode;

            TakinFactorBLL Response = new TakinFactorBLL();
            try
            {
                List<ShopAcc._04Scales.ScalesBLL.ScalesModel> obj = new List<ShopAcc._04Scales.ScalesBLL.ScalesModel>();
                obj = ShopAcc._04Scales.ScalesBLL.ScalesModel.GetList(ConnectionString, 0);

                int TimeOut = 100;
                string Act = "Sale/GetSales";
                string Rmodel = JsonConvert.SerializeObject(model);
                var httpContent = new StringContent(Rmodel, Encoding.UTF8, "application/json");
                if (httpContent != null)
                {
                    HttpResponseMessage response = ScalesApi.PostToWebServiceSync(obj[0].SystemIPAddress, Act, TimeOut, httpContent);
                    var responseContent = response.Content;
                    var jsonString = responseContent.ReadAsStringAsync().Result;
                    // The trim runs before the status check, so a short error body throws here
                    // instead. The catch below handles both the same way.
                    var resultApi = jsonString.Substring(8, jsonString.Length - 43);
                    if (response.IsSuccessStatusCode)
                    {
                        // The trimmed text is parsed as a single sale object, not a list.
                        Response = (TakinFactorBLL)JsonConvert.DeserializeObject<TakinFactorBLL>(resultApi);
                    }
                    else
                    {
                        throw new Exception(jsonString.ToString());
                    }
                }
                return Response;
            }
            catch (Exception ex)
            {
                return Response;
            }
        }
        /// <summary>
        /// Sends the same barcode request to "Sale/AcceptToGetSales" and returns true only for a
        /// success status. An empty settings list, a short body or an error status all return
        /// false.
        /// </summary>
        public static bool AcceptToGetSale(string ConnectionString, string barcode)
        {
            CasBarcode model = new CasBarcode();
            model.barCode = barcode;

            bool Response = false;
            try
            {
                List<ShopAcc._04Scales.ScalesBLL.ScalesModel> obj_scale = new List<ShopAcc._04Scales.ScalesBLL.ScalesModel>();
                obj_scale = ShopAcc._04Scales.ScalesBLL.ScalesModel.GetList(ConnectionString, 0);

                int TimeOut = 100;
                string Act = "Sale/AcceptToGetSales";
                string Rmodel = JsonConvert.SerializeObject(model);
                var httpContent = new StringContent(Rmodel, Encoding.UTF8, "application/json");
                if (httpContent != null)
                {
                    HttpResponseMessage response = ScalesApi.PostToWebServiceSync(obj_scale[0].SystemIPAddress, Act, TimeOut, httpContent);
                    var responseContent = response.Content;
                    var jsonString = responseContent.ReadAsStringAsync().Result;
                    var resultApi = jsonString.Substring(8, jsonString.Length - 43);
                    if (response.IsSuccessStatusCode)
                    {
                        Response = true;
                    }
                    else
                    {
                        throw new Exception(jsonString.ToString());
                    }
                }
                return Response;
            }
            catch (Exception ex)
            {
                return Response;
            }
        }

        /// <summary>
        /// Deletes every CasBatele row whose date equals ReDate, using a parameter rather than
        /// string concatenation. A null ReDate is sent as an empty string, so it matches only rows
        /// whose date is empty.
        /// </summary>
        public static void DeleteBatele(string ConnectionString, string ReDate)
        {
            string sql = "DELETE FROM CasBatele WHERE date = @ReDate";
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            if (conn.State != ConnectionState.Open)
                conn.Open();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sql;
            cmd.Parameters.AddWithValue("@ReDate", ReDate ?? string.Empty);
            cmd.ExecuteNonQuery();
            if (conn.State != ConnectionState.Closed)
                conn.Close();
        }

        /// <summary>
        /// Reads rows through SP_CasBatele for one date and joins the first column of each row into
        /// one JSON array. No rows gives an empty list. Exceptions propagate, but the connection is
        /// still closed in the finally.
        /// </summary>
        public static List<TakinFactorBLL> GetBatele(string ConnectionString, string ReDate)
        {
            List<TakinFactorBLL> response = new List<TakinFactorBLL>();
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_CasBatele";

                cmd.Parameters.AddWithValue("@GetType", 1);
                cmd.Parameters.AddWithValue("@ReDate", ReDate);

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
                response = JsonConvert.DeserializeObject<List<TakinFactorBLL>>(sb.ToString());
                return response;
            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                    conn.Close();
            }
        }


        /// <summary>
        /// Copies only date, receiptNumber, sceleId, totalPrice and transactionNumber into new
        /// CasBatele rows, all in one SubmitChanges. A null list is ignored.
        /// </summary>
        public static void InsertList(string ConnectionString, List<TakinFactorBLL> EntryList)
        {
            if (EntryList != null)
            {
                ScalesUpdateDBDataContext db = new ScalesUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                List<CasBatele> ConvEntryList = new List<CasBatele>();
                foreach (var Entry in EntryList)
                {
                    CasBatele ConvEntry = new CasBatele
                    {
                        date = Entry.date,
                        receiptNumber = Entry.receiptNumber,
                        sceleId = Entry.sceleId,
                        totalPrice = Entry.totalPrice,
                        transactionNumber = Entry.transactionNumber
                    };
                    ConvEntryList.Add(ConvEntry);
                }
                db.CasBateles.InsertAllOnSubmit(ConvEntryList);
                db.SubmitChanges();
            }
        }



    }

    /// <summary>
    /// One item line of a sale. All four values are int, so a JSON value with a fraction fails to
    /// deserialize, and GetSale then returns its empty record.
    /// </summary>
    public class TakinFactorDetailBLL
    {
        public int itemCode { get; set; }
        public int weight { get; set; }
        public int quantity { get; set; }
        public int price { get; set; }
    }
}
