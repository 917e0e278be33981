namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmTaxMapping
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlEditButton = new System.Windows.Forms.Panel();
            this.pnlEditButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEditButton.Height = 100;
            this.pnlEditButton.Name = "pnlEditButton";
            this.pnlClose = new System.Windows.Forms.Panel();
            this.lblClose = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Label();
            this.tsClose = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlClose.Name = "pnlClose";
            this.pnlClose.Width = 90;
            this.lblClose.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblClose.Name = "lblClose";
            this.lblClose.Text = "خروج";
            this.lblClose.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.AutoSize = true;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.pnlClose.Controls.Add(this.lblClose);
            this.pnlClose.Controls.Add(this.btnClose);
            this.pnlEditButton.Controls.Add(this.pnlClose);
            this.tsClose.Name = "tsClose";
            this.tsClose.Text = "خروج";
            this.tsClose.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.tsClose.Click += new System.EventHandler(this.btnClose_Click);
            this.pnlRefresh = new System.Windows.Forms.Panel();
            this.lblRefresh = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Label();
            this.tsRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRefresh.Name = "pnlRefresh";
            this.pnlRefresh.Width = 90;
            this.lblRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRefresh.Name = "lblRefresh";
            this.lblRefresh.Text = "فراخوانی";
            this.lblRefresh.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRefresh.AutoSize = true;
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.pnlRefresh.Controls.Add(this.lblRefresh);
            this.pnlRefresh.Controls.Add(this.btnRefresh);
            this.pnlEditButton.Controls.Add(this.pnlRefresh);
            this.tsRefresh.Name = "tsRefresh";
            this.tsRefresh.Text = "فراخوانی";
            this.tsRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tsRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.pnlOk = new System.Windows.Forms.Panel();
            this.lblOk = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Label();
            this.tsOk = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlOk.Name = "pnlOk";
            this.pnlOk.Width = 90;
            this.lblOk.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOk.Name = "lblOk";
            this.lblOk.Text = "ذخیره";
            this.lblOk.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOk.AutoSize = true;
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.pnlOk.Controls.Add(this.lblOk);
            this.pnlOk.Controls.Add(this.btnOk);
            this.pnlEditButton.Controls.Add(this.pnlOk);
            this.tsOk.Name = "tsOk";
            this.tsOk.Text = "ذخیره";
            this.tsOk.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.tsOk.Click += new System.EventHandler(this.btnOk_Click);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsOk, this.tsRefresh, this.tsClose });
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Width = 420;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.ReadOnly = true;
            this.radGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGridView1.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.radGridView1.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            this.radGridView2 = new Telerik.WinControls.UI.RadGridView();
            this.radGridView2.Dock = System.Windows.Forms.DockStyle.Left;
            this.radGridView2.Width = 420;
            this.radGridView2.Name = "radGridView2";
            this.radGridView2.ReadOnly = true;
            this.radGridView2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGridView2.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.radGridView2.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            this.radGridView1.Columns.Add("colCode", "کد", "Code");
            this.radGridView1.Columns.Add("colName", "کالا", "Name");
            this.radGridView1.Columns.Add("colTaxID", "شناسه مالیاتی", "TaxID");
            this.radGridView2.Columns.Add("colCode", "شناسه", "Code");
            this.radGridView2.Columns.Add("colName", "عنوان", "Name");
            this.radGridView2.Columns.Add("colVat", "نرخ ارزش افزوده", "Vat");
            this.Controls.Add(this.radGridView1);
            this.Controls.Add(this.radGridView2);
            this.Controls.Add(this.pnlEditButton);
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "FrmTaxMapping";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "تطبیق کالا با شناسه مالیاتی";
            this.Load += new System.EventHandler(this.FrmTaxMapping_Load);
        }

        #endregion

        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Panel pnlEditButton;
        private System.Windows.Forms.Panel pnlClose;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.Label btnClose;
        private System.Windows.Forms.ToolStripMenuItem tsClose;
        private System.Windows.Forms.Panel pnlRefresh;
        private System.Windows.Forms.Label lblRefresh;
        private System.Windows.Forms.Label btnRefresh;
        private System.Windows.Forms.ToolStripMenuItem tsRefresh;
        private System.Windows.Forms.Panel pnlOk;
        private System.Windows.Forms.Label lblOk;
        private System.Windows.Forms.Label btnOk;
        private System.Windows.Forms.ToolStripMenuItem tsOk;
        public Telerik.WinControls.UI.RadGridView radGridView1;
        public Telerik.WinControls.UI.RadGridView radGridView2;
    }
}
