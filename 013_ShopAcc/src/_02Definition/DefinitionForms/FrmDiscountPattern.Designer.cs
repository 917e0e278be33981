namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmDiscountPattern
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
            this.pnlCancel = new System.Windows.Forms.Panel();
            this.lblCancel = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Label();
            this.tsCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCancel.Name = "pnlCancel";
            this.pnlCancel.Width = 90;
            this.lblCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Text = "انصراف";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCancel.AutoSize = true;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.pnlCancel.Controls.Add(this.lblCancel);
            this.pnlCancel.Controls.Add(this.btnCancel);
            this.pnlEditButton.Controls.Add(this.pnlCancel);
            this.tsCancel.Name = "tsCancel";
            this.tsCancel.Text = "انصراف";
            this.tsCancel.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.tsCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsOk, this.tsCancel });
            this.pnlFields = new System.Windows.Forms.Panel();
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Padding = new System.Windows.Forms.Padding(0, 8, 0, 4);
            this.pnlRow3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSharh = new Telerik.WinControls.UI.RadTextBox();
            this.pnlRow3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRow3.Height = 34;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Width = 130;
            this.label3.Text = "توضیحات :";
            this.txtSharh.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSharh.Width = 320;
            this.txtSharh.Name = "txtSharh";
            this.pnlRow3.Controls.Add(this.txtSharh);
            this.pnlRow3.Controls.Add(this.label3);
            this.pnlFields.Controls.Add(this.pnlRow3);
            this.pnlRow2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.numDiscountPercent = new System.Windows.Forms.NumericUpDown();
            this.pnlRow2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRow2.Height = 34;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Width = 130;
            this.label2.Text = "درصد تخفیف :";
            this.numDiscountPercent.Dock = System.Windows.Forms.DockStyle.Right;
            this.numDiscountPercent.Width = 320;
            this.numDiscountPercent.Name = "numDiscountPercent";
            this.pnlRow2.Controls.Add(this.numDiscountPercent);
            this.pnlRow2.Controls.Add(this.label2);
            this.pnlFields.Controls.Add(this.pnlRow2);
            this.pnlRow1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.pnlRow1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRow1.Height = 34;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Width = 130;
            this.label1.Text = "عنوان الگو :";
            this.txtName.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtName.Width = 320;
            this.txtName.Name = "txtName";
            this.pnlRow1.Controls.Add(this.txtName);
            this.pnlRow1.Controls.Add(this.label1);
            this.pnlFields.Controls.Add(this.pnlRow1);
            this.Controls.Add(this.pnlFields);
            this.Controls.Add(this.pnlEditButton);
            this.ClientSize = new System.Drawing.Size(480, 214);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "FrmDiscountPattern";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف الگوی تخفیف";
            this.Load += new System.EventHandler(this.FrmDiscountPattern_Load);
        }

        #endregion

        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Panel pnlEditButton;
        private System.Windows.Forms.Panel pnlCancel;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.ToolStripMenuItem tsCancel;
        private System.Windows.Forms.Panel pnlOk;
        private System.Windows.Forms.Label lblOk;
        private System.Windows.Forms.Label btnOk;
        private System.Windows.Forms.ToolStripMenuItem tsOk;
        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.Panel pnlRow1;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadTextBox txtName;
        private System.Windows.Forms.Panel pnlRow2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numDiscountPercent;
        private System.Windows.Forms.Panel pnlRow3;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadTextBox txtSharh;
    }
}
