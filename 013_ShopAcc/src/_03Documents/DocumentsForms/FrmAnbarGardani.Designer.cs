using System.Windows.Forms;
using Telerik.WinControls.UI;
using W = ShopAcc._03Documents.WindowLayout;

namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmAnbarGardani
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
            contextMenuStrip1 = W.Shortcuts(components, W.Item("ذخیره", Keys.F2, btnOk_Click));
            btnLoad = W.Button("btnLoad", "موجودی سیستم", btnLoad_Click);
            btnLoad.Width = 110;
            pnlHeader = W.Bar(DockStyle.Top, 40, W.Text("تاریخ :"), txtRecordDate = W.Named(new RadTextBox(), "txtRecordDate", 100),
                W.Text("انبار :"), cmbAnbar = W.List("cmbAnbar", 180), btnLoad, W.Text("شرح :"), txtSharh = W.Named(new RadTextBox(), "txtSharh", 300));
            radGridView1 = W.Grid(contextMenuStrip1, false);
            radGridView1.AllowEditRow = true;
            radGridView1.Columns.Add("CommodityName", "کالا", "CommodityName").ReadOnly = true;
            radGridView1.Columns.Add("SystemMojudi", "موجودی سیستم", "SystemMojudi").ReadOnly = true;
            radGridView1.Columns.Add("RealMojudi", "موجودی شمارش شده", "RealMojudi");
            radGridView1.Columns.Add("DiffMojudi", "مغایرت", "DiffMojudi").ReadOnly = true;
            radGridView1.Columns.Add("RealKharidPrice", "فی خرید", "RealKharidPrice").ReadOnly = true;
            pnlButtons = W.Bar(DockStyle.Bottom, 40, btnInsert = W.Button("btnInsert", "جدید", btnInsert_Click), btnOk = W.Button("btnOk", "ذخیره", btnOk_Click),
                btnClose = W.Button("btnClose", "خروج", btnClose_Click));
            W.Window(this, 900, 500, "انبارگردانی", FrmAnbarGardani_Load, radGridView1, pnlHeader, pnlButtons);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlHeader;
        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
        private Telerik.WinControls.UI.RadTextBox txtRecordDate;
        private System.Windows.Forms.ComboBox cmbAnbar;
        private Telerik.WinControls.UI.RadTextBox txtSharh;
        private Telerik.WinControls.UI.RadButton btnLoad;
        private Telerik.WinControls.UI.RadButton btnInsert;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnClose;
        public Telerik.WinControls.UI.RadGridView radGridView1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    }
}
