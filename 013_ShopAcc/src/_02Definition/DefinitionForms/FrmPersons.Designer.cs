namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmPersons
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tsOk = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel42 = new System.Windows.Forms.Panel();
            this.btnPersonsGroupDelete = new System.Windows.Forms.Label();
            this.btnPersonsGroupEdit = new System.Windows.Forms.Label();
            this.btnPersonsGroupInsert = new System.Windows.Forms.Label();
            this.cmbPersonsGroup = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.panel41 = new System.Windows.Forms.Panel();
            this.pnlEditForm = new System.Windows.Forms.Panel();
            this.tabControl1 = new Telerik.WinControls.UI.RadPageView();
            this.tpPersonalInfo = new Telerik.WinControls.UI.RadPageViewPage();
            this.pnlBox6 = new System.Windows.Forms.Panel();
            this.txtSharh = new Telerik.WinControls.UI.RadTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.panel39 = new System.Windows.Forms.Panel();
            this.pnlBox5 = new System.Windows.Forms.Panel();
            this.cmbMaliatKind = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDiscountPatternDelete = new System.Windows.Forms.Label();
            this.btnDiscountPatternEdit = new System.Windows.Forms.Label();
            this.btnDiscountPatternAdd = new System.Windows.Forms.Label();
            this.cmbDiscountPattern = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.pnlBox4 = new System.Windows.Forms.Panel();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtMobile2 = new Telerik.WinControls.UI.RadTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtMobile1 = new Telerik.WinControls.UI.RadTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlBox3 = new System.Windows.Forms.Panel();
            this.txtEmailAddress = new Telerik.WinControls.UI.RadTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtPersonsCode = new Telerik.WinControls.UI.RadTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cmbPersonKind = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pnlBox2 = new System.Windows.Forms.Panel();
            this.txtSHSerial = new Telerik.WinControls.UI.RadTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnOpenBirthDate = new System.Windows.Forms.Label();
            this.txtBirthDate = new Telerik.WinControls.UI.RadTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFatherName = new Telerik.WinControls.UI.RadTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pnlBox1 = new System.Windows.Forms.Panel();
            this.txtShSh = new Telerik.WinControls.UI.RadTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNationalCode = new Telerik.WinControls.UI.RadTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pnlDis = new System.Windows.Forms.Panel();
            this.tpHesabInfo = new Telerik.WinControls.UI.RadPageViewPage();
            this.pnlBox11 = new System.Windows.Forms.Panel();
            this.txtAddress2 = new Telerik.WinControls.UI.RadTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.panel37 = new System.Windows.Forms.Panel();
            this.pnlBox10 = new System.Windows.Forms.Panel();
            this.txtAddress1 = new Telerik.WinControls.UI.RadTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.panel35 = new System.Windows.Forms.Panel();
            this.pnlBox9 = new System.Windows.Forms.Panel();
            this.txtPostalCode = new Telerik.WinControls.UI.RadTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtCity = new Telerik.WinControls.UI.RadTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.pnlBox8 = new System.Windows.Forms.Panel();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbOstan = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pnlBox7 = new System.Windows.Forms.Panel();
            this.txtPhone2 = new Telerik.WinControls.UI.RadTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPhone1 = new Telerik.WinControls.UI.RadTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tpMoarrefInfo = new Telerik.WinControls.UI.RadPageViewPage();
            this.pnlBox13 = new System.Windows.Forms.Panel();
            this.txtRabetMobile = new Telerik.WinControls.UI.RadTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRabetName = new Telerik.WinControls.UI.RadTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.pnlBox12 = new System.Windows.Forms.Panel();
            this.txtMoarefMobile = new Telerik.WinControls.UI.RadTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtMoarefName = new Telerik.WinControls.UI.RadTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.tabPage1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnDeleteSemat = new System.Windows.Forms.Label();
            this.btnEditSemat = new System.Windows.Forms.Label();
            this.btnAddSemat = new System.Windows.Forms.Label();
            this.cmbSemat = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.panel38 = new System.Windows.Forms.Panel();
            this.pnlBox16 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnOpenTarkKarDate = new System.Windows.Forms.Label();
            this.txtTarkKarDate = new Telerik.WinControls.UI.RadTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.pnlBox15 = new System.Windows.Forms.Panel();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.btnOpenEstekhdamDate = new System.Windows.Forms.Label();
            this.txtEstekhdamDate = new Telerik.WinControls.UI.RadTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.pnlBox14 = new System.Windows.Forms.Panel();
            this.txtBimeNo = new Telerik.WinControls.UI.RadTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.tabPage2 = new Telerik.WinControls.UI.RadPageViewPage();
            this.panel33 = new System.Windows.Forms.Panel();
            this.pnlBox19 = new System.Windows.Forms.Panel();
            this.textBox1 = new Telerik.WinControls.UI.RadTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtBankName = new Telerik.WinControls.UI.RadTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.pnlBox18 = new System.Windows.Forms.Panel();
            this.txtShobe = new Telerik.WinControls.UI.RadTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtShabaNo = new Telerik.WinControls.UI.RadTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.pnlBox17 = new System.Windows.Forms.Panel();
            this.txtKartNo = new Telerik.WinControls.UI.RadTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtHesabNo = new Telerik.WinControls.UI.RadTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.pnlEditButton = new System.Windows.Forms.Panel();
            this.pnlCancel = new System.Windows.Forms.Panel();
            this.lblCancelShortcut = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Label();
            this.pnlOk = new System.Windows.Forms.Panel();
            this.lblOkShortcut = new System.Windows.Forms.Label();
            this.lblOk = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Label();
            this.pnlInsertButton = new System.Windows.Forms.Panel();
            this.pnlChangeGroup = new System.Windows.Forms.Panel();
            this.lblChangeGroup2 = new System.Windows.Forms.Label();
            this.lblChangeGroup1 = new System.Windows.Forms.Label();
            this.btnChangeGroup = new System.Windows.Forms.Label();
            this.pnlClose = new System.Windows.Forms.Panel();
            this.lblCloseShortcut = new System.Windows.Forms.Label();
            this.lblClose = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Label();
            this.pnlRefresh = new System.Windows.Forms.Panel();
            this.lblRefreshShortcut = new System.Windows.Forms.Label();
            this.lblRefresh = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Label();
            this.pnlDelete = new System.Windows.Forms.Panel();
            this.lblDeleteShortcut = new System.Windows.Forms.Label();
            this.lblDelete = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Label();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.lblEditShortcut = new System.Windows.Forms.Label();
            this.lblEdit = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Label();
            this.pnlInsert = new System.Windows.Forms.Panel();
            this.lblInsertShortcut = new System.Windows.Forms.Label();
            this.lblInsert = new System.Windows.Forms.Label();
            this.btnInsert = new System.Windows.Forms.Label();
            this.office2019DarkTheme1 = new Telerik.WinControls.Themes.Office2019DarkTheme();
            this.office2019LightTheme1 = new Telerik.WinControls.Themes.Office2019LightTheme();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel42.SuspendLayout();
            this.pnlEditForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tpPersonalInfo.SuspendLayout();
            this.pnlBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSharh)).BeginInit();
            this.pnlBox5.SuspendLayout();
            this.pnlBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile1)).BeginInit();
            this.pnlBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonsCode)).BeginInit();
            this.pnlBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSHSerial)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFatherName)).BeginInit();
            this.pnlBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtShSh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            this.tpHesabInfo.SuspendLayout();
            this.pnlBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
            this.pnlBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).BeginInit();
            this.pnlBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).BeginInit();
            this.pnlBox8.SuspendLayout();
            this.pnlBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone1)).BeginInit();
            this.tpMoarrefInfo.SuspendLayout();
            this.pnlBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRabetMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRabetName)).BeginInit();
            this.pnlBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoarefMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoarefName)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.panel10.SuspendLayout();
            this.pnlBox16.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarkKarDate)).BeginInit();
            this.pnlBox15.SuspendLayout();
            this.pnlDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstekhdamDate)).BeginInit();
            this.pnlBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBimeNo)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.pnlBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName)).BeginInit();
            this.pnlBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtShobe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShabaNo)).BeginInit();
            this.pnlBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKartNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHesabNo)).BeginInit();
            this.pnlEditButton.SuspendLayout();
            this.pnlCancel.SuspendLayout();
            this.pnlOk.SuspendLayout();
            this.pnlInsertButton.SuspendLayout();
            this.pnlChangeGroup.SuspendLayout();
            this.pnlClose.SuspendLayout();
            this.pnlRefresh.SuspendLayout();
            this.pnlDelete.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.pnlInsert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsInsert,
            this.tsEdit,
            this.tsDelete,
            this.tsRefresh,
            this.tsClose,
            this.tsOk,
            this.tsCancel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(151, 158);
            // 
            // tsInsert
            // 
            this.tsInsert.Name = "tsInsert";
            this.tsInsert.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.tsInsert.Size = new System.Drawing.Size(150, 22);
            this.tsInsert.Text = "جدید";
            this.tsInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // tsEdit
            // 
            this.tsEdit.Name = "tsEdit";
            this.tsEdit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.tsEdit.Size = new System.Drawing.Size(150, 22);
            this.tsEdit.Text = "ویرایش";
            this.tsEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // tsDelete
            // 
            this.tsDelete.Name = "tsDelete";
            this.tsDelete.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.tsDelete.Size = new System.Drawing.Size(150, 22);
            this.tsDelete.Text = "حذف";
            this.tsDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // tsRefresh
            // 
            this.tsRefresh.Name = "tsRefresh";
            this.tsRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tsRefresh.Size = new System.Drawing.Size(150, 22);
            this.tsRefresh.Text = "فراخوانی";
            this.tsRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tsClose
            // 
            this.tsClose.Name = "tsClose";
            this.tsClose.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.tsClose.Size = new System.Drawing.Size(150, 22);
            this.tsClose.Text = "خروج";
            this.tsClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tsOk
            // 
            this.tsOk.Name = "tsOk";
            this.tsOk.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.tsOk.Size = new System.Drawing.Size(150, 22);
            this.tsOk.Text = "تایید";
            this.tsOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tsCancel
            // 
            this.tsCancel.Name = "tsCancel";
            this.tsCancel.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.tsCancel.Size = new System.Drawing.Size(150, 22);
            this.tsCancel.Text = "انصراف";
            this.tsCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // radGridView1
            // 
            this.radGridView1.BackColor = System.Drawing.SystemColors.Control;
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Location = new System.Drawing.Point(0, 40);
            // 
            // 
            // 
            this.radGridView1.MasterTemplate.EnableAlternatingRowColor = true;
            this.radGridView1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.PrintStyle.AlternatingRowColor = System.Drawing.Color.DarkGray;
            this.radGridView1.RootElement.BorderHighlightColor = System.Drawing.Color.White;
            this.radGridView1.RootElement.EnableElementShadow = false;
            this.radGridView1.RootElement.EnableHighlight = false;
            this.radGridView1.RootElement.FocusBorderColor = System.Drawing.Color.Gray;
            this.radGridView1.RootElement.HighlightColor = System.Drawing.Color.Silver;
            this.radGridView1.Size = new System.Drawing.Size(792, 16);
            this.radGridView1.TabIndex = 6;
            this.radGridView1.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.radGridView1_CellFormatting);
            this.radGridView1.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView1_CellDoubleClick);
            this.radGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radGridView1_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radGridView1);
            this.panel1.Controls.Add(this.panel42);
            this.panel1.Controls.Add(this.panel41);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 56);
            this.panel1.TabIndex = 7;
            // 
            // panel42
            // 
            this.panel42.Controls.Add(this.btnPersonsGroupDelete);
            this.panel42.Controls.Add(this.btnPersonsGroupEdit);
            this.panel42.Controls.Add(this.btnPersonsGroupInsert);
            this.panel42.Controls.Add(this.cmbPersonsGroup);
            this.panel42.Controls.Add(this.label34);
            this.panel42.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel42.Location = new System.Drawing.Point(0, 8);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(792, 32);
            this.panel42.TabIndex = 8;
            // 
            // btnPersonsGroupDelete
            // 
            this.btnPersonsGroupDelete.AutoSize = true;
            this.btnPersonsGroupDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPersonsGroupDelete.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPersonsGroupDelete.ForeColor = System.Drawing.Color.Magenta;
            this.btnPersonsGroupDelete.Location = new System.Drawing.Point(322, 0);
            this.btnPersonsGroupDelete.Name = "btnPersonsGroupDelete";
            this.btnPersonsGroupDelete.Size = new System.Drawing.Size(28, 21);
            this.btnPersonsGroupDelete.TabIndex = 131;
            this.btnPersonsGroupDelete.Text = "trash";
            this.btnPersonsGroupDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPersonsGroupDelete.Click += new System.EventHandler(this.btnPersonsGroupDelete_Click);
            this.btnPersonsGroupDelete.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // btnPersonsGroupEdit
            // 
            this.btnPersonsGroupEdit.AutoSize = true;
            this.btnPersonsGroupEdit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPersonsGroupEdit.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPersonsGroupEdit.ForeColor = System.Drawing.Color.Magenta;
            this.btnPersonsGroupEdit.Location = new System.Drawing.Point(350, 0);
            this.btnPersonsGroupEdit.Name = "btnPersonsGroupEdit";
            this.btnPersonsGroupEdit.Size = new System.Drawing.Size(29, 22);
            this.btnPersonsGroupEdit.TabIndex = 130;
            this.btnPersonsGroupEdit.Text = "pencil-square";
            this.btnPersonsGroupEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPersonsGroupEdit.Click += new System.EventHandler(this.btnPersonsGroupEdit_Click);
            this.btnPersonsGroupEdit.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // btnPersonsGroupInsert
            // 
            this.btnPersonsGroupInsert.AutoSize = true;
            this.btnPersonsGroupInsert.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPersonsGroupInsert.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPersonsGroupInsert.ForeColor = System.Drawing.Color.Magenta;
            this.btnPersonsGroupInsert.Location = new System.Drawing.Point(379, 0);
            this.btnPersonsGroupInsert.Name = "btnPersonsGroupInsert";
            this.btnPersonsGroupInsert.Size = new System.Drawing.Size(29, 22);
            this.btnPersonsGroupInsert.TabIndex = 129;
            this.btnPersonsGroupInsert.Text = "plus-square";
            this.btnPersonsGroupInsert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPersonsGroupInsert.Click += new System.EventHandler(this.btnPersonsGroupInsert_Click);
            this.btnPersonsGroupInsert.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // cmbPersonsGroup
            // 
            this.cmbPersonsGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbPersonsGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPersonsGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPersonsGroup.FormattingEnabled = true;
            this.cmbPersonsGroup.Location = new System.Drawing.Point(408, 0);
            this.cmbPersonsGroup.Name = "cmbPersonsGroup";
            this.cmbPersonsGroup.Size = new System.Drawing.Size(237, 21);
            this.cmbPersonsGroup.TabIndex = 118;
            this.cmbPersonsGroup.SelectedIndexChanged += new System.EventHandler(this.cmbPersonsGroup_SelectedIndexChanged);
            // 
            // label34
            // 
            this.label34.Dock = System.Windows.Forms.DockStyle.Right;
            this.label34.Location = new System.Drawing.Point(645, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(147, 32);
            this.label34.TabIndex = 117;
            this.label34.Text = "گروه طرف حساب ها :";
            this.label34.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel41
            // 
            this.panel41.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel41.Location = new System.Drawing.Point(0, 0);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(792, 8);
            this.panel41.TabIndex = 7;
            // 
            // pnlEditForm
            // 
            this.pnlEditForm.Controls.Add(this.tabControl1);
            this.pnlEditForm.Controls.Add(this.pnlEditButton);
            this.pnlEditForm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEditForm.Location = new System.Drawing.Point(0, 56);
            this.pnlEditForm.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlEditForm.Name = "pnlEditForm";
            this.pnlEditForm.Size = new System.Drawing.Size(792, 384);
            this.pnlEditForm.TabIndex = 8;
            this.pnlEditForm.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpPersonalInfo);
            this.tabControl1.Controls.Add(this.tpHesabInfo);
            this.tabControl1.Controls.Add(this.tpMoarrefInfo);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.SelectedPage = this.tpPersonalInfo;
            this.tabControl1.Size = new System.Drawing.Size(792, 318);
            this.tabControl1.TabIndex = 5;
            this.tabControl1.TabStop = false;
            this.tabControl1.ThemeName = "Office2019Dark";
            this.tabControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.tabControl1_Paint);
            // 
            // tpPersonalInfo
            // 
            this.tpPersonalInfo.Controls.Add(this.pnlBox6);
            this.tpPersonalInfo.Controls.Add(this.panel39);
            this.tpPersonalInfo.Controls.Add(this.pnlBox5);
            this.tpPersonalInfo.Controls.Add(this.panel15);
            this.tpPersonalInfo.Controls.Add(this.pnlBox4);
            this.tpPersonalInfo.Controls.Add(this.panel2);
            this.tpPersonalInfo.Controls.Add(this.pnlBox3);
            this.tpPersonalInfo.Controls.Add(this.panel11);
            this.tpPersonalInfo.Controls.Add(this.pnlBox2);
            this.tpPersonalInfo.Controls.Add(this.panel9);
            this.tpPersonalInfo.Controls.Add(this.pnlBox1);
            this.tpPersonalInfo.Controls.Add(this.pnlDis);
            this.tpPersonalInfo.ItemSize = new System.Drawing.SizeF(89F, 25F);
            this.tpPersonalInfo.Location = new System.Drawing.Point(6, 32);
            this.tpPersonalInfo.Name = "tpPersonalInfo";
            this.tpPersonalInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpPersonalInfo.Size = new System.Drawing.Size(780, 280);
            this.tpPersonalInfo.Text = "مشخصات فردی";
            // 
            // pnlBox6
            // 
            this.pnlBox6.Controls.Add(this.txtSharh);
            this.pnlBox6.Controls.Add(this.label36);
            this.pnlBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox6.Location = new System.Drawing.Point(3, 223);
            this.pnlBox6.Name = "pnlBox6";
            this.pnlBox6.Size = new System.Drawing.Size(774, 32);
            this.pnlBox6.TabIndex = 5;
            // 
            // txtSharh
            // 
            this.txtSharh.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSharh.Location = new System.Drawing.Point(31, 0);
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.Size = new System.Drawing.Size(633, 32);
            this.txtSharh.TabIndex = 14;
            this.txtSharh.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtSharh.Enter += new System.EventHandler(this.text_Enter);
            this.txtSharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtSharh.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label36
            // 
            this.label36.Dock = System.Windows.Forms.DockStyle.Right;
            this.label36.Location = new System.Drawing.Point(664, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(110, 32);
            this.label36.TabIndex = 111;
            this.label36.Text = "توضیحات :";
            this.label36.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel39
            // 
            this.panel39.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel39.Location = new System.Drawing.Point(3, 213);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(774, 10);
            this.panel39.TabIndex = 21;
            // 
            // pnlBox5
            // 
            this.pnlBox5.Controls.Add(this.cmbMaliatKind);
            this.pnlBox5.Controls.Add(this.label1);
            this.pnlBox5.Controls.Add(this.btnDiscountPatternDelete);
            this.pnlBox5.Controls.Add(this.btnDiscountPatternEdit);
            this.pnlBox5.Controls.Add(this.btnDiscountPatternAdd);
            this.pnlBox5.Controls.Add(this.cmbDiscountPattern);
            this.pnlBox5.Controls.Add(this.label16);
            this.pnlBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox5.Location = new System.Drawing.Point(3, 181);
            this.pnlBox5.Name = "pnlBox5";
            this.pnlBox5.Size = new System.Drawing.Size(774, 32);
            this.pnlBox5.TabIndex = 4;
            // 
            // cmbMaliatKind
            // 
            this.cmbMaliatKind.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbMaliatKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaliatKind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbMaliatKind.FormattingEnabled = true;
            this.cmbMaliatKind.Items.AddRange(new object[] {
            "مودی مشمول ثبت نام در نظام مالیاتی",
            "مشمولین حقیقی ماده 81 ق.م.م",
            "اشخاصی که ملزم به ثبت نام در نظام مالیاتی نیستند",
            "مصرف کننده نهایی، کمتر از 5% حد نصاب معاملات"});
            this.cmbMaliatKind.Location = new System.Drawing.Point(31, 0);
            this.cmbMaliatKind.Name = "cmbMaliatKind";
            this.cmbMaliatKind.Size = new System.Drawing.Size(270, 21);
            this.cmbMaliatKind.TabIndex = 13;
            this.cmbMaliatKind.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbMaliatKind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbMaliatKind.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(301, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 32);
            this.label1.TabIndex = 135;
            this.label1.Text = "وضعیت مالیاتی :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnDiscountPatternDelete
            // 
            this.btnDiscountPatternDelete.AutoSize = true;
            this.btnDiscountPatternDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDiscountPatternDelete.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiscountPatternDelete.ForeColor = System.Drawing.Color.Magenta;
            this.btnDiscountPatternDelete.Location = new System.Drawing.Point(429, 0);
            this.btnDiscountPatternDelete.Name = "btnDiscountPatternDelete";
            this.btnDiscountPatternDelete.Size = new System.Drawing.Size(28, 21);
            this.btnDiscountPatternDelete.TabIndex = 125;
            this.btnDiscountPatternDelete.Text = "trash";
            this.btnDiscountPatternDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDiscountPatternDelete.Click += new System.EventHandler(this.btnDiscountPatternDelete_Click);
            this.btnDiscountPatternDelete.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // btnDiscountPatternEdit
            // 
            this.btnDiscountPatternEdit.AutoSize = true;
            this.btnDiscountPatternEdit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDiscountPatternEdit.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiscountPatternEdit.ForeColor = System.Drawing.Color.Magenta;
            this.btnDiscountPatternEdit.Location = new System.Drawing.Point(457, 0);
            this.btnDiscountPatternEdit.Name = "btnDiscountPatternEdit";
            this.btnDiscountPatternEdit.Size = new System.Drawing.Size(29, 22);
            this.btnDiscountPatternEdit.TabIndex = 124;
            this.btnDiscountPatternEdit.Text = "pencil-square";
            this.btnDiscountPatternEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDiscountPatternEdit.Click += new System.EventHandler(this.btnDiscountPatternEdit_Click);
            this.btnDiscountPatternEdit.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // btnDiscountPatternAdd
            // 
            this.btnDiscountPatternAdd.AutoSize = true;
            this.btnDiscountPatternAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDiscountPatternAdd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiscountPatternAdd.ForeColor = System.Drawing.Color.Magenta;
            this.btnDiscountPatternAdd.Location = new System.Drawing.Point(486, 0);
            this.btnDiscountPatternAdd.Name = "btnDiscountPatternAdd";
            this.btnDiscountPatternAdd.Size = new System.Drawing.Size(29, 22);
            this.btnDiscountPatternAdd.TabIndex = 123;
            this.btnDiscountPatternAdd.Text = "plus-square";
            this.btnDiscountPatternAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDiscountPatternAdd.Click += new System.EventHandler(this.btnDiscountPatternAdd_Click);
            this.btnDiscountPatternAdd.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // cmbDiscountPattern
            // 
            this.cmbDiscountPattern.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbDiscountPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDiscountPattern.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbDiscountPattern.FormattingEnabled = true;
            this.cmbDiscountPattern.Location = new System.Drawing.Point(515, 0);
            this.cmbDiscountPattern.Name = "cmbDiscountPattern";
            this.cmbDiscountPattern.Size = new System.Drawing.Size(149, 21);
            this.cmbDiscountPattern.TabIndex = 12;
            this.cmbDiscountPattern.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbDiscountPattern.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbDiscountPattern.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label16
            // 
            this.label16.Dock = System.Windows.Forms.DockStyle.Right;
            this.label16.Location = new System.Drawing.Point(664, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(110, 32);
            this.label16.TabIndex = 121;
            this.label16.Text = "الگوی تخفیف :";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel15
            // 
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(3, 171);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(774, 10);
            this.panel15.TabIndex = 19;
            // 
            // pnlBox4
            // 
            this.pnlBox4.Controls.Add(this.chkIsActive);
            this.pnlBox4.Controls.Add(this.label35);
            this.pnlBox4.Controls.Add(this.txtMobile2);
            this.pnlBox4.Controls.Add(this.label13);
            this.pnlBox4.Controls.Add(this.txtMobile1);
            this.pnlBox4.Controls.Add(this.label2);
            this.pnlBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox4.Location = new System.Drawing.Point(3, 139);
            this.pnlBox4.Name = "pnlBox4";
            this.pnlBox4.Size = new System.Drawing.Size(774, 32);
            this.pnlBox4.TabIndex = 3;
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkIsActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkIsActive.Location = new System.Drawing.Point(111, 0);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(47, 32);
            this.chkIsActive.TabIndex = 11;
            this.chkIsActive.Text = "فعال";
            this.chkIsActive.UseVisualStyleBackColor = true;
            this.chkIsActive.Enter += new System.EventHandler(this.chk_Enter);
            this.chkIsActive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_KeyDown);
            this.chkIsActive.Leave += new System.EventHandler(this.chk_Leave);
            // 
            // label35
            // 
            this.label35.Dock = System.Windows.Forms.DockStyle.Right;
            this.label35.Location = new System.Drawing.Point(158, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(108, 32);
            this.label35.TabIndex = 129;
            this.label35.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMobile2
            // 
            this.txtMobile2.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtMobile2.Location = new System.Drawing.Point(266, 0);
            this.txtMobile2.Name = "txtMobile2";
            this.txtMobile2.Size = new System.Drawing.Size(149, 32);
            this.txtMobile2.TabIndex = 10;
            this.txtMobile2.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtMobile2.Enter += new System.EventHandler(this.text_Enter);
            this.txtMobile2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtMobile2.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Right;
            this.label13.Location = new System.Drawing.Point(415, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 32);
            this.label13.TabIndex = 122;
            this.label13.Text = "موبایل 2 :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMobile1
            // 
            this.txtMobile1.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtMobile1.Location = new System.Drawing.Point(515, 0);
            this.txtMobile1.Name = "txtMobile1";
            this.txtMobile1.Size = new System.Drawing.Size(149, 32);
            this.txtMobile1.TabIndex = 9;
            this.txtMobile1.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtMobile1.Enter += new System.EventHandler(this.text_Enter);
            this.txtMobile1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtMobile1.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(664, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 32);
            this.label2.TabIndex = 120;
            this.label2.Text = "موبایل 1 :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 129);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(774, 10);
            this.panel2.TabIndex = 17;
            // 
            // pnlBox3
            // 
            this.pnlBox3.Controls.Add(this.txtEmailAddress);
            this.pnlBox3.Controls.Add(this.label25);
            this.pnlBox3.Controls.Add(this.txtPersonsCode);
            this.pnlBox3.Controls.Add(this.label37);
            this.pnlBox3.Controls.Add(this.cmbPersonKind);
            this.pnlBox3.Controls.Add(this.label10);
            this.pnlBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox3.Location = new System.Drawing.Point(3, 97);
            this.pnlBox3.Name = "pnlBox3";
            this.pnlBox3.Size = new System.Drawing.Size(774, 32);
            this.pnlBox3.TabIndex = 2;
            // 
            // txtEmailAddress
            // 
            this.txtEmailAddress.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtEmailAddress.Location = new System.Drawing.Point(31, 0);
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.txtEmailAddress.Size = new System.Drawing.Size(127, 32);
            this.txtEmailAddress.TabIndex = 8;
            this.txtEmailAddress.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtEmailAddress.Enter += new System.EventHandler(this.text_Enter);
            this.txtEmailAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtEmailAddress.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label25
            // 
            this.label25.Dock = System.Windows.Forms.DockStyle.Right;
            this.label25.Location = new System.Drawing.Point(158, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(108, 32);
            this.label25.TabIndex = 135;
            this.label25.Text = "آدرس ایمیل :";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPersonsCode
            // 
            this.txtPersonsCode.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtPersonsCode.Location = new System.Drawing.Point(266, 0);
            this.txtPersonsCode.Name = "txtPersonsCode";
            this.txtPersonsCode.Size = new System.Drawing.Size(149, 32);
            this.txtPersonsCode.TabIndex = 7;
            this.txtPersonsCode.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtPersonsCode.Enter += new System.EventHandler(this.text_Enter);
            this.txtPersonsCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtPersonsCode.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label37
            // 
            this.label37.Dock = System.Windows.Forms.DockStyle.Right;
            this.label37.Location = new System.Drawing.Point(415, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(100, 32);
            this.label37.TabIndex = 129;
            this.label37.Text = "کد اشتراک :";
            this.label37.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbPersonKind
            // 
            this.cmbPersonKind.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbPersonKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPersonKind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPersonKind.FormattingEnabled = true;
            this.cmbPersonKind.Items.AddRange(new object[] {
            "حقیقی",
            "حقوقی"});
            this.cmbPersonKind.Location = new System.Drawing.Point(515, 0);
            this.cmbPersonKind.Name = "cmbPersonKind";
            this.cmbPersonKind.Size = new System.Drawing.Size(149, 21);
            this.cmbPersonKind.TabIndex = 6;
            this.cmbPersonKind.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbPersonKind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbPersonKind.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Right;
            this.label10.Location = new System.Drawing.Point(664, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 32);
            this.label10.TabIndex = 111;
            this.label10.Text = "نوع شخص :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(3, 87);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(774, 10);
            this.panel11.TabIndex = 11;
            // 
            // pnlBox2
            // 
            this.pnlBox2.Controls.Add(this.txtSHSerial);
            this.pnlBox2.Controls.Add(this.label22);
            this.pnlBox2.Controls.Add(this.panel6);
            this.pnlBox2.Controls.Add(this.label6);
            this.pnlBox2.Controls.Add(this.txtFatherName);
            this.pnlBox2.Controls.Add(this.label9);
            this.pnlBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox2.Location = new System.Drawing.Point(3, 55);
            this.pnlBox2.Name = "pnlBox2";
            this.pnlBox2.Size = new System.Drawing.Size(774, 32);
            this.pnlBox2.TabIndex = 1;
            // 
            // txtSHSerial
            // 
            this.txtSHSerial.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSHSerial.Location = new System.Drawing.Point(29, 0);
            this.txtSHSerial.Name = "txtSHSerial";
            this.txtSHSerial.Size = new System.Drawing.Size(127, 32);
            this.txtSHSerial.TabIndex = 5;
            this.txtSHSerial.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtSHSerial.Enter += new System.EventHandler(this.text_Enter);
            this.txtSHSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtSHSerial.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label22
            // 
            this.label22.Dock = System.Windows.Forms.DockStyle.Right;
            this.label22.Location = new System.Drawing.Point(156, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(108, 32);
            this.label22.TabIndex = 121;
            this.label22.Text = "س.شناسنامه :";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnOpenBirthDate);
            this.panel6.Controls.Add(this.txtBirthDate);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(264, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(151, 32);
            this.panel6.TabIndex = 4;
            // 
            // btnOpenBirthDate
            // 
            this.btnOpenBirthDate.AutoSize = true;
            this.btnOpenBirthDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOpenBirthDate.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenBirthDate.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnOpenBirthDate.Location = new System.Drawing.Point(0, 0);
            this.btnOpenBirthDate.Name = "btnOpenBirthDate";
            this.btnOpenBirthDate.Size = new System.Drawing.Size(36, 27);
            this.btnOpenBirthDate.TabIndex = 159;
            this.btnOpenBirthDate.Text = "arrow-square-down";
            this.btnOpenBirthDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBirthDate
            // 
            this.txtBirthDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBirthDate.Location = new System.Drawing.Point(36, 0);
            this.txtBirthDate.Name = "txtBirthDate";
            this.txtBirthDate.Size = new System.Drawing.Size(115, 32);
            this.txtBirthDate.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(415, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 32);
            this.label6.TabIndex = 112;
            this.label6.Text = "تاریخ تولد :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtFatherName
            // 
            this.txtFatherName.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFatherName.Location = new System.Drawing.Point(515, 0);
            this.txtFatherName.Name = "txtFatherName";
            this.txtFatherName.Size = new System.Drawing.Size(149, 32);
            this.txtFatherName.TabIndex = 3;
            this.txtFatherName.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtFatherName.Enter += new System.EventHandler(this.text_Enter);
            this.txtFatherName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtFatherName.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Right;
            this.label9.Location = new System.Drawing.Point(664, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 32);
            this.label9.TabIndex = 111;
            this.label9.Text = "نام پدر :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(3, 45);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(774, 10);
            this.panel9.TabIndex = 9;
            // 
            // pnlBox1
            // 
            this.pnlBox1.Controls.Add(this.txtShSh);
            this.pnlBox1.Controls.Add(this.label8);
            this.pnlBox1.Controls.Add(this.txtNationalCode);
            this.pnlBox1.Controls.Add(this.label7);
            this.pnlBox1.Controls.Add(this.txtName);
            this.pnlBox1.Controls.Add(this.label12);
            this.pnlBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox1.Location = new System.Drawing.Point(3, 13);
            this.pnlBox1.Name = "pnlBox1";
            this.pnlBox1.Size = new System.Drawing.Size(774, 32);
            this.pnlBox1.TabIndex = 0;
            // 
            // txtShSh
            // 
            this.txtShSh.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtShSh.Location = new System.Drawing.Point(31, 0);
            this.txtShSh.Name = "txtShSh";
            this.txtShSh.Size = new System.Drawing.Size(127, 32);
            this.txtShSh.TabIndex = 2;
            this.txtShSh.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtShSh.Enter += new System.EventHandler(this.text_Enter);
            this.txtShSh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtShSh.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Location = new System.Drawing.Point(158, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(108, 32);
            this.label8.TabIndex = 119;
            this.label8.Text = "ش.شناسنامه :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtNationalCode
            // 
            this.txtNationalCode.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtNationalCode.Location = new System.Drawing.Point(266, 0);
            this.txtNationalCode.Name = "txtNationalCode";
            this.txtNationalCode.Size = new System.Drawing.Size(149, 32);
            this.txtNationalCode.TabIndex = 1;
            this.txtNationalCode.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtNationalCode.Enter += new System.EventHandler(this.text_Enter);
            this.txtNationalCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtNationalCode.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(415, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 32);
            this.label7.TabIndex = 116;
            this.label7.Text = "کد ملی :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtName
            // 
            this.txtName.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtName.Location = new System.Drawing.Point(515, 0);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(149, 32);
            this.txtName.TabIndex = 0;
            this.txtName.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtName.Enter += new System.EventHandler(this.text_Enter);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Right;
            this.label12.Location = new System.Drawing.Point(664, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 32);
            this.label12.TabIndex = 117;
            this.label12.Text = "نام :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlDis
            // 
            this.pnlDis.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDis.Location = new System.Drawing.Point(3, 3);
            this.pnlDis.Name = "pnlDis";
            this.pnlDis.Size = new System.Drawing.Size(774, 10);
            this.pnlDis.TabIndex = 7;
            // 
            // tpHesabInfo
            // 
            this.tpHesabInfo.Controls.Add(this.pnlBox11);
            this.tpHesabInfo.Controls.Add(this.panel37);
            this.tpHesabInfo.Controls.Add(this.pnlBox10);
            this.tpHesabInfo.Controls.Add(this.panel35);
            this.tpHesabInfo.Controls.Add(this.pnlBox9);
            this.tpHesabInfo.Controls.Add(this.panel12);
            this.tpHesabInfo.Controls.Add(this.pnlBox8);
            this.tpHesabInfo.Controls.Add(this.panel7);
            this.tpHesabInfo.Controls.Add(this.pnlBox7);
            this.tpHesabInfo.Controls.Add(this.panel4);
            this.tpHesabInfo.Controls.Add(this.panel3);
            this.tpHesabInfo.ItemSize = new System.Drawing.SizeF(94F, 25F);
            this.tpHesabInfo.Location = new System.Drawing.Point(6, 32);
            this.tpHesabInfo.Name = "tpHesabInfo";
            this.tpHesabInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpHesabInfo.Size = new System.Drawing.Size(780, 280);
            this.tpHesabInfo.Text = "مشخصات مکانی";
            // 
            // pnlBox11
            // 
            this.pnlBox11.Controls.Add(this.txtAddress2);
            this.pnlBox11.Controls.Add(this.label33);
            this.pnlBox11.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox11.Location = new System.Drawing.Point(3, 181);
            this.pnlBox11.Name = "pnlBox11";
            this.pnlBox11.Size = new System.Drawing.Size(774, 32);
            this.pnlBox11.TabIndex = 4;
            // 
            // txtAddress2
            // 
            this.txtAddress2.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtAddress2.Location = new System.Drawing.Point(146, 0);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(526, 32);
            this.txtAddress2.TabIndex = 7;
            this.txtAddress2.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtAddress2.Enter += new System.EventHandler(this.text_Enter);
            this.txtAddress2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtAddress2.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label33
            // 
            this.label33.Dock = System.Windows.Forms.DockStyle.Right;
            this.label33.Location = new System.Drawing.Point(672, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(102, 32);
            this.label33.TabIndex = 111;
            this.label33.Text = "آدرس 2 :";
            this.label33.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel37
            // 
            this.panel37.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel37.Location = new System.Drawing.Point(3, 171);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(774, 10);
            this.panel37.TabIndex = 20;
            // 
            // pnlBox10
            // 
            this.pnlBox10.Controls.Add(this.txtAddress1);
            this.pnlBox10.Controls.Add(this.label28);
            this.pnlBox10.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox10.Location = new System.Drawing.Point(3, 139);
            this.pnlBox10.Name = "pnlBox10";
            this.pnlBox10.Size = new System.Drawing.Size(774, 32);
            this.pnlBox10.TabIndex = 3;
            // 
            // txtAddress1
            // 
            this.txtAddress1.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtAddress1.Location = new System.Drawing.Point(146, 0);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(526, 32);
            this.txtAddress1.TabIndex = 6;
            this.txtAddress1.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtAddress1.Enter += new System.EventHandler(this.text_Enter);
            this.txtAddress1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtAddress1.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label28
            // 
            this.label28.Dock = System.Windows.Forms.DockStyle.Right;
            this.label28.Location = new System.Drawing.Point(672, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(102, 32);
            this.label28.TabIndex = 111;
            this.label28.Text = "آدرس 1 :";
            this.label28.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel35
            // 
            this.panel35.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel35.Location = new System.Drawing.Point(3, 129);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(774, 10);
            this.panel35.TabIndex = 18;
            // 
            // pnlBox9
            // 
            this.pnlBox9.Controls.Add(this.txtPostalCode);
            this.pnlBox9.Controls.Add(this.label17);
            this.pnlBox9.Controls.Add(this.txtCity);
            this.pnlBox9.Controls.Add(this.label14);
            this.pnlBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox9.Location = new System.Drawing.Point(3, 97);
            this.pnlBox9.Name = "pnlBox9";
            this.pnlBox9.Size = new System.Drawing.Size(774, 32);
            this.pnlBox9.TabIndex = 2;
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtPostalCode.Location = new System.Drawing.Point(146, 0);
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Size = new System.Drawing.Size(212, 32);
            this.txtPostalCode.TabIndex = 5;
            this.txtPostalCode.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtPostalCode.Enter += new System.EventHandler(this.text_Enter);
            this.txtPostalCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtPostalCode.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label17
            // 
            this.label17.Dock = System.Windows.Forms.DockStyle.Right;
            this.label17.Location = new System.Drawing.Point(358, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(102, 32);
            this.label17.TabIndex = 120;
            this.label17.Text = "کد پستی :";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCity
            // 
            this.txtCity.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCity.Location = new System.Drawing.Point(460, 0);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(212, 32);
            this.txtCity.TabIndex = 4;
            this.txtCity.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtCity.Enter += new System.EventHandler(this.text_Enter);
            this.txtCity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtCity.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Right;
            this.label14.Location = new System.Drawing.Point(672, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(102, 32);
            this.label14.TabIndex = 118;
            this.label14.Text = "شهر :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel12
            // 
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(3, 87);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(774, 10);
            this.panel12.TabIndex = 16;
            // 
            // pnlBox8
            // 
            this.pnlBox8.Controls.Add(this.cmbLocation);
            this.pnlBox8.Controls.Add(this.label5);
            this.pnlBox8.Controls.Add(this.cmbOstan);
            this.pnlBox8.Controls.Add(this.label11);
            this.pnlBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox8.Location = new System.Drawing.Point(3, 55);
            this.pnlBox8.Name = "pnlBox8";
            this.pnlBox8.Size = new System.Drawing.Size(774, 32);
            this.pnlBox8.TabIndex = 1;
            // 
            // cmbLocation
            // 
            this.cmbLocation.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.Location = new System.Drawing.Point(146, 0);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(212, 21);
            this.cmbLocation.TabIndex = 3;
            this.cmbLocation.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbLocation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbLocation.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(358, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 32);
            this.label5.TabIndex = 121;
            this.label5.Text = "منطقه :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbOstan
            // 
            this.cmbOstan.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbOstan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOstan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbOstan.FormattingEnabled = true;
            this.cmbOstan.Location = new System.Drawing.Point(460, 0);
            this.cmbOstan.Name = "cmbOstan";
            this.cmbOstan.Size = new System.Drawing.Size(212, 21);
            this.cmbOstan.TabIndex = 2;
            this.cmbOstan.SelectedIndexChanged += new System.EventHandler(this.cmbOstan_SelectedIndexChanged);
            this.cmbOstan.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbOstan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbOstan.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Right;
            this.label11.Location = new System.Drawing.Point(672, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(102, 32);
            this.label11.TabIndex = 119;
            this.label11.Text = "استان :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 45);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(774, 10);
            this.panel7.TabIndex = 14;
            // 
            // pnlBox7
            // 
            this.pnlBox7.Controls.Add(this.txtPhone2);
            this.pnlBox7.Controls.Add(this.label4);
            this.pnlBox7.Controls.Add(this.txtPhone1);
            this.pnlBox7.Controls.Add(this.label15);
            this.pnlBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox7.Location = new System.Drawing.Point(3, 13);
            this.pnlBox7.Name = "pnlBox7";
            this.pnlBox7.Size = new System.Drawing.Size(774, 32);
            this.pnlBox7.TabIndex = 0;
            // 
            // txtPhone2
            // 
            this.txtPhone2.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtPhone2.Location = new System.Drawing.Point(146, 0);
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.Size = new System.Drawing.Size(212, 32);
            this.txtPhone2.TabIndex = 1;
            this.txtPhone2.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtPhone2.Enter += new System.EventHandler(this.text_Enter);
            this.txtPhone2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtPhone2.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(358, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 32);
            this.label4.TabIndex = 112;
            this.label4.Text = "فاکس :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPhone1
            // 
            this.txtPhone1.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtPhone1.Location = new System.Drawing.Point(460, 0);
            this.txtPhone1.Name = "txtPhone1";
            this.txtPhone1.Size = new System.Drawing.Size(212, 32);
            this.txtPhone1.TabIndex = 0;
            this.txtPhone1.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtPhone1.Enter += new System.EventHandler(this.text_Enter);
            this.txtPhone1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtPhone1.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Right;
            this.label15.Location = new System.Drawing.Point(672, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(102, 32);
            this.label15.TabIndex = 111;
            this.label15.Text = "تلفن ثابت :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 267);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(774, 10);
            this.panel4.TabIndex = 9;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(774, 10);
            this.panel3.TabIndex = 8;
            // 
            // tpMoarrefInfo
            // 
            this.tpMoarrefInfo.Controls.Add(this.pnlBox13);
            this.tpMoarrefInfo.Controls.Add(this.panel19);
            this.tpMoarrefInfo.Controls.Add(this.pnlBox12);
            this.tpMoarrefInfo.Controls.Add(this.panel18);
            this.tpMoarrefInfo.ItemSize = new System.Drawing.SizeF(74F, 25F);
            this.tpMoarrefInfo.Location = new System.Drawing.Point(6, 32);
            this.tpMoarrefInfo.Name = "tpMoarrefInfo";
            this.tpMoarrefInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpMoarrefInfo.Size = new System.Drawing.Size(780, 280);
            this.tpMoarrefInfo.Text = "معرف و رابط";
            // 
            // pnlBox13
            // 
            this.pnlBox13.Controls.Add(this.txtRabetMobile);
            this.pnlBox13.Controls.Add(this.label3);
            this.pnlBox13.Controls.Add(this.txtRabetName);
            this.pnlBox13.Controls.Add(this.label21);
            this.pnlBox13.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox13.Location = new System.Drawing.Point(3, 55);
            this.pnlBox13.Name = "pnlBox13";
            this.pnlBox13.Size = new System.Drawing.Size(774, 32);
            this.pnlBox13.TabIndex = 1;
            // 
            // txtRabetMobile
            // 
            this.txtRabetMobile.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtRabetMobile.Location = new System.Drawing.Point(137, 0);
            this.txtRabetMobile.Name = "txtRabetMobile";
            this.txtRabetMobile.Size = new System.Drawing.Size(205, 32);
            this.txtRabetMobile.TabIndex = 3;
            this.txtRabetMobile.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtRabetMobile.Enter += new System.EventHandler(this.text_Enter);
            this.txtRabetMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtRabetMobile.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(342, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 32);
            this.label3.TabIndex = 112;
            this.label3.Text = "شماره همراه رابط :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRabetName
            // 
            this.txtRabetName.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtRabetName.Location = new System.Drawing.Point(479, 0);
            this.txtRabetName.Name = "txtRabetName";
            this.txtRabetName.Size = new System.Drawing.Size(205, 32);
            this.txtRabetName.TabIndex = 2;
            this.txtRabetName.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtRabetName.Enter += new System.EventHandler(this.text_Enter);
            this.txtRabetName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtRabetName.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label21
            // 
            this.label21.Dock = System.Windows.Forms.DockStyle.Right;
            this.label21.Location = new System.Drawing.Point(684, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(90, 32);
            this.label21.TabIndex = 111;
            this.label21.Text = "نام رابط :";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel19
            // 
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Location = new System.Drawing.Point(3, 45);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(774, 10);
            this.panel19.TabIndex = 13;
            // 
            // pnlBox12
            // 
            this.pnlBox12.Controls.Add(this.txtMoarefMobile);
            this.pnlBox12.Controls.Add(this.label19);
            this.pnlBox12.Controls.Add(this.txtMoarefName);
            this.pnlBox12.Controls.Add(this.label20);
            this.pnlBox12.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox12.Location = new System.Drawing.Point(3, 13);
            this.pnlBox12.Name = "pnlBox12";
            this.pnlBox12.Size = new System.Drawing.Size(774, 32);
            this.pnlBox12.TabIndex = 0;
            // 
            // txtMoarefMobile
            // 
            this.txtMoarefMobile.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtMoarefMobile.Location = new System.Drawing.Point(137, 0);
            this.txtMoarefMobile.Name = "txtMoarefMobile";
            this.txtMoarefMobile.Size = new System.Drawing.Size(205, 32);
            this.txtMoarefMobile.TabIndex = 1;
            this.txtMoarefMobile.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtMoarefMobile.Enter += new System.EventHandler(this.text_Enter);
            this.txtMoarefMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtMoarefMobile.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Right;
            this.label19.Location = new System.Drawing.Point(342, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(137, 32);
            this.label19.TabIndex = 112;
            this.label19.Text = "شماره همراه معرف :";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMoarefName
            // 
            this.txtMoarefName.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtMoarefName.Location = new System.Drawing.Point(479, 0);
            this.txtMoarefName.Name = "txtMoarefName";
            this.txtMoarefName.Size = new System.Drawing.Size(205, 32);
            this.txtMoarefName.TabIndex = 0;
            this.txtMoarefName.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtMoarefName.Enter += new System.EventHandler(this.text_Enter);
            this.txtMoarefName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtMoarefName.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Right;
            this.label20.Location = new System.Drawing.Point(684, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(90, 32);
            this.label20.TabIndex = 111;
            this.label20.Text = "نام معرف :";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel18
            // 
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(3, 3);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(774, 10);
            this.panel18.TabIndex = 11;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel8);
            this.tabPage1.Controls.Add(this.panel10);
            this.tabPage1.Controls.Add(this.panel38);
            this.tabPage1.Controls.Add(this.pnlBox16);
            this.tabPage1.Controls.Add(this.panel25);
            this.tabPage1.Controls.Add(this.pnlBox15);
            this.tabPage1.Controls.Add(this.panel23);
            this.tabPage1.Controls.Add(this.pnlBox14);
            this.tabPage1.Controls.Add(this.panel22);
            this.tabPage1.ItemSize = new System.Drawing.SizeF(115F, 25F);
            this.tabPage1.Location = new System.Drawing.Point(6, 32);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(780, 280);
            this.tabPage1.Text = "مشخصات استخدامی";
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 171);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(774, 10);
            this.panel8.TabIndex = 21;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.btnDeleteSemat);
            this.panel10.Controls.Add(this.btnEditSemat);
            this.panel10.Controls.Add(this.btnAddSemat);
            this.panel10.Controls.Add(this.cmbSemat);
            this.panel10.Controls.Add(this.label47);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(3, 139);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(774, 32);
            this.panel10.TabIndex = 3;
            // 
            // btnDeleteSemat
            // 
            this.btnDeleteSemat.AutoSize = true;
            this.btnDeleteSemat.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDeleteSemat.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteSemat.ForeColor = System.Drawing.Color.Magenta;
            this.btnDeleteSemat.Location = new System.Drawing.Point(397, 0);
            this.btnDeleteSemat.Name = "btnDeleteSemat";
            this.btnDeleteSemat.Size = new System.Drawing.Size(28, 21);
            this.btnDeleteSemat.TabIndex = 130;
            this.btnDeleteSemat.Text = "trash";
            this.btnDeleteSemat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteSemat.Click += new System.EventHandler(this.btnDeleteSemat_Click);
            // 
            // btnEditSemat
            // 
            this.btnEditSemat.AutoSize = true;
            this.btnEditSemat.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEditSemat.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditSemat.ForeColor = System.Drawing.Color.Magenta;
            this.btnEditSemat.Location = new System.Drawing.Point(425, 0);
            this.btnEditSemat.Name = "btnEditSemat";
            this.btnEditSemat.Size = new System.Drawing.Size(29, 22);
            this.btnEditSemat.TabIndex = 129;
            this.btnEditSemat.Text = "pencil-square";
            this.btnEditSemat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditSemat.Click += new System.EventHandler(this.btnEditSemat_Click);
            // 
            // btnAddSemat
            // 
            this.btnAddSemat.AutoSize = true;
            this.btnAddSemat.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAddSemat.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddSemat.ForeColor = System.Drawing.Color.Magenta;
            this.btnAddSemat.Location = new System.Drawing.Point(454, 0);
            this.btnAddSemat.Name = "btnAddSemat";
            this.btnAddSemat.Size = new System.Drawing.Size(29, 22);
            this.btnAddSemat.TabIndex = 128;
            this.btnAddSemat.Text = "plus-square";
            this.btnAddSemat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddSemat.Click += new System.EventHandler(this.btnAddSemat_Click);
            // 
            // cmbSemat
            // 
            this.cmbSemat.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbSemat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSemat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSemat.FormattingEnabled = true;
            this.cmbSemat.Location = new System.Drawing.Point(483, 0);
            this.cmbSemat.Name = "cmbSemat";
            this.cmbSemat.Size = new System.Drawing.Size(151, 21);
            this.cmbSemat.TabIndex = 3;
            this.cmbSemat.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbSemat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbSemat.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label47
            // 
            this.label47.Dock = System.Windows.Forms.DockStyle.Right;
            this.label47.Location = new System.Drawing.Point(634, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(140, 32);
            this.label47.TabIndex = 127;
            this.label47.Text = "سمت :";
            this.label47.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel38
            // 
            this.panel38.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel38.Location = new System.Drawing.Point(3, 129);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(774, 10);
            this.panel38.TabIndex = 19;
            // 
            // pnlBox16
            // 
            this.pnlBox16.Controls.Add(this.panel5);
            this.pnlBox16.Controls.Add(this.label29);
            this.pnlBox16.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox16.Location = new System.Drawing.Point(3, 97);
            this.pnlBox16.Name = "pnlBox16";
            this.pnlBox16.Size = new System.Drawing.Size(774, 32);
            this.pnlBox16.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnOpenTarkKarDate);
            this.panel5.Controls.Add(this.txtTarkKarDate);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(483, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(151, 32);
            this.panel5.TabIndex = 112;
            // 
            // btnOpenTarkKarDate
            // 
            this.btnOpenTarkKarDate.AutoSize = true;
            this.btnOpenTarkKarDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOpenTarkKarDate.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenTarkKarDate.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnOpenTarkKarDate.Location = new System.Drawing.Point(0, 0);
            this.btnOpenTarkKarDate.Name = "btnOpenTarkKarDate";
            this.btnOpenTarkKarDate.Size = new System.Drawing.Size(36, 27);
            this.btnOpenTarkKarDate.TabIndex = 159;
            this.btnOpenTarkKarDate.Text = "arrow-square-down";
            this.btnOpenTarkKarDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTarkKarDate
            // 
            this.txtTarkKarDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTarkKarDate.Location = new System.Drawing.Point(36, 0);
            this.txtTarkKarDate.Name = "txtTarkKarDate";
            this.txtTarkKarDate.Size = new System.Drawing.Size(115, 32);
            this.txtTarkKarDate.TabIndex = 2;
            // 
            // label29
            // 
            this.label29.Dock = System.Windows.Forms.DockStyle.Right;
            this.label29.Location = new System.Drawing.Point(634, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(140, 32);
            this.label29.TabIndex = 111;
            this.label29.Text = "تاریخ ترک کار :";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel25
            // 
            this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel25.Location = new System.Drawing.Point(3, 87);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(774, 10);
            this.panel25.TabIndex = 17;
            // 
            // pnlBox15
            // 
            this.pnlBox15.Controls.Add(this.pnlDate);
            this.pnlBox15.Controls.Add(this.label27);
            this.pnlBox15.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox15.Location = new System.Drawing.Point(3, 55);
            this.pnlBox15.Name = "pnlBox15";
            this.pnlBox15.Size = new System.Drawing.Size(774, 32);
            this.pnlBox15.TabIndex = 1;
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(this.btnOpenEstekhdamDate);
            this.pnlDate.Controls.Add(this.txtEstekhdamDate);
            this.pnlDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDate.Location = new System.Drawing.Point(483, 0);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(151, 32);
            this.pnlDate.TabIndex = 112;
            // 
            // btnOpenEstekhdamDate
            // 
            this.btnOpenEstekhdamDate.AutoSize = true;
            this.btnOpenEstekhdamDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOpenEstekhdamDate.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenEstekhdamDate.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnOpenEstekhdamDate.Location = new System.Drawing.Point(0, 0);
            this.btnOpenEstekhdamDate.Name = "btnOpenEstekhdamDate";
            this.btnOpenEstekhdamDate.Size = new System.Drawing.Size(36, 27);
            this.btnOpenEstekhdamDate.TabIndex = 159;
            this.btnOpenEstekhdamDate.Text = "arrow-square-down";
            this.btnOpenEstekhdamDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtEstekhdamDate
            // 
            this.txtEstekhdamDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtEstekhdamDate.Location = new System.Drawing.Point(36, 0);
            this.txtEstekhdamDate.Name = "txtEstekhdamDate";
            this.txtEstekhdamDate.Size = new System.Drawing.Size(115, 32);
            this.txtEstekhdamDate.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.Dock = System.Windows.Forms.DockStyle.Right;
            this.label27.Location = new System.Drawing.Point(634, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(140, 32);
            this.label27.TabIndex = 111;
            this.label27.Text = "تاریخ استخدام :";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel23
            // 
            this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel23.Location = new System.Drawing.Point(3, 45);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(774, 10);
            this.panel23.TabIndex = 15;
            // 
            // pnlBox14
            // 
            this.pnlBox14.Controls.Add(this.txtBimeNo);
            this.pnlBox14.Controls.Add(this.label24);
            this.pnlBox14.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox14.Location = new System.Drawing.Point(3, 13);
            this.pnlBox14.Name = "pnlBox14";
            this.pnlBox14.Size = new System.Drawing.Size(774, 32);
            this.pnlBox14.TabIndex = 0;
            // 
            // txtBimeNo
            // 
            this.txtBimeNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBimeNo.Location = new System.Drawing.Point(483, 0);
            this.txtBimeNo.Name = "txtBimeNo";
            this.txtBimeNo.Size = new System.Drawing.Size(151, 32);
            this.txtBimeNo.TabIndex = 0;
            this.txtBimeNo.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtBimeNo.Enter += new System.EventHandler(this.text_Enter);
            this.txtBimeNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtBimeNo.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label24
            // 
            this.label24.Dock = System.Windows.Forms.DockStyle.Right;
            this.label24.Location = new System.Drawing.Point(634, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(140, 32);
            this.label24.TabIndex = 111;
            this.label24.Text = "شماره بیمه :";
            this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel22
            // 
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(3, 3);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(774, 10);
            this.panel22.TabIndex = 13;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel33);
            this.tabPage2.Controls.Add(this.pnlBox19);
            this.tabPage2.Controls.Add(this.panel32);
            this.tabPage2.Controls.Add(this.pnlBox18);
            this.tabPage2.Controls.Add(this.panel30);
            this.tabPage2.Controls.Add(this.pnlBox17);
            this.tabPage2.Controls.Add(this.panel28);
            this.tabPage2.ItemSize = new System.Drawing.SizeF(127F, 25F);
            this.tabPage2.Location = new System.Drawing.Point(6, 32);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(780, 280);
            this.tabPage2.Text = "مشخصات حساب بانکی";
            // 
            // panel33
            // 
            this.panel33.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel33.Location = new System.Drawing.Point(3, 129);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(774, 10);
            this.panel33.TabIndex = 19;
            // 
            // pnlBox19
            // 
            this.pnlBox19.Controls.Add(this.textBox1);
            this.pnlBox19.Controls.Add(this.label18);
            this.pnlBox19.Controls.Add(this.txtBankName);
            this.pnlBox19.Controls.Add(this.label32);
            this.pnlBox19.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox19.Location = new System.Drawing.Point(3, 97);
            this.pnlBox19.Name = "pnlBox19";
            this.pnlBox19.Size = new System.Drawing.Size(774, 32);
            this.pnlBox19.TabIndex = 2;
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBox1.Location = new System.Drawing.Point(65, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(250, 32);
            this.textBox1.TabIndex = 5;
            this.textBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.textBox1.Enter += new System.EventHandler(this.text_Enter);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.textBox1.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label18
            // 
            this.label18.Dock = System.Windows.Forms.DockStyle.Right;
            this.label18.Location = new System.Drawing.Point(315, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(105, 32);
            this.label18.TabIndex = 114;
            this.label18.Text = "کد شعبه :";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBankName
            // 
            this.txtBankName.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBankName.Location = new System.Drawing.Point(420, 0);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(250, 32);
            this.txtBankName.TabIndex = 4;
            this.txtBankName.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtBankName.Enter += new System.EventHandler(this.text_Enter);
            this.txtBankName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtBankName.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label32
            // 
            this.label32.Dock = System.Windows.Forms.DockStyle.Right;
            this.label32.Location = new System.Drawing.Point(670, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(104, 32);
            this.label32.TabIndex = 111;
            this.label32.Text = "نام بانک :";
            this.label32.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel32
            // 
            this.panel32.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel32.Location = new System.Drawing.Point(3, 87);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(774, 10);
            this.panel32.TabIndex = 17;
            // 
            // pnlBox18
            // 
            this.pnlBox18.Controls.Add(this.txtShobe);
            this.pnlBox18.Controls.Add(this.label31);
            this.pnlBox18.Controls.Add(this.txtShabaNo);
            this.pnlBox18.Controls.Add(this.label30);
            this.pnlBox18.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox18.Location = new System.Drawing.Point(3, 55);
            this.pnlBox18.Name = "pnlBox18";
            this.pnlBox18.Size = new System.Drawing.Size(774, 32);
            this.pnlBox18.TabIndex = 1;
            // 
            // txtShobe
            // 
            this.txtShobe.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtShobe.Location = new System.Drawing.Point(65, 0);
            this.txtShobe.Name = "txtShobe";
            this.txtShobe.Size = new System.Drawing.Size(250, 32);
            this.txtShobe.TabIndex = 3;
            this.txtShobe.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtShobe.Enter += new System.EventHandler(this.text_Enter);
            this.txtShobe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtShobe.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label31
            // 
            this.label31.Dock = System.Windows.Forms.DockStyle.Right;
            this.label31.Location = new System.Drawing.Point(315, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(105, 32);
            this.label31.TabIndex = 114;
            this.label31.Text = "شعبه :";
            this.label31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtShabaNo
            // 
            this.txtShabaNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtShabaNo.Location = new System.Drawing.Point(420, 0);
            this.txtShabaNo.Name = "txtShabaNo";
            this.txtShabaNo.Size = new System.Drawing.Size(250, 32);
            this.txtShabaNo.TabIndex = 2;
            this.txtShabaNo.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtShabaNo.Enter += new System.EventHandler(this.text_Enter);
            this.txtShabaNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtShabaNo.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label30
            // 
            this.label30.Dock = System.Windows.Forms.DockStyle.Right;
            this.label30.Location = new System.Drawing.Point(670, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(104, 32);
            this.label30.TabIndex = 111;
            this.label30.Text = "شماره شبا :";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel30
            // 
            this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel30.Location = new System.Drawing.Point(3, 45);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(774, 10);
            this.panel30.TabIndex = 15;
            // 
            // pnlBox17
            // 
            this.pnlBox17.Controls.Add(this.txtKartNo);
            this.pnlBox17.Controls.Add(this.label23);
            this.pnlBox17.Controls.Add(this.txtHesabNo);
            this.pnlBox17.Controls.Add(this.label26);
            this.pnlBox17.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox17.Location = new System.Drawing.Point(3, 13);
            this.pnlBox17.Name = "pnlBox17";
            this.pnlBox17.Size = new System.Drawing.Size(774, 32);
            this.pnlBox17.TabIndex = 0;
            // 
            // txtKartNo
            // 
            this.txtKartNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtKartNo.Location = new System.Drawing.Point(65, 0);
            this.txtKartNo.Name = "txtKartNo";
            this.txtKartNo.Size = new System.Drawing.Size(250, 32);
            this.txtKartNo.TabIndex = 1;
            this.txtKartNo.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtKartNo.Enter += new System.EventHandler(this.text_Enter);
            this.txtKartNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtKartNo.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Right;
            this.label23.Location = new System.Drawing.Point(315, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(105, 32);
            this.label23.TabIndex = 112;
            this.label23.Text = "شماره کارت :";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtHesabNo
            // 
            this.txtHesabNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtHesabNo.Location = new System.Drawing.Point(420, 0);
            this.txtHesabNo.Name = "txtHesabNo";
            this.txtHesabNo.Size = new System.Drawing.Size(250, 32);
            this.txtHesabNo.TabIndex = 0;
            this.txtHesabNo.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtHesabNo.Enter += new System.EventHandler(this.text_Enter);
            this.txtHesabNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtHesabNo.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label26
            // 
            this.label26.Dock = System.Windows.Forms.DockStyle.Right;
            this.label26.Location = new System.Drawing.Point(670, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(104, 32);
            this.label26.TabIndex = 111;
            this.label26.Text = "شماره حساب :";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel28
            // 
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(3, 3);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(774, 10);
            this.panel28.TabIndex = 13;
            // 
            // pnlEditButton
            // 
            this.pnlEditButton.Controls.Add(this.pnlCancel);
            this.pnlEditButton.Controls.Add(this.pnlOk);
            this.pnlEditButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEditButton.Location = new System.Drawing.Point(0, 318);
            this.pnlEditButton.Name = "pnlEditButton";
            this.pnlEditButton.Size = new System.Drawing.Size(792, 66);
            this.pnlEditButton.TabIndex = 0;
            // 
            // pnlCancel
            // 
            this.pnlCancel.Controls.Add(this.lblCancelShortcut);
            this.pnlCancel.Controls.Add(this.lblCancel);
            this.pnlCancel.Controls.Add(this.btnCancel);
            this.pnlCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCancel.Location = new System.Drawing.Point(618, 0);
            this.pnlCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlCancel.Name = "pnlCancel";
            this.pnlCancel.Size = new System.Drawing.Size(87, 66);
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
            this.pnlOk.Location = new System.Drawing.Point(705, 0);
            this.pnlOk.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlOk.Name = "pnlOk";
            this.pnlOk.Size = new System.Drawing.Size(87, 66);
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
            // pnlInsertButton
            // 
            this.pnlInsertButton.ContextMenuStrip = this.contextMenuStrip1;
            this.pnlInsertButton.Controls.Add(this.pnlChangeGroup);
            this.pnlInsertButton.Controls.Add(this.pnlClose);
            this.pnlInsertButton.Controls.Add(this.pnlRefresh);
            this.pnlInsertButton.Controls.Add(this.pnlDelete);
            this.pnlInsertButton.Controls.Add(this.pnlEdit);
            this.pnlInsertButton.Controls.Add(this.pnlInsert);
            this.pnlInsertButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInsertButton.Location = new System.Drawing.Point(0, 440);
            this.pnlInsertButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlInsertButton.Name = "pnlInsertButton";
            this.pnlInsertButton.Size = new System.Drawing.Size(792, 121);
            this.pnlInsertButton.TabIndex = 8;
            // 
            // pnlChangeGroup
            // 
            this.pnlChangeGroup.Controls.Add(this.lblChangeGroup2);
            this.pnlChangeGroup.Controls.Add(this.lblChangeGroup1);
            this.pnlChangeGroup.Controls.Add(this.btnChangeGroup);
            this.pnlChangeGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlChangeGroup.Location = new System.Drawing.Point(0, 0);
            this.pnlChangeGroup.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlChangeGroup.Name = "pnlChangeGroup";
            this.pnlChangeGroup.Size = new System.Drawing.Size(87, 121);
            this.pnlChangeGroup.TabIndex = 26;
            // 
            // lblChangeGroup2
            // 
            this.lblChangeGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblChangeGroup2.Location = new System.Drawing.Point(0, 86);
            this.lblChangeGroup2.Name = "lblChangeGroup2";
            this.lblChangeGroup2.Size = new System.Drawing.Size(87, 29);
            this.lblChangeGroup2.TabIndex = 21;
            this.lblChangeGroup2.Text = "گروه اشخاص";
            this.lblChangeGroup2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblChangeGroup1
            // 
            this.lblChangeGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblChangeGroup1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblChangeGroup1.Location = new System.Drawing.Point(0, 57);
            this.lblChangeGroup1.Name = "lblChangeGroup1";
            this.lblChangeGroup1.Size = new System.Drawing.Size(87, 29);
            this.lblChangeGroup1.TabIndex = 18;
            this.lblChangeGroup1.Text = "تغییر";
            this.lblChangeGroup1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnChangeGroup
            // 
            this.btnChangeGroup.AutoSize = true;
            this.btnChangeGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnChangeGroup.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 42.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChangeGroup.ForeColor = System.Drawing.Color.Teal;
            this.btnChangeGroup.Location = new System.Drawing.Point(0, 0);
            this.btnChangeGroup.Name = "btnChangeGroup";
            this.btnChangeGroup.Size = new System.Drawing.Size(82, 57);
            this.btnChangeGroup.TabIndex = 20;
            this.btnChangeGroup.Text = "exchange";
            this.btnChangeGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnChangeGroup.Click += new System.EventHandler(this.btnChangeGroup_Click);
            // 
            // pnlClose
            // 
            this.pnlClose.Controls.Add(this.lblCloseShortcut);
            this.pnlClose.Controls.Add(this.lblClose);
            this.pnlClose.Controls.Add(this.btnClose);
            this.pnlClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlClose.Location = new System.Drawing.Point(357, 0);
            this.pnlClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlClose.Name = "pnlClose";
            this.pnlClose.Size = new System.Drawing.Size(87, 121);
            this.pnlClose.TabIndex = 25;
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
            // pnlRefresh
            // 
            this.pnlRefresh.Controls.Add(this.lblRefreshShortcut);
            this.pnlRefresh.Controls.Add(this.lblRefresh);
            this.pnlRefresh.Controls.Add(this.btnRefresh);
            this.pnlRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRefresh.Location = new System.Drawing.Point(444, 0);
            this.pnlRefresh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlRefresh.Name = "pnlRefresh";
            this.pnlRefresh.Size = new System.Drawing.Size(87, 121);
            this.pnlRefresh.TabIndex = 24;
            // 
            // lblRefreshShortcut
            // 
            this.lblRefreshShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRefreshShortcut.Location = new System.Drawing.Point(0, 86);
            this.lblRefreshShortcut.Name = "lblRefreshShortcut";
            this.lblRefreshShortcut.Size = new System.Drawing.Size(87, 29);
            this.lblRefreshShortcut.TabIndex = 20;
            this.lblRefreshShortcut.Text = "جدید";
            this.lblRefreshShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRefresh
            // 
            this.lblRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRefresh.Location = new System.Drawing.Point(0, 57);
            this.lblRefresh.Name = "lblRefresh";
            this.lblRefresh.Size = new System.Drawing.Size(87, 29);
            this.lblRefresh.TabIndex = 18;
            this.lblRefresh.Text = "فراخوانی";
            this.lblRefresh.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoSize = true;
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRefresh.Font = new System.Drawing.Font("Font Awesome 6 Pro Light", 42.75F);
            this.btnRefresh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnRefresh.Location = new System.Drawing.Point(0, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(82, 57);
            this.btnRefresh.TabIndex = 19;
            this.btnRefresh.Text = "refresh";
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnRefresh.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnRefresh.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // pnlDelete
            // 
            this.pnlDelete.Controls.Add(this.lblDeleteShortcut);
            this.pnlDelete.Controls.Add(this.lblDelete);
            this.pnlDelete.Controls.Add(this.btnDelete);
            this.pnlDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDelete.Location = new System.Drawing.Point(531, 0);
            this.pnlDelete.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlDelete.Name = "pnlDelete";
            this.pnlDelete.Size = new System.Drawing.Size(87, 121);
            this.pnlDelete.TabIndex = 23;
            // 
            // lblDeleteShortcut
            // 
            this.lblDeleteShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDeleteShortcut.Location = new System.Drawing.Point(0, 86);
            this.lblDeleteShortcut.Name = "lblDeleteShortcut";
            this.lblDeleteShortcut.Size = new System.Drawing.Size(87, 29);
            this.lblDeleteShortcut.TabIndex = 19;
            this.lblDeleteShortcut.Text = "جدید";
            this.lblDeleteShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblDelete
            // 
            this.lblDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDelete.Location = new System.Drawing.Point(0, 57);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Size = new System.Drawing.Size(87, 29);
            this.lblDelete.TabIndex = 18;
            this.lblDelete.Text = "حذف";
            this.lblDelete.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnDelete
            // 
            this.btnDelete.AutoSize = true;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDelete.Font = new System.Drawing.Font("Font Awesome 6 Pro Light", 42.75F);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnDelete.Location = new System.Drawing.Point(0, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 57);
            this.btnDelete.TabIndex = 18;
            this.btnDelete.Text = "trash";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnDelete.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.lblEditShortcut);
            this.pnlEdit.Controls.Add(this.lblEdit);
            this.pnlEdit.Controls.Add(this.btnEdit);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlEdit.Location = new System.Drawing.Point(618, 0);
            this.pnlEdit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(87, 121);
            this.pnlEdit.TabIndex = 22;
            // 
            // lblEditShortcut
            // 
            this.lblEditShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblEditShortcut.Font = new System.Drawing.Font("IRANSansFaNum", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditShortcut.Location = new System.Drawing.Point(0, 86);
            this.lblEditShortcut.Name = "lblEditShortcut";
            this.lblEditShortcut.Size = new System.Drawing.Size(87, 29);
            this.lblEditShortcut.TabIndex = 19;
            this.lblEditShortcut.Text = "جدید";
            this.lblEditShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblEdit
            // 
            this.lblEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblEdit.Font = new System.Drawing.Font("IRANSansFaNum", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEdit.Location = new System.Drawing.Point(0, 57);
            this.lblEdit.Name = "lblEdit";
            this.lblEdit.Size = new System.Drawing.Size(87, 29);
            this.lblEdit.TabIndex = 18;
            this.lblEdit.Text = "ویرایش";
            this.lblEdit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSize = true;
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEdit.Font = new System.Drawing.Font("Font Awesome 6 Pro Light", 42.75F);
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnEdit.Location = new System.Drawing.Point(0, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 57);
            this.btnEdit.TabIndex = 17;
            this.btnEdit.Text = "pencil-square";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnEdit.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // pnlInsert
            // 
            this.pnlInsert.Controls.Add(this.lblInsertShortcut);
            this.pnlInsert.Controls.Add(this.lblInsert);
            this.pnlInsert.Controls.Add(this.btnInsert);
            this.pnlInsert.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlInsert.Location = new System.Drawing.Point(705, 0);
            this.pnlInsert.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlInsert.Name = "pnlInsert";
            this.pnlInsert.Size = new System.Drawing.Size(87, 121);
            this.pnlInsert.TabIndex = 21;
            // 
            // lblInsertShortcut
            // 
            this.lblInsertShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInsertShortcut.Font = new System.Drawing.Font("IRANSansFaNum", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsertShortcut.Location = new System.Drawing.Point(0, 73);
            this.lblInsertShortcut.Name = "lblInsertShortcut";
            this.lblInsertShortcut.Size = new System.Drawing.Size(87, 29);
            this.lblInsertShortcut.TabIndex = 18;
            this.lblInsertShortcut.Text = "جدید";
            this.lblInsertShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblInsert
            // 
            this.lblInsert.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInsert.Font = new System.Drawing.Font("IRANSansFaNum", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsert.Location = new System.Drawing.Point(0, 57);
            this.lblInsert.Name = "lblInsert";
            this.lblInsert.Size = new System.Drawing.Size(87, 16);
            this.lblInsert.TabIndex = 17;
            this.lblInsert.Text = "جدید";
            this.lblInsert.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnInsert
            // 
            this.btnInsert.AutoSize = true;
            this.btnInsert.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnInsert.Font = new System.Drawing.Font("Font Awesome 6 Pro Light", 42.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInsert.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnInsert.Location = new System.Drawing.Point(0, 0);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(75, 57);
            this.btnInsert.TabIndex = 16;
            this.btnInsert.Text = "plus-square";
            this.btnInsert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            this.btnInsert.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnInsert.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // FrmPersons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 561);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlEditForm);
            this.Controls.Add(this.pnlInsertButton);
            this.Font = new System.Drawing.Font("IRANSansFaNum", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "FrmPersons";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست اشخاص";
            this.ThemeName = "Office2019Dark";
            this.Load += new System.EventHandler(this.FrmPersons_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel42.ResumeLayout(false);
            this.panel42.PerformLayout();
            this.pnlEditForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tpPersonalInfo.ResumeLayout(false);
            this.pnlBox6.ResumeLayout(false);
            this.pnlBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSharh)).EndInit();
            this.pnlBox5.ResumeLayout(false);
            this.pnlBox5.PerformLayout();
            this.pnlBox4.ResumeLayout(false);
            this.pnlBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile1)).EndInit();
            this.pnlBox3.ResumeLayout(false);
            this.pnlBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonsCode)).EndInit();
            this.pnlBox2.ResumeLayout(false);
            this.pnlBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSHSerial)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFatherName)).EndInit();
            this.pnlBox1.ResumeLayout(false);
            this.pnlBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtShSh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            this.tpHesabInfo.ResumeLayout(false);
            this.pnlBox11.ResumeLayout(false);
            this.pnlBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).EndInit();
            this.pnlBox10.ResumeLayout(false);
            this.pnlBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).EndInit();
            this.pnlBox9.ResumeLayout(false);
            this.pnlBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).EndInit();
            this.pnlBox8.ResumeLayout(false);
            this.pnlBox7.ResumeLayout(false);
            this.pnlBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone1)).EndInit();
            this.tpMoarrefInfo.ResumeLayout(false);
            this.pnlBox13.ResumeLayout(false);
            this.pnlBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRabetMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRabetName)).EndInit();
            this.pnlBox12.ResumeLayout(false);
            this.pnlBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoarefMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoarefName)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.pnlBox16.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarkKarDate)).EndInit();
            this.pnlBox15.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstekhdamDate)).EndInit();
            this.pnlBox14.ResumeLayout(false);
            this.pnlBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBimeNo)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.pnlBox19.ResumeLayout(false);
            this.pnlBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName)).EndInit();
            this.pnlBox18.ResumeLayout(false);
            this.pnlBox18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtShobe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShabaNo)).EndInit();
            this.pnlBox17.ResumeLayout(false);
            this.pnlBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKartNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHesabNo)).EndInit();
            this.pnlEditButton.ResumeLayout(false);
            this.pnlCancel.ResumeLayout(false);
            this.pnlCancel.PerformLayout();
            this.pnlOk.ResumeLayout(false);
            this.pnlOk.PerformLayout();
            this.pnlInsertButton.ResumeLayout(false);
            this.pnlChangeGroup.ResumeLayout(false);
            this.pnlChangeGroup.PerformLayout();
            this.pnlClose.ResumeLayout(false);
            this.pnlClose.PerformLayout();
            this.pnlRefresh.ResumeLayout(false);
            this.pnlRefresh.PerformLayout();
            this.pnlDelete.ResumeLayout(false);
            this.pnlDelete.PerformLayout();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.pnlInsert.ResumeLayout(false);
            this.pnlInsert.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
