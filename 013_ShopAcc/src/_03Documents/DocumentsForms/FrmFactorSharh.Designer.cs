using System.Windows.Forms;
using Telerik.WinControls.UI;
using W = ShopAcc._03Documents.WindowLayout;

namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmFactorSharh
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
            components = new System.ComponentModel.Container();
            contextMenuStrip1 = W.Menu(components, tsOk = W.Item("tsOk", Keys.F2, "تایید", btnOk_Click), tsCancel = W.Item("tsCancel", Keys.F10, "انصراف", btnCancel_Click));
            txtSharh = new RadTextBox { Dock = DockStyle.Fill, Multiline = true, Name = "txtSharh" };
            btnOk = W.Button("btnOk", "تایید", btnOk_Click);
            btnOk.Dock = DockStyle.Right;
            btnOk.Width = 120;
            btnCancel = W.Button("btnCancel", "انصراف", btnCancel_Click);
            btnCancel.Dock = DockStyle.Left;
            btnCancel.Width = 120;
            pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 40, Name = "pnlButtons" };
            pnlButtons.Controls.AddRange(new Control[] { btnOk, btnCancel });
            ContextMenuStrip = contextMenuStrip1;
            W.Dialog(this, "FrmFactorSharh", 420, 200, "شرح فاکتور", FrmFactorSharh_Load, txtSharh, pnlButtons);
        }

        private Telerik.WinControls.UI.RadTextBox txtSharh;
        private System.Windows.Forms.Panel pnlButtons;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsOk;
        private System.Windows.Forms.ToolStripMenuItem tsCancel;
    }
}
