using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using GalvaTor.Models;
using ShopAcc._00Constant;
using TafsiliLevel1Const = ShopAcc._00Constant.TafsiliLevel1Const;
using MoeinConst = ShopAcc._00Constant.MoeinConst;
using ShopAcc._03Documents.DocumentReports.AccountingReports;
using ShopAcc._03Documents.DocumentReports.SaleReports;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._04Scales.CasScale;
using ShopAcc.Tests.Kharid;
using ShopAcc.Tests.Reports;
using Xunit;
using D = ShopAcc._02Definition.DefinitionBLL;

namespace ShopAcc.Tests.Schema
{
    /// <summary>013's schema scripts on a new database of the stand-in, read back through the BLLs and reports that call each procedure.</summary>
    public class SchemaTests
    {
        [Fact]
        public void BankSavedIsListedWithItsTafsiliCodeSearchedAndDeleted()
        {
            string cs = ShopDb.New();
            int tafsili = AccountTafsiliBLL.Insert(cs, new AccountTafsiliBLL { TafsiliLevel1ID = 1, Name = "بانک ملت" });
            int id = BankBLL.Insert(cs, new BankBLL { TafsiliID = tafsili, BankName = "ملت", Name = "جاری", IsActive = true });

            BankBLL bank = BankBLL.GetList(cs).Single();
            Assert.Equal(id, bank.ID);
            // The test does not set the code, so this checks the one the schema assigns to the
            // first bank.
            Assert.Equal("10001", bank.Code);
            Assert.True(bank.IsActive);
            // The search with "1000" and "جا" matches the bank, while one with an empty code and a
            // name the bank lacks returns nothing.
            Assert.Single(BankBLL.GetList(cs, "1000", "جا"));
            Assert.Empty(BankBLL.GetList(cs, "", "ملی"));
            // After Delete, the unfiltered list is empty, so a deleted bank no longer appears at
            // all.
            BankBLL.Delete(cs, id);
            Assert.Empty(BankBLL.GetList(cs));
        }

        [Fact]
        public void CommodityBarcodesPricesImagesPlacesLimitsSizesAndColoursListedWithTheirNestedRows()
        {
            // One commodity gets a barcode with size and colour, a price, an image, a storage
            // place, quantity limits and its own size and colour rows, each added through its BLL.
            var db = new ReportDb();
            int milk = db.Commodity("شیر", "11");
            int anbarTafsili = db.Account("انبار", new TafsiliLevel1Const()._Anbar);
            int anbar = D.AnbarBLL.Insert(db.Cs, new D.AnbarBLL { TafsiliID = anbarTafsili, Name = "انبار", IsActive = true });
            int size = D.SizeListBLL.Insert(db.Cs, new D.SizeListBLL { Name = "بزرگ" }), color = D.ColorListBLL.Insert(db.Cs, new D.ColorListBLL { Name = "سفید" });
            D.BarcodeBLL.Insert(db.Cs, new D.BarcodeBLL { CommodityID = milk, Name = "626001", SizeID = size, ColorID = color, DefaultQnt = 1 });
            D.ComPriceBLL.InsertList(db.Cs, new List<D.ComPriceBLL> { new D.ComPriceBLL { CommodityID = milk, DocTypeID = 100, PType = 2, Price = 50000, ChangeDate = ReportDb.Today } });
            D.CommodityImageBLL.Insert(db.Cs, new D.CommodityImageBLL { CommodityID = milk, ImageNo = 1, ImageName = "milk.png" });
            int place = D.AnbarLocationsBLL.Insert(db.Cs, new D.AnbarLocationsBLL { AnbarId = anbar, Name = "قفسه ۱" });
            D.CommodityLocationsBLL.Insert(db.Cs, new D.CommodityLocationsBLL { CommodityId = milk, LocationId = place });
            D.CommodityQntLimitBLL.Insert(db.Cs, new D.CommodityQntLimitBLL { CommodityId = milk, AnbarId = anbar, MinQuantity = 5, MaxQuantity = 50 });
            D.CommoditySizeBLL.Insert(db.Cs, new D.CommoditySizeBLL { CommodityID = milk, SizeID = size });
            D.CommodityColorBLL.Insert(db.Cs, new D.CommodityColorBLL { CommodityID = milk, ColorID = color });

            var barcode = D.BarcodeBLL.GetList(db.Cs, milk).Single();
            // The barcode list nests the commodity, size and colour rows it refers to, each read
            // as the first element.
            Assert.Equal(new[] { "شیر", "بزرگ", "سفید" }, new[] { barcode.Commodity[0].Name, barcode.SizeList[0].Name, barcode.ColorList[0].Name });
            Assert.Single(D.BarcodeBLL.GetList(db.Cs, "626001", milk));
            Assert.Equal(50000, D.ComPriceBLL.GetList(db.Cs, milk).Single().Price);
            Assert.Equal("milk.png", D.CommodityImageBLL.GetList(db.Cs, milk).Single().ImageName);
            // The commodity's location row nests the AnbarLocations row inserted above.
            Assert.Equal("قفسه ۱", D.CommodityLocationsBLL.GetList(db.Cs, milk).Single().AnbarLocations[0].Name);
            var limit = D.CommodityQntLimitBLL.GetList(db.Cs, milk).Single();
            Assert.Equal(50, limit.MaxQuantity);
            Assert.Equal("انبار", limit.Anbar[0].Name);
            Assert.Equal("بزرگ", D.CommoditySizeBLL.GetList(db.Cs, milk).Single().SizeList[0].Name);
            Assert.Equal("سفید", D.CommodityColorBLL.GetList(db.Cs, milk).Single().ColorList[0].Name);
        }

