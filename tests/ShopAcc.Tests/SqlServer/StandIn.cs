using System;
using System.Data.SqlClient;

namespace ShopAcc.Tests.SqlServer
{
    /// <summary>The SQL Server stand-in the run script starts (stubs/SqlServer/start); its port is in SHOPACC_SQL_PORT.</summary>
    public static class StandIn
    {
        public static string Server
        {
            get
            {
                string port = Environment.GetEnvironmentVariable("SHOPACC_SQL_PORT");
                if (string.IsNullOrEmpty(port)) throw new InvalidOperationException("SHOPACC_SQL_PORT is not set: run the tests with tests/ShopAcc.Tests/run, which starts stubs/SqlServer.");
                return "127.0.0.1," + port;
            }
        }

        public static string ConnectionString(string database) => "Data Source=" + Server + ";Initial Catalog=" + database + ";User ID=sa;Password=sa";

        /// <summary>Creates a database of a new name on the stand-in and gives its connection string.</summary>
        public static string NewDatabase(string prefix)
        {
            string name = prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = new SqlConnection(ConnectionString("master")))
            {
                c.Open();
                new SqlCommand("CREATE DATABASE [" + name + "]", c).ExecuteNonQuery();
            }
            return ConnectionString(name);
        }
    }
}
