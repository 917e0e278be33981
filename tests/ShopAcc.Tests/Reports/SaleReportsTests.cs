/*
 * Saves four one-row invoices over two days: a credit sale, a cash sale, a cash sale return and a
 * purchase. It then checks the daily sale, sale-per-party and purchase-per-commodity reports over
 * the fiscal year, by type and over a later period.
 */
using System.Data;
using ShopAcc._00Constant;
using ShopAcc._03Documents.DocumentReports.SaleReports;
using Xunit;

namespace ShopAcc.Tests.Reports
{
    public class SaleReportsTests
    {
        [Fact]
        public void SalesOfTwoDaysPerDayCommodityAndParty()
        {
            var db = new ReportDb();
            int persons = new TafsiliLevel1Const()._Persons;
            int a = db.Account("علی", persons), b = db.Account("رضا", persons);
            int milk = db.Commodity("شیر", "11");
            string day1 = ReportDb.SalMali + "/02/10", day2 = ReportDb.SalMali + "/02/11", from = ReportDb.SalMali + "/01/01", to = ReportDb.SalMali + "/12/29";
            db.Factor(ReportDb.Type._Sale, day1, a, milk, 2, 50000);
            db.Factor(ReportDb.Type._CashSale, day2, b, milk, 3, 50000);
            db.Factor(ReportDb.Type._CashSale, day2, b, milk, 1, 50000, true);
            // The purchase of 10 at 40000 has another type, so it stays out of the sale reports
            // and makes up the 400000 of the purchase report.
            db.Factor(ReportDb.Type._Kharid, day1, a, milk, 10, 40000);

            var daily = db.Open(new RptDailySale());
            DataTable rows = ReportDb.Show(daily, from, to, 0);
            Assert.Equal(new object[] { day1, day2 }, new[] { rows.Rows[0]["RecordDate"], rows.Rows[1]["RecordDate"] });
            // Day one nets the 2 × 50000 sale. Day two nets 3 × 50000 sold less 1 × 50000
            // returned, also 100000, with the return shown apart as 50000.
            Assert.Equal(100000m, rows.Rows[0]["SumPriceKhales"]);
            Assert.Equal(100000m, rows.Rows[1]["SumPriceKhales"]);
            Assert.Equal(50000m, rows.Rows[1]["SumPriceRe"]);
            // The printed day-two row carries 3, 1, 2 and then the gross 150000, in that order and
            // tab-separated.
            Assert.Contains(day2 + "\t3\t1\t2\t150000", ReportDb.Print(daily, "DailySale"));
            // Filtering on the cash sale type keeps only day two, whose gross before the return is
            // 150000.
            Assert.Equal(150000m, ReportDb.Sum(ReportDb.Show(daily, from, to, ReportDb.Type._CashSale), "SumPrice"));
            // A period starting after both days returns no rows.
            Assert.Empty(ReportDb.Show(daily, ReportDb.SalMali + "/03/01", to, 0).Rows);
            daily.Dispose();

            var persons2 = db.Open(new RptSalePersons());
            rows = ReportDb.Show(persons2, from, to, 0);
            Assert.Equal(2, rows.Rows.Count);
            // Two parties, each netting 100000.
            Assert.Equal(200000m, ReportDb.Sum(rows, "SumPriceKhales"));
            persons2.Dispose();

            var kharid = db.Open(new RptKharidCommodity());
            rows = ReportDb.Show(kharid, from, to);
            Assert.Equal("شیر", rows.Rows[0]["Name"]);
            Assert.Equal(400000m, rows.Rows[0]["SumPrice"]);
            kharid.Dispose();
        }
    }
}
