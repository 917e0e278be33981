/*
 * Holds scale sale tickets with their item lines and loads them from the scale's database for a
 * date range. GetList calls a stored procedure, joins the text of all returned rows into one JSON
 * string and lets Json.NET build the masters and their nested details in one pass.
 */
using PrineRo.Models.CasScale;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace PrineRo.Models.CasScale
{
    public class TAKIN_SaleMaster
    {

         public int Id { get; set; }

        public int ScaleId { get; set; }

        public System.DateTime SalesDate { get; set; }

        public int TicketNumber { get; set; }

        public int TotalPrice { get; set; }

        public int NumberOfGoods { get; set; }

        public bool IsRead { get; set; }

        public System.DateTime TimeCreated { get; set; }

        public System.DateTime TimeModified { get; set; }

        /// <summary>
        /// Filled from a nested JSON array of the same name; it stays null when a ticket's JSON
        /// omits that array.
        /// </summary>
        public List<TAKIN_SaleDetail> TAKIN_SaleDetail { get; set; }




        /// <summary>
        /// Exceptions from opening, querying or parsing reach the caller; the finally block only
        /// ensures that the connection gets closed.
        /// </summary>
        public static List<TAKIN_SaleMaster> GetList(string ScaleConnectionString, DateTime FromDate ,DateTime ToDate)
        {
            List<TAKIN_SaleMaster> the_List = new List<TAKIN_SaleMaster>();
            SqlConnection the_Connection = new SqlConnection(ScaleConnectionString);
            SqlCommand the_SqlCommand = new SqlCommand();
            try
            {
                the_Connection.Open();
                the_SqlCommand.Connection = the_Connection;
                the_SqlCommand.CommandType = CommandType.StoredProcedure;
                the_SqlCommand.CommandText = "SP_TakinSale";
                // GetType 1 selects the procedure's date-range query. Both dates are passed as
                // given, and the procedure decides whether the bounds are inclusive.
                the_SqlCommand.Parameters.AddWithValue("@GetType", 1);
                the_SqlCommand.Parameters.AddWithValue("@FromDate", FromDate);
                the_SqlCommand.Parameters.AddWithValue("@ToDate", ToDate);
                StringBuilder json = new StringBuilder();
                SqlDataReader reader = the_SqlCommand.ExecuteReader();
                if (!reader.HasRows)
                {
                    // With no rows the text is [], which gives an empty list rather than null.
                    json.Append(@"[]"); // empty array
                }
                else
                {
                    // Rows are appended with no separator, so the first column of all rows
                    // together must form a single JSON array; a long result split across rows is
                    // joined back whole.
                    while (reader.Read())
                    {
                        json.Append(reader.GetValue(0).ToString());
                    }
                }
                the_List = JsonConvert.DeserializeObject<List<TAKIN_SaleMaster>>(json.ToString());
                return the_List;
            }
            finally
            {
                if (the_Connection.State != ConnectionState.Closed)
                    the_Connection.Close();
            }
        }
    }
}
