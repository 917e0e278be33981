using System;
using System.Data.SqlClient;
using System.IO;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._01System.SystemBLL;
using ShopAcc.Tests.SqlServer;

namespace ShopAcc.Tests
{
    /// <summary>A new shop database on the SQL Server stand-in, named in the stored connection (ConnectionBLL) as the
    /// program keeps it. The first is made by the program's own path (UpdateDataBase.CreateDatabase runs the schema
    /// scripts copied beside the program, UpdateDB adds its tables and columns) and backed up; later ones are
    /// restored from that backup under a new name.</summary>
    public static class ShopDb
    {
        static string template;

        public static string New()
        {
            string name = "shop" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var conn = new ConnectionBLL { ServerName = StandIn.Server, DatabaseName = name, UserName = "sa", Password = "sa" };
            ConnectionBLL.Set(conn);
            string master = StandIn.ConnectionString("master");
            if (template == null)
            {
                UpdateDataBase.CreateDatabase(master, name);
                UpdateDataBase.UpdateDB(conn.ConnectionString);
                template = Path.Combine(Path.GetTempPath(), name + ".bak");
                Run(master, "BACKUP DATABASE [" + name + "] TO DISK = @f");
            }
            else Run(master, "RESTORE DATABASE [" + name + "] FROM DISK = @f WITH REPLACE");
            return conn.ConnectionString;
        }

        static void Run(string cs, string sql)
        {
            using (var c = new SqlConnection(cs))
            {
                c.Open();
                new SqlCommand(sql, c) { Parameters = { new SqlParameter("@f", template) } }.ExecuteNonQuery();
            }
        }
    }
}
