/*
 * Runs variants of the SP_SaleReport stored procedure that take the date bounds as strings plus a
 * SalMali value, and turns the returned JSON into SaleTafkikiBLL lists. Each static method builds
 * its own connection and command, sets a fixed @GetType, joins column 0 of each result row into
 * one JSON string and deserializes it with Json.NET. The methods pair up by GetType (4/41, 5/51,
 * 6/61): the first of each pair sends @DocTypeID and the second omits it. SaleCommodity and
 * SaleCommodityAll read the reader directly and substitute an empty JSON array when nothing comes
 * back, while the other four buffer through a DataTable.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ShopAcc._03Documents.DocumentReports.ReportBLL
{
    /// <summary>
    /// One row of a report, filled by Json.NET through matching JSON keys to property names. The
    /// quantity sums are float while the price sums are decimal, so quantities carry binary
    /// rounding: 0.1 summed ten times in float is not exactly 1.
    /// </summary>
    public class SaleTafkikiBLL
    {
        public int ID { get; set; }
        /// <summary>
        /// Kept as the raw string from the JSON, because no date parsing happens in this class.
        /// </summary>
        public string RecordDate { get; set; }
        public string FastCode { get; set; }
        public string Name { get; set; }
        public float SumQuantity { get; set; }
        public float SumQuantityRe { get; set; }
        public float SumQuantityKhales { get; set; }
        public decimal SumPrice { get; set; }
        public decimal SumPriceRe { get; set; }
        public decimal SumPriceKhales { get; set; }
        public bool IsReturnFactor { get; set; }
        /// <summary>
        /// These nested lists are filled from nested JSON arrays and remain null when the JSON has
        /// no such key.
        /// </summary>
        public List<ShopAcc._03Documents.DocumentsBLL.DocRefrenceBLL> DocRefrence { get; set; }
        public List<ShopAcc._03Documents.DocumentsBLL.KardexDetailBLL> KardexDetail { get; set; }


        public static List<SaleTafkikiBLL> SaleCommodity(
            string ConnectionString, string FromDateS, string ToDateS, string SalMali, int DocTypeID)
        {
            List<SaleTafkikiBLL> SaleTafkikiBLL = new List<SaleTafkikiBLL>();
            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand comm = new SqlCommand();
            try
            {
                cnn.Open();
                comm.Connection = cnn;
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.CommandText = "SP_SaleReport";
                comm.Parameters.AddWithValue("@FromDateS", FromDateS);
                comm.Parameters.AddWithValue("@ToDateS", ToDateS);
                comm.Parameters.AddWithValue("@SalMali", SalMali);
                comm.Parameters.AddWithValue("@DocTypeID", DocTypeID);
                comm.Parameters.AddWithValue("@GetType", 4);

                // Built straight from the reader rows, without a DataTable in between.
                StringBuilder JsonString = new StringBuilder();
                var reader = comm.ExecuteReader();

                // A result with no rows becomes "[]", so the caller gets an empty list instead of
                // the deserializer being handed empty text.
                if (!reader.HasRows)
                {
                    JsonString.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        // Column 0 of each row is appended in read order, so JSON split across
                        // rows is rejoined before parsing.
                        JsonString.Append(reader.GetValue(0).ToString());
                    }
                }
                // The list created at the start is replaced by the deserialized result.
                SaleTafkikiBLL = JsonConvert.DeserializeObject<List<SaleTafkikiBLL>>(JsonString.ToString());
                return SaleTafkikiBLL;
            }
            finally
            {
                // Runs on both success and exception, so the connection never stays open after the
                // method exits.
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }

        public static List<SaleTafkikiBLL> SaleCommodityAll(
            string ConnectionString, string FromDateS, string ToDateS, string SalMali)
        {
            List<SaleTafkikiBLL> SaleTafkikiBLL = new List<SaleTafkikiBLL>();
            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand comm = new SqlCommand();
            try
            {
                cnn.Open();
                comm.Connection = cnn;
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.CommandText = "SP_SaleReport";
                comm.Parameters.AddWithValue("@FromDateS", FromDateS);
                comm.Parameters.AddWithValue("@ToDateS", ToDateS);
                comm.Parameters.AddWithValue("@SalMali", SalMali);
                comm.Parameters.AddWithValue("@GetType", 41);

                StringBuilder JsonString = new StringBuilder();
                var reader = comm.ExecuteReader();

                if (!reader.HasRows)
                {
                    JsonString.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        JsonString.Append(reader.GetValue(0).ToString());
                    }
                }
                SaleTafkikiBLL = JsonConvert.DeserializeObject<List<SaleTafkikiBLL>>(JsonString.ToString());
                return SaleTafkikiBLL;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }

        public static List<SaleTafkikiBLL> KharidPersons(
          string ConnectionString, string FromDateS, string ToDateS, string SalMali, int DocTypeID)
        {
            List<SaleTafkikiBLL> SaleTafkikiBLL = new List<SaleTafkikiBLL>();
            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand comm = new SqlCommand();
            try
            {
                cnn.Open();
                comm.Connection = cnn;
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.CommandText = "SP_SaleReport";
                comm.Parameters.AddWithValue("@FromDateS", FromDateS);
                comm.Parameters.AddWithValue("@ToDateS", ToDateS);
                comm.Parameters.AddWithValue("@SalMali", SalMali);
                comm.Parameters.AddWithValue("@DocTypeID", DocTypeID);
                comm.Parameters.AddWithValue("@GetType", 5);

                // Load drains the reader into the table before the JSON pieces are joined.
                DataTable Table = new DataTable();
                var reader = comm.ExecuteReader();
                Table.Load(reader);
                string JsonString = "";
                // Appends column 0 of every row in table order, for example turning rows "[{...},"
                // and "{...}]" into one array text.
                foreach (DataRow row in Table.Rows)
                {
                    JsonString += row[0].ToString();
                }
                SaleTafkikiBLL = JsonConvert.DeserializeObject<List<SaleTafkikiBLL>>(JsonString);
                return SaleTafkikiBLL;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }

        public static List<SaleTafkikiBLL> SalePersons(
            string ConnectionString, string FromDateS, string ToDateS, string SalMali)
        {
            List<SaleTafkikiBLL> SaleTafkikiBLL = new List<SaleTafkikiBLL>();
            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand comm = new SqlCommand();
            try
            {
                cnn.Open();
                comm.Connection = cnn;
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.CommandText = "SP_SaleReport";
                comm.Parameters.AddWithValue("@FromDateS", FromDateS);
                comm.Parameters.AddWithValue("@ToDateS", ToDateS);
                comm.Parameters.AddWithValue("@SalMali", SalMali);
                comm.Parameters.AddWithValue("@GetType", 51);

                DataTable Table = new DataTable();
                var reader = comm.ExecuteReader();
                Table.Load(reader);
                string JsonString = "";
                foreach (DataRow row in Table.Rows)
                {
                    JsonString += row[0].ToString();
                }
                SaleTafkikiBLL = JsonConvert.DeserializeObject<List<SaleTafkikiBLL>>(JsonString);
                return SaleTafkikiBLL;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }

        public static List<SaleTafkikiBLL> SaleDaily(
            string ConnectionString, string FromDateS, string ToDateS, string SalMali, int DocTypeID)
        {
            List<SaleTafkikiBLL> SaleTafkikiBLL = new List<SaleTafkikiBLL>();
            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand comm = new SqlCommand();
            try
            {
                cnn.Open();
                comm.Connection = cnn;
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.CommandText = "SP_SaleReport";
                comm.Parameters.AddWithValue("@FromDateS", FromDateS);
                comm.Parameters.AddWithValue("@ToDateS", ToDateS);
                comm.Parameters.AddWithValue("@SalMali", SalMali);
                comm.Parameters.AddWithValue("@DocTypeID", DocTypeID);
                comm.Parameters.AddWithValue("@GetType", 6);

                DataTable Table = new DataTable();
                var reader = comm.ExecuteReader();
                Table.Load(reader);
                string JsonString = "";
                foreach (DataRow row in Table.Rows)
                {
                    JsonString += row[0].ToString();
                }
                SaleTafkikiBLL = JsonConvert.DeserializeObject<List<SaleTafkikiBLL>>(JsonString);
                return SaleTafkikiBLL;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }
        public static List<SaleTafkikiBLL> SaleDailyAll(
            string ConnectionString, string FromDateS, string ToDateS, string SalMali)
        {
            List<SaleTafkikiBLL> SaleTafkikiBLL = new List<SaleTafkikiBLL>();
            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand comm = new SqlCommand();
            try
            {
                cnn.Open();
                comm.Connection = cnn;
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.CommandText = "SP_SaleReport";
                comm.Parameters.AddWithValue("@FromDateS", FromDateS);
                comm.Parameters.AddWithValue("@ToDateS", ToDateS);
                comm.Parameters.AddWithValue("@SalMali", SalMali);
                comm.Parameters.AddWithValue("@GetType", 61);
                DataTable Table = new DataTable();
                var reader = comm.ExecuteReader();
                Table.Load(reader);
                string JsonString = "";
                foreach (DataRow row in Table.Rows)
                {
                    JsonString += row[0].ToString();
                }
                // Whatever Json.NET returns from the joined text is passed back unchanged.
                SaleTafkikiBLL = JsonConvert.DeserializeObject<List<SaleTafkikiBLL>>(JsonString);
                return SaleTafkikiBLL;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }
    }

}
