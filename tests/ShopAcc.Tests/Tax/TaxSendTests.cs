using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AlriLio.RegData;
using PelviTra.Models;
using ShopAcc.Tests.SqlServer;
using Xunit;

namespace ShopAcc.Tests.Tax
{
    /// <summary>MelsaLor.exe's start on a new shop database of the stand-in: the program's unsent sale invoice sent to
    /// the tax SDK stand-in and the answer kept on its document header.</summary>
    public class TaxSendTests
    {
        /// <summary>The base scripts and procedures, then the tax columns and the TaxInfo table UpdateDB adds
        /// (AddColumn's and AddTable's statements), one taxpayer and one commodity with its tax id.</summary>
        static string NewShopDatabase()
        {
            string cs = StandIn.NewDatabase("tax"), dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "013_ShopAcc"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            var batches = new List<string>();
            foreach (string folder in new[] { "Script/Database", "Script/StoreProcedure/Create" })
                foreach (string file in Directory.GetFiles(Path.Combine(dir, "013_ShopAcc", folder), "*.sql"))
                    batches.AddRange(Regex.Split(File.ReadAllText(file), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase));
            foreach (string col in new[] { "Commodity TaxID NVARCHAR(13)", "Factor ScaleId NVARCHAR(50)", "Factor receiptNumber NVARCHAR(255)", "Factor TasvieDate NVARCHAR(10)",
                "Factor MealID int", "FactorDetail Sharh NVARCHAR(255)", "DocRefrence RecordDateTime datetime", "DocRefrence TaxUid NVARCHAR(MAX)",
                "DocRefrence TaxReferenceId NVARCHAR(MAX)", "DocRefrence TaxStatus NVARCHAR(255)", "TaxInfo MemoryId NVARCHAR(50)", "TaxInfo TokenPass NVARCHAR(50)",
                "TaxInfo TokenSerialNumber NVARCHAR(MAX)", "TaxInfo EconomicCode NVARCHAR(50)" })
                batches.Add(Regex.Replace(col, @"^(\w+) (\w+) (.*)$", "ALTER TABLE [$1] add [$2] $3 default 0 NULL"));
            batches.Insert(batches.Count - 4, "CREATE TABLE [TaxInfo]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY)");
            batches.AddRange(new[] { "ALTER TABLE [Factor] add [OutGo] bit default 0 not null", "ALTER TABLE [DocRefrence] add [UserID] int default 0 not null",
                "INSERT INTO TaxInfo (MemoryId, TokenPass, TokenSerialNumber, EconomicCode) VALUES (N'A11B22', N'1234', N'T-77', N'10101010')",
                "INSERT INTO Commodity (Name, Code, IsTax, IsActive, TaxID) VALUES (N'برنج', N'101', 1, 1, N'2710000011127')" });
            using (var conn = new SqlConnection(cs))
            {
                conn.Open();
                foreach (string batch in batches)
                    if (batch.Trim() != "") new SqlCommand(batch, conn).ExecuteNonQuery();
            }
            return cs;
        }

        /// <summary>A cash sale of two units at 1000 with 9% tax, saved as the sale screens save it; payable is what the
        /// customer paid, so a discount given on the whole invoice makes it differ from its lines.</summary>
        static long SaleOfTwo(string cs, decimal payable)
        {
            long refId = DocRefrenceBLL.Insert(cs, new DocRefrenceBLL { DocTypeID = 3, SalMali = "1405", RecordDate = "1405/01/10", RecordDateTime = DateTime.Now });
            FactorBLL.Insert(cs, new FactorBLL { DocRefrenceID = refId, DocTypeID = 201, FactorDate = "1405/01/10", TotalPrice = 2000, TotalTax = 180, PayablePrice = payable,
                FactorDetail = new List<FactorDetailBLL> { new FactorDetailBLL { DetailID = 1, CommodityID = 1, SalePrice = 1000, Quantity = 2, RowTotalPrice = 2000, RowTax = 180, RowPayablePrice = 2180, IsTax = true } } });
            return refId;
        }

        /// <summary>MelsaLor.exe as the main menu starts it: the connection from the program's settings file.</summary>
        static void StartMelsaLor(string cs)
        {
            string file = Path.Combine(Application.StartupPath, "GartaRix", "Connection.stn");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, CommonFunctions.EncryptStringAES("{\"ServerName\":\"" + StandIn.Server + "\",\"DatabaseName\":\"" + new SqlConnectionStringBuilder(cs).InitialCatalog + "\"}", "Cn"));
            try { MelsaLor.Program.Main(); }
            finally { File.Delete(file); }
        }

        [Fact]
        public void UnsentSaleIsSentAndItsTaxIdKeptOnTheDocument()
        {
            string cs = NewShopDatabase();
            long refId = SaleOfTwo(cs, 2180);
            StartMelsaLor(cs);

            DocRefrenceBLL doc = DocRefrenceBLL.Retrieve(cs, refId);
            Assert.Matches("^A11B22[0-9A-F]{16}$", doc.TaxStatus);
            Assert.False(string.IsNullOrEmpty(doc.TaxUid));
            Assert.False(string.IsNullOrEmpty(doc.TaxReferenceId));
        }

        [Fact]
        public void InvoiceTheServerRefusesIsLeftUnsent()
        {
            string cs = NewShopDatabase();
            long refId = SaleOfTwo(cs, 2000);
            StartMelsaLor(cs);

            DocRefrenceBLL doc = DocRefrenceBLL.Retrieve(cs, refId);
            Assert.Equal("", doc.TaxStatus);
            Assert.False(string.IsNullOrEmpty(doc.TaxUid));
            var kept = MelsaLor.TaxModel.InqResModel.Get().Find(x => x.DocRefId == refId);
            Assert.Equal("FAILED", kept.Status);
            Assert.Equal("TBILL", kept.Data[0].error[0].code);
        }
    }
}
