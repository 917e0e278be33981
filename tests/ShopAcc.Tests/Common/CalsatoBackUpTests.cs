/*
 * Takes a backup of a fresh database with CalsatoBackUp.GetBackUp into a new temp folder, deletes
 * a row, then restores the .bak over the database and expects the row back. The folder is removed
 * whether or not the test fails.
 */
using System.Data.SqlClient;
using System.IO;
using ShopAcc._01System.SystemBLL;
using ShopAcc.Tests.SqlServer;
using Xunit;

namespace ShopAcc.Tests.Common
{
    public class CalsatoBackUpTests
    {
        /// <summary>
        /// Each call opens and closes its own connection, so every statement runs on its own. The
        /// same helper serves for DDL, for DML and for reading a single value.
        /// </summary>
        static object Scalar(string cs, string sql)
        {
            using (var c = new SqlConnection(cs)) { c.Open(); return new SqlCommand(sql, c).ExecuteScalar(); }
        }

        [Fact]
        public void BackUpIsWrittenAndRestoresTheDatabase()
        {
            string cs = StandIn.NewDatabase("Backup");
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            try
            {
                Scalar(cs, "CREATE TABLE Anbar (ID int, Name nvarchar(50)); INSERT INTO Anbar VALUES (1, N'انبار مرکزی')");
                CalsatoBackUp.GetBackUp(cs, folder);
                // Assert.Single fails unless exactly one .bak was written, and it returns that
                // path for the restore.
                string file = Assert.Single(Directory.GetFiles(folder, "*.bak"));

                Scalar(cs, "DELETE FROM Anbar");
                string database = new SqlConnectionStringBuilder(cs).InitialCatalog;
                // The restore goes through a master connection, not one to the database being
                // replaced. WITH REPLACE lets it overwrite the existing database.
                Scalar(StandIn.ConnectionString("master"), "RESTORE DATABASE [" + database + "] FROM DISK = '" + file + "' WITH REPLACE");
                Assert.Equal("انبار مرکزی", Scalar(cs, "SELECT Name FROM Anbar WHERE ID = 1"));
            }
            finally { Directory.Delete(folder, true); }
        }
    }
}
