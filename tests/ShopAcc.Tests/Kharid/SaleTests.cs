using System.Linq;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using Xunit;

namespace ShopAcc.Tests.Kharid
{
    public class SaleTests
    {
        static void Sell(InvoiceDb db, bool isReturn, params string[] codes)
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
            KharidTests.Ok(frm);
            frm.Dispose();
        }

        [Fact]
        public void SaleInvoiceLowersStockAndReturnRaisesIt()
        {
            var db = new InvoiceDb();
            KharidTests.PurchaseOfTwoItemsRaisesStockOn(db);
            Sell(db, false, "11", "12");
            Assert.Equal(1, db.Stock(db.Milk.ID));
            Assert.Equal(0, db.Stock(db.Bread.ID));
            // owed 90000 for the purchase, owes 65000 for the sale
            Assert.Equal(-25000, DocumentDetailBLL.MandeHesab(db.Cs, db.Person, InvoiceDb.SalMali));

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
            var pishFactor = new FrmSaleList { ConnectionString = db.Cs, SalMali = InvoiceDb.SalMali, IsAdmin = true, _docTypeId = 200, SaleType = "PishFactor" };
            pishFactor.Show();

            Assert.Equal(1, kharid.radGridView1.RowCount);
            Assert.Equal(90000m, kharid.radGridView1.Rows[0].Cells["PayablePrice"].Value);
            Assert.Equal("پخش البرز", sale.radGridView1.Rows[0].Cells["PersonsName"].Value);
            Assert.Equal(50000m, sale.radGridView1.Rows[0].Cells["PayablePrice"].Value);
            Assert.Equal(0, pishFactor.radGridView1.RowCount);

            // a chosen sale opens in the sale form
            sale.radGridView1.CurrentRow = sale.radGridView1.Rows[0];
            InvoiceDb.Call(sale, "radGridView1_CellDoubleClick", sale.radGridView1, null);
            var opened = Application.OpenForms.OfType<FrmSale>().Single();
            Assert.Equal("1", InvoiceDb.Find<TextBox>(opened, "txtOrderYear").Text);
            foreach (var f in new Form[] { opened, kharid, sale, pishFactor }) f.Dispose();
        }
    }
}
