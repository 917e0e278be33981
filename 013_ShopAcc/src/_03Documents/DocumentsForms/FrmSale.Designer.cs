using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using L = ShopAcc._03Documents.DocumentsForms.InvoiceLayout;

namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmSale
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.tsInsert = new ToolStripMenuItem("فاکتور جدید", null, this.btnInsert_Click, "tsInsert");
            this.tsOk = new ToolStripMenuItem("ذخیره", null, this.btnOk_Click, "tsOk");
            this.tsInsertRow = new ToolStripMenuItem("درج ردیف", null, this.btnInsertRow_Click, "tsInsertRow");
            this.tsPayment = new ToolStripMenuItem("تسویه", null, this.btnPayment_Click, "tsPayment");
            this.tsPrintFactor = new ToolStripMenuItem("چاپ فاکتور", null, this.btnPrintFactor_Click, "tsPrintFactor");
            this.tsClose = new ToolStripMenuItem("بستن", null, this.btnClose_Click, "tsClose");
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { tsInsert, tsOk, tsInsertRow, tsPayment, tsPrintFactor, tsClose });

            // Icon buttons
            this.pnlInsertButton = L.Row(new Panel(), DockStyle.Top, 90,
                L.Icon(pnlInsert = new Panel(), btnInsert = new Label(), lblInsert = new Label(), lblInsertShortcut = new Label(), "btnInsert", "plus-square", this.btnInsert_Click),
                L.Icon(pnlEdit = new Panel(), btnEdit = new Label(), lblEdit = new Label(), lblEditShortcut = new Label(), "btnEdit", "pencil-square", this.btnEdit_Click),
                L.Icon(pnlInsertRow = new Panel(), btnInsertRow = new Label(), lblInsertRow = new Label(), lblInsertRowShortcut = new Label(), "btnInsertRow", "layer-plus", this.btnInsertRow_Click),
                L.Icon(pnlDelete = new Panel(), btnDelete = new Label(), lblDelete = new Label(), lblDeleteShortcut = new Label(), "btnDelete", "trash", this.btnDelete_Click),
                L.Icon(pnlOk = new Panel(), btnOk = new Label(), lblOk = new Label(), lblOkShortcut = new Label(), "btnOk", "check-square", this.btnOk_Click),
                L.Icon(pnlPayment = new Panel(), btnPayment = new Label(), lblPayment = new Label(), lblPaymentShortcut = new Label(), "btnPayment", "money-bill", this.btnPayment_Click),
                L.Icon(pnlPrintFactor = new Panel(), btnPrintFactor = new Label(), lblPrintFactor = new Label(), lblPrintFactorShortcut = new Label(), "btnPrintFactor", "print", this.btnPrintFactor_Click),
                L.Icon(pnlClose = new Panel(), btnClose = new Label(), lblClose = new Label(), lblCloseShortcut = new Label(), "btnClose", "window-close", this.btnClose_Click));

            // Header: three rows of boxes between spacers
            this.txtOrderYear = L.Box(new RadTextBox(), "txtOrderYear", 80);
            this.txtOrderYear.ReadOnly = true;
            this.txtOrderYear.KeyDown += this.txtOrderYear_KeyDown;
            this.txtOrderYear.DoubleClick += this.txtOrderYear_DoubleClick;
            this.btnPrev = L.Box(new RadButton(), "btnPrev", 30);
            this.btnPrev.Text = "<";
            this.btnPrev.Click += this.btnPrivFactor_Click;
            this.btnNext = L.Box(new RadButton(), "btnNext", 30);
            this.btnNext.Text = ">";
            this.btnNext.Click += this.btnNextFactor_Click;
            this.txtRecordDate = L.Box(new RadTextBox(), "txtRecordDate", 100);
            this.cmbPersons = L.Box(new ComboBox(), "cmbPersons", 220);
            this.cmbPersons.SelectedIndexChanged += this.cmbPersons_SelectedIndexChanged;
            this.cmbPersons.Leave += this.cmbPersons_Leave;
            this.btnAddPersons = L.Box(new RadButton(), "btnAddPersons", 30);
            this.btnAddPersons.Text = "+";
            this.btnAddPersons.Click += this.btnAddPersons_Click;
            this.btnRefreshPersons = L.Box(new RadButton(), "btnRefreshPersons", 30);
            this.btnRefreshPersons.Text = "↻";
            this.btnRefreshPersons.Click += this.btnRefreshPersons_Click;
            this.btnGardeshHesab = L.Box(new RadButton(), "btnGardeshHesab", 30);
            this.btnGardeshHesab.Text = "≡";
            this.btnGardeshHesab.Click += this.btnGardeshHesab_Click;
            this.lblMandeHesab = new Label { Name = "lblMandeHesab", AutoSize = true };
            this.lblTashkhis = new Label { Name = "lblTashkhis", AutoSize = true };
            this.pnlBox1 = L.Row(new Panel(), DockStyle.Top, 26, L.Caption("شماره ثبت :"), txtOrderYear, btnPrev, btnNext, L.Caption("تاریخ ثبت :"), txtRecordDate,
                L.Caption("طرف حساب :"), cmbPersons, btnAddPersons, btnRefreshPersons, btnGardeshHesab, L.Caption("مانده :"), lblMandeHesab, lblTashkhis);

            this.txtTasvieDate = L.Box(new RadTextBox(), "txtTasvieDate", 100);
            this.cmbAnbar = L.Box(new ComboBox(), "cmbAnbar", 160);
            this.btnAddAnbar = L.Box(new RadButton(), "btnAddAnbar", 30);
            this.btnAddAnbar.Text = "+";
            this.btnAddAnbar.Click += this.btnAddAnbar_Click;
            this.btnRefreshAnbar = L.Box(new RadButton(), "btnRefreshAnbar", 30);
            this.btnRefreshAnbar.Text = "↻";
            this.btnRefreshAnbar.Click += this.btnRefreshAnbar_Click;
            this.chkIsReturn = L.Box(new RadCheckBox(), "chkIsReturn", 110);
            this.chkIsReturn.Text = "برگشت از فروش";
            this.btnAddisionalInfo = L.Box(new RadButton(), "btnAddisionalInfo", 90);
            this.btnAddisionalInfo.Text = "اطلاعات تکمیلی";
            this.btnAddisionalInfo.Click += this.btnAddisionalInfo_Click;
            this.pnlBox2 = L.Row(new Panel(), DockStyle.Top, 26, L.Caption("تاریخ تسویه :"), txtTasvieDate,
                L.Caption("انبار :"), cmbAnbar, btnAddAnbar, btnRefreshAnbar, chkIsReturn, btnAddisionalInfo);

            this.txtBarcode = L.Box(new RadTextBox(), "txtBarcode", 160);
            this.txtBarcode.KeyDown += this.txtBarcode_KeyDown;
            this.btnRowSharh = L.Box(new RadButton(), "btnRowSharh", 80);
            this.btnRowSharh.Text = "شرح ردیف";
            this.btnRowSharh.Click += this.btnRowSharh_Click;
            this.btnCopyFactor = L.Box(new RadButton(), "btnCopyFactor", 80);
            this.btnCopyFactor.Text = "کپی فاکتور";
            this.btnCopyFactor.Click += this.btnCopyFactor_Click;
            this.btnPasteFactor = L.Box(new RadButton(), "btnPasteFactor", 80);
            this.btnPasteFactor.Text = "درج کپی";
            this.btnPasteFactor.Click += this.btnPasteFactor_Click;
            this.pnlBox3 = L.Row(new Panel(), DockStyle.Top, 26, L.Caption("بارکد :"), txtBarcode, btnRowSharh, btnCopyFactor, btnPasteFactor);

            this.pnlDisTop = new Panel { Dock = DockStyle.Top, Height = 4 };
            this.pnlTop = new Panel { Name = "pnlTop", Dock = DockStyle.Top, Height = 96 };
            this.pnlTop.Controls.AddRange(new Control[] { pnlBox3, pnlBox2, pnlBox1, pnlDisTop });

            // Totals
            this.txtSumRowDiscount = L.Box(new RadTextBox(), "txtSumRowDiscount", 110);
            this.txtFactorDiscount = L.Box(new RadTextBox(), "txtFactorDiscount", 110);
            this.txtFactorDiscount.TextChanged += this.txtFactorDiscount_TextChanged;
            this.numDiscountPercent = L.Box(new NumericUpDown(), "numDiscountPercent", 60);
            this.numDiscountPercent.DecimalPlaces = 2;
            this.numDiscountPercent.ValueChanged += this.numDiscountPercent_ValueChanged;
            this.txtTotalDiscount = L.Box(new RadTextBox(), "txtTotalDiscount", 110);
            this.pnlSum1 = L.Row(new Panel(), DockStyle.Top, 26, L.Caption("تخفیف ردیفها :"), txtSumRowDiscount, L.Caption("تخفیف فاکتور :"), txtFactorDiscount,
                L.Caption("درصد :"), numDiscountPercent, L.Caption("جمع تخفیف :"), txtTotalDiscount);
            this.txtSumRowTax = L.Box(new RadTextBox(), "txtSumRowTax", 110);
            this.txtDiscountTax = L.Box(new RadTextBox(), "txtDiscountTax", 110);
            this.txtTotalTax = L.Box(new RadTextBox(), "txtTotalTax", 110);
            this.pnlSum2 = L.Row(new Panel(), DockStyle.Top, 26, L.Caption("مالیات ردیفها :"), txtSumRowTax, L.Caption("مالیات تخفیف :"), txtDiscountTax,
                L.Caption("جمع مالیات :"), txtTotalTax);
            this.btnHiddenButtons = L.Box(new RadButton(), "btnHiddenButtons", 30);
            this.btnHiddenButtons.Text = "☰";
            this.btnHiddenButtons.Click += this.btnHiddenButtons_Click;
            this.txtTotalPrice = L.Box(new RadTextBox(), "txtTotalPrice", 120);
            this.txtPayablePrice = L.Box(new RadTextBox(), "txtPayablePrice", 120);
            this.txtFactorMande = L.Box(new RadTextBox(), "txtFactorMande", 120);
            this.pnlSum3 = L.Row(new Panel(), DockStyle.Top, 28, btnHiddenButtons, L.Caption("جمع کل :"), txtTotalPrice, L.Caption("قابل پرداخت :"), txtPayablePrice,
                L.Caption("مانده فاکتور :"), txtFactorMande);
            foreach (RadTextBox t in new[] { txtSumRowDiscount, txtTotalDiscount, txtSumRowTax, txtDiscountTax, txtTotalTax, txtTotalPrice, txtPayablePrice, txtFactorMande })
                t.ReadOnly = true;
            this.pnlDisSum = new Panel { Dock = DockStyle.Top, Height = 4 };
            this.pnlSum = new Panel { Name = "pnlSum", Dock = DockStyle.Bottom, Height = 100 };
            this.pnlSum.Controls.AddRange(new Control[] { pnlSum3, pnlSum2, pnlSum1, pnlDisSum });

            // Lines
            this.radGridView1 = new RadGridView { Name = "radGridView1", Dock = DockStyle.Fill };
            this.radGridView1.CellFormatting += this.rad_CellFormatting;
            this.radGridView1.ViewCellFormatting += this.rad_ViewCellFormatting;
            this.radGridView1.CellEndEdit += this.radGridView1_CellEndEdit;
            this.radGridView1.CellDoubleClick += this.radGridView1_CellDoubleClick;
            this.radGridView1.KeyDown += this.radGridView1_KeyDown;
            this.radGridView1.DoubleClick += this.radGridView1_DoubleClick;

            this.lstPersons = new ListBox { Name = "lstPersons", Visible = false };
            this.lstPersons.KeyDown += this.lstPersons_KeyDown;

            this.Controls.Add(this.lstPersons);
            this.Controls.Add(this.radGridView1);
            this.Controls.Add(this.pnlSum);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlInsertButton);
            this.ClientSize = new Size(1100, 620);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Font = new Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "FrmSale";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "فاکتور فروش";
            this.FormClosing += this.FrmSale_FormClosing;
            this.Load += this.FrmSale_Load;
            this.Paint += this.FrmSale_Paint;
            this.ResumeLayout(false);
        }

        public ContextMenuStrip contextMenuStrip1;
        public RadGridView radGridView1;
        private ToolStripMenuItem tsInsert, tsOk, tsInsertRow, tsPayment, tsPrintFactor, tsClose;
        private Panel pnlInsertButton, pnlInsert, pnlEdit, pnlInsertRow, pnlDelete, pnlOk, pnlPayment, pnlPrintFactor, pnlClose;
        private Label btnInsert, btnEdit, btnInsertRow, btnDelete, btnOk, btnPayment, btnPrintFactor, btnClose;
        private Label lblInsert, lblInsertShortcut, lblEdit, lblEditShortcut, lblInsertRow, lblInsertRowShortcut, lblDelete, lblDeleteShortcut;
        private Label lblOk, lblOkShortcut, lblPayment, lblPaymentShortcut, lblPrintFactor, lblPrintFactorShortcut, lblClose, lblCloseShortcut;
        private Panel pnlTop, pnlDisTop, pnlBox1, pnlBox2, pnlBox3, pnlSum, pnlDisSum, pnlSum1, pnlSum2, pnlSum3;
        private RadTextBox txtOrderYear, txtRecordDate, txtTasvieDate, txtBarcode;
        private RadTextBox txtSumRowDiscount, txtFactorDiscount, txtTotalDiscount, txtSumRowTax, txtDiscountTax, txtTotalTax, txtTotalPrice, txtPayablePrice, txtFactorMande;
        private RadButton btnPrev, btnNext, btnAddPersons, btnRefreshPersons, btnGardeshHesab, btnAddAnbar, btnRefreshAnbar, btnHiddenButtons, btnAddisionalInfo, btnRowSharh, btnCopyFactor, btnPasteFactor;
        private ComboBox cmbPersons, cmbAnbar;
        private RadCheckBox chkIsReturn;
        private NumericUpDown numDiscountPercent;
        private Label lblMandeHesab, lblTashkhis;
        private ListBox lstPersons;
    }
}
