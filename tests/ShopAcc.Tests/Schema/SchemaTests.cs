using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using GalvaTor.Models;
using ShopAcc.Tests.SqlServer;
using Xunit;

namespace ShopAcc.Tests.Schema
{
    /// <summary>013's schema scripts on a new database of the stand-in, read back through the library BLLs.</summary>
    public class SchemaTests
    {
        /// <summary>A new database after what UpdateDataBase.CreateDatabase runs on it: the base tables and the procedures,
        /// each file split on GO lines as ExecuteScript splits it.</summary>
        internal static string NewShopDatabase()
        {
            string cs = StandIn.NewDatabase("shop"), dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "013_ShopAcc"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            foreach (string folder in new[] { "Script/Database", "Script/StoreProcedure/Create" })
                foreach (string file in Directory.GetFiles(Path.Combine(dir, "013_ShopAcc", folder), "*.sql"))
                    using (var conn = new SqlConnection(cs))
                    {
                        conn.Open();
                        foreach (string batch in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                            if (batch.Trim() != "") new SqlCommand(batch, conn).ExecuteNonQuery();
                    }
            return cs;
        }

        /// <summary>The same after UpdateDataBase.UpdateDB: its AddTable, AddColumn and AddColumnNotNull calls, read from
        /// UpdateDataBase.cs with the columns of its dt* tables, and run as those helpers run them (an existing table or
        /// column fails quietly). Built once, then copied for each test by RESTORE from its backup.</summary>
        internal static string NewUpdatedShopDatabase()
        {
            string name = "shop" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var conn = new SqlConnection(StandIn.ConnectionString("master")))
            {
                conn.Open();
                new SqlCommand("RESTORE DATABASE [" + name + "] FROM DISK = N'" + updatedBackup.Value + "' WITH REPLACE", conn).ExecuteNonQuery();
            }
            return StandIn.ConnectionString(name);
        }

        static readonly Lazy<string> updatedBackup = new Lazy<string>(() =>
        {
            string cs = NewShopDatabase(), dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "013_ShopAcc"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            string code = File.ReadAllText(Path.Combine(dir, "013_ShopAcc/src/_01System/SystemBLL/UpdateDataBase.cs"));
            var types = new Dictionary<string, string> { ["int"] = "int", ["long"] = "bigint", ["string"] = "nvarchar(max)", ["bool"] = "bit", ["float"] = "float", ["decimal"] = "decimal", ["DateTime"] = "datetime" };
            var tables = Regex.Matches(code, @"static DataTable (dt\w+)\(\)([\s\S]*?)return table;").Cast<Match>().ToDictionary(m => m.Groups[1].Value, m =>
                "([ID] " + (m.Groups[2].Value.Contains("System.Int64") ? "bigint" : "int") + " IDENTITY(1,1) NOT NULL PRIMARY KEY"
                + string.Concat(Regex.Matches(m.Groups[2].Value, @"Columns.Add\(""(\w+)"", typeof\((\w+)\)\)").Cast<Match>().Select(c => ", [" + c.Groups[1].Value + "] " + types[c.Groups[2].Value])) + ")");
            int start = code.IndexOf("public static void UpdateDB(");
            code = code.Substring(start, code.IndexOf("public static void UpdateSiteDB(") - start);
            var calls = new Regex(@"AddTable\(ConnectionString, ""(\w+)"", (dt\w+)\(\)\)|AddColumn(NotNull)?\(""(\w+)"", ""(\w+)"", ""([^""]+)""\s*(?:,\s*""?(\w+)""?)?\)");
            using (var conn = new SqlConnection(cs))
            {
                conn.Open();
                foreach (Match m in calls.Matches(code))
                {
                    string sql = m.Groups[1].Success ? "CREATE TABLE [dbo]." + m.Groups[1].Value + tables[m.Groups[2].Value]
                        : "ALTER TABLE [" + m.Groups[4].Value + "] add [" + m.Groups[5].Value + "] " + m.Groups[6].Value
                          + (m.Groups[3].Success ? " default " + (m.Groups[7].Success ? m.Groups[7].Value : "0") + " not null" : " default 0 NULL");
                    try { new SqlCommand(sql, conn).ExecuteNonQuery(); } catch (SqlException) { }
                }
                string backup = Path.Combine(Path.GetTempPath(), conn.Database + ".bak");
                new SqlCommand("BACKUP DATABASE [" + conn.Database + "] TO DISK = N'" + backup + "'", conn).ExecuteNonQuery();
                return backup;
            }
        });

        [Fact]
        public void NewDatabaseHoldsTheAccountUpdateDbReadsFirst()
        {
            string cs = NewShopDatabase();
            Assert.Equal(3, AccountMoeinBLL.Retrieve(cs, 23).KolID);
            Assert.Contains(AccountMoeinBLL.GetList(cs), m => m.ID == 178);
        }

        [Fact]
        public void BankSavedIsListedWithItsTafsiliCodeSearchedAndDeleted()
        {
            string cs = NewShopDatabase();
            int tafsili = AccountTafsiliBLL.Insert(cs, new AccountTafsiliBLL { TafsiliLevel1ID = 1, Name = "بانک ملت" });
            int id = BankBLL.Insert(cs, new BankBLL { TafsiliID = tafsili, BankName = "ملت", Name = "جاری", IsActive = true });

            BankBLL bank = BankBLL.GetList(cs).Single();
            Assert.Equal(id, bank.ID);
            Assert.Equal("10001", bank.Code);
            Assert.True(bank.IsActive);
            Assert.Single(BankBLL.GetList(cs, "1000", "جا"));
            Assert.Empty(BankBLL.GetList(cs, "", "ملی"));
            BankBLL.Delete(cs, id);
            Assert.Empty(BankBLL.GetList(cs));
        }
    }
}
