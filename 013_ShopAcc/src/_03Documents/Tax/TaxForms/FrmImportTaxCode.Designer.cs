namespace ShopAcc._03Documents.Tax.TaxForms
{
    partial class FrmImportTaxCode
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
            this.pnlInsert = new System.Windows.Forms.Panel();
            this.lblInsert = new System.Windows.Forms.Label();
            this.btnInsert = new System.Windows.Forms.Label();
            this.tsInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlInsert.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlInsert.Name = "pnlInsert";
            this.pnlInsert.Width = 90;
            this.lblInsert.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInsert.Name = "lblInsert";
            this.lblInsert.Text = "جدید";
            this.lblInsert.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnInsert.AutoSize = true;
            this.btnInsert.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            this.pnlInsert.Controls.Add(this.lblInsert);
            this.pnlInsert.Controls.Add(this.btnInsert);
            this.pnlEditButton.Controls.Add(this.pnlInsert);
            this.tsInsert.Name = "tsInsert";
            this.tsInsert.Text = "جدید";
            this.tsInsert.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.tsInsert.Click += new System.EventHandler(this.btnInsert_Click);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsInsert, this.tsRefresh, this.tsClose });
            this.pnlFields = new System.Windows.Forms.Panel();
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Height = 42;
            this.pnlFields.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.pnlRow1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFileName = new Telerik.WinControls.UI.RadTextBox();
            this.pnlRow1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRow1.Height = 34;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Width = 130;
            this.label1.Text = "فایل :";
            this.txtFileName.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFileName.Width = 320;
            this.txtFileName.Name = "txtFileName";
            this.pnlRow1.Controls.Add(this.txtFileName);
            this.pnlRow1.Controls.Add(this.label1);
            this.pnlFields.Controls.Add(this.pnlRow1);
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Width = 420;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.ReadOnly = true;
            this.radGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGridView1.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.radGridView1.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            this.radGridView1.Columns.Add("colCode", "شناسه", "Code");
            this.radGridView1.Columns.Add("colName", "عنوان", "Name");
            this.radGridView1.Columns.Add("colVat", "نرخ ارزش افزوده", "Vat");
            this.Controls.Add(this.radGridView1);
            this.Controls.Add(this.pnlFields);
            this.Controls.Add(this.pnlEditButton);
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "FrmImportTaxCode";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "ورود شناسه های کالای سازمان امور مالیاتی";
            this.Load += new System.EventHandler(this.FrmImportTaxCode_Load);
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
        private System.Windows.Forms.Panel pnlInsert;
        private System.Windows.Forms.Label lblInsert;
        private System.Windows.Forms.Label btnInsert;
        private System.Windows.Forms.ToolStripMenuItem tsInsert;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.Panel pnlRow1;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadTextBox txtFileName;
        public Telerik.WinControls.UI.RadGridView radGridView1;
    }
}
