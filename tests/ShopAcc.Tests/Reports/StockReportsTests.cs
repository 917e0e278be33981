/*
 * Covers the stock reports using stock documents, opening stock and a warehouse transfer, made
 * through ReportDb and through the forms themselves. Each test opens its own database and
 * registers warehouses both as accounts and as warehouse rows. It then saves documents and opens
 * the turnover, profit, stock and stock-taking forms through the static ReportDb.Open. Where a
 * form fills its grid only on request, the test clicks its button. Opening stock and the transfer
 * are entered through their forms' controls, so those forms' own save paths run.
 */
using System.Collections.Generic;
using System.Linq;
using ShopAcc._00Constant;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentReports.AnbarReports;
using ShopAcc._03Documents.DocumentReports.ReportBLL;
using ShopAcc._03Documents.DocumentReports.SaleReports;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using Xunit;

namespace ShopAcc.Tests.Reports
{
    public class StockReportsTests
    {
        [Fact]
        public void CommodityTurnoverStockAndProfit()
        {
            var db = new ReportDb();
            int anbar = db.Account("انبار مرکزی", new TafsiliLevel1Const()._Anbar);
            // A warehouse needs both an account under the warehouse level and a warehouse row that
            // points at it.
            AnbarBLL.Insert(db.Cs, new AnbarBLL { TafsiliID = anbar, Name = "انبار مرکزی", IsActive = true });
            int milk = db.Commodity("شیر", "11");
            // Buy 10 at 40000 on the first day, then sell 4 at 50000 on the next.
            db.Kardex(ReportDb.Type._Kharid, ReportDb.SalMali + "/02/10", anbar, milk, 10, 40000, true);
            db.Kardex(ReportDb.Type._Sale, ReportDb.SalMali + "/02/11", anbar, milk, 4, 50000, false);

            // opened on one commodity, as the sale forms open it
            var gardesh = ReportDb.Open(new RptCommodityGardesh { CommodityID = milk }, db.Cs);
            var rows = (List<AnbarReportBLL>)gardesh.radGridView1.DataSource;
            // Running stock after each row: 10 after the purchase, then 10 − 4 = 6 after the sale.
            Assert.Equal(new[] { 10.0, 6.0 }, rows.Select(x => x.Mande));
            Assert.Equal("انبار مرکزی", gardesh.radGridView1.Rows[0].Cells["AnbarName"].Value);
            Assert.Contains("انبار مرکزی", ReportDb.Print(gardesh, "CommodityGardesh"));
            gardesh.Dispose();

            var sood = ReportDb.Open(new rptCommoditySood { CommodityID = milk }, db.Cs);
            rows = (List<AnbarReportBLL>)sood.radGridView1.DataSource;
            // Profit on the sale is 4 × (50000 − 40000) = 40000, shown on the last row.
            Assert.Equal(40000m, rows.Last().Sood);
            sood.Dispose();

            var total = ReportDb.Open(new rptCommoditySoodTotal(), db.Cs);
            // The total profit grid is read after its refresh button is pressed.
            ReportDb.Find<System.Windows.Forms.Button>(total, "btnRefresh").PerformClick();
            Assert.Equal(40000m, ((List<AnbarReportBLL>)total.radGridView1.DataSource).Single().Sood);
            total.Dispose();

            var mojudi = ReportDb.Open(new RptMojudi(), db.Cs);
            // The stock form is filled by its preview button, and one commodity in one warehouse
            // gives a single row of 6.
            ReportDb.Find<System.Windows.Forms.Button>(mojudi, "btnPreview").PerformClick();
            rows = (List<AnbarReportBLL>)mojudi.radGridView1.DataSource;
            Assert.Equal(6.0, rows.Single().Mande);
            mojudi.Dispose();
        }

        [Fact]
        public void OpeningStockCountsInTheStockReportKardexAndStockTaking()
        {
            var db = new ReportDb();
            int anbar = db.Account("انبار مرکزی", new TafsiliLevel1Const()._Anbar);
            AnbarBLL.Insert(db.Cs, new AnbarBLL { TafsiliID = anbar, Name = "انبار مرکزی", IsActive = true });
            int milk = db.Commodity("شیر", "11");
            var first = ReportDb.Open(new FrmFirstMojudi(), db.Cs);
            ReportDb.Find<System.Windows.Forms.ComboBox>(first, "cmbCommodity").SelectedValue = milk;
            // An opening stock of 7 is entered as a user would, then saved through the form's tsOk
            // menu item.
            ReportDb.Find<System.Windows.Forms.NumericUpDown>(first, "numQuantity").Value = 7;
            first.contextMenuStrip1.Items["tsOk"].PerformClick();
            first.Dispose();
            // A purchase of 3 on top of the opening 7 makes 10.
            db.Kardex(ReportDb.Type._Kharid, ReportDb.SalMali + "/02/10", anbar, milk, 3, 40000, true);

            var mojudi = ReportDb.Open(new RptMojudi(), db.Cs);
            ReportDb.Find<System.Windows.Forms.Button>(mojudi, "btnPreview").PerformClick();
            // The opening stock counts in every view: the stock report, the last turnover row and
            // the stock-taking system figure all show 7 + 3 = 10.
            Assert.Equal(10.0, ((List<AnbarReportBLL>)mojudi.radGridView1.DataSource).Single().Mande);
            mojudi.Dispose();
            var gardesh = ReportDb.Open(new RptCommodityGardesh { CommodityID = milk }, db.Cs);
            Assert.Equal(10.0, ((List<AnbarReportBLL>)gardesh.radGridView1.DataSource).Last().Mande);
            // The opening stock prints as its own row, dated the first day of the fiscal year and
            // naming the warehouse.
            Assert.Contains("موجودی ابتدای دوره\t" + ReportDb.SalMali + "/01/01\tانبار مرکزی", ReportDb.Print(gardesh, "CommodityGardesh"));
            gardesh.Dispose();
            var counting = ReportDb.Open(new FrmAnbarGardani(), db.Cs);
            ReportDb.Find<System.Windows.Forms.ComboBox>(counting, "cmbAnbar").SelectedValue = anbar;
            ReportDb.Find<System.Windows.Forms.Button>(counting, "btnLoad").PerformClick();
            // Stock-taking loads per warehouse, and its system quantity is a float.
            Assert.Equal(10f, ((List<AnbarGardaniBLL>)counting.radGridView1.DataSource).Single().SystemMojudi);
            counting.Dispose();
        }

