namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmPriceChecker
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
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsClose });
            this.pnlFields = new System.Windows.Forms.Panel();
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Height = 110;
            this.pnlFields.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.pnlRow3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.pnlRow3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRow3.Height = 34;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Width = 130;
            this.label3.Text = "قیمت :";
            this.lblPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblPrice.Width = 320;
            this.lblPrice.Name = "lblPrice";
            this.pnlRow3.Controls.Add(this.lblPrice);
            this.pnlRow3.Controls.Add(this.label3);
            this.pnlFields.Controls.Add(this.pnlRow3);
            this.pnlRow2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.pnlRow2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRow2.Height = 34;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Width = 130;
            this.label2.Text = "کالا :";
            this.lblName.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblName.Width = 320;
            this.lblName.Name = "lblName";
            this.pnlRow2.Controls.Add(this.lblName);
            this.pnlRow2.Controls.Add(this.label2);
            this.pnlFields.Controls.Add(this.pnlRow2);
            this.pnlRow1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBarcode = new Telerik.WinControls.UI.RadTextBox();
            this.pnlRow1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRow1.Height = 34;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Width = 130;
            this.label1.Text = "بارکد :";
            this.txtBarcode.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBarcode.Width = 320;
            this.txtBarcode.Name = "txtBarcode";
            this.pnlRow1.Controls.Add(this.txtBarcode);
            this.pnlRow1.Controls.Add(this.label1);
            this.pnlFields.Controls.Add(this.pnlRow1);
            this.Controls.Add(this.pnlFields);
            this.Controls.Add(this.pnlEditButton);
            this.ClientSize = new System.Drawing.Size(560, 260);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "FrmPriceChecker";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "استعلام قیمت";
            this.Load += new System.EventHandler(this.FrmPriceChecker_Load);
        }

        #endregion

        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Panel pnlEditButton;
        private System.Windows.Forms.Panel pnlClose;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.Label btnClose;
        private System.Windows.Forms.ToolStripMenuItem tsClose;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.Panel pnlRow3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Panel pnlRow2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Panel pnlRow1;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadTextBox txtBarcode;
    }
}
