using System.Windows.Forms;
using Telerik.WinControls.UI;
using W = ShopAcc._03Documents.WindowLayout;

namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmPersonsInfo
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
            contextMenuStrip1 = W.Menu(components, tsClose = W.Item("tsClose", Keys.Escape, "بستن", btnClose_Click));
            tlpInfo = W.Table("tlpInfo", 0, new ColumnStyle(SizeType.Absolute, 110F), new ColumnStyle(SizeType.Percent, 100F));
            btnClose = W.Button("btnClose", "بستن", btnClose_Click);
            btnClose.Dock = DockStyle.Bottom;
            btnClose.Height = 40;
            ContextMenuStrip = contextMenuStrip1;
            RightToLeftLayout = true;
            W.Dialog(this, "FrmPersonsInfo", 420, 300, "اطلاعات طرف حساب", FrmPersonsInfo_Load, tlpInfo, btnClose);
        }

        private System.Windows.Forms.TableLayoutPanel tlpInfo;
        private Telerik.WinControls.UI.RadButton btnClose;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsClose;
    }
}
