namespace ShopAcc._00Settings.SettingForms
{
    partial class FrmFishPrinterSetting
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
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsOk = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.gbFishPrinter = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmbFishPrinter3 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbFishPrinter2 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel31 = new System.Windows.Forms.Panel();
            this.txtFishBottomText = new Telerik.WinControls.UI.RadTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.panel36 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.txtFishUpText = new Telerik.WinControls.UI.RadTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.panel33 = new System.Windows.Forms.Panel();
            this.panel34 = new System.Windows.Forms.Panel();
            this.cmbFishPrinter = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.panel35 = new System.Windows.Forms.Panel();
            this.pnlEditButton.SuspendLayout();
            this.pnlCancel.SuspendLayout();
            this.pnlOk.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.gbFishPrinter.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFishBottomText)).BeginInit();
            this.panel32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFishUpText)).BeginInit();
            this.panel34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEditButton
            // 
            this.pnlEditButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEditButton.Controls.Add(this.pnlCancel);
            this.pnlEditButton.Controls.Add(this.pnlOk);
            this.pnlEditButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEditButton.Location = new System.Drawing.Point(0, 451);
            this.pnlEditButton.Name = "pnlEditButton";
            this.pnlEditButton.Size = new System.Drawing.Size(993, 101);
            this.pnlEditButton.TabIndex = 56;
            // 
            // pnlCancel
            // 
            this.pnlCancel.Controls.Add(this.lblCancelShortcut);
            this.pnlCancel.Controls.Add(this.lblCancel);
            this.pnlCancel.Controls.Add(this.btnCancel);
            this.pnlCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCancel.Location = new System.Drawing.Point(817, 0);
            this.pnlCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlCancel.Name = "pnlCancel";
            this.pnlCancel.Size = new System.Drawing.Size(87, 99);
            this.pnlCancel.TabIndex = 26;
            // 
            // lblCancelShortcut
            // 
            this.lblCancelShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCancelShortcut.Location = new System.Drawing.Point(0, 78);
            this.lblCancelShortcut.Name = "lblCancelShortcut";
            this.lblCancelShortcut.Size = new System.Drawing.Size(87, 21);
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
            this.lblCancel.Size = new System.Drawing.Size(87, 21);
            this.lblCancel.TabIndex = 18;
            this.lblCancel.Text = "انصراف";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCancel.Font = new System.Drawing.Font("Font Awesome 6 Pro Light", 42.75F);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnCancel.Location = new System.Drawing.Point(0, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 57);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "window-close";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlOk
            // 
            this.pnlOk.Controls.Add(this.lblOkShortcut);
            this.pnlOk.Controls.Add(this.lblOk);
            this.pnlOk.Controls.Add(this.btnOk);
            this.pnlOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlOk.Location = new System.Drawing.Point(904, 0);
            this.pnlOk.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlOk.Name = "pnlOk";
            this.pnlOk.Size = new System.Drawing.Size(87, 99);
            this.pnlOk.TabIndex = 22;
            // 
            // lblOkShortcut
            // 
            this.lblOkShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOkShortcut.Location = new System.Drawing.Point(0, 78);
            this.lblOkShortcut.Name = "lblOkShortcut";
            this.lblOkShortcut.Size = new System.Drawing.Size(87, 21);
            this.lblOkShortcut.TabIndex = 18;
            this.lblOkShortcut.Text = "جدید";
            this.lblOkShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblOk
            // 
            this.lblOk.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOk.Location = new System.Drawing.Point(0, 57);
            this.lblOk.Name = "lblOk";
            this.lblOk.Size = new System.Drawing.Size(87, 21);
            this.lblOk.TabIndex = 17;
            this.lblOk.Text = "ذخیره";
            this.lblOk.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnOk
            // 
            this.btnOk.AutoSize = true;
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnOk.Font = new System.Drawing.Font("Font Awesome 6 Pro Solid", 42.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.btnOk.Location = new System.Drawing.Point(0, 0);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 57);
            this.btnOk.TabIndex = 16;
            this.btnOk.Text = "check-square";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // gbFishPrinter
            // 
            this.gbFishPrinter.Controls.Add(this.panel5);
            this.gbFishPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbFishPrinter.Location = new System.Drawing.Point(0, 0);
            this.gbFishPrinter.Name = "gbFishPrinter";
            this.gbFishPrinter.Size = new System.Drawing.Size(993, 451);
            this.gbFishPrinter.TabIndex = 57;
            this.gbFishPrinter.TabStop = false;
            this.gbFishPrinter.Text = "تنظیمات پرینتر حرارتی";
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.Controls.Add(this.panel3);
            this.panel5.Controls.Add(this.panel4);
            this.panel5.Controls.Add(this.panel1);
            this.panel5.Controls.Add(this.panel2);
            this.panel5.Controls.Add(this.panel31);
            this.panel5.Controls.Add(this.panel36);
            this.panel5.Controls.Add(this.panel32);
            this.panel5.Controls.Add(this.panel33);
            this.panel5.Controls.Add(this.panel34);
            this.panel5.Controls.Add(this.panel35);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 27);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(987, 421);
            this.panel5.TabIndex = 11;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmbFishPrinter3);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 311);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(987, 33);
            this.panel3.TabIndex = 10;
            // 
            // cmbFishPrinter3
            // 
            this.cmbFishPrinter3.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbFishPrinter3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFishPrinter3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbFishPrinter3.FormattingEnabled = true;
            this.cmbFishPrinter3.Location = new System.Drawing.Point(356, 0);
            this.cmbFishPrinter3.Name = "cmbFishPrinter3";
            this.cmbFishPrinter3.Size = new System.Drawing.Size(459, 21);
            this.cmbFishPrinter3.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(815, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(172, 33);
            this.label2.TabIndex = 1;
            this.label2.Text = "نام پرینتر سوم :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 299);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(987, 12);
            this.panel4.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbFishPrinter2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 266);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(987, 33);
            this.panel1.TabIndex = 8;
            // 
            // cmbFishPrinter2
            // 
            this.cmbFishPrinter2.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbFishPrinter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFishPrinter2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbFishPrinter2.FormattingEnabled = true;
            this.cmbFishPrinter2.Location = new System.Drawing.Point(356, 0);
            this.cmbFishPrinter2.Name = "cmbFishPrinter2";
            this.cmbFishPrinter2.Size = new System.Drawing.Size(459, 21);
            this.cmbFishPrinter2.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(815, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(172, 33);
            this.label1.TabIndex = 1;
            this.label1.Text = "نام پرینتر آشپزخانه :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 254);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(987, 12);
            this.panel2.TabIndex = 7;
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.txtFishBottomText);
            this.panel31.Controls.Add(this.label27);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel31.Location = new System.Drawing.Point(0, 102);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(987, 152);
            this.panel31.TabIndex = 6;
            // 
            // txtFishBottomText
            // 
            this.txtFishBottomText.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFishBottomText.Location = new System.Drawing.Point(356, 0);
            this.txtFishBottomText.Multiline = true;
            this.txtFishBottomText.Name = "txtFishBottomText";
            this.txtFishBottomText.RootElement.StretchVertically = true;
            this.txtFishBottomText.Size = new System.Drawing.Size(459, 152);
            this.txtFishBottomText.TabIndex = 3;
            // 
            // label27
            // 
            this.label27.Dock = System.Windows.Forms.DockStyle.Right;
            this.label27.Location = new System.Drawing.Point(815, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(172, 152);
            this.label27.TabIndex = 2;
            this.label27.Text = "متن زیر رسید :";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel36
            // 
            this.panel36.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel36.Location = new System.Drawing.Point(0, 90);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(987, 12);
            this.panel36.TabIndex = 5;
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.txtFishUpText);
            this.panel32.Controls.Add(this.label28);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel32.Location = new System.Drawing.Point(0, 57);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(987, 33);
            this.panel32.TabIndex = 3;
            // 
            // txtFishUpText
            // 
            this.txtFishUpText.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFishUpText.Location = new System.Drawing.Point(356, 0);
            this.txtFishUpText.Name = "txtFishUpText";
            this.txtFishUpText.Size = new System.Drawing.Size(459, 33);
            this.txtFishUpText.TabIndex = 2;
            // 
            // label28
            // 
            this.label28.Dock = System.Windows.Forms.DockStyle.Right;
            this.label28.Location = new System.Drawing.Point(815, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(172, 33);
            this.label28.TabIndex = 1;
            this.label28.Text = "متن بالای رسید :";
            this.label28.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel33
            // 
            this.panel33.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel33.Location = new System.Drawing.Point(0, 45);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(987, 12);
            this.panel33.TabIndex = 2;
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.cmbFishPrinter);
            this.panel34.Controls.Add(this.label30);
            this.panel34.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel34.Location = new System.Drawing.Point(0, 12);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(987, 33);
            this.panel34.TabIndex = 1;
            // 
            // cmbFishPrinter
            // 
            this.cmbFishPrinter.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbFishPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFishPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbFishPrinter.FormattingEnabled = true;
            this.cmbFishPrinter.Location = new System.Drawing.Point(356, 0);
            this.cmbFishPrinter.Name = "cmbFishPrinter";
            this.cmbFishPrinter.Size = new System.Drawing.Size(459, 21);
            this.cmbFishPrinter.TabIndex = 2;
            // 
            // label30
            // 
            this.label30.Dock = System.Windows.Forms.DockStyle.Right;
            this.label30.Location = new System.Drawing.Point(815, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(172, 33);
            this.label30.TabIndex = 1;
            this.label30.Text = "نام پرینتر رسید :";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel35
            // 
            this.panel35.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel35.Location = new System.Drawing.Point(0, 0);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(987, 12);
            this.panel35.TabIndex = 0;
            // 
            // FrmFishPrinterSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(993, 552);
            this.Controls.Add(this.gbFishPrinter);
            this.Controls.Add(this.pnlEditButton);
            this.Font = new System.Drawing.Font("IRANSansFaNum", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FrmFishPrinterSetting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "تنظیمات پرینتر چاپ فیش";
            this.Load += new System.EventHandler(this.FrmFishPrinterSetting_Load);
            this.pnlEditButton.ResumeLayout(false);
            this.pnlCancel.ResumeLayout(false);
            this.pnlCancel.PerformLayout();
            this.pnlOk.ResumeLayout(false);
            this.pnlOk.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.gbFishPrinter.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFishBottomText)).EndInit();
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFishUpText)).EndInit();
            this.panel34.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlEditButton;
        private System.Windows.Forms.Panel pnlCancel;
        private System.Windows.Forms.Label lblCancelShortcut;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.Panel pnlOk;
        private System.Windows.Forms.Label lblOkShortcut;
        private System.Windows.Forms.Label lblOk;
        private System.Windows.Forms.Label btnOk;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsOk;
        private System.Windows.Forms.ToolStripMenuItem tsCancel;
        private System.Windows.Forms.GroupBox gbFishPrinter;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox cmbFishPrinter3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbFishPrinter2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel31;
        private Telerik.WinControls.UI.RadTextBox txtFishBottomText;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Panel panel32;
        private Telerik.WinControls.UI.RadTextBox txtFishUpText;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.ComboBox cmbFishPrinter;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Panel panel5;
    }
}
