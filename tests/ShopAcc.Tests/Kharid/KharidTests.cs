using System.Linq;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using Xunit;

namespace ShopAcc.Tests.Kharid
{
    public class KharidTests
    {
        static FrmKharid Open(InvoiceDb db)
        {
            KharidSettingModel.Set(new KharidSettingModel { DateNow = true });
            var frm = new FrmKharid { ConnectionString = db.Cs, SalMali = InvoiceDb.SalMali, IsAdmin = true, UserId = 1, isMain = true };
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.Show();
            InvoiceDb.Find<ComboBox>(frm, "cmbPersons").SelectedValue = db.Person;
            InvoiceDb.Find<ComboBox>(frm, "cmbAnbar").SelectedValue = db.Anbar;
            return frm;
        }

        internal static void Ok(Form frm) => frm.ContextMenuStrip.Items["tsOk"].PerformClick();

        internal static void PurchaseOfTwoItemsRaisesStockOn(InvoiceDb db)
        {
            var frm = Open(db);
            InvoiceDb.Scan(frm, "11");
            InvoiceDb.Scan(frm, "11");
            InvoiceDb.Scan(frm, "12");
            InvoiceDb.Find<TextBox>(frm, "txtFactorNo").Text = "A-17";
            Ok(frm);
            frm.Dispose();
        }

        [Fact]
        public void PurchaseOfTwoItemsRaisesStock()
        {
            var db = new InvoiceDb();
            PurchaseOfTwoItemsRaisesStockOn(db);

            Assert.Equal(2, db.Stock(db.Milk.ID));
            Assert.Equal(1, db.Stock(db.Bread.ID));
            var factor = FactorBLL.GetList(db.Cs, 2, "1300/01/01", "1500/12/29", InvoiceDb.SalMali).Single();
            Assert.Equal(90000, factor.PayablePrice);
            Assert.Equal("A-17", factor.FactorNo);
            // the supplier is owed what was bought
            Assert.Equal(-90000, DocumentDetailBLL.MandeHesab(db.Cs, db.Person, InvoiceDb.SalMali));
        }

        [Fact]
        public void PurchaseReturnTakesStockOut()
        {
            var db = new InvoiceDb();
            var frm = Open(db);
            InvoiceDb.Scan(frm, "11");
            InvoiceDb.Scan(frm, "11");
            Ok(frm);
            frm.Dispose();
            frm = Open(db);
            InvoiceDb.Find<CheckBox>(frm, "chkIsReturn").Checked = true;
            InvoiceDb.Scan(frm, "11");
            Ok(frm);
            frm.Dispose();

            Assert.Equal(1, db.Stock(db.Milk.ID));
            Assert.Equal(-40000, DocumentDetailBLL.MandeHesab(db.Cs, db.Person, InvoiceDb.SalMali));
        }

        [Fact]
        public void QuantityTypedInTheGridUpdatesTheTotals()
        {
            var db = new InvoiceDb();
            var frm = Open(db);
            InvoiceDb.Scan(frm, "11");
            var grid = frm.radGridView1;
            ((DataGridView)grid).CurrentCell = ((DataGridView)grid).Rows[0].Cells["Quantity"];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "3";
            ((DataGridView)grid).CurrentCell = ((DataGridView)grid).Rows[0].Cells["KharidPrice"];

            Assert.Equal(120000m, System.Convert.ToDecimal(grid.Rows[0].Cells["RowPayablePrice"].Value));
            Assert.Equal(120000m, System.Convert.ToDecimal(InvoiceDb.Find<TextBox>(frm, "txtPayablePrice").Text));
            frm.Dispose();
        }

        [Fact]
        public void SaveWithNoRowsIsRefused()
        {
            var db = new InvoiceDb();
            var frm = Open(db);
            string msg = InvoiceDb.AnswerMessage(() => Ok(frm));
            frm.Dispose();

            Assert.Equal("هیچ کالایی در فاکتور ثبت نشده است", msg);
            Assert.Empty(FactorBLL.GetList(db.Cs, 2, "1300/01/01", "1500/12/29", InvoiceDb.SalMali));
        }
    }
}
