namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmTaxInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.txtEconomicCode = new Telerik.WinControls.UI.RadTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMemoryId = new Telerik.WinControls.UI.RadTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCustomerKind = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtTokenPass = new Telerik.WinControls.UI.RadTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbHardTokenKind = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkIsHardToken = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtTokenSerialNumber = new Telerik.WinControls.UI.RadTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsOk = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.office2019DarkTheme1 = new Telerik.WinControls.Themes.Office2019DarkTheme();
            this.office2019LightTheme1 = new Telerik.WinControls.Themes.Office2019LightTheme();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtPublicKeyPath = new Telerik.WinControls.UI.RadTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtPrivateKeyPath = new Telerik.WinControls.UI.RadTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pnlEditButton.SuspendLayout();
            this.pnlCancel.SuspendLayout();
            this.pnlOk.SuspendLayout();
            this.pnlBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEconomicCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemoryId)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTokenPass)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTokenSerialNumber)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPublicKeyPath)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrivateKeyPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEditButton
            // 
            this.pnlEditButton.Controls.Add(this.pnlCancel);
            this.pnlEditButton.Controls.Add(this.pnlOk);
            this.pnlEditButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEditButton.Location = new System.Drawing.Point(0, 243);
            this.pnlEditButton.Name = "pnlEditButton";
            this.pnlEditButton.Size = new System.Drawing.Size(818, 121);
            this.pnlEditButton.TabIndex = 1;
            // 
            // pnlCancel
            // 
            this.pnlCancel.Controls.Add(this.lblCancelShortcut);
            this.pnlCancel.Controls.Add(this.lblCancel);
            this.pnlCancel.Controls.Add(this.btnCancel);
            this.pnlCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCancel.Location = new System.Drawing.Point(644, 0);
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
            this.pnlOk.Location = new System.Drawing.Point(731, 0);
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
            this.panel5.Size = new System.Drawing.Size(818, 13);
            this.panel5.TabIndex = 6;
            // 
            // pnlBox
            // 
            this.pnlBox.Controls.Add(this.txtEconomicCode);
            this.pnlBox.Controls.Add(this.label8);
            this.pnlBox.Controls.Add(this.txtMemoryId);
            this.pnlBox.Controls.Add(this.label3);
            this.pnlBox.Controls.Add(this.cmbCustomerKind);
            this.pnlBox.Controls.Add(this.label7);
            this.pnlBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox.Location = new System.Drawing.Point(0, 13);
            this.pnlBox.Name = "pnlBox";
            this.pnlBox.Size = new System.Drawing.Size(818, 32);
            this.pnlBox.TabIndex = 0;
            // 
            // txtEconomicCode
            // 
            this.txtEconomicCode.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtEconomicCode.Location = new System.Drawing.Point(32, 0);
            this.txtEconomicCode.Name = "txtEconomicCode";
            this.txtEconomicCode.Size = new System.Drawing.Size(150, 32);
            this.txtEconomicCode.TabIndex = 120;
            this.txtEconomicCode.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Location = new System.Drawing.Point(182, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(117, 32);
            this.label8.TabIndex = 121;
            this.label8.Text = "کد اقتصادی :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMemoryId
            // 
            this.txtMemoryId.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtMemoryId.Location = new System.Drawing.Point(299, 0);
            this.txtMemoryId.Name = "txtMemoryId";
            this.txtMemoryId.Size = new System.Drawing.Size(131, 32);
            this.txtMemoryId.TabIndex = 118;
            this.txtMemoryId.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(430, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 32);
            this.label3.TabIndex = 119;
            this.label3.Text = "حافظه مالیاتی :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCustomerKind
            // 
            this.cmbCustomerKind.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbCustomerKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomerKind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCustomerKind.FormattingEnabled = true;
            this.cmbCustomerKind.Items.AddRange(new object[] {
            "حقیقی",
            "حقوقی"});
            this.cmbCustomerKind.Location = new System.Drawing.Point(563, 0);
            this.cmbCustomerKind.Name = "cmbCustomerKind";
            this.cmbCustomerKind.Size = new System.Drawing.Size(141, 21);
            this.cmbCustomerKind.TabIndex = 117;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(704, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 32);
            this.label7.TabIndex = 116;
            this.label7.Text = "نوع شخص :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtTokenPass);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbHardTokenKind);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.chkIsHardToken);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 58);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(818, 32);
            this.panel1.TabIndex = 1;
            // 
            // txtTokenPass
            // 
            this.txtTokenPass.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTokenPass.Location = new System.Drawing.Point(32, 0);
            this.txtTokenPass.Name = "txtTokenPass";
            this.txtTokenPass.PasswordChar = '●';
            this.txtTokenPass.Size = new System.Drawing.Size(150, 32);
            this.txtTokenPass.TabIndex = 128;
            this.txtTokenPass.UseSystemPasswordChar = true;
            this.txtTokenPass.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(182, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 32);
            this.label1.TabIndex = 129;
            this.label1.Text = "رمز توکن :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbHardTokenKind
            // 
            this.cmbHardTokenKind.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbHardTokenKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHardTokenKind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbHardTokenKind.FormattingEnabled = true;
            this.cmbHardTokenKind.Items.AddRange(new object[] {
            "ePass3003Auto"});
            this.cmbHardTokenKind.Location = new System.Drawing.Point(283, 0);
            this.cmbHardTokenKind.Name = "cmbHardTokenKind";
            this.cmbHardTokenKind.Size = new System.Drawing.Size(147, 21);
            this.cmbHardTokenKind.TabIndex = 127;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(430, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 32);
            this.label5.TabIndex = 126;
            this.label5.Text = "مدل توکن :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsHardToken
            // 
            this.chkIsHardToken.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkIsHardToken.Location = new System.Drawing.Point(555, 0);
            this.chkIsHardToken.Name = "chkIsHardToken";
            this.chkIsHardToken.Size = new System.Drawing.Size(149, 32);
            this.chkIsHardToken.TabIndex = 123;
            this.chkIsHardToken.Text = "توکن سخت افزاری";
            this.chkIsHardToken.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(704, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 32);
            this.label4.TabIndex = 122;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(818, 13);
            this.panel2.TabIndex = 8;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtTokenSerialNumber);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 103);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(818, 32);
            this.panel3.TabIndex = 2;
            // 
            // txtTokenSerialNumber
            // 
            this.txtTokenSerialNumber.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTokenSerialNumber.Location = new System.Drawing.Point(32, 0);
            this.txtTokenSerialNumber.Name = "txtTokenSerialNumber";
            this.txtTokenSerialNumber.Size = new System.Drawing.Size(672, 32);
            this.txtTokenSerialNumber.TabIndex = 2;
            this.txtTokenSerialNumber.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtTokenSerialNumber.Enter += new System.EventHandler(this.text_Enter);
            this.txtTokenSerialNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtTokenSerialNumber.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(704, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 32);
            this.label2.TabIndex = 116;
            this.label2.Text = "سریال توکن :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 90);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(818, 13);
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
            // panel6
            // 
            this.panel6.Controls.Add(this.txtPublicKeyPath);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 148);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(818, 32);
            this.panel6.TabIndex = 11;
            // 
            // txtPublicKeyPath
            // 
            this.txtPublicKeyPath.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtPublicKeyPath.Location = new System.Drawing.Point(51, 0);
            this.txtPublicKeyPath.Name = "txtPublicKeyPath";
            this.txtPublicKeyPath.Size = new System.Drawing.Size(606, 32);
            this.txtPublicKeyPath.TabIndex = 2;
            this.txtPublicKeyPath.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(657, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(161, 32);
            this.label6.TabIndex = 116;
            this.label6.Text = "مسیر کلید عمومی :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 135);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(818, 13);
            this.panel7.TabIndex = 12;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.txtPrivateKeyPath);
            this.panel8.Controls.Add(this.label9);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 193);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(818, 32);
            this.panel8.TabIndex = 13;
            // 
            // txtPrivateKeyPath
            // 
            this.txtPrivateKeyPath.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtPrivateKeyPath.Location = new System.Drawing.Point(51, 0);
            this.txtPrivateKeyPath.Name = "txtPrivateKeyPath";
            this.txtPrivateKeyPath.Size = new System.Drawing.Size(606, 32);
            this.txtPrivateKeyPath.TabIndex = 2;
            this.txtPrivateKeyPath.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Right;
            this.label9.Location = new System.Drawing.Point(657, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(161, 32);
            this.label9.TabIndex = 116;
            this.label9.Text = "مسیر کلید خصوصی :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 180);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(818, 13);
            this.panel9.TabIndex = 14;
            // 
            // FrmTaxInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 364);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlBox);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.pnlEditButton);
            this.Font = new System.Drawing.Font("IRANSansFaNum", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FrmTaxInfo";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "مشخصات مودی";
            this.ThemeName = "Office2019Dark";
            this.Load += new System.EventHandler(this.FrmTaxInfo_Load);
            this.pnlEditButton.ResumeLayout(false);
            this.pnlCancel.ResumeLayout(false);
            this.pnlCancel.PerformLayout();
            this.pnlOk.ResumeLayout(false);
            this.pnlOk.PerformLayout();
            this.pnlBox.ResumeLayout(false);
            this.pnlBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEconomicCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemoryId)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTokenPass)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTokenSerialNumber)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPublicKeyPath)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrivateKeyPath)).EndInit();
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
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        public Telerik.WinControls.UI.RadTextBox txtTokenSerialNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsOk;
        private System.Windows.Forms.ToolStripMenuItem tsCancel;
        private Telerik.WinControls.Themes.Office2019DarkTheme office2019DarkTheme1;
        private Telerik.WinControls.Themes.Office2019LightTheme office2019LightTheme1;
        private System.Windows.Forms.ComboBox cmbCustomerKind;
        public Telerik.WinControls.UI.RadTextBox txtMemoryId;
        private System.Windows.Forms.Label label3;
        public Telerik.WinControls.UI.RadTextBox txtTokenPass;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbHardTokenKind;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkIsHardToken;
        private System.Windows.Forms.Label label4;
        public Telerik.WinControls.UI.RadTextBox txtEconomicCode;
        private System.Windows.Forms.Label label8;
        public Telerik.WinControls.UI.RadTextBox txtPublicKeyPath;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        public Telerik.WinControls.UI.RadTextBox txtPrivateKeyPath;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel9;
    }
}
