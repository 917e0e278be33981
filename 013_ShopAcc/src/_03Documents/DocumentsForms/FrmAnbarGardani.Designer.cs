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
            pnlHeader = new System.Windows.Forms.FlowLayoutPanel();
            pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            txtRecordDate = new Telerik.WinControls.UI.RadTextBox();
            cmbAnbar = new System.Windows.Forms.ComboBox();
            txtSharh = new Telerik.WinControls.UI.RadTextBox();
            btnLoad = new Telerik.WinControls.UI.RadButton();
            radGridView1 = new Telerik.WinControls.UI.RadGridView();
            btnInsert = new Telerik.WinControls.UI.RadButton();
            btnOk = new Telerik.WinControls.UI.RadButton();
            btnClose = new Telerik.WinControls.UI.RadButton();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            // 
            // pnlHeader
            // 
            pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            pnlHeader.Height = 40;
            pnlHeader.Controls.AddRange(new System.Windows.Forms.Control[] {
                new System.Windows.Forms.Label { Text = "تاریخ :", AutoSize = true }, txtRecordDate,
                new System.Windows.Forms.Label { Text = "انبار :", AutoSize = true }, cmbAnbar, btnLoad,
                new System.Windows.Forms.Label { Text = "شرح :", AutoSize = true }, txtSharh });
            txtRecordDate.Name = "txtRecordDate";
            txtRecordDate.Width = 100;
            cmbAnbar.Name = "cmbAnbar";
            cmbAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAnbar.Width = 180;
            btnLoad.Name = "btnLoad";
            btnLoad.Text = "موجودی سیستم";
            btnLoad.Width = 110;
            btnLoad.Click += btnLoad_Click;
            txtSharh.Name = "txtSharh";
            txtSharh.Width = 300;
            // 
            // radGridView1
            // 
            radGridView1.Name = "radGridView1";
            radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            radGridView1.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            radGridView1.Columns.Add("CommodityName", "کالا", "CommodityName").ReadOnly = true;
            radGridView1.Columns.Add("SystemMojudi", "موجودی سیستم", "SystemMojudi").ReadOnly = true;
            radGridView1.Columns.Add("RealMojudi", "موجودی شمارش شده", "RealMojudi");
            radGridView1.Columns.Add("DiffMojudi", "مغایرت", "DiffMojudi").ReadOnly = true;
            radGridView1.Columns.Add("RealKharidPrice", "فی خرید", "RealKharidPrice").ReadOnly = true;
            radGridView1.ContextMenuStrip = contextMenuStrip1;
            // 
            // pnlButtons
            // 
            pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlButtons.Height = 40;
            pnlButtons.Controls.AddRange(new System.Windows.Forms.Control[] { btnInsert, btnOk, btnClose });
            btnInsert.Name = "btnInsert";
            btnInsert.Text = "جدید";
            btnInsert.Click += btnInsert_Click;
            btnOk.Name = "btnOk";
            btnOk.Text = "ذخیره";
            btnOk.Click += btnOk_Click;
            btnClose.Name = "btnClose";
            btnClose.Text = "خروج";
            btnClose.Click += btnClose_Click;
            contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            contextMenuStrip1.Items.Add(new System.Windows.Forms.ToolStripMenuItem("ذخیره", null, btnOk_Click, System.Windows.Forms.Keys.F2));
            // 
            // FrmAnbarGardani
            // 
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(radGridView1);
            Controls.Add(pnlHeader);
            Controls.Add(pnlButtons);
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "انبارگردانی";
            Load += FrmAnbarGardani_Load;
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