        [Fact]
        public void CashSalesPerUserWithTheirPaymentsAndBalancesOfOnePersonsGroup()
        {
            var db = new ReportDb();
            var level = new TafsiliLevel1Const();
            int a = db.Account("علی", level._Persons), b = db.Account("رضا", level._Persons), cash = db.Account("صندوق", level._Cash);
            int milk = db.Commodity("شیر", "11");
            // A sale of 2 at 50000, so the report's SumSale is 2 × 50000 = 100000.
            db.Factor(ReportDb.Type._CashSale, ReportDb.Today, a, milk, 2, 50000);
            long docRef = DocRefrenceBLL.RetrieveLastDoc(db.Cs, ReportDb.Type._CashSale, ReportDb.SalMali).ID;
            // The receipt splits that sale into 60000 cash and 40000 bank, which the report
            // returns as CashPayed and BankPayed.
            ResidBLL.Insert(db.Cs, new ResidBLL { DocRefrenceID = docRef, DocTypeID = ReportDb.Type._CashSale, CashSum = 60000, BankSum = 40000 });

            var sales = db.Open(new rptSaleCashUserSummery());
            // The report is shown for user 0 and for user 1, and both must give the same single
            // row.
            foreach (int user in new[] { 0, 1 })
            {
                DataRow row = ReportDb.Show(sales, ReportDb.Today, ReportDb.Today, user).Rows.Cast<DataRow>().Single();
                // DataRow values are boxed decimals, so the expected amounts carry m to compare
                // equal.
                Assert.Equal(new object[] { "فروش", 100000m, 60000m, 40000m }, new[] { row["Kind"], row["SumSale"], row["CashPayed"], row["BankPayed"] });
                Assert.NotEqual("", row["UserName"]);
            }
            sales.Dispose();

            int group = D.PersonsGroupBLL.Insert(db.Cs, new D.PersonsGroupBLL { Name = "همکاران" });
            using (var c = new SqlConnection(db.Cs))
            {
                c.Open();
                // Only the first account's person is put in the group, so the group filter below
                // must leave out the second account.
                new SqlCommand("INSERT INTO Persons (TafsiliID, GroupID, Name, IsActive) VALUES (@t, @g, N'علی', 1)", c)
                { Parameters = { new SqlParameter("@t", a), new SqlParameter("@g", group) } }.ExecuteNonQuery();
            }
            int moein = new MoeinConst()._HesabDaryaftani;
            db.Resid(ReportDb.Type._Daryaft, ReportDb.Today, a, moein, cash, 300000);
            db.Resid(ReportDb.Type._Pardakht, ReportDb.Today, b, moein, cash, 700000);
            var mande = db.Open(new rptMandeHesab());
            // Filtered by the group, the report has one row: the first account's 300000 credit.
            // The second account's 700000 payment falls outside the group.
            DataRow ali = ReportDb.Show(mande, ReportDb.Today, ReportDb.Today, group).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "علی", 300000m }, new[] { ali["Name"], ali["CreditPrice"] });
            mande.Dispose();
        }

        [Fact]
        public void ScaleSlipsSavedAreListedByDate()
        {
            string cs = ShopDb.New();
            TakinFactorBLL.InsertList(cs, new List<TakinFactorBLL> { new TakinFactorBLL { date = "1405/02/10", receiptNumber = 7, sceleId = 1, totalPrice = 120000 },
                new TakinFactorBLL { date = "1405/02/11", receiptNumber = 8, sceleId = 1, totalPrice = 5000 } });
            // Only the slip dated 1405/02/10 matches, so receipt 8 from the next day stays out.
            TakinFactorBLL slip = TakinFactorBLL.GetBatele(cs, "1405/02/10").Single();
            Assert.Equal(new[] { 7, 120000 }, new[] { slip.receiptNumber, slip.totalPrice });
        }

        [Fact]
        public void StockOnHandAtItsPurchasePriceIsTheOpeningStockDebit()
        {
            var db = new ReportDb();
            int milk = db.Commodity("شیر", "11"), anbar = db.Account("انبار", new TafsiliLevel1Const()._Anbar);
            D.ComPriceBLL.InsertList(db.Cs, new List<D.ComPriceBLL> { new D.ComPriceBLL { CommodityID = milk, DocTypeID = 100, PType = 1, Price = 40000, ChangeDate = ReportDb.Today } });
            // 10 bought and 4 sold leave 6 on hand.
            db.Kardex(ReportDb.Type._Kharid, ReportDb.Today, anbar, milk, 10, 40000, true);
            db.Kardex(ReportDb.Type._Sale, ReportDb.Today, anbar, milk, 4, 50000, false);

            // The form is shown so its controls exist, and the refresh handler is called directly.
            var frm = new FrmEftetah { ConnectionString = db.Cs, SalMali = ReportDb.SalMali, IsAdmin = true, UserId = 1 };
            frm.Show();
            InvoiceDb.Call(frm, "btnMojudiRefresh_Click", null, EventArgs.Empty);
            // Opening stock at the purchase price: 6 × 40000 = 240000, shown with a thousands
            // separator.
            Assert.Equal("240,000", InvoiceDb.Find<System.Windows.Forms.Label>(frm, "lblSumDebit").Text);
            frm.Dispose();
        }
    }
}
