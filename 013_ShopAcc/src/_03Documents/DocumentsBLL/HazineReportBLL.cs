/*
 * Builds expense report rows with inline SQL instead of a stored procedure. Detail and Total each
 * join their own select list and tail onto the shared From text and pass the result to Get. Get
 * binds the same five parameters, loads every row into a DataTable and maps each row to a
 * HazineReportBLL. It reads RecordDate and Sharh only when the query returns those columns, so
 * grouped Total rows leave them empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Data.SqlClient;
using ShopAcc._02Definition.DefinitionBLL;

namespace ShopAcc._03Documents.DocumentsBLL
{
    /// <summary>
    /// The expenses (documents of type _Hazine) of a period: each one, or their sums per cost centre.
    /// </summary>
    public class HazineReportBLL
    {
        /// <summary>
        /// Empty for Total rows, whose query returns no RecordDate column.
        /// </summary>
        public string RecordDate { get; set; }
        public string Name { get; set; }
        public string Sharh { get; set; }
        /// <summary>
        /// A NULL price from the database, such as a NULL sum, becomes 0.
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>Each expense between two Persian dates, of one cost centre (TafsiliID) or of all (0).</summary>
        public static List<HazineReportBLL> Detail(string ConnectionString, string SalMali, string FromDate, string ToDate, int TafsiliID)
        {
            // The extra AND clause is appended after From's WHERE conditions, so From must keep
            // ending with its WHERE clause. Passing 0 keeps every cost centre because the first
            // half of the OR is then true; rows are ordered by date and then by header ID.
            return Get(ConnectionString, SalMali, FromDate, ToDate, TafsiliID,
                "SELECT h.RecordDate, t.Name, r.Sharh, r.PriceSum AS Price" + From + " AND (@TafsiliID = 0 OR r.TafsiliID = @TafsiliID) ORDER BY h.RecordDate, h.ID");
        }

        /// <summary>The sum of the expenses between two Persian dates per cost centre.</summary>
        public static List<HazineReportBLL> Total(string ConnectionString, string SalMali, string FromDate, string ToDate)
        {
            // Groups by t.ID as well as t.Name, so two centres that share a name still appear as
            // separate rows, sorted by name.
            return Get(ConnectionString, SalMali, FromDate, ToDate, 0, "SELECT t.Name, SUM(r.PriceSum) AS Price" + From + " GROUP BY t.ID, t.Name ORDER BY t.Name");
        }

        /// <summary>
        /// Shared FROM and WHERE text. It joins r to its header h and account t and keeps only the
        /// expense type, one SalMali, headers whose IsDeleted is 0 or NULL, and RecordDate between
        /// FromDate and ToDate inclusive. The dates are compared as strings, so both must use the
        /// stored fixed-width, zero-padded layout to compare in date order.
        /// </summary>
        const string From = " FROM Resid r JOIN DocRefrence h ON h.ID = r.DocRefrenceID JOIN AccountTafsili t ON t.ID = r.TafsiliID" +
            " WHERE r.DocTypeID = @DocTypeID AND h.SalMali = @SalMali AND ISNULL(h.IsDeleted, 0) = 0 AND h.RecordDate >= @FromDate AND h.RecordDate <= @ToDate";

        static List<HazineReportBLL> Get(string ConnectionString, string SalMali, string FromDate, string ToDate, int TafsiliID, string sql)
        {
            List<HazineReportBLL> List = new List<HazineReportBLL>();
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand(sql, cn);
            try
            {
                cn.Open();
                // The document type comes from the DocType constants, so the filter follows
                // whatever value _Hazine holds there.
                cmd.Parameters.AddWithValue("@DocTypeID", new ShopAcc._00Constant.DocType()._Hazine);
                cmd.Parameters.AddWithValue("@SalMali", SalMali);
                cmd.Parameters.AddWithValue("@FromDate", FromDate);
                cmd.Parameters.AddWithValue("@ToDate", ToDate);
                cmd.Parameters.AddWithValue("@TafsiliID", TafsiliID);
                DataTable dt = new DataTable();
                // All rows are loaded into memory before mapping. The column checks below use
                // dt.Columns to tell a Detail result from a Total one.
                dt.Load(cmd.ExecuteReader());
                foreach (DataRow row in dt.Rows)
                    List.Add(new HazineReportBLL
                    {
                        RecordDate = dt.Columns.Contains("RecordDate") ? row["RecordDate"].ToString() : "",
                        Name = row["Name"].ToString(),
                        Sharh = dt.Columns.Contains("Sharh") ? row["Sharh"].ToString() : "",
                        Price = row["Price"] == DBNull.Value ? 0 : Convert.ToDecimal(row["Price"])
                    });
                return List;
            }
            finally
            {
                if (cn.State != ConnectionState.Closed)
                    cn.Close();
            }
        }
    }
}
