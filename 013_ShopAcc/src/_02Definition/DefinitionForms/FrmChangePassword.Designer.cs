namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmChangePassword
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
            this.pnlCancel = new System.Windows.Forms.Panel();
            this.lblCancelShortcut = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Label();
            this.pnlOk = new System.Windows.Forms.Panel();
            this.lblOkShortcut = new System.Windows.Forms.Label();
            this.lblOk = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnlBox = new System.Windows.Forms.Panel();
            this.txtCurrentPass = new Telerik.WinControls.UI.RadTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtPass = new Telerik.WinControls.UI.RadTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtPassRe = new Telerik.WinControls.UI.RadTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsOk = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.office2019DarkTheme1 = new Telerik.WinControls.Themes.Office2019DarkTheme();
            this.office2019LightTheme1 = new Telerik.WinControls.Themes.Office2019LightTheme();
            this.pnlEditButton.SuspendLayout();
            this.pnlCancel.SuspendLayout();
            this.pnlOk.SuspendLayout();
            this.pnlBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentPass)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPass)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassRe)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEditButton
            // 
            this.pnlEditButton.Controls.Add(this.pnlCancel);
            this.pnlEditButton.Controls.Add(this.pnlOk);
            this.pnlEditButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEditButton.Location = new System.Drawing.Point(0, 140);
            this.pnlEditButton.Name = "pnlEditButton";
            this.pnlEditButton.Size = new System.Drawing.Size(361, 121);
            this.pnlEditButton.TabIndex = 1;
            // 
            // pnlCancel
            // 
            this.pnlCancel.Controls.Add(this.lblCancelShortcut);
            this.pnlCancel.Controls.Add(this.lblCancel);
            this.pnlCancel.Controls.Add(this.btnCancel);
            this.pnlCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCancel.Location = new System.Drawing.Point(187, 0);
            this.pnlCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlCancel.Name = "pnlCancel";
            this.pnlCancel.Size = new System.Drawing.Size(87, 121);
            this.pnlCancel.TabIndex = 26;
            // 
            // lblCancelShortcut
            // 
            this.lblCancelShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCancelShortcut.Location = new System.Drawing.Point(0, 86);
            this.lblCancelShortcut.Name = "lblCancelShortcut";
            this.lblCancelShortcut.Size = new System.Drawing.Size(87, 29);
            this.lblCancelShortcut.TabIndex = 21;
            this.lblCancelShortcut.Text = "جدید";
            this.lblCancelShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCancel
            // 
            this.lblCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblCancel.Location = new System.Drawing.Point(0, 57);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(87, 29);
            this.lblCancel.TabIndex = 18;
            this.lblCancel.Text = "انصراف";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCancel.Font = new System.Drawing.Font("Font Awesome 6 Pro Light", 42.75F);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnCancel.Location = new System.Drawing.Point(0, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 57);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "window-close";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnCancel.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // pnlOk
            // 
            this.pnlOk.Controls.Add(this.lblOkShortcut);
            this.pnlOk.Controls.Add(this.lblOk);
            this.pnlOk.Controls.Add(this.btnOk);
            this.pnlOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlOk.Location = new System.Drawing.Point(274, 0);
            this.pnlOk.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlOk.Name = "pnlOk";
            this.pnlOk.Size = new System.Drawing.Size(87, 121);
            this.pnlOk.TabIndex = 22;
            // 
            // lblOkShortcut
            // 
            this.lblOkShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOkShortcut.Location = new System.Drawing.Point(0, 86);
            this.lblOkShortcut.Name = "lblOkShortcut";
            this.lblOkShortcut.Size = new System.Drawing.Size(87, 29);
            this.lblOkShortcut.TabIndex = 18;
            this.lblOkShortcut.Text = "جدید";
            this.lblOkShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblOk
            // 
            this.lblOk.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOk.Location = new System.Drawing.Point(0, 57);
            this.lblOk.Name = "lblOk";
            this.lblOk.Size = new System.Drawing.Size(87, 29);
            this.lblOk.TabIndex = 17;
            this.lblOk.Text = "ذخیره";
            this.lblOk.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnOk
            // 
            this.btnOk.AutoSize = true;
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnOk.Font = new System.Drawing.Font("Font Awesome 6 Pro Light", 42.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnOk.Location = new System.Drawing.Point(0, 0);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 57);
            this.btnOk.TabIndex = 16;
            this.btnOk.Text = "check-square";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnOk.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(361, 13);
            this.panel5.TabIndex = 6;
            // 
            // pnlBox
            // 
            this.pnlBox.Controls.Add(this.txtCurrentPass);
            this.pnlBox.Controls.Add(this.label7);
            this.pnlBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox.Location = new System.Drawing.Point(0, 13);
            this.pnlBox.Name = "pnlBox";
            this.pnlBox.Size = new System.Drawing.Size(361, 32);
            this.pnlBox.TabIndex = 0;
            // 
            // txtCurrentPass
            // 
            this.txtCurrentPass.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCurrentPass.Location = new System.Drawing.Point(28, 0);
            this.txtCurrentPass.Name = "txtCurrentPass";
            this.txtCurrentPass.PasswordChar = '●';
            this.txtCurrentPass.Size = new System.Drawing.Size(200, 32);
            this.txtCurrentPass.TabIndex = 0;
            this.txtCurrentPass.UseSystemPasswordChar = true;
            this.txtCurrentPass.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtCurrentPass.Enter += new System.EventHandler(this.text_Enter);
            this.txtCurrentPass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtCurrentPass.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(228, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(133, 32);
            this.label7.TabIndex = 116;
            this.label7.Text = "رمز فعلی کاربر :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtPass);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 58);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(361, 32);
            this.panel1.TabIndex = 1;
            // 
            // txtPass
            // 
            this.txtPass.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtPass.Location = new System.Drawing.Point(28, 0);
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '●';
            this.txtPass.Size = new System.Drawing.Size(200, 32);
            this.txtPass.TabIndex = 1;
            this.txtPass.UseSystemPasswordChar = true;
            this.txtPass.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtPass.Enter += new System.EventHandler(this.text_Enter);
            this.txtPass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtPass.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(228, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 32);
            this.label1.TabIndex = 116;
            this.label1.Text = "رمز جدید :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(361, 13);
            this.panel2.TabIndex = 8;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtPassRe);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 103);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(361, 32);
            this.panel3.TabIndex = 2;
            // 
            // txtPassRe
            // 
            this.txtPassRe.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtPassRe.Location = new System.Drawing.Point(28, 0);
            this.txtPassRe.Name = "txtPassRe";
            this.txtPassRe.PasswordChar = '●';
            this.txtPassRe.Size = new System.Drawing.Size(200, 32);
            this.txtPassRe.TabIndex = 2;
            this.txtPassRe.UseSystemPasswordChar = true;
            this.txtPassRe.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtPassRe.Enter += new System.EventHandler(this.text_Enter);
            this.txtPassRe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtPassRe.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(228, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 32);
            this.label2.TabIndex = 116;
            this.label2.Text = "تکرار رمز جدید :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 90);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(361, 13);
            this.panel4.TabIndex = 10;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsOk,
            this.tsCancel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 48);
            // 
            // tsOk
            // 
            this.tsOk.Name = "tsOk";
            this.tsOk.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.tsOk.Size = new System.Drawing.Size(136, 22);
            this.tsOk.Text = "تایید";
            // 
            // tsCancel
            // 
            this.tsCancel.Name = "tsCancel";
            this.tsCancel.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.tsCancel.Size = new System.Drawing.Size(136, 22);
            this.tsCancel.Text = "انصراف";
            // 
            // FrmChangePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 261);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlBox);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.pnlEditButton);
            this.Font = new System.Drawing.Font("IRANSansFaNum", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FrmChangePassword";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "تغییر رمز کاربر";
            this.ThemeName = "Office2019Dark";
            this.Load += new System.EventHandler(this.FrmChangePassword_Load);
            this.pnlEditButton.ResumeLayout(false);
            this.pnlCancel.ResumeLayout(false);
            this.pnlCancel.PerformLayout();
            this.pnlOk.ResumeLayout(false);
            this.pnlOk.PerformLayout();
            this.pnlBox.ResumeLayout(false);
            this.pnlBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentPass)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPass)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassRe)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlEditButton;
        private System.Windows.Forms.Panel pnlCancel;
        private System.Windows.Forms.Label lblCancelShortcut;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.Panel pnlOk;
        private System.Windows.Forms.Label lblOkShortcut;
        private System.Windows.Forms.Label lblOk;
        private System.Windows.Forms.Label btnOk;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel pnlBox;
        public Telerik.WinControls.UI.RadTextBox txtCurrentPass;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel1;
        public Telerik.WinControls.UI.RadTextBox txtPass;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        public Telerik.WinControls.UI.RadTextBox txtPassRe;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsOk;
        private System.Windows.Forms.ToolStripMenuItem tsCancel;
        private Telerik.WinControls.Themes.Office2019DarkTheme office2019DarkTheme1;
        private Telerik.WinControls.Themes.Office2019LightTheme office2019LightTheme1;
    }
}
