namespace ShopAcc._03Documents.DocumentsForms
{
    public partial class FrmSaleCash : FrmSaleScreen
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition5 = new Telerik.WinControls.UI.TableViewDefinition();
            pnlInsertButton = new System.Windows.Forms.Panel();
            pnlClose = new System.Windows.Forms.Panel();
            lblCloseShortcut = new System.Windows.Forms.Label();
            lblClose = new System.Windows.Forms.Label();
            btnClose = new System.Windows.Forms.Label();
            pnlPayment = new System.Windows.Forms.Panel();
            lblPaymentShortcut = new System.Windows.Forms.Label();
            lblPayment = new System.Windows.Forms.Label();
            btnPayment = new System.Windows.Forms.Label();
            pnlLastPrice = new System.Windows.Forms.Panel();
            lblLastPriceData = new System.Windows.Forms.Label();
            lblLastPrice = new System.Windows.Forms.Label();
            lblLastPriceDis = new System.Windows.Forms.Label();
            pnlPrinterPower = new System.Windows.Forms.Panel();
            lblPrinterPower = new System.Windows.Forms.Label();
            btnPrinterPower = new System.Windows.Forms.Label();
            lblPrinterPowerDis = new System.Windows.Forms.Label();
            pnlSaveTemp = new System.Windows.Forms.Panel();
            lblSaveTempShortcut = new System.Windows.Forms.Label();
            lblSaveTemp = new System.Windows.Forms.Label();
            btnSaveTemp = new System.Windows.Forms.Label();
            pnlPrintFactor = new System.Windows.Forms.Panel();
            lblPrintFactorShortcut = new System.Windows.Forms.Label();
            lblPrintFactor = new System.Windows.Forms.Label();
            btnPrintFactor = new System.Windows.Forms.Label();
            pnlMovaghat = new System.Windows.Forms.Panel();
            lblMovaghatCaption = new System.Windows.Forms.Label();
            pnlMovaghatButton = new System.Windows.Forms.Panel();
            btnMovaghatPrev = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            txtMovaghatNo = new System.Windows.Forms.Label();
            btnMovaghatNext = new System.Windows.Forms.Label();
            lblMovaghatDis = new System.Windows.Forms.Label();
            pnlPrintFish = new System.Windows.Forms.Panel();
            lblPrintFishShortcut = new System.Windows.Forms.Label();
            lblPrintFish = new System.Windows.Forms.Label();
            btnPrintFish = new System.Windows.Forms.Label();
            pnlOk = new System.Windows.Forms.Panel();
            lblOkShortcut = new System.Windows.Forms.Label();
            lblOk = new System.Windows.Forms.Label();
            btnOk = new System.Windows.Forms.Label();
            pnlInsert = new System.Windows.Forms.Panel();
            lblInsertShortcut = new System.Windows.Forms.Label();
            lblInsert = new System.Windows.Forms.Label();
            btnInsert = new System.Windows.Forms.Label();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            pnlSubGroup = new System.Windows.Forms.Panel();
            cmsSubGroup = new System.Windows.Forms.ContextMenuStrip(components);
            tsCommodityAdd = new System.Windows.Forms.ToolStripMenuItem();
            tsPersonsAdd = new System.Windows.Forms.ToolStripMenuItem();
            tsAnbarAdd = new System.Windows.Forms.ToolStripMenuItem();
            عملیاتتسویهفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tsCashAdd = new System.Windows.Forms.ToolStripMenuItem();
            tsPosAdd = new System.Windows.Forms.ToolStripMenuItem();
            tsTotalPayedAdd = new System.Windows.Forms.ToolStripMenuItem();
            tsBankAdd = new System.Windows.Forms.ToolStripMenuItem();
            tsDiscountAdd = new System.Windows.Forms.ToolStripMenuItem();
            tsCashSaleButtonSetting = new System.Windows.Forms.ToolStripMenuItem();
            tsItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            pnlGroup = new System.Windows.Forms.Panel();
            cmsGroup = new System.Windows.Forms.ContextMenuStrip(components);
            tsGroupAdd = new System.Windows.Forms.ToolStripMenuItem();
            tsGroupDelete = new System.Windows.Forms.ToolStripMenuItem();
            radGridView1 = new Telerik.WinControls.UI.RadGridView();
            pnlBoxSum = new System.Windows.Forms.Panel();
            panel15 = new System.Windows.Forms.Panel();
            pnlBoxSum3 = new System.Windows.Forms.Panel();
            txtMande = new Telerik.WinControls.UI.RadTextBox();
            label2 = new System.Windows.Forms.Label();
            txtPayablePrice = new Telerik.WinControls.UI.RadTextBox();
            label9 = new System.Windows.Forms.Label();
            txtTotalPrice = new Telerik.WinControls.UI.RadTextBox();
            label4 = new System.Windows.Forms.Label();
            btnHiddenButtons = new System.Windows.Forms.Label();
            panel14 = new System.Windows.Forms.Panel();
            pnlBoxSum2 = new System.Windows.Forms.Panel();
            txtTotalTax = new Telerik.WinControls.UI.RadTextBox();
            label21 = new System.Windows.Forms.Label();
            txtDiscountTax = new Telerik.WinControls.UI.RadTextBox();
            label18 = new System.Windows.Forms.Label();
            txtSumRowTax = new Telerik.WinControls.UI.RadTextBox();
            label19 = new System.Windows.Forms.Label();
            panel16 = new System.Windows.Forms.Panel();
            pnlBoxSum1 = new System.Windows.Forms.Panel();
            txtTotalDiscount = new Telerik.WinControls.UI.RadTextBox();
            label15 = new System.Windows.Forms.Label();
            txtSumRowDiscount = new Telerik.WinControls.UI.RadTextBox();
            label32 = new System.Windows.Forms.Label();
            txtFactorDiscount = new Telerik.WinControls.UI.RadTextBox();
            numDiscountPercent = new System.Windows.Forms.NumericUpDown();
            label13 = new System.Windows.Forms.Label();
            panel18 = new System.Windows.Forms.Panel();
            panel12 = new System.Windows.Forms.Panel();
            btnDeleteRowS = new System.Windows.Forms.Label();
            btnEdit = new System.Windows.Forms.Label();
            btnInsertRow = new System.Windows.Forms.Label();
            pnlBox = new System.Windows.Forms.Panel();
            pnlBox4 = new System.Windows.Forms.Panel();
            btnRowSharh = new System.Windows.Forms.Label();
            txtSalePrice = new Telerik.WinControls.UI.RadTextBox();
            label25 = new System.Windows.Forms.Label();
            txtRowDiscount = new Telerik.WinControls.UI.RadTextBox();
            label26 = new System.Windows.Forms.Label();
            panel11 = new System.Windows.Forms.Panel();
            lblMojudi = new System.Windows.Forms.Label();
            btnDecQnt = new System.Windows.Forms.Label();
            txtQnt = new Telerik.WinControls.UI.RadTextBox();
            btnIncQnt = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            pnlBox3 = new System.Windows.Forms.Panel();
            lblTashkhis = new System.Windows.Forms.Label();
            lblMandeHesab = new System.Windows.Forms.Label();
            lblMandeHesabCaption = new System.Windows.Forms.Label();
            btnCommodityGardesh = new System.Windows.Forms.Label();
            txtBarcode = new Telerik.WinControls.UI.RadTextBox();
            label34 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            pnlBox2 = new System.Windows.Forms.Panel();
            btnSharh = new System.Windows.Forms.Label();
            btnPeik = new System.Windows.Forms.Label();
            btnPersonsInfo = new System.Windows.Forms.Label();
            btnGardeshHesab = new System.Windows.Forms.Label();
            btnAddPersons = new System.Windows.Forms.Label();
            cmbPersons = new System.Windows.Forms.ComboBox();
            label11 = new System.Windows.Forms.Label();
            btnPrevDay = new System.Windows.Forms.Label();
            txtOrderDay = new Telerik.WinControls.UI.RadTextBox();
            btnNextDay = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            pnlBox1 = new System.Windows.Forms.Panel();
            chkIsReturn = new System.Windows.Forms.CheckBox();
            label6 = new System.Windows.Forms.Label();
            btnOpenDate = new System.Windows.Forms.Label();
            txtRecordDate = new Telerik.WinControls.UI.RadTextBox();
            lblDate = new System.Windows.Forms.Label();
            btnPrev = new System.Windows.Forms.Label();
            txtOrderYear = new Telerik.WinControls.UI.RadTextBox();
            btnNext = new System.Windows.Forms.Label();
            lblOrderYear = new System.Windows.Forms.Label();
            btnScale = new System.Windows.Forms.Label();
            panel7 = new System.Windows.Forms.Panel();
            pnlScale = new System.Windows.Forms.Panel();
            btnMovaghat3 = new System.Windows.Forms.Label();
            btnMovaghat2 = new System.Windows.Forms.Label();
            btnMovaghat1 = new System.Windows.Forms.Label();
            panel13 = new System.Windows.Forms.Panel();
            panel10 = new System.Windows.Forms.Panel();
            btnZero = new System.Windows.Forms.Label();
            lblTakinTotalPrice = new System.Windows.Forms.Label();
            lblJame = new System.Windows.Forms.Label();
            btnClearParsang = new System.Windows.Forms.Label();
            btnParsang = new System.Windows.Forms.Label();
            lblParsang = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            panel9 = new System.Windows.Forms.Panel();
            panel8 = new System.Windows.Forms.Panel();
            lblTakinSalePrice = new System.Windows.Forms.Label();
            lblFee = new System.Windows.Forms.Label();
            btnUpdateWeight = new System.Windows.Forms.Label();
            lblWeigth = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            panel22 = new System.Windows.Forms.Panel();
            panel19 = new System.Windows.Forms.Panel();
            btnCommodityKartScale = new System.Windows.Forms.Label();
            lblCommodityName = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            panel6 = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            btnHidePanel = new System.Windows.Forms.Label();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            tsInsert = new System.Windows.Forms.ToolStripMenuItem();
            tsOk = new System.Windows.Forms.ToolStripMenuItem();
            tsPrintFactor = new System.Windows.Forms.ToolStripMenuItem();
            tsPrintFish = new System.Windows.Forms.ToolStripMenuItem();
            tsSaveTemp = new System.Windows.Forms.ToolStripMenuItem();
            tsClose = new System.Windows.Forms.ToolStripMenuItem();
            tsPayment = new System.Windows.Forms.ToolStripMenuItem();
            lstPersons = new System.Windows.Forms.ListBox();
            office2019DarkTheme1 = new Telerik.WinControls.Themes.Office2019DarkTheme();
            office2019LightTheme1 = new Telerik.WinControls.Themes.Office2019LightTheme();
            pnlInsertButton.SuspendLayout();
            pnlClose.SuspendLayout();
            pnlPayment.SuspendLayout();
            pnlLastPrice.SuspendLayout();
            pnlPrinterPower.SuspendLayout();
            pnlSaveTemp.SuspendLayout();
            pnlPrintFactor.SuspendLayout();
            pnlMovaghat.SuspendLayout();
            pnlMovaghatButton.SuspendLayout();
            panel5.SuspendLayout();
            pnlPrintFish.SuspendLayout();
            pnlOk.SuspendLayout();
            pnlInsert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            cmsSubGroup.SuspendLayout();
            cmsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radGridView1.MasterTemplate).BeginInit();
            pnlBoxSum.SuspendLayout();
            panel15.SuspendLayout();
            pnlBoxSum3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtMande).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPayablePrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalPrice).BeginInit();
            pnlBoxSum2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtTotalTax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDiscountTax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSumRowTax).BeginInit();
            pnlBoxSum1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtTotalDiscount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSumRowDiscount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFactorDiscount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numDiscountPercent).BeginInit();
            panel12.SuspendLayout();
            pnlBox.SuspendLayout();
            pnlBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtSalePrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRowDiscount).BeginInit();
            panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtQnt).BeginInit();
            pnlBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtBarcode).BeginInit();
            pnlBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtOrderDay).BeginInit();
            pnlBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtRecordDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtOrderYear).BeginInit();
            pnlScale.SuspendLayout();
            panel10.SuspendLayout();
            panel8.SuspendLayout();
            panel19.SuspendLayout();
            panel3.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // pnlInsertButton
            // 
            pnlInsertButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlInsertButton.Controls.Add(pnlClose);
            pnlInsertButton.Controls.Add(pnlPayment);
            pnlInsertButton.Controls.Add(pnlLastPrice);
            pnlInsertButton.Controls.Add(pnlPrinterPower);
            pnlInsertButton.Controls.Add(pnlSaveTemp);
            pnlInsertButton.Controls.Add(pnlPrintFactor);
            pnlInsertButton.Controls.Add(pnlMovaghat);
            pnlInsertButton.Controls.Add(pnlPrintFish);
            pnlInsertButton.Controls.Add(pnlOk);
            pnlInsertButton.Controls.Add(pnlInsert);
            pnlInsertButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlInsertButton.Location = new System.Drawing.Point(0, 586);
            pnlInsertButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            pnlInsertButton.Name = "pnlInsertButton";
            pnlInsertButton.Size = new System.Drawing.Size(1050, 115);
            pnlInsertButton.TabIndex = 15;
            // 
            // pnlClose
            // 
            pnlClose.Controls.Add(lblCloseShortcut);
            pnlClose.Controls.Add(lblClose);
            pnlClose.Controls.Add(btnClose);
            pnlClose.Dock = System.Windows.Forms.DockStyle.Left;
            pnlClose.Location = new System.Drawing.Point(522, 0);
            pnlClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            pnlClose.Name = "pnlClose";
            pnlClose.Size = new System.Drawing.Size(87, 113);
            pnlClose.TabIndex = 179;
            // 
            // lblCloseShortcut
            // 
            lblCloseShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            lblCloseShortcut.Location = new System.Drawing.Point(0, 86);
            lblCloseShortcut.Name = "lblCloseShortcut";
            lblCloseShortcut.Size = new System.Drawing.Size(87, 29);
            lblCloseShortcut.TabIndex = 21;
            lblCloseShortcut.Text = "جدید";
            lblCloseShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblClose
            // 
            lblClose.Dock = System.Windows.Forms.DockStyle.Top;
            lblClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            lblClose.Location = new System.Drawing.Point(0, 57);
            lblClose.Name = "lblClose";
            lblClose.Size = new System.Drawing.Size(87, 29);
            lblClose.TabIndex = 18;
            lblClose.Text = "خروج";
            lblClose.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnClose
            // 
            btnClose.AutoSize = true;
            btnClose.Dock = System.Windows.Forms.DockStyle.Top;
            btnClose.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 42.75F, System.Drawing.FontStyle.Bold);
            btnClose.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnClose.Location = new System.Drawing.Point(0, 0);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(82, 57);
            btnClose.TabIndex = 20;
            btnClose.Text = "window-close";
            btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnClose.Click += btnClose_Click;
            btnClose.MouseLeave += btn_MouseLeave;
            btnClose.MouseHover += btn_MouseHover;
            // 
            // pnlPayment
            // 
            pnlPayment.Controls.Add(lblPaymentShortcut);
            pnlPayment.Controls.Add(lblPayment);
            pnlPayment.Controls.Add(btnPayment);
            pnlPayment.Dock = System.Windows.Forms.DockStyle.Left;
            pnlPayment.Location = new System.Drawing.Point(435, 0);
            pnlPayment.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            pnlPayment.Name = "pnlPayment";
            pnlPayment.Size = new System.Drawing.Size(87, 113);
            pnlPayment.TabIndex = 178;
            // 
            // lblPaymentShortcut
            // 
            lblPaymentShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            lblPaymentShortcut.Location = new System.Drawing.Point(0, 86);
            lblPaymentShortcut.Name = "lblPaymentShortcut";
            lblPaymentShortcut.Size = new System.Drawing.Size(87, 29);
            lblPaymentShortcut.TabIndex = 21;
            lblPaymentShortcut.Text = "جدید";
            lblPaymentShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPayment
            // 
            lblPayment.Dock = System.Windows.Forms.DockStyle.Top;
            lblPayment.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            lblPayment.Location = new System.Drawing.Point(0, 57);
            lblPayment.Name = "lblPayment";
            lblPayment.Size = new System.Drawing.Size(87, 29);
            lblPayment.TabIndex = 18;
            lblPayment.Text = "خروج";
            lblPayment.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnPayment
            // 
            btnPayment.AutoSize = true;
            btnPayment.Dock = System.Windows.Forms.DockStyle.Top;
            btnPayment.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 42.75F, System.Drawing.FontStyle.Bold);
            btnPayment.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnPayment.Location = new System.Drawing.Point(0, 0);
            btnPayment.Name = "btnPayment";
            btnPayment.Size = new System.Drawing.Size(82, 57);
            btnPayment.TabIndex = 20;
            btnPayment.Text = "window-close";
            btnPayment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnPayment.Click += btnPayment_Click;
            btnPayment.MouseLeave += btn_MouseLeave;
            btnPayment.MouseHover += btn_MouseHover;
            // 
            // pnlLastPrice
            // 
            pnlLastPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlLastPrice.Controls.Add(lblLastPriceData);
            pnlLastPrice.Controls.Add(lblLastPrice);
            pnlLastPrice.Controls.Add(lblLastPriceDis);
            pnlLastPrice.Dock = System.Windows.Forms.DockStyle.Right;
            pnlLastPrice.Location = new System.Drawing.Point(627, 0);
            pnlLastPrice.Name = "pnlLastPrice";
            pnlLastPrice.Size = new System.Drawing.Size(136, 113);
            pnlLastPrice.TabIndex = 177;
            // 
            // lblLastPriceData
            // 
            lblLastPriceData.Dock = System.Windows.Forms.DockStyle.Top;
            lblLastPriceData.Font = new System.Drawing.Font("IRANSansFaNum", 14F, System.Drawing.FontStyle.Bold);
            lblLastPriceData.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            lblLastPriceData.Location = new System.Drawing.Point(0, 54);
            lblLastPriceData.Name = "lblLastPriceData";
            lblLastPriceData.Size = new System.Drawing.Size(134, 32);
            lblLastPriceData.TabIndex = 174;
            lblLastPriceData.Text = "0";
            lblLastPriceData.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblLastPrice
            // 
            lblLastPrice.Dock = System.Windows.Forms.DockStyle.Top;
            lblLastPrice.Font = new System.Drawing.Font("IRANSansFaNum", 12F, System.Drawing.FontStyle.Bold);
            lblLastPrice.Location = new System.Drawing.Point(0, 22);
            lblLastPrice.Name = "lblLastPrice";
            lblLastPrice.Size = new System.Drawing.Size(134, 32);
            lblLastPrice.TabIndex = 173;
            lblLastPrice.Text = "مبلغ آخرین فاکتور";
            lblLastPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLastPriceDis
            // 
            lblLastPriceDis.Dock = System.Windows.Forms.DockStyle.Top;
            lblLastPriceDis.Font = new System.Drawing.Font("IRANSansFaNum", 14F);
            lblLastPriceDis.Location = new System.Drawing.Point(0, 0);
            lblLastPriceDis.Name = "lblLastPriceDis";
            lblLastPriceDis.Size = new System.Drawing.Size(134, 22);
            lblLastPriceDis.TabIndex = 175;
            lblLastPriceDis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrinterPower
            // 
            pnlPrinterPower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlPrinterPower.Controls.Add(lblPrinterPower);
            pnlPrinterPower.Controls.Add(btnPrinterPower);
            pnlPrinterPower.Controls.Add(lblPrinterPowerDis);
            pnlPrinterPower.Dock = System.Windows.Forms.DockStyle.Right;
            pnlPrinterPower.Location = new System.Drawing.Point(763, 0);
            pnlPrinterPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            pnlPrinterPower.Name = "pnlPrinterPower";
            pnlPrinterPower.Size = new System.Drawing.Size(87, 113);
            pnlPrinterPower.TabIndex = 176;
            // 
            // lblPrinterPower
            // 
            lblPrinterPower.Dock = System.Windows.Forms.DockStyle.Top;
            lblPrinterPower.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            lblPrinterPower.Location = new System.Drawing.Point(0, 69);
            lblPrinterPower.Name = "lblPrinterPower";
            lblPrinterPower.Size = new System.Drawing.Size(85, 29);
            lblPrinterPower.TabIndex = 18;
            lblPrinterPower.Text = "پرینتر";
            lblPrinterPower.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnPrinterPower
            // 
            btnPrinterPower.AutoSize = true;
            btnPrinterPower.Dock = System.Windows.Forms.DockStyle.Top;
            btnPrinterPower.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 40F, System.Drawing.FontStyle.Bold);
            btnPrinterPower.ForeColor = System.Drawing.Color.Red;
            btnPrinterPower.Location = new System.Drawing.Point(0, 15);
            btnPrinterPower.Name = "btnPrinterPower";
            btnPrinterPower.Size = new System.Drawing.Size(77, 54);
            btnPrinterPower.TabIndex = 20;
            btnPrinterPower.Text = "power-off";
            btnPrinterPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnPrinterPower.Click += btnPrinterPower_Click;
            // 
            // lblPrinterPowerDis
            // 
            lblPrinterPowerDis.Dock = System.Windows.Forms.DockStyle.Top;
            lblPrinterPowerDis.Location = new System.Drawing.Point(0, 0);
            lblPrinterPowerDis.Name = "lblPrinterPowerDis";
            lblPrinterPowerDis.Size = new System.Drawing.Size(85, 15);
            lblPrinterPowerDis.TabIndex = 21;
            lblPrinterPowerDis.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlSaveTemp
            // 
            pnlSaveTemp.Controls.Add(lblSaveTempShortcut);
            pnlSaveTemp.Controls.Add(lblSaveTemp);
            pnlSaveTemp.Controls.Add(btnSaveTemp);
            pnlSaveTemp.Dock = System.Windows.Forms.DockStyle.Left;
            pnlSaveTemp.Location = new System.Drawing.Point(348, 0);
            pnlSaveTemp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            pnlSaveTemp.Name = "pnlSaveTemp";
            pnlSaveTemp.Size = new System.Drawing.Size(87, 113);
            pnlSaveTemp.TabIndex = 143;
            // 
            // lblSaveTempShortcut
            // 
            lblSaveTempShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            lblSaveTempShortcut.Location = new System.Drawing.Point(0, 86);
            lblSaveTempShortcut.Name = "lblSaveTempShortcut";
            lblSaveTempShortcut.Size = new System.Drawing.Size(87, 29);
            lblSaveTempShortcut.TabIndex = 21;
            lblSaveTempShortcut.Text = "جدید";
            lblSaveTempShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSaveTemp
            // 
            lblSaveTemp.Dock = System.Windows.Forms.DockStyle.Top;
            lblSaveTemp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            lblSaveTemp.Location = new System.Drawing.Point(0, 57);
            lblSaveTemp.Name = "lblSaveTemp";
            lblSaveTemp.Size = new System.Drawing.Size(87, 29);
            lblSaveTemp.TabIndex = 18;
            lblSaveTemp.Text = "ذخیره ";
            lblSaveTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSaveTemp
            // 
            btnSaveTemp.AutoSize = true;
            btnSaveTemp.Dock = System.Windows.Forms.DockStyle.Top;
            btnSaveTemp.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 42.75F, System.Drawing.FontStyle.Bold);
            btnSaveTemp.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnSaveTemp.Location = new System.Drawing.Point(0, 0);
            btnSaveTemp.Name = "btnSaveTemp";
            btnSaveTemp.Size = new System.Drawing.Size(75, 57);
            btnSaveTemp.TabIndex = 20;
            btnSaveTemp.Text = "save";
            btnSaveTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnSaveTemp.Click += btnSaveTemp_Click;
            btnSaveTemp.MouseLeave += btn_MouseLeave;
            btnSaveTemp.MouseHover += btn_MouseHover;
            // 
            // pnlPrintFactor
            // 
            pnlPrintFactor.Controls.Add(lblPrintFactorShortcut);
            pnlPrintFactor.Controls.Add(lblPrintFactor);
            pnlPrintFactor.Controls.Add(btnPrintFactor);
            pnlPrintFactor.Dock = System.Windows.Forms.DockStyle.Left;
            pnlPrintFactor.Location = new System.Drawing.Point(261, 0);
            pnlPrintFactor.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            pnlPrintFactor.Name = "pnlPrintFactor";
            pnlPrintFactor.Size = new System.Drawing.Size(87, 113);
            pnlPrintFactor.TabIndex = 142;
            pnlPrintFactor.Visible = false;
            // 
            // lblPrintFactorShortcut
            // 
            lblPrintFactorShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            lblPrintFactorShortcut.Location = new System.Drawing.Point(0, 86);
            lblPrintFactorShortcut.Name = "lblPrintFactorShortcut";
            lblPrintFactorShortcut.Size = new System.Drawing.Size(87, 29);
            lblPrintFactorShortcut.TabIndex = 19;
            lblPrintFactorShortcut.Text = "جدید";
            lblPrintFactorShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPrintFactor
            // 
            lblPrintFactor.Dock = System.Windows.Forms.DockStyle.Top;
            lblPrintFactor.Location = new System.Drawing.Point(0, 57);
            lblPrintFactor.Name = "lblPrintFactor";
            lblPrintFactor.Size = new System.Drawing.Size(87, 29);
            lblPrintFactor.TabIndex = 18;
            lblPrintFactor.Text = "حذف";
            lblPrintFactor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPrintFactor
            // 
            btnPrintFactor.AutoSize = true;
            btnPrintFactor.Dock = System.Windows.Forms.DockStyle.Top;
            btnPrintFactor.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 42.75F, System.Drawing.FontStyle.Bold);
            btnPrintFactor.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnPrintFactor.Location = new System.Drawing.Point(0, 0);
            btnPrintFactor.Name = "btnPrintFactor";
            btnPrintFactor.Size = new System.Drawing.Size(82, 57);
            btnPrintFactor.TabIndex = 18;
            btnPrintFactor.Text = "print";
            btnPrintFactor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnPrintFactor.Click += btnPrintFactor_Click;
            btnPrintFactor.MouseLeave += btn_MouseLeave;
            btnPrintFactor.MouseHover += btn_MouseHover;
            // 
            // pnlMovaghat
            // 
            pnlMovaghat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlMovaghat.Controls.Add(lblMovaghatCaption);
            pnlMovaghat.Controls.Add(pnlMovaghatButton);
            pnlMovaghat.Controls.Add(lblMovaghatDis);
            pnlMovaghat.Dock = System.Windows.Forms.DockStyle.Right;
            pnlMovaghat.Location = new System.Drawing.Point(850, 0);
            pnlMovaghat.Name = "pnlMovaghat";
            pnlMovaghat.Size = new System.Drawing.Size(198, 113);
            pnlMovaghat.TabIndex = 141;
            // 
            // lblMovaghatCaption
            // 
            lblMovaghatCaption.Dock = System.Windows.Forms.DockStyle.Top;
            lblMovaghatCaption.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            lblMovaghatCaption.Location = new System.Drawing.Point(0, 72);
            lblMovaghatCaption.Name = "lblMovaghatCaption";
            lblMovaghatCaption.Size = new System.Drawing.Size(196, 29);
            lblMovaghatCaption.TabIndex = 143;
            lblMovaghatCaption.Text = "فاکتورهای موقت";
            lblMovaghatCaption.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlMovaghatButton
            // 
            pnlMovaghatButton.Controls.Add(btnMovaghatPrev);
            pnlMovaghatButton.Controls.Add(panel5);
            pnlMovaghatButton.Controls.Add(btnMovaghatNext);
            pnlMovaghatButton.Dock = System.Windows.Forms.DockStyle.Top;
            pnlMovaghatButton.Location = new System.Drawing.Point(0, 15);
            pnlMovaghatButton.Name = "pnlMovaghatButton";
            pnlMovaghatButton.Size = new System.Drawing.Size(196, 57);
            pnlMovaghatButton.TabIndex = 141;
            // 
            // btnMovaghatPrev
            // 
            btnMovaghatPrev.AutoSize = true;
            btnMovaghatPrev.Dock = System.Windows.Forms.DockStyle.Right;
            btnMovaghatPrev.Font = new System.Drawing.Font("Font Awesome 6 Pro Regular", 39.75F);
            btnMovaghatPrev.ForeColor = System.Drawing.Color.RoyalBlue;
            btnMovaghatPrev.Location = new System.Drawing.Point(8, 0);
            btnMovaghatPrev.Name = "btnMovaghatPrev";
            btnMovaghatPrev.Size = new System.Drawing.Size(69, 53);
            btnMovaghatPrev.TabIndex = 140;
            btnMovaghatPrev.Text = "arrow-square-left";
            btnMovaghatPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnMovaghatPrev.Click += btnMovaghatPrev_Click;
            btnMovaghatPrev.MouseHover += btnSmall_MouseHover;
            // 
            // panel5
            // 
            panel5.Controls.Add(txtMovaghatNo);
            panel5.Dock = System.Windows.Forms.DockStyle.Right;
            panel5.Location = new System.Drawing.Point(77, 0);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(50, 57);
            panel5.TabIndex = 165;
            // 
            // txtMovaghatNo
            // 
            txtMovaghatNo.BackColor = System.Drawing.Color.Transparent;
            txtMovaghatNo.Dock = System.Windows.Forms.DockStyle.Top;
            txtMovaghatNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            txtMovaghatNo.Location = new System.Drawing.Point(0, 0);
            txtMovaghatNo.Name = "txtMovaghatNo";
            txtMovaghatNo.Size = new System.Drawing.Size(50, 32);
            txtMovaghatNo.TabIndex = 164;
            txtMovaghatNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMovaghatNext
            // 
            btnMovaghatNext.AutoSize = true;
            btnMovaghatNext.Dock = System.Windows.Forms.DockStyle.Right;
            btnMovaghatNext.Font = new System.Drawing.Font("Font Awesome 6 Pro Regular", 39.75F);
            btnMovaghatNext.ForeColor = System.Drawing.Color.RoyalBlue;
            btnMovaghatNext.Location = new System.Drawing.Point(127, 0);
            btnMovaghatNext.Name = "btnMovaghatNext";
            btnMovaghatNext.Size = new System.Drawing.Size(69, 53);
            btnMovaghatNext.TabIndex = 139;
            btnMovaghatNext.Text = "arrow-square-right";
            btnMovaghatNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnMovaghatNext.Click += btnMovaghatNext_Click;
            btnMovaghatNext.MouseHover += btnSmall_MouseHover;
            // 
            // lblMovaghatDis
            // 
            lblMovaghatDis.Dock = System.Windows.Forms.DockStyle.Top;
            lblMovaghatDis.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            lblMovaghatDis.Location = new System.Drawing.Point(0, 0);
            lblMovaghatDis.Name = "lblMovaghatDis";
            lblMovaghatDis.Size = new System.Drawing.Size(196, 15);
            lblMovaghatDis.TabIndex = 142;
            lblMovaghatDis.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlPrintFish
            // 
            pnlPrintFish.Controls.Add(lblPrintFishShortcut);
            pnlPrintFish.Controls.Add(lblPrintFish);
            pnlPrintFish.Controls.Add(btnPrintFish);
            pnlPrintFish.Dock = System.Windows.Forms.DockStyle.Left;
            pnlPrintFish.Location = new System.Drawing.Point(174, 0);
            pnlPrintFish.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            pnlPrintFish.Name = "pnlPrintFish";
            pnlPrintFish.Size = new System.Drawing.Size(87, 113);
            pnlPrintFish.TabIndex = 28;
            // 
            // lblPrintFishShortcut
            // 
            lblPrintFishShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            lblPrintFishShortcut.Location = new System.Drawing.Point(0, 86);
            lblPrintFishShortcut.Name = "lblPrintFishShortcut";
            lblPrintFishShortcut.Size = new System.Drawing.Size(87, 29);
            lblPrintFishShortcut.TabIndex = 19;
            lblPrintFishShortcut.Text = "جدید";
            lblPrintFishShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPrintFish
            // 
            lblPrintFish.Dock = System.Windows.Forms.DockStyle.Top;
            lblPrintFish.Location = new System.Drawing.Point(0, 57);
            lblPrintFish.Name = "lblPrintFish";
            lblPrintFish.Size = new System.Drawing.Size(87, 29);
            lblPrintFish.TabIndex = 18;
            lblPrintFish.Text = "حذف";
            lblPrintFish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPrintFish
            // 
            btnPrintFish.AutoSize = true;
            btnPrintFish.Dock = System.Windows.Forms.DockStyle.Top;
            btnPrintFish.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 42.75F, System.Drawing.FontStyle.Bold);
            btnPrintFish.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnPrintFish.Location = new System.Drawing.Point(0, 0);
            btnPrintFish.Name = "btnPrintFish";
            btnPrintFish.Size = new System.Drawing.Size(68, 57);
            btnPrintFish.TabIndex = 18;
            btnPrintFish.Text = "file-text";
            btnPrintFish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnPrintFish.Click += btnPrintFish_Click;
            btnPrintFish.MouseLeave += btn_MouseLeave;
            btnPrintFish.MouseHover += btn_MouseHover;
            // 
            // pnlOk
            // 
            pnlOk.Controls.Add(lblOkShortcut);
            pnlOk.Controls.Add(lblOk);
            pnlOk.Controls.Add(btnOk);
            pnlOk.Dock = System.Windows.Forms.DockStyle.Left;
            pnlOk.Location = new System.Drawing.Point(87, 0);
            pnlOk.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            pnlOk.Name = "pnlOk";
            pnlOk.Size = new System.Drawing.Size(87, 113);
            pnlOk.TabIndex = 24;
            // 
            // lblOkShortcut
            // 
            lblOkShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            lblOkShortcut.Location = new System.Drawing.Point(0, 86);
            lblOkShortcut.Name = "lblOkShortcut";
            lblOkShortcut.Size = new System.Drawing.Size(87, 29);
            lblOkShortcut.TabIndex = 20;
            lblOkShortcut.Text = "جدید";
            lblOkShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblOk
            // 
            lblOk.Dock = System.Windows.Forms.DockStyle.Top;
            lblOk.Location = new System.Drawing.Point(0, 57);
            lblOk.Name = "lblOk";
            lblOk.Size = new System.Drawing.Size(87, 29);
            lblOk.TabIndex = 18;
            lblOk.Text = "فراخوانی";
            lblOk.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnOk
            // 
            btnOk.AutoSize = true;
            btnOk.Dock = System.Windows.Forms.DockStyle.Top;
            btnOk.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 42.75F, System.Drawing.FontStyle.Bold);
            btnOk.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnOk.Location = new System.Drawing.Point(0, 0);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 57);
            btnOk.TabIndex = 19;
            btnOk.Text = "check-square";
            btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnOk.Click += btnOk_Click;
            btnOk.MouseLeave += btn_MouseLeave;
            btnOk.MouseHover += btn_MouseHover;
            // 
            // pnlInsert
            // 
            pnlInsert.Controls.Add(lblInsertShortcut);
            pnlInsert.Controls.Add(lblInsert);
            pnlInsert.Controls.Add(btnInsert);
            pnlInsert.Dock = System.Windows.Forms.DockStyle.Left;
            pnlInsert.Location = new System.Drawing.Point(0, 0);
            pnlInsert.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            pnlInsert.Name = "pnlInsert";
            pnlInsert.Size = new System.Drawing.Size(87, 113);
            pnlInsert.TabIndex = 21;
            // 
            // lblInsertShortcut
            // 
            lblInsertShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            lblInsertShortcut.Font = new System.Drawing.Font("IRANSansFaNum", 12F);
            lblInsertShortcut.Location = new System.Drawing.Point(0, 73);
            lblInsertShortcut.Name = "lblInsertShortcut";
            lblInsertShortcut.Size = new System.Drawing.Size(87, 29);
            lblInsertShortcut.TabIndex = 18;
            lblInsertShortcut.Text = "جدید";
            lblInsertShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblInsert
            // 
            lblInsert.Dock = System.Windows.Forms.DockStyle.Top;
            lblInsert.Font = new System.Drawing.Font("IRANSansFaNum", 8F);
            lblInsert.Location = new System.Drawing.Point(0, 57);
            lblInsert.Name = "lblInsert";
            lblInsert.Size = new System.Drawing.Size(87, 16);
            lblInsert.TabIndex = 17;
            lblInsert.Text = "جدید";
            lblInsert.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnInsert
            // 
            btnInsert.AutoSize = true;
            btnInsert.Dock = System.Windows.Forms.DockStyle.Top;
            btnInsert.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 42.75F, System.Drawing.FontStyle.Bold);
            btnInsert.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnInsert.Location = new System.Drawing.Point(0, 0);
            btnInsert.Name = "btnInsert";
            btnInsert.Size = new System.Drawing.Size(75, 57);
            btnInsert.TabIndex = 16;
            btnInsert.Text = "plus-square";
            btnInsert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnInsert.Click += btnInsert_Click;
            btnInsert.MouseLeave += btn_MouseLeave;
            btnInsert.MouseHover += btn_MouseHover;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(pnlSubGroup);
            splitContainer1.Panel1.Controls.Add(pnlGroup);
            splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            splitContainer1.Panel1.SizeChanged += splitContainer1_Panel1_SizeChanged;
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(radGridView1);
            splitContainer1.Panel2.Controls.Add(pnlBoxSum);
            splitContainer1.Panel2.Controls.Add(pnlBox);
            splitContainer1.Panel2.Controls.Add(pnlScale);
            splitContainer1.Panel2.Controls.Add(panel3);
            splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            splitContainer1.Size = new System.Drawing.Size(1050, 586);
            splitContainer1.SplitterDistance = 406;
            splitContainer1.TabIndex = 16;
            splitContainer1.TabStop = false;
            splitContainer1.SizeChanged += splitContainer1_Panel1_SizeChanged;
            // 
            // pnlSubGroup
            // 
            pnlSubGroup.AutoScroll = true;
            pnlSubGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlSubGroup.ContextMenuStrip = cmsSubGroup;
            pnlSubGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlSubGroup.Location = new System.Drawing.Point(0, 0);
            pnlSubGroup.Name = "pnlSubGroup";
            pnlSubGroup.Size = new System.Drawing.Size(282, 586);
            pnlSubGroup.TabIndex = 100;
            // 
            // cmsSubGroup
            // 
            cmsSubGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsCommodityAdd, tsPersonsAdd, tsAnbarAdd, عملیاتتسویهفاکتورToolStripMenuItem, tsDiscountAdd, tsCashSaleButtonSetting, tsItemDelete });
            cmsSubGroup.Name = "cmsGroup";
            cmsSubGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cmsSubGroup.Size = new System.Drawing.Size(195, 158);
            // 
            // tsCommodityAdd
            // 
            tsCommodityAdd.Name = "tsCommodityAdd";
            tsCommodityAdd.Size = new System.Drawing.Size(194, 22);
            tsCommodityAdd.Text = "تخصیص کالا";
            tsCommodityAdd.Click += tsCommodityAdd_Click;
            // 
            // tsPersonsAdd
            // 
            tsPersonsAdd.Name = "tsPersonsAdd";
            tsPersonsAdd.Size = new System.Drawing.Size(194, 22);
            tsPersonsAdd.Text = "تخصیص طرف حساب";
            tsPersonsAdd.Click += tsPersonsAdd_Click;
            // 
            // tsAnbarAdd
            // 
            tsAnbarAdd.Name = "tsAnbarAdd";
            tsAnbarAdd.Size = new System.Drawing.Size(194, 22);
            tsAnbarAdd.Text = "تخصیص انبار";
            tsAnbarAdd.Click += tsAnbarAdd_Click;
            // 
            // عملیاتتسویهفاکتورToolStripMenuItem
            // 
            عملیاتتسویهفاکتورToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tsCashAdd, tsPosAdd, tsTotalPayedAdd, tsBankAdd });
            عملیاتتسویهفاکتورToolStripMenuItem.Name = "عملیاتتسویهفاکتورToolStripMenuItem";
            عملیاتتسویهفاکتورToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            عملیاتتسویهفاکتورToolStripMenuItem.Text = "عملیات تسویه فاکتور";
            // 
            // tsCashAdd
            // 
            tsCashAdd.Name = "tsCashAdd";
            tsCashAdd.Size = new System.Drawing.Size(186, 22);
            tsCashAdd.Text = "تخصیص صندوق";
            tsCashAdd.Click += txCashAdd_Click;
            // 
            // tsPosAdd
            // 
            tsPosAdd.Name = "tsPosAdd";
            tsPosAdd.Size = new System.Drawing.Size(186, 22);
            tsPosAdd.Text = "تخصیص کارتخوان";
            tsPosAdd.Click += tsPosAdd_Click;
            // 
            // tsTotalPayedAdd
            // 
            tsTotalPayedAdd.Name = "tsTotalPayedAdd";
            tsTotalPayedAdd.Size = new System.Drawing.Size(186, 22);
            tsTotalPayedAdd.Text = "تخصیص تسویه ترکیبی";
            tsTotalPayedAdd.Click += tsTotalPayed_Click;
            // 
            // tsBankAdd
            // 
            tsBankAdd.Name = "tsBankAdd";
            tsBankAdd.Size = new System.Drawing.Size(186, 22);
            tsBankAdd.Text = "تخصیص حساب بانکی";
            tsBankAdd.Click += tsBankAdd_Click;
            // 
            // tsDiscountAdd
            // 
            tsDiscountAdd.Name = "tsDiscountAdd";
            tsDiscountAdd.Size = new System.Drawing.Size(194, 22);
            tsDiscountAdd.Text = "افزودن تخفیف سریع";
            tsDiscountAdd.Click += tsDiscountAdd_Click;
            // 
            // tsCashSaleButtonSetting
            // 
            tsCashSaleButtonSetting.Name = "tsCashSaleButtonSetting";
            tsCashSaleButtonSetting.Size = new System.Drawing.Size(194, 22);
            tsCashSaleButtonSetting.Text = "تنظیمات رنگ و سایز آیتم";
            tsCashSaleButtonSetting.Click += tsCashSaleButtonSetting_Click;
            // 
            // tsItemDelete
            // 
            tsItemDelete.Name = "tsItemDelete";
            tsItemDelete.Size = new System.Drawing.Size(194, 22);
            tsItemDelete.Text = "حذف آیتم";
            tsItemDelete.Click += tsItemDelete_Click;
            // 
            // pnlGroup
            // 
            pnlGroup.AutoScroll = true;
            pnlGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlGroup.ContextMenuStrip = cmsGroup;
            pnlGroup.Dock = System.Windows.Forms.DockStyle.Right;
            pnlGroup.Location = new System.Drawing.Point(282, 0);
            pnlGroup.Name = "pnlGroup";
            pnlGroup.Size = new System.Drawing.Size(124, 586);
            pnlGroup.TabIndex = 101;
            // 
            // cmsGroup
            // 
            cmsGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsGroupAdd, tsGroupDelete });
            cmsGroup.Name = "cmsGroup";
            cmsGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cmsGroup.Size = new System.Drawing.Size(133, 48);
            // 
            // tsGroupAdd
            // 
            tsGroupAdd.Name = "tsGroupAdd";
            tsGroupAdd.Size = new System.Drawing.Size(132, 22);
            tsGroupAdd.Text = "افزودن گروه";
            tsGroupAdd.Click += tsGroupAdd_Click;
            // 
            // tsGroupDelete
            // 
            tsGroupDelete.Name = "tsGroupDelete";
            tsGroupDelete.Size = new System.Drawing.Size(132, 22);
            tsGroupDelete.Text = "حذف گروه";
            tsGroupDelete.Click += tsGroupDelete_Click;
            // 
            // radGridView1
            // 
            this.radGridView1.BackColor = System.Drawing.SystemColors.Control;
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Location = new System.Drawing.Point(0, 372);
            this.radGridView1.MasterTemplate.EnableAlternatingRowColor = true;
            this.radGridView1.MasterTemplate.ViewDefinition = tableViewDefinition5;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.PrintStyle.AlternatingRowColor = System.Drawing.Color.DarkGray;
            this.radGridView1.RootElement.BorderHighlightColor = System.Drawing.Color.White;
            this.radGridView1.RootElement.EnableElementShadow = false;
            this.radGridView1.RootElement.EnableHighlight = false;
            this.radGridView1.RootElement.FocusBorderColor = System.Drawing.Color.Gray;
            this.radGridView1.RootElement.HighlightColor = System.Drawing.Color.Silver;
            this.radGridView1.Size = new System.Drawing.Size(640, 71);
            this.radGridView1.TabIndex = 13;
            this.radGridView1.TabStop = false;
            this.radGridView1.CellFormatting += this.rad_CellFormatting;
            this.radGridView1.ViewCellFormatting += this.rad_ViewCellFormatting;
            this.radGridView1.CellEndEdit += this.radGridView1_CellEndEdit;
            this.radGridView1.SelectionChanged += this.radGridView1_SelectionChanged;
            this.radGridView1.CellDoubleClick += this.radGridView1_CellDoubleClick;
            this.radGridView1.KeyDown += this.radGridView1_KeyDown;
            // 
            // pnlBoxSum
            // 
            pnlBoxSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlBoxSum.Controls.Add(panel15);
            pnlBoxSum.Controls.Add(panel12);
            pnlBoxSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlBoxSum.Location = new System.Drawing.Point(0, 443);
            pnlBoxSum.Name = "pnlBoxSum";
            pnlBoxSum.Size = new System.Drawing.Size(640, 143);
            pnlBoxSum.TabIndex = 14;
            // 
            // panel15
            // 
            panel15.Controls.Add(pnlBoxSum3);
            panel15.Controls.Add(panel14);
            panel15.Controls.Add(pnlBoxSum2);
            panel15.Controls.Add(panel16);
            panel15.Controls.Add(pnlBoxSum1);
            panel15.Controls.Add(panel18);
            panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            panel15.Location = new System.Drawing.Point(0, 0);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(588, 141);
            panel15.TabIndex = 21;
            // 
            // pnlBoxSum3
            // 
            pnlBoxSum3.Controls.Add(txtMande);
            pnlBoxSum3.Controls.Add(label2);
            pnlBoxSum3.Controls.Add(txtPayablePrice);
            pnlBoxSum3.Controls.Add(label9);
            pnlBoxSum3.Controls.Add(txtTotalPrice);
            pnlBoxSum3.Controls.Add(label4);
            pnlBoxSum3.Controls.Add(btnHiddenButtons);
            pnlBoxSum3.Dock = System.Windows.Forms.DockStyle.Top;
            pnlBoxSum3.Location = new System.Drawing.Point(0, 85);
            pnlBoxSum3.Name = "pnlBoxSum3";
            pnlBoxSum3.Size = new System.Drawing.Size(588, 42);
            pnlBoxSum3.TabIndex = 25;
            // 
            // txtMande
            // 
            this.txtMande.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtMande.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtMande.Font = new System.Drawing.Font("IRANSansFaNum", 14F, System.Drawing.FontStyle.Bold);
            this.txtMande.ForeColor = System.Drawing.Color.Red;
            this.txtMande.Location = new System.Drawing.Point(46, 0);
            this.txtMande.Name = "txtMande";
            this.txtMande.ReadOnly = true;
            this.txtMande.Size = new System.Drawing.Size(95, 42);
            this.txtMande.TabIndex = 171;
            this.txtMande.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMande.TextChanged += this.Currency_Format;
            // 
            // label2
            // 
            label2.Dock = System.Windows.Forms.DockStyle.Right;
            label2.Font = new System.Drawing.Font("IRANSansFaNum", 12F);
            label2.Location = new System.Drawing.Point(141, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(71, 42);
            label2.TabIndex = 170;
            label2.Text = "مانده :";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPayablePrice
            // 
            this.txtPayablePrice.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtPayablePrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtPayablePrice.Font = new System.Drawing.Font("IRANSansFaNum", 14F, System.Drawing.FontStyle.Bold);
            this.txtPayablePrice.ForeColor = System.Drawing.Color.Red;
            this.txtPayablePrice.Location = new System.Drawing.Point(212, 0);
            this.txtPayablePrice.Name = "txtPayablePrice";
            this.txtPayablePrice.ReadOnly = true;
            this.txtPayablePrice.Size = new System.Drawing.Size(95, 42);
            this.txtPayablePrice.TabIndex = 169;
            this.txtPayablePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPayablePrice.TextChanged += this.Currency_Format;
            // 
            // label9
            // 
            label9.Dock = System.Windows.Forms.DockStyle.Right;
            label9.Font = new System.Drawing.Font("IRANSansFaNum", 12F);
            label9.Location = new System.Drawing.Point(307, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(110, 42);
            label9.TabIndex = 168;
            label9.Text = " قابل پرداخت :";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTotalPrice.Enabled = false;
            this.txtTotalPrice.Font = new System.Drawing.Font("IRANSansFaNum", 14F, System.Drawing.FontStyle.Bold);
            this.txtTotalPrice.Location = new System.Drawing.Point(417, 0);
            this.txtTotalPrice.Name = "txtTotalPrice";
            this.txtTotalPrice.Size = new System.Drawing.Size(95, 42);
            this.txtTotalPrice.TabIndex = 167;
            this.txtTotalPrice.TextChanged += this.Currency_Format;
            // 
            // label4
            // 
            label4.Dock = System.Windows.Forms.DockStyle.Right;
            label4.Location = new System.Drawing.Point(512, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(76, 42);
            label4.TabIndex = 166;
            label4.Text = "جمع کل :";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnHiddenButtons
            // 
            btnHiddenButtons.AutoSize = true;
            btnHiddenButtons.Dock = System.Windows.Forms.DockStyle.Left;
            btnHiddenButtons.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 27F, System.Drawing.FontStyle.Bold);
            btnHiddenButtons.ForeColor = System.Drawing.Color.LightSeaGreen;
            btnHiddenButtons.Location = new System.Drawing.Point(0, 0);
            btnHiddenButtons.Name = "btnHiddenButtons";
            btnHiddenButtons.Size = new System.Drawing.Size(37, 36);
            btnHiddenButtons.TabIndex = 150;
            btnHiddenButtons.Text = "sort";
            btnHiddenButtons.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnHiddenButtons.Click += btnHiddenButtons_Click;
            // 
            // panel14
            // 
            panel14.Dock = System.Windows.Forms.DockStyle.Top;
            panel14.Location = new System.Drawing.Point(0, 78);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(588, 7);
            panel14.TabIndex = 24;
            // 
            // pnlBoxSum2
            // 
            pnlBoxSum2.Controls.Add(txtTotalTax);
            pnlBoxSum2.Controls.Add(label21);
            pnlBoxSum2.Controls.Add(txtDiscountTax);
            pnlBoxSum2.Controls.Add(label18);
            pnlBoxSum2.Controls.Add(txtSumRowTax);
            pnlBoxSum2.Controls.Add(label19);
            pnlBoxSum2.Dock = System.Windows.Forms.DockStyle.Top;
            pnlBoxSum2.Location = new System.Drawing.Point(0, 46);
            pnlBoxSum2.Name = "pnlBoxSum2";
            pnlBoxSum2.Size = new System.Drawing.Size(588, 32);
            pnlBoxSum2.TabIndex = 21;
            // 
            // txtTotalTax
            // 
            this.txtTotalTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTotalTax.Enabled = false;
            this.txtTotalTax.Location = new System.Drawing.Point(35, 0);
            this.txtTotalTax.Name = "txtTotalTax";
            this.txtTotalTax.Size = new System.Drawing.Size(89, 32);
            this.txtTotalTax.TabIndex = 150;
            this.txtTotalTax.TextChanged += this.Currency_Format;
            // 
            // label21
            // 
            label21.Dock = System.Windows.Forms.DockStyle.Right;
            label21.Location = new System.Drawing.Point(124, 0);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(100, 32);
            label21.TabIndex = 149;
            label21.Text = "جمع مالیات :";
            label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDiscountTax
            // 
            this.txtDiscountTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtDiscountTax.Enabled = false;
            this.txtDiscountTax.Location = new System.Drawing.Point(224, 0);
            this.txtDiscountTax.Name = "txtDiscountTax";
            this.txtDiscountTax.Size = new System.Drawing.Size(84, 32);
            this.txtDiscountTax.TabIndex = 148;
            this.txtDiscountTax.TextChanged += this.Currency_Format;
            // 
            // label18
            // 
            label18.Dock = System.Windows.Forms.DockStyle.Right;
            label18.Location = new System.Drawing.Point(308, 0);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(80, 32);
            label18.TabIndex = 147;
            label18.Text = "مالیات.ت :";
            label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSumRowTax
            // 
            this.txtSumRowTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSumRowTax.Enabled = false;
            this.txtSumRowTax.Location = new System.Drawing.Point(388, 0);
            this.txtSumRowTax.Name = "txtSumRowTax";
            this.txtSumRowTax.Size = new System.Drawing.Size(106, 32);
            this.txtSumRowTax.TabIndex = 146;
            this.txtSumRowTax.TextChanged += this.Currency_Format;
            // 
            // label19
            // 
            label19.Dock = System.Windows.Forms.DockStyle.Right;
            label19.Location = new System.Drawing.Point(494, 0);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(94, 32);
            label19.TabIndex = 145;
            label19.Text = "مالیات ردیف :";
            label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel16
            // 
            panel16.Dock = System.Windows.Forms.DockStyle.Top;
            panel16.Location = new System.Drawing.Point(0, 39);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(588, 7);
            panel16.TabIndex = 23;
            // 
            // pnlBoxSum1
            // 
            pnlBoxSum1.Controls.Add(txtTotalDiscount);
            pnlBoxSum1.Controls.Add(label15);
            pnlBoxSum1.Controls.Add(txtSumRowDiscount);
            pnlBoxSum1.Controls.Add(label32);
            pnlBoxSum1.Controls.Add(txtFactorDiscount);
            pnlBoxSum1.Controls.Add(numDiscountPercent);
            pnlBoxSum1.Controls.Add(label13);
            pnlBoxSum1.Dock = System.Windows.Forms.DockStyle.Top;
            pnlBoxSum1.Location = new System.Drawing.Point(0, 7);
            pnlBoxSum1.Name = "pnlBoxSum1";
            pnlBoxSum1.Size = new System.Drawing.Size(588, 32);
            pnlBoxSum1.TabIndex = 20;
            // 
            // txtTotalDiscount
            // 
            this.txtTotalDiscount.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTotalDiscount.Enabled = false;
            this.txtTotalDiscount.Location = new System.Drawing.Point(35, 0);
            this.txtTotalDiscount.Name = "txtTotalDiscount";
            this.txtTotalDiscount.Size = new System.Drawing.Size(88, 32);
            this.txtTotalDiscount.TabIndex = 141;
            this.txtTotalDiscount.TextChanged += this.Currency_Format;
            // 
            // label15
            // 
            label15.Dock = System.Windows.Forms.DockStyle.Right;
            label15.Location = new System.Drawing.Point(123, 0);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(101, 32);
            label15.TabIndex = 142;
            label15.Text = "جمع تخفیف :";
            label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSumRowDiscount
            // 
            this.txtSumRowDiscount.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSumRowDiscount.Enabled = false;
            this.txtSumRowDiscount.Location = new System.Drawing.Point(224, 0);
            this.txtSumRowDiscount.Name = "txtSumRowDiscount";
            this.txtSumRowDiscount.Size = new System.Drawing.Size(84, 32);
            this.txtSumRowDiscount.TabIndex = 137;
            this.txtSumRowDiscount.TextChanged += this.Currency_Format;
            // 
            // label32
            // 
            label32.Dock = System.Windows.Forms.DockStyle.Right;
            label32.Location = new System.Drawing.Point(308, 0);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(80, 32);
            label32.TabIndex = 138;
            label32.Text = "ت.ردیف :";
            label32.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtFactorDiscount
            // 
            this.txtFactorDiscount.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFactorDiscount.Location = new System.Drawing.Point(388, 0);
            this.txtFactorDiscount.Name = "txtFactorDiscount";
            this.txtFactorDiscount.Size = new System.Drawing.Size(78, 32);
            this.txtFactorDiscount.TabIndex = 133;
            this.txtFactorDiscount.TextChanged += this.txtFactorDiscount_TextChanged;
            // 
            // numDiscountPercent
            // 
            numDiscountPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            numDiscountPercent.DecimalPlaces = 1;
            numDiscountPercent.Dock = System.Windows.Forms.DockStyle.Right;
            numDiscountPercent.Font = new System.Drawing.Font("IRANSansFaNum", 11F);
            numDiscountPercent.Location = new System.Drawing.Point(466, 0);
            numDiscountPercent.Name = "numDiscountPercent";
            numDiscountPercent.Size = new System.Drawing.Size(50, 30);
            numDiscountPercent.TabIndex = 132;
            numDiscountPercent.ValueChanged += numDiscountPercent_ValueChanged;
            // 
            // label13
            // 
            label13.Dock = System.Windows.Forms.DockStyle.Right;
            label13.Location = new System.Drawing.Point(516, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(72, 32);
            label13.TabIndex = 134;
            label13.Text = "ت.فاکتور :";
            label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel18
            // 
            panel18.Dock = System.Windows.Forms.DockStyle.Top;
            panel18.Location = new System.Drawing.Point(0, 0);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(588, 7);
            panel18.TabIndex = 22;
            // 
            // panel12
            // 
            panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel12.Controls.Add(btnDeleteRowS);
            panel12.Controls.Add(btnEdit);
            panel12.Controls.Add(btnInsertRow);
            panel12.Dock = System.Windows.Forms.DockStyle.Right;
            panel12.Location = new System.Drawing.Point(588, 0);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(50, 141);
            panel12.TabIndex = 20;
            // 
            // btnDeleteRowS
            // 
            btnDeleteRowS.Dock = System.Windows.Forms.DockStyle.Top;
            btnDeleteRowS.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 23F, System.Drawing.FontStyle.Bold);
            btnDeleteRowS.ForeColor = System.Drawing.Color.Red;
            btnDeleteRowS.Location = new System.Drawing.Point(0, 80);
            btnDeleteRowS.Name = "btnDeleteRowS";
            btnDeleteRowS.Size = new System.Drawing.Size(48, 40);
            btnDeleteRowS.TabIndex = 150;
            btnDeleteRowS.Text = "trash";
            btnDeleteRowS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnDeleteRowS.Click += btnDeleteRow_Click;
            // 
            // btnEdit
            // 
            btnEdit.Dock = System.Windows.Forms.DockStyle.Top;
            btnEdit.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 23F, System.Drawing.FontStyle.Bold);
            btnEdit.ForeColor = System.Drawing.Color.Teal;
            btnEdit.Location = new System.Drawing.Point(0, 40);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(48, 40);
            btnEdit.TabIndex = 151;
            btnEdit.Text = "pencil-square";
            btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnEdit.Click += btnEdit_Click;
            // 
            // btnInsertRow
            // 
            btnInsertRow.Dock = System.Windows.Forms.DockStyle.Top;
            btnInsertRow.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 23F, System.Drawing.FontStyle.Bold);
            btnInsertRow.ForeColor = System.Drawing.Color.Teal;
            btnInsertRow.Location = new System.Drawing.Point(0, 0);
            btnInsertRow.Name = "btnInsertRow";
            btnInsertRow.Size = new System.Drawing.Size(48, 40);
            btnInsertRow.TabIndex = 152;
            btnInsertRow.Text = "plus";
            btnInsertRow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnInsertRow.Click += btnInsertRow_Click;
            // 
            // pnlBox
            // 
            pnlBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlBox.Controls.Add(pnlBox4);
            pnlBox.Controls.Add(panel4);
            pnlBox.Controls.Add(pnlBox3);
            pnlBox.Controls.Add(panel2);
            pnlBox.Controls.Add(pnlBox2);
            pnlBox.Controls.Add(panel1);
            pnlBox.Controls.Add(pnlBox1);
            pnlBox.Controls.Add(panel7);
            pnlBox.Dock = System.Windows.Forms.DockStyle.Top;
            pnlBox.Location = new System.Drawing.Point(0, 211);
            pnlBox.Name = "pnlBox";
            pnlBox.Size = new System.Drawing.Size(640, 161);
            pnlBox.TabIndex = 1;
            // 
            // pnlBox4
            // 
            pnlBox4.Controls.Add(btnRowSharh);
            pnlBox4.Controls.Add(txtSalePrice);
            pnlBox4.Controls.Add(label25);
            pnlBox4.Controls.Add(txtRowDiscount);
            pnlBox4.Controls.Add(label26);
            pnlBox4.Controls.Add(panel11);
            pnlBox4.Controls.Add(btnDecQnt);
            pnlBox4.Controls.Add(txtQnt);
            pnlBox4.Controls.Add(btnIncQnt);
            pnlBox4.Controls.Add(label3);
            pnlBox4.Dock = System.Windows.Forms.DockStyle.Top;
            pnlBox4.Location = new System.Drawing.Point(0, 124);
            pnlBox4.Name = "pnlBox4";
            pnlBox4.Size = new System.Drawing.Size(638, 32);
            pnlBox4.TabIndex = 3;
            // 
            // btnRowSharh
            // 
            btnRowSharh.AutoSize = true;
            btnRowSharh.Dock = System.Windows.Forms.DockStyle.Right;
            btnRowSharh.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            btnRowSharh.ForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            btnRowSharh.Location = new System.Drawing.Point(44, 0);
            btnRowSharh.Name = "btnRowSharh";
            btnRowSharh.Size = new System.Drawing.Size(36, 27);
            btnRowSharh.TabIndex = 172;
            btnRowSharh.Text = "paperclip";
            btnRowSharh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnRowSharh.Click += btnRowSharh_Click;
            btnRowSharh.MouseHover += btnSmall_MouseHover;
            // 
            // txtSalePrice
            // 
            this.txtSalePrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSalePrice.Location = new System.Drawing.Point(80, 0);
            this.txtSalePrice.Name = "txtSalePrice";
            this.txtSalePrice.Size = new System.Drawing.Size(70, 32);
            this.txtSalePrice.TabIndex = 6;
            this.txtSalePrice.TextChanged += this.Currency_Format;
            this.txtSalePrice.Enter += this.text_Enter;
            this.txtSalePrice.KeyDown += this.txtSalePrice_KeyDown;
            this.txtSalePrice.Leave += this.text_Leave;
            // 
            // label25
            // 
            label25.Dock = System.Windows.Forms.DockStyle.Right;
            label25.Location = new System.Drawing.Point(150, 0);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(37, 32);
            label25.TabIndex = 169;
            label25.Text = "فی :";
            label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRowDiscount
            // 
            this.txtRowDiscount.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtRowDiscount.Location = new System.Drawing.Point(187, 0);
            this.txtRowDiscount.Name = "txtRowDiscount";
            this.txtRowDiscount.Size = new System.Drawing.Size(70, 32);
            this.txtRowDiscount.TabIndex = 5;
            this.txtRowDiscount.TextChanged += this.Currency_Format;
            this.txtRowDiscount.Enter += this.text_Enter;
            this.txtRowDiscount.KeyDown += this.txtRowDiscount_KeyDown;
            this.txtRowDiscount.Leave += this.text_Leave;
            // 
            // label26
            // 
            label26.Dock = System.Windows.Forms.DockStyle.Right;
            label26.Location = new System.Drawing.Point(257, 0);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(106, 32);
            label26.TabIndex = 167;
            label26.Text = "تخفیف ردیف :";
            label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel11
            // 
            panel11.Controls.Add(lblMojudi);
            panel11.Dock = System.Windows.Forms.DockStyle.Right;
            panel11.Location = new System.Drawing.Point(363, 0);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(73, 32);
            panel11.TabIndex = 170;
            // 
            // lblMojudi
            // 
            lblMojudi.BackColor = System.Drawing.Color.White;
            lblMojudi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblMojudi.Dock = System.Windows.Forms.DockStyle.Top;
            lblMojudi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblMojudi.Font = new System.Drawing.Font("IRANSansFaNum", 14F, System.Drawing.FontStyle.Bold);
            lblMojudi.Location = new System.Drawing.Point(0, 0);
            lblMojudi.Name = "lblMojudi";
            lblMojudi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblMojudi.Size = new System.Drawing.Size(73, 32);
            lblMojudi.TabIndex = 166;
            lblMojudi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDecQnt
            // 
            btnDecQnt.Dock = System.Windows.Forms.DockStyle.Right;
            btnDecQnt.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 18F);
            btnDecQnt.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            btnDecQnt.Location = new System.Drawing.Point(436, 0);
            btnDecQnt.Name = "btnDecQnt";
            btnDecQnt.Size = new System.Drawing.Size(36, 32);
            btnDecQnt.TabIndex = 157;
            btnDecQnt.Text = "minus-circle";
            btnDecQnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnDecQnt.Click += btnDecQnt_Click;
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
            this.txtQnt.Click += this.txtQnt_Click;
            this.txtQnt.Enter += this.text_Enter;
            this.txtQnt.KeyDown += this.text_KeyDown;
            this.txtQnt.Leave += this.text_Leave;
            // 
            // btnIncQnt
            // 
            btnIncQnt.Dock = System.Windows.Forms.DockStyle.Right;
            btnIncQnt.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 18F);
            btnIncQnt.ForeColor = System.Drawing.Color.LightSeaGreen;
            btnIncQnt.Location = new System.Drawing.Point(530, 0);
            btnIncQnt.Name = "btnIncQnt";
            btnIncQnt.Size = new System.Drawing.Size(36, 32);
            btnIncQnt.TabIndex = 155;
            btnIncQnt.Text = "plus-circle";
            btnIncQnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnIncQnt.Click += btnIncQnt_Click;
            // 
            // label3
            // 
            label3.Dock = System.Windows.Forms.DockStyle.Right;
            label3.Location = new System.Drawing.Point(566, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(72, 32);
            label3.TabIndex = 154;
            label3.Text = "تعداد :";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            panel4.Dock = System.Windows.Forms.DockStyle.Top;
            panel4.Location = new System.Drawing.Point(0, 117);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(638, 7);
            panel4.TabIndex = 19;
            // 
            // pnlBox3
            // 
            pnlBox3.Controls.Add(lblTashkhis);
            pnlBox3.Controls.Add(lblMandeHesab);
            pnlBox3.Controls.Add(lblMandeHesabCaption);
            pnlBox3.Controls.Add(btnCommodityGardesh);
            pnlBox3.Controls.Add(txtBarcode);
            pnlBox3.Controls.Add(label34);
            pnlBox3.Dock = System.Windows.Forms.DockStyle.Top;
            pnlBox3.Location = new System.Drawing.Point(0, 85);
            pnlBox3.Name = "pnlBox3";
            pnlBox3.Size = new System.Drawing.Size(638, 32);
            pnlBox3.TabIndex = 0;
            // 
            // lblTashkhis
            // 
            lblTashkhis.Dock = System.Windows.Forms.DockStyle.Right;
            lblTashkhis.Font = new System.Drawing.Font("IRANSansFaNum", 14F, System.Drawing.FontStyle.Bold);
            lblTashkhis.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            lblTashkhis.Location = new System.Drawing.Point(69, 0);
            lblTashkhis.Name = "lblTashkhis";
            lblTashkhis.Size = new System.Drawing.Size(44, 32);
            lblTashkhis.TabIndex = 175;
            // 
            // lblMandeHesab
            // 
            lblMandeHesab.Dock = System.Windows.Forms.DockStyle.Right;
            lblMandeHesab.Font = new System.Drawing.Font("IRANSansFaNum", 14F, System.Drawing.FontStyle.Bold);
            lblMandeHesab.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            lblMandeHesab.Location = new System.Drawing.Point(113, 0);
            lblMandeHesab.Name = "lblMandeHesab";
            lblMandeHesab.Size = new System.Drawing.Size(141, 32);
            lblMandeHesab.TabIndex = 174;
            lblMandeHesab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMandeHesabCaption
            // 
            lblMandeHesabCaption.Dock = System.Windows.Forms.DockStyle.Right;
            lblMandeHesabCaption.Location = new System.Drawing.Point(254, 0);
            lblMandeHesabCaption.Name = "lblMandeHesabCaption";
            lblMandeHesabCaption.Size = new System.Drawing.Size(70, 32);
            lblMandeHesabCaption.TabIndex = 173;
            lblMandeHesabCaption.Text = "م-حساب :";
            lblMandeHesabCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCommodityGardesh
            // 
            btnCommodityGardesh.AutoSize = true;
            btnCommodityGardesh.Dock = System.Windows.Forms.DockStyle.Right;
            btnCommodityGardesh.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            btnCommodityGardesh.ForeColor = System.Drawing.Color.Magenta;
            btnCommodityGardesh.Location = new System.Drawing.Point(324, 0);
            btnCommodityGardesh.Name = "btnCommodityGardesh";
            btnCommodityGardesh.Size = new System.Drawing.Size(39, 27);
            btnCommodityGardesh.TabIndex = 164;
            btnCommodityGardesh.Text = "line-chart";
            btnCommodityGardesh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnCommodityGardesh.Click += btnCommodityGardesh_Click;
            btnCommodityGardesh.MouseHover += btnSmall_MouseHover;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBarcode.Location = new System.Drawing.Point(363, 0);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(203, 32);
            this.txtBarcode.TabIndex = 0;
            this.txtBarcode.Enter += this.text_Enter;
            this.txtBarcode.KeyDown += this.txtBarcode_KeyDown;
            this.txtBarcode.Leave += this.text_Leave;
            // 
            // label34
            // 
            label34.Dock = System.Windows.Forms.DockStyle.Right;
            label34.Location = new System.Drawing.Point(566, 0);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(72, 32);
            label34.TabIndex = 163;
            label34.Text = "بارکد :";
            label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 78);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(638, 7);
            panel2.TabIndex = 17;
            // 
            // pnlBox2
            // 
            pnlBox2.Controls.Add(btnSharh);
            pnlBox2.Controls.Add(btnPeik);
            pnlBox2.Controls.Add(btnPersonsInfo);
            pnlBox2.Controls.Add(btnGardeshHesab);
            pnlBox2.Controls.Add(btnAddPersons);
            pnlBox2.Controls.Add(cmbPersons);
            pnlBox2.Controls.Add(label11);
            pnlBox2.Controls.Add(btnPrevDay);
            pnlBox2.Controls.Add(txtOrderDay);
            pnlBox2.Controls.Add(btnNextDay);
            pnlBox2.Controls.Add(label30);
            pnlBox2.Dock = System.Windows.Forms.DockStyle.Top;
            pnlBox2.Location = new System.Drawing.Point(0, 46);
            pnlBox2.Name = "pnlBox2";
            pnlBox2.Size = new System.Drawing.Size(638, 32);
            pnlBox2.TabIndex = 2;
            // 
            // btnSharh
            // 
            btnSharh.AutoSize = true;
            btnSharh.Dock = System.Windows.Forms.DockStyle.Right;
            btnSharh.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            btnSharh.ForeColor = System.Drawing.Color.Coral;
            btnSharh.Location = new System.Drawing.Point(21, 0);
            btnSharh.Name = "btnSharh";
            btnSharh.Size = new System.Drawing.Size(36, 27);
            btnSharh.TabIndex = 174;
            btnSharh.Text = "paperclip";
            btnSharh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnSharh.Click += btnSharh_Click;
            btnSharh.MouseHover += btnSmall_MouseHover;
            // 
            // btnPeik
            // 
            btnPeik.AutoSize = true;
            btnPeik.Dock = System.Windows.Forms.DockStyle.Right;
            btnPeik.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            btnPeik.ForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            btnPeik.Location = new System.Drawing.Point(57, 0);
            btnPeik.Name = "btnPeik";
            btnPeik.Size = new System.Drawing.Size(46, 27);
            btnPeik.TabIndex = 173;
            btnPeik.Text = "motorcycle";
            btnPeik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnPeik.Click += btnPeik_Click;
            btnPeik.MouseHover += btnSmall_MouseHover;
            // 
            // btnPersonsInfo
            // 
            btnPersonsInfo.AutoSize = true;
            btnPersonsInfo.Dock = System.Windows.Forms.DockStyle.Right;
            btnPersonsInfo.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            btnPersonsInfo.ForeColor = System.Drawing.Color.FromArgb(255, 192, 128);
            btnPersonsInfo.Location = new System.Drawing.Point(103, 0);
            btnPersonsInfo.Name = "btnPersonsInfo";
            btnPersonsInfo.Size = new System.Drawing.Size(42, 27);
            btnPersonsInfo.TabIndex = 158;
            btnPersonsInfo.Text = "address-card";
            btnPersonsInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnPersonsInfo.Click += btnPersonsInfo_Click;
            btnPersonsInfo.MouseHover += btnSmall_MouseHover;
            // 
            // btnGardeshHesab
            // 
            btnGardeshHesab.AutoSize = true;
            btnGardeshHesab.Dock = System.Windows.Forms.DockStyle.Right;
            btnGardeshHesab.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            btnGardeshHesab.ForeColor = System.Drawing.Color.MediumSeaGreen;
            btnGardeshHesab.Location = new System.Drawing.Point(145, 0);
            btnGardeshHesab.Name = "btnGardeshHesab";
            btnGardeshHesab.Size = new System.Drawing.Size(36, 27);
            btnGardeshHesab.TabIndex = 157;
            btnGardeshHesab.Text = "user";
            btnGardeshHesab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnGardeshHesab.Click += btnGardeshHesab_Click;
            btnGardeshHesab.MouseHover += btnSmall_MouseHover;
            // 
            // btnAddPersons
            // 
            btnAddPersons.AutoSize = true;
            btnAddPersons.Dock = System.Windows.Forms.DockStyle.Right;
            btnAddPersons.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            btnAddPersons.ForeColor = System.Drawing.Color.Magenta;
            btnAddPersons.Location = new System.Drawing.Point(181, 0);
            btnAddPersons.Name = "btnAddPersons";
            btnAddPersons.Size = new System.Drawing.Size(36, 27);
            btnAddPersons.TabIndex = 155;
            btnAddPersons.Text = "plus-square";
            btnAddPersons.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnAddPersons.Click += btnAddPersons_Click;
            btnAddPersons.MouseHover += btnSmall_MouseHover;
            // 
            // cmbPersons
            // 
            cmbPersons.Dock = System.Windows.Forms.DockStyle.Right;
            cmbPersons.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmbPersons.FormattingEnabled = true;
            cmbPersons.Location = new System.Drawing.Point(217, 0);
            cmbPersons.Name = "cmbPersons";
            cmbPersons.Size = new System.Drawing.Size(146, 21);
            cmbPersons.TabIndex = 3;
            cmbPersons.SelectedIndexChanged += cmbPersons_SelectedIndexChanged;
            cmbPersons.Enter += cmb_Enter;
            cmbPersons.KeyDown += cmb_KeyDown;
            cmbPersons.Leave += cmbPersons_Leave;
            // 
            // label11
            // 
            label11.Dock = System.Windows.Forms.DockStyle.Right;
            label11.Location = new System.Drawing.Point(363, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(73, 32);
            label11.TabIndex = 154;
            label11.Text = "مشتری :";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPrevDay
            // 
            btnPrevDay.AutoSize = true;
            btnPrevDay.Dock = System.Windows.Forms.DockStyle.Right;
            btnPrevDay.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            btnPrevDay.ForeColor = System.Drawing.Color.RoyalBlue;
            btnPrevDay.Location = new System.Drawing.Point(436, 0);
            btnPrevDay.Name = "btnPrevDay";
            btnPrevDay.Size = new System.Drawing.Size(36, 27);
            btnPrevDay.TabIndex = 137;
            btnPrevDay.Text = "arrow-square-left";
            btnPrevDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnPrevDay.MouseHover += btnSmall_MouseHover;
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
            btnNextDay.AutoSize = true;
            btnNextDay.Dock = System.Windows.Forms.DockStyle.Right;
            btnNextDay.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            btnNextDay.ForeColor = System.Drawing.Color.RoyalBlue;
            btnNextDay.Location = new System.Drawing.Point(530, 0);
            btnNextDay.Name = "btnNextDay";
            btnNextDay.Size = new System.Drawing.Size(36, 27);
            btnNextDay.TabIndex = 136;
            btnNextDay.Text = "arrow-square-right";
            btnNextDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnNextDay.MouseHover += btnSmall_MouseHover;
            // 
            // label30
            // 
            label30.Dock = System.Windows.Forms.DockStyle.Right;
            label30.Location = new System.Drawing.Point(566, 0);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(72, 32);
            label30.TabIndex = 117;
            label30.Text = "ش.ف.ر :";
            label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 39);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(638, 7);
            panel1.TabIndex = 15;
            // 
            // pnlBox1
            // 
            pnlBox1.Controls.Add(chkIsReturn);
            pnlBox1.Controls.Add(label6);
            pnlBox1.Controls.Add(btnOpenDate);
            pnlBox1.Controls.Add(txtRecordDate);
            pnlBox1.Controls.Add(lblDate);
            pnlBox1.Controls.Add(btnPrev);
            pnlBox1.Controls.Add(txtOrderYear);
            pnlBox1.Controls.Add(btnNext);
            pnlBox1.Controls.Add(lblOrderYear);
            pnlBox1.Controls.Add(btnScale);
            pnlBox1.Dock = System.Windows.Forms.DockStyle.Top;
            pnlBox1.Location = new System.Drawing.Point(0, 7);
            pnlBox1.Name = "pnlBox1";
            pnlBox1.Size = new System.Drawing.Size(638, 32);
            pnlBox1.TabIndex = 1;
            // 
            // chkIsReturn
            // 
            chkIsReturn.AutoSize = true;
            chkIsReturn.Dock = System.Windows.Forms.DockStyle.Right;
            chkIsReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            chkIsReturn.Font = new System.Drawing.Font("IRANSansFaNum", 11.25F, System.Drawing.FontStyle.Bold);
            chkIsReturn.Location = new System.Drawing.Point(123, 0);
            chkIsReturn.Name = "chkIsReturn";
            chkIsReturn.Size = new System.Drawing.Size(74, 32);
            chkIsReturn.TabIndex = 2;
            chkIsReturn.Text = "مرجوعی";
            chkIsReturn.UseVisualStyleBackColor = true;
            chkIsReturn.Enter += chk_Enter;
            chkIsReturn.KeyDown += chk_KeyDown;
            chkIsReturn.Leave += chk_Leave;
            // 
            // label6
            // 
            label6.Dock = System.Windows.Forms.DockStyle.Right;
            label6.Location = new System.Drawing.Point(197, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(15, 32);
            label6.TabIndex = 155;
            label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnOpenDate
            // 
            btnOpenDate.AutoSize = true;
            btnOpenDate.Dock = System.Windows.Forms.DockStyle.Right;
            btnOpenDate.Enabled = false;
            btnOpenDate.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            btnOpenDate.ForeColor = System.Drawing.Color.Gainsboro;
            btnOpenDate.Location = new System.Drawing.Point(212, 0);
            btnOpenDate.Name = "btnOpenDate";
            btnOpenDate.Size = new System.Drawing.Size(36, 27);
            btnOpenDate.TabIndex = 157;
            btnOpenDate.Text = "arrow-square-down";
            btnOpenDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRecordDate
            // 
            this.txtRecordDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtRecordDate.Enabled = false;
            this.txtRecordDate.Location = new System.Drawing.Point(248, 0);
            this.txtRecordDate.Name = "txtRecordDate";
            this.txtRecordDate.Size = new System.Drawing.Size(115, 32);
            this.txtRecordDate.TabIndex = 1;
            // 
            // lblDate
            // 
            lblDate.Dock = System.Windows.Forms.DockStyle.Right;
            lblDate.Location = new System.Drawing.Point(363, 0);
            lblDate.Name = "lblDate";
            lblDate.Size = new System.Drawing.Size(73, 32);
            lblDate.TabIndex = 139;
            lblDate.Text = "تاریخ :";
            lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblDate.DoubleClick += lblDate_DoubleClick;
            // 
            // btnPrev
            // 
            btnPrev.AutoSize = true;
            btnPrev.Dock = System.Windows.Forms.DockStyle.Right;
            btnPrev.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            btnPrev.ForeColor = System.Drawing.Color.RoyalBlue;
            btnPrev.Location = new System.Drawing.Point(436, 0);
            btnPrev.Name = "btnPrev";
            btnPrev.Size = new System.Drawing.Size(36, 27);
            btnPrev.TabIndex = 137;
            btnPrev.Text = "arrow-square-left";
            btnPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnPrev.Click += btnPrivFactor_Click;
            btnPrev.MouseHover += btnSmall_MouseHover;
            // 
            // txtOrderYear
            // 
            this.txtOrderYear.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtOrderYear.Enabled = false;
            this.txtOrderYear.Location = new System.Drawing.Point(472, 0);
            this.txtOrderYear.Name = "txtOrderYear";
            this.txtOrderYear.TabStop = false;
            this.txtOrderYear.Size = new System.Drawing.Size(58, 32);
            this.txtOrderYear.TabIndex = 0;
            this.txtOrderYear.KeyDown += this.txtOrderYear_KeyDown;
            // 
            // btnNext
            // 
            btnNext.AutoSize = true;
            btnNext.Dock = System.Windows.Forms.DockStyle.Right;
            btnNext.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            btnNext.ForeColor = System.Drawing.Color.RoyalBlue;
            btnNext.Location = new System.Drawing.Point(530, 0);
            btnNext.Name = "btnNext";
            btnNext.Size = new System.Drawing.Size(36, 27);
            btnNext.TabIndex = 136;
            btnNext.Text = "arrow-square-right";
            btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnNext.Click += btnNextFactor_Click;
            btnNext.MouseHover += btnSmall_MouseHover;
            // 
            // lblOrderYear
            // 
            lblOrderYear.Dock = System.Windows.Forms.DockStyle.Right;
            lblOrderYear.Location = new System.Drawing.Point(566, 0);
            lblOrderYear.Name = "lblOrderYear";
            lblOrderYear.Size = new System.Drawing.Size(72, 32);
            lblOrderYear.TabIndex = 117;
            lblOrderYear.Text = "شماره :";
            lblOrderYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblOrderYear.DoubleClick += lblOrderYear_DoubleClick;
            // 
            // btnScale
            // 
            btnScale.AutoSize = true;
            btnScale.Dock = System.Windows.Forms.DockStyle.Left;
            btnScale.Font = new System.Drawing.Font("Font Awesome 6 Brands Regular", 22F, System.Drawing.FontStyle.Bold);
            btnScale.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            btnScale.Location = new System.Drawing.Point(0, 0);
            btnScale.Name = "btnScale";
            btnScale.Size = new System.Drawing.Size(37, 30);
            btnScale.TabIndex = 153;
            btnScale.Text = "stack-overflow";
            btnScale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnScale.Visible = false;
            btnScale.Click += btnScale_Click;
            // 
            // panel7
            // 
            panel7.Dock = System.Windows.Forms.DockStyle.Top;
            panel7.Location = new System.Drawing.Point(0, 0);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(638, 7);
            panel7.TabIndex = 14;
            // 
            // pnlScale
            // 
            pnlScale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlScale.Controls.Add(btnMovaghat3);
            pnlScale.Controls.Add(btnMovaghat2);
            pnlScale.Controls.Add(btnMovaghat1);
            pnlScale.Controls.Add(panel13);
            pnlScale.Controls.Add(panel10);
            pnlScale.Controls.Add(panel9);
            pnlScale.Controls.Add(panel8);
            pnlScale.Controls.Add(panel22);
            pnlScale.Controls.Add(panel19);
            pnlScale.Controls.Add(panel6);
            pnlScale.Dock = System.Windows.Forms.DockStyle.Top;
            pnlScale.Location = new System.Drawing.Point(0, 32);
            pnlScale.Name = "pnlScale";
            pnlScale.Size = new System.Drawing.Size(640, 179);
            pnlScale.TabIndex = 8;
            pnlScale.Visible = false;
            // 
            // btnMovaghat3
            // 
            btnMovaghat3.AutoSize = true;
            btnMovaghat3.Dock = System.Windows.Forms.DockStyle.Left;
            btnMovaghat3.Font = new System.Drawing.Font("Font Awesome 6 Pro Regular", 20.25F);
            btnMovaghat3.ForeColor = System.Drawing.Color.Green;
            btnMovaghat3.Location = new System.Drawing.Point(92, 148);
            btnMovaghat3.Name = "btnMovaghat3";
            btnMovaghat3.Size = new System.Drawing.Size(46, 27);
            btnMovaghat3.TabIndex = 160;
            btnMovaghat3.Text = "user-plus";
            btnMovaghat3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMovaghat2
            // 
            btnMovaghat2.AutoSize = true;
            btnMovaghat2.Dock = System.Windows.Forms.DockStyle.Left;
            btnMovaghat2.Font = new System.Drawing.Font("Font Awesome 6 Pro Regular", 20.25F);
            btnMovaghat2.ForeColor = System.Drawing.Color.Green;
            btnMovaghat2.Location = new System.Drawing.Point(46, 148);
            btnMovaghat2.Name = "btnMovaghat2";
            btnMovaghat2.Size = new System.Drawing.Size(46, 27);
            btnMovaghat2.TabIndex = 159;
            btnMovaghat2.Text = "user-plus";
            btnMovaghat2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMovaghat1
            // 
            btnMovaghat1.AutoSize = true;
            btnMovaghat1.Dock = System.Windows.Forms.DockStyle.Left;
            btnMovaghat1.Font = new System.Drawing.Font("Font Awesome 6 Pro Regular", 20.25F);
            btnMovaghat1.ForeColor = System.Drawing.Color.Green;
            btnMovaghat1.Location = new System.Drawing.Point(0, 148);
            btnMovaghat1.Name = "btnMovaghat1";
            btnMovaghat1.Size = new System.Drawing.Size(46, 27);
            btnMovaghat1.TabIndex = 158;
            btnMovaghat1.Text = "user-plus";
            btnMovaghat1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel13
            // 
            panel13.Dock = System.Windows.Forms.DockStyle.Top;
            panel13.Location = new System.Drawing.Point(0, 141);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(638, 7);
            panel13.TabIndex = 28;
            // 
            // panel10
            // 
            panel10.Controls.Add(btnZero);
            panel10.Controls.Add(lblTakinTotalPrice);
            panel10.Controls.Add(lblJame);
            panel10.Controls.Add(btnClearParsang);
            panel10.Controls.Add(btnParsang);
            panel10.Controls.Add(lblParsang);
            panel10.Controls.Add(label14);
            panel10.Dock = System.Windows.Forms.DockStyle.Top;
            panel10.Location = new System.Drawing.Point(0, 101);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(638, 40);
            panel10.TabIndex = 27;
            // 
            // btnZero
            // 
            btnZero.BackColor = System.Drawing.SystemColors.ScrollBar;
            btnZero.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btnZero.Dock = System.Windows.Forms.DockStyle.Right;
            btnZero.Enabled = false;
            btnZero.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            btnZero.ForeColor = System.Drawing.Color.Purple;
            btnZero.Location = new System.Drawing.Point(67, 0);
            btnZero.Name = "btnZero";
            btnZero.Size = new System.Drawing.Size(50, 40);
            btnZero.TabIndex = 155;
            btnZero.Text = ">0<";
            btnZero.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnZero.Click += btnZero_Click;
            btnZero.MouseHover += btnSmall_MouseHover;
            // 
            // lblTakinTotalPrice
            // 
            lblTakinTotalPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblTakinTotalPrice.Dock = System.Windows.Forms.DockStyle.Right;
            lblTakinTotalPrice.Font = new System.Drawing.Font("Arial Narrow", 20F, System.Drawing.FontStyle.Bold);
            lblTakinTotalPrice.Location = new System.Drawing.Point(117, 0);
            lblTakinTotalPrice.Name = "lblTakinTotalPrice";
            lblTakinTotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblTakinTotalPrice.Size = new System.Drawing.Size(140, 40);
            lblTakinTotalPrice.TabIndex = 158;
            lblTakinTotalPrice.Text = "00.000";
            lblTakinTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblJame
            // 
            lblJame.Dock = System.Windows.Forms.DockStyle.Right;
            lblJame.Font = new System.Drawing.Font("IRANSansFaNum Black", 15.75F, System.Drawing.FontStyle.Bold);
            lblJame.ForeColor = System.Drawing.Color.RoyalBlue;
            lblJame.Location = new System.Drawing.Point(257, 0);
            lblJame.Name = "lblJame";
            lblJame.Size = new System.Drawing.Size(70, 40);
            lblJame.TabIndex = 157;
            lblJame.Text = "جمع :";
            lblJame.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClearParsang
            // 
            btnClearParsang.BackColor = System.Drawing.Color.Silver;
            btnClearParsang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btnClearParsang.Dock = System.Windows.Forms.DockStyle.Right;
            btnClearParsang.Enabled = false;
            btnClearParsang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClearParsang.Font = new System.Drawing.Font("Arial", 26F, System.Drawing.FontStyle.Bold);
            btnClearParsang.ForeColor = System.Drawing.Color.Purple;
            btnClearParsang.Location = new System.Drawing.Point(327, 0);
            btnClearParsang.Name = "btnClearParsang";
            btnClearParsang.Size = new System.Drawing.Size(50, 40);
            btnClearParsang.TabIndex = 162;
            btnClearParsang.Text = "C";
            btnClearParsang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnClearParsang.Click += btnClearParsang_Click;
            btnClearParsang.MouseHover += btnSmall_MouseHover;
            // 
            // btnParsang
            // 
            btnParsang.BackColor = System.Drawing.SystemColors.ScrollBar;
            btnParsang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btnParsang.Dock = System.Windows.Forms.DockStyle.Right;
            btnParsang.Enabled = false;
            btnParsang.Font = new System.Drawing.Font("Arial", 26.25F, System.Drawing.FontStyle.Bold);
            btnParsang.ForeColor = System.Drawing.Color.Purple;
            btnParsang.Location = new System.Drawing.Point(377, 0);
            btnParsang.Name = "btnParsang";
            btnParsang.Size = new System.Drawing.Size(50, 40);
            btnParsang.TabIndex = 160;
            btnParsang.Text = "T";
            btnParsang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnParsang.Click += btnParsang_Click;
            btnParsang.MouseHover += btnSmall_MouseHover;
            // 
            // lblParsang
            // 
            lblParsang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblParsang.Dock = System.Windows.Forms.DockStyle.Right;
            lblParsang.Font = new System.Drawing.Font("Arial Narrow", 20F, System.Drawing.FontStyle.Bold);
            lblParsang.Location = new System.Drawing.Point(427, 0);
            lblParsang.Name = "lblParsang";
            lblParsang.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblParsang.Size = new System.Drawing.Size(103, 40);
            lblParsang.TabIndex = 156;
            lblParsang.Text = "0.000";
            lblParsang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            label14.Dock = System.Windows.Forms.DockStyle.Right;
            label14.Font = new System.Drawing.Font("IRANSansFaNum Black", 15.75F, System.Drawing.FontStyle.Bold);
            label14.ForeColor = System.Drawing.Color.RoyalBlue;
            label14.Location = new System.Drawing.Point(530, 0);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(108, 40);
            label14.TabIndex = 150;
            label14.Text = "پارسنگ :";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel9
            // 
            panel9.Dock = System.Windows.Forms.DockStyle.Top;
            panel9.Location = new System.Drawing.Point(0, 94);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(638, 7);
            panel9.TabIndex = 26;
            // 
            // panel8
            // 
            panel8.Controls.Add(lblTakinSalePrice);
            panel8.Controls.Add(lblFee);
            panel8.Controls.Add(btnUpdateWeight);
            panel8.Controls.Add(lblWeigth);
            panel8.Controls.Add(label8);
            panel8.Dock = System.Windows.Forms.DockStyle.Top;
            panel8.Location = new System.Drawing.Point(0, 54);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(638, 40);
            panel8.TabIndex = 25;
            // 
            // lblTakinSalePrice
            // 
            lblTakinSalePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblTakinSalePrice.Dock = System.Windows.Forms.DockStyle.Right;
            lblTakinSalePrice.Font = new System.Drawing.Font("Arial Narrow", 20F, System.Drawing.FontStyle.Bold);
            lblTakinSalePrice.Location = new System.Drawing.Point(117, 0);
            lblTakinSalePrice.Name = "lblTakinSalePrice";
            lblTakinSalePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblTakinSalePrice.Size = new System.Drawing.Size(140, 40);
            lblTakinSalePrice.TabIndex = 163;
            lblTakinSalePrice.Text = "00.000";
            lblTakinSalePrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFee
            // 
            lblFee.Dock = System.Windows.Forms.DockStyle.Right;
            lblFee.Font = new System.Drawing.Font("IRANSansFaNum Black", 15.75F, System.Drawing.FontStyle.Bold);
            lblFee.ForeColor = System.Drawing.Color.RoyalBlue;
            lblFee.Location = new System.Drawing.Point(257, 0);
            lblFee.Name = "lblFee";
            lblFee.Size = new System.Drawing.Size(120, 40);
            lblFee.TabIndex = 162;
            lblFee.Text = "فی :";
            lblFee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnUpdateWeight
            // 
            btnUpdateWeight.BackColor = System.Drawing.SystemColors.ScrollBar;
            btnUpdateWeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btnUpdateWeight.Dock = System.Windows.Forms.DockStyle.Right;
            btnUpdateWeight.Enabled = false;
            btnUpdateWeight.Font = new System.Drawing.Font("Arial", 26.25F, System.Drawing.FontStyle.Bold);
            btnUpdateWeight.ForeColor = System.Drawing.Color.Purple;
            btnUpdateWeight.Location = new System.Drawing.Point(377, 0);
            btnUpdateWeight.Name = "btnUpdateWeight";
            btnUpdateWeight.Size = new System.Drawing.Size(50, 40);
            btnUpdateWeight.TabIndex = 152;
            btnUpdateWeight.Text = "U";
            btnUpdateWeight.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            btnUpdateWeight.Click += btnUpdateWeight_Click;
            // 
            // lblWeigth
            // 
            lblWeigth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblWeigth.Dock = System.Windows.Forms.DockStyle.Right;
            lblWeigth.Font = new System.Drawing.Font("Arial Narrow", 20F, System.Drawing.FontStyle.Bold);
            lblWeigth.Location = new System.Drawing.Point(427, 0);
            lblWeigth.Name = "lblWeigth";
            lblWeigth.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblWeigth.Size = new System.Drawing.Size(103, 40);
            lblWeigth.TabIndex = 153;
            lblWeigth.Text = "0.000";
            lblWeigth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblWeigth.TextChanged += lblWeigth_TextChanged;
            // 
            // label8
            // 
            label8.Dock = System.Windows.Forms.DockStyle.Right;
            label8.Font = new System.Drawing.Font("IRANSansFaNum Black", 15.75F, System.Drawing.FontStyle.Bold);
            label8.ForeColor = System.Drawing.Color.RoyalBlue;
            label8.Location = new System.Drawing.Point(530, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(108, 40);
            label8.TabIndex = 150;
            label8.Text = "مقدار Kg :";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel22
            // 
            panel22.Dock = System.Windows.Forms.DockStyle.Top;
            panel22.Location = new System.Drawing.Point(0, 47);
            panel22.Name = "panel22";
            panel22.Size = new System.Drawing.Size(638, 7);
            panel22.TabIndex = 24;
            // 
            // panel19
            // 
            panel19.Controls.Add(btnCommodityKartScale);
            panel19.Controls.Add(lblCommodityName);
            panel19.Controls.Add(label24);
            panel19.Dock = System.Windows.Forms.DockStyle.Top;
            panel19.Location = new System.Drawing.Point(0, 7);
            panel19.Name = "panel19";
            panel19.Size = new System.Drawing.Size(638, 40);
            panel19.TabIndex = 23;
            // 
            // btnCommodityKartScale
            // 
            btnCommodityKartScale.AutoSize = true;
            btnCommodityKartScale.BackColor = System.Drawing.Color.Silver;
            btnCommodityKartScale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btnCommodityKartScale.Dock = System.Windows.Forms.DockStyle.Right;
            btnCommodityKartScale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCommodityKartScale.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 24.75F, System.Drawing.FontStyle.Bold);
            btnCommodityKartScale.ForeColor = System.Drawing.Color.Purple;
            btnCommodityKartScale.Location = new System.Drawing.Point(66, 0);
            btnCommodityKartScale.Name = "btnCommodityKartScale";
            btnCommodityKartScale.Size = new System.Drawing.Size(50, 35);
            btnCommodityKartScale.TabIndex = 162;
            btnCommodityKartScale.Text = "line-chart";
            btnCommodityKartScale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnCommodityKartScale.Click += btnCommodityGardesh_Click;
            btnCommodityKartScale.MouseHover += btnSmall_MouseHover;
            // 
            // lblCommodityName
            // 
            lblCommodityName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblCommodityName.Dock = System.Windows.Forms.DockStyle.Right;
            lblCommodityName.Font = new System.Drawing.Font("IRANSansFaNum Black", 14F, System.Drawing.FontStyle.Bold);
            lblCommodityName.ForeColor = System.Drawing.Color.Tomato;
            lblCommodityName.Location = new System.Drawing.Point(116, 0);
            lblCommodityName.Name = "lblCommodityName";
            lblCommodityName.Size = new System.Drawing.Size(414, 40);
            lblCommodityName.TabIndex = 157;
            lblCommodityName.Text = "نام کالا";
            lblCommodityName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            label24.Dock = System.Windows.Forms.DockStyle.Right;
            label24.Font = new System.Drawing.Font("IRANSansFaNum Black", 15.75F, System.Drawing.FontStyle.Bold);
            label24.ForeColor = System.Drawing.Color.RoyalBlue;
            label24.Location = new System.Drawing.Point(530, 0);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(108, 40);
            label24.TabIndex = 150;
            label24.Text = "نام کالا :";
            label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel6
            // 
            panel6.Dock = System.Windows.Forms.DockStyle.Top;
            panel6.Location = new System.Drawing.Point(0, 0);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(638, 7);
            panel6.TabIndex = 11;
            // 
            // panel3
            // 
            panel3.Controls.Add(btnHidePanel);
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(640, 32);
            panel3.TabIndex = 17;
            // 
            // btnHidePanel
            // 
            btnHidePanel.AutoSize = true;
            btnHidePanel.Dock = System.Windows.Forms.DockStyle.Right;
            btnHidePanel.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 27F, System.Drawing.FontStyle.Bold);
            btnHidePanel.ForeColor = System.Drawing.Color.LightSeaGreen;
            btnHidePanel.Location = new System.Drawing.Point(589, 0);
            btnHidePanel.Name = "btnHidePanel";
            btnHidePanel.Size = new System.Drawing.Size(51, 36);
            btnHidePanel.TabIndex = 151;
            btnHidePanel.Text = "caret-leftcaret-right";
            btnHidePanel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnHidePanel.Click += btnHidePanel_Click;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.BackColor = System.Drawing.SystemColors.Control;
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsInsert, tsOk, tsPrintFactor, tsPrintFish, tsSaveTemp, tsClose, tsPayment });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            contextMenuStrip1.Size = new System.Drawing.Size(135, 158);
            // 
            // tsInsert
            // 
            tsInsert.Name = "tsInsert";
            tsInsert.ShortcutKeys = System.Windows.Forms.Keys.F2;
            tsInsert.Size = new System.Drawing.Size(134, 22);
            tsInsert.Text = "جدید";
            // 
            // tsOk
            // 
            tsOk.Name = "tsOk";
            tsOk.Size = new System.Drawing.Size(134, 22);
            tsOk.Text = "تایید";
            // 
            // tsPrintFactor
            // 
            tsPrintFactor.Name = "tsPrintFactor";
            tsPrintFactor.Size = new System.Drawing.Size(134, 22);
            tsPrintFactor.Text = "چاپ فاکتور";
            // 
            // tsPrintFish
            // 
            tsPrintFish.Name = "tsPrintFish";
            tsPrintFish.Size = new System.Drawing.Size(134, 22);
            tsPrintFish.Text = "چاپ فیش";
            // 
            // tsSaveTemp
            // 
            tsSaveTemp.Name = "tsSaveTemp";
            tsSaveTemp.Size = new System.Drawing.Size(134, 22);
            tsSaveTemp.Text = "ذخیره موقت";
            // 
            // tsClose
            // 
            tsClose.Name = "tsClose";
            tsClose.Size = new System.Drawing.Size(134, 22);
            tsClose.Text = "خروج";
            // 
            // tsPayment
            // 
            tsPayment.Name = "tsPayment";
            tsPayment.Size = new System.Drawing.Size(134, 22);
            tsPayment.Text = "تسویه";
            // 
            // lstPersons
            // 
            lstPersons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lstPersons.FormattingEnabled = true;
            lstPersons.Location = new System.Drawing.Point(119, 359);
            lstPersons.Name = "lstPersons";
            lstPersons.Size = new System.Drawing.Size(120, 93);
            lstPersons.TabIndex = 0;
            lstPersons.Visible = false;
            lstPersons.KeyDown += lstPersons_KeyDown;
            // 
            // FrmSaleCash
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1050, 701);
            Controls.Add(lstPersons);
            Controls.Add(splitContainer1);
            Controls.Add(pnlInsertButton);
            Font = new System.Drawing.Font("IRANSansFaNum", 11.25F);
            MinimumSize = new System.Drawing.Size(1024, 700);
            Name = "FrmSaleCash";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "فروش صندوق و ترازو";
            ThemeName = "Office2019Dark";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            FormClosing += FrmSaleCash_FormClosing;
            FormClosed += FrmSaleCash_FormClosed;
            Load += FrmSaleCash_Load;
            pnlInsertButton.ResumeLayout(false);
            pnlClose.ResumeLayout(false);
            pnlClose.PerformLayout();
            pnlPayment.ResumeLayout(false);
            pnlPayment.PerformLayout();
            pnlLastPrice.ResumeLayout(false);
            pnlPrinterPower.ResumeLayout(false);
            pnlPrinterPower.PerformLayout();
            pnlSaveTemp.ResumeLayout(false);
            pnlSaveTemp.PerformLayout();
            pnlPrintFactor.ResumeLayout(false);
            pnlPrintFactor.PerformLayout();
            pnlMovaghat.ResumeLayout(false);
            pnlMovaghatButton.ResumeLayout(false);
            pnlMovaghatButton.PerformLayout();
            panel5.ResumeLayout(false);
            pnlPrintFish.ResumeLayout(false);
            pnlPrintFish.PerformLayout();
            pnlOk.ResumeLayout(false);
            pnlOk.PerformLayout();
            pnlInsert.ResumeLayout(false);
            pnlInsert.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            cmsSubGroup.ResumeLayout(false);
            cmsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)radGridView1.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)radGridView1).EndInit();
            pnlBoxSum.ResumeLayout(false);
            panel15.ResumeLayout(false);
            pnlBoxSum3.ResumeLayout(false);
            pnlBoxSum3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtMande).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPayablePrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalPrice).EndInit();
            pnlBoxSum2.ResumeLayout(false);
            pnlBoxSum2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtTotalTax).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDiscountTax).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSumRowTax).EndInit();
            pnlBoxSum1.ResumeLayout(false);
            pnlBoxSum1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtTotalDiscount).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSumRowDiscount).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFactorDiscount).EndInit();
            ((System.ComponentModel.ISupportInitialize)numDiscountPercent).EndInit();
            panel12.ResumeLayout(false);
            pnlBox.ResumeLayout(false);
            pnlBox4.ResumeLayout(false);
            pnlBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtSalePrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRowDiscount).EndInit();
            panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtQnt).EndInit();
            pnlBox3.ResumeLayout(false);
            pnlBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtBarcode).EndInit();
            pnlBox2.ResumeLayout(false);
            pnlBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtOrderDay).EndInit();
            pnlBox1.ResumeLayout(false);
            pnlBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtRecordDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtOrderYear).EndInit();
            pnlScale.ResumeLayout(false);
            pnlScale.PerformLayout();
            panel10.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel19.ResumeLayout(false);
            panel19.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }
    }
}
