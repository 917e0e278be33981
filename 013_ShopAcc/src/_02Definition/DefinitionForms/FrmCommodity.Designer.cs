namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmCommodity
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition4 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition5 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition6 = new Telerik.WinControls.UI.TableViewDefinition();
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
            this.panel9 = new System.Windows.Forms.Panel();
            this.pnlGroup = new System.Windows.Forms.Panel();
            this.btnSubGroupDelete = new System.Windows.Forms.Label();
            this.btnSubGroupEdit = new System.Windows.Forms.Label();
            this.btnSubGroupInsert = new System.Windows.Forms.Label();
            this.cmbCommoditySubGroup = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnGroupDelete = new System.Windows.Forms.Label();
            this.btnGroupEdit = new System.Windows.Forms.Label();
            this.btnGroupInsert = new System.Windows.Forms.Label();
            this.cmbCommodityGroup = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pnlEditForm = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpCommon = new System.Windows.Forms.TabPage();
            this.panel69 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.txtSharh = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtDiscountPercent = new System.Windows.Forms.NumericUpDown();
            this.label66 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.label59 = new System.Windows.Forms.Label();
            this.chkIsTax = new System.Windows.Forms.CheckBox();
            this.label49 = new System.Windows.Forms.Label();
            this.btnTolidCompanyRefresh = new System.Windows.Forms.Label();
            this.btnTolidCompanyAdd = new System.Windows.Forms.Label();
            this.cmbTolidCompany = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnUnitRefresh = new System.Windows.Forms.Label();
            this.btnUnitAdd = new System.Windows.Forms.Label();
            this.cmbCommodityUnit = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCommodityKind = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pnlBox = new System.Windows.Forms.Panel();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pnlDis = new System.Windows.Forms.Panel();
            this.tpUnit = new System.Windows.Forms.TabPage();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSubUnitZarib = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.btnSubUnitRefresh = new System.Windows.Forms.Label();
            this.btnSubUnitAdd = new System.Windows.Forms.Label();
            this.cmbSubUnit = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tpColorSize = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.treeColor = new System.Windows.Forms.TreeView();
            this.panel30 = new System.Windows.Forms.Panel();
            this.btnComColorRefresh = new System.Windows.Forms.Label();
            this.btnComColorAdd = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.treeSize = new System.Windows.Forms.TreeView();
            this.panel31 = new System.Windows.Forms.Panel();
            this.btnComSizeRefresh = new System.Windows.Forms.Label();
            this.btnComSizeAdd = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.tpBarcode = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel42 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.panel37 = new System.Windows.Forms.Panel();
            this.panel70 = new System.Windows.Forms.Panel();
            this.cmbColor = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbSize = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.btnBarcodePrint = new System.Windows.Forms.Label();
            this.btnBarcodePrinterSetting = new System.Windows.Forms.Label();
            this.btnBarcodeDelete = new System.Windows.Forms.Label();
            this.btnBarcodeAdd = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.txtDefaultQnt = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.radBarcode = new Telerik.WinControls.UI.RadGridView();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.tpPrice = new System.Windows.Forms.TabPage();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.panel91 = new System.Windows.Forms.Panel();
            this.btnPriceDelete = new System.Windows.Forms.Label();
            this.btnPriceAdd = new System.Windows.Forms.Label();
            this.panel85 = new System.Windows.Forms.Panel();
            this.txtHamkarPrice = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMajorPrice = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel86 = new System.Windows.Forms.Panel();
            this.panel87 = new System.Windows.Forms.Panel();
            this.txtSalePrice = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtKharidPrice = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.panel88 = new System.Windows.Forms.Panel();
            this.panel89 = new System.Windows.Forms.Panel();
            this.cmbColorP = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cmbSizeP = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.panel90 = new System.Windows.Forms.Panel();
            this.radPrice = new Telerik.WinControls.UI.RadGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.tpFirstMojudi = new System.Windows.Forms.TabPage();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.panel83 = new System.Windows.Forms.Panel();
            this.btnFirstMojudiDelete = new System.Windows.Forms.Label();
            this.btnFirstMojudiAdd = new System.Windows.Forms.Label();
            this.panel79 = new System.Windows.Forms.Panel();
            this.txtQuantity = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.panel84 = new System.Windows.Forms.Panel();
            this.panel77 = new System.Windows.Forms.Panel();
            this.cmbColorM = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbSizeM = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.panel78 = new System.Windows.Forms.Panel();
            this.radFirstMojudi = new Telerik.WinControls.UI.RadGridView();
            this.panel71 = new System.Windows.Forms.Panel();
            this.panel72 = new System.Windows.Forms.Panel();
            this.panel73 = new System.Windows.Forms.Panel();
            this.panel74 = new System.Windows.Forms.Panel();
            this.tpLocations = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.panel41 = new System.Windows.Forms.Panel();
            this.btnLocationRefresh = new System.Windows.Forms.Label();
            this.btnLocationAdd = new System.Windows.Forms.Label();
            this.cmbAnbarLocations = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.panel40 = new System.Windows.Forms.Panel();
            this.panel36 = new System.Windows.Forms.Panel();
            this.btnComLocationDelete = new System.Windows.Forms.Label();
            this.btnComLocationOk = new System.Windows.Forms.Label();
            this.panel38 = new System.Windows.Forms.Panel();
            this.btnLocationAnbarRefresh = new System.Windows.Forms.Label();
            this.btnLocationAnbarAdd = new System.Windows.Forms.Label();
            this.cmbAnbarL = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.panel39 = new System.Windows.Forms.Panel();
            this.radCommodityLocations = new Telerik.WinControls.UI.RadGridView();
            this.panel32 = new System.Windows.Forms.Panel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.panel34 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.tpLimit = new System.Windows.Forms.TabPage();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.panel52 = new System.Windows.Forms.Panel();
            this.txtMaxQnt = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.panel51 = new System.Windows.Forms.Panel();
            this.panel46 = new System.Windows.Forms.Panel();
            this.txtMinQnt = new System.Windows.Forms.NumericUpDown();
            this.label50 = new System.Windows.Forms.Label();
            this.panel47 = new System.Windows.Forms.Panel();
            this.panel48 = new System.Windows.Forms.Panel();
            this.btnQntLimitDelete = new System.Windows.Forms.Label();
            this.btnQntLimitOk = new System.Windows.Forms.Label();
            this.panel49 = new System.Windows.Forms.Panel();
            this.btnQntLimitAnbarRefresh = new System.Windows.Forms.Label();
            this.btnQntLimitAnbarAdd = new System.Windows.Forms.Label();
            this.cmbAnbarLimit = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.panel50 = new System.Windows.Forms.Panel();
            this.radQntLimit = new Telerik.WinControls.UI.RadGridView();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel43 = new System.Windows.Forms.Panel();
            this.panel44 = new System.Windows.Forms.Panel();
            this.panel45 = new System.Windows.Forms.Panel();
            this.tpOnline = new System.Windows.Forms.TabPage();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel60 = new System.Windows.Forms.Panel();
            this.chkIsAppSale = new System.Windows.Forms.CheckBox();
            this.panel59 = new System.Windows.Forms.Panel();
            this.panel57 = new System.Windows.Forms.Panel();
            this.chkIsSiteSale = new System.Windows.Forms.CheckBox();
            this.panel58 = new System.Windows.Forms.Panel();
            this.imgCommodity = new System.Windows.Forms.PictureBox();
            this.panel68 = new System.Windows.Forms.Panel();
            this.btnImgRight = new System.Windows.Forms.Label();
            this.panel67 = new System.Windows.Forms.Panel();
            this.btnImgLeft = new System.Windows.Forms.Label();
            this.panel66 = new System.Windows.Forms.Panel();
            this.btnImgSave = new System.Windows.Forms.Label();
            this.btnImgDelete = new System.Windows.Forms.Label();
            this.btnImgAdd = new System.Windows.Forms.Label();
            this.panel65 = new System.Windows.Forms.Panel();
            this.btnImgRotateRight = new System.Windows.Forms.Label();
            this.btnImgRotateLeft = new System.Windows.Forms.Label();
            this.panel64 = new System.Windows.Forms.Panel();
            this.lblImageNo = new System.Windows.Forms.Label();
            this.panel63 = new System.Windows.Forms.Panel();
            this.panel62 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel61 = new System.Windows.Forms.Panel();
            this.panel53 = new System.Windows.Forms.Panel();
            this.panel54 = new System.Windows.Forms.Panel();
            this.panel55 = new System.Windows.Forms.Panel();
            this.panel56 = new System.Windows.Forms.Panel();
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
            this.office2019LightTheme1 = new Telerik.WinControls.Themes.Office2019LightTheme();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel9.SuspendLayout();
            this.pnlGroup.SuspendLayout();
            this.pnlEditForm.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpCommon.SuspendLayout();
            this.panel69.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercent)).BeginInit();
            this.panel12.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pnlBox.SuspendLayout();
            this.tpUnit.SuspendLayout();
            this.panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubUnitZarib)).BeginInit();
            this.panel15.SuspendLayout();
            this.tpColorSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel31.SuspendLayout();
            this.tpBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel70.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultQnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBarcode.MasterTemplate)).BeginInit();
            this.tpPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            this.panel91.SuspendLayout();
            this.panel85.SuspendLayout();
            this.panel87.SuspendLayout();
            this.panel89.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPrice.MasterTemplate)).BeginInit();
            this.tpFirstMojudi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            this.panel83.SuspendLayout();
            this.panel79.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            this.panel77.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radFirstMojudi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radFirstMojudi.MasterTemplate)).BeginInit();
            this.tpLocations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCommodityLocations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCommodityLocations.MasterTemplate)).BeginInit();
            this.tpLimit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.panel52.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxQnt)).BeginInit();
            this.panel46.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinQnt)).BeginInit();
            this.panel48.SuspendLayout();
            this.panel49.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radQntLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radQntLimit.MasterTemplate)).BeginInit();
            this.tpOnline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.panel60.SuspendLayout();
            this.panel57.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCommodity)).BeginInit();
            this.panel68.SuspendLayout();
            this.panel67.SuspendLayout();
            this.panel66.SuspendLayout();
            this.panel65.SuspendLayout();
            this.panel64.SuspendLayout();
            this.panel62.SuspendLayout();
            this.pnlEditButton.SuspendLayout();
            this.pnlCancel.SuspendLayout();
            this.pnlOk.SuspendLayout();
            this.pnlInsertButton.SuspendLayout();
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
            this.radGridView1.Location = new System.Drawing.Point(0, 50);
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
            this.radGridView1.Size = new System.Drawing.Size(784, 74);
            this.radGridView1.TabIndex = 6;
            this.radGridView1.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_CellFormatting);
            this.radGridView1.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_ViewCellFormatting);
            this.radGridView1.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView1_CellDoubleClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radGridView1);
            this.panel1.Controls.Add(this.panel9);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 124);
            this.panel1.TabIndex = 7;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.pnlGroup);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(784, 50);
            this.panel9.TabIndex = 7;
            // 
            // pnlGroup
            // 
            this.pnlGroup.Controls.Add(this.btnSubGroupDelete);
            this.pnlGroup.Controls.Add(this.btnSubGroupEdit);
            this.pnlGroup.Controls.Add(this.btnSubGroupInsert);
            this.pnlGroup.Controls.Add(this.cmbCommoditySubGroup);
            this.pnlGroup.Controls.Add(this.label5);
            this.pnlGroup.Controls.Add(this.label3);
            this.pnlGroup.Controls.Add(this.btnGroupDelete);
            this.pnlGroup.Controls.Add(this.btnGroupEdit);
            this.pnlGroup.Controls.Add(this.btnGroupInsert);
            this.pnlGroup.Controls.Add(this.cmbCommodityGroup);
            this.pnlGroup.Controls.Add(this.label6);
            this.pnlGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGroup.Location = new System.Drawing.Point(0, 13);
            this.pnlGroup.Name = "pnlGroup";
            this.pnlGroup.Size = new System.Drawing.Size(784, 32);
            this.pnlGroup.TabIndex = 9;
            // 
            // btnSubGroupDelete
            // 
            this.btnSubGroupDelete.AutoSize = true;
            this.btnSubGroupDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSubGroupDelete.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGroupDelete.ForeColor = System.Drawing.Color.Magenta;
            this.btnSubGroupDelete.Location = new System.Drawing.Point(36, 0);
            this.btnSubGroupDelete.Name = "btnSubGroupDelete";
            this.btnSubGroupDelete.Size = new System.Drawing.Size(28, 21);
            this.btnSubGroupDelete.TabIndex = 134;
            this.btnSubGroupDelete.Text = "trash";
            this.btnSubGroupDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubGroupDelete.Click += new System.EventHandler(this.btnSubGroupDelete_Click);
            // 
            // btnSubGroupEdit
            // 
            this.btnSubGroupEdit.AutoSize = true;
            this.btnSubGroupEdit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSubGroupEdit.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGroupEdit.ForeColor = System.Drawing.Color.Magenta;
            this.btnSubGroupEdit.Location = new System.Drawing.Point(64, 0);
            this.btnSubGroupEdit.Name = "btnSubGroupEdit";
            this.btnSubGroupEdit.Size = new System.Drawing.Size(29, 22);
            this.btnSubGroupEdit.TabIndex = 133;
            this.btnSubGroupEdit.Text = "pencil-square";
            this.btnSubGroupEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubGroupEdit.Click += new System.EventHandler(this.btnSubGroupEdit_Click);
            // 
            // btnSubGroupInsert
            // 
            this.btnSubGroupInsert.AutoSize = true;
            this.btnSubGroupInsert.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSubGroupInsert.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubGroupInsert.ForeColor = System.Drawing.Color.Magenta;
            this.btnSubGroupInsert.Location = new System.Drawing.Point(93, 0);
            this.btnSubGroupInsert.Name = "btnSubGroupInsert";
            this.btnSubGroupInsert.Size = new System.Drawing.Size(29, 22);
            this.btnSubGroupInsert.TabIndex = 132;
            this.btnSubGroupInsert.Text = "plus-square";
            this.btnSubGroupInsert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubGroupInsert.Click += new System.EventHandler(this.btnSubGroupInsert_Click);
            // 
            // cmbCommoditySubGroup
            // 
            this.cmbCommoditySubGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbCommoditySubGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCommoditySubGroup.FormattingEnabled = true;
            this.cmbCommoditySubGroup.Location = new System.Drawing.Point(122, 0);
            this.cmbCommoditySubGroup.Name = "cmbCommoditySubGroup";
            this.cmbCommoditySubGroup.Size = new System.Drawing.Size(175, 21);
            this.cmbCommoditySubGroup.TabIndex = 131;
            this.cmbCommoditySubGroup.SelectedIndexChanged += new System.EventHandler(this.cmbCommoditySubGroup_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(297, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 32);
            this.label5.TabIndex = 130;
            this.label5.Text = "زیرگروه کالاها :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(394, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 32);
            this.label3.TabIndex = 129;
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnGroupDelete
            // 
            this.btnGroupDelete.AutoSize = true;
            this.btnGroupDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGroupDelete.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroupDelete.ForeColor = System.Drawing.Color.Magenta;
            this.btnGroupDelete.Location = new System.Drawing.Point(436, 0);
            this.btnGroupDelete.Name = "btnGroupDelete";
            this.btnGroupDelete.Size = new System.Drawing.Size(28, 21);
            this.btnGroupDelete.TabIndex = 128;
            this.btnGroupDelete.Text = "trash";
            this.btnGroupDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGroupDelete.Click += new System.EventHandler(this.btnGroupDelete_Click);
            // 
            // btnGroupEdit
            // 
            this.btnGroupEdit.AutoSize = true;
            this.btnGroupEdit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGroupEdit.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroupEdit.ForeColor = System.Drawing.Color.Magenta;
            this.btnGroupEdit.Location = new System.Drawing.Point(464, 0);
            this.btnGroupEdit.Name = "btnGroupEdit";
            this.btnGroupEdit.Size = new System.Drawing.Size(29, 22);
            this.btnGroupEdit.TabIndex = 127;
            this.btnGroupEdit.Text = "pencil-square";
            this.btnGroupEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGroupEdit.Click += new System.EventHandler(this.btnGroupEdit_Click);
            // 
            // btnGroupInsert
            // 
            this.btnGroupInsert.AutoSize = true;
            this.btnGroupInsert.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGroupInsert.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroupInsert.ForeColor = System.Drawing.Color.Magenta;
            this.btnGroupInsert.Location = new System.Drawing.Point(493, 0);
            this.btnGroupInsert.Name = "btnGroupInsert";
            this.btnGroupInsert.Size = new System.Drawing.Size(29, 22);
            this.btnGroupInsert.TabIndex = 126;
            this.btnGroupInsert.Text = "plus-square";
            this.btnGroupInsert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGroupInsert.Click += new System.EventHandler(this.btnGroupInsert_Click);
            // 
            // cmbCommodityGroup
            // 
            this.cmbCommodityGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbCommodityGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCommodityGroup.FormattingEnabled = true;
            this.cmbCommodityGroup.Location = new System.Drawing.Point(522, 0);
            this.cmbCommodityGroup.Name = "cmbCommodityGroup";
            this.cmbCommodityGroup.Size = new System.Drawing.Size(175, 21);
            this.cmbCommodityGroup.TabIndex = 118;
            this.cmbCommodityGroup.SelectedIndexChanged += new System.EventHandler(this.cmbCommodityGroup_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(697, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 32);
            this.label6.TabIndex = 117;
            this.label6.Text = "گروه کالاها :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(784, 13);
            this.panel10.TabIndex = 8;
            // 
            // pnlEditForm
            // 
            this.pnlEditForm.Controls.Add(this.tabControl1);
            this.pnlEditForm.Controls.Add(this.pnlEditButton);
            this.pnlEditForm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEditForm.Location = new System.Drawing.Point(0, 124);
            this.pnlEditForm.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlEditForm.Name = "pnlEditForm";
            this.pnlEditForm.Size = new System.Drawing.Size(784, 312);
            this.pnlEditForm.TabIndex = 8;
            this.pnlEditForm.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpCommon);
            this.tabControl1.Controls.Add(this.tpUnit);
            this.tabControl1.Controls.Add(this.tpColorSize);
            this.tabControl1.Controls.Add(this.tpBarcode);
            this.tabControl1.Controls.Add(this.tpPrice);
            this.tabControl1.Controls.Add(this.tpFirstMojudi);
            this.tabControl1.Controls.Add(this.tpLocations);
            this.tabControl1.Controls.Add(this.tpLimit);
            this.tabControl1.Controls.Add(this.tpOnline);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(784, 197);
            this.tabControl1.TabIndex = 5;
            this.tabControl1.TabStop = false;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tpCommon
            // 
            this.tpCommon.Controls.Add(this.panel69);
            this.tpCommon.Controls.Add(this.panel13);
            this.tpCommon.Controls.Add(this.panel12);
            this.tpCommon.Controls.Add(this.panel8);
            this.tpCommon.Controls.Add(this.panel7);
            this.tpCommon.Controls.Add(this.panel6);
            this.tpCommon.Controls.Add(this.pnlBox);
            this.tpCommon.Controls.Add(this.pnlDis);
            this.tpCommon.Location = new System.Drawing.Point(4, 22);
            this.tpCommon.Name = "tpCommon";
            this.tpCommon.Padding = new System.Windows.Forms.Padding(3);
            this.tpCommon.Size = new System.Drawing.Size(776, 171);
            this.tpCommon.TabIndex = 0;
            this.tpCommon.Text = "مشخصات کلی";
            this.tpCommon.UseVisualStyleBackColor = true;
            // 
            // panel69
            // 
            this.panel69.Controls.Add(this.button2);
            this.panel69.Controls.Add(this.button1);
            this.panel69.Controls.Add(this.txtSharh);
            this.panel69.Controls.Add(this.label60);
            this.panel69.Controls.Add(this.txtDiscountPercent);
            this.panel69.Controls.Add(this.label66);
            this.panel69.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel69.Location = new System.Drawing.Point(3, 151);
            this.panel69.Name = "panel69";
            this.panel69.Size = new System.Drawing.Size(770, 32);
            this.panel69.TabIndex = 4;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(7, 2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 118;
            this.button2.Text = "Send";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(86, 1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 118;
            this.button1.Text = "Get";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtSharh
            // 
            this.txtSharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSharh.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSharh.Location = new System.Drawing.Point(169, 0);
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.Size = new System.Drawing.Size(357, 20);
            this.txtSharh.TabIndex = 10;
            this.txtSharh.Enter += new System.EventHandler(this.text_Enter);
            this.txtSharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtSharh.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label60
            // 
            this.label60.Dock = System.Windows.Forms.DockStyle.Right;
            this.label60.Location = new System.Drawing.Point(526, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(87, 32);
            this.label60.TabIndex = 117;
            this.label60.Text = "توضیحات :";
            this.label60.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDiscountPercent
            // 
            this.txtDiscountPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscountPercent.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtDiscountPercent.Location = new System.Drawing.Point(613, 0);
            this.txtDiscountPercent.Name = "txtDiscountPercent";
            this.txtDiscountPercent.Size = new System.Drawing.Size(48, 20);
            this.txtDiscountPercent.TabIndex = 9;
            this.txtDiscountPercent.Enter += new System.EventHandler(this.num_Enter);
            this.txtDiscountPercent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.num_KeyDown);
            this.txtDiscountPercent.Leave += new System.EventHandler(this.num_Leave);
            // 
            // label66
            // 
            this.label66.Dock = System.Windows.Forms.DockStyle.Right;
            this.label66.Location = new System.Drawing.Point(661, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(109, 32);
            this.label66.TabIndex = 114;
            this.label66.Text = "تخفیف درصد :";
            this.label66.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel13
            // 
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(3, 138);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(770, 13);
            this.panel13.TabIndex = 15;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.chkIsActive);
            this.panel12.Controls.Add(this.label59);
            this.panel12.Controls.Add(this.chkIsTax);
            this.panel12.Controls.Add(this.label49);
            this.panel12.Controls.Add(this.btnTolidCompanyRefresh);
            this.panel12.Controls.Add(this.btnTolidCompanyAdd);
            this.panel12.Controls.Add(this.cmbTolidCompany);
            this.panel12.Controls.Add(this.label15);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(3, 106);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(770, 32);
            this.panel12.TabIndex = 3;
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkIsActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkIsActive.Location = new System.Drawing.Point(51, 0);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(85, 32);
            this.chkIsActive.TabIndex = 8;
            this.chkIsActive.Text = "کالای فعال";
            this.chkIsActive.UseVisualStyleBackColor = true;
            this.chkIsActive.Enter += new System.EventHandler(this.chk_Enter);
            this.chkIsActive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_KeyDown);
            this.chkIsActive.Leave += new System.EventHandler(this.chk_Leave);
            // 
            // label59
            // 
            this.label59.Dock = System.Windows.Forms.DockStyle.Right;
            this.label59.Location = new System.Drawing.Point(136, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(71, 32);
            this.label59.TabIndex = 136;
            // 
            // chkIsTax
            // 
            this.chkIsTax.AutoSize = true;
            this.chkIsTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkIsTax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkIsTax.Location = new System.Drawing.Point(207, 0);
            this.chkIsTax.Name = "chkIsTax";
            this.chkIsTax.Size = new System.Drawing.Size(105, 32);
            this.chkIsTax.TabIndex = 7;
            this.chkIsTax.Text = "مشمول مالیات";
            this.chkIsTax.UseVisualStyleBackColor = true;
            this.chkIsTax.Enter += new System.EventHandler(this.chk_Enter);
            this.chkIsTax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_KeyDown);
            this.chkIsTax.Leave += new System.EventHandler(this.chk_Leave);
            // 
            // label49
            // 
            this.label49.Dock = System.Windows.Forms.DockStyle.Right;
            this.label49.Location = new System.Drawing.Point(312, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(108, 32);
            this.label49.TabIndex = 133;
            // 
            // btnTolidCompanyRefresh
            // 
            this.btnTolidCompanyRefresh.AutoSize = true;
            this.btnTolidCompanyRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTolidCompanyRefresh.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTolidCompanyRefresh.ForeColor = System.Drawing.Color.Magenta;
            this.btnTolidCompanyRefresh.Location = new System.Drawing.Point(420, 0);
            this.btnTolidCompanyRefresh.Name = "btnTolidCompanyRefresh";
            this.btnTolidCompanyRefresh.Size = new System.Drawing.Size(32, 22);
            this.btnTolidCompanyRefresh.TabIndex = 132;
            this.btnTolidCompanyRefresh.Text = "refresh";
            this.btnTolidCompanyRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTolidCompanyRefresh.Click += new System.EventHandler(this.btnTolidCompanyRefresh_Click);
            // 
            // btnTolidCompanyAdd
            // 
            this.btnTolidCompanyAdd.AutoSize = true;
            this.btnTolidCompanyAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTolidCompanyAdd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTolidCompanyAdd.ForeColor = System.Drawing.Color.Magenta;
            this.btnTolidCompanyAdd.Location = new System.Drawing.Point(452, 0);
            this.btnTolidCompanyAdd.Name = "btnTolidCompanyAdd";
            this.btnTolidCompanyAdd.Size = new System.Drawing.Size(29, 22);
            this.btnTolidCompanyAdd.TabIndex = 131;
            this.btnTolidCompanyAdd.Text = "plus-square";
            this.btnTolidCompanyAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTolidCompanyAdd.Click += new System.EventHandler(this.btnTolidCompanyAdd_Click);
            // 
            // cmbTolidCompany
            // 
            this.cmbTolidCompany.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbTolidCompany.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTolidCompany.FormattingEnabled = true;
            this.cmbTolidCompany.Location = new System.Drawing.Point(481, 0);
            this.cmbTolidCompany.Name = "cmbTolidCompany";
            this.cmbTolidCompany.Size = new System.Drawing.Size(180, 21);
            this.cmbTolidCompany.TabIndex = 6;
            this.cmbTolidCompany.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbTolidCompany.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbTolidCompany.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Right;
            this.label15.Location = new System.Drawing.Point(661, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(109, 32);
            this.label15.TabIndex = 118;
            this.label15.Text = "تولید کننده :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 93);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(770, 13);
            this.panel8.TabIndex = 11;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnUnitRefresh);
            this.panel7.Controls.Add(this.btnUnitAdd);
            this.panel7.Controls.Add(this.cmbCommodityUnit);
            this.panel7.Controls.Add(this.label2);
            this.panel7.Controls.Add(this.cmbCommodityKind);
            this.panel7.Controls.Add(this.label1);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 61);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(770, 32);
            this.panel7.TabIndex = 2;
            // 
            // btnUnitRefresh
            // 
            this.btnUnitRefresh.AutoSize = true;
            this.btnUnitRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnUnitRefresh.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnitRefresh.ForeColor = System.Drawing.Color.Magenta;
            this.btnUnitRefresh.Location = new System.Drawing.Point(71, 0);
            this.btnUnitRefresh.Name = "btnUnitRefresh";
            this.btnUnitRefresh.Size = new System.Drawing.Size(32, 22);
            this.btnUnitRefresh.TabIndex = 130;
            this.btnUnitRefresh.Text = "refresh";
            this.btnUnitRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUnitRefresh.Click += new System.EventHandler(this.btnUnitRefresh_Click);
            // 
            // btnUnitAdd
            // 
            this.btnUnitAdd.AutoSize = true;
            this.btnUnitAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnUnitAdd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnitAdd.ForeColor = System.Drawing.Color.Magenta;
            this.btnUnitAdd.Location = new System.Drawing.Point(103, 0);
            this.btnUnitAdd.Name = "btnUnitAdd";
            this.btnUnitAdd.Size = new System.Drawing.Size(29, 22);
            this.btnUnitAdd.TabIndex = 129;
            this.btnUnitAdd.Text = "plus-square";
            this.btnUnitAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUnitAdd.Click += new System.EventHandler(this.btnUnitAdd_Click);
            // 
            // cmbCommodityUnit
            // 
            this.cmbCommodityUnit.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbCommodityUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCommodityUnit.FormattingEnabled = true;
            this.cmbCommodityUnit.Location = new System.Drawing.Point(132, 0);
            this.cmbCommodityUnit.Name = "cmbCommodityUnit";
            this.cmbCommodityUnit.Size = new System.Drawing.Size(181, 21);
            this.cmbCommodityUnit.TabIndex = 5;
            this.cmbCommodityUnit.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbCommodityUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbCommodityUnit.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(313, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(168, 32);
            this.label2.TabIndex = 116;
            this.label2.Text = "واحد اصلی :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCommodityKind
            // 
            this.cmbCommodityKind.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbCommodityKind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCommodityKind.FormattingEnabled = true;
            this.cmbCommodityKind.Items.AddRange(new object[] {
            "کالای بازرگانی",
            "مواد اولیه",
            "خدمات",
            "محصول تولیدی",
            "اموال"});
            this.cmbCommodityKind.Location = new System.Drawing.Point(481, 0);
            this.cmbCommodityKind.Name = "cmbCommodityKind";
            this.cmbCommodityKind.Size = new System.Drawing.Size(180, 21);
            this.cmbCommodityKind.TabIndex = 4;
            this.cmbCommodityKind.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbCommodityKind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbCommodityKind.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(661, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 32);
            this.label1.TabIndex = 114;
            this.label1.Text = "نوع کالا :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(3, 48);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(770, 13);
            this.panel6.TabIndex = 9;
            // 
            // pnlBox
            // 
            this.pnlBox.Controls.Add(this.txtSerial);
            this.pnlBox.Controls.Add(this.label20);
            this.pnlBox.Controls.Add(this.txtName);
            this.pnlBox.Controls.Add(this.label12);
            this.pnlBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox.Location = new System.Drawing.Point(3, 16);
            this.pnlBox.Name = "pnlBox";
            this.pnlBox.Size = new System.Drawing.Size(770, 32);
            this.pnlBox.TabIndex = 0;
            // 
            // txtSerial
            // 
            this.txtSerial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerial.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSerial.Location = new System.Drawing.Point(53, 0);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(126, 20);
            this.txtSerial.TabIndex = 123;
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Right;
            this.label20.Location = new System.Drawing.Point(179, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(115, 32);
            this.label20.TabIndex = 124;
            this.label20.Text = "سریال :";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtName.Location = new System.Drawing.Point(294, 0);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(367, 20);
            this.txtName.TabIndex = 0;
            this.txtName.Enter += new System.EventHandler(this.text_Enter);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Right;
            this.label12.Location = new System.Drawing.Point(661, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(109, 32);
            this.label12.TabIndex = 117;
            this.label12.Text = "نام کالا :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlDis
            // 
            this.pnlDis.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDis.Location = new System.Drawing.Point(3, 3);
            this.pnlDis.Name = "pnlDis";
            this.pnlDis.Size = new System.Drawing.Size(770, 13);
            this.pnlDis.TabIndex = 7;
            // 
            // tpUnit
            // 
            this.tpUnit.Controls.Add(this.panel22);
            this.tpUnit.Controls.Add(this.panel14);
            this.tpUnit.Controls.Add(this.panel15);
            this.tpUnit.Controls.Add(this.panel4);
            this.tpUnit.Controls.Add(this.panel3);
            this.tpUnit.Location = new System.Drawing.Point(4, 22);
            this.tpUnit.Name = "tpUnit";
            this.tpUnit.Padding = new System.Windows.Forms.Padding(3);
            this.tpUnit.Size = new System.Drawing.Size(776, 171);
            this.tpUnit.TabIndex = 1;
            this.tpUnit.Text = "تبدیل واحد";
            this.tpUnit.UseVisualStyleBackColor = true;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.label16);
            this.panel22.Controls.Add(this.txtSubUnitZarib);
            this.panel22.Controls.Add(this.label17);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(3, 61);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(770, 32);
            this.panel22.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.Dock = System.Windows.Forms.DockStyle.Right;
            this.label16.Location = new System.Drawing.Point(382, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(151, 32);
            this.label16.TabIndex = 120;
            this.label16.Text = "واحد اصلی است";
            // 
            // txtSubUnitZarib
            // 
            this.txtSubUnitZarib.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubUnitZarib.DecimalPlaces = 2;
            this.txtSubUnitZarib.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSubUnitZarib.Location = new System.Drawing.Point(533, 0);
            this.txtSubUnitZarib.Name = "txtSubUnitZarib";
            this.txtSubUnitZarib.Size = new System.Drawing.Size(70, 20);
            this.txtSubUnitZarib.TabIndex = 1;
            this.txtSubUnitZarib.Enter += new System.EventHandler(this.num_Enter);
            this.txtSubUnitZarib.KeyDown += new System.Windows.Forms.KeyEventHandler(this.num_KeyDown);
            this.txtSubUnitZarib.Leave += new System.EventHandler(this.num_Leave);
            // 
            // label17
            // 
            this.label17.Dock = System.Windows.Forms.DockStyle.Right;
            this.label17.Location = new System.Drawing.Point(603, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(167, 32);
            this.label17.TabIndex = 116;
            this.label17.Text = "هر واحد فرعی برابر با ";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel14
            // 
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(3, 48);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(770, 13);
            this.panel14.TabIndex = 13;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.btnSubUnitRefresh);
            this.panel15.Controls.Add(this.btnSubUnitAdd);
            this.panel15.Controls.Add(this.cmbSubUnit);
            this.panel15.Controls.Add(this.label18);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(3, 16);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(770, 32);
            this.panel15.TabIndex = 0;
            // 
            // btnSubUnitRefresh
            // 
            this.btnSubUnitRefresh.AutoSize = true;
            this.btnSubUnitRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSubUnitRefresh.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubUnitRefresh.ForeColor = System.Drawing.Color.Magenta;
            this.btnSubUnitRefresh.Location = new System.Drawing.Point(361, 0);
            this.btnSubUnitRefresh.Name = "btnSubUnitRefresh";
            this.btnSubUnitRefresh.Size = new System.Drawing.Size(32, 22);
            this.btnSubUnitRefresh.TabIndex = 130;
            this.btnSubUnitRefresh.Text = "refresh";
            this.btnSubUnitRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubUnitRefresh.Click += new System.EventHandler(this.btnSubUnitRefresh_Click);
            // 
            // btnSubUnitAdd
            // 
            this.btnSubUnitAdd.AutoSize = true;
            this.btnSubUnitAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSubUnitAdd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubUnitAdd.ForeColor = System.Drawing.Color.Magenta;
            this.btnSubUnitAdd.Location = new System.Drawing.Point(393, 0);
            this.btnSubUnitAdd.Name = "btnSubUnitAdd";
            this.btnSubUnitAdd.Size = new System.Drawing.Size(29, 22);
            this.btnSubUnitAdd.TabIndex = 129;
            this.btnSubUnitAdd.Text = "plus-square";
            this.btnSubUnitAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubUnitAdd.Click += new System.EventHandler(this.btnSubUnitAdd_Click);
            // 
            // cmbSubUnit
            // 
            this.cmbSubUnit.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbSubUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSubUnit.FormattingEnabled = true;
            this.cmbSubUnit.Location = new System.Drawing.Point(422, 0);
            this.cmbSubUnit.Name = "cmbSubUnit";
            this.cmbSubUnit.Size = new System.Drawing.Size(181, 21);
            this.cmbSubUnit.TabIndex = 0;
            this.cmbSubUnit.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbSubUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbSubUnit.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label18
            // 
            this.label18.Dock = System.Windows.Forms.DockStyle.Right;
            this.label18.Location = new System.Drawing.Point(603, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(167, 32);
            this.label18.TabIndex = 116;
            this.label18.Text = "واحد فرعی :";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 155);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(770, 13);
            this.panel4.TabIndex = 9;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(770, 13);
            this.panel3.TabIndex = 8;
            // 
            // tpColorSize
            // 
            this.tpColorSize.Controls.Add(this.splitContainer2);
            this.tpColorSize.Location = new System.Drawing.Point(4, 22);
            this.tpColorSize.Name = "tpColorSize";
            this.tpColorSize.Padding = new System.Windows.Forms.Padding(3);
            this.tpColorSize.Size = new System.Drawing.Size(776, 171);
            this.tpColorSize.TabIndex = 4;
            this.tpColorSize.Text = "رنگ و سایزبندی";
            this.tpColorSize.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.treeColor);
            this.splitContainer2.Panel1.Controls.Add(this.panel30);
            this.splitContainer2.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.treeSize);
            this.splitContainer2.Panel2.Controls.Add(this.panel31);
            this.splitContainer2.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer2.Size = new System.Drawing.Size(770, 165);
            this.splitContainer2.SplitterDistance = 384;
            this.splitContainer2.TabIndex = 0;
            // 
            // treeColor
            // 
            this.treeColor.CheckBoxes = true;
            this.treeColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeColor.Location = new System.Drawing.Point(0, 33);
            this.treeColor.Name = "treeColor";
            this.treeColor.RightToLeftLayout = true;
            this.treeColor.Size = new System.Drawing.Size(382, 130);
            this.treeColor.TabIndex = 1;
            this.treeColor.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeColor_AfterCheck);
            // 
            // panel30
            // 
            this.panel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel30.Controls.Add(this.btnComColorRefresh);
            this.panel30.Controls.Add(this.btnComColorAdd);
            this.panel30.Controls.Add(this.label30);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel30.Location = new System.Drawing.Point(0, 0);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(382, 33);
            this.panel30.TabIndex = 0;
            // 
            // btnComColorRefresh
            // 
            this.btnComColorRefresh.AutoSize = true;
            this.btnComColorRefresh.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnComColorRefresh.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComColorRefresh.ForeColor = System.Drawing.Color.Magenta;
            this.btnComColorRefresh.Location = new System.Drawing.Point(39, 0);
            this.btnComColorRefresh.Name = "btnComColorRefresh";
            this.btnComColorRefresh.Size = new System.Drawing.Size(43, 30);
            this.btnComColorRefresh.TabIndex = 130;
            this.btnComColorRefresh.Text = "refresh";
            this.btnComColorRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnComColorRefresh.Click += new System.EventHandler(this.btnComColorRefresh_Click);
            // 
            // btnComColorAdd
            // 
            this.btnComColorAdd.AutoSize = true;
            this.btnComColorAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnComColorAdd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComColorAdd.ForeColor = System.Drawing.Color.Magenta;
            this.btnComColorAdd.Location = new System.Drawing.Point(0, 0);
            this.btnComColorAdd.Name = "btnComColorAdd";
            this.btnComColorAdd.Size = new System.Drawing.Size(39, 30);
            this.btnComColorAdd.TabIndex = 129;
            this.btnComColorAdd.Text = "plus-square";
            this.btnComColorAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnComColorAdd.Click += new System.EventHandler(this.btnComColorAdd_Click);
            // 
            // label30
            // 
            this.label30.Dock = System.Windows.Forms.DockStyle.Right;
            this.label30.Location = new System.Drawing.Point(190, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(190, 31);
            this.label30.TabIndex = 118;
            this.label30.Text = "انتخاب رنگ بندی";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // treeSize
            // 
            this.treeSize.CheckBoxes = true;
            this.treeSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeSize.Location = new System.Drawing.Point(0, 33);
            this.treeSize.Name = "treeSize";
            this.treeSize.RightToLeftLayout = true;
            this.treeSize.Size = new System.Drawing.Size(380, 130);
            this.treeSize.TabIndex = 2;
            this.treeSize.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeSize_AfterCheck);
            // 
            // panel31
            // 
            this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel31.Controls.Add(this.btnComSizeRefresh);
            this.panel31.Controls.Add(this.btnComSizeAdd);
            this.panel31.Controls.Add(this.label34);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel31.Location = new System.Drawing.Point(0, 0);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(380, 33);
            this.panel31.TabIndex = 1;
            // 
            // btnComSizeRefresh
            // 
            this.btnComSizeRefresh.AutoSize = true;
            this.btnComSizeRefresh.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnComSizeRefresh.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComSizeRefresh.ForeColor = System.Drawing.Color.Magenta;
            this.btnComSizeRefresh.Location = new System.Drawing.Point(39, 0);
            this.btnComSizeRefresh.Name = "btnComSizeRefresh";
            this.btnComSizeRefresh.Size = new System.Drawing.Size(43, 30);
            this.btnComSizeRefresh.TabIndex = 132;
            this.btnComSizeRefresh.Text = "refresh";
            this.btnComSizeRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnComSizeRefresh.Click += new System.EventHandler(this.btnComSizeRefresh_Click);
            // 
            // btnComSizeAdd
            // 
            this.btnComSizeAdd.AutoSize = true;
            this.btnComSizeAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnComSizeAdd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComSizeAdd.ForeColor = System.Drawing.Color.Magenta;
            this.btnComSizeAdd.Location = new System.Drawing.Point(0, 0);
            this.btnComSizeAdd.Name = "btnComSizeAdd";
            this.btnComSizeAdd.Size = new System.Drawing.Size(39, 30);
            this.btnComSizeAdd.TabIndex = 131;
            this.btnComSizeAdd.Text = "plus-square";
            this.btnComSizeAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnComSizeAdd.Click += new System.EventHandler(this.btnComSizeAdd_Click);
            // 
            // label34
            // 
            this.label34.Dock = System.Windows.Forms.DockStyle.Right;
            this.label34.Location = new System.Drawing.Point(188, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(190, 31);
            this.label34.TabIndex = 130;
            this.label34.Text = "انتخاب سایز بندی";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpBarcode
            // 
            this.tpBarcode.Controls.Add(this.splitContainer1);
            this.tpBarcode.Controls.Add(this.panel20);
            this.tpBarcode.Controls.Add(this.panel19);
            this.tpBarcode.Controls.Add(this.panel17);
            this.tpBarcode.Controls.Add(this.panel18);
            this.tpBarcode.Location = new System.Drawing.Point(4, 22);
            this.tpBarcode.Name = "tpBarcode";
            this.tpBarcode.Padding = new System.Windows.Forms.Padding(3);
            this.tpBarcode.Size = new System.Drawing.Size(776, 171);
            this.tpBarcode.TabIndex = 2;
            this.tpBarcode.Text = "تعریف بارکدها";
            this.tpBarcode.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(19, 16);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel42);
            this.splitContainer1.Panel1.Controls.Add(this.panel37);
            this.splitContainer1.Panel1.Controls.Add(this.panel70);
            this.splitContainer1.Panel1.Controls.Add(this.panel16);
            this.splitContainer1.Panel1.Controls.Add(this.panel26);
            this.splitContainer1.Panel1.Controls.Add(this.panel23);
            this.splitContainer1.Panel1.Controls.Add(this.panel21);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.radBarcode);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(738, 139);
            this.splitContainer1.SplitterDistance = 372;
            this.splitContainer1.TabIndex = 14;
            // 
            // panel42
            // 
            this.panel42.Controls.Add(this.label10);
            this.panel42.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel42.Location = new System.Drawing.Point(0, 103);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(370, 32);
            this.panel42.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Top;
            this.label10.Font = new System.Drawing.Font("IRANSansFaNum", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(370, 32);
            this.label10.TabIndex = 119;
            this.label10.Text = "برای تعریف بارکد بر اساس سایز و رنگ ابتدا سایز و رنگ کالا را مشخص کنید";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel37
            // 
            this.panel37.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel37.Location = new System.Drawing.Point(0, 90);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(370, 13);
            this.panel37.TabIndex = 7;
            // 
            // panel70
            // 
            this.panel70.Controls.Add(this.cmbColor);
            this.panel70.Controls.Add(this.label9);
            this.panel70.Controls.Add(this.cmbSize);
            this.panel70.Controls.Add(this.label8);
            this.panel70.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel70.Location = new System.Drawing.Point(0, 58);
            this.panel70.Name = "panel70";
            this.panel70.Size = new System.Drawing.Size(370, 32);
            this.panel70.TabIndex = 1;
            // 
            // cmbColor
            // 
            this.cmbColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbColor.FormattingEnabled = true;
            this.cmbColor.Location = new System.Drawing.Point(8, 0);
            this.cmbColor.Name = "cmbColor";
            this.cmbColor.Size = new System.Drawing.Size(115, 21);
            this.cmbColor.TabIndex = 3;
            this.cmbColor.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbColor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbColor.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Right;
            this.label9.Location = new System.Drawing.Point(123, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 32);
            this.label9.TabIndex = 120;
            this.label9.Text = "رنگ :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbSize
            // 
            this.cmbSize.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSize.FormattingEnabled = true;
            this.cmbSize.Location = new System.Drawing.Point(195, 0);
            this.cmbSize.Name = "cmbSize";
            this.cmbSize.Size = new System.Drawing.Size(109, 21);
            this.cmbSize.TabIndex = 2;
            this.cmbSize.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbSize.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Location = new System.Drawing.Point(304, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 32);
            this.label8.TabIndex = 118;
            this.label8.Text = "سایز :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel16
            // 
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(0, 45);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(370, 13);
            this.panel16.TabIndex = 5;
            // 
            // panel26
            // 
            this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel26.Controls.Add(this.btnBarcodePrint);
            this.panel26.Controls.Add(this.btnBarcodePrinterSetting);
            this.panel26.Controls.Add(this.btnBarcodeDelete);
            this.panel26.Controls.Add(this.btnBarcodeAdd);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel26.Location = new System.Drawing.Point(0, 96);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(370, 41);
            this.panel26.TabIndex = 3;
            // 
            // btnBarcodePrint
            // 
            this.btnBarcodePrint.AutoSize = true;
            this.btnBarcodePrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBarcodePrint.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBarcodePrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnBarcodePrint.Location = new System.Drawing.Point(261, 0);
            this.btnBarcodePrint.Name = "btnBarcodePrint";
            this.btnBarcodePrint.Size = new System.Drawing.Size(49, 34);
            this.btnBarcodePrint.TabIndex = 134;
            this.btnBarcodePrint.Text = "print";
            this.btnBarcodePrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBarcodePrinterSetting
            // 
            this.btnBarcodePrinterSetting.AutoSize = true;
            this.btnBarcodePrinterSetting.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBarcodePrinterSetting.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBarcodePrinterSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnBarcodePrinterSetting.Location = new System.Drawing.Point(310, 0);
            this.btnBarcodePrinterSetting.Name = "btnBarcodePrinterSetting";
            this.btnBarcodePrinterSetting.Size = new System.Drawing.Size(58, 34);
            this.btnBarcodePrinterSetting.TabIndex = 133;
            this.btnBarcodePrinterSetting.Text = "cogs";
            this.btnBarcodePrinterSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBarcodeDelete
            // 
            this.btnBarcodeDelete.AutoSize = true;
            this.btnBarcodeDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBarcodeDelete.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBarcodeDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnBarcodeDelete.Location = new System.Drawing.Point(45, 0);
            this.btnBarcodeDelete.Name = "btnBarcodeDelete";
            this.btnBarcodeDelete.Size = new System.Drawing.Size(45, 34);
            this.btnBarcodeDelete.TabIndex = 131;
            this.btnBarcodeDelete.Text = "trash";
            this.btnBarcodeDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBarcodeDelete.Click += new System.EventHandler(this.btnBarcodeDelete_Click);
            // 
            // btnBarcodeAdd
            // 
            this.btnBarcodeAdd.AutoSize = true;
            this.btnBarcodeAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBarcodeAdd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBarcodeAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnBarcodeAdd.Location = new System.Drawing.Point(0, 0);
            this.btnBarcodeAdd.Name = "btnBarcodeAdd";
            this.btnBarcodeAdd.Size = new System.Drawing.Size(45, 34);
            this.btnBarcodeAdd.TabIndex = 128;
            this.btnBarcodeAdd.Text = "check-square";
            this.btnBarcodeAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBarcodeAdd.Click += new System.EventHandler(this.btnBarcodeAdd_Click);
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.txtDefaultQnt);
            this.panel23.Controls.Add(this.label40);
            this.panel23.Controls.Add(this.txtBarcode);
            this.panel23.Controls.Add(this.label24);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel23.Location = new System.Drawing.Point(0, 13);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(370, 32);
            this.panel23.TabIndex = 0;
            // 
            // txtDefaultQnt
            // 
            this.txtDefaultQnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDefaultQnt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtDefaultQnt.Location = new System.Drawing.Point(7, 0);
            this.txtDefaultQnt.Name = "txtDefaultQnt";
            this.txtDefaultQnt.Size = new System.Drawing.Size(53, 20);
            this.txtDefaultQnt.TabIndex = 1;
            this.txtDefaultQnt.Enter += new System.EventHandler(this.num_Enter);
            this.txtDefaultQnt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.num_KeyDown);
            this.txtDefaultQnt.Leave += new System.EventHandler(this.num_Leave);
            // 
            // label40
            // 
            this.label40.Dock = System.Windows.Forms.DockStyle.Right;
            this.label40.Location = new System.Drawing.Point(60, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(120, 32);
            this.label40.TabIndex = 121;
            this.label40.Text = "تعداد پیشفرض :";
            this.label40.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBarcode
            // 
            this.txtBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarcode.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBarcode.Location = new System.Drawing.Point(180, 0);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(124, 20);
            this.txtBarcode.TabIndex = 0;
            this.txtBarcode.Enter += new System.EventHandler(this.text_Enter);
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtBarcode.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label24
            // 
            this.label24.Dock = System.Windows.Forms.DockStyle.Right;
            this.label24.Location = new System.Drawing.Point(304, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(66, 32);
            this.label24.TabIndex = 118;
            this.label24.Text = "بارکد :";
            this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel21
            // 
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Location = new System.Drawing.Point(0, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(370, 13);
            this.panel21.TabIndex = 0;
            // 
            // radBarcode
            // 
            this.radBarcode.BackColor = System.Drawing.SystemColors.Control;
            this.radBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radBarcode.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.radBarcode.MasterTemplate.EnableAlternatingRowColor = true;
            this.radBarcode.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.radBarcode.Name = "radBarcode";
            this.radBarcode.PrintStyle.AlternatingRowColor = System.Drawing.Color.DarkGray;
            this.radBarcode.RootElement.BorderHighlightColor = System.Drawing.Color.White;
            this.radBarcode.RootElement.EnableElementShadow = false;
            this.radBarcode.RootElement.EnableHighlight = false;
            this.radBarcode.RootElement.FocusBorderColor = System.Drawing.Color.Gray;
            this.radBarcode.RootElement.HighlightColor = System.Drawing.Color.Silver;
            this.radBarcode.Size = new System.Drawing.Size(360, 137);
            this.radBarcode.TabIndex = 8;
            this.radBarcode.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_CellFormatting);
            this.radBarcode.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_ViewCellFormatting);
            // 
            // panel20
            // 
            this.panel20.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel20.Location = new System.Drawing.Point(3, 16);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(16, 139);
            this.panel20.TabIndex = 13;
            // 
            // panel19
            // 
            this.panel19.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel19.Location = new System.Drawing.Point(757, 16);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(16, 139);
            this.panel19.TabIndex = 12;
            // 
            // panel17
            // 
            this.panel17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel17.Location = new System.Drawing.Point(3, 155);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(770, 13);
            this.panel17.TabIndex = 11;
            // 
            // panel18
            // 
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(3, 3);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(770, 13);
            this.panel18.TabIndex = 10;
            // 
            // tpPrice
            // 
            this.tpPrice.Controls.Add(this.splitContainer7);
            this.tpPrice.Controls.Add(this.panel2);
            this.tpPrice.Controls.Add(this.panel5);
            this.tpPrice.Controls.Add(this.panel11);
            this.tpPrice.Controls.Add(this.panel28);
            this.tpPrice.Location = new System.Drawing.Point(4, 22);
            this.tpPrice.Name = "tpPrice";
            this.tpPrice.Padding = new System.Windows.Forms.Padding(3);
            this.tpPrice.Size = new System.Drawing.Size(776, 171);
            this.tpPrice.TabIndex = 9;
            this.tpPrice.Text = "قیمت های کالا";
            this.tpPrice.UseVisualStyleBackColor = true;
            // 
            // splitContainer7
            // 
            this.splitContainer7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.Location = new System.Drawing.Point(19, 16);
            this.splitContainer7.Name = "splitContainer7";
            // 
            // splitContainer7.Panel1
            // 
            this.splitContainer7.Panel1.Controls.Add(this.panel91);
            this.splitContainer7.Panel1.Controls.Add(this.panel85);
            this.splitContainer7.Panel1.Controls.Add(this.panel86);
            this.splitContainer7.Panel1.Controls.Add(this.panel87);
            this.splitContainer7.Panel1.Controls.Add(this.panel88);
            this.splitContainer7.Panel1.Controls.Add(this.panel89);
            this.splitContainer7.Panel1.Controls.Add(this.panel90);
            this.splitContainer7.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer7.Panel2
            // 
            this.splitContainer7.Panel2.Controls.Add(this.radPrice);
            this.splitContainer7.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer7.Size = new System.Drawing.Size(738, 139);
            this.splitContainer7.SplitterDistance = 372;
            this.splitContainer7.TabIndex = 22;
            // 
            // panel91
            // 
            this.panel91.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel91.Controls.Add(this.btnPriceDelete);
            this.panel91.Controls.Add(this.btnPriceAdd);
            this.panel91.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel91.Location = new System.Drawing.Point(0, 94);
            this.panel91.Name = "panel91";
            this.panel91.Size = new System.Drawing.Size(370, 43);
            this.panel91.TabIndex = 13;
            // 
            // btnPriceDelete
            // 
            this.btnPriceDelete.AutoSize = true;
            this.btnPriceDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPriceDelete.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPriceDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnPriceDelete.Location = new System.Drawing.Point(45, 0);
            this.btnPriceDelete.Name = "btnPriceDelete";
            this.btnPriceDelete.Size = new System.Drawing.Size(45, 34);
            this.btnPriceDelete.TabIndex = 132;
            this.btnPriceDelete.Text = "trash";
            this.btnPriceDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPriceDelete.Click += new System.EventHandler(this.btnPriceDelete_Click);
            // 
            // btnPriceAdd
            // 
            this.btnPriceAdd.AutoSize = true;
            this.btnPriceAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPriceAdd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPriceAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnPriceAdd.Location = new System.Drawing.Point(0, 0);
            this.btnPriceAdd.Name = "btnPriceAdd";
            this.btnPriceAdd.Size = new System.Drawing.Size(45, 34);
            this.btnPriceAdd.TabIndex = 129;
            this.btnPriceAdd.Text = "check-square";
            this.btnPriceAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPriceAdd.Click += new System.EventHandler(this.btnPriceAdd_Click);
            // 
            // panel85
            // 
            this.panel85.Controls.Add(this.txtHamkarPrice);
            this.panel85.Controls.Add(this.label7);
            this.panel85.Controls.Add(this.txtMajorPrice);
            this.panel85.Controls.Add(this.label11);
            this.panel85.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel85.Location = new System.Drawing.Point(0, 103);
            this.panel85.Name = "panel85";
            this.panel85.Size = new System.Drawing.Size(370, 32);
            this.panel85.TabIndex = 3;
            // 
            // txtHamkarPrice
            // 
            this.txtHamkarPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHamkarPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtHamkarPrice.Location = new System.Drawing.Point(3, 0);
            this.txtHamkarPrice.Name = "txtHamkarPrice";
            this.txtHamkarPrice.Size = new System.Drawing.Size(100, 20);
            this.txtHamkarPrice.TabIndex = 5;
            this.txtHamkarPrice.Enter += new System.EventHandler(this.text_Enter);
            this.txtHamkarPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtHamkarPrice.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(103, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 32);
            this.label7.TabIndex = 130;
            this.label7.Text = "فی همکار :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMajorPrice
            // 
            this.txtMajorPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMajorPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtMajorPrice.Location = new System.Drawing.Point(191, 0);
            this.txtMajorPrice.Name = "txtMajorPrice";
            this.txtMajorPrice.Size = new System.Drawing.Size(100, 20);
            this.txtMajorPrice.TabIndex = 4;
            this.txtMajorPrice.Enter += new System.EventHandler(this.text_Enter);
            this.txtMajorPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtMajorPrice.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Right;
            this.label11.Location = new System.Drawing.Point(291, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 32);
            this.label11.TabIndex = 128;
            this.label11.Text = "فی عمده :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel86
            // 
            this.panel86.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel86.Location = new System.Drawing.Point(0, 90);
            this.panel86.Name = "panel86";
            this.panel86.Size = new System.Drawing.Size(370, 13);
            this.panel86.TabIndex = 10;
            // 
            // panel87
            // 
            this.panel87.Controls.Add(this.txtSalePrice);
            this.panel87.Controls.Add(this.label23);
            this.panel87.Controls.Add(this.txtKharidPrice);
            this.panel87.Controls.Add(this.label27);
            this.panel87.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel87.Location = new System.Drawing.Point(0, 58);
            this.panel87.Name = "panel87";
            this.panel87.Size = new System.Drawing.Size(370, 32);
            this.panel87.TabIndex = 2;
            // 
            // txtSalePrice
            // 
            this.txtSalePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSalePrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSalePrice.Location = new System.Drawing.Point(3, 0);
            this.txtSalePrice.Name = "txtSalePrice";
            this.txtSalePrice.Size = new System.Drawing.Size(100, 20);
            this.txtSalePrice.TabIndex = 3;
            this.txtSalePrice.Enter += new System.EventHandler(this.text_Enter);
            this.txtSalePrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtSalePrice.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Right;
            this.label23.Location = new System.Drawing.Point(103, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(88, 32);
            this.label23.TabIndex = 126;
            this.label23.Text = "فی فروش :";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtKharidPrice
            // 
            this.txtKharidPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKharidPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtKharidPrice.Location = new System.Drawing.Point(191, 0);
            this.txtKharidPrice.Name = "txtKharidPrice";
            this.txtKharidPrice.Size = new System.Drawing.Size(100, 20);
            this.txtKharidPrice.TabIndex = 2;
            this.txtKharidPrice.Enter += new System.EventHandler(this.text_Enter);
            this.txtKharidPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtKharidPrice.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label27
            // 
            this.label27.Dock = System.Windows.Forms.DockStyle.Right;
            this.label27.Location = new System.Drawing.Point(291, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(79, 32);
            this.label27.TabIndex = 124;
            this.label27.Text = "فی خرید :";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel88
            // 
            this.panel88.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel88.Location = new System.Drawing.Point(0, 45);
            this.panel88.Name = "panel88";
            this.panel88.Size = new System.Drawing.Size(370, 13);
            this.panel88.TabIndex = 7;
            // 
            // panel89
            // 
            this.panel89.Controls.Add(this.cmbColorP);
            this.panel89.Controls.Add(this.label28);
            this.panel89.Controls.Add(this.cmbSizeP);
            this.panel89.Controls.Add(this.label29);
            this.panel89.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel89.Location = new System.Drawing.Point(0, 13);
            this.panel89.Name = "panel89";
            this.panel89.Size = new System.Drawing.Size(370, 32);
            this.panel89.TabIndex = 1;
            // 
            // cmbColorP
            // 
            this.cmbColorP.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbColorP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbColorP.FormattingEnabled = true;
            this.cmbColorP.Location = new System.Drawing.Point(3, 0);
            this.cmbColorP.Name = "cmbColorP";
            this.cmbColorP.Size = new System.Drawing.Size(100, 21);
            this.cmbColorP.TabIndex = 1;
            this.cmbColorP.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbColorP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbColorP.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label28
            // 
            this.label28.Dock = System.Windows.Forms.DockStyle.Right;
            this.label28.Location = new System.Drawing.Point(103, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(88, 32);
            this.label28.TabIndex = 120;
            this.label28.Text = "رنگ :";
            this.label28.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbSizeP
            // 
            this.cmbSizeP.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbSizeP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSizeP.FormattingEnabled = true;
            this.cmbSizeP.Location = new System.Drawing.Point(191, 0);
            this.cmbSizeP.Name = "cmbSizeP";
            this.cmbSizeP.Size = new System.Drawing.Size(100, 21);
            this.cmbSizeP.TabIndex = 0;
            this.cmbSizeP.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbSizeP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbSizeP.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label29
            // 
            this.label29.Dock = System.Windows.Forms.DockStyle.Right;
            this.label29.Location = new System.Drawing.Point(291, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(79, 32);
            this.label29.TabIndex = 118;
            this.label29.Text = "سایز :";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel90
            // 
            this.panel90.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel90.Location = new System.Drawing.Point(0, 0);
            this.panel90.Name = "panel90";
            this.panel90.Size = new System.Drawing.Size(370, 13);
            this.panel90.TabIndex = 5;
            // 
            // radPrice
            // 
            this.radPrice.BackColor = System.Drawing.SystemColors.Control;
            this.radPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPrice.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.radPrice.MasterTemplate.EnableAlternatingRowColor = true;
            this.radPrice.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.radPrice.Name = "radPrice";
            this.radPrice.PrintStyle.AlternatingRowColor = System.Drawing.Color.DarkGray;
            this.radPrice.RootElement.BorderHighlightColor = System.Drawing.Color.White;
            this.radPrice.RootElement.EnableElementShadow = false;
            this.radPrice.RootElement.EnableHighlight = false;
            this.radPrice.RootElement.FocusBorderColor = System.Drawing.Color.Gray;
            this.radPrice.RootElement.HighlightColor = System.Drawing.Color.Silver;
            this.radPrice.Size = new System.Drawing.Size(360, 137);
            this.radPrice.TabIndex = 8;
            this.radPrice.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_CellFormatting);
            this.radPrice.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_ViewCellFormatting);
            this.radPrice.SelectionChanged += new System.EventHandler(this.radPrice_SelectionChanged);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(16, 139);
            this.panel2.TabIndex = 21;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(757, 16);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(16, 139);
            this.panel5.TabIndex = 20;
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(3, 155);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(770, 13);
            this.panel11.TabIndex = 19;
            // 
            // panel28
            // 
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(3, 3);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(770, 13);
            this.panel28.TabIndex = 18;
            // 
            // tpFirstMojudi
            // 
            this.tpFirstMojudi.Controls.Add(this.splitContainer6);
            this.tpFirstMojudi.Controls.Add(this.panel71);
            this.tpFirstMojudi.Controls.Add(this.panel72);
            this.tpFirstMojudi.Controls.Add(this.panel73);
            this.tpFirstMojudi.Controls.Add(this.panel74);
            this.tpFirstMojudi.Location = new System.Drawing.Point(4, 22);
            this.tpFirstMojudi.Name = "tpFirstMojudi";
            this.tpFirstMojudi.Padding = new System.Windows.Forms.Padding(3);
            this.tpFirstMojudi.Size = new System.Drawing.Size(776, 171);
            this.tpFirstMojudi.TabIndex = 8;
            this.tpFirstMojudi.Text = "موجودی";
            this.tpFirstMojudi.UseVisualStyleBackColor = true;
            // 
            // splitContainer6
            // 
            this.splitContainer6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Location = new System.Drawing.Point(19, 16);
            this.splitContainer6.Name = "splitContainer6";
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.Controls.Add(this.panel83);
            this.splitContainer6.Panel1.Controls.Add(this.panel79);
            this.splitContainer6.Panel1.Controls.Add(this.panel84);
            this.splitContainer6.Panel1.Controls.Add(this.panel77);
            this.splitContainer6.Panel1.Controls.Add(this.panel78);
            this.splitContainer6.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.Controls.Add(this.radFirstMojudi);
            this.splitContainer6.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer6.Size = new System.Drawing.Size(738, 139);
            this.splitContainer6.SplitterDistance = 372;
            this.splitContainer6.TabIndex = 18;
            // 
            // panel83
            // 
            this.panel83.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel83.Controls.Add(this.btnFirstMojudiDelete);
            this.panel83.Controls.Add(this.btnFirstMojudiAdd);
            this.panel83.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel83.Location = new System.Drawing.Point(0, 95);
            this.panel83.Name = "panel83";
            this.panel83.Size = new System.Drawing.Size(370, 42);
            this.panel83.TabIndex = 13;
            // 
            // btnFirstMojudiDelete
            // 
            this.btnFirstMojudiDelete.AutoSize = true;
            this.btnFirstMojudiDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFirstMojudiDelete.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFirstMojudiDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnFirstMojudiDelete.Location = new System.Drawing.Point(45, 0);
            this.btnFirstMojudiDelete.Name = "btnFirstMojudiDelete";
            this.btnFirstMojudiDelete.Size = new System.Drawing.Size(45, 34);
            this.btnFirstMojudiDelete.TabIndex = 132;
            this.btnFirstMojudiDelete.Text = "trash";
            this.btnFirstMojudiDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFirstMojudiDelete.Click += new System.EventHandler(this.btnFirstMojudiDelete_Click);
            // 
            // btnFirstMojudiAdd
            // 
            this.btnFirstMojudiAdd.AutoSize = true;
            this.btnFirstMojudiAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFirstMojudiAdd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFirstMojudiAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnFirstMojudiAdd.Location = new System.Drawing.Point(0, 0);
            this.btnFirstMojudiAdd.Name = "btnFirstMojudiAdd";
            this.btnFirstMojudiAdd.Size = new System.Drawing.Size(45, 34);
            this.btnFirstMojudiAdd.TabIndex = 129;
            this.btnFirstMojudiAdd.Text = "check-square";
            this.btnFirstMojudiAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFirstMojudiAdd.Click += new System.EventHandler(this.btnFirstMojudiAdd_Click);
            // 
            // panel79
            // 
            this.panel79.Controls.Add(this.txtQuantity);
            this.panel79.Controls.Add(this.label25);
            this.panel79.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel79.Location = new System.Drawing.Point(0, 58);
            this.panel79.Name = "panel79";
            this.panel79.Size = new System.Drawing.Size(370, 32);
            this.panel79.TabIndex = 1;
            // 
            // txtQuantity
            // 
            this.txtQuantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQuantity.DecimalPlaces = 2;
            this.txtQuantity.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtQuantity.Location = new System.Drawing.Point(238, 0);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(53, 20);
            this.txtQuantity.TabIndex = 2;
            this.txtQuantity.Enter += new System.EventHandler(this.num_Enter);
            this.txtQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.num_KeyDown);
            this.txtQuantity.Leave += new System.EventHandler(this.num_Leave);
            // 
            // label25
            // 
            this.label25.Dock = System.Windows.Forms.DockStyle.Right;
            this.label25.Location = new System.Drawing.Point(291, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(79, 32);
            this.label25.TabIndex = 123;
            this.label25.Text = "موجودی :";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel84
            // 
            this.panel84.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel84.Location = new System.Drawing.Point(0, 45);
            this.panel84.Name = "panel84";
            this.panel84.Size = new System.Drawing.Size(370, 13);
            this.panel84.TabIndex = 12;
            // 
            // panel77
            // 
            this.panel77.Controls.Add(this.cmbColorM);
            this.panel77.Controls.Add(this.label14);
            this.panel77.Controls.Add(this.cmbSizeM);
            this.panel77.Controls.Add(this.label19);
            this.panel77.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel77.Location = new System.Drawing.Point(0, 13);
            this.panel77.Name = "panel77";
            this.panel77.Size = new System.Drawing.Size(370, 32);
            this.panel77.TabIndex = 0;
            // 
            // cmbColorM
            // 
            this.cmbColorM.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbColorM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbColorM.FormattingEnabled = true;
            this.cmbColorM.Location = new System.Drawing.Point(3, 0);
            this.cmbColorM.Name = "cmbColorM";
            this.cmbColorM.Size = new System.Drawing.Size(100, 21);
            this.cmbColorM.TabIndex = 1;
            this.cmbColorM.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbColorM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbColorM.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Right;
            this.label14.Location = new System.Drawing.Point(103, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 32);
            this.label14.TabIndex = 120;
            this.label14.Text = "رنگ :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbSizeM
            // 
            this.cmbSizeM.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbSizeM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSizeM.FormattingEnabled = true;
            this.cmbSizeM.Location = new System.Drawing.Point(191, 0);
            this.cmbSizeM.Name = "cmbSizeM";
            this.cmbSizeM.Size = new System.Drawing.Size(100, 21);
            this.cmbSizeM.TabIndex = 0;
            this.cmbSizeM.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbSizeM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbSizeM.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Right;
            this.label19.Location = new System.Drawing.Point(291, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(79, 32);
            this.label19.TabIndex = 118;
            this.label19.Text = "سایز :";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel78
            // 
            this.panel78.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel78.Location = new System.Drawing.Point(0, 0);
            this.panel78.Name = "panel78";
            this.panel78.Size = new System.Drawing.Size(370, 13);
            this.panel78.TabIndex = 5;
            // 
            // radFirstMojudi
            // 
            this.radFirstMojudi.BackColor = System.Drawing.SystemColors.Control;
            this.radFirstMojudi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radFirstMojudi.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.radFirstMojudi.MasterTemplate.EnableAlternatingRowColor = true;
            this.radFirstMojudi.MasterTemplate.ViewDefinition = tableViewDefinition4;
            this.radFirstMojudi.Name = "radFirstMojudi";
            this.radFirstMojudi.PrintStyle.AlternatingRowColor = System.Drawing.Color.DarkGray;
            this.radFirstMojudi.RootElement.BorderHighlightColor = System.Drawing.Color.White;
            this.radFirstMojudi.RootElement.EnableElementShadow = false;
            this.radFirstMojudi.RootElement.EnableHighlight = false;
            this.radFirstMojudi.RootElement.FocusBorderColor = System.Drawing.Color.Gray;
            this.radFirstMojudi.RootElement.HighlightColor = System.Drawing.Color.Silver;
            this.radFirstMojudi.Size = new System.Drawing.Size(360, 137);
            this.radFirstMojudi.TabIndex = 8;
            this.radFirstMojudi.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_CellFormatting);
            this.radFirstMojudi.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_ViewCellFormatting);
            // 
            // panel71
            // 
            this.panel71.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel71.Location = new System.Drawing.Point(3, 16);
            this.panel71.Name = "panel71";
            this.panel71.Size = new System.Drawing.Size(16, 139);
            this.panel71.TabIndex = 17;
            // 
            // panel72
            // 
            this.panel72.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel72.Location = new System.Drawing.Point(757, 16);
            this.panel72.Name = "panel72";
            this.panel72.Size = new System.Drawing.Size(16, 139);
            this.panel72.TabIndex = 16;
            // 
            // panel73
            // 
            this.panel73.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel73.Location = new System.Drawing.Point(3, 155);
            this.panel73.Name = "panel73";
            this.panel73.Size = new System.Drawing.Size(770, 13);
            this.panel73.TabIndex = 15;
            // 
            // panel74
            // 
            this.panel74.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel74.Location = new System.Drawing.Point(3, 3);
            this.panel74.Name = "panel74";
            this.panel74.Size = new System.Drawing.Size(770, 13);
            this.panel74.TabIndex = 14;
            // 
            // tpLocations
            // 
            this.tpLocations.Controls.Add(this.splitContainer3);
            this.tpLocations.Controls.Add(this.panel32);
            this.tpLocations.Controls.Add(this.panel33);
            this.tpLocations.Controls.Add(this.panel34);
            this.tpLocations.Controls.Add(this.panel35);
            this.tpLocations.Location = new System.Drawing.Point(4, 22);
            this.tpLocations.Name = "tpLocations";
            this.tpLocations.Padding = new System.Windows.Forms.Padding(3);
            this.tpLocations.Size = new System.Drawing.Size(776, 171);
            this.tpLocations.TabIndex = 5;
            this.tpLocations.Text = "محل های قرارگیری";
            this.tpLocations.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(19, 16);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.panel41);
            this.splitContainer3.Panel1.Controls.Add(this.panel40);
            this.splitContainer3.Panel1.Controls.Add(this.panel36);
            this.splitContainer3.Panel1.Controls.Add(this.panel38);
            this.splitContainer3.Panel1.Controls.Add(this.panel39);
            this.splitContainer3.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.radCommodityLocations);
            this.splitContainer3.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer3.Size = new System.Drawing.Size(738, 139);
            this.splitContainer3.SplitterDistance = 360;
            this.splitContainer3.TabIndex = 18;
            // 
            // panel41
            // 
            this.panel41.Controls.Add(this.btnLocationRefresh);
            this.panel41.Controls.Add(this.btnLocationAdd);
            this.panel41.Controls.Add(this.cmbAnbarLocations);
            this.panel41.Controls.Add(this.label42);
            this.panel41.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel41.Location = new System.Drawing.Point(0, 58);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(358, 32);
            this.panel41.TabIndex = 1;
            // 
            // btnLocationRefresh
            // 
            this.btnLocationRefresh.AutoSize = true;
            this.btnLocationRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLocationRefresh.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocationRefresh.ForeColor = System.Drawing.Color.Magenta;
            this.btnLocationRefresh.Location = new System.Drawing.Point(7, 0);
            this.btnLocationRefresh.Name = "btnLocationRefresh";
            this.btnLocationRefresh.Size = new System.Drawing.Size(32, 22);
            this.btnLocationRefresh.TabIndex = 130;
            this.btnLocationRefresh.Text = "refresh";
            this.btnLocationRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLocationRefresh.Click += new System.EventHandler(this.btnLocationRefresh_Click);
            // 
            // btnLocationAdd
            // 
            this.btnLocationAdd.AutoSize = true;
            this.btnLocationAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLocationAdd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocationAdd.ForeColor = System.Drawing.Color.Magenta;
            this.btnLocationAdd.Location = new System.Drawing.Point(39, 0);
            this.btnLocationAdd.Name = "btnLocationAdd";
            this.btnLocationAdd.Size = new System.Drawing.Size(29, 22);
            this.btnLocationAdd.TabIndex = 129;
            this.btnLocationAdd.Text = "plus-square";
            this.btnLocationAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLocationAdd.Click += new System.EventHandler(this.btnLocationAdd_Click);
            // 
            // cmbAnbarLocations
            // 
            this.cmbAnbarLocations.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbAnbarLocations.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAnbarLocations.FormattingEnabled = true;
            this.cmbAnbarLocations.Location = new System.Drawing.Point(68, 0);
            this.cmbAnbarLocations.Name = "cmbAnbarLocations";
            this.cmbAnbarLocations.Size = new System.Drawing.Size(156, 21);
            this.cmbAnbarLocations.TabIndex = 1;
            this.cmbAnbarLocations.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbAnbarLocations.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbAnbarLocations.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label42
            // 
            this.label42.Dock = System.Windows.Forms.DockStyle.Right;
            this.label42.Location = new System.Drawing.Point(224, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(134, 32);
            this.label42.TabIndex = 120;
            this.label42.Text = "محل قرارگیری :";
            this.label42.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel40
            // 
            this.panel40.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel40.Location = new System.Drawing.Point(0, 45);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(358, 13);
            this.panel40.TabIndex = 8;
            // 
            // panel36
            // 
            this.panel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel36.Controls.Add(this.btnComLocationDelete);
            this.panel36.Controls.Add(this.btnComLocationOk);
            this.panel36.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel36.Location = new System.Drawing.Point(0, 96);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(358, 41);
            this.panel36.TabIndex = 7;
            // 
            // btnComLocationDelete
            // 
            this.btnComLocationDelete.AutoSize = true;
            this.btnComLocationDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnComLocationDelete.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComLocationDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnComLocationDelete.Location = new System.Drawing.Point(45, 0);
            this.btnComLocationDelete.Name = "btnComLocationDelete";
            this.btnComLocationDelete.Size = new System.Drawing.Size(45, 34);
            this.btnComLocationDelete.TabIndex = 131;
            this.btnComLocationDelete.Text = "trash";
            this.btnComLocationDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnComLocationOk
            // 
            this.btnComLocationOk.AutoSize = true;
            this.btnComLocationOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnComLocationOk.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComLocationOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnComLocationOk.Location = new System.Drawing.Point(0, 0);
            this.btnComLocationOk.Name = "btnComLocationOk";
            this.btnComLocationOk.Size = new System.Drawing.Size(45, 34);
            this.btnComLocationOk.TabIndex = 128;
            this.btnComLocationOk.Text = "check-square";
            this.btnComLocationOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnComLocationOk.Click += new System.EventHandler(this.btnComLocationOk_Click);
            // 
            // panel38
            // 
            this.panel38.Controls.Add(this.btnLocationAnbarRefresh);
            this.panel38.Controls.Add(this.btnLocationAnbarAdd);
            this.panel38.Controls.Add(this.cmbAnbarL);
            this.panel38.Controls.Add(this.label41);
            this.panel38.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel38.Location = new System.Drawing.Point(0, 13);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(358, 32);
            this.panel38.TabIndex = 0;
            // 
            // btnLocationAnbarRefresh
            // 
            this.btnLocationAnbarRefresh.AutoSize = true;
            this.btnLocationAnbarRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLocationAnbarRefresh.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocationAnbarRefresh.ForeColor = System.Drawing.Color.Magenta;
            this.btnLocationAnbarRefresh.Location = new System.Drawing.Point(7, 0);
            this.btnLocationAnbarRefresh.Name = "btnLocationAnbarRefresh";
            this.btnLocationAnbarRefresh.Size = new System.Drawing.Size(32, 22);
            this.btnLocationAnbarRefresh.TabIndex = 130;
            this.btnLocationAnbarRefresh.Text = "refresh";
            this.btnLocationAnbarRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLocationAnbarRefresh.Click += new System.EventHandler(this.btnLocationAnbarRefresh_Click);
            // 
            // btnLocationAnbarAdd
            // 
            this.btnLocationAnbarAdd.AutoSize = true;
            this.btnLocationAnbarAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLocationAnbarAdd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocationAnbarAdd.ForeColor = System.Drawing.Color.Magenta;
            this.btnLocationAnbarAdd.Location = new System.Drawing.Point(39, 0);
            this.btnLocationAnbarAdd.Name = "btnLocationAnbarAdd";
            this.btnLocationAnbarAdd.Size = new System.Drawing.Size(29, 22);
            this.btnLocationAnbarAdd.TabIndex = 129;
            this.btnLocationAnbarAdd.Text = "plus-square";
            this.btnLocationAnbarAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLocationAnbarAdd.Click += new System.EventHandler(this.btnLocationAnbarAdd_Click);
            // 
            // cmbAnbarL
            // 
            this.cmbAnbarL.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbAnbarL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAnbarL.FormattingEnabled = true;
            this.cmbAnbarL.Location = new System.Drawing.Point(68, 0);
            this.cmbAnbarL.Name = "cmbAnbarL";
            this.cmbAnbarL.Size = new System.Drawing.Size(156, 21);
            this.cmbAnbarL.TabIndex = 0;
            this.cmbAnbarL.SelectedIndexChanged += new System.EventHandler(this.cmbAnbarL_SelectedIndexChanged);
            this.cmbAnbarL.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbAnbarL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbAnbarL.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label41
            // 
            this.label41.Dock = System.Windows.Forms.DockStyle.Right;
            this.label41.Location = new System.Drawing.Point(224, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(134, 32);
            this.label41.TabIndex = 118;
            this.label41.Text = "نام انبار :";
            this.label41.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel39
            // 
            this.panel39.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel39.Location = new System.Drawing.Point(0, 0);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(358, 13);
            this.panel39.TabIndex = 4;
            // 
            // radCommodityLocations
            // 
            this.radCommodityLocations.BackColor = System.Drawing.SystemColors.Control;
            this.radCommodityLocations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radCommodityLocations.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.radCommodityLocations.MasterTemplate.EnableAlternatingRowColor = true;
            this.radCommodityLocations.MasterTemplate.ViewDefinition = tableViewDefinition5;
            this.radCommodityLocations.Name = "radCommodityLocations";
            this.radCommodityLocations.PrintStyle.AlternatingRowColor = System.Drawing.Color.DarkGray;
            this.radCommodityLocations.RootElement.BorderHighlightColor = System.Drawing.Color.White;
            this.radCommodityLocations.RootElement.EnableElementShadow = false;
            this.radCommodityLocations.RootElement.EnableHighlight = false;
            this.radCommodityLocations.RootElement.FocusBorderColor = System.Drawing.Color.Gray;
            this.radCommodityLocations.RootElement.HighlightColor = System.Drawing.Color.Silver;
            this.radCommodityLocations.Size = new System.Drawing.Size(372, 137);
            this.radCommodityLocations.TabIndex = 9;
            this.radCommodityLocations.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_CellFormatting);
            this.radCommodityLocations.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_ViewCellFormatting);
            // 
            // panel32
            // 
            this.panel32.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel32.Location = new System.Drawing.Point(3, 16);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(16, 139);
            this.panel32.TabIndex = 17;
            // 
            // panel33
            // 
            this.panel33.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel33.Location = new System.Drawing.Point(757, 16);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(16, 139);
            this.panel33.TabIndex = 16;
            // 
            // panel34
            // 
            this.panel34.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel34.Location = new System.Drawing.Point(3, 155);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(770, 13);
            this.panel34.TabIndex = 15;
            // 
            // panel35
            // 
            this.panel35.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel35.Location = new System.Drawing.Point(3, 3);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(770, 13);
            this.panel35.TabIndex = 14;
            // 
            // tpLimit
            // 
            this.tpLimit.Controls.Add(this.splitContainer4);
            this.tpLimit.Controls.Add(this.panel24);
            this.tpLimit.Controls.Add(this.panel43);
            this.tpLimit.Controls.Add(this.panel44);
            this.tpLimit.Controls.Add(this.panel45);
            this.tpLimit.Location = new System.Drawing.Point(4, 22);
            this.tpLimit.Name = "tpLimit";
            this.tpLimit.Padding = new System.Windows.Forms.Padding(3);
            this.tpLimit.Size = new System.Drawing.Size(776, 171);
            this.tpLimit.TabIndex = 6;
            this.tpLimit.Text = "نقطه سفارش";
            this.tpLimit.UseVisualStyleBackColor = true;
            // 
            // splitContainer4
            // 
            this.splitContainer4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(19, 16);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.panel52);
            this.splitContainer4.Panel1.Controls.Add(this.panel51);
            this.splitContainer4.Panel1.Controls.Add(this.panel46);
            this.splitContainer4.Panel1.Controls.Add(this.panel47);
            this.splitContainer4.Panel1.Controls.Add(this.panel48);
            this.splitContainer4.Panel1.Controls.Add(this.panel49);
            this.splitContainer4.Panel1.Controls.Add(this.panel50);
            this.splitContainer4.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.radQntLimit);
            this.splitContainer4.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer4.Size = new System.Drawing.Size(738, 139);
            this.splitContainer4.SplitterDistance = 353;
            this.splitContainer4.TabIndex = 22;
            // 
            // panel52
            // 
            this.panel52.Controls.Add(this.txtMaxQnt);
            this.panel52.Controls.Add(this.label48);
            this.panel52.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel52.Location = new System.Drawing.Point(0, 103);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(351, 32);
            this.panel52.TabIndex = 2;
            // 
            // txtMaxQnt
            // 
            this.txtMaxQnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaxQnt.DecimalPlaces = 2;
            this.txtMaxQnt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtMaxQnt.Location = new System.Drawing.Point(105, 0);
            this.txtMaxQnt.Name = "txtMaxQnt";
            this.txtMaxQnt.Size = new System.Drawing.Size(115, 20);
            this.txtMaxQnt.TabIndex = 2;
            this.txtMaxQnt.Enter += new System.EventHandler(this.num_Enter);
            this.txtMaxQnt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.num_KeyDown);
            this.txtMaxQnt.Leave += new System.EventHandler(this.num_Leave);
            // 
            // label48
            // 
            this.label48.Dock = System.Windows.Forms.DockStyle.Right;
            this.label48.Location = new System.Drawing.Point(220, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(131, 32);
            this.label48.TabIndex = 122;
            this.label48.Text = "حداکثر موجودی :";
            this.label48.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel51
            // 
            this.panel51.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel51.Location = new System.Drawing.Point(0, 90);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(351, 13);
            this.panel51.TabIndex = 15;
            // 
            // panel46
            // 
            this.panel46.Controls.Add(this.txtMinQnt);
            this.panel46.Controls.Add(this.label50);
            this.panel46.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel46.Location = new System.Drawing.Point(0, 58);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(351, 32);
            this.panel46.TabIndex = 1;
            // 
            // txtMinQnt
            // 
            this.txtMinQnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMinQnt.DecimalPlaces = 2;
            this.txtMinQnt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtMinQnt.Location = new System.Drawing.Point(105, 0);
            this.txtMinQnt.Name = "txtMinQnt";
            this.txtMinQnt.Size = new System.Drawing.Size(115, 20);
            this.txtMinQnt.TabIndex = 1;
            this.txtMinQnt.Enter += new System.EventHandler(this.num_Enter);
            this.txtMinQnt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.num_KeyDown);
            this.txtMinQnt.Leave += new System.EventHandler(this.num_Leave);
            // 
            // label50
            // 
            this.label50.Dock = System.Windows.Forms.DockStyle.Right;
            this.label50.Location = new System.Drawing.Point(220, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(131, 32);
            this.label50.TabIndex = 120;
            this.label50.Text = "حداقل موجودی :";
            this.label50.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel47
            // 
            this.panel47.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel47.Location = new System.Drawing.Point(0, 45);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(351, 13);
            this.panel47.TabIndex = 13;
            // 
            // panel48
            // 
            this.panel48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel48.Controls.Add(this.btnQntLimitDelete);
            this.panel48.Controls.Add(this.btnQntLimitOk);
            this.panel48.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel48.Location = new System.Drawing.Point(0, 96);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(351, 41);
            this.panel48.TabIndex = 12;
            // 
            // btnQntLimitDelete
            // 
            this.btnQntLimitDelete.AutoSize = true;
            this.btnQntLimitDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnQntLimitDelete.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQntLimitDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnQntLimitDelete.Location = new System.Drawing.Point(45, 0);
            this.btnQntLimitDelete.Name = "btnQntLimitDelete";
            this.btnQntLimitDelete.Size = new System.Drawing.Size(45, 34);
            this.btnQntLimitDelete.TabIndex = 131;
            this.btnQntLimitDelete.Text = "trash";
            this.btnQntLimitDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnQntLimitOk
            // 
            this.btnQntLimitOk.AutoSize = true;
            this.btnQntLimitOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnQntLimitOk.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQntLimitOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnQntLimitOk.Location = new System.Drawing.Point(0, 0);
            this.btnQntLimitOk.Name = "btnQntLimitOk";
            this.btnQntLimitOk.Size = new System.Drawing.Size(45, 34);
            this.btnQntLimitOk.TabIndex = 128;
            this.btnQntLimitOk.Text = "check-square";
            this.btnQntLimitOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnQntLimitOk.Click += new System.EventHandler(this.btnQntLimitOk_Click);
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.btnQntLimitAnbarRefresh);
            this.panel49.Controls.Add(this.btnQntLimitAnbarAdd);
            this.panel49.Controls.Add(this.cmbAnbarLimit);
            this.panel49.Controls.Add(this.label57);
            this.panel49.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel49.Location = new System.Drawing.Point(0, 13);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(351, 32);
            this.panel49.TabIndex = 0;
            // 
            // btnQntLimitAnbarRefresh
            // 
            this.btnQntLimitAnbarRefresh.AutoSize = true;
            this.btnQntLimitAnbarRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnQntLimitAnbarRefresh.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQntLimitAnbarRefresh.ForeColor = System.Drawing.Color.Magenta;
            this.btnQntLimitAnbarRefresh.Location = new System.Drawing.Point(3, 0);
            this.btnQntLimitAnbarRefresh.Name = "btnQntLimitAnbarRefresh";
            this.btnQntLimitAnbarRefresh.Size = new System.Drawing.Size(32, 22);
            this.btnQntLimitAnbarRefresh.TabIndex = 130;
            this.btnQntLimitAnbarRefresh.Text = "refresh";
            this.btnQntLimitAnbarRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnQntLimitAnbarRefresh.Click += new System.EventHandler(this.btnQntLimitAnbarRefresh_Click);
            // 
            // btnQntLimitAnbarAdd
            // 
            this.btnQntLimitAnbarAdd.AutoSize = true;
            this.btnQntLimitAnbarAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnQntLimitAnbarAdd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQntLimitAnbarAdd.ForeColor = System.Drawing.Color.Magenta;
            this.btnQntLimitAnbarAdd.Location = new System.Drawing.Point(35, 0);
            this.btnQntLimitAnbarAdd.Name = "btnQntLimitAnbarAdd";
            this.btnQntLimitAnbarAdd.Size = new System.Drawing.Size(29, 22);
            this.btnQntLimitAnbarAdd.TabIndex = 129;
            this.btnQntLimitAnbarAdd.Text = "plus-square";
            this.btnQntLimitAnbarAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnQntLimitAnbarAdd.Click += new System.EventHandler(this.btnQntLimitAnbarAdd_Click);
            // 
            // cmbAnbarLimit
            // 
            this.cmbAnbarLimit.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbAnbarLimit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAnbarLimit.FormattingEnabled = true;
            this.cmbAnbarLimit.Location = new System.Drawing.Point(64, 0);
            this.cmbAnbarLimit.Name = "cmbAnbarLimit";
            this.cmbAnbarLimit.Size = new System.Drawing.Size(156, 21);
            this.cmbAnbarLimit.TabIndex = 0;
            this.cmbAnbarLimit.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbAnbarLimit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbAnbarLimit.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label57
            // 
            this.label57.Dock = System.Windows.Forms.DockStyle.Right;
            this.label57.Location = new System.Drawing.Point(220, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(131, 32);
            this.label57.TabIndex = 118;
            this.label57.Text = "نام انبار :";
            this.label57.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel50
            // 
            this.panel50.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel50.Location = new System.Drawing.Point(0, 0);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(351, 13);
            this.panel50.TabIndex = 10;
            // 
            // radQntLimit
            // 
            this.radQntLimit.BackColor = System.Drawing.SystemColors.Control;
            this.radQntLimit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radQntLimit.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.radQntLimit.MasterTemplate.EnableAlternatingRowColor = true;
            this.radQntLimit.MasterTemplate.ViewDefinition = tableViewDefinition6;
            this.radQntLimit.Name = "radQntLimit";
            this.radQntLimit.PrintStyle.AlternatingRowColor = System.Drawing.Color.DarkGray;
            this.radQntLimit.RootElement.BorderHighlightColor = System.Drawing.Color.White;
            this.radQntLimit.RootElement.EnableElementShadow = false;
            this.radQntLimit.RootElement.EnableHighlight = false;
            this.radQntLimit.RootElement.FocusBorderColor = System.Drawing.Color.Gray;
            this.radQntLimit.RootElement.HighlightColor = System.Drawing.Color.Silver;
            this.radQntLimit.Size = new System.Drawing.Size(379, 137);
            this.radQntLimit.TabIndex = 10;
            this.radQntLimit.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_CellFormatting);
            this.radQntLimit.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_ViewCellFormatting);
            // 
            // panel24
            // 
            this.panel24.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel24.Location = new System.Drawing.Point(3, 16);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(16, 139);
            this.panel24.TabIndex = 21;
            // 
            // panel43
            // 
            this.panel43.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel43.Location = new System.Drawing.Point(757, 16);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(16, 139);
            this.panel43.TabIndex = 20;
            // 
            // panel44
            // 
            this.panel44.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel44.Location = new System.Drawing.Point(3, 155);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(770, 13);
            this.panel44.TabIndex = 19;
            // 
            // panel45
            // 
            this.panel45.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel45.Location = new System.Drawing.Point(3, 3);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(770, 13);
            this.panel45.TabIndex = 18;
            // 
            // tpOnline
            // 
            this.tpOnline.Controls.Add(this.splitContainer5);
            this.tpOnline.Controls.Add(this.panel53);
            this.tpOnline.Controls.Add(this.panel54);
            this.tpOnline.Controls.Add(this.panel55);
            this.tpOnline.Controls.Add(this.panel56);
            this.tpOnline.Location = new System.Drawing.Point(4, 22);
            this.tpOnline.Name = "tpOnline";
            this.tpOnline.Padding = new System.Windows.Forms.Padding(3);
            this.tpOnline.Size = new System.Drawing.Size(776, 171);
            this.tpOnline.TabIndex = 7;
            this.tpOnline.Text = "فروش آنلاین";
            this.tpOnline.UseVisualStyleBackColor = true;
            // 
            // splitContainer5
            // 
            this.splitContainer5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(19, 16);
            this.splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.panel27);
            this.splitContainer5.Panel1.Controls.Add(this.panel25);
            this.splitContainer5.Panel1.Controls.Add(this.panel60);
            this.splitContainer5.Panel1.Controls.Add(this.panel59);
            this.splitContainer5.Panel1.Controls.Add(this.panel57);
            this.splitContainer5.Panel1.Controls.Add(this.panel58);
            this.splitContainer5.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.imgCommodity);
            this.splitContainer5.Panel2.Controls.Add(this.panel68);
            this.splitContainer5.Panel2.Controls.Add(this.panel67);
            this.splitContainer5.Panel2.Controls.Add(this.panel66);
            this.splitContainer5.Panel2.Controls.Add(this.panel65);
            this.splitContainer5.Panel2.Controls.Add(this.panel64);
            this.splitContainer5.Panel2.Controls.Add(this.panel63);
            this.splitContainer5.Panel2.Controls.Add(this.panel62);
            this.splitContainer5.Panel2.Controls.Add(this.panel61);
            this.splitContainer5.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer5.Size = new System.Drawing.Size(738, 139);
            this.splitContainer5.SplitterDistance = 362;
            this.splitContainer5.TabIndex = 26;
            // 
            // panel27
            // 
            this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel27.Location = new System.Drawing.Point(0, 103);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(360, 32);
            this.panel27.TabIndex = 20;
            // 
            // panel25
            // 
            this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel25.Location = new System.Drawing.Point(0, 90);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(360, 13);
            this.panel25.TabIndex = 19;
            // 
            // panel60
            // 
            this.panel60.Controls.Add(this.chkIsAppSale);
            this.panel60.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel60.Location = new System.Drawing.Point(0, 58);
            this.panel60.Name = "panel60";
            this.panel60.Size = new System.Drawing.Size(360, 32);
            this.panel60.TabIndex = 18;
            // 
            // chkIsAppSale
            // 
            this.chkIsAppSale.AutoSize = true;
            this.chkIsAppSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkIsAppSale.Location = new System.Drawing.Point(133, 0);
            this.chkIsAppSale.Name = "chkIsAppSale";
            this.chkIsAppSale.Size = new System.Drawing.Size(227, 32);
            this.chkIsAppSale.TabIndex = 0;
            this.chkIsAppSale.Text = "امکان سفارشگیری از طریق اپلیکیشن";
            this.chkIsAppSale.UseVisualStyleBackColor = true;
            // 
            // panel59
            // 
            this.panel59.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel59.Location = new System.Drawing.Point(0, 45);
            this.panel59.Name = "panel59";
            this.panel59.Size = new System.Drawing.Size(360, 13);
            this.panel59.TabIndex = 17;
            // 
            // panel57
            // 
            this.panel57.Controls.Add(this.chkIsSiteSale);
            this.panel57.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel57.Location = new System.Drawing.Point(0, 13);
            this.panel57.Name = "panel57";
            this.panel57.Size = new System.Drawing.Size(360, 32);
            this.panel57.TabIndex = 16;
            // 
            // chkIsSiteSale
            // 
            this.chkIsSiteSale.AutoSize = true;
            this.chkIsSiteSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkIsSiteSale.Location = new System.Drawing.Point(143, 0);
            this.chkIsSiteSale.Name = "chkIsSiteSale";
            this.chkIsSiteSale.Size = new System.Drawing.Size(217, 32);
            this.chkIsSiteSale.TabIndex = 0;
            this.chkIsSiteSale.Text = "امکان فروش آنلاین از طریق سایت";
            this.chkIsSiteSale.UseVisualStyleBackColor = true;
            // 
            // panel58
            // 
            this.panel58.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel58.Location = new System.Drawing.Point(0, 0);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(360, 13);
            this.panel58.TabIndex = 15;
            // 
            // imgCommodity
            // 
            this.imgCommodity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imgCommodity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCommodity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgCommodity.Location = new System.Drawing.Point(72, 0);
            this.imgCommodity.Name = "imgCommodity";
            this.imgCommodity.Size = new System.Drawing.Size(190, 60);
            this.imgCommodity.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgCommodity.TabIndex = 34;
            this.imgCommodity.TabStop = false;
            // 
            // panel68
            // 
            this.panel68.Controls.Add(this.btnImgRight);
            this.panel68.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel68.Location = new System.Drawing.Point(262, 0);
            this.panel68.Name = "panel68";
            this.panel68.Size = new System.Drawing.Size(36, 60);
            this.panel68.TabIndex = 33;
            // 
            // btnImgRight
            // 
            this.btnImgRight.AutoSize = true;
            this.btnImgRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnImgRight.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnImgRight.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImgRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnImgRight.Location = new System.Drawing.Point(0, 31);
            this.btnImgRight.Name = "btnImgRight";
            this.btnImgRight.Size = new System.Drawing.Size(38, 29);
            this.btnImgRight.TabIndex = 127;
            this.btnImgRight.Text = "arrow-square-right";
            this.btnImgRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnImgRight.Click += new System.EventHandler(this.btnImgRight_Click);
            // 
            // panel67
            // 
            this.panel67.Controls.Add(this.btnImgLeft);
            this.panel67.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel67.Location = new System.Drawing.Point(36, 0);
            this.panel67.Name = "panel67";
            this.panel67.Size = new System.Drawing.Size(36, 60);
            this.panel67.TabIndex = 32;
            // 
            // btnImgLeft
            // 
            this.btnImgLeft.AutoSize = true;
            this.btnImgLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnImgLeft.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnImgLeft.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImgLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnImgLeft.Location = new System.Drawing.Point(0, 31);
            this.btnImgLeft.Name = "btnImgLeft";
            this.btnImgLeft.Size = new System.Drawing.Size(38, 29);
            this.btnImgLeft.TabIndex = 128;
            this.btnImgLeft.Text = "arrow-square-left";
            this.btnImgLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnImgLeft.Click += new System.EventHandler(this.btnImgLeft_Click);
            // 
            // panel66
            // 
            this.panel66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel66.Controls.Add(this.btnImgSave);
            this.panel66.Controls.Add(this.btnImgDelete);
            this.panel66.Controls.Add(this.btnImgAdd);
            this.panel66.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel66.Location = new System.Drawing.Point(0, 0);
            this.panel66.Name = "panel66";
            this.panel66.Size = new System.Drawing.Size(36, 60);
            this.panel66.TabIndex = 31;
            // 
            // btnImgSave
            // 
            this.btnImgSave.AutoSize = true;
            this.btnImgSave.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnImgSave.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImgSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnImgSave.Location = new System.Drawing.Point(0, 54);
            this.btnImgSave.Name = "btnImgSave";
            this.btnImgSave.Size = new System.Drawing.Size(36, 27);
            this.btnImgSave.TabIndex = 132;
            this.btnImgSave.Text = "save";
            this.btnImgSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnImgSave.Click += new System.EventHandler(this.btnImgSave_Click);
            // 
            // btnImgDelete
            // 
            this.btnImgDelete.AutoSize = true;
            this.btnImgDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnImgDelete.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImgDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnImgDelete.Location = new System.Drawing.Point(0, 27);
            this.btnImgDelete.Name = "btnImgDelete";
            this.btnImgDelete.Size = new System.Drawing.Size(36, 27);
            this.btnImgDelete.TabIndex = 131;
            this.btnImgDelete.Text = "trash";
            this.btnImgDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnImgDelete.Click += new System.EventHandler(this.btnImgDelete_Click);
            // 
            // btnImgAdd
            // 
            this.btnImgAdd.AutoSize = true;
            this.btnImgAdd.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnImgAdd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImgAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnImgAdd.Location = new System.Drawing.Point(0, 0);
            this.btnImgAdd.Name = "btnImgAdd";
            this.btnImgAdd.Size = new System.Drawing.Size(36, 27);
            this.btnImgAdd.TabIndex = 130;
            this.btnImgAdd.Text = "plus-square";
            this.btnImgAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnImgAdd.Click += new System.EventHandler(this.btnImgAdd_Click);
            // 
            // panel65
            // 
            this.panel65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel65.Controls.Add(this.btnImgRotateRight);
            this.panel65.Controls.Add(this.btnImgRotateLeft);
            this.panel65.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel65.Location = new System.Drawing.Point(298, 0);
            this.panel65.Name = "panel65";
            this.panel65.Size = new System.Drawing.Size(36, 60);
            this.panel65.TabIndex = 30;
            // 
            // btnImgRotateRight
            // 
            this.btnImgRotateRight.AutoSize = true;
            this.btnImgRotateRight.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnImgRotateRight.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImgRotateRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnImgRotateRight.Location = new System.Drawing.Point(0, 27);
            this.btnImgRotateRight.Name = "btnImgRotateRight";
            this.btnImgRotateRight.Size = new System.Drawing.Size(39, 27);
            this.btnImgRotateRight.TabIndex = 133;
            this.btnImgRotateRight.Text = "rotate-right";
            this.btnImgRotateRight.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnImgRotateRight.Click += new System.EventHandler(this.btnImgRotateRight_Click);
            // 
            // btnImgRotateLeft
            // 
            this.btnImgRotateLeft.AutoSize = true;
            this.btnImgRotateLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnImgRotateLeft.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImgRotateLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnImgRotateLeft.Location = new System.Drawing.Point(0, 0);
            this.btnImgRotateLeft.Name = "btnImgRotateLeft";
            this.btnImgRotateLeft.Size = new System.Drawing.Size(39, 27);
            this.btnImgRotateLeft.TabIndex = 132;
            this.btnImgRotateLeft.Text = "rotate-left";
            this.btnImgRotateLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnImgRotateLeft.Click += new System.EventHandler(this.btnImgRotateLeft_Click);
            // 
            // panel64
            // 
            this.panel64.Controls.Add(this.lblImageNo);
            this.panel64.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel64.Location = new System.Drawing.Point(0, 60);
            this.panel64.Name = "panel64";
            this.panel64.Size = new System.Drawing.Size(334, 32);
            this.panel64.TabIndex = 29;
            // 
            // lblImageNo
            // 
            this.lblImageNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImageNo.Font = new System.Drawing.Font("IRANSansFaNum", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImageNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblImageNo.Location = new System.Drawing.Point(0, 0);
            this.lblImageNo.Name = "lblImageNo";
            this.lblImageNo.Size = new System.Drawing.Size(334, 32);
            this.lblImageNo.TabIndex = 132;
            this.lblImageNo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel63
            // 
            this.panel63.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel63.Location = new System.Drawing.Point(0, 92);
            this.panel63.Name = "panel63";
            this.panel63.Size = new System.Drawing.Size(334, 13);
            this.panel63.TabIndex = 28;
            // 
            // panel62
            // 
            this.panel62.Controls.Add(this.progressBar1);
            this.panel62.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel62.Location = new System.Drawing.Point(0, 105);
            this.panel62.Name = "panel62";
            this.panel62.Size = new System.Drawing.Size(334, 32);
            this.panel62.TabIndex = 27;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(334, 32);
            this.progressBar1.TabIndex = 1;
            // 
            // panel61
            // 
            this.panel61.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel61.Location = new System.Drawing.Point(334, 0);
            this.panel61.Name = "panel61";
            this.panel61.Size = new System.Drawing.Size(36, 137);
            this.panel61.TabIndex = 26;
            // 
            // panel53
            // 
            this.panel53.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel53.Location = new System.Drawing.Point(3, 16);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(16, 139);
            this.panel53.TabIndex = 25;
            // 
            // panel54
            // 
            this.panel54.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel54.Location = new System.Drawing.Point(757, 16);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(16, 139);
            this.panel54.TabIndex = 24;
            // 
            // panel55
            // 
            this.panel55.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel55.Location = new System.Drawing.Point(3, 155);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(770, 13);
            this.panel55.TabIndex = 23;
            // 
            // panel56
            // 
            this.panel56.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel56.Location = new System.Drawing.Point(3, 3);
            this.panel56.Name = "panel56";
            this.panel56.Size = new System.Drawing.Size(770, 13);
            this.panel56.TabIndex = 22;
            // 
            // pnlEditButton
            // 
            this.pnlEditButton.Controls.Add(this.pnlCancel);
            this.pnlEditButton.Controls.Add(this.pnlOk);
            this.pnlEditButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEditButton.Location = new System.Drawing.Point(0, 197);
            this.pnlEditButton.Name = "pnlEditButton";
            this.pnlEditButton.Size = new System.Drawing.Size(784, 115);
            this.pnlEditButton.TabIndex = 0;
            // 
            // pnlCancel
            // 
            this.pnlCancel.Controls.Add(this.lblCancelShortcut);
            this.pnlCancel.Controls.Add(this.lblCancel);
            this.pnlCancel.Controls.Add(this.btnCancel);
            this.pnlCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCancel.Location = new System.Drawing.Point(610, 0);
            this.pnlCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlCancel.Name = "pnlCancel";
            this.pnlCancel.Size = new System.Drawing.Size(87, 115);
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
            this.pnlOk.Location = new System.Drawing.Point(697, 0);
            this.pnlOk.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlOk.Name = "pnlOk";
            this.pnlOk.Size = new System.Drawing.Size(87, 115);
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
            this.pnlInsertButton.Controls.Add(this.pnlClose);
            this.pnlInsertButton.Controls.Add(this.pnlRefresh);
            this.pnlInsertButton.Controls.Add(this.pnlDelete);
            this.pnlInsertButton.Controls.Add(this.pnlEdit);
            this.pnlInsertButton.Controls.Add(this.pnlInsert);
            this.pnlInsertButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInsertButton.Location = new System.Drawing.Point(0, 436);
            this.pnlInsertButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlInsertButton.Name = "pnlInsertButton";
            this.pnlInsertButton.Size = new System.Drawing.Size(784, 125);
            this.pnlInsertButton.TabIndex = 8;
            // 
            // pnlClose
            // 
            this.pnlClose.Controls.Add(this.lblCloseShortcut);
            this.pnlClose.Controls.Add(this.lblClose);
            this.pnlClose.Controls.Add(this.btnClose);
            this.pnlClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlClose.Location = new System.Drawing.Point(349, 0);
            this.pnlClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlClose.Name = "pnlClose";
            this.pnlClose.Size = new System.Drawing.Size(87, 125);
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
            this.pnlRefresh.Location = new System.Drawing.Point(436, 0);
            this.pnlRefresh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlRefresh.Name = "pnlRefresh";
            this.pnlRefresh.Size = new System.Drawing.Size(87, 125);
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
            this.pnlDelete.Location = new System.Drawing.Point(523, 0);
            this.pnlDelete.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlDelete.Name = "pnlDelete";
            this.pnlDelete.Size = new System.Drawing.Size(87, 125);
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
            this.pnlEdit.Location = new System.Drawing.Point(610, 0);
            this.pnlEdit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(87, 125);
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
            this.pnlInsert.Location = new System.Drawing.Point(697, 0);
            this.pnlInsert.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlInsert.Name = "pnlInsert";
            this.pnlInsert.Size = new System.Drawing.Size(87, 125);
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
            // FrmCommodity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlEditForm);
            this.Controls.Add(this.pnlInsertButton);
            this.Font = new System.Drawing.Font("IRANSansFaNum", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "FrmCommodity";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست کالاها";
            this.ThemeName = "Fluent";
            this.Load += new System.EventHandler(this.FrmCommodity_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.pnlGroup.ResumeLayout(false);
            this.pnlGroup.PerformLayout();
            this.pnlEditForm.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpCommon.ResumeLayout(false);
            this.panel69.ResumeLayout(false);
            this.panel69.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercent)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.pnlBox.ResumeLayout(false);
            this.pnlBox.PerformLayout();
            this.tpUnit.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSubUnitZarib)).EndInit();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.tpColorSize.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.tpBarcode.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel42.ResumeLayout(false);
            this.panel70.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultQnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBarcode.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBarcode)).EndInit();
            this.tpPrice.ResumeLayout(false);
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            this.panel91.ResumeLayout(false);
            this.panel91.PerformLayout();
            this.panel85.ResumeLayout(false);
            this.panel85.PerformLayout();
            this.panel87.ResumeLayout(false);
            this.panel87.PerformLayout();
            this.panel89.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPrice.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPrice)).EndInit();
            this.tpFirstMojudi.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.panel83.ResumeLayout(false);
            this.panel83.PerformLayout();
            this.panel79.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            this.panel77.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radFirstMojudi.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radFirstMojudi)).EndInit();
            this.tpLocations.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
            this.panel36.ResumeLayout(false);
            this.panel36.PerformLayout();
            this.panel38.ResumeLayout(false);
            this.panel38.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCommodityLocations.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCommodityLocations)).EndInit();
            this.tpLimit.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.panel52.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxQnt)).EndInit();
            this.panel46.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMinQnt)).EndInit();
            this.panel48.ResumeLayout(false);
            this.panel48.PerformLayout();
            this.panel49.ResumeLayout(false);
            this.panel49.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radQntLimit.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radQntLimit)).EndInit();
            this.tpOnline.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.panel60.ResumeLayout(false);
            this.panel60.PerformLayout();
            this.panel57.ResumeLayout(false);
            this.panel57.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCommodity)).EndInit();
            this.panel68.ResumeLayout(false);
            this.panel68.PerformLayout();
            this.panel67.ResumeLayout(false);
            this.panel67.PerformLayout();
            this.panel66.ResumeLayout(false);
            this.panel66.PerformLayout();
            this.panel65.ResumeLayout(false);
            this.panel65.PerformLayout();
            this.panel64.ResumeLayout(false);
            this.panel62.ResumeLayout(false);
            this.pnlEditButton.ResumeLayout(false);
            this.pnlCancel.ResumeLayout(false);
            this.pnlCancel.PerformLayout();
            this.pnlOk.ResumeLayout(false);
            this.pnlOk.PerformLayout();
            this.pnlInsertButton.ResumeLayout(false);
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