        [Fact]
        public void OpeningStockWithNoWarehousePrintsTheKardexAndTheProfit()
        {
            var db = new ReportDb();
            // No warehouse is defined here, so the opening stock is saved without one.
            int milk = db.Commodity("شیر", "11");
            var first = ReportDb.Open(new FrmFirstMojudi(), db.Cs);
            ReportDb.Find<System.Windows.Forms.ComboBox>(first, "cmbCommodity").SelectedValue = milk;
            ReportDb.Find<System.Windows.Forms.NumericUpDown>(first, "numQuantity").Value = 7;
            first.contextMenuStrip1.Items["tsOk"].PerformClick();
            first.Dispose();

            var gardesh = ReportDb.Open(new RptCommodityGardesh { CommodityID = milk }, db.Cs);
            // The printed opening row has an empty warehouse column, followed by the quantity 7.
            Assert.Contains("موجودی ابتدای دوره\t" + ReportDb.SalMali + "/01/01\t\t7\t", ReportDb.Print(gardesh, "CommodityGardesh"));
            gardesh.Dispose();
            var sood = ReportDb.Open(new rptCommoditySood { CommodityID = milk }, db.Cs);
            // The profit report prints the opening quantity too.
            Assert.Contains("\t7\t", ReportDb.Print(sood, "CommoditySood"));
            sood.Dispose();
        }

        [Fact]
        public void TransferKeepsTheRialKardexValue()
        {
            var db = new ReportDb();
            int a = db.Account("انبار مرکزی", new TafsiliLevel1Const()._Anbar), b = db.Account("انبار فروشگاه", new TafsiliLevel1Const()._Anbar);
            AnbarBLL.Insert(db.Cs, new AnbarBLL { TafsiliID = a, Name = "انبار مرکزی", IsActive = true });
            AnbarBLL.Insert(db.Cs, new AnbarBLL { TafsiliID = b, Name = "انبار فروشگاه", IsActive = true });
            int milk = db.Commodity("شیر", "11");
            // Two purchases into the first warehouse: 6 at 30000 is 180000 and 4 at 55000 is
            // 220000, so 10 units worth 400000 in all.
            db.Kardex(ReportDb.Type._Kharid, ReportDb.SalMali + "/02/10", a, milk, 6, 30000, true);
            db.Kardex(ReportDb.Type._Kharid, ReportDb.SalMali + "/02/11", a, milk, 4, 55000, true);
            var transfer = ReportDb.Open(new FrmEnteghalAnbar(), db.Cs);
            ReportDb.Find<System.Windows.Forms.ComboBox>(transfer, "cmbFromAnbar").SelectedValue = a;
            ReportDb.Find<System.Windows.Forms.ComboBox>(transfer, "cmbToAnbar").SelectedValue = b;
            ReportDb.Find<System.Windows.Forms.ComboBox>(transfer, "cmbCommodity").SelectedValue = milk;
            // Five of the ten move to the second warehouse. btnInsertRow adds the row to the grid,
            // and btnOk saves the document.
            ReportDb.Find<System.Windows.Forms.TextBox>(transfer, "txtQuantity").Text = "5";
            ReportDb.Find<System.Windows.Forms.Button>(transfer, "btnInsertRow").PerformClick();
            ReportDb.Find<System.Windows.Forms.Button>(transfer, "btnOk").PerformClick();
            transfer.Dispose();

            var gardesh = ReportDb.Open(new RptCommodityGardeshPrice { CommodityID = milk }, db.Cs);
            // A transfer moves value between warehouses without taking it out of the commodity, so
            // the rial balance on the last row stays 400000.
            Assert.Equal(400000m, ((List<AnbarReportBLL>)gardesh.radGridView1.DataSource).Last().PriceMande);
            gardesh.Dispose();
        }
    }
}
