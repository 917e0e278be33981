namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurantWpf : FrmSaleRestaurantBase
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.pnlInsertButton = new System.Windows.Forms.Panel();
            this.pnlClose = new System.Windows.Forms.Panel();
            this.lblCloseShortcut = new System.Windows.Forms.Label();
            this.lblClose = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Label();
            this.pnlPayment = new System.Windows.Forms.Panel();
            this.lblPaymentShortcut = new System.Windows.Forms.Label();
            this.lblPayment = new System.Windows.Forms.Label();
            this.btnPayment = new System.Windows.Forms.Label();
            this.pnlLastPrice = new System.Windows.Forms.Panel();
            this.lblLastPriceData = new System.Windows.Forms.Label();
            this.lblLastPrice = new System.Windows.Forms.Label();
            this.lblLastPriceDis = new System.Windows.Forms.Label();
            this.pnlPrinterPower = new System.Windows.Forms.Panel();
            this.lblPrinterPower = new System.Windows.Forms.Label();
            this.btnPrinterPower = new System.Windows.Forms.Label();
            this.lblPrinterPowerDis = new System.Windows.Forms.Label();
            this.pnlSaveTemp = new System.Windows.Forms.Panel();
            this.lblSaveTempShortcut = new System.Windows.Forms.Label();
            this.lblSaveTemp = new System.Windows.Forms.Label();
            this.btnSaveTemp = new System.Windows.Forms.Label();
            this.pnlPrintFactor = new System.Windows.Forms.Panel();
            this.lblPrintFactorShortcut = new System.Windows.Forms.Label();
            this.lblPrintFactor = new System.Windows.Forms.Label();
            this.btnPrintFactor = new System.Windows.Forms.Label();
            this.pnlMovaghat = new System.Windows.Forms.Panel();
            this.lblMovaghatCaption = new System.Windows.Forms.Label();
            this.pnlMovaghatButton = new System.Windows.Forms.Panel();
            this.btnMovaghatPrev = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtMovaghatNo = new System.Windows.Forms.Label();
            this.btnMovaghatNext = new System.Windows.Forms.Label();
            this.lblMovaghatDis = new System.Windows.Forms.Label();
            this.pnlPrintFish = new System.Windows.Forms.Panel();
            this.lblPrintFishShortcut = new System.Windows.Forms.Label();
            this.lblPrintFish = new System.Windows.Forms.Label();
            this.btnPrintFish = new System.Windows.Forms.Label();
            this.pnlOk = new System.Windows.Forms.Panel();
            this.lblOkShortcut = new System.Windows.Forms.Label();
            this.lblOk = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Label();
            this.pnlInsert = new System.Windows.Forms.Panel();
            this.lblInsertShortcut = new System.Windows.Forms.Label();
            this.lblInsert = new System.Windows.Forms.Label();
            this.btnInsert = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.pgSale = new Telerik.WinControls.UI.RadPageViewPage();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.wpfFastSale2 = new global::RestaurantWpf.Controls.WpfFastSale();
            this.pgHalls = new Telerik.WinControls.UI.RadPageViewPage();
            this.pnlHallsTotal = new System.Windows.Forms.Panel();
            this.pnlHallTables = new System.Windows.Forms.Panel();
            this.pnlHalls = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.cmbReserveMeal = new System.Windows.Forms.ComboBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.btnOpenReserveDate = new System.Windows.Forms.Label();
            this.txtReserveDate = new Telerik.WinControls.UI.RadTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.pnlBoxSum = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.pnlBoxSum3 = new System.Windows.Forms.Panel();
            this.txtMande = new Telerik.WinControls.UI.RadTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPayablePrice = new Telerik.WinControls.UI.RadTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTotalPrice = new Telerik.WinControls.UI.RadTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnHiddenButtons = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.pnlBoxSum2 = new System.Windows.Forms.Panel();
            this.txtTotalTax = new Telerik.WinControls.UI.RadTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtDiscountTax = new Telerik.WinControls.UI.RadTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSumRowTax = new Telerik.WinControls.UI.RadTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.pnlBoxSum1 = new System.Windows.Forms.Panel();
            this.txtTotalDiscount = new Telerik.WinControls.UI.RadTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSumRowDiscount = new Telerik.WinControls.UI.RadTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtFactorDiscount = new Telerik.WinControls.UI.RadTextBox();
            this.numDiscountPercent = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.btnDeleteRowS = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Label();
            this.btnInsertRow = new System.Windows.Forms.Label();
            this.pnlBox = new System.Windows.Forms.Panel();
            this.pnlBox4 = new System.Windows.Forms.Panel();
            this.btnRowSharh = new System.Windows.Forms.Label();
            this.txtSalePrice = new Telerik.WinControls.UI.RadTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtRowDiscount = new Telerik.WinControls.UI.RadTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.lblMojudi = new System.Windows.Forms.Label();
            this.btnDecQnt = new System.Windows.Forms.Label();
            this.txtQnt = new Telerik.WinControls.UI.RadTextBox();
            this.btnIncQnt = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlBox3 = new System.Windows.Forms.Panel();
            this.chkOutGo = new System.Windows.Forms.CheckBox();
            this.lblTashkhis = new System.Windows.Forms.Label();
            this.lblMandeHesab = new System.Windows.Forms.Label();
            this.lblMandeHesabCaption = new System.Windows.Forms.Label();
            this.btnCommodityGardesh = new System.Windows.Forms.Label();
            this.txtBarcode = new Telerik.WinControls.UI.RadTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlBox2 = new System.Windows.Forms.Panel();
            this.btnSharh = new System.Windows.Forms.Label();
            this.btnPeik = new System.Windows.Forms.Label();
            this.btnPersonsInfo = new System.Windows.Forms.Label();
            this.btnGardeshHesab = new System.Windows.Forms.Label();
            this.btnAddPersons = new System.Windows.Forms.Label();
            this.cmbPersons = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnPrevDay = new System.Windows.Forms.Label();
            this.txtOrderDay = new Telerik.WinControls.UI.RadTextBox();
            this.btnNextDay = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlBox1 = new System.Windows.Forms.Panel();
            this.chkIsReturn = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbMeal = new System.Windows.Forms.ComboBox();
            this.pnlRecordDate = new System.Windows.Forms.Panel();
            this.btnOpenRecordDate = new System.Windows.Forms.Label();
            this.txtRecordDate = new Telerik.WinControls.UI.RadTextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.btnPrev = new System.Windows.Forms.Label();
            this.txtOrderYear = new Telerik.WinControls.UI.RadTextBox();
            this.btnNext = new System.Windows.Forms.Label();
            this.lblOrderYear = new System.Windows.Forms.Label();
            this.btnScale = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pnlScale = new System.Windows.Forms.Panel();
            this.btnMovaghat3 = new System.Windows.Forms.Label();
            this.btnMovaghat2 = new System.Windows.Forms.Label();
            this.btnMovaghat1 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnZero = new System.Windows.Forms.Label();
            this.lblTakinTotalPrice = new System.Windows.Forms.Label();
            this.lblJame = new System.Windows.Forms.Label();
            this.btnClearParsang = new System.Windows.Forms.Label();
            this.btnParsang = new System.Windows.Forms.Label();
            this.lblParsang = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblTakinSalePrice = new System.Windows.Forms.Label();
            this.lblFee = new System.Windows.Forms.Label();
            this.btnUpdateWeight = new System.Windows.Forms.Label();
            this.lblWeigth = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.btnCommodityKartScale = new System.Windows.Forms.Label();
            this.lblCommodityName = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnHidePanel = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsOk = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPrintFactor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPrintFish = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSaveTemp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.lstPersons = new System.Windows.Forms.ListBox();
            this.office2019DarkTheme1 = new Telerik.WinControls.Themes.Office2019DarkTheme();
            this.office2019LightTheme1 = new Telerik.WinControls.Themes.Office2019LightTheme();
            this.cmsHalls = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsFreeTable = new System.Windows.Forms.ToolStripMenuItem();
            this.tsShowFactor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSetTasvie = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlInsertButton.SuspendLayout();
            this.pnlClose.SuspendLayout();
            this.pnlPayment.SuspendLayout();
            this.pnlLastPrice.SuspendLayout();
            this.pnlPrinterPower.SuspendLayout();
            this.pnlSaveTemp.SuspendLayout();
            this.pnlPrintFactor.SuspendLayout();
            this.pnlMovaghat.SuspendLayout();
            this.pnlMovaghatButton.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnlPrintFish.SuspendLayout();
            this.pnlOk.SuspendLayout();
            this.pnlInsert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).BeginInit();
            this.radPageView1.SuspendLayout();
            this.pgSale.SuspendLayout();
            this.pgHalls.SuspendLayout();
            this.pnlHallsTotal.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReserveDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).BeginInit();
            this.pnlBoxSum.SuspendLayout();
            this.panel20.SuspendLayout();
            this.pnlBoxSum3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMande)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayablePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPrice)).BeginInit();
            this.pnlBoxSum2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumRowTax)).BeginInit();
            this.pnlBoxSum1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumRowDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactorDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountPercent)).BeginInit();
            this.panel17.SuspendLayout();
            this.pnlBox.SuspendLayout();
            this.pnlBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRowDiscount)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQnt)).BeginInit();
            this.pnlBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode)).BeginInit();
            this.pnlBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderDay)).BeginInit();
            this.pnlBox1.SuspendLayout();
            this.pnlRecordDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecordDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderYear)).BeginInit();
            this.pnlScale.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.cmsHalls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlInsertButton
            // 
            this.pnlInsertButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInsertButton.Controls.Add(this.pnlClose);
            this.pnlInsertButton.Controls.Add(this.pnlPayment);
            this.pnlInsertButton.Controls.Add(this.pnlLastPrice);
            this.pnlInsertButton.Controls.Add(this.pnlPrinterPower);
            this.pnlInsertButton.Controls.Add(this.pnlSaveTemp);
            this.pnlInsertButton.Controls.Add(this.pnlPrintFactor);
            this.pnlInsertButton.Controls.Add(this.pnlMovaghat);
            this.pnlInsertButton.Controls.Add(this.pnlPrintFish);
            this.pnlInsertButton.Controls.Add(this.pnlOk);
            this.pnlInsertButton.Controls.Add(this.pnlInsert);
            this.pnlInsertButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInsertButton.Location = new System.Drawing.Point(0, 586);
            this.pnlInsertButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlInsertButton.Name = "pnlInsertButton";
            this.pnlInsertButton.Size = new System.Drawing.Size(1050, 115);
            this.pnlInsertButton.TabIndex = 15;
            // 
            // pnlClose
            // 
            this.pnlClose.Controls.Add(this.lblCloseShortcut);
            this.pnlClose.Controls.Add(this.lblClose);
            this.pnlClose.Controls.Add(this.btnClose);
            this.pnlClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlClose.Location = new System.Drawing.Point(522, 0);
            this.pnlClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlClose.Name = "pnlClose";
            this.pnlClose.Size = new System.Drawing.Size(87, 113);
            this.pnlClose.TabIndex = 179;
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
            this.lblClose.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnClose
            // 
            this.btnClose.AutoSize = true;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnClose.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 42.75F, System.Drawing.FontStyle.Bold);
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
            // pnlPayment
            // 
            this.pnlPayment.Controls.Add(this.lblPaymentShortcut);
            this.pnlPayment.Controls.Add(this.lblPayment);
            this.pnlPayment.Controls.Add(this.btnPayment);
            this.pnlPayment.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPayment.Location = new System.Drawing.Point(435, 0);
            this.pnlPayment.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlPayment.Name = "pnlPayment";
            this.pnlPayment.Size = new System.Drawing.Size(87, 113);
            this.pnlPayment.TabIndex = 178;
            // 
            // lblPaymentShortcut
            // 
            this.lblPaymentShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPaymentShortcut.Location = new System.Drawing.Point(0, 86);
            this.lblPaymentShortcut.Name = "lblPaymentShortcut";
            this.lblPaymentShortcut.Size = new System.Drawing.Size(87, 29);
            this.lblPaymentShortcut.TabIndex = 21;
            this.lblPaymentShortcut.Text = "جدید";
            this.lblPaymentShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPayment
            // 
            this.lblPayment.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPayment.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblPayment.Location = new System.Drawing.Point(0, 57);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Size = new System.Drawing.Size(87, 29);
            this.lblPayment.TabIndex = 18;
            this.lblPayment.Text = "خروج";
            this.lblPayment.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnPayment
            // 
            this.btnPayment.AutoSize = true;
            this.btnPayment.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPayment.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 42.75F, System.Drawing.FontStyle.Bold);
            this.btnPayment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnPayment.Location = new System.Drawing.Point(0, 0);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(82, 57);
            this.btnPayment.TabIndex = 20;
            this.btnPayment.Text = "window-close";
            this.btnPayment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            this.btnPayment.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnPayment.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // pnlLastPrice
            // 
            this.pnlLastPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLastPrice.Controls.Add(this.lblLastPriceData);
            this.pnlLastPrice.Controls.Add(this.lblLastPrice);
            this.pnlLastPrice.Controls.Add(this.lblLastPriceDis);
            this.pnlLastPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLastPrice.Location = new System.Drawing.Point(627, 0);
            this.pnlLastPrice.Name = "pnlLastPrice";
            this.pnlLastPrice.Size = new System.Drawing.Size(136, 113);
            this.pnlLastPrice.TabIndex = 177;
            // 
            // lblLastPriceData
            // 
            this.lblLastPriceData.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLastPriceData.Font = new System.Drawing.Font("IRANSansFaNum", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastPriceData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblLastPriceData.Location = new System.Drawing.Point(0, 54);
            this.lblLastPriceData.Name = "lblLastPriceData";
            this.lblLastPriceData.Size = new System.Drawing.Size(134, 32);
            this.lblLastPriceData.TabIndex = 174;
            this.lblLastPriceData.Text = "0";
            this.lblLastPriceData.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblLastPrice
            // 
            this.lblLastPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLastPrice.Font = new System.Drawing.Font("IRANSansFaNum", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastPrice.Location = new System.Drawing.Point(0, 22);
            this.lblLastPrice.Name = "lblLastPrice";
            this.lblLastPrice.Size = new System.Drawing.Size(134, 32);
            this.lblLastPrice.TabIndex = 173;
            this.lblLastPrice.Text = "مبلغ آخرین فاکتور";
            this.lblLastPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLastPriceDis
            // 
            this.lblLastPriceDis.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLastPriceDis.Font = new System.Drawing.Font("IRANSansFaNum", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastPriceDis.Location = new System.Drawing.Point(0, 0);
            this.lblLastPriceDis.Name = "lblLastPriceDis";
            this.lblLastPriceDis.Size = new System.Drawing.Size(134, 22);
            this.lblLastPriceDis.TabIndex = 175;
            this.lblLastPriceDis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrinterPower
            // 
            this.pnlPrinterPower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPrinterPower.Controls.Add(this.lblPrinterPower);
            this.pnlPrinterPower.Controls.Add(this.btnPrinterPower);
            this.pnlPrinterPower.Controls.Add(this.lblPrinterPowerDis);
            this.pnlPrinterPower.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPrinterPower.Location = new System.Drawing.Point(763, 0);
            this.pnlPrinterPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlPrinterPower.Name = "pnlPrinterPower";
            this.pnlPrinterPower.Size = new System.Drawing.Size(87, 113);
            this.pnlPrinterPower.TabIndex = 176;
            // 
            // lblPrinterPower
            // 
            this.lblPrinterPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPrinterPower.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblPrinterPower.Location = new System.Drawing.Point(0, 69);
            this.lblPrinterPower.Name = "lblPrinterPower";
            this.lblPrinterPower.Size = new System.Drawing.Size(85, 29);
            this.lblPrinterPower.TabIndex = 18;
            this.lblPrinterPower.Text = "پرینتر";
            this.lblPrinterPower.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnPrinterPower
            // 
            this.btnPrinterPower.AutoSize = true;
            this.btnPrinterPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrinterPower.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 40F, System.Drawing.FontStyle.Bold);
            this.btnPrinterPower.ForeColor = System.Drawing.Color.Red;
            this.btnPrinterPower.Location = new System.Drawing.Point(0, 15);
            this.btnPrinterPower.Name = "btnPrinterPower";
            this.btnPrinterPower.Size = new System.Drawing.Size(77, 54);
            this.btnPrinterPower.TabIndex = 20;
            this.btnPrinterPower.Text = "power-off";
            this.btnPrinterPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrinterPower.Click += new System.EventHandler(this.btnPrinterPower_Click);
            // 
            // lblPrinterPowerDis
            // 
            this.lblPrinterPowerDis.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPrinterPowerDis.Location = new System.Drawing.Point(0, 0);
            this.lblPrinterPowerDis.Name = "lblPrinterPowerDis";
            this.lblPrinterPowerDis.Size = new System.Drawing.Size(85, 15);
            this.lblPrinterPowerDis.TabIndex = 21;
            this.lblPrinterPowerDis.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlSaveTemp
            // 
            this.pnlSaveTemp.Controls.Add(this.lblSaveTempShortcut);
            this.pnlSaveTemp.Controls.Add(this.lblSaveTemp);
            this.pnlSaveTemp.Controls.Add(this.btnSaveTemp);
            this.pnlSaveTemp.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSaveTemp.Location = new System.Drawing.Point(348, 0);
            this.pnlSaveTemp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlSaveTemp.Name = "pnlSaveTemp";
            this.pnlSaveTemp.Size = new System.Drawing.Size(87, 113);
            this.pnlSaveTemp.TabIndex = 143;
            // 
            // lblSaveTempShortcut
            // 
            this.lblSaveTempShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSaveTempShortcut.Location = new System.Drawing.Point(0, 86);
            this.lblSaveTempShortcut.Name = "lblSaveTempShortcut";
            this.lblSaveTempShortcut.Size = new System.Drawing.Size(87, 29);
            this.lblSaveTempShortcut.TabIndex = 21;
            this.lblSaveTempShortcut.Text = "جدید";
            this.lblSaveTempShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSaveTemp
            // 
            this.lblSaveTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSaveTemp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblSaveTemp.Location = new System.Drawing.Point(0, 57);
            this.lblSaveTemp.Name = "lblSaveTemp";
            this.lblSaveTemp.Size = new System.Drawing.Size(87, 29);
            this.lblSaveTemp.TabIndex = 18;
            this.lblSaveTemp.Text = "ذخیره ";
            this.lblSaveTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSaveTemp
            // 
            this.btnSaveTemp.AutoSize = true;
            this.btnSaveTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSaveTemp.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 42.75F, System.Drawing.FontStyle.Bold);
            this.btnSaveTemp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnSaveTemp.Location = new System.Drawing.Point(0, 0);
            this.btnSaveTemp.Name = "btnSaveTemp";
            this.btnSaveTemp.Size = new System.Drawing.Size(75, 57);
            this.btnSaveTemp.TabIndex = 20;
            this.btnSaveTemp.Text = "save";
            this.btnSaveTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSaveTemp.Click += new System.EventHandler(this.btnSaveTemp_Click);
            this.btnSaveTemp.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnSaveTemp.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // pnlPrintFactor
            // 
            this.pnlPrintFactor.Controls.Add(this.lblPrintFactorShortcut);
            this.pnlPrintFactor.Controls.Add(this.lblPrintFactor);
            this.pnlPrintFactor.Controls.Add(this.btnPrintFactor);
            this.pnlPrintFactor.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPrintFactor.Location = new System.Drawing.Point(261, 0);
            this.pnlPrintFactor.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlPrintFactor.Name = "pnlPrintFactor";
            this.pnlPrintFactor.Size = new System.Drawing.Size(87, 113);
            this.pnlPrintFactor.TabIndex = 142;
            // 
            // lblPrintFactorShortcut
            // 
            this.lblPrintFactorShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPrintFactorShortcut.Location = new System.Drawing.Point(0, 86);
            this.lblPrintFactorShortcut.Name = "lblPrintFactorShortcut";
            this.lblPrintFactorShortcut.Size = new System.Drawing.Size(87, 29);
            this.lblPrintFactorShortcut.TabIndex = 19;
            this.lblPrintFactorShortcut.Text = "جدید";
            this.lblPrintFactorShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPrintFactor
            // 
            this.lblPrintFactor.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPrintFactor.Location = new System.Drawing.Point(0, 57);
            this.lblPrintFactor.Name = "lblPrintFactor";
            this.lblPrintFactor.Size = new System.Drawing.Size(87, 29);
            this.lblPrintFactor.TabIndex = 18;
            this.lblPrintFactor.Text = "حذف";
            this.lblPrintFactor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPrintFactor
            // 
            this.btnPrintFactor.AutoSize = true;
            this.btnPrintFactor.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrintFactor.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 42.75F, System.Drawing.FontStyle.Bold);
            this.btnPrintFactor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnPrintFactor.Location = new System.Drawing.Point(0, 0);
            this.btnPrintFactor.Name = "btnPrintFactor";
            this.btnPrintFactor.Size = new System.Drawing.Size(82, 57);
            this.btnPrintFactor.TabIndex = 18;
            this.btnPrintFactor.Text = "print";
            this.btnPrintFactor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrintFactor.Click += new System.EventHandler(this.btnPrintFactor_Click);
            this.btnPrintFactor.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnPrintFactor.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // pnlMovaghat
            // 
            this.pnlMovaghat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMovaghat.Controls.Add(this.lblMovaghatCaption);
            this.pnlMovaghat.Controls.Add(this.pnlMovaghatButton);
            this.pnlMovaghat.Controls.Add(this.lblMovaghatDis);
            this.pnlMovaghat.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlMovaghat.Location = new System.Drawing.Point(850, 0);
            this.pnlMovaghat.Name = "pnlMovaghat";
            this.pnlMovaghat.Size = new System.Drawing.Size(198, 113);
            this.pnlMovaghat.TabIndex = 141;
            // 
            // lblMovaghatCaption
            // 
            this.lblMovaghatCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMovaghatCaption.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMovaghatCaption.Location = new System.Drawing.Point(0, 72);
            this.lblMovaghatCaption.Name = "lblMovaghatCaption";
            this.lblMovaghatCaption.Size = new System.Drawing.Size(196, 29);
            this.lblMovaghatCaption.TabIndex = 143;
            this.lblMovaghatCaption.Text = "فاکتورهای موقت";
            this.lblMovaghatCaption.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlMovaghatButton
            // 
            this.pnlMovaghatButton.Controls.Add(this.btnMovaghatPrev);
            this.pnlMovaghatButton.Controls.Add(this.panel5);
            this.pnlMovaghatButton.Controls.Add(this.btnMovaghatNext);
            this.pnlMovaghatButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMovaghatButton.Location = new System.Drawing.Point(0, 15);
            this.pnlMovaghatButton.Name = "pnlMovaghatButton";
            this.pnlMovaghatButton.Size = new System.Drawing.Size(196, 57);
            this.pnlMovaghatButton.TabIndex = 141;
            // 
            // btnMovaghatPrev
            // 
            this.btnMovaghatPrev.AutoSize = true;
            this.btnMovaghatPrev.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMovaghatPrev.Font = new System.Drawing.Font("Font Awesome 6 Pro Regular", 39.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMovaghatPrev.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnMovaghatPrev.Location = new System.Drawing.Point(8, 0);
            this.btnMovaghatPrev.Name = "btnMovaghatPrev";
            this.btnMovaghatPrev.Size = new System.Drawing.Size(69, 53);
            this.btnMovaghatPrev.TabIndex = 140;
            this.btnMovaghatPrev.Text = "arrow-square-left";
            this.btnMovaghatPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMovaghatPrev.Click += new System.EventHandler(this.btnMovaghatPrev_Click);
            this.btnMovaghatPrev.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txtMovaghatNo);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(77, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(50, 57);
            this.panel5.TabIndex = 165;
            // 
            // txtMovaghatNo
            // 
            this.txtMovaghatNo.BackColor = System.Drawing.Color.Transparent;
            this.txtMovaghatNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtMovaghatNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtMovaghatNo.Location = new System.Drawing.Point(0, 0);
            this.txtMovaghatNo.Name = "txtMovaghatNo";
            this.txtMovaghatNo.Size = new System.Drawing.Size(50, 32);
            this.txtMovaghatNo.TabIndex = 164;
            this.txtMovaghatNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMovaghatNext
            // 
            this.btnMovaghatNext.AutoSize = true;
            this.btnMovaghatNext.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMovaghatNext.Font = new System.Drawing.Font("Font Awesome 6 Pro Regular", 39.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMovaghatNext.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnMovaghatNext.Location = new System.Drawing.Point(127, 0);
            this.btnMovaghatNext.Name = "btnMovaghatNext";
            this.btnMovaghatNext.Size = new System.Drawing.Size(69, 53);
            this.btnMovaghatNext.TabIndex = 139;
            this.btnMovaghatNext.Text = "arrow-square-right";
            this.btnMovaghatNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMovaghatNext.Click += new System.EventHandler(this.btnMovaghatNext_Click);
            this.btnMovaghatNext.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // lblMovaghatDis
            // 
            this.lblMovaghatDis.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMovaghatDis.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMovaghatDis.Location = new System.Drawing.Point(0, 0);
            this.lblMovaghatDis.Name = "lblMovaghatDis";
            this.lblMovaghatDis.Size = new System.Drawing.Size(196, 15);
            this.lblMovaghatDis.TabIndex = 142;
            this.lblMovaghatDis.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlPrintFish
            // 
            this.pnlPrintFish.Controls.Add(this.lblPrintFishShortcut);
            this.pnlPrintFish.Controls.Add(this.lblPrintFish);
            this.pnlPrintFish.Controls.Add(this.btnPrintFish);
            this.pnlPrintFish.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPrintFish.Location = new System.Drawing.Point(174, 0);
            this.pnlPrintFish.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlPrintFish.Name = "pnlPrintFish";
            this.pnlPrintFish.Size = new System.Drawing.Size(87, 113);
            this.pnlPrintFish.TabIndex = 28;
            // 
            // lblPrintFishShortcut
            // 
            this.lblPrintFishShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPrintFishShortcut.Location = new System.Drawing.Point(0, 86);
            this.lblPrintFishShortcut.Name = "lblPrintFishShortcut";
            this.lblPrintFishShortcut.Size = new System.Drawing.Size(87, 29);
            this.lblPrintFishShortcut.TabIndex = 19;
            this.lblPrintFishShortcut.Text = "جدید";
            this.lblPrintFishShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPrintFish
            // 
            this.lblPrintFish.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPrintFish.Location = new System.Drawing.Point(0, 57);
            this.lblPrintFish.Name = "lblPrintFish";
            this.lblPrintFish.Size = new System.Drawing.Size(87, 29);
            this.lblPrintFish.TabIndex = 18;
            this.lblPrintFish.Text = "حذف";
            this.lblPrintFish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPrintFish
            // 
            this.btnPrintFish.AutoSize = true;
            this.btnPrintFish.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrintFish.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 42.75F, System.Drawing.FontStyle.Bold);
            this.btnPrintFish.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnPrintFish.Location = new System.Drawing.Point(0, 0);
            this.btnPrintFish.Name = "btnPrintFish";
            this.btnPrintFish.Size = new System.Drawing.Size(68, 57);
            this.btnPrintFish.TabIndex = 18;
            this.btnPrintFish.Text = "file-text";
            this.btnPrintFish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrintFish.Click += new System.EventHandler(this.btnPrintFish_Click);
            this.btnPrintFish.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnPrintFish.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // pnlOk
            // 
            this.pnlOk.Controls.Add(this.lblOkShortcut);
            this.pnlOk.Controls.Add(this.lblOk);
            this.pnlOk.Controls.Add(this.btnOk);
            this.pnlOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlOk.Location = new System.Drawing.Point(87, 0);
            this.pnlOk.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlOk.Name = "pnlOk";
            this.pnlOk.Size = new System.Drawing.Size(87, 113);
            this.pnlOk.TabIndex = 24;
            // 
            // lblOkShortcut
            // 
            this.lblOkShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOkShortcut.Location = new System.Drawing.Point(0, 86);
            this.lblOkShortcut.Name = "lblOkShortcut";
            this.lblOkShortcut.Size = new System.Drawing.Size(87, 29);
            this.lblOkShortcut.TabIndex = 20;
            this.lblOkShortcut.Text = "جدید";
            this.lblOkShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblOk
            // 
            this.lblOk.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOk.Location = new System.Drawing.Point(0, 57);
            this.lblOk.Name = "lblOk";
            this.lblOk.Size = new System.Drawing.Size(87, 29);
            this.lblOk.TabIndex = 18;
            this.lblOk.Text = "فراخوانی";
            this.lblOk.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnOk
            // 
            this.btnOk.AutoSize = true;
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnOk.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 42.75F, System.Drawing.FontStyle.Bold);
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnOk.Location = new System.Drawing.Point(0, 0);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 57);
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "check-square";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnOk.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // pnlInsert
            // 
            this.pnlInsert.Controls.Add(this.lblInsertShortcut);
            this.pnlInsert.Controls.Add(this.lblInsert);
            this.pnlInsert.Controls.Add(this.btnInsert);
            this.pnlInsert.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlInsert.Location = new System.Drawing.Point(0, 0);
            this.pnlInsert.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlInsert.Name = "pnlInsert";
            this.pnlInsert.Size = new System.Drawing.Size(87, 113);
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
            this.btnInsert.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 42.75F, System.Drawing.FontStyle.Bold);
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
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.radPageView1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Panel1.SizeChanged += new System.EventHandler(this.splitContainer1_Panel1_SizeChanged);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.radGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlBoxSum);
            this.splitContainer1.Panel2.Controls.Add(this.pnlBox);
            this.splitContainer1.Panel2.Controls.Add(this.pnlScale);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1050, 586);
            this.splitContainer1.SplitterDistance = 406;
            this.splitContainer1.TabIndex = 1024;
            this.splitContainer1.TabStop = false;
            this.splitContainer1.SizeChanged += new System.EventHandler(this.splitContainer1_Panel1_SizeChanged);
            // 
            // radPageView1
            // 
            this.radPageView1.Controls.Add(this.pgSale);
            this.radPageView1.Controls.Add(this.pgHalls);
            this.radPageView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPageView1.Font = new System.Drawing.Font("IRANSansFaNum", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radPageView1.Location = new System.Drawing.Point(0, 0);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.SelectedPage = this.pgSale;
            this.radPageView1.Size = new System.Drawing.Size(406, 586);
            this.radPageView1.TabIndex = 1000;
            this.radPageView1.TabStop = false;
            this.radPageView1.ThemeName = "Office2019Dark";
            this.radPageView1.SelectedPageChanged += new System.EventHandler(this.radPageView1_SelectedPageChanged);
            this.radPageView1.Paint += new System.Windows.Forms.PaintEventHandler(this.radPageView1_Paint);
            // 
            // pgSale
            // 
            this.pgSale.Controls.Add(this.elementHost1);
            this.pgSale.Font = new System.Drawing.Font("IRANSansFaNum", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pgSale.ItemSize = new System.Drawing.SizeF(133F, 44F);
            this.pgSale.Location = new System.Drawing.Point(6, 50);
            this.pgSale.Name = "pgSale";
            this.pgSale.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pgSale.Size = new System.Drawing.Size(394, 530);
            this.pgSale.Text = "عملیات فروش";
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(394, 530);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.wpfFastSale2;
            // 
            // pgHalls
            // 
            this.pgHalls.Controls.Add(this.pnlHallsTotal);
            this.pgHalls.ItemSize = new System.Drawing.SizeF(106F, 44F);
            this.pgHalls.Location = new System.Drawing.Point(6, 50);
            this.pgHalls.Name = "pgHalls";
            this.pgHalls.Size = new System.Drawing.Size(394, 530);
            this.pgHalls.Text = "سالن و میز";
            // 
            // pnlHallsTotal
            // 
            this.pnlHallsTotal.AutoScroll = true;
            this.pnlHallsTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHallsTotal.Controls.Add(this.pnlHallTables);
            this.pnlHallsTotal.Controls.Add(this.pnlHalls);
            this.pnlHallsTotal.Controls.Add(this.panel12);
            this.pnlHallsTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHallsTotal.Font = new System.Drawing.Font("IRANSansFaNum", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHallsTotal.Location = new System.Drawing.Point(0, 0);
            this.pnlHallsTotal.Name = "pnlHallsTotal";
            this.pnlHallsTotal.Size = new System.Drawing.Size(394, 530);
            this.pnlHallsTotal.TabIndex = 103;
            // 
            // pnlHallTables
            // 
            this.pnlHallTables.AutoScroll = true;
            this.pnlHallTables.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHallTables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHallTables.Location = new System.Drawing.Point(0, 36);
            this.pnlHallTables.Name = "pnlHallTables";
            this.pnlHallTables.Size = new System.Drawing.Size(268, 492);
            this.pnlHallTables.TabIndex = 102;
            // 
            // pnlHalls
            // 
            this.pnlHalls.AutoScroll = true;
            this.pnlHalls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHalls.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlHalls.Location = new System.Drawing.Point(268, 36);
            this.pnlHalls.Name = "pnlHalls";
            this.pnlHalls.Size = new System.Drawing.Size(124, 492);
            this.pnlHalls.TabIndex = 103;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.cmbReserveMeal);
            this.panel12.Controls.Add(this.panel15);
            this.panel12.Controls.Add(this.label1);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(392, 36);
            this.panel12.TabIndex = 0;
            // 
            // cmbReserveMeal
            // 
            this.cmbReserveMeal.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbReserveMeal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReserveMeal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbReserveMeal.FormattingEnabled = true;
            this.cmbReserveMeal.Items.AddRange(new object[] {
            "صبحانه",
            "ناهار",
            "شام",
            "کافه"});
            this.cmbReserveMeal.Location = new System.Drawing.Point(31, 0);
            this.cmbReserveMeal.Name = "cmbReserveMeal";
            this.cmbReserveMeal.Size = new System.Drawing.Size(120, 32);
            this.cmbReserveMeal.TabIndex = 1;
            this.cmbReserveMeal.SelectedIndexChanged += new System.EventHandler(this.cmbMeal_SelectedIndexChanged);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.btnOpenReserveDate);
            this.panel15.Controls.Add(this.txtReserveDate);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel15.Location = new System.Drawing.Point(151, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(146, 36);
            this.panel15.TabIndex = 4;
            // 
            // btnOpenReserveDate
            // 
            this.btnOpenReserveDate.AutoSize = true;
            this.btnOpenReserveDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOpenReserveDate.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenReserveDate.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnOpenReserveDate.Location = new System.Drawing.Point(4, 0);
            this.btnOpenReserveDate.Name = "btnOpenReserveDate";
            this.btnOpenReserveDate.Size = new System.Drawing.Size(36, 27);
            this.btnOpenReserveDate.TabIndex = 159;
            this.btnOpenReserveDate.Text = "arrow-square-down";
            this.btnOpenReserveDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtReserveDate
            // 
            this.txtReserveDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtReserveDate.Location = new System.Drawing.Point(40, 0);
            this.txtReserveDate.Name = "txtReserveDate";
            this.txtReserveDate.Size = new System.Drawing.Size(106, 36);
            this.txtReserveDate.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(297, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 36);
            this.label1.TabIndex = 141;
            this.label1.Text = "تاریخ رزرو :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radGridView1
            // 
            this.radGridView1.BackColor = System.Drawing.SystemColors.Control;
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Location = new System.Drawing.Point(0, 372);
            this.radGridView1.MasterTemplate.EnableAlternatingRowColor = true;
            this.radGridView1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.PrintStyle.AlternatingRowColor = System.Drawing.Color.DarkGray;
            this.radGridView1.RootElement.BorderHighlightColor = System.Drawing.Color.White;
            this.radGridView1.RootElement.EnableElementShadow = false;
            this.radGridView1.RootElement.EnableHighlight = false;
            this.radGridView1.RootElement.FocusBorderColor = System.Drawing.Color.Gray;
            this.radGridView1.RootElement.HighlightColor = System.Drawing.Color.Silver;
            this.radGridView1.Size = new System.Drawing.Size(640, 79);
            this.radGridView1.TabIndex = 13;
            this.radGridView1.TabStop = false;
            this.radGridView1.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.radGridView1_RowFormatting);
            this.radGridView1.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_CellFormatting);
            this.radGridView1.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_ViewCellFormatting);
            this.radGridView1.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView1_CellEndEdit);
            this.radGridView1.SelectionChanged += new System.EventHandler(this.radGridView1_SelectionChanged);
            this.radGridView1.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView1_CellDoubleClick);
            this.radGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radGridView1_KeyDown);
            // 
            // pnlBoxSum
            // 
            this.pnlBoxSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBoxSum.Controls.Add(this.panel20);
            this.pnlBoxSum.Controls.Add(this.panel17);
            this.pnlBoxSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBoxSum.Location = new System.Drawing.Point(0, 451);
            this.pnlBoxSum.Name = "pnlBoxSum";
            this.pnlBoxSum.Size = new System.Drawing.Size(640, 135);
            this.pnlBoxSum.TabIndex = 14;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.pnlBoxSum3);
            this.panel20.Controls.Add(this.panel14);
            this.panel20.Controls.Add(this.pnlBoxSum2);
            this.panel20.Controls.Add(this.panel16);
            this.panel20.Controls.Add(this.pnlBoxSum1);
            this.panel20.Controls.Add(this.panel18);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(588, 133);
            this.panel20.TabIndex = 21;
            // 
            // pnlBoxSum3
            // 
            this.pnlBoxSum3.Controls.Add(this.txtMande);
            this.pnlBoxSum3.Controls.Add(this.label2);
            this.pnlBoxSum3.Controls.Add(this.txtPayablePrice);
            this.pnlBoxSum3.Controls.Add(this.label9);
            this.pnlBoxSum3.Controls.Add(this.txtTotalPrice);
            this.pnlBoxSum3.Controls.Add(this.label4);
            this.pnlBoxSum3.Controls.Add(this.btnHiddenButtons);
            this.pnlBoxSum3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBoxSum3.Location = new System.Drawing.Point(0, 85);
            this.pnlBoxSum3.Name = "pnlBoxSum3";
            this.pnlBoxSum3.Size = new System.Drawing.Size(588, 42);
            this.pnlBoxSum3.TabIndex = 25;
            // 
            // txtMande
            // 
            this.txtMande.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtMande.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtMande.Font = new System.Drawing.Font("IRANSansFaNum", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMande.ForeColor = System.Drawing.Color.Red;
            this.txtMande.Location = new System.Drawing.Point(46, 0);
            this.txtMande.Name = "txtMande";
            this.txtMande.ReadOnly = true;
            this.txtMande.Size = new System.Drawing.Size(95, 42);
            this.txtMande.TabIndex = 165;
            this.txtMande.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMande.TextChanged += new System.EventHandler(this.Currency_Format);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Font = new System.Drawing.Font("IRANSansFaNum", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(141, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 42);
            this.label2.TabIndex = 164;
            this.label2.Text = "مانده :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPayablePrice
            // 
            this.txtPayablePrice.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtPayablePrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtPayablePrice.Font = new System.Drawing.Font("IRANSansFaNum", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayablePrice.ForeColor = System.Drawing.Color.Red;
            this.txtPayablePrice.Location = new System.Drawing.Point(212, 0);
            this.txtPayablePrice.Name = "txtPayablePrice";
            this.txtPayablePrice.ReadOnly = true;
            this.txtPayablePrice.Size = new System.Drawing.Size(95, 42);
            this.txtPayablePrice.TabIndex = 163;
            this.txtPayablePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPayablePrice.TextChanged += new System.EventHandler(this.Currency_Format);
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Right;
            this.label9.Font = new System.Drawing.Font("IRANSansFaNum", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(307, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 42);
            this.label9.TabIndex = 162;
            this.label9.Text = " قابل پرداخت :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTotalPrice.Enabled = false;
            this.txtTotalPrice.Font = new System.Drawing.Font("IRANSansFaNum", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPrice.Location = new System.Drawing.Point(417, 0);
            this.txtTotalPrice.Name = "txtTotalPrice";
            this.txtTotalPrice.Size = new System.Drawing.Size(95, 42);
            this.txtTotalPrice.TabIndex = 161;
            this.txtTotalPrice.TextChanged += new System.EventHandler(this.Currency_Format);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(512, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 42);
            this.label4.TabIndex = 159;
            this.label4.Text = "جمع کل :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnHiddenButtons
            // 
            this.btnHiddenButtons.AutoSize = true;
            this.btnHiddenButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHiddenButtons.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 27F, System.Drawing.FontStyle.Bold);
            this.btnHiddenButtons.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.btnHiddenButtons.Location = new System.Drawing.Point(0, 0);
            this.btnHiddenButtons.Name = "btnHiddenButtons";
            this.btnHiddenButtons.Size = new System.Drawing.Size(37, 36);
            this.btnHiddenButtons.TabIndex = 150;
            this.btnHiddenButtons.Text = "sort";
            this.btnHiddenButtons.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHiddenButtons.Click += new System.EventHandler(this.btnHiddenButtons_Click);
            this.btnHiddenButtons.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // panel14
            // 
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 78);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(588, 7);
            this.panel14.TabIndex = 24;
            // 
            // pnlBoxSum2
            // 
            this.pnlBoxSum2.Controls.Add(this.txtTotalTax);
            this.pnlBoxSum2.Controls.Add(this.label21);
            this.pnlBoxSum2.Controls.Add(this.txtDiscountTax);
            this.pnlBoxSum2.Controls.Add(this.label18);
            this.pnlBoxSum2.Controls.Add(this.txtSumRowTax);
            this.pnlBoxSum2.Controls.Add(this.label19);
            this.pnlBoxSum2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBoxSum2.Location = new System.Drawing.Point(0, 46);
            this.pnlBoxSum2.Name = "pnlBoxSum2";
            this.pnlBoxSum2.Size = new System.Drawing.Size(588, 32);
            this.pnlBoxSum2.TabIndex = 21;
            // 
            // txtTotalTax
            // 
            this.txtTotalTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTotalTax.Enabled = false;
            this.txtTotalTax.Location = new System.Drawing.Point(35, 0);
            this.txtTotalTax.Name = "txtTotalTax";
            this.txtTotalTax.Size = new System.Drawing.Size(89, 32);
            this.txtTotalTax.TabIndex = 150;
            this.txtTotalTax.TextChanged += new System.EventHandler(this.Currency_Format);
            // 
            // label21
            // 
            this.label21.Dock = System.Windows.Forms.DockStyle.Right;
            this.label21.Location = new System.Drawing.Point(124, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 32);
            this.label21.TabIndex = 149;
            this.label21.Text = "جمع مالیات :";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDiscountTax
            // 
            this.txtDiscountTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtDiscountTax.Enabled = false;
            this.txtDiscountTax.Location = new System.Drawing.Point(224, 0);
            this.txtDiscountTax.Name = "txtDiscountTax";
            this.txtDiscountTax.Size = new System.Drawing.Size(84, 32);
            this.txtDiscountTax.TabIndex = 148;
            this.txtDiscountTax.TextChanged += new System.EventHandler(this.Currency_Format);
            // 
            // label18
            // 
            this.label18.Dock = System.Windows.Forms.DockStyle.Right;
            this.label18.Location = new System.Drawing.Point(308, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 32);
            this.label18.TabIndex = 147;
            this.label18.Text = "مالیات.ت :";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSumRowTax
            // 
            this.txtSumRowTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSumRowTax.Enabled = false;
            this.txtSumRowTax.Location = new System.Drawing.Point(388, 0);
            this.txtSumRowTax.Name = "txtSumRowTax";
            this.txtSumRowTax.Size = new System.Drawing.Size(106, 32);
            this.txtSumRowTax.TabIndex = 146;
            this.txtSumRowTax.TextChanged += new System.EventHandler(this.Currency_Format);
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Right;
            this.label19.Location = new System.Drawing.Point(494, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(94, 32);
            this.label19.TabIndex = 145;
            this.label19.Text = "مالیات ردیف :";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel16
            // 
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(0, 39);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(588, 7);
            this.panel16.TabIndex = 23;
            // 
            // pnlBoxSum1
            // 
            this.pnlBoxSum1.Controls.Add(this.txtTotalDiscount);
            this.pnlBoxSum1.Controls.Add(this.label15);
            this.pnlBoxSum1.Controls.Add(this.txtSumRowDiscount);
            this.pnlBoxSum1.Controls.Add(this.label32);
            this.pnlBoxSum1.Controls.Add(this.txtFactorDiscount);
            this.pnlBoxSum1.Controls.Add(this.numDiscountPercent);
            this.pnlBoxSum1.Controls.Add(this.label13);
            this.pnlBoxSum1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBoxSum1.Location = new System.Drawing.Point(0, 7);
            this.pnlBoxSum1.Name = "pnlBoxSum1";
            this.pnlBoxSum1.Size = new System.Drawing.Size(588, 32);
            this.pnlBoxSum1.TabIndex = 20;
            // 
            // txtTotalDiscount
            // 
            this.txtTotalDiscount.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTotalDiscount.Enabled = false;
            this.txtTotalDiscount.Location = new System.Drawing.Point(35, 0);
            this.txtTotalDiscount.Name = "txtTotalDiscount";
            this.txtTotalDiscount.Size = new System.Drawing.Size(88, 32);
            this.txtTotalDiscount.TabIndex = 141;
            this.txtTotalDiscount.TextChanged += new System.EventHandler(this.Currency_Format);
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Right;
            this.label15.Location = new System.Drawing.Point(123, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(101, 32);
            this.label15.TabIndex = 142;
            this.label15.Text = "جمع تخفیف :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSumRowDiscount
            // 
            this.txtSumRowDiscount.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSumRowDiscount.Enabled = false;
            this.txtSumRowDiscount.Location = new System.Drawing.Point(224, 0);
            this.txtSumRowDiscount.Name = "txtSumRowDiscount";
            this.txtSumRowDiscount.Size = new System.Drawing.Size(84, 32);
            this.txtSumRowDiscount.TabIndex = 137;
            this.txtSumRowDiscount.TextChanged += new System.EventHandler(this.Currency_Format);
            // 
            // label32
            // 
            this.label32.Dock = System.Windows.Forms.DockStyle.Right;
            this.label32.Location = new System.Drawing.Point(308, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(80, 32);
            this.label32.TabIndex = 138;
            this.label32.Text = "ت.ردیف :";
            this.label32.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtFactorDiscount
            // 
            this.txtFactorDiscount.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFactorDiscount.Location = new System.Drawing.Point(388, 0);
            this.txtFactorDiscount.Name = "txtFactorDiscount";
            this.txtFactorDiscount.Size = new System.Drawing.Size(78, 32);
            this.txtFactorDiscount.TabIndex = 133;
            this.txtFactorDiscount.TextChanged += new System.EventHandler(this.txtFactorDiscount_TextChanged);
            // 
            // numDiscountPercent
            // 
            this.numDiscountPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numDiscountPercent.DecimalPlaces = 1;
            this.numDiscountPercent.Dock = System.Windows.Forms.DockStyle.Right;
            this.numDiscountPercent.Font = new System.Drawing.Font("IRANSansFaNum", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numDiscountPercent.Location = new System.Drawing.Point(466, 0);
            this.numDiscountPercent.Name = "numDiscountPercent";
            this.numDiscountPercent.Size = new System.Drawing.Size(50, 30);
            this.numDiscountPercent.TabIndex = 132;
            this.numDiscountPercent.ValueChanged += new System.EventHandler(this.numDiscountPercent_ValueChanged);
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Right;
            this.label13.Location = new System.Drawing.Point(516, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 32);
            this.label13.TabIndex = 134;
            this.label13.Text = "ت.فاکتور :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel18
            // 
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(588, 7);
            this.panel18.TabIndex = 22;
            // 
            // panel17
            // 
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Controls.Add(this.btnDeleteRowS);
            this.panel17.Controls.Add(this.btnEdit);
            this.panel17.Controls.Add(this.btnInsertRow);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel17.Location = new System.Drawing.Point(588, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(50, 133);
            this.panel17.TabIndex = 20;
            // 
            // btnDeleteRowS
            // 
            this.btnDeleteRowS.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDeleteRowS.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 23F, System.Drawing.FontStyle.Bold);
            this.btnDeleteRowS.ForeColor = System.Drawing.Color.Red;
            this.btnDeleteRowS.Location = new System.Drawing.Point(0, 80);
            this.btnDeleteRowS.Name = "btnDeleteRowS";
            this.btnDeleteRowS.Size = new System.Drawing.Size(48, 40);
            this.btnDeleteRowS.TabIndex = 150;
            this.btnDeleteRowS.Text = "trash";
            this.btnDeleteRowS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteRowS.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEdit.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 23F, System.Drawing.FontStyle.Bold);
            this.btnEdit.ForeColor = System.Drawing.Color.Teal;
            this.btnEdit.Location = new System.Drawing.Point(0, 40);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(48, 40);
            this.btnEdit.TabIndex = 151;
            this.btnEdit.Text = "pencil-square";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnInsertRow
            // 
            this.btnInsertRow.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnInsertRow.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 23F, System.Drawing.FontStyle.Bold);
            this.btnInsertRow.ForeColor = System.Drawing.Color.Teal;
            this.btnInsertRow.Location = new System.Drawing.Point(0, 0);
            this.btnInsertRow.Name = "btnInsertRow";
            this.btnInsertRow.Size = new System.Drawing.Size(48, 40);
            this.btnInsertRow.TabIndex = 152;
            this.btnInsertRow.Text = "plus";
            this.btnInsertRow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnInsertRow.Click += new System.EventHandler(this.btnInsertRow_Click);
            // 
            // pnlBox
            // 
            this.pnlBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBox.Controls.Add(this.pnlBox4);
            this.pnlBox.Controls.Add(this.panel4);
            this.pnlBox.Controls.Add(this.pnlBox3);
            this.pnlBox.Controls.Add(this.panel2);
            this.pnlBox.Controls.Add(this.pnlBox2);
            this.pnlBox.Controls.Add(this.panel1);
            this.pnlBox.Controls.Add(this.pnlBox1);
            this.pnlBox.Controls.Add(this.panel7);
            this.pnlBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox.Location = new System.Drawing.Point(0, 211);
            this.pnlBox.Name = "pnlBox";
            this.pnlBox.Size = new System.Drawing.Size(640, 161);
            this.pnlBox.TabIndex = 1;
            // 
            // pnlBox4
            // 
            this.pnlBox4.Controls.Add(this.btnRowSharh);
            this.pnlBox4.Controls.Add(this.txtSalePrice);
            this.pnlBox4.Controls.Add(this.label25);
            this.pnlBox4.Controls.Add(this.txtRowDiscount);
            this.pnlBox4.Controls.Add(this.label26);
            this.pnlBox4.Controls.Add(this.panel11);
            this.pnlBox4.Controls.Add(this.btnDecQnt);
            this.pnlBox4.Controls.Add(this.txtQnt);
            this.pnlBox4.Controls.Add(this.btnIncQnt);
            this.pnlBox4.Controls.Add(this.label3);
            this.pnlBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox4.Location = new System.Drawing.Point(0, 124);
            this.pnlBox4.Name = "pnlBox4";
            this.pnlBox4.Size = new System.Drawing.Size(638, 32);
            this.pnlBox4.TabIndex = 3;
            // 
            // btnRowSharh
            // 
            this.btnRowSharh.AutoSize = true;
            this.btnRowSharh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRowSharh.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRowSharh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnRowSharh.Location = new System.Drawing.Point(44, 0);
            this.btnRowSharh.Name = "btnRowSharh";
            this.btnRowSharh.Size = new System.Drawing.Size(36, 27);
            this.btnRowSharh.TabIndex = 171;
            this.btnRowSharh.Text = "paperclip";
            this.btnRowSharh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRowSharh.Click += new System.EventHandler(this.btnRowSharh_Click);
            this.btnRowSharh.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // txtSalePrice
            // 
            this.txtSalePrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSalePrice.Location = new System.Drawing.Point(80, 0);
            this.txtSalePrice.Name = "txtSalePrice";
            this.txtSalePrice.Size = new System.Drawing.Size(70, 32);
            this.txtSalePrice.TabIndex = 6;
            this.txtSalePrice.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtSalePrice.Enter += new System.EventHandler(this.text_Enter);
            this.txtSalePrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalePrice_KeyDown);
            this.txtSalePrice.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label25
            // 
            this.label25.Dock = System.Windows.Forms.DockStyle.Right;
            this.label25.Location = new System.Drawing.Point(150, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(37, 32);
            this.label25.TabIndex = 169;
            this.label25.Text = "فی :";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRowDiscount
            // 
            this.txtRowDiscount.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtRowDiscount.Location = new System.Drawing.Point(187, 0);
            this.txtRowDiscount.Name = "txtRowDiscount";
            this.txtRowDiscount.Size = new System.Drawing.Size(70, 32);
            this.txtRowDiscount.TabIndex = 5;
            this.txtRowDiscount.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtRowDiscount.Enter += new System.EventHandler(this.text_Enter);
            this.txtRowDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRowDiscount_KeyDown);
            this.txtRowDiscount.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label26
            // 
            this.label26.Dock = System.Windows.Forms.DockStyle.Right;
            this.label26.Location = new System.Drawing.Point(257, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(106, 32);
            this.label26.TabIndex = 167;
            this.label26.Text = "تخفیف ردیف :";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.lblMojudi);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel11.Location = new System.Drawing.Point(363, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(73, 32);
            this.panel11.TabIndex = 170;
            // 
            // lblMojudi
            // 
            this.lblMojudi.BackColor = System.Drawing.Color.White;
            this.lblMojudi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMojudi.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMojudi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMojudi.Font = new System.Drawing.Font("IRANSansFaNum", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMojudi.Location = new System.Drawing.Point(0, 0);
            this.lblMojudi.Name = "lblMojudi";
            this.lblMojudi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblMojudi.Size = new System.Drawing.Size(73, 32);
            this.lblMojudi.TabIndex = 166;
            this.lblMojudi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDecQnt
            // 
            this.btnDecQnt.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDecQnt.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDecQnt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnDecQnt.Location = new System.Drawing.Point(436, 0);
            this.btnDecQnt.Name = "btnDecQnt";
            this.btnDecQnt.Size = new System.Drawing.Size(36, 32);
            this.btnDecQnt.TabIndex = 157;
            this.btnDecQnt.Text = "minus-circle";
            this.btnDecQnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDecQnt.Click += new System.EventHandler(this.btnDecQnt_Click);
            // 
            // txtQnt
            // 
            this.txtQnt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtQnt.Location = new System.Drawing.Point(472, 0);
            this.txtQnt.Name = "txtQnt";
            this.txtQnt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtQnt.Size = new System.Drawing.Size(58, 32);
            this.txtQnt.TabIndex = 4;
            this.txtQnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQnt.Click += new System.EventHandler(this.txtQnt_Click);
            this.txtQnt.Enter += new System.EventHandler(this.text_Enter);
            this.txtQnt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtQnt.Leave += new System.EventHandler(this.text_Leave);
            // 
            // btnIncQnt
            // 
            this.btnIncQnt.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnIncQnt.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIncQnt.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.btnIncQnt.Location = new System.Drawing.Point(530, 0);
            this.btnIncQnt.Name = "btnIncQnt";
            this.btnIncQnt.Size = new System.Drawing.Size(36, 32);
            this.btnIncQnt.TabIndex = 155;
            this.btnIncQnt.Text = "plus-circle";
            this.btnIncQnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIncQnt.Click += new System.EventHandler(this.btnIncQnt_Click);
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(566, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 32);
            this.label3.TabIndex = 154;
            this.label3.Text = "تعداد :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 117);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(638, 7);
            this.panel4.TabIndex = 19;
            // 
            // pnlBox3
            // 
            this.pnlBox3.Controls.Add(this.chkOutGo);
            this.pnlBox3.Controls.Add(this.lblTashkhis);
            this.pnlBox3.Controls.Add(this.lblMandeHesab);
            this.pnlBox3.Controls.Add(this.lblMandeHesabCaption);
            this.pnlBox3.Controls.Add(this.btnCommodityGardesh);
            this.pnlBox3.Controls.Add(this.txtBarcode);
            this.pnlBox3.Controls.Add(this.label34);
            this.pnlBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox3.Location = new System.Drawing.Point(0, 85);
            this.pnlBox3.Name = "pnlBox3";
            this.pnlBox3.Size = new System.Drawing.Size(638, 32);
            this.pnlBox3.TabIndex = 0;
            // 
            // chkOutGo
            // 
            this.chkOutGo.AutoSize = true;
            this.chkOutGo.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkOutGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkOutGo.Font = new System.Drawing.Font("IRANSansFaNum", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOutGo.Location = new System.Drawing.Point(32, 0);
            this.chkOutGo.Name = "chkOutGo";
            this.chkOutGo.Size = new System.Drawing.Size(75, 32);
            this.chkOutGo.TabIndex = 176;
            this.chkOutGo.Text = "بیرون بر";
            this.chkOutGo.UseVisualStyleBackColor = true;
            // 
            // lblTashkhis
            // 
            this.lblTashkhis.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTashkhis.Font = new System.Drawing.Font("IRANSansFaNum", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTashkhis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTashkhis.Location = new System.Drawing.Point(107, 0);
            this.lblTashkhis.Name = "lblTashkhis";
            this.lblTashkhis.Size = new System.Drawing.Size(44, 32);
            this.lblTashkhis.TabIndex = 175;
            // 
            // lblMandeHesab
            // 
            this.lblMandeHesab.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMandeHesab.Font = new System.Drawing.Font("IRANSansFaNum", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMandeHesab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblMandeHesab.Location = new System.Drawing.Point(151, 0);
            this.lblMandeHesab.Name = "lblMandeHesab";
            this.lblMandeHesab.Size = new System.Drawing.Size(141, 32);
            this.lblMandeHesab.TabIndex = 174;
            this.lblMandeHesab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMandeHesabCaption
            // 
            this.lblMandeHesabCaption.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMandeHesabCaption.Location = new System.Drawing.Point(292, 0);
            this.lblMandeHesabCaption.Name = "lblMandeHesabCaption";
            this.lblMandeHesabCaption.Size = new System.Drawing.Size(70, 32);
            this.lblMandeHesabCaption.TabIndex = 173;
            this.lblMandeHesabCaption.Text = "م-حساب :";
            this.lblMandeHesabCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCommodityGardesh
            // 
            this.btnCommodityGardesh.AutoSize = true;
            this.btnCommodityGardesh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCommodityGardesh.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCommodityGardesh.ForeColor = System.Drawing.Color.Magenta;
            this.btnCommodityGardesh.Location = new System.Drawing.Point(362, 0);
            this.btnCommodityGardesh.Name = "btnCommodityGardesh";
            this.btnCommodityGardesh.Size = new System.Drawing.Size(39, 27);
            this.btnCommodityGardesh.TabIndex = 164;
            this.btnCommodityGardesh.Text = "line-chart";
            this.btnCommodityGardesh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCommodityGardesh.Click += new System.EventHandler(this.btnCommodityGardesh_Click);
            this.btnCommodityGardesh.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // txtBarcode
            // 
            this.txtBarcode.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBarcode.Location = new System.Drawing.Point(401, 0);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(165, 32);
            this.txtBarcode.TabIndex = 0;
            this.txtBarcode.Enter += new System.EventHandler(this.text_Enter);
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            this.txtBarcode.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label34
            // 
            this.label34.Dock = System.Windows.Forms.DockStyle.Right;
            this.label34.Location = new System.Drawing.Point(566, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(72, 32);
            this.label34.TabIndex = 163;
            this.label34.Text = "بارکد :";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 78);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(638, 7);
            this.panel2.TabIndex = 17;
            // 
            // pnlBox2
            // 
            this.pnlBox2.Controls.Add(this.btnSharh);
            this.pnlBox2.Controls.Add(this.btnPeik);
            this.pnlBox2.Controls.Add(this.btnPersonsInfo);
            this.pnlBox2.Controls.Add(this.btnGardeshHesab);
            this.pnlBox2.Controls.Add(this.btnAddPersons);
            this.pnlBox2.Controls.Add(this.cmbPersons);
            this.pnlBox2.Controls.Add(this.label11);
            this.pnlBox2.Controls.Add(this.btnPrevDay);
            this.pnlBox2.Controls.Add(this.txtOrderDay);
            this.pnlBox2.Controls.Add(this.btnNextDay);
            this.pnlBox2.Controls.Add(this.label30);
            this.pnlBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox2.Location = new System.Drawing.Point(0, 46);
            this.pnlBox2.Name = "pnlBox2";
            this.pnlBox2.Size = new System.Drawing.Size(638, 32);
            this.pnlBox2.TabIndex = 2;
            // 
            // btnSharh
            // 
            this.btnSharh.AutoSize = true;
            this.btnSharh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSharh.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSharh.ForeColor = System.Drawing.Color.Coral;
            this.btnSharh.Location = new System.Drawing.Point(21, 0);
            this.btnSharh.Name = "btnSharh";
            this.btnSharh.Size = new System.Drawing.Size(36, 27);
            this.btnSharh.TabIndex = 172;
            this.btnSharh.Text = "paperclip";
            this.btnSharh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSharh.Click += new System.EventHandler(this.btnSharh_Click);
            this.btnSharh.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // btnPeik
            // 
            this.btnPeik.AutoSize = true;
            this.btnPeik.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPeik.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPeik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnPeik.Location = new System.Drawing.Point(57, 0);
            this.btnPeik.Name = "btnPeik";
            this.btnPeik.Size = new System.Drawing.Size(46, 27);
            this.btnPeik.TabIndex = 159;
            this.btnPeik.Text = "motorcycle";
            this.btnPeik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPeik.Click += new System.EventHandler(this.btnPeik_Click);
            this.btnPeik.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // btnPersonsInfo
            // 
            this.btnPersonsInfo.AutoSize = true;
            this.btnPersonsInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPersonsInfo.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPersonsInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnPersonsInfo.Location = new System.Drawing.Point(103, 0);
            this.btnPersonsInfo.Name = "btnPersonsInfo";
            this.btnPersonsInfo.Size = new System.Drawing.Size(42, 27);
            this.btnPersonsInfo.TabIndex = 158;
            this.btnPersonsInfo.Text = "address-card";
            this.btnPersonsInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPersonsInfo.Click += new System.EventHandler(this.btnPersonsInfo_Click);
            this.btnPersonsInfo.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // btnGardeshHesab
            // 
            this.btnGardeshHesab.AutoSize = true;
            this.btnGardeshHesab.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGardeshHesab.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGardeshHesab.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.btnGardeshHesab.Location = new System.Drawing.Point(145, 0);
            this.btnGardeshHesab.Name = "btnGardeshHesab";
            this.btnGardeshHesab.Size = new System.Drawing.Size(36, 27);
            this.btnGardeshHesab.TabIndex = 157;
            this.btnGardeshHesab.Text = "user";
            this.btnGardeshHesab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGardeshHesab.Click += new System.EventHandler(this.btnGardeshHesab_Click);
            this.btnGardeshHesab.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // btnAddPersons
            // 
            this.btnAddPersons.AutoSize = true;
            this.btnAddPersons.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAddPersons.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddPersons.ForeColor = System.Drawing.Color.Magenta;
            this.btnAddPersons.Location = new System.Drawing.Point(181, 0);
            this.btnAddPersons.Name = "btnAddPersons";
            this.btnAddPersons.Size = new System.Drawing.Size(36, 27);
            this.btnAddPersons.TabIndex = 155;
            this.btnAddPersons.Text = "plus-square";
            this.btnAddPersons.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddPersons.Click += new System.EventHandler(this.btnAddPersons_Click);
            this.btnAddPersons.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // cmbPersons
            // 
            this.cmbPersons.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbPersons.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPersons.FormattingEnabled = true;
            this.cmbPersons.Location = new System.Drawing.Point(217, 0);
            this.cmbPersons.Name = "cmbPersons";
            this.cmbPersons.Size = new System.Drawing.Size(146, 21);
            this.cmbPersons.TabIndex = 4;
            this.cmbPersons.SelectedIndexChanged += new System.EventHandler(this.cmbPersons_SelectedIndexChanged);
            this.cmbPersons.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbPersons.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbPersons.Leave += new System.EventHandler(this.cmbPersons_Leave);
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Right;
            this.label11.Location = new System.Drawing.Point(363, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 32);
            this.label11.TabIndex = 154;
            this.label11.Text = "مشتری :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPrevDay
            // 
            this.btnPrevDay.AutoSize = true;
            this.btnPrevDay.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrevDay.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrevDay.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnPrevDay.Location = new System.Drawing.Point(436, 0);
            this.btnPrevDay.Name = "btnPrevDay";
            this.btnPrevDay.Size = new System.Drawing.Size(36, 27);
            this.btnPrevDay.TabIndex = 137;
            this.btnPrevDay.Text = "arrow-square-left";
            this.btnPrevDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrevDay.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // txtOrderDay
            // 
            this.txtOrderDay.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtOrderDay.Enabled = false;
            this.txtOrderDay.Location = new System.Drawing.Point(472, 0);
            this.txtOrderDay.Name = "txtOrderDay";
            this.txtOrderDay.Size = new System.Drawing.Size(58, 32);
            this.txtOrderDay.TabIndex = 0;
            // 
            // btnNextDay
            // 
            this.btnNextDay.AutoSize = true;
            this.btnNextDay.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNextDay.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNextDay.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnNextDay.Location = new System.Drawing.Point(530, 0);
            this.btnNextDay.Name = "btnNextDay";
            this.btnNextDay.Size = new System.Drawing.Size(36, 27);
            this.btnNextDay.TabIndex = 136;
            this.btnNextDay.Text = "arrow-square-right";
            this.btnNextDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextDay.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // label30
            // 
            this.label30.Dock = System.Windows.Forms.DockStyle.Right;
            this.label30.Location = new System.Drawing.Point(566, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(72, 32);
            this.label30.TabIndex = 117;
            this.label30.Text = "ش.ف.ر :";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(638, 7);
            this.panel1.TabIndex = 15;
            // 
            // pnlBox1
            // 
            this.pnlBox1.Controls.Add(this.chkIsReturn);
            this.pnlBox1.Controls.Add(this.label6);
            this.pnlBox1.Controls.Add(this.cmbMeal);
            this.pnlBox1.Controls.Add(this.pnlRecordDate);
            this.pnlBox1.Controls.Add(this.lblDate);
            this.pnlBox1.Controls.Add(this.btnPrev);
            this.pnlBox1.Controls.Add(this.txtOrderYear);
            this.pnlBox1.Controls.Add(this.btnNext);
            this.pnlBox1.Controls.Add(this.lblOrderYear);
            this.pnlBox1.Controls.Add(this.btnScale);
            this.pnlBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox1.Location = new System.Drawing.Point(0, 7);
            this.pnlBox1.Name = "pnlBox1";
            this.pnlBox1.Size = new System.Drawing.Size(638, 32);
            this.pnlBox1.TabIndex = 1;
            // 
            // chkIsReturn
            // 
            this.chkIsReturn.AutoSize = true;
            this.chkIsReturn.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkIsReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkIsReturn.Font = new System.Drawing.Font("IRANSansFaNum", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsReturn.Location = new System.Drawing.Point(32, 0);
            this.chkIsReturn.Name = "chkIsReturn";
            this.chkIsReturn.Size = new System.Drawing.Size(74, 32);
            this.chkIsReturn.TabIndex = 3;
            this.chkIsReturn.Text = "مرجوعی";
            this.chkIsReturn.UseVisualStyleBackColor = true;
            this.chkIsReturn.Enter += new System.EventHandler(this.chk_Enter);
            this.chkIsReturn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_KeyDown);
            this.chkIsReturn.Leave += new System.EventHandler(this.chk_Leave);
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(106, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(15, 32);
            this.label6.TabIndex = 158;
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbMeal
            // 
            this.cmbMeal.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbMeal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMeal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbMeal.FormattingEnabled = true;
            this.cmbMeal.Items.AddRange(new object[] {
            "صبحانه",
            "ناهار",
            "شام",
            "کافه"});
            this.cmbMeal.Location = new System.Drawing.Point(121, 0);
            this.cmbMeal.Name = "cmbMeal";
            this.cmbMeal.Size = new System.Drawing.Size(96, 21);
            this.cmbMeal.TabIndex = 2;
            this.cmbMeal.SelectedIndexChanged += new System.EventHandler(this.cmbMeal_SelectedIndexChanged_1);
            this.cmbMeal.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbMeal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbMeal.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // pnlRecordDate
            // 
            this.pnlRecordDate.Controls.Add(this.btnOpenRecordDate);
            this.pnlRecordDate.Controls.Add(this.txtRecordDate);
            this.pnlRecordDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRecordDate.Enabled = false;
            this.pnlRecordDate.Location = new System.Drawing.Point(217, 0);
            this.pnlRecordDate.Name = "pnlRecordDate";
            this.pnlRecordDate.Size = new System.Drawing.Size(146, 32);
            this.pnlRecordDate.TabIndex = 1;
            // 
            // btnOpenRecordDate
            // 
            this.btnOpenRecordDate.AutoSize = true;
            this.btnOpenRecordDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOpenRecordDate.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenRecordDate.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnOpenRecordDate.Location = new System.Drawing.Point(4, 0);
            this.btnOpenRecordDate.Name = "btnOpenRecordDate";
            this.btnOpenRecordDate.Size = new System.Drawing.Size(36, 27);
            this.btnOpenRecordDate.TabIndex = 159;
            this.btnOpenRecordDate.Text = "arrow-square-down";
            this.btnOpenRecordDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRecordDate
            // 
            this.txtRecordDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtRecordDate.Location = new System.Drawing.Point(40, 0);
            this.txtRecordDate.Name = "txtRecordDate";
            this.txtRecordDate.Size = new System.Drawing.Size(106, 32);
            this.txtRecordDate.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDate.Location = new System.Drawing.Point(363, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(73, 32);
            this.lblDate.TabIndex = 139;
            this.lblDate.Text = "تاریخ :";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDate.DoubleClick += new System.EventHandler(this.lblDate_DoubleClick);
            // 
            // btnPrev
            // 
            this.btnPrev.AutoSize = true;
            this.btnPrev.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrev.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrev.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnPrev.Location = new System.Drawing.Point(436, 0);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(36, 27);
            this.btnPrev.TabIndex = 137;
            this.btnPrev.Text = "arrow-square-left";
            this.btnPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrev.Click += new System.EventHandler(this.btnPrivFactor_Click);
            this.btnPrev.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // txtOrderYear
            // 
            this.txtOrderYear.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtOrderYear.Enabled = false;
            this.txtOrderYear.Location = new System.Drawing.Point(472, 0);
            this.txtOrderYear.Name = "txtOrderYear";
            this.txtOrderYear.Size = new System.Drawing.Size(58, 32);
            this.txtOrderYear.TabIndex = 0;
            this.txtOrderYear.TabStop = false;
            this.txtOrderYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderYear_KeyDown);
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNext.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnNext.Location = new System.Drawing.Point(530, 0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(36, 27);
            this.btnNext.TabIndex = 136;
            this.btnNext.Text = "arrow-square-right";
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.Click += new System.EventHandler(this.btnNextFactor_Click);
            this.btnNext.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // lblOrderYear
            // 
            this.lblOrderYear.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblOrderYear.Location = new System.Drawing.Point(566, 0);
            this.lblOrderYear.Name = "lblOrderYear";
            this.lblOrderYear.Size = new System.Drawing.Size(72, 32);
            this.lblOrderYear.TabIndex = 117;
            this.lblOrderYear.Text = "شماره :";
            this.lblOrderYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOrderYear.DoubleClick += new System.EventHandler(this.lblOrderYear_DoubleClick);
            // 
            // btnScale
            // 
            this.btnScale.AutoSize = true;
            this.btnScale.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnScale.Font = new System.Drawing.Font("Font Awesome 6 Brands Regular", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnScale.Location = new System.Drawing.Point(0, 0);
            this.btnScale.Name = "btnScale";
            this.btnScale.Size = new System.Drawing.Size(37, 30);
            this.btnScale.TabIndex = 153;
            this.btnScale.Text = "stack-overflow";
            this.btnScale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnScale.Visible = false;
            this.btnScale.Click += new System.EventHandler(this.btnScale_Click);
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(638, 7);
            this.panel7.TabIndex = 14;
            // 
            // pnlScale
            // 
            this.pnlScale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlScale.Controls.Add(this.btnMovaghat3);
            this.pnlScale.Controls.Add(this.btnMovaghat2);
            this.pnlScale.Controls.Add(this.btnMovaghat1);
            this.pnlScale.Controls.Add(this.panel13);
            this.pnlScale.Controls.Add(this.panel10);
            this.pnlScale.Controls.Add(this.panel9);
            this.pnlScale.Controls.Add(this.panel8);
            this.pnlScale.Controls.Add(this.panel22);
            this.pnlScale.Controls.Add(this.panel19);
            this.pnlScale.Controls.Add(this.panel6);
            this.pnlScale.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlScale.Location = new System.Drawing.Point(0, 32);
            this.pnlScale.Name = "pnlScale";
            this.pnlScale.Size = new System.Drawing.Size(640, 179);
            this.pnlScale.TabIndex = 8;
            this.pnlScale.Visible = false;
            // 
            // btnMovaghat3
            // 
            this.btnMovaghat3.AutoSize = true;
            this.btnMovaghat3.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMovaghat3.Font = new System.Drawing.Font("Font Awesome 6 Pro Regular", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMovaghat3.ForeColor = System.Drawing.Color.Green;
            this.btnMovaghat3.Location = new System.Drawing.Point(92, 148);
            this.btnMovaghat3.Name = "btnMovaghat3";
            this.btnMovaghat3.Size = new System.Drawing.Size(46, 27);
            this.btnMovaghat3.TabIndex = 160;
            this.btnMovaghat3.Text = "user-plus";
            this.btnMovaghat3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMovaghat2
            // 
            this.btnMovaghat2.AutoSize = true;
            this.btnMovaghat2.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMovaghat2.Font = new System.Drawing.Font("Font Awesome 6 Pro Regular", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMovaghat2.ForeColor = System.Drawing.Color.Green;
            this.btnMovaghat2.Location = new System.Drawing.Point(46, 148);
            this.btnMovaghat2.Name = "btnMovaghat2";
            this.btnMovaghat2.Size = new System.Drawing.Size(46, 27);
            this.btnMovaghat2.TabIndex = 159;
            this.btnMovaghat2.Text = "user-plus";
            this.btnMovaghat2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMovaghat1
            // 
            this.btnMovaghat1.AutoSize = true;
            this.btnMovaghat1.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMovaghat1.Font = new System.Drawing.Font("Font Awesome 6 Pro Regular", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMovaghat1.ForeColor = System.Drawing.Color.Green;
            this.btnMovaghat1.Location = new System.Drawing.Point(0, 148);
            this.btnMovaghat1.Name = "btnMovaghat1";
            this.btnMovaghat1.Size = new System.Drawing.Size(46, 27);
            this.btnMovaghat1.TabIndex = 158;
            this.btnMovaghat1.Text = "user-plus";
            this.btnMovaghat1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel13
            // 
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 141);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(638, 7);
            this.panel13.TabIndex = 28;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.btnZero);
            this.panel10.Controls.Add(this.lblTakinTotalPrice);
            this.panel10.Controls.Add(this.lblJame);
            this.panel10.Controls.Add(this.btnClearParsang);
            this.panel10.Controls.Add(this.btnParsang);
            this.panel10.Controls.Add(this.lblParsang);
            this.panel10.Controls.Add(this.label14);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 101);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(638, 40);
            this.panel10.TabIndex = 27;
            // 
            // btnZero
            // 
            this.btnZero.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.btnZero.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnZero.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnZero.Enabled = false;
            this.btnZero.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZero.ForeColor = System.Drawing.Color.Purple;
            this.btnZero.Location = new System.Drawing.Point(67, 0);
            this.btnZero.Name = "btnZero";
            this.btnZero.Size = new System.Drawing.Size(50, 40);
            this.btnZero.TabIndex = 155;
            this.btnZero.Text = ">0<";
            this.btnZero.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnZero.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // lblTakinTotalPrice
            // 
            this.lblTakinTotalPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTakinTotalPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTakinTotalPrice.Font = new System.Drawing.Font("Arial Narrow", 20F, System.Drawing.FontStyle.Bold);
            this.lblTakinTotalPrice.Location = new System.Drawing.Point(117, 0);
            this.lblTakinTotalPrice.Name = "lblTakinTotalPrice";
            this.lblTakinTotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTakinTotalPrice.Size = new System.Drawing.Size(140, 40);
            this.lblTakinTotalPrice.TabIndex = 158;
            this.lblTakinTotalPrice.Text = "00.000";
            this.lblTakinTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblJame
            // 
            this.lblJame.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblJame.Font = new System.Drawing.Font("IRANSansFaNum Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJame.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblJame.Location = new System.Drawing.Point(257, 0);
            this.lblJame.Name = "lblJame";
            this.lblJame.Size = new System.Drawing.Size(70, 40);
            this.lblJame.TabIndex = 157;
            this.lblJame.Text = "جمع :";
            this.lblJame.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClearParsang
            // 
            this.btnClearParsang.BackColor = System.Drawing.Color.Silver;
            this.btnClearParsang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnClearParsang.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearParsang.Enabled = false;
            this.btnClearParsang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearParsang.Font = new System.Drawing.Font("Arial", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearParsang.ForeColor = System.Drawing.Color.Purple;
            this.btnClearParsang.Location = new System.Drawing.Point(327, 0);
            this.btnClearParsang.Name = "btnClearParsang";
            this.btnClearParsang.Size = new System.Drawing.Size(50, 40);
            this.btnClearParsang.TabIndex = 162;
            this.btnClearParsang.Text = "C";
            this.btnClearParsang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClearParsang.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // btnParsang
            // 
            this.btnParsang.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.btnParsang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnParsang.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnParsang.Enabled = false;
            this.btnParsang.Font = new System.Drawing.Font("Arial", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnParsang.ForeColor = System.Drawing.Color.Purple;
            this.btnParsang.Location = new System.Drawing.Point(377, 0);
            this.btnParsang.Name = "btnParsang";
            this.btnParsang.Size = new System.Drawing.Size(50, 40);
            this.btnParsang.TabIndex = 160;
            this.btnParsang.Text = "T";
            this.btnParsang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnParsang.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // lblParsang
            // 
            this.lblParsang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblParsang.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblParsang.Font = new System.Drawing.Font("Arial Narrow", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParsang.Location = new System.Drawing.Point(427, 0);
            this.lblParsang.Name = "lblParsang";
            this.lblParsang.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblParsang.Size = new System.Drawing.Size(103, 40);
            this.lblParsang.TabIndex = 156;
            this.lblParsang.Text = "0.000";
            this.lblParsang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Right;
            this.label14.Font = new System.Drawing.Font("IRANSansFaNum Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label14.Location = new System.Drawing.Point(530, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(108, 40);
            this.label14.TabIndex = 150;
            this.label14.Text = "پارسنگ :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 94);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(638, 7);
            this.panel9.TabIndex = 26;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblTakinSalePrice);
            this.panel8.Controls.Add(this.lblFee);
            this.panel8.Controls.Add(this.btnUpdateWeight);
            this.panel8.Controls.Add(this.lblWeigth);
            this.panel8.Controls.Add(this.label8);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 54);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(638, 40);
            this.panel8.TabIndex = 25;
            // 
            // lblTakinSalePrice
            // 
            this.lblTakinSalePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTakinSalePrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTakinSalePrice.Font = new System.Drawing.Font("Arial Narrow", 20F, System.Drawing.FontStyle.Bold);
            this.lblTakinSalePrice.Location = new System.Drawing.Point(117, 0);
            this.lblTakinSalePrice.Name = "lblTakinSalePrice";
            this.lblTakinSalePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTakinSalePrice.Size = new System.Drawing.Size(140, 40);
            this.lblTakinSalePrice.TabIndex = 163;
            this.lblTakinSalePrice.Text = "00.000";
            this.lblTakinSalePrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFee
            // 
            this.lblFee.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblFee.Font = new System.Drawing.Font("IRANSansFaNum Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFee.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblFee.Location = new System.Drawing.Point(257, 0);
            this.lblFee.Name = "lblFee";
            this.lblFee.Size = new System.Drawing.Size(120, 40);
            this.lblFee.TabIndex = 162;
            this.lblFee.Text = "فی :";
            this.lblFee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnUpdateWeight
            // 
            this.btnUpdateWeight.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.btnUpdateWeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnUpdateWeight.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnUpdateWeight.Enabled = false;
            this.btnUpdateWeight.Font = new System.Drawing.Font("Arial", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateWeight.ForeColor = System.Drawing.Color.Purple;
            this.btnUpdateWeight.Location = new System.Drawing.Point(377, 0);
            this.btnUpdateWeight.Name = "btnUpdateWeight";
            this.btnUpdateWeight.Size = new System.Drawing.Size(50, 40);
            this.btnUpdateWeight.TabIndex = 152;
            this.btnUpdateWeight.Text = "U";
            this.btnUpdateWeight.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblWeigth
            // 
            this.lblWeigth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblWeigth.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblWeigth.Font = new System.Drawing.Font("Arial Narrow", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeigth.Location = new System.Drawing.Point(427, 0);
            this.lblWeigth.Name = "lblWeigth";
            this.lblWeigth.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblWeigth.Size = new System.Drawing.Size(103, 40);
            this.lblWeigth.TabIndex = 153;
            this.lblWeigth.Text = "0.000";
            this.lblWeigth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Font = new System.Drawing.Font("IRANSansFaNum Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label8.Location = new System.Drawing.Point(530, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(108, 40);
            this.label8.TabIndex = 150;
            this.label8.Text = "مقدار Kg :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel22
            // 
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(0, 47);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(638, 7);
            this.panel22.TabIndex = 24;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.btnCommodityKartScale);
            this.panel19.Controls.Add(this.lblCommodityName);
            this.panel19.Controls.Add(this.label24);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Location = new System.Drawing.Point(0, 7);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(638, 40);
            this.panel19.TabIndex = 23;
            // 
            // btnCommodityKartScale
            // 
            this.btnCommodityKartScale.AutoSize = true;
            this.btnCommodityKartScale.BackColor = System.Drawing.Color.Silver;
            this.btnCommodityKartScale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnCommodityKartScale.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCommodityKartScale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCommodityKartScale.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 24.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCommodityKartScale.ForeColor = System.Drawing.Color.Purple;
            this.btnCommodityKartScale.Location = new System.Drawing.Point(66, 0);
            this.btnCommodityKartScale.Name = "btnCommodityKartScale";
            this.btnCommodityKartScale.Size = new System.Drawing.Size(50, 35);
            this.btnCommodityKartScale.TabIndex = 162;
            this.btnCommodityKartScale.Text = "line-chart";
            this.btnCommodityKartScale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCommodityKartScale.Click += new System.EventHandler(this.btnCommodityGardesh_Click);
            this.btnCommodityKartScale.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // lblCommodityName
            // 
            this.lblCommodityName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCommodityName.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCommodityName.Font = new System.Drawing.Font("IRANSansFaNum Black", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommodityName.ForeColor = System.Drawing.Color.Tomato;
            this.lblCommodityName.Location = new System.Drawing.Point(116, 0);
            this.lblCommodityName.Name = "lblCommodityName";
            this.lblCommodityName.Size = new System.Drawing.Size(414, 40);
            this.lblCommodityName.TabIndex = 157;
            this.lblCommodityName.Text = "نام کالا";
            this.lblCommodityName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.Dock = System.Windows.Forms.DockStyle.Right;
            this.label24.Font = new System.Drawing.Font("IRANSansFaNum Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label24.Location = new System.Drawing.Point(530, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(108, 40);
            this.label24.TabIndex = 150;
            this.label24.Text = "نام کالا :";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(638, 7);
            this.panel6.TabIndex = 11;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnHidePanel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(640, 32);
            this.panel3.TabIndex = 17;
            // 
            // btnHidePanel
            // 
            this.btnHidePanel.AutoSize = true;
            this.btnHidePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnHidePanel.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 27F, System.Drawing.FontStyle.Bold);
            this.btnHidePanel.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.btnHidePanel.Location = new System.Drawing.Point(589, 0);
            this.btnHidePanel.Name = "btnHidePanel";
            this.btnHidePanel.Size = new System.Drawing.Size(51, 36);
            this.btnHidePanel.TabIndex = 151;
            this.btnHidePanel.Text = "caret-leftcaret-right";
            this.btnHidePanel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHidePanel.Click += new System.EventHandler(this.btnHidePanel_Click);
            this.btnHidePanel.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsInsert,
            this.tsOk,
            this.tsPrintFactor,
            this.tsPrintFish,
            this.tsSaveTemp,
            this.tsClose,
            this.tsPayment});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(135, 158);
            // 
            // tsInsert
            // 
            this.tsInsert.Name = "tsInsert";
            this.tsInsert.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.tsInsert.Size = new System.Drawing.Size(134, 22);
            this.tsInsert.Text = "جدید";
            // 
            // tsOk
            // 
            this.tsOk.Name = "tsOk";
            this.tsOk.Size = new System.Drawing.Size(134, 22);
            this.tsOk.Text = "تایید";
            // 
            // tsPrintFactor
            // 
            this.tsPrintFactor.Name = "tsPrintFactor";
            this.tsPrintFactor.Size = new System.Drawing.Size(134, 22);
            this.tsPrintFactor.Text = "چاپ فاکتور";
            // 
            // tsPrintFish
            // 
            this.tsPrintFish.Name = "tsPrintFish";
            this.tsPrintFish.Size = new System.Drawing.Size(134, 22);
            this.tsPrintFish.Text = "چاپ فیش";
            // 
            // tsSaveTemp
            // 
            this.tsSaveTemp.Name = "tsSaveTemp";
            this.tsSaveTemp.Size = new System.Drawing.Size(134, 22);
            this.tsSaveTemp.Text = "ذخیره موقت";
            // 
            // tsClose
            // 
            this.tsClose.Name = "tsClose";
            this.tsClose.Size = new System.Drawing.Size(134, 22);
            this.tsClose.Text = "خروج";
            // 
            // tsPayment
            // 
            this.tsPayment.Name = "tsPayment";
            this.tsPayment.Size = new System.Drawing.Size(134, 22);
            this.tsPayment.Text = "تسویه";
            // 
            // lstPersons
            // 
            this.lstPersons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstPersons.FormattingEnabled = true;
            this.lstPersons.Location = new System.Drawing.Point(119, 359);
            this.lstPersons.Name = "lstPersons";
            this.lstPersons.Size = new System.Drawing.Size(120, 93);
            this.lstPersons.TabIndex = 0;
            this.lstPersons.Visible = false;
            this.lstPersons.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstPersons_KeyDown);
            // 
            // cmsHalls
            // 
            this.cmsHalls.BackColor = System.Drawing.SystemColors.Control;
            this.cmsHalls.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsFreeTable,
            this.tsShowFactor,
            this.tsSetTasvie});
            this.cmsHalls.Name = "contextMenuStrip1";
            this.cmsHalls.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmsHalls.Size = new System.Drawing.Size(138, 70);
            // 
            // tsFreeTable
            // 
            this.tsFreeTable.Name = "tsFreeTable";
            this.tsFreeTable.Size = new System.Drawing.Size(137, 22);
            this.tsFreeTable.Text = "تخلیه میز";
            this.tsFreeTable.Click += new System.EventHandler(this.tsFreeTable_Click);
            // 
            // tsShowFactor
            // 
            this.tsShowFactor.Name = "tsShowFactor";
            this.tsShowFactor.Size = new System.Drawing.Size(137, 22);
            this.tsShowFactor.Text = "مشاهده سند";
            this.tsShowFactor.Click += new System.EventHandler(this.tsShowFactor_Click);
            // 
            // tsSetTasvie
            // 
            this.tsSetTasvie.Name = "tsSetTasvie";
            this.tsSetTasvie.Size = new System.Drawing.Size(137, 22);
            this.tsSetTasvie.Text = "ثبت تسویه";
            this.tsSetTasvie.Click += new System.EventHandler(this.tsSetTasvie_Click);
            // 
            // FrmSaleRestaurantWpf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 701);
            this.Controls.Add(this.lstPersons);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pnlInsertButton);
            this.Font = new System.Drawing.Font("IRANSansFaNum", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(1024, 700);
            this.Name = "FrmSaleRestaurantWpf";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = " فروش کافه و رستوران";
            this.ThemeName = "Office2019Dark";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSaleCash_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSaleCash_FormClosed);
            this.Load += new System.EventHandler(this.FrmSaleRestaurantWpf_Load);
            this.pnlInsertButton.ResumeLayout(false);
            this.pnlClose.ResumeLayout(false);
            this.pnlClose.PerformLayout();
            this.pnlPayment.ResumeLayout(false);
            this.pnlPayment.PerformLayout();
            this.pnlLastPrice.ResumeLayout(false);
            this.pnlPrinterPower.ResumeLayout(false);
            this.pnlPrinterPower.PerformLayout();
            this.pnlSaveTemp.ResumeLayout(false);
            this.pnlSaveTemp.PerformLayout();
            this.pnlPrintFactor.ResumeLayout(false);
            this.pnlPrintFactor.PerformLayout();
            this.pnlMovaghat.ResumeLayout(false);
            this.pnlMovaghatButton.ResumeLayout(false);
            this.pnlMovaghatButton.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.pnlPrintFish.ResumeLayout(false);
            this.pnlPrintFish.PerformLayout();
            this.pnlOk.ResumeLayout(false);
            this.pnlOk.PerformLayout();
            this.pnlInsert.ResumeLayout(false);
            this.pnlInsert.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).EndInit();
            this.radPageView1.ResumeLayout(false);
            this.pgSale.ResumeLayout(false);
            this.pgHalls.ResumeLayout(false);
            this.pnlHallsTotal.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReserveDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            this.pnlBoxSum.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.pnlBoxSum3.ResumeLayout(false);
            this.pnlBoxSum3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMande)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayablePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPrice)).EndInit();
            this.pnlBoxSum2.ResumeLayout(false);
            this.pnlBoxSum2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumRowTax)).EndInit();
            this.pnlBoxSum1.ResumeLayout(false);
            this.pnlBoxSum1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumRowDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactorDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountPercent)).EndInit();
            this.panel17.ResumeLayout(false);
            this.pnlBox.ResumeLayout(false);
            this.pnlBox4.ResumeLayout(false);
            this.pnlBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRowDiscount)).EndInit();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtQnt)).EndInit();
            this.pnlBox3.ResumeLayout(false);
            this.pnlBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode)).EndInit();
            this.pnlBox2.ResumeLayout(false);
            this.pnlBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderDay)).EndInit();
            this.pnlBox1.ResumeLayout(false);
            this.pnlBox1.PerformLayout();
            this.pnlRecordDate.ResumeLayout(false);
            this.pnlRecordDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecordDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderYear)).EndInit();
            this.pnlScale.ResumeLayout(false);
            this.pnlScale.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.cmsHalls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
