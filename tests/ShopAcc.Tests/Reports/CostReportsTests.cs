/*
 * Posts expenses on two days against two cost centres, plus one payment that is not an expense. It
 * then checks the expense total and detail reports over the whole fiscal year, over a later period
 * and over a single day.
 */
using ShopAcc._00Constant;
using ShopAcc._03Documents.DocumentReports.CostReports;
using Xunit;

namespace ShopAcc.Tests.Reports
{
    public class CostReportsTests
    {
        [Fact]
        public void ExpensesOfTwoDaysPerCostCentreAndEach()
        {
            var db = new ReportDb();
            var level = new TafsiliLevel1Const();
            int moein = new MoeinConst()._DaramadHazineAmaliati;
            int cash = db.Account("صندوق", level._Cash), rent = db.Account("اجاره", level._MarakezHazine), power = db.Account("برق", level._MarakezHazine);
            string day1 = ReportDb.SalMali + "/02/10", day2 = ReportDb.SalMali + "/02/11", from = ReportDb.SalMali + "/01/01", to = ReportDb.SalMali + "/12/29";
            db.Resid(ReportDb.Type._Hazine, day1, rent, moein, cash, 800000);
            db.Resid(ReportDb.Type._Hazine, day2, rent, moein, cash, 200000);
            db.Resid(ReportDb.Type._Hazine, day2, power, moein, cash, 150000);
            // A payment on the same account and day. Its 999000 appears in none of the totals
            // below, so these reports count only expense documents.
            db.Resid(ReportDb.Type._Pardakht, day2, power, moein, cash, 999000);

            var total = db.Open(new RptHazineTotal());
            var rows = ReportDb.Show(total, from, to);
            // Rent's two expenses, 800000 + 200000, sum to one row of 1000000, followed by the
            // power centre's single 150000, giving one row per cost centre.
            Assert.Equal(new object[] { "اجاره", 1000000m, "برق", 150000m }, new[] { rows.Rows[0]["Name"], rows.Rows[0]["Price"], rows.Rows[1]["Name"], rows.Rows[1]["Price"] });
            Assert.Contains("اجاره\t1000000", ReportDb.Print(total, "HazineTotal"));
            // A period starting after both days returns no rows.
            Assert.Empty(ReportDb.Show(total, ReportDb.SalMali + "/03/01", to).Rows);
            total.Dispose();

            var detail = db.Open(new RptHazineDetail());
            // Filter 0 takes every cost centre, so the second day gives 200000 + 150000 = 350000.
            Assert.Equal(350000m, ReportDb.Sum(ReportDb.Show(detail, day2, day2, 0), "Price"));
            // Filtering on the rent centre over the year gives both of its expenses.
            Assert.Equal(1000000m, ReportDb.Sum(ReportDb.Show(detail, from, to, rent), "Price"));
            detail.Dispose();
        }
    }
}
