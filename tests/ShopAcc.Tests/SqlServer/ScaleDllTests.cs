/*
 * Checks that scaledll.extractFromDB runs a query against SQL Server and writes the resulting rows
 * to a JSON file of plus, then returns the file's path. The test builds a Plu table with two
 * priced rows and aliases its columns to PLUNO, GRPNO, PLUNAME and SLPRC. These appear in the file
 * as id, idgrp, name and slprc, and a non-Latin name is kept as is.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using dbscaledll;
using Xunit;

namespace ShopAcc.Tests.SqlServer
{
    public class ScaleDllTests
    {
        [Fact]
        public void ExtractFromDbWritesTheQueryRowsAsPluJson()
        {
            string cs = StandIn.NewDatabase("bravilia");
            using (var c = new SqlConnection(cs))
            {
                c.Open();
                new SqlCommand("CREATE TABLE [dbo].Plu([ID] int IDENTITY(1,1) NOT NULL, [Code] int, [GroupNo] int, [Name] nvarchar(50), [Price] int)", c).ExecuteNonQuery();
                foreach (var (code, name, price) in new[] { (11, "سیب", 25000), (12, "Pear", 31000) })
                {
                    var cmd = new SqlCommand("INSERT INTO Plu (Code, GroupNo, Name, Price) VALUES (@Code, @GroupNo, @Name, @Price)", c);
                    cmd.Parameters.AddWithValue("@Code", code);
                    cmd.Parameters.AddWithValue("@GroupNo", 3);
                    cmd.Parameters.AddWithValue("@Name", name);
                    cmd.Parameters.AddWithValue("@Price", price);
                    cmd.ExecuteNonQuery();
                }
            }
            // extractFromDB runs with a new empty temp folder as the current directory, with a
            // Temp subfolder made in it, so anything it writes by relative path lands in a
            // throwaway place.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")), old = Environment.CurrentDirectory;
            Directory.CreateDirectory(Path.Combine(dir, "Temp"));
            Environment.CurrentDirectory = dir;
            // The old current directory is restored before the folder is deleted, because a folder
            // in use as the current directory cannot be removed.
            try
            {
                string file = new scaledll().extractFromDB(cs, "SELECT Code AS PLUNO, GroupNo AS GRPNO, Name AS PLUNAME, Price AS SLPRC FROM Plu WHERE Price > 0");
                string json = File.ReadAllText(file).Trim();
                // Row 11 must come first, with its group 3 as idgrp.
                Assert.StartsWith("{\"plus\":[{\"id\":11,\"idgrp\":3,", json);
                Assert.Contains("\"slprc\":25000,", json);
                Assert.Contains("\"name\":\"سیب\"", json);
                Assert.Contains("{\"id\":12,\"idgrp\":3,", json);
                Assert.Contains("\"name\":\"Pear\"", json);
            }
            finally { Environment.CurrentDirectory = old; Directory.Delete(dir, true); }
        }
    }
}
