/*
 * Runs accounting reports through the single stored procedure SP_ReportsAccounting, where the
 * @GetType value (1 to 5) selects which report it returns, and turns the JSON text it sends back
 * into typed lists. GardeshReportBLL's methods (types 1 to 3) fetch account movement rows for a
 * date range, filtered by moein, tafsili or both. MandeHesabBLL's methods (types 4 and 5) fetch
 * debit and credit totals and then derive each row's balance and its debit or credit label in C#.
 * Every method opens its own connection, reads the first column of each result row, joins those
 * pieces into one JSON string, deserializes it and closes the connection in a finally block, so
 * calls share no state.
 */
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ShopAcc._03Documents.DocumentReports.ReportBLL
{
    /// <summary>
    /// Row shape for the movement reports, filled by Json.NET matching JSON property names; the
    /// nested Document, AccountMoein and AccountTafsili lists are set only when the returned JSON
    /// carries arrays under those names.
    /// </summary>
    public class GardeshReportBLL
    {
        public long ID { get; set; }
        public long DocID { get; set; }
        public int DetailID { get; set; }
        public int MoeinID { get; set; }
        public int TafsiliID { get; set; }
        public decimal DebitPrice { get; set; }
        public decimal CreditPrice { get; set; }
        public decimal RowMande { get; set; }
        public decimal BeforeDebit { get; set; }
        public decimal BeforeCredit { get; set; }
        public decimal AfterDebit { get; set; }
        public decimal AfterCredit { get; set; }
        public string Sharh { get; set; }
        public string Tashkhis { get; set; }
        public string ReDate { get; set; }
        public decimal Price { get; set; }
        public decimal Mande { get; set; }
        public string Details { get; set; }
        public List<DocumentBLL> Document { get; set; }
        public List<AccountMoeinBLL> AccountMoein { get; set; }
        public List<AccountTafsiliBLL> AccountTafsili { get; set; }

        public static List<GardeshReportBLL> GardeshMoein(string ConnectionString, DateTime FromDate, DateTime ToDate, int MoeinID, string SalMali)
        {
            List<GardeshReportBLL> List = new List<GardeshReportBLL>();

            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                cn.Open();

                cmd.Connection = cn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_ReportsAccounting";
                cmd.Parameters.AddWithValue("@FromDate", FromDate);
                cmd.Parameters.AddWithValue("@ToDate", ToDate);
                cmd.Parameters.AddWithValue("@MoeinID", MoeinID);
                cmd.Parameters.AddWithValue("@SalMali", SalMali);
                cmd.Parameters.AddWithValue("@GetType", 1);

                DataTable dt = new DataTable();
                // DataTable.Load reads the whole reader before any JSON is assembled, and the
                // reader is left to the connection close in the finally block.
                SqlDataReader dr = cmd.ExecuteReader();
                dt.Load(dr);

                // Joining the first column of every row in order rebuilds one JSON document when
                // the text arrives split across several rows. With no rows the string stays empty,
                // and unlike MandeHesabBLL no "[]" is substituted here, so callers should check
                // the result before iterating.
                string rows = "";
                foreach (DataRow item in dt.Rows)
                {
                    rows += item[0];
                }

                List = JsonConvert.DeserializeObject<List<GardeshReportBLL>>(rows);

                return List;
            }
            finally
            {
                // Close runs on success and on any exception from Open, ExecuteReader or
                // deserialization; if Open itself failed the state is still Closed and Close is
                // skipped.
                if (cn.State != ConnectionState.Closed)
                    cn.Close();
            }
        }

        public static List<GardeshReportBLL> GardeshTafsili(string ConnectionString, DateTime FromDate, DateTime ToDate, int TafsiliID, string SalMali)
        {
            List<GardeshReportBLL> List = new List<GardeshReportBLL>();

            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                cn.Open();

                cmd.Connection = cn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_ReportsAccounting";
                cmd.Parameters.AddWithValue("@FromDate", FromDate);
                cmd.Parameters.AddWithValue("@ToDate", ToDate);
                cmd.Parameters.AddWithValue("@TafsiliID", TafsiliID);
                cmd.Parameters.AddWithValue("@SalMali", SalMali);
                cmd.Parameters.AddWithValue("@GetType", 2);

                DataTable dt = new DataTable();
                SqlDataReader dr = cmd.ExecuteReader();
                dt.Load(dr);

                string rows = "";
                foreach (DataRow item in dt.Rows)
                {
                    rows += item[0];
                }

                List = JsonConvert.DeserializeObject<List<GardeshReportBLL>>(rows);

                return List;
            }
            finally
            {
                if (cn.State != ConnectionState.Closed)
                    cn.Close();
            }
        }

        public static List<GardeshReportBLL> GardeshNaghdOBank(string ConnectionString, DateTime FromDate, DateTime ToDate, int MoeinID, int TafsiliID, string SalMali)
        {
            List<GardeshReportBLL> List = new List<GardeshReportBLL>();

            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                cn.Open();

                cmd.Connection = cn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_ReportsAccounting";
                cmd.Parameters.AddWithValue("@FromDate", FromDate);
                cmd.Parameters.AddWithValue("@ToDate", ToDate);
                cmd.Parameters.AddWithValue("@MoeinID", MoeinID);
                cmd.Parameters.AddWithValue("@TafsiliID", TafsiliID);
                cmd.Parameters.AddWithValue("@SalMali", SalMali);
                cmd.Parameters.AddWithValue("@GetType", 3);

                DataTable dt = new DataTable();
                SqlDataReader dr = cmd.ExecuteReader();
                dt.Load(dr);

                // Same chunk-joining as the other movement methods; an empty result again leaves
                // an empty string rather than "[]".
                string rows = "";
                foreach (DataRow item in dt.Rows)
                {
                    rows += item[0];
                }

                List = JsonConvert.DeserializeObject<List<GardeshReportBLL>>(rows);

                return List;
            }
            finally
            {
                if (cn.State != ConnectionState.Closed)
                    cn.Close();
            }
        }
    }

    /// <summary>
    /// Balance row for the account-balance reports; Mande, Tashkhis and TashkhisKind are recomputed
    /// after deserialization, so any values the JSON supplies for them are overwritten.
    /// </summary>
    public class MandeHesabBLL
    {
        public string Name { get; set; }
        public decimal DebitPrice { get; set; }
        public decimal CreditPrice { get; set; }
        public decimal Mande { get; set; }
        public string Tashkhis { get; set; }
        public string TashkhisKind { get; set; }

        public static List<MandeHesabBLL> MandeHesabTotal(string ConnectionString, string SalMali)
        {
            List<MandeHesabBLL> List = new List<MandeHesabBLL>();

            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                cn.Open();

                cmd.Connection = cn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_ReportsAccounting";
                cmd.Parameters.AddWithValue("@SalMali", SalMali);
                cmd.Parameters.AddWithValue("@GetType", 4);

                StringBuilder rows = new StringBuilder();

                SqlDataReader dr = cmd.ExecuteReader();
                // With no rows the text becomes "[]", so deserialization yields an empty list
                // instead of null and the loop below simply runs zero times.
                if (dr.HasRows == false)
                    rows.Append("[]");
                else
                    while (dr.Read())
                    {
                        // Each row's first column is appended in read order; the order matters
                        // because the pieces only form valid JSON when joined as sent.
                        rows.Append(dr.GetValue(0).ToString());
                    }

                List = JsonConvert.DeserializeObject<List<MandeHesabBLL>>(rows.ToString());

                // Guards against deserialization producing null, which would otherwise throw in
                // the loop.
                if (List != null)
                {
                    foreach (var item in List)
                    {
                        // The balance is debit minus credit, e.g. DebitPrice 1500 and CreditPrice
                        // 2000 give Mande -500, which takes the Credit branch. The three tests are
                        // mutually exclusive, so exactly one label pair is set per row.
                        item.Mande = item.DebitPrice - item.CreditPrice;
                        if (item.Mande > 0)
                        {
                            // Tashkhis holds the display text while TashkhisKind holds the
                            // matching code "Debit", "Credit" or "Non"; the two are set together
                            // and should stay in step.
                            item.Tashkhis = "بدهکار";
                            item.TashkhisKind = "Debit";
                        }
                        if (item.Mande < 0)
                        {
                            item.Tashkhis = "بستانکار";
                            item.TashkhisKind = "Credit";
                        }
                        if (item.Mande == 0)
                        {
                            // A zero balance gets empty display text and the code "Non".
                            item.Tashkhis = "";
                            item.TashkhisKind = "Non";
                        }
                    }
                }

                return List;
            }
            finally
            {
                if (cn.State != ConnectionState.Closed)
                    cn.Close();
            }
        }

        public static List<MandeHesabBLL> MandeHesabGroup(string ConnectionString, string SalMali, int PersonsGroupID)
        {
            List<MandeHesabBLL> List = new List<MandeHesabBLL>();

            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                cn.Open();

                cmd.Connection = cn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_ReportsAccounting";
                cmd.Parameters.AddWithValue("@SalMali", SalMali);
                cmd.Parameters.AddWithValue("@PersonsGroupID", PersonsGroupID);
                cmd.Parameters.AddWithValue("@GetType", 5);

                StringBuilder rows = new StringBuilder();

                SqlDataReader dr = cmd.ExecuteReader();
                // The "[]" fallback applies here as well, so an empty group returns an empty list.
                if (dr.HasRows == false)
                    rows.Append("[]");
                else
                    while (dr.Read())
                    {
                        rows.Append(dr.GetValue(0).ToString());
                    }

                List = JsonConvert.DeserializeObject<List<MandeHesabBLL>>(rows.ToString());

                if (List != null)
                {
                    foreach (var item in List)
                    {
                        // Same derivation as in MandeHesabTotal, e.g. DebitPrice 800 and
                        // CreditPrice 300 give Mande 500 and the Debit label.
                        item.Mande = item.DebitPrice - item.CreditPrice;
                        if (item.Mande > 0)
                        {
                            item.Tashkhis = "بدهکار";
                            item.TashkhisKind = "Debit";
                        }
                        if (item.Mande < 0)
                        {
                            item.Tashkhis = "بستانکار";
                            item.TashkhisKind = "Credit";
                        }
                        if (item.Mande == 0)
                        {
                            item.Tashkhis = "";
                            item.TashkhisKind = "Non";
                        }
                    }
                }

                return List;
            }
            finally
            {
                // The connection is closed in the finally block whether the method returns
                // normally or throws.
                if (cn.State != ConnectionState.Closed)
                    cn.Close();
            }
        }
    }
}
