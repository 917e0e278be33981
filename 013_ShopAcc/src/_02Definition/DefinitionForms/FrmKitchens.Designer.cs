namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmKitchens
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
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsOk, this.tsClose });
            this.pnlFields = new System.Windows.Forms.Panel();
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Height = 76;
            this.pnlFields.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.pnlRow2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbPrinterName = new System.Windows.Forms.ComboBox();
            this.pnlRow2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRow2.Height = 34;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Width = 130;
            this.label2.Text = "پرینتر :";
            this.cmbPrinterName.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbPrinterName.Width = 320;
            this.cmbPrinterName.Name = "cmbPrinterName";
            this.pnlRow2.Controls.Add(this.cmbPrinterName);
            this.pnlRow2.Controls.Add(this.label2);
            this.pnlFields.Controls.Add(this.pnlRow2);
            this.pnlRow1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.pnlRow1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRow1.Height = 34;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Width = 130;
            this.label1.Text = "عنوان :";
            this.txtName.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtName.Width = 320;
            this.txtName.Name = "txtName";
            this.pnlRow1.Controls.Add(this.txtName);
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
            this.radGridView1.Columns.Add("colName", "عنوان", "Name");
            this.radGridView1.Columns.Add("colPrinterName", "پرینتر", "PrinterName");
            this.radGridView1.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView1_CellDoubleClick);
            this.Controls.Add(this.radGridView1);
            this.Controls.Add(this.pnlFields);
            this.Controls.Add(this.pnlEditButton);
            this.ClientSize = new System.Drawing.Size(600, 480);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "FrmKitchens";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "تعریف آشپزخانه";
            this.Load += new System.EventHandler(this.FrmKitchens_Load);
        }

        #endregion

        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Panel pnlEditButton;
        private System.Windows.Forms.Panel pnlClose;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.Label btnClose;
        private System.Windows.Forms.ToolStripMenuItem tsClose;
        private System.Windows.Forms.Panel pnlOk;
        private System.Windows.Forms.Label lblOk;
        private System.Windows.Forms.Label btnOk;
        private System.Windows.Forms.ToolStripMenuItem tsOk;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.Panel pnlRow2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbPrinterName;
        private System.Windows.Forms.Panel pnlRow1;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadTextBox txtName;
        public Telerik.WinControls.UI.RadGridView radGridView1;
    }
}
