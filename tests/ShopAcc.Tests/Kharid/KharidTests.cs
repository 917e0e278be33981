/*
 * Runs purchase invoices on FrmKharid through its private handlers. Open builds a form on an
 * InvoiceDb with the person and warehouse chosen, Scan adds rows by FastCode, and Ok saves through
 * the context menu. Results are read back through stock, FactorBLL and MandeHesab. Grid edits and
 * clicks are sent as Windows messages to WndProc, so the grid's own edit and key handling runs.
 */
using System;
using System.Linq;
using System.Reflection;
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
            // Every invoice opened here is on db.Person and goes into db.Anbar.
            InvoiceDb.Find<ComboBox>(frm, "cmbPersons").SelectedValue = db.Person;
            InvoiceDb.Find<ComboBox>(frm, "cmbAnbar").SelectedValue = db.Anbar;
            return frm;
        }

        internal static void Ok(Form frm) => frm.ContextMenuStrip.Items["tsOk"].PerformClick();

        /// <summary>
        /// Saves one invoice of two Milk and one Bread with factor number A-17, then disposes the
        /// form. It is internal and static so other tests can lay down the same invoice.
        /// </summary>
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
            // Two Milk at 40,000 and one Bread at 10,000 come to 90,000 at purchase price.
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
            // A fresh form is opened for the return, so the return is a separate invoice.
            frm = Open(db);
            InvoiceDb.Find<CheckBox>(frm, "chkIsReturn").Checked = true;
            InvoiceDb.Scan(frm, "11");
            Ok(frm);
            frm.Dispose();

            // Two bought less one returned leaves one in stock. MandeHesab is -80,000 for the
            // purchase plus 40,000 for the return, giving -40,000.
            Assert.Equal(1, db.Stock(db.Milk.ID));
            Assert.Equal(-40000, DocumentDetailBLL.MandeHesab(db.Cs, db.Person, InvoiceDb.SalMali));
        }

        /// <summary>
        /// Calls a paging or edit handler with a null sender and empty event args.
        /// </summary>
        static void Page(Form frm, string handler) => InvoiceDb.Call(frm, handler, null, EventArgs.Empty);

        [Fact]
        public void PagingToAnInvoiceShowsItsOwnDiscount()
        {
            var db = new InvoiceDb();
            var frm = Open(db);
            InvoiceDb.Scan(frm, "11");
            InvoiceDb.Scan(frm, "11");
            InvoiceDb.Find<TextBox>(frm, "txtFactorDiscount").Text = "5000";
            Ok(frm);
            frm.Dispose();
            // A second invoice, with no discount, is saved after the discounted one.
            PurchaseOfTwoItemsRaisesStockOn(db);
            frm = Open(db);
            Page(frm, "btnPrevFactor_Click"); // the last one, without a discount
            // The second step back reaches the first invoice: two Milk at 40,000 is 80,000, less
            // its 5,000 discount, giving 75,000.
            Page(frm, "btnPrevFactor_Click");

            Assert.Equal(75000m, Convert.ToDecimal(InvoiceDb.Find<TextBox>(frm, "txtPayablePrice").Text));
            Assert.Equal(5000m, Convert.ToDecimal(InvoiceDb.Find<TextBox>(frm, "txtFactorDiscount").Text));
            frm.Dispose();
        }

        [Fact]
        public void PagingBackPastDeletedInvoicesKeepsTheShownOne()
        {
            var db = new InvoiceDb();
            PurchaseOfTwoItemsRaisesStockOn(db);
            PurchaseOfTwoItemsRaisesStockOn(db);
            // The first invoice's header is read, flagged IsDeleted and written back through
            // Insert, so a deleted invoice now sits before number 2.
            var first = DocRefrenceBLL.Retrieve(db.Cs, 1, 2, InvoiceDb.SalMali);
            first.IsDeleted = true;
            DocRefrenceBLL.Insert(db.Cs, first);
            var frm = Open(db);
            Page(frm, "btnPrevFactor_Click"); // number 2
            Page(frm, "btnPrevFactor_Click"); // none before it
            // Editing and saving what is shown must leave invoice number 2 in place, which the
            // assert below checks.
            Page(frm, "btnEdit_Click");
            Ok(frm);
            frm.Dispose();

            Assert.NotNull(DocRefrenceBLL.Retrieve(db.Cs, 2, 2, InvoiceDb.SalMali));
        }

        [Fact]
        public void QuantityTypedInTheGridUpdatesTheTotalsAndZeroPriceIsRefused()
        {
            var db = new InvoiceDb();
            var frm = Open(db);
            InvoiceDb.Scan(frm, "11");
            var grid = frm.radGridView1;
            ((DataGridView)grid).CurrentCell = ((DataGridView)grid).Rows[0].Cells["Quantity"];
            grid.BeginEdit(true);
            // Moving the current cell ends the edit, which commits 3 and recalculates the row and
            // the totals: 3 × 40,000 = 120,000.
            grid.EditingControl.Text = "3";
            ((DataGridView)grid).CurrentCell = ((DataGridView)grid).Rows[0].Cells["KharidPrice"];

            Assert.Equal(120000m, System.Convert.ToDecimal(grid.Rows[0].Cells["RowPayablePrice"].Value));
            Assert.Equal(120000m, System.Convert.ToDecimal(InvoiceDb.Find<TextBox>(frm, "txtPayablePrice").Text));
            // a zero purchase price is refused
            grid.BeginEdit(true);
            grid.EditingControl.Text = "0";
            // AnswerMessage clicks OK on the message raised when the price cell is left holding 0,
            // and returns its text.
            Assert.Equal("فی خرید نمیتواند صفر باشد", InvoiceDb.AnswerMessage(() => ((DataGridView)grid).CurrentCell = ((DataGridView)grid).Rows[0].Cells["SalePrice"]));
            frm.Dispose();
        }

        [Fact]
        public void QuantitiesClickedTypedAndEnteredGoToTheirRows()
        {
            var db = new InvoiceDb();
            var frm = Open(db);
            InvoiceDb.Scan(frm, "11");
            InvoiceDb.Scan(frm, "12");
            var grid = (DataGridView)frm.radGridView1;
            // Each row gets a click on its Quantity cell, a digit sent as key-down and as char,
            // then Enter, in the order a keyboard sends them.
            foreach (var (row, digit) in new[] { (0, '3'), (1, '2') })
            {
                Click(grid, grid.Columns["Quantity"].Index, row);
                Key(frm, 0x100, digit); // WM_KEYDOWN
                Key(frm, 0x102, digit); // WM_CHAR
                Key(frm, 0x100, (int)Keys.Enter);
            }

            // Row 0 then holds 3 and row 1 holds 2, so the total is 3 × 40,000 + 2 × 10,000 =
            // 140,000. Row 0's KharidPrice staying at 40,000 shows the digit went to Quantity.
            Assert.Equal(2m, Convert.ToDecimal(grid.Rows[1].Cells["Quantity"].Value));
            Assert.Equal(40000m, Convert.ToDecimal(grid.Rows[0].Cells["KharidPrice"].Value));
            Assert.Equal(140000m, Convert.ToDecimal(InvoiceDb.Find<TextBox>(frm, "txtPayablePrice").Text));
            frm.Dispose();
        }

        /// <summary>
        /// Control's protected WndProc. Invoking it through reflection on a grid or other control
        /// still runs that type's override.
        /// </summary>
        static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>A left click on a cell, as the grid's window gets it.</summary>
        static void Click(DataGridView grid, int column, int row)
        {
            var cell = grid.GetCellDisplayRectangle(column, row, false);
            // lParam packs the cell's centre with y in the high word and x in the low word. For
            // example, a cell at X 100, width 80, Y 20, height 22 gives (31 << 16) | 140. wParam 1
            // marks the left button as down.
            var at = (IntPtr)((cell.Y + cell.Height / 2) << 16 | (cell.X + cell.Width / 2));
            foreach (int message in new[] { 0x201, 0x202 }) // WM_LBUTTONDOWN, WM_LBUTTONUP
                WndProc.Invoke(grid, new object[] { Message.Create(grid.Handle, message, (IntPtr)1, at) });
        }

        /// <summary>A key message as the message loop hands it on (Application.DoEvents under Mono pre-processes none,
        /// and SendKeys finds no active window without a window manager): the focused control pre-processes it (Enter,
        /// Tab) or else takes it.</summary>
        static bool Key(Control control, int message, int key)
        {
            // Searches the children depth first for the focused control. It returns false when
            // nothing in this subtree has focus, and the message is then dropped.
            if (!control.Focused) return control.Controls.Cast<Control>().Any(c => Key(c, message, key));
            var m = Message.Create(control.Handle, message, (IntPtr)key, IntPtr.Zero);
            // PreProcessMessage returns true when the control handles the key itself, such as
            // Enter or Tab moving between cells. Only otherwise is the message delivered to
            // WndProc.
            if (!control.PreProcessMessage(ref m)) WndProc.Invoke(control, new object[] { m });
            return true;
        }

        [Fact]
        public void SaveWithNoRowsIsRefused()
        {
            var db = new InvoiceDb();
            var frm = Open(db);
            string msg = InvoiceDb.AnswerMessage(() => Ok(frm));
            frm.Dispose();

            Assert.Equal("هیچ کالایی در فاکتور ثبت نشده است", msg);
            // The refused save stores nothing: no factor exists in the whole range searched.
            Assert.Empty(FactorBLL.GetList(db.Cs, 2, "1300/01/01", "1500/12/29", InvoiceDb.SalMali));
        }
    }
}
