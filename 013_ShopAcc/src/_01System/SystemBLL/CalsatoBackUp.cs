using System;
using System.Data.SqlClient;
using System.IO;

namespace ShopAcc._01System.SystemBLL
{
    /// <summary>
    /// Backs the database of the given connection up into a folder through the server's BACKUP
    /// DATABASE, one file per run named after the database and the time (restore:
    /// UpdateDataBase.RestoreBackup). With no folder given, nothing is written.
    /// </summary>
    public class CalsatoBackUp
    {
        public static void GetBackUp(string ConnectionString, string BackUpFolder)
        {
            if (string.IsNullOrEmpty(BackUpFolder)) return;
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                string database = conn.Database;
                string file = Path.Combine(BackUpFolder, database + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".bak");
                SqlCommand cmd = new SqlCommand("BACKUP DATABASE @Database TO DISK = @File WITH INIT", conn);
                cmd.Parameters.AddWithValue("@Database", database);
                cmd.Parameters.AddWithValue("@File", file);
                cmd.CommandTimeout = 180;
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
