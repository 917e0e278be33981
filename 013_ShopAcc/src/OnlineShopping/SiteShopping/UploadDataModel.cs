/*
 * Exports seven catalogue tables for the online shop, in the fixed order Upload calls them. Each
 * Send method opens its own connection, calls SP_SiteUpdate with a distinct @GetType from 1 to 7,
 * joins the first column of every returned row into one JSON string, and passes it to Set, which
 * encrypts it and overwrites a fixed file name. The method then returns that bare name, and Upload
 * hands it straight to FileUploadManagement.UploadOnlineFile. The only shared state is the folder
 * on disk, which holds the last export of each table.
 */
using ShopAcc._01System.SystemBLL;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ShopAcc.OnlineShopping.SiteShopping
{
    /// <summary>
    /// Builds one encrypted JSON file per catalogue table under the application's CalsatoOnline
    /// folder and hands each file name to FileUploadManagement.
    /// </summary>
    public class UploadDataModel
    {
        /// <summary>
        /// Creates the folder on first use, so no Send method has to check for it; the path is
        /// built by plain concatenation, so fileName must be a bare name with no folder part.
        /// </summary>
        private static void Set(String json, String fileName)
        {
            if (!Directory.Exists(Application.StartupPath + "\\CalsatoOnline"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\CalsatoOnline");
            }

            // The JSON goes through CommonSetting.EncryptStringAES with "ol" as its second
            // argument, so the file on disk holds that method's output, not readable JSON.
            string SaveJson = _00Settings.SettingsBLL.CommonSetting.EncryptStringAES(json, "ol");
            // WriteAllText replaces any earlier file of the same name, so each run keeps only the
            // latest export of a table.
            File.WriteAllText(Application.StartupPath + "\\CalsatoOnline\\" + fileName, SaveJson);
        }

        /// <summary>
        /// Nesting each call makes its Send method finish writing before the upload starts. An
        /// exception from any query, write or upload stops the sequence, so the later tables are
        /// neither rewritten nor sent. SalMali only reaches the Mojudi query.
        /// </summary>
        public static void Upload(String ConnectionString, string SalMali)
        {
            FileUploadManagement.UploadOnlineFile(SendCommodityGroup(ConnectionString));
            FileUploadManagement.UploadOnlineFile(SendCommoditySubGroup(ConnectionString));
            FileUploadManagement.UploadOnlineFile(SendCommodity(ConnectionString));
            FileUploadManagement.UploadOnlineFile(SendMojudi(ConnectionString, SalMali));
            FileUploadManagement.UploadOnlineFile(SendPersons(ConnectionString));
            FileUploadManagement.UploadOnlineFile(SendSizeList(ConnectionString));
            FileUploadManagement.UploadOnlineFile(SendColorList(ConnectionString));
        }

        private static String SendCommodityGroup(String ConnectionString)
        {
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "SP_SiteUpdate";
                // @GetType alone selects which result comes back; the other six exports reuse the
                // same procedure with the values 2 to 7.
                cmd.Parameters.AddWithValue("@GetType", 1);

                var result = new StringBuilder();
                var dr = cmd.ExecuteReader();
                // No rows gives "[]" so the file holds an empty JSON array rather than empty text.
                if (!dr.HasRows)
                {
                    result.Append("[]");
                }
                else
                {
                    // Rows are appended in order with no separator, so the procedure must return
                    // text that is valid JSON only once joined; a DBNull value appends an empty
                    // string.
                    while (dr.Read())
                    {
                        result.Append(dr.GetValue(0).ToString());
                    }
                }
                // Set runs before the name is returned, so the file exists by the time Upload
                // passes the name on.
                Set(result.ToString(), "CommodityGroup.json");
                return "CommodityGroup.json";
            }
            finally
            {
                // Runs on success and on any throw; the exception still propagates, ending Upload.
                if (conn.State != System.Data.ConnectionState.Closed)
                    conn.Close();
            }
        }

        private static String SendCommoditySubGroup(String ConnectionString)
        {
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "SP_SiteUpdate";
                cmd.Parameters.AddWithValue("@GetType", 2);

                var result = new StringBuilder();
                var dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                {
                    result.Append("[]");
                }
                else
                {
                    while (dr.Read())
                    {
                        result.Append(dr.GetValue(0).ToString());
                    }
                }
                Set(result.ToString(), "CommoditySubGroup.json");
                return "CommoditySubGroup.json";
            }
            finally
            {
                if (conn.State != System.Data.ConnectionState.Closed)
                    conn.Close();
            }
        }
        
        private static String SendCommodity(String ConnectionString)
        {
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "SP_SiteUpdate";
                cmd.Parameters.AddWithValue("@GetType", 3);

                var result = new StringBuilder();
                var dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                {
                    result.Append("[]");
                }
                else
                {
                    while (dr.Read())
                    {
                        result.Append(dr.GetValue(0).ToString());
                    }
                }
                Set(result.ToString(), "Commodity.json");
                return "Commodity.json";
            }
            finally
            {
                if (conn.State != System.Data.ConnectionState.Closed)
                    conn.Close();
            }
        }
        
        private static String SendMojudi(String ConnectionString, string SalMali)
        {
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "SP_SiteUpdate";
                cmd.Parameters.AddWithValue("@GetType", 4);
                cmd.Parameters.AddWithValue("@SalMali", SalMali);

                var result = new StringBuilder();
                var dr = cmd.ExecuteReader();
                // An empty result for the given SalMali still produces a valid "[]" file, so
                // Upload carries on to the next table.
                if (!dr.HasRows)
                {
                    result.Append("[]");
                }
                else
                {
                    while (dr.Read())
                    {
                        result.Append(dr.GetValue(0).ToString());
                    }
                }
                Set(result.ToString(), "Mojudi.json");
                return "Mojudi.json";
            }
            finally
            {
                if (conn.State != System.Data.ConnectionState.Closed)
                    conn.Close();
            }
        }
        
        private static String SendPersons(String ConnectionString)
        {
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "SP_SiteUpdate";
                cmd.Parameters.AddWithValue("@GetType", 5);

                var result = new StringBuilder();
                var dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                {
                    result.Append("[]");
                }
                else
                {
                    while (dr.Read())
                    {
                        result.Append(dr.GetValue(0).ToString());
                    }
                }
                Set(result.ToString(), "Persons.json");
                return "Persons.json";
            }
            finally
            {
                if (conn.State != System.Data.ConnectionState.Closed)
                    conn.Close();
            }
        }

        private static String SendSizeList(String ConnectionString)
        {
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "SP_SiteUpdate";
                cmd.Parameters.AddWithValue("@GetType", 6);

                var result = new StringBuilder();
                var dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                {
                    result.Append("[]");
                }
                else
                {
                    while (dr.Read())
                    {
                        result.Append(dr.GetValue(0).ToString());
                    }
                }
                Set(result.ToString(), "SizeList.json");
                return "SizeList.json";
            }
            finally
            {
                if (conn.State != System.Data.ConnectionState.Closed)
                    conn.Close();
            }
        }

        private static String SendColorList(String ConnectionString)
        {
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "SP_SiteUpdate";
                cmd.Parameters.AddWithValue("@GetType", 7);

                var result = new StringBuilder();
                var dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                {
                    result.Append("[]");
                }
                else
                {
                    while (dr.Read())
                    {
                        result.Append(dr.GetValue(0).ToString());
                    }
                }
                Set(result.ToString(), "ColorList.json");
                return "ColorList.json";
            }
            finally
            {
                if (conn.State != System.Data.ConnectionState.Closed)
                    conn.Close();
            }
        }
    }
}
