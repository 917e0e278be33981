/*
 * Loads city data into DataTables using plain SQL text rather than JSON. One overload returns each
 * distinct OstanCode and OstanName pair from City, sorted by OstanName. The other returns every
 * column of the City rows whose OstanCode equals the given value. Both close the connection in
 * finally, even when the query fails.
 */
using System.Data.SqlClient;
using System.Data;


namespace ShopAcc._02Definition.DefinitionBLL
{
    public class CityBLL
    {
        public int ID { get; set; }
        public long Code { get; set; }
        public string Name { get; set; }
        public string OstanCode { get; set; }
        public int OstanName { get; set; }
        public static DataTable GetList(string ConnectionString)
        {
            string strCMD = "SELECT Distinct City.OstanCode, City.OstanName FROM City" + " ORDER BY City.OstanName";
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            try
            {
                cn.Open();
                cmd.Connection = cn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = strCMD;
                DataTable tbl = new DataTable();
                SqlDataReader dr = cmd.ExecuteReader();
                // DataTable.Load reads the whole reader before returning, so the table is complete
                // before finally closes the connection; with no rows it still carries the columns.
                tbl.Load(dr);

                return tbl;
            }
            finally
            {
                if (cn.State != System.Data.ConnectionState.Closed)
                    cn.Close();
            }
        }
        public static DataTable GetList(string ConnectionString, int OstanCode)
        {
            // The code is sent as a parameter; a code with no cities gives an empty table, not an
            // error.
            string strCMD = "SELECT * FROM City WHERE OstanCode = @OstanCode";
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            try
            {
                cn.Open();
                cmd.Connection = cn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = strCMD;
                cmd.Parameters.AddWithValue("@OstanCode", OstanCode);
                DataTable tbl = new DataTable();
                SqlDataReader dr = cmd.ExecuteReader();
                tbl.Load(dr);

                return tbl;
            }
            finally
            {
                if (cn.State != System.Data.ConnectionState.Closed)
                    cn.Close();
            }
       } 
    }
}
