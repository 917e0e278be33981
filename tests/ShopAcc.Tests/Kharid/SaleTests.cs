/*
 * Tests the sale side, building on the purchase helper from KharidTests. It checks that sale
 * invoices and returns move stock and the customer balance, that the invoice lists and the
 * pre-invoice menu show the right invoices, and that the profit report values sold stock. Sell
 * fills in and saves one sale form per call. Each scenario therefore runs in order on a single
 * test database, after the purchase that stocks it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._01System.SystemBLL;
using ShopAcc._03Documents.DocumentReports.ReportBLL;
using ShopAcc._03Documents.DocumentReports.SaleReports;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using Xunit;

namespace ShopAcc.Tests.Kharid
{
    public class SaleTests
    {
        static void Sell(InvoiceDb db, bool isReturn, params string[] codes) => Sell(db, isReturn, false, codes);

        /// <summary>
        /// Builds a sale form the way KharidTests.Open does, sets the return box, scans the codes
        /// in order and saves with OK. With isPishFactor it first marks the invoice as a
        /// pre-invoice through the additional-info dialog.
        /// </summary>
        static void Sell(InvoiceDb db, bool isReturn, bool isPishFactor, string[] codes)
        {
            SaleSettingModel.Set(new SaleSettingModel { DateNow = true });
            var frm = new FrmSale { ConnectionString = db.Cs, SalMali = InvoiceDb.SalMali, IsAdmin = true, UserId = 1, isMain = true };
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.Show();
            InvoiceDb.Find<ComboBox>(frm, "cmbPersons").SelectedValue = db.Person;
            InvoiceDb.Find<ComboBox>(frm, "cmbAnbar").SelectedValue = db.Anbar;
            InvoiceDb.Find<CheckBox>(frm, "chkIsReturn").Checked = isReturn;
            foreach (string code in codes)
                InvoiceDb.Scan(frm, code);
            if (isPishFactor)
            {
                // the additional-info dialog, "پیش فاکتور" ticked and confirmed
                var timer = new Timer { Interval = 100 };
                // The dialog opens modally, so the PerformClick below does not return until the
                // dialog closes. This WinForms timer ticks on the same thread inside that modal
                // loop; it finds the dialog, stops itself so it acts only once, ticks the box and
                // confirms.
                timer.Tick += (s, e) =>
                {
                    var info = Application.OpenForms.OfType<FrmSaleAdditionalInfo>().FirstOrDefault();
                    if (info == null) return;
                    timer.Stop();
                    InvoiceDb.Find<CheckBox>(info, "chkPishFactor").Checked = true;
                    InvoiceDb.Find<Button>(info, "btnOk").PerformClick();
                };
                timer.Start();
                InvoiceDb.Find<Button>(frm, "btnAddisionalInfo").PerformClick();
                // The timer is disposed only after the dialog has closed and PerformClick has
                // returned.
                timer.Dispose();
            }
            KharidTests.Ok(frm);
            frm.Dispose();
        }

        [Fact]
        public void SaleInvoiceLowersStockAndReturnRaisesIt()
        {
            var db = new InvoiceDb();
            // The purchase leaves 2 milks and 1 bread in stock and the person's balance at -90000
            // before any sale.
            KharidTests.PurchaseOfTwoItemsRaisesStockOn(db);
            Sell(db, false, "11", "12");
            Assert.Equal(1, db.Stock(db.Milk.ID));
            Assert.Equal(0, db.Stock(db.Bread.ID));
            // owed 90000 for the purchase, owes 65000 for the sale
            Assert.Equal(-25000, DocumentDetailBLL.MandeHesab(db.Cs, db.Person, InvoiceDb.SalMali));

            // Returning one bread sold at 15000 takes the balance from -25000 to -40000 and brings
            // bread stock back to 1.
            Sell(db, true, "12");
            Assert.Equal(1, db.Stock(db.Bread.ID));
            Assert.Equal(-40000, DocumentDetailBLL.MandeHesab(db.Cs, db.Person, InvoiceDb.SalMali));
        }

        [Fact]
        public void InvoiceListsShowPurchaseAndSale()
        {
            var db = new InvoiceDb();
            KharidTests.PurchaseOfTwoItemsRaisesStockOn(db);
            Sell(db, false, "11");

            var kharid = new FrmKharidList { ConnectionString = db.Cs, SalMali = InvoiceDb.SalMali, IsAdmin = true };
            kharid.Show();
            var sale = new FrmSaleList { ConnectionString = db.Cs, SalMali = InvoiceDb.SalMali, IsAdmin = true, _docTypeId = 200 };
            sale.Show();
            // Uses the same doc type 200 but with SaleType PishFactor; the plain sale made here is
            // not a pre-invoice, so this list stays empty.
            var pishFactor = new FrmSaleList { ConnectionString = db.Cs, SalMali = InvoiceDb.SalMali, IsAdmin = true, _docTypeId = 200, SaleType = "PishFactor" };
            pishFactor.Show();

            Assert.Equal(1, kharid.radGridView1.RowCount);
            Assert.Equal(90000m, kharid.radGridView1.Rows[0].Cells["PayablePrice"].Value);
            Assert.Equal("پخش البرز", sale.radGridView1.Rows[0].Cells["PersonsName"].Value);
            // One milk was sold, at 50000.
            Assert.Equal(50000m, sale.radGridView1.Rows[0].Cells["PayablePrice"].Value);
            Assert.Equal(0, pishFactor.radGridView1.RowCount);

            // a chosen sale opens in the sale form
            sale.radGridView1.CurrentRow = sale.radGridView1.Rows[0];
            // The handler is invoked with null event args and opens the current row's invoice in a
            // new FrmSale.
            InvoiceDb.Call(sale, "radGridView1_CellDoubleClick", sale.radGridView1, null);
            var opened = Application.OpenForms.OfType<FrmSale>().Single();
            Assert.Equal("1", InvoiceDb.Find<TextBox>(opened, "txtOrderYear").Text);
            foreach (var f in new Form[] { opened, kharid, sale, pishFactor }) f.Dispose();
        }

        [Fact]
        public void PishFactorMenuListsTheInvoiceTickedPreInvoiceOnly()
        {
            var db = new InvoiceDb();
            KharidTests.PurchaseOfTwoItemsRaisesStockOn(db);
            Sell(db, false, "11");
            Sell(db, false, true, new[] { "12" });

            // the main window as the login leaves it, and its menu
            SoftwareUpdateBLL.Set(new SoftwareUpdateBLL { IsDatabaseUpdated = true });
            // With the database marked as updated and a user and fiscal year saved, FrmMain opens
            // as it does after login.
            SystemSettingModel.Set(new SystemSettingModel { UserId = 1, SalMali = 1 });
            var main = new FrmMain { UserId = 1 };
            main.Show();
            ((ToolStripItem)typeof(FrmMain).GetField("mnuPishFactor", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).PerformClick();
            var list = main.MdiChildren.OfType<FrmSaleList>().Single();
            Assert.Equal(1, list.radGridView1.RowCount);
            // Only the second sale, one bread at 15000, was ticked as a pre-invoice; the 50000
            // milk sale is left out.
            Assert.Equal(15000m, list.radGridView1.Rows[0].Cells["PayablePrice"].Value);
            main.Dispose();
        }

        [Fact]
        public void InvoiceStockLinesAtSalePriceMakeTheProfitReport()
        {
            var db = new InvoiceDb();
            KharidTests.PurchaseOfTwoItemsRaisesStockOn(db);
            Sell(db, false, "11", "11");

            var total = new rptCommoditySoodTotal { ConnectionString = db.Cs, SalMali = InvoiceDb.SalMali, IsAdmin = true };
            total.Show();
            InvoiceDb.Find<Button>(total, "btnRefresh").PerformClick();
            var milk = ((List<AnbarReportBLL>)total.radGridView1.DataSource).Single(x => x.CommodityID == db.Milk.ID);
            Assert.Equal(100000m, milk.SumSalePrice);
            // Two milks sold at 50000 make 100000; bought at 40000 each they cost 80000, which
            // leaves 20000 profit.
            Assert.Equal(20000m, milk.Sood);
            total.Dispose();
        }
    }
}
