/*
 * Builds the invoice windows in code instead of a designer. Caption, Box and Button make single
 * configured controls, and Row docks a set of them from the right. Header, Sums and Top assemble
 * those into the header and totals panels, Window adds the grid and panels to the invoice form,
 * and List lays out the invoice-list form. Handlers are passed in and wired here, and each created
 * control is handed back through an out parameter so the form can keep a reference to it. Layout
 * depends on the order in which controls are added, because WinForms docks the most recently added
 * control first.
 */
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// Builds the plain right-to-left rows of the purchase and sale invoice designers: captions,
    /// rows of controls docked from the right, and the icon buttons with their caption and
    /// shortcut labels.
    /// </summary>
    internal static class InvoiceLayout
    {
        public static Label Caption(string text)
        {
            // AutoSize lets the caption's width follow its text, and Dock.Right lets it sit in a
            // Row alongside the boxes.
            return new Label { Text = text, AutoSize = true, Dock = DockStyle.Right, Padding = new Padding(4, 4, 2, 0) };
        }

        /// <summary>The first control stands rightmost (the control added last is docked first).</summary>
        public static Panel Row(Panel row, DockStyle dock, int height, params Control[] controls)
        {
            row.Dock = dock;
            row.Height = height;
            // The loop runs backwards so that controls[0] is added last, is docked first, and ends
            // up rightmost. With (caption, box), the caption lands at the right edge and the box
            // sits to its left.
            for (int i = controls.Length - 1; i >= 0; i--)
            {
                controls[i].Dock = DockStyle.Right;
                row.Controls.Add(controls[i]);
            }
            return row;
        }

        /// <summary>
        /// Returns the same control with its own type, so a call can create, name and size a
        /// control and still assign it to a typed variable. The name matters elsewhere:
        /// InvoiceForm.SetButtons looks up captions and shortcuts by control name.
        /// </summary>
        public static T Box<T>(T c, string name, int width) where T : Control
        {
            c.Name = name;
            c.Width = width;
            return c;
        }

        public static RadButton Button(string name, int width, string text, System.EventHandler click)
        {
            RadButton b = Box(new RadButton(), name, width);
            b.Text = text;
            b.Click += click;
            return b;
        }

        /// <summary>
        /// The first header row: number with previous and next, record date, the person with add,
        /// refresh and account-turnover buttons, and the person's balance.
        /// </summary>
        public static Panel Header(System.EventHandler prev, System.EventHandler next, System.EventHandler personsChanged, System.EventHandler personsLeave,
            System.EventHandler addPersons, System.EventHandler refreshPersons, System.EventHandler gardeshHesab,
            out RadTextBox txtOrderYear, out RadButton btnPrev, out RadButton btnNext, out RadTextBox txtRecordDate, out ComboBox cmbPersons,
            out RadButton btnAddPersons, out RadButton btnRefreshPersons, out RadButton btnGardeshHesab, out Label lblMandeHesab, out Label lblTashkhis)
        {
            // Read-only because the yearly number is assigned when the header is saved, not typed
            // by the user.
            txtOrderYear = Box(new RadTextBox(), "txtOrderYear", 80);
            txtOrderYear.ReadOnly = true;
            btnPrev = Button("btnPrev", 30, "<", prev);
            btnNext = Button("btnNext", 30, ">", next);
            txtRecordDate = Box(new RadTextBox(), "txtRecordDate", 100);
            cmbPersons = Box(new ComboBox(), "cmbPersons", 220);
            // The two person handlers are attached to the combo box here, so the caller passes
            // them in rather than wiring them after creation.
            cmbPersons.SelectedIndexChanged += personsChanged;
            cmbPersons.Leave += personsLeave;
            btnAddPersons = Button("btnAddPersons", 30, "+", addPersons);
            btnRefreshPersons = Button("btnRefreshPersons", 30, "↻", refreshPersons);
            btnGardeshHesab = Button("btnGardeshHesab", 30, "≡", gardeshHesab);
            lblMandeHesab = new Label { Name = "lblMandeHesab", AutoSize = true };
            lblTashkhis = new Label { Name = "lblTashkhis", AutoSize = true };
            // The captions are Persian text, and the argument order is right-to-left reading
            // order. The 26-pixel height is the same as the Sums rows.
            return Row(new Panel(), DockStyle.Top, 26, Caption("شماره ثبت :"), txtOrderYear, btnPrev, btnNext, Caption("تاریخ ثبت :"), txtRecordDate,
                Caption("طرف حساب :"), cmbPersons, btnAddPersons, btnRefreshPersons, btnGardeshHesab, Caption("مانده :"), lblMandeHesab, lblTashkhis);
        }

        /// <summary>The header panel: its rows (the last given on top) under a spacer.</summary>
        public static Panel Top(out Panel pnlDisTop, params Control[] rows)
        {
            // Both the spacer and the panel have fixed heights. Taller or additional rows would
            // need pnlTop's 96 pixels raised to fit.
            pnlDisTop = new Panel { Dock = DockStyle.Top, Height = 4 };
            Panel pnlTop = new Panel { Name = "pnlTop", Dock = DockStyle.Top, Height = 96 };
            pnlTop.Controls.AddRange(rows);
            // Added after the rows, so the spacer is docked first and sits above every row. Among
            // the rows, the last one in the array is docked next and ends up highest.
            pnlTop.Controls.Add(pnlDisTop);
            return pnlTop;
        }

        /// <summary>
        /// The totals under the grid, read-only but for the invoice discount and its percent: row
        /// discounts, invoice discount, percent and total discount; row tax, discount tax and total tax;
        /// the hidden-buttons toggle, total, payable and what remains of the invoice.
        /// </summary>
        public static Panel Sums(System.EventHandler discountChanged, System.EventHandler percentChanged, System.EventHandler hiddenButtons,
            out Panel pnlSum1, out Panel pnlSum2, out Panel pnlSum3, out Panel pnlDisSum,
            out RadTextBox txtSumRowDiscount, out RadTextBox txtFactorDiscount, out NumericUpDown numDiscountPercent, out RadTextBox txtTotalDiscount,
            out RadTextBox txtSumRowTax, out RadTextBox txtDiscountTax, out RadTextBox txtTotalTax,
            out RadButton btnHiddenButtons, out RadTextBox txtTotalPrice, out RadTextBox txtPayablePrice, out RadTextBox txtFactorMande)
        {
            txtSumRowDiscount = Box(new RadTextBox(), "txtSumRowDiscount", 110);
            txtFactorDiscount = Box(new RadTextBox(), "txtFactorDiscount", 110);
            // Only the invoice discount and its percent raise change events; every other total is
            // display-only.
            txtFactorDiscount.TextChanged += discountChanged;
            numDiscountPercent = Box(new NumericUpDown(), "numDiscountPercent", 60);
            // Two decimals allow a percent such as 12.50. The range is left at the control's
            // default of 0 to 100.
            numDiscountPercent.DecimalPlaces = 2;
            numDiscountPercent.ValueChanged += percentChanged;
            txtTotalDiscount = Box(new RadTextBox(), "txtTotalDiscount", 110);
            pnlSum1 = Row(new Panel(), DockStyle.Top, 26, Caption("تخفیف ردیفها :"), txtSumRowDiscount, Caption("تخفیف فاکتور :"), txtFactorDiscount,
                Caption("درصد :"), numDiscountPercent, Caption("جمع تخفیف :"), txtTotalDiscount);
            txtSumRowTax = Box(new RadTextBox(), "txtSumRowTax", 110);
            txtDiscountTax = Box(new RadTextBox(), "txtDiscountTax", 110);
            txtTotalTax = Box(new RadTextBox(), "txtTotalTax", 110);
            pnlSum2 = Row(new Panel(), DockStyle.Top, 26, Caption("مالیات ردیفها :"), txtSumRowTax, Caption("مالیات تخفیف :"), txtDiscountTax,
                Caption("جمع مالیات :"), txtTotalTax);
            // Passed first, so Row puts the toggle at the right edge of the last totals row.
            btnHiddenButtons = Button("btnHiddenButtons", 30, "☰", hiddenButtons);
            txtTotalPrice = Box(new RadTextBox(), "txtTotalPrice", 120);
            txtPayablePrice = Box(new RadTextBox(), "txtPayablePrice", 120);
            txtFactorMande = Box(new RadTextBox(), "txtFactorMande", 120);
            pnlSum3 = Row(new Panel(), DockStyle.Top, 28, btnHiddenButtons, Caption("جمع کل :"), txtTotalPrice, Caption("قابل پرداخت :"), txtPayablePrice,
                Caption("مانده فاکتور :"), txtFactorMande);
            // Leaves txtFactorDiscount and numDiscountPercent as the only editable totals.
            foreach (RadTextBox t in new[] { txtSumRowDiscount, txtTotalDiscount, txtSumRowTax, txtDiscountTax, txtTotalTax, txtTotalPrice, txtPayablePrice, txtFactorMande })
                t.ReadOnly = true;
            pnlDisSum = new Panel { Dock = DockStyle.Top, Height = 4 };
            Panel pnlSum = new Panel { Name = "pnlSum", Dock = DockStyle.Bottom, Height = 100 };
            // pnlDisSum is docked first and forms the top strip, then pnlSum1, pnlSum2 and pnlSum3
            // stack beneath it. That is 4 + 26 + 26 + 28 = 84 pixels inside a panel 100 pixels
            // tall.
            pnlSum.Controls.AddRange(new Control[] { pnlSum3, pnlSum2, pnlSum1, pnlDisSum });
            return pnlSum;
        }

        /// <summary>
        /// The invoice window: the hidden persons list over the grid of lines, then the panels in the
        /// order given; its size, menu, font, keys and right-to-left layout.
        /// </summary>
        public static void Window(Form frm, string name, string text, ContextMenuStrip menu, out RadGridView grid, out ListBox lstPersons, params Control[] panels)
        {
            // The grid fills whatever space is left after the panels dock.
            grid = new RadGridView { Name = "radGridView1", Dock = DockStyle.Fill };
            // The list is added to the form but starts hidden; this method never makes it visible.
            lstPersons = new ListBox { Name = "lstPersons", Visible = false };
            frm.Controls.Add(lstPersons);
            // The grid is added before the panels, so the panels are docked first and the Fill
            // grid takes only the remaining space. Adding it after them would let it sit under
            // them.
            frm.Controls.Add(grid);
            foreach (Control p in panels)
                frm.Controls.Add(p);
            frm.ClientSize = new Size(1100, 620);
            frm.ContextMenuStrip = menu;
            frm.Font = new Font("Tahoma", 8.25F);
            // The form receives key events before the focused control does, so form-level key
            // handling can see them first.
            frm.KeyPreview = true;
            frm.Name = name;
            frm.RightToLeft = RightToLeft.Yes;
            // RightToLeftLayout mirrors the whole form, in addition to the right-to-left text
            // direction set just above.
            frm.RightToLeftLayout = true;
            frm.Text = text;
        }

        /// <summary>An icon button: the icon label, its caption and its shortcut, one under another.</summary>
        public static Panel Icon(Panel pnl, Label btn, Label lbl, Label shortcut, string name, string text, System.EventHandler click)
        {
            btn.Name = name;
            btn.AutoSize = true;
            // The icon text is a glyph that needs this icon font installed. InvoiceForm.SetButtons
            // later replaces the text with IconText values.
            btn.Font = new Font("Font Awesome 6 Duotone Solid", 20F);
            btn.Text = text;
            btn.Cursor = Cursors.Hand;
            btn.Dock = DockStyle.Top;
            btn.TextAlign = ContentAlignment.MiddleCenter;
            // A null click leaves the label with no handler, so the icon does nothing when
            // clicked.
            if (click != null)
                btn.Click += click;
            // The shortcut and caption are added first and the icon last. The icon is therefore
            // docked first at the top, with the caption under it and the shortcut at the bottom.
            foreach (Label l in new[] { shortcut, lbl })
            {
                l.Dock = DockStyle.Top;
                l.TextAlign = ContentAlignment.MiddleCenter;
                pnl.Controls.Add(l);
            }
            pnl.Controls.Add(btn);
            // A fixed 80-pixel width docked right, so icons placed in one parent line up from the
            // right edge.
            pnl.Dock = DockStyle.Right;
            pnl.Width = 80;
            return pnl;
        }
    
        /// <summary>
        /// The invoice lists: a date range with a refresh button above the grid of invoices.
        /// </summary>
        public static void List(Form frm, string title, Telerik.WinControls.UI.RadGridView grid, ContextMenuStrip menu,
            TextBox from, TextBox to, Button refresh)
        {
            // The names are set before Box is called, and Box reapplies them while setting the
            // widths.
            from.Name = "txtFromDate";
            to.Name = "txtToDate";
            refresh.Name = "btnRefresh";
            refresh.Text = "نمایش";
            grid.Name = "radGridView1";
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            // The grid is added before the date row so the row docks at the top and the grid fills
            // the rest.
            frm.Controls.Add(grid);
            frm.Controls.Add(Row(new Panel(), DockStyle.Top, 28, Caption("از تاریخ :"), Box(from, from.Name, 100), Caption("تا تاریخ :"), Box(to, to.Name, 100), Box(refresh, refresh.Name, 80)));
            frm.ContextMenuStrip = menu;
            frm.ClientSize = new Size(900, 500);
            frm.RightToLeft = RightToLeft.Yes;
            frm.RightToLeftLayout = true;
            frm.Text = title;
        }
    }
}
