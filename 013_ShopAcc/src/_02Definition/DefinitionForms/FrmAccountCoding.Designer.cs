namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmAccountCoding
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
            this.pnlEditButton = new System.Windows.Forms.Panel();
            this.pnlClose = new System.Windows.Forms.Panel();
            this.lblCloseShortcut = new System.Windows.Forms.Label();
            this.lblClose = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsClose = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlEditButton.SuspendLayout();
            this.pnlClose.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEditButton
            // 
            this.pnlEditButton.Controls.Add(this.pnlClose);
            this.pnlEditButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEditButton.Location = new System.Drawing.Point(0, 363);
            this.pnlEditButton.Name = "pnlEditButton";
            this.pnlEditButton.Size = new System.Drawing.Size(661, 114);
            this.pnlEditButton.TabIndex = 2;
            // 
            // pnlClose
            // 
            this.pnlClose.Controls.Add(this.lblCloseShortcut);
            this.pnlClose.Controls.Add(this.lblClose);
            this.pnlClose.Controls.Add(this.btnClose);
            this.pnlClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlClose.Location = new System.Drawing.Point(574, 0);
            this.pnlClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlClose.Name = "pnlClose";
            this.pnlClose.Size = new System.Drawing.Size(87, 114);
            this.pnlClose.TabIndex = 27;
            // 
            // lblCloseShortcut
            // 
            this.lblCloseShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCloseShortcut.Location = new System.Drawing.Point(0, 86);
            this.lblCloseShortcut.Name = "lblCloseShortcut";
            this.lblCloseShortcut.Size = new System.Drawing.Size(87, 29);
            this.lblCloseShortcut.TabIndex = 21;
            this.lblCloseShortcut.Text = "جدید";
            this.lblCloseShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblClose
            // 
            this.lblClose.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblClose.Location = new System.Drawing.Point(0, 57);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(87, 29);
            this.lblClose.TabIndex = 18;
            this.lblClose.Text = "خروج";
            this.lblClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.AutoSize = true;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnClose.Font = new System.Drawing.Font("Font Awesome 6 Pro Light", 42.75F);
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnClose.Location = new System.Drawing.Point(0, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(82, 57);
            this.btnClose.TabIndex = 20;
            this.btnClose.Text = "window-close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnClose.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.treeView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(661, 363);
            this.panel1.TabIndex = 3;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.RightToLeftLayout = true;
            this.treeView1.Size = new System.Drawing.Size(661, 363);
            this.treeView1.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsClose});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 26);
            // 
            // tsClose
            // 
            this.tsClose.Name = "tsClose";
            this.tsClose.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.tsClose.Size = new System.Drawing.Size(118, 22);
            this.tsClose.Text = "خروج";
            // 
            // FrmAccountCoding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 477);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlEditButton);
            this.Name = "FrmAccountCoding";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "کدینگ حسابداری";
            this.Load += new System.EventHandler(this.FrmAccountCoding_Load);
            this.pnlEditButton.ResumeLayout(false);
            this.pnlClose.ResumeLayout(false);
            this.pnlClose.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlEditButton;
        private System.Windows.Forms.Panel pnlClose;
        private System.Windows.Forms.Label lblCloseShortcut;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.Label btnClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView treeView1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsClose;
    }
}
