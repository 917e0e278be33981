namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmComGroup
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
            this.pnlRow1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.pnlRow1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRow1.Height = 34;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Width = 130;
            this.label1.Text = "عنوان گروه :";
            this.txtName.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtName.Width = 320;
            this.txtName.Name = "txtName";
            this.pnlRow1.Controls.Add(this.txtName);
            this.pnlRow1.Controls.Add(this.label1);
            this.pnlFields.Controls.Add(this.pnlRow1);
            this.Controls.Add(this.pnlFields);
            this.Controls.Add(this.pnlEditButton);
            this.ClientSize = new System.Drawing.Size(480, 146);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "FrmComGroup";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف گروه کالا";
            this.Load += new System.EventHandler(this.FrmComGroup_Load);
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
    }
}
