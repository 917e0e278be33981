/*
 * Drives the opening-entries form as a user would, and checks the result through MandeHesab rather
 * than through the form. Each amount goes in through a combo, a text box and that box's own Enter
 * handler, and saving posts the entries. Both tests start from a fresh InvoiceDb.
 */
using System.Linq;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using Xunit;

namespace ShopAcc.Tests.Kharid
{
    public class EftetahTests
    {
        /// <summary>
        /// Picks value in the combo, types price in the box, then calls the box's private KeyDown
        /// handler with Enter, which is what adds the row.
        /// </summary>
        static void Enter(Form frm, string combo, object value, string price, string box)
        {
            InvoiceDb.Find<ComboBox>(frm, combo).SelectedValue = value;
            InvoiceDb.Find<TextBox>(frm, box).Text = price;
            InvoiceDb.Call(frm, box + "_KeyDown", InvoiceDb.Find<TextBox>(frm, box), new KeyEventArgs(Keys.Enter));
        }

        [Fact]
        public void OpeningBalanceOfAPersonAndABank()
        {
            var db = new InvoiceDb();
            var frm = new FrmEftetah { ConnectionString = db.Cs, SalMali = InvoiceDb.SalMali, IsAdmin = true, UserId = 1 };
            frm.Show();
            // Text that is no number adds no row, in every amount box.
            foreach (string box in new[] { "txtCheckInPrice", "txtPersonsCreditPrice", "txtCheckOutPrice", "txtNaghdoBankPrice", "txtPersonsDebitPrice" })
                Enter(frm, "cmbPersonsDebit", db.Person, "abc", box);
            InvoiceDb.Find<ComboBox>(frm, "cmbNaghdoBankType").SelectedIndex = 1;
            Enter(frm, "cmbNaghdoBank", db.Bank, "1000000", "txtNaghdoBankPrice");
            Enter(frm, "cmbPersonsDebit", db.Person, "250000", "txtPersonsDebitPrice");
            // The debit total adds both rows: 1,000,000 from the bank plus 250,000 from the person
            // gives 1,250,000.
            Assert.Equal("1,250,000", InvoiceDb.Find<Label>(frm, "lblSumDebit").Text);
            // Saving through tsOk also closes the form, which is why IsDisposed is checked next.
            frm.contextMenuStrip1.Items["tsOk"].PerformClick();

            Assert.True(frm.IsDisposed);
            Assert.Equal(1000000, DocumentDetailBLL.MandeHesab(db.Cs, db.Bank, InvoiceDb.SalMali));
            Assert.Equal(250000, DocumentDetailBLL.MandeHesab(db.Cs, db.Person, InvoiceDb.SalMali));
        }

        [Fact]
        public void ClosingWithAnUnsavedPayableAsksAndSavesIt()
        {
            var db = new InvoiceDb();
            var frm = new FrmEftetah { ConnectionString = db.Cs, SalMali = InvoiceDb.SalMali, IsAdmin = true, UserId = 1 };
            frm.Show();
            Enter(frm, "cmbPersonsCredit", db.Person, "300000", "txtPersonsCreditPrice");
            // The save question is modal, so Close blocks until it is answered. This timer ticks
            // inside that modal loop, finds the question and answers Yes.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var msg = Application.OpenForms.OfType<FrmMessageYesNoCancel>().FirstOrDefault();
                if (msg != null) { timer.Stop(); msg.DialogResult = DialogResult.Yes; }
            };
            timer.Start();
            frm.Close();
            timer.Dispose();

            // A credit entry for the person makes MandeHesab negative: 300,000 typed gives
            // -300,000.
            Assert.Equal(-300000, DocumentDetailBLL.MandeHesab(db.Cs, db.Person, InvoiceDb.SalMali));
        }
    }
}
