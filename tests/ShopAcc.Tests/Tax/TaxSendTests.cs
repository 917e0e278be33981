using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using PelviTra.Models;
using Xunit;

namespace ShopAcc.Tests.Tax
{
    /// <summary>MelsaLor.exe's start on a new shop database of the stand-in: the program's unsent sale invoice sent to
    /// the tax SDK stand-in and the answer kept on its document header.</summary>
    public class TaxSendTests
    {
        /// <summary>A new shop database (ShopDb) with one taxpayer and one commodity with its tax id.</summary>
        static string NewShopDatabase()
        {
            string cs = ShopDb.New();
            using (var conn = new SqlConnection(cs))
            {
                conn.Open();
                new SqlCommand("INSERT INTO TaxInfo (MemoryId, TokenPass, TokenSerialNumber, EconomicCode) VALUES (N'A11B22', N'1234', N'T-77', N'10101010')", conn).ExecuteNonQuery();
                new SqlCommand("INSERT INTO Commodity (Name, Code, IsTax, IsActive, TaxID) VALUES (N'برنج', N'101', 1, 1, N'2710000011127')", conn).ExecuteNonQuery();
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

        /// <summary>MelsaLor.exe as the main menu starts it: the connection from the program's settings file,
        /// which ShopDb wrote for this database.</summary>
        static void StartMelsaLor() => MelsaLor.Program.Main();

        [Fact]
        public void UnsentSaleIsSentAndItsTaxIdKeptOnTheDocument()
        {
            string cs = NewShopDatabase();
            long refId = SaleOfTwo(cs, 2180);
            StartMelsaLor();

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
            StartMelsaLor();

            DocRefrenceBLL doc = DocRefrenceBLL.Retrieve(cs, refId);
            Assert.Equal("", doc.TaxStatus);
            Assert.False(string.IsNullOrEmpty(doc.TaxUid));
            var kept = MelsaLor.TaxModel.InqResModel.Get().Find(x => x.DocRefId == refId);
            Assert.Equal("FAILED", kept.Status);
            Assert.Equal("TBILL", kept.Data[0].error[0].code);
        }
    }
}
