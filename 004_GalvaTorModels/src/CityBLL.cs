/*
 * Read-only queries on the City table that return untyped DataTables with plain parameterized SQL.
 * One query lists the distinct OstanCode and OstanName pairs, the other lists the cities for one
 * OstanCode.
 */
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace GalvaTor.Models
{
    public class CityBLL
    {
        public int ID { get; set; }
        public long Code { get; set; }
        public string Name { get; set; }
        public string OstanCode { get; set; }
        public int OstanName { get; set; }
        /// <summary>
        /// SELECT DISTINCT on the two columns yields each OstanCode and OstanName pair once, sorted
        /// by name. dt.Load consumes the whole reader before the finally block closes the
        /// connection.
        /// </summary>
        public static DataTable GetList(string ConnectionString)
        {

            string sql = @"SELECT Distinct City.OstanCode, City.OstanName FROM City ORDER BY City.OstanName";
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                DataTable dt = new DataTable();
                SqlDataReader reader = cmd.ExecuteReader();
                dt.Load(reader);
                return dt;
            }
            finally
            {
                if (con.State != ConnectionState.Closed) con.Close();
            }
        }
        /// <summary>
        /// Returns every column of the City rows whose OstanCode equals the argument. No match
        /// gives an empty table with the schema but zero rows, not null.
        /// </summary>
        public static DataTable GetList(string ConnectionString, int OstanCode)
        {

            string sql = @"SELECT * FROM City WHERE OstanCode = @OstanCode";
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("@OstanCode", OstanCode);
                DataTable dt = new DataTable();
                SqlDataReader reader = cmd.ExecuteReader();
                dt.Load(reader);
                return dt;
            }
            finally
            {
                if (con.State != ConnectionState.Closed) con.Close();
            }
        }
    }
}
