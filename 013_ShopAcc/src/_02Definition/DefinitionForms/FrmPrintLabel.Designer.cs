namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmPrintLabel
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
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.lblPrint = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Label();
            this.tsPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Width = 90;
            this.lblPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Text = "چاپ";
            this.lblPrint.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPrint.AutoSize = true;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.pnlPrint.Controls.Add(this.lblPrint);
            this.pnlPrint.Controls.Add(this.btnPrint);
            this.pnlEditButton.Controls.Add(this.pnlPrint);
            this.tsPrint.Name = "tsPrint";
            this.tsPrint.Text = "چاپ";
            this.tsPrint.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.tsPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.pnlDelete = new System.Windows.Forms.Panel();
            this.lblDelete = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Label();
            this.tsDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDelete.Name = "pnlDelete";
            this.pnlDelete.Width = 90;
            this.lblDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Text = "حذف";
            this.lblDelete.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDelete.AutoSize = true;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.pnlDelete.Controls.Add(this.lblDelete);
            this.pnlDelete.Controls.Add(this.btnDelete);
            this.pnlEditButton.Controls.Add(this.pnlDelete);
            this.tsDelete.Name = "tsDelete";
            this.tsDelete.Text = "حذف";
            this.tsDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsDelete.Click += new System.EventHandler(this.btnDelete_Click);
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
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsInsert, this.tsDelete, this.tsPrint, this.tsClose });
            this.pnlFields = new System.Windows.Forms.Panel();
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Height = 76;
            this.pnlFields.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.pnlRow2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.numCount = new System.Windows.Forms.NumericUpDown();
            this.pnlRow2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRow2.Height = 34;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Width = 130;
            this.label2.Text = "تعداد لیبل :";
            this.numCount.Dock = System.Windows.Forms.DockStyle.Right;
            this.numCount.Width = 320;
            this.numCount.Name = "numCount";
            this.numCount.Maximum = 1000000000;
            this.numCount.DecimalPlaces = 2;
            this.pnlRow2.Controls.Add(this.numCount);
            this.pnlRow2.Controls.Add(this.label2);
            this.pnlFields.Controls.Add(this.pnlRow2);
            this.pnlRow1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbCommodity = new System.Windows.Forms.ComboBox();
            this.pnlRow1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRow1.Height = 34;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Width = 130;
            this.label1.Text = "کالا :";
            this.cmbCommodity.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbCommodity.Width = 320;
            this.cmbCommodity.Name = "cmbCommodity";
            this.cmbCommodity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlRow1.Controls.Add(this.cmbCommodity);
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
            this.radGridView1.Columns.Add("colCommodityName", "کالا", "CommodityName");
            this.radGridView1.Columns.Add("colBarcode", "بارکد", "Barcode");
            this.radGridView1.Columns.Add("colSalePrice", "قیمت", "SalePrice");
            this.radGridView1.Columns.Add("colCount", "تعداد", "Count");
            this.Controls.Add(this.radGridView1);
            this.Controls.Add(this.pnlFields);
            this.Controls.Add(this.pnlEditButton);
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "FrmPrintLabel";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "چاپ لیبل";
            this.Load += new System.EventHandler(this.FrmPrintLabel_Load);
        }

        #endregion

        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Panel pnlEditButton;
        private System.Windows.Forms.Panel pnlClose;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.Label btnClose;
        private System.Windows.Forms.ToolStripMenuItem tsClose;
        private System.Windows.Forms.Panel pnlPrint;
        private System.Windows.Forms.Label lblPrint;
        private System.Windows.Forms.Label btnPrint;
        private System.Windows.Forms.ToolStripMenuItem tsPrint;
        private System.Windows.Forms.Panel pnlDelete;
        private System.Windows.Forms.Label lblDelete;
        private System.Windows.Forms.Label btnDelete;
        private System.Windows.Forms.ToolStripMenuItem tsDelete;
        private System.Windows.Forms.Panel pnlInsert;
        private System.Windows.Forms.Label lblInsert;
        private System.Windows.Forms.Label btnInsert;
        private System.Windows.Forms.ToolStripMenuItem tsInsert;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.Panel pnlRow2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numCount;
        private System.Windows.Forms.Panel pnlRow1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbCommodity;
        public Telerik.WinControls.UI.RadGridView radGridView1;
    }
}
