using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using L = ShopAcc._03Documents.DocumentsForms.InvoiceLayout;

namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmKharid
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
            this.tsClose = new ToolStripMenuItem("بستن", null, this.btnClose_Click, "tsClose");
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { tsInsert, tsOk, tsInsertRow, tsPayment, tsClose });

            // Icon buttons
            this.pnlInsertButton = L.Row(new Panel(), DockStyle.Top, 90,
                L.Icon(pnlInsert = new Panel(), btnInsert = new Label(), lblInsert = new Label(), lblInsertShortcut = new Label(), "btnInsert", "plus-square", this.btnInsert_Click),
                L.Icon(pnlEdit = new Panel(), btnEdit = new Label(), lblEdit = new Label(), lblEditShortcut = new Label(), "btnEdit", "pencil-square", this.btnEdit_Click),
                L.Icon(pnlInsertRow = new Panel(), btnInsertRow = new Label(), lblInsertRow = new Label(), lblInsertRowShortcut = new Label(), "btnInsertRow", "layer-plus", this.btnInsertRow_Click),
                L.Icon(pnlDelete = new Panel(), btnDelete = new Label(), lblDelete = new Label(), lblDeleteShortcut = new Label(), "btnDelete", "trash", this.btnDelete_Click),
                L.Icon(pnlOk = new Panel(), btnOk = new Label(), lblOk = new Label(), lblOkShortcut = new Label(), "btnOk", "check-square", this.btnOk_Click),
                L.Icon(pnlPayment = new Panel(), btnPayment = new Label(), lblPayment = new Label(), lblPaymentShortcut = new Label(), "btnPayment", "money-bill", this.btnPayment_Click),
                L.Icon(pnlPrintFactor = new Panel(), btnPrintFactor = new Label(), lblPrintFactor = new Label(), lblPrintFactorShortcut = new Label(), "btnPrintFactor", "print", null),
                L.Icon(pnlClose = new Panel(), btnClose = new Label(), lblClose = new Label(), lblCloseShortcut = new Label(), "btnClose", "window-close", this.btnClose_Click));

            // Header: three rows of boxes between spacers
            this.pnlBox1 = L.Header(this.btnPrevFactor_Click, this.btnNextFactor_Click, this.cmbPersons_SelectedIndexChanged, this.cmbPersons_Leave,
                this.btnAddPersons_Click, this.btnRefreshPersons_Click, this.btnGardeshHesab_Click, out txtOrderYear, out btnPrev, out btnNext,
                out txtRecordDate, out cmbPersons, out btnAddPersons, out btnRefreshPersons, out btnGardeshHesab, out lblMandeHesab, out lblTashkhis);

            this.txtFactorNo = L.Box(new RadTextBox(), "txtFactorNo", 140);
            this.txtFactorDate = L.Box(new RadTextBox(), "txtFactorDate", 100);
            this.cmbAnbar = L.Box(new ComboBox(), "cmbAnbar", 160);
            this.btnAddAnbar = L.Button("btnAddAnbar", 30, "+", this.btnAddAnbar_Click);
            this.btnRefreshAnbar = L.Button("btnRefreshAnbar", 30, "↻", this.btnRefreshAnbar_Click);
            this.chkIsReturn = L.Box(new RadCheckBox(), "chkIsReturn", 110);
            this.chkIsReturn.Text = "برگشت از خرید";
            this.chkFactorType = L.Box(new RadCheckBox(), "chkFactorType", 110);
            this.chkFactorType.Text = "فاکتور رسمی";
            this.pnlBox2 = L.Row(new Panel(), DockStyle.Top, 26, L.Caption("شماره فاکتور :"), txtFactorNo, L.Caption("تاریخ فاکتور :"), txtFactorDate,
                L.Caption("انبار :"), cmbAnbar, btnAddAnbar, btnRefreshAnbar, chkIsReturn, chkFactorType);

            this.txtSharh = L.Box(new RadTextBox(), "txtSharh", 300);
            this.txtBarcode = L.Box(new RadTextBox(), "txtBarcode", 160);
            this.txtBarcode.KeyDown += this.txtBarcode_KeyDown;
            this.txtGetKardex = L.Box(new RadTextBox(), "txtGetKardex", 100);
            this.txtGetKardex.Visible = false;
            this.pnlBox3 = L.Row(new Panel(), DockStyle.Top, 26, L.Caption("شرح :"), txtSharh, L.Caption("بارکد :"), txtBarcode, txtGetKardex);

            this.pnlTop = L.Top(out pnlDisTop, pnlBox3, pnlBox2, pnlBox1);
            this.pnlSum = L.Sums(this.txtFactorDiscount_TextChanged, this.numDiscountPercent_ValueChanged, this.btnHiddenButtons_Click,
                out pnlSum1, out pnlSum2, out pnlSum3, out pnlDisSum, out txtSumRowDiscount, out txtFactorDiscount, out numDiscountPercent, out txtTotalDiscount,
                out txtSumRowTax, out txtDiscountTax, out txtTotalTax, out btnHiddenButtons, out txtTotalPrice, out txtPayablePrice, out txtFactorMande);
            L.Window(this, "FrmKharid", "فاکتور خرید", this.contextMenuStrip1, out radGridView1, out lstPersons, pnlSum, pnlTop, pnlInsertButton);

            // Lines
            this.radGridView1.CellFormatting += this.rad_CellFormatting;
            this.radGridView1.ViewCellFormatting += this.rad_ViewCellFormatting;
            this.radGridView1.CellEndEdit += this.radGridView1_CellEndEdit;
            this.radGridView1.CellDoubleClick += this.radGridView1_CellDoubleClick;
            this.radGridView1.KeyDown += this.radGridView1_KeyDown;

            this.lstPersons.KeyDown += this.lstPersons_KeyDown;

            this.FormClosing += this.FrmKharid_FormClosing;
            this.Load += this.FrmKharid_Load;
            this.ResumeLayout(false);
        }

        public ContextMenuStrip contextMenuStrip1;
        public RadGridView radGridView1;
        private ToolStripMenuItem tsInsert, tsOk, tsInsertRow, tsPayment, tsClose;
        private Panel pnlInsertButton, pnlInsert, pnlEdit, pnlInsertRow, pnlDelete, pnlOk, pnlPayment, pnlPrintFactor, pnlClose;
        private Label btnInsert, btnEdit, btnInsertRow, btnDelete, btnOk, btnPayment, btnPrintFactor, btnClose;
        private Label lblInsert, lblInsertShortcut, lblEdit, lblEditShortcut, lblInsertRow, lblInsertRowShortcut, lblDelete, lblDeleteShortcut;
        private Label lblOk, lblOkShortcut, lblPayment, lblPaymentShortcut, lblPrintFactor, lblPrintFactorShortcut, lblClose, lblCloseShortcut;
        private Panel pnlTop, pnlDisTop, pnlBox1, pnlBox2, pnlBox3, pnlSum, pnlDisSum, pnlSum1, pnlSum2, pnlSum3;
        private RadTextBox txtOrderYear, txtRecordDate, txtFactorNo, txtFactorDate, txtSharh, txtBarcode, txtGetKardex;
        private RadTextBox txtSumRowDiscount, txtFactorDiscount, txtTotalDiscount, txtSumRowTax, txtDiscountTax, txtTotalTax, txtTotalPrice, txtPayablePrice, txtFactorMande;
        private RadButton btnPrev, btnNext, btnAddPersons, btnRefreshPersons, btnGardeshHesab, btnAddAnbar, btnRefreshAnbar, btnHiddenButtons;
        private ComboBox cmbPersons, cmbAnbar;
        private RadCheckBox chkIsReturn, chkFactorType;
        private NumericUpDown numDiscountPercent;
        private Label lblMandeHesab, lblTashkhis;
        private ListBox lstPersons;
    }
}
