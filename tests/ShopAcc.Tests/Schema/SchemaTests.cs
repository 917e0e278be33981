using System;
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
        static string NewShopDatabase()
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
