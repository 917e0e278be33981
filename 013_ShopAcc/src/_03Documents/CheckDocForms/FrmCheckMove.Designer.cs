using System.Windows.Forms;
using Telerik.WinControls.UI;
using W = ShopAcc._03Documents.WindowLayout;

namespace ShopAcc._03Documents.CheckDocForms
{
    partial class FrmCheckMove
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.contextMenuStrip1 = W.Menu(this.components, tsOk = W.Item("tsOk", Keys.F2, "ذخیره", this.btnOk_Click),
                tsClose = W.Item("tsClose", Keys.F10, "خروج", this.btnClose_Click));
            this.pnlHeader = W.Flow("pnlHeader", DockStyle.Top, 84,
                lblOrderYear = W.Caption("lblOrderYear", 50, "شماره"), txtOrderYear = W.Box(new RadTextBox(), "txtOrderYear", 60),
                lblDate = W.Caption("lblDate", 50, "تاریخ"), txtDate = W.Box(new RadTextBox(), "txtDate", 100, this.text_Enter, this.text_Leave),
                lblTafsili = W.Caption("lblTafsili", 70, null), cmbTafsili = W.Box(new RadDropDownList(), "cmbTafsili", 200),
                lblSharh = W.Caption("lblSharh", 40, "شرح"), txtSharh = W.Box(new RadTextBox(), "txtSharh", 250, this.text_Enter, this.text_Leave),
                lblCheck = W.Caption("lblCheck", 50, "چک"), cmbCheck = W.Box(new RadDropDownList(), "cmbCheck", 340),
                btnInsertRow = W.Button("btnInsertRow", 110, 30, "ردیف جدید", this.btnInsertRow_Click));
            this.pnlHeader.SetFlowBreak(this.txtSharh, true);
            this.txtOrderYear.ReadOnly = true;
            this.radGridView1 = W.Grid(this.contextMenuStrip1);
            this.pnlButtons = W.Flow("pnlButtons", DockStyle.Bottom, 52,
                btnInsert = W.Button("btnInsert", 100, 36, "جدید", this.btnInsert_Click), btnOk = W.Button("btnOk", 100, 36, "ذخیره", this.btnOk_Click),
                btnDelete = W.Button("btnDelete", 100, 36, "حذف", this.btnDelete_Click), btnPrev = W.Button("btnPrev", 100, 36, "قبلی", this.btnPrev_Click),
                btnNext = W.Button("btnNext", 100, 36, "بعدی", this.btnNext_Click), btnClose = W.Button("btnClose", 100, 36, "خروج", this.btnClose_Click));
            W.Window(this, "FrmCheckMove", this.contextMenuStrip1, this.FrmCheckMove_Load, radGridView1, pnlButtons, pnlHeader);
            this.ResumeLayout(false);
        }

        private FlowLayoutPanel pnlHeader, pnlButtons;
        private Label lblOrderYear, lblDate, lblTafsili, lblSharh, lblCheck;
        private RadTextBox txtOrderYear, txtDate, txtSharh;
        private RadDropDownList cmbTafsili, cmbCheck;
        private RadButton btnInsertRow, btnInsert, btnOk, btnDelete, btnPrev, btnNext, btnClose;
        public RadGridView radGridView1;
        public ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsOk, tsClose;
    }
}
