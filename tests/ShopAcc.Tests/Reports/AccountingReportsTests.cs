/*
 * Posts three cash receipts and payments for two parties and a cash box through ReportDb. It then
 * opens the party turnover, cash turnover and balance reports as the program does, and checks
 * their grid rows and printed text. All reports read the same database, so every document is saved
 * before the first report opens.
 */
using System.Linq;
using ShopAcc._00Constant;
using ShopAcc._03Documents.DocumentReports.AccountingReports;
using Xunit;

namespace ShopAcc.Tests.Reports
{
    public class AccountingReportsTests
    {
        [Fact]
        public void PartyTurnoverAndBalancesOfTwoParties()
        {
            var db = new ReportDb();
            var level = new TafsiliLevel1Const();
            int moein = new MoeinConst()._HesabDaryaftani;
            int cash = db.Account("صندوق", level._Cash), a = db.Account("علی", level._Persons), b = db.Account("رضا", level._Persons);
            // Two receipts from the first party total 500000, and one payment to the second party
            // is 700000. All three go under the same moein against the cash box.
            db.Resid(ReportDb.Type._Daryaft, ReportDb.Today, a, moein, cash, 300000);
            db.Resid(ReportDb.Type._Daryaft, ReportDb.Today, a, moein, cash, 200000);
            db.Resid(ReportDb.Type._Pardakht, ReportDb.Today, b, moein, cash, 700000);

            // opened on one party, as the invoice forms open it
            var frm = db.Open(new rptPersonsGardesh { TafsiliId = a });
            var rows = (System.Data.DataTable)frm.radGridView1.DataSource;
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal(500000, ReportDb.Sum(rows, "CreditPrice"));
            Assert.Equal("بستانکار", rows.Rows[1]["Tashkhis"]);
            // The running balance after both receipts is 300000 + 200000 = 500000 on the creditor
            // side, formatted with thousands separators.
            Assert.Equal("500,000", rows.Rows[1]["RowMande"]);
            Assert.Contains("500,000", ReportDb.Print(frm, "AccountGardesh"));

            rows = ReportDb.Show(frm, ReportDb.Today, ReportDb.Today, b);
            Assert.Equal(700000, ReportDb.Sum(rows, "DebitPrice"));
            // A period in an earlier year gives no rows.
            Assert.Empty(ReportDb.Show(frm, "1390/01/01", "1390/12/29").Rows);
            frm.Dispose();

            // the cash box paid 700,000 and received 500,000
            var cashFrm = db.Open(new rptCashCardesh());
            rows = ReportDb.Show(cashFrm, ReportDb.Today, ReportDb.Today, cash);
            Assert.Equal(500000, ReportDb.Sum(rows, "DebitPrice"));
            Assert.Equal(700000, ReportDb.Sum(rows, "CreditPrice"));
            cashFrm.Dispose();

            var mande = db.Open(new rptMandeHesab());
            rows = (System.Data.DataTable)mande.radGridView1.DataSource;
            var ali = rows.Rows.Cast<System.Data.DataRow>().Single(r => (string)r["Name"] == "علی");
            Assert.Equal("بستانکار", ali["Tashkhis"]);
            Assert.Equal("500,000", ali["Mande"]);
            mande.Dispose();
        }
    }
}
