using System.Windows.Forms;
using Telerik.WinControls.UI;
using W = ShopAcc._03Documents.WindowLayout;

namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmEnteghalEdit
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
            contextMenuStrip1 = W.Shortcuts(components, W.Item("ذخیره", Keys.F2, btnOk_Click), W.Item("انصراف", Keys.F10, btnCancel_Click));
            pnlFields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            W.Cells(pnlFields, false, W.Text("تاریخ :"), txtRecordDate = W.Named(new RadTextBox(), "txtRecordDate", 120), lblFrom = W.Text("از حساب :"), cmbFrom = W.List("cmbFrom", 300),
                lblTo = W.Text("به حساب :"), cmbTo = W.List("cmbTo", 300), W.Text("مبلغ :"), txtPrice = W.Named(new RadTextBox(), "txtPrice", 200),
                W.Text("شرح :"), txtSharh = W.Named(new RadTextBox(), "txtSharh", 300));
            pnlButtons = W.Bar(DockStyle.Bottom, 40, btnOk = W.Button("btnOk", "ذخیره", btnOk_Click), btnCancel = W.Button("btnCancel", "انصراف", btnCancel_Click));
            ContextMenuStrip = contextMenuStrip1;
            W.Window(this, 480, 260, "ثبت انتقال وجه", FrmEnteghalEdit_Load, pnlFields, pnlButtons);
        }

        private System.Windows.Forms.TableLayoutPanel pnlFields;
        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
        protected System.Windows.Forms.Label lblFrom;
        protected System.Windows.Forms.Label lblTo;
        protected Telerik.WinControls.UI.RadTextBox txtRecordDate;
        protected System.Windows.Forms.ComboBox cmbFrom;
        protected System.Windows.Forms.ComboBox cmbTo;
        protected Telerik.WinControls.UI.RadTextBox txtPrice;
        protected Telerik.WinControls.UI.RadTextBox txtSharh;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    }
}
