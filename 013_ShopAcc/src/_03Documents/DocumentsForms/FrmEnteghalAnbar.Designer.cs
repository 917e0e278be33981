using System.Windows.Forms;
using Telerik.WinControls.UI;
using W = ShopAcc._03Documents.WindowLayout;

namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmEnteghalAnbar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            contextMenuStrip1 = W.Shortcuts(components, W.Item("جدید", Keys.F5, btnInsert_Click), W.Item("درج ردیف", Keys.F3, btnInsertRow_Click),
                W.Item("حذف ردیف", Keys.F4, btnDeleteRow_Click), W.Item("ذخیره", Keys.F2, btnOk_Click));
            lblOrderYear = new Label { AutoSize = true, MinimumSize = new System.Drawing.Size(40, 0) };
            pnlHeader = W.Bar(DockStyle.Top, 70, W.Text("شماره :"), lblOrderYear, W.Text("تاریخ :"), txtRecordDate = W.Named(new RadTextBox(), "txtRecordDate", 100),
                lblFromAnbar = W.Text("از انبار :"), cmbFromAnbar = W.List("cmbFromAnbar", 180), lblToAnbar = W.Text("به انبار :"), cmbToAnbar = W.List("cmbToAnbar", 180),
                W.Text("شرح :"), txtSharh = W.Named(new RadTextBox(), "txtSharh", 350));
            pnlRow = W.Bar(DockStyle.Top, 36, lblCommodity = W.Text("کالا :"), cmbCommodity = W.List("cmbCommodity", 250), W.Text("مقدار :"),
                txtQuantity = W.Named(new RadTextBox(), "txtQuantity", 80), btnInsertRow = W.Button("btnInsertRow", "درج ردیف", btnInsertRow_Click),
                btnDeleteRow = W.Button("btnDeleteRow", "حذف ردیف", btnDeleteRow_Click));
            radGridView1 = W.Grid(contextMenuStrip1, false, "CommodityID", null, "CommodityName", "کالا", "Quantity", "مقدار");
            pnlButtons = W.Bar(DockStyle.Bottom, 40, btnInsert = W.Button("btnInsert", "جدید", btnInsert_Click), btnOk = W.Button("btnOk", "ذخیره", btnOk_Click),
                btnClose = W.Button("btnClose", "خروج", btnClose_Click));
            W.Window(this, 900, 500, "انتقال بین انبارها", FrmEnteghalAnbar_Load, radGridView1, pnlRow, pnlHeader, pnlButtons);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlHeader;
        private System.Windows.Forms.FlowLayoutPanel pnlRow;
        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
        private System.Windows.Forms.Label lblOrderYear;
        protected System.Windows.Forms.Label lblFromAnbar;
        protected System.Windows.Forms.Label lblToAnbar;
        protected System.Windows.Forms.Label lblCommodity;
        private Telerik.WinControls.UI.RadTextBox txtRecordDate;
        private System.Windows.Forms.ComboBox cmbFromAnbar;
        private System.Windows.Forms.ComboBox cmbToAnbar;
        private Telerik.WinControls.UI.RadTextBox txtSharh;
        private System.Windows.Forms.ComboBox cmbCommodity;
        private Telerik.WinControls.UI.RadTextBox txtQuantity;
        private Telerik.WinControls.UI.RadButton btnInsertRow;
        private Telerik.WinControls.UI.RadButton btnDeleteRow;
        private Telerik.WinControls.UI.RadButton btnInsert;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnClose;
        public Telerik.WinControls.UI.RadGridView radGridView1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    }
}
