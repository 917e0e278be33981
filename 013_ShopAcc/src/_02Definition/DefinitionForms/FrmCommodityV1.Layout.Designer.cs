using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmCommodityV1
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            contextMenuStrip1 = new ContextMenuStrip(components);
            tsInsert = new ToolStripMenuItem();
            tsEdit = new ToolStripMenuItem();
            tsDelete = new ToolStripMenuItem();
            tsRefresh = new ToolStripMenuItem();
            tsClose = new ToolStripMenuItem();
            tsOk = new ToolStripMenuItem();
            tsPrint = new ToolStripMenuItem();
            tsCancel = new ToolStripMenuItem();
            radGridView1 = new Telerik.WinControls.UI.RadGridView();
            panel1 = new Panel();
            panel2 = new Panel();
            panel9 = new Panel();
            pnlGroup = new Panel();
            btnCommodityTree = new Label();
            btnSubGroupDelete = new Label();
            btnSubGroupEdit = new Label();
            btnSubGroupInsert = new Label();
            cmbCommoditySubGroup = new ComboBox();
            label5 = new Label();
            label3 = new Label();
            btnGroupDelete = new Label();
            btnGroupEdit = new Label();
            btnGroupInsert = new Label();
            cmbCommodityGroup = new ComboBox();
            label6 = new Label();
            panel10 = new Panel();
            pnlEditForm = new Panel();
            tabControl1 = new Telerik.WinControls.UI.RadPageView();
            tpCommon = new Telerik.WinControls.UI.RadPageViewPage();
            pnlBox5 = new Panel();
            cmbUnitKind = new ComboBox();
            label8 = new Label();
            txtSharh = new Telerik.WinControls.UI.RadTextBox();
            label60 = new Label();
            panel76 = new Panel();
            pnlBox6 = new Panel();
            chkIsTax = new CheckBox();
            label21 = new Label();
            numVat = new NumericUpDown();
            label11 = new Label();
            txtTaxId = new Telerik.WinControls.UI.RadTextBox();
            label14 = new Label();
            panel13 = new Panel();
            pnlBox4 = new Panel();
            chkIsActive = new CheckBox();
            label22 = new Label();
            numQuantity = new NumericUpDown();
            label16 = new Label();
            txtKharidPrice = new Telerik.WinControls.UI.RadTextBox();
            label15 = new Label();
            panel29 = new Panel();
            pnlBox3 = new Panel();
            numSubUnitZarib = new NumericUpDown();
            label17 = new Label();
            btnSubUnitRefresh = new Label();
            btnSubUnitAdd = new Label();
            cmbSubUnit = new ComboBox();
            label18 = new Label();
            btnUnitRefresh = new Label();
            btnUnitAdd = new Label();
            cmbCommodityUnit = new ComboBox();
            label2 = new Label();
            panel8 = new Panel();
            pnlBox2 = new Panel();
            txtMainBarcode = new Telerik.WinControls.UI.RadTextBox();
            label4 = new Label();
            cmbCommodityKind = new ComboBox();
            label1 = new Label();
            txtDiscount = new Telerik.WinControls.UI.RadTextBox();
            numDiscountPercent = new NumericUpDown();
            label66 = new Label();
            panel6 = new Panel();
            pnlBox1 = new Panel();
            txtSalePrice = new Telerik.WinControls.UI.RadTextBox();
            label13 = new Label();
            txtName = new Telerik.WinControls.UI.RadTextBox();
            label12 = new Label();
            txtFastCode = new Telerik.WinControls.UI.RadTextBox();
            label20 = new Label();
            pnlDis = new Panel();
            tpBarcode = new Telerik.WinControls.UI.RadPageViewPage();
            splitContainer1 = new SplitContainer();
            panel4 = new Panel();
            btnAddAutoBarcode = new Button();
            panel16 = new Panel();
            panel26 = new Panel();
            numPrintCount = new NumericUpDown();
            label9 = new Label();
            btnBarcodePrint = new Label();
            btnBarcodePrinterSetting = new Label();
            btnBarcodeDelete = new Label();
            btnBarcodeAdd = new Label();
            panel23 = new Panel();
            numDefaultQnt = new NumericUpDown();
            label40 = new Label();
            txtBarcode = new Telerik.WinControls.UI.RadTextBox();
            label24 = new Label();
            panel21 = new Panel();
            radBarcode = new Telerik.WinControls.UI.RadGridView();
            panel20 = new Panel();
            panel19 = new Panel();
            panel17 = new Panel();
            panel18 = new Panel();
            tpOnline = new Telerik.WinControls.UI.RadPageViewPage();
            splitContainer5 = new SplitContainer();
            panel42 = new Panel();
            chkAppIsNotShowZero = new CheckBox();
            panel43 = new Panel();
            panel39 = new Panel();
            numAppMaxQuantity = new NumericUpDown();
            label23 = new Label();
            numAppMinQuantity = new NumericUpDown();
            label25 = new Label();
            label26 = new Label();
            panel38 = new Panel();
            panel40 = new Panel();
            chkSiteIsNotShowZero = new CheckBox();
            panel41 = new Panel();
            panel37 = new Panel();
            numSiteMaxQuantity = new NumericUpDown();
            label19 = new Label();
            numSiteMinQuantity = new NumericUpDown();
            label10 = new Label();
            label7 = new Label();
            panel36 = new Panel();
            panel3 = new Panel();
            chkIsSiteSale = new CheckBox();
            panel5 = new Panel();
            panel7 = new Panel();
            chkIsAppSale = new CheckBox();
            panel11 = new Panel();
            panel12 = new Panel();
            chkIsPosAndroidSale = new CheckBox();
            panel14 = new Panel();
            imgCommodity = new PictureBox();
            panel15 = new Panel();
            btnImgRight = new Label();
            panel22 = new Panel();
            btnImgLeft = new Label();
            panel24 = new Panel();
            btnImgSave = new Label();
            btnImgDelete = new Label();
            btnImgAdd = new Label();
            panel28 = new Panel();
            btnImgRotateRight = new Label();
            btnImgRotateLeft = new Label();
            panel30 = new Panel();
            lblImageNo = new Label();
            panel31 = new Panel();
            panel32 = new Panel();
            radProgressBar1 = new Telerik.WinControls.UI.RadProgressBar();
            panel33 = new Panel();
            pnlEditButton = new Panel();
            pnlCancel = new Panel();
            lblCancelShortcut = new Label();
            lblCancel = new Label();
            btnCancel = new Label();
            pnlOk = new Panel();
            lblOkShortcut = new Label();
            lblOk = new Label();
            btnOk = new Label();
            pnlInsertButton = new Panel();
            pnlChangeGroup = new Panel();
            lblChangeGroup2 = new Label();
            lblChangeGroup1 = new Label();
            btnChangeGroup = new Label();
            pnlClose = new Panel();
            lblCloseShortcut = new Label();
            lblClose = new Label();
            btnClose = new Label();
            pnlPrint = new Panel();
            lblPrintShortcut = new Label();
            lblPrint = new Label();
            btnPrint = new Label();
            pnlSendScale = new Panel();
            lblSendScale2 = new Label();
            lblSendScale1 = new Label();
            btnSendScale = new Label();
            pnlRefresh = new Panel();
            lblRefreshShortcut = new Label();
            lblRefresh = new Label();
            btnRefresh = new Label();
            pnlDelete = new Panel();
            lblDeleteShortcut = new Label();
            lblDelete = new Label();
            btnDelete = new Label();
            pnlEdit = new Panel();
            lblEditShortcut = new Label();
            lblEdit = new Label();
            btnEdit = new Label();
            pnlInsert = new Panel();
            lblInsertShortcut = new Label();
            lblInsert = new Label();
            btnInsert = new Label();
            panel61 = new Panel();
            panel62 = new Panel();
            panel63 = new Panel();
            panel64 = new Panel();
            panel65 = new Panel();
            panel66 = new Panel();
            panel67 = new Panel();
            panel68 = new Panel();
            panel58 = new Panel();
            panel57 = new Panel();
            panel59 = new Panel();
            panel60 = new Panel();
            panel25 = new Panel();
            panel27 = new Panel();
            office2019LightTheme1 = new Telerik.WinControls.Themes.Office2019LightTheme();
            office2019DarkTheme1 = new Telerik.WinControls.Themes.Office2019DarkTheme();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radGridView1.MasterTemplate).BeginInit();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel9.SuspendLayout();
            pnlGroup.SuspendLayout();
            pnlEditForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabControl1).BeginInit();
            tabControl1.SuspendLayout();
            tpCommon.SuspendLayout();
            pnlBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtSharh).BeginInit();
            pnlBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numVat).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTaxId).BeginInit();
            pnlBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numQuantity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtKharidPrice).BeginInit();
            pnlBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numSubUnitZarib).BeginInit();
            pnlBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtMainBarcode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDiscount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numDiscountPercent).BeginInit();
            pnlBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtSalePrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFastCode).BeginInit();
            tpBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panel4.SuspendLayout();
            panel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numPrintCount).BeginInit();
            panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numDefaultQnt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBarcode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radBarcode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radBarcode.MasterTemplate).BeginInit();
            tpOnline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer5).BeginInit();
            splitContainer5.Panel1.SuspendLayout();
            splitContainer5.Panel2.SuspendLayout();
            splitContainer5.SuspendLayout();
            panel42.SuspendLayout();
            panel39.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numAppMaxQuantity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numAppMinQuantity).BeginInit();
            panel40.SuspendLayout();
            panel37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numSiteMaxQuantity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numSiteMinQuantity).BeginInit();
            panel3.SuspendLayout();
            panel7.SuspendLayout();
            panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)imgCommodity).BeginInit();
            panel15.SuspendLayout();
            panel22.SuspendLayout();
            panel24.SuspendLayout();
            panel28.SuspendLayout();
            panel30.SuspendLayout();
            panel32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radProgressBar1).BeginInit();
            pnlEditButton.SuspendLayout();
            pnlCancel.SuspendLayout();
            pnlOk.SuspendLayout();
            pnlInsertButton.SuspendLayout();
            pnlChangeGroup.SuspendLayout();
            pnlClose.SuspendLayout();
            pnlPrint.SuspendLayout();
            pnlSendScale.SuspendLayout();
            pnlRefresh.SuspendLayout();
            pnlDelete.SuspendLayout();
            pnlEdit.SuspendLayout();
            pnlInsert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.BackColor = SystemColors.Control;
            contextMenuStrip1.ImageScalingSize = new Size(20, 20);
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { tsInsert, tsEdit, tsDelete, tsRefresh, tsClose, tsOk, tsPrint, tsCancel });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            contextMenuStrip1.Size = new Size(151, 180);
            // 
            // tsInsert
            // 
            tsInsert.Name = "tsInsert";
            tsInsert.ShortcutKeys = Keys.F1;
            tsInsert.Size = new Size(150, 22);
            tsInsert.Text = "جدید";
            tsInsert.Click += btnInsert_Click;
            // 
            // tsEdit
            // 
            tsEdit.Name = "tsEdit";
            tsEdit.ShortcutKeys = Keys.E | Keys.Control;
            tsEdit.Size = new Size(150, 22);
            tsEdit.Text = "ویرایش";
            tsEdit.Click += btnEdit_Click;
            // 
            // tsDelete
            // 
            tsDelete.Name = "tsDelete";
            tsDelete.ShortcutKeys = Keys.F8;
            tsDelete.Size = new Size(150, 22);
            tsDelete.Text = "حذف";
            tsDelete.Click += btnDelete_Click;
            // 
            // tsRefresh
            // 
            tsRefresh.Name = "tsRefresh";
            tsRefresh.ShortcutKeys = Keys.F5;
            tsRefresh.Size = new Size(150, 22);
            tsRefresh.Text = "فراخوانی";
            tsRefresh.Click += btnRefresh_Click;
            // 
            // tsClose
            // 
            tsClose.Name = "tsClose";
            tsClose.ShortcutKeys = Keys.F4;
            tsClose.Size = new Size(150, 22);
            tsClose.Text = "خروج";
            tsClose.Click += btnClose_Click;
            // 
            // tsOk
            // 
            tsOk.Name = "tsOk";
            tsOk.ShortcutKeys = Keys.F2;
            tsOk.Size = new Size(150, 22);
            tsOk.Text = "تایید";
            tsOk.Click += btnOk_Click;
            // 
            // tsPrint
            // 
            tsPrint.Name = "tsPrint";
            tsPrint.ShortcutKeys = Keys.P | Keys.Control;
            tsPrint.Size = new Size(150, 22);
            tsPrint.Text = "چاپ";
            // 
            // tsCancel
            // 
            tsCancel.Name = "tsCancel";
            tsCancel.ShortcutKeys = Keys.F10;
            tsCancel.Size = new Size(150, 22);
            tsCancel.Text = "انصراف";
            tsCancel.Click += btnCancel_Click;
            // 
            // radGridView1
            // 
            radGridView1.BackColor = SystemColors.Control;
            radGridView1.Dock = DockStyle.Fill;
            radGridView1.Location = new Point(0, 0);
            radGridView1.Margin = new Padding(19);
            radGridView1.MasterTemplate.EnableAlternatingRowColor = true;
            radGridView1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            radGridView1.Name = "radGridView1";
            radGridView1.PrintStyle.AlternatingRowColor = Color.DarkGray;
            radGridView1.RootElement.BorderHighlightColor = Color.White;
            radGridView1.RootElement.EnableElementShadow = false;
            radGridView1.RootElement.EnableFocusBorder = false;
            radGridView1.RootElement.EnableHighlight = false;
            radGridView1.RootElement.FocusBorderColor = Color.Gray;
            radGridView1.RootElement.HighlightColor = Color.Silver;
            radGridView1.Size = new Size(992, 94);
            radGridView1.TabIndex = 6;
            radGridView1.CellFormatting += rad_CellFormatting;
            radGridView1.ViewCellFormatting += rad_ViewCellFormatting;
            radGridView1.CellDoubleClick += radGridView1_CellDoubleClick;
            radGridView1.KeyDown += radGridView1_KeyDown;
            // 
            // panel1
            // 
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(panel9);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(3, 5, 3, 5);
            panel1.Name = "panel1";
            panel1.Size = new Size(992, 144);
            panel1.TabIndex = 7;
            // 
            // panel2
            // 
            panel2.Controls.Add(radGridView1);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 50);
            panel2.Name = "panel2";
            panel2.Size = new Size(992, 94);
            panel2.TabIndex = 8;
            // 
            // panel9
            // 
            panel9.Controls.Add(pnlGroup);
            panel9.Controls.Add(panel10);
            panel9.Dock = DockStyle.Top;
            panel9.Location = new Point(0, 0);
            panel9.Name = "panel9";
            panel9.Size = new Size(992, 50);
            panel9.TabIndex = 7;
            // 
            // pnlGroup
            // 
            pnlGroup.Controls.Add(btnCommodityTree);
            pnlGroup.Controls.Add(btnSubGroupDelete);
            pnlGroup.Controls.Add(btnSubGroupEdit);
            pnlGroup.Controls.Add(btnSubGroupInsert);
            pnlGroup.Controls.Add(cmbCommoditySubGroup);
            pnlGroup.Controls.Add(label5);
            pnlGroup.Controls.Add(label3);
            pnlGroup.Controls.Add(btnGroupDelete);
            pnlGroup.Controls.Add(btnGroupEdit);
            pnlGroup.Controls.Add(btnGroupInsert);
            pnlGroup.Controls.Add(cmbCommodityGroup);
            pnlGroup.Controls.Add(label6);
            pnlGroup.Dock = DockStyle.Top;
            pnlGroup.Location = new Point(0, 16);
            pnlGroup.Name = "pnlGroup";
            pnlGroup.Size = new Size(992, 40);
            pnlGroup.TabIndex = 9;
            // 
            // btnCommodityTree
            // 
            btnCommodityTree.AutoSize = true;
            btnCommodityTree.Dock = DockStyle.Left;
            btnCommodityTree.Font = new Font("Font Awesome 6 Pro Regular", 15.75F, FontStyle.Bold, GraphicsUnit.Point);
            btnCommodityTree.ForeColor = Color.Green;
            btnCommodityTree.Location = new Point(0, 0);
            btnCommodityTree.Name = "btnCommodityTree";
            btnCommodityTree.Size = new Size(29, 21);
            btnCommodityTree.TabIndex = 135;
            btnCommodityTree.Text = "tree";
            btnCommodityTree.TextAlign = ContentAlignment.MiddleCenter;
            btnCommodityTree.Click += btnCommodityTree_Click;
            btnCommodityTree.MouseHover += btnSmall_MouseHover;
            // 
            // btnSubGroupDelete
            // 
            btnSubGroupDelete.AutoSize = true;
            btnSubGroupDelete.Dock = DockStyle.Right;
            btnSubGroupDelete.Font = new Font("Font Awesome 6 Duotone Solid", 15.75F, FontStyle.Bold, GraphicsUnit.Point);
            btnSubGroupDelete.ForeColor = Color.Magenta;
            btnSubGroupDelete.Location = new Point(52, 0);
            btnSubGroupDelete.Name = "btnSubGroupDelete";
            btnSubGroupDelete.Size = new Size(28, 21);
            btnSubGroupDelete.TabIndex = 134;
            btnSubGroupDelete.Text = "trash";
            btnSubGroupDelete.TextAlign = ContentAlignment.MiddleCenter;
            btnSubGroupDelete.Click += btnSubGroupDelete_Click;
            btnSubGroupDelete.MouseHover += btnSmall_MouseHover;
            // 
            // btnSubGroupEdit
            // 
            btnSubGroupEdit.AutoSize = true;
            btnSubGroupEdit.Dock = DockStyle.Right;
            btnSubGroupEdit.Font = new Font("Font Awesome 6 Duotone Solid", 16F, FontStyle.Regular, GraphicsUnit.Point);
            btnSubGroupEdit.ForeColor = Color.Magenta;
            btnSubGroupEdit.Location = new Point(80, 0);
            btnSubGroupEdit.Name = "btnSubGroupEdit";
            btnSubGroupEdit.Size = new Size(29, 22);
            btnSubGroupEdit.TabIndex = 133;
            btnSubGroupEdit.Text = "pencil-square";
            btnSubGroupEdit.TextAlign = ContentAlignment.MiddleCenter;
            btnSubGroupEdit.Click += btnSubGroupEdit_Click;
            btnSubGroupEdit.MouseHover += btnSmall_MouseHover;
            // 
            // btnSubGroupInsert
            // 
            btnSubGroupInsert.AutoSize = true;
            btnSubGroupInsert.Dock = DockStyle.Right;
            btnSubGroupInsert.Font = new Font("Font Awesome 6 Duotone Solid", 16F, FontStyle.Regular, GraphicsUnit.Point);
            btnSubGroupInsert.ForeColor = Color.Magenta;
            btnSubGroupInsert.Location = new Point(109, 0);
            btnSubGroupInsert.Name = "btnSubGroupInsert";
            btnSubGroupInsert.Size = new Size(29, 22);
            btnSubGroupInsert.TabIndex = 132;
            btnSubGroupInsert.Text = "plus-square";
            btnSubGroupInsert.TextAlign = ContentAlignment.MiddleCenter;
            btnSubGroupInsert.Click += btnSubGroupInsert_Click;
            btnSubGroupInsert.MouseHover += btnSmall_MouseHover;
            // 
            // cmbCommoditySubGroup
            // 
            cmbCommoditySubGroup.Dock = DockStyle.Right;
            cmbCommoditySubGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCommoditySubGroup.FlatStyle = FlatStyle.Flat;
            cmbCommoditySubGroup.FormattingEnabled = true;
            cmbCommoditySubGroup.Location = new Point(138, 0);
            cmbCommoditySubGroup.Name = "cmbCommoditySubGroup";
            cmbCommoditySubGroup.Size = new Size(250, 21);
            cmbCommoditySubGroup.TabIndex = 131;
            cmbCommoditySubGroup.SelectedIndexChanged += cmbCommoditySubGroup_SelectedIndexChanged;
            // 
            // label5
            // 
            label5.Dock = DockStyle.Right;
            label5.Location = new Point(388, 0);
            label5.Name = "label5";
            label5.Size = new Size(126, 40);
            label5.TabIndex = 130;
            label5.Text = "زیرگروه کالاها :";
            label5.TextAlign = ContentAlignment.TopRight;
            // 
            // label3
            // 
            label3.Dock = DockStyle.Right;
            label3.Location = new Point(514, 0);
            label3.Name = "label3";
            label3.Size = new Size(20, 40);
            label3.TabIndex = 129;
            label3.TextAlign = ContentAlignment.TopRight;
            // 
            // btnGroupDelete
            // 
            btnGroupDelete.AutoSize = true;
            btnGroupDelete.Dock = DockStyle.Right;
            btnGroupDelete.Font = new Font("Font Awesome 6 Duotone Solid", 15.75F, FontStyle.Bold, GraphicsUnit.Point);
            btnGroupDelete.ForeColor = Color.Magenta;
            btnGroupDelete.Location = new Point(534, 0);
            btnGroupDelete.Name = "btnGroupDelete";
            btnGroupDelete.Size = new Size(28, 21);
            btnGroupDelete.TabIndex = 128;
            btnGroupDelete.Text = "trash";
            btnGroupDelete.TextAlign = ContentAlignment.MiddleCenter;
            btnGroupDelete.Click += btnGroupDelete_Click;
            btnGroupDelete.MouseHover += btnSmall_MouseHover;
            // 
            // btnGroupEdit
            // 
            btnGroupEdit.AutoSize = true;
            btnGroupEdit.Dock = DockStyle.Right;
            btnGroupEdit.Font = new Font("Font Awesome 6 Duotone Solid", 16F, FontStyle.Regular, GraphicsUnit.Point);
            btnGroupEdit.ForeColor = Color.Magenta;
            btnGroupEdit.Location = new Point(562, 0);
            btnGroupEdit.Name = "btnGroupEdit";
            btnGroupEdit.Size = new Size(29, 22);
            btnGroupEdit.TabIndex = 127;
            btnGroupEdit.Text = "pencil-square";
            btnGroupEdit.TextAlign = ContentAlignment.MiddleCenter;
            btnGroupEdit.Click += btnGroupEdit_Click;
            btnGroupEdit.MouseHover += btnSmall_MouseHover;
            // 
            // btnGroupInsert
            // 
            btnGroupInsert.AutoSize = true;
            btnGroupInsert.Dock = DockStyle.Right;
            btnGroupInsert.Font = new Font("Font Awesome 6 Duotone Solid", 16F, FontStyle.Regular, GraphicsUnit.Point);
            btnGroupInsert.ForeColor = Color.Magenta;
            btnGroupInsert.Location = new Point(591, 0);
            btnGroupInsert.Name = "btnGroupInsert";
            btnGroupInsert.Size = new Size(29, 22);
            btnGroupInsert.TabIndex = 126;
            btnGroupInsert.Text = "plus-square";
            btnGroupInsert.TextAlign = ContentAlignment.MiddleCenter;
            btnGroupInsert.Click += btnGroupInsert_Click;
            btnGroupInsert.MouseHover += btnSmall_MouseHover;
            // 
            // cmbCommodityGroup
            // 
            cmbCommodityGroup.Dock = DockStyle.Right;
            cmbCommodityGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCommodityGroup.FlatStyle = FlatStyle.Flat;
            cmbCommodityGroup.FormattingEnabled = true;
            cmbCommodityGroup.Location = new Point(620, 0);
            cmbCommodityGroup.Name = "cmbCommodityGroup";
            cmbCommodityGroup.Size = new Size(250, 21);
            cmbCommodityGroup.TabIndex = 118;
            cmbCommodityGroup.SelectedIndexChanged += cmbCommodityGroup_SelectedIndexChanged;
            // 
            // label6
            // 
            label6.Dock = DockStyle.Right;
            label6.Location = new Point(870, 0);
            label6.Name = "label6";
            label6.Size = new Size(122, 40);
            label6.TabIndex = 117;
            label6.Text = "گروه کالاها :";
            label6.TextAlign = ContentAlignment.TopRight;
            // 
            // panel10
            // 
            panel10.Dock = DockStyle.Top;
            panel10.Location = new Point(0, 0);
            panel10.Name = "panel10";
            panel10.Size = new Size(992, 16);
            panel10.TabIndex = 8;
            // 
            // pnlEditForm
            // 
            pnlEditForm.Controls.Add(tabControl1);
            pnlEditForm.Controls.Add(pnlEditButton);
            pnlEditForm.Dock = DockStyle.Bottom;
            pnlEditForm.Location = new Point(0, 144);
            pnlEditForm.Margin = new Padding(3, 5, 3, 5);
            pnlEditForm.Name = "pnlEditForm";
            pnlEditForm.Size = new Size(992, 498);
            pnlEditForm.TabIndex = 8;
            pnlEditForm.Visible = false;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tpCommon);
            tabControl1.Controls.Add(tpBarcode);
            tabControl1.Controls.Add(tpOnline);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Font = new Font("IRANSansFaNum", 10.8F, FontStyle.Regular, GraphicsUnit.Point);
            tabControl1.Location = new Point(0, 0);
            tabControl1.Margin = new Padding(19);
            tabControl1.Name = "tabControl1";
            tabControl1.RightToLeft = RightToLeft.Yes;
            tabControl1.SelectedPage = tpOnline;
            tabControl1.Size = new Size(992, 384);
            tabControl1.TabIndex = 5;
            tabControl1.TabStop = false;
            tabControl1.ThemeName = "Office2019Dark";
            tabControl1.SelectedPageChanged += tabControl1_SelectedIndexChanged;
            tabControl1.Paint += tabControl1_Paint;
            // 
            // tpCommon
            // 
            tpCommon.Controls.Add(pnlBox5);
            tpCommon.Controls.Add(panel76);
            tpCommon.Controls.Add(pnlBox6);
            tpCommon.Controls.Add(panel13);
            tpCommon.Controls.Add(pnlBox4);
            tpCommon.Controls.Add(panel29);
            tpCommon.Controls.Add(pnlBox3);
            tpCommon.Controls.Add(panel8);
            tpCommon.Controls.Add(pnlBox2);
            tpCommon.Controls.Add(panel6);
            tpCommon.Controls.Add(pnlBox1);
            tpCommon.Controls.Add(pnlDis);
            tpCommon.ItemSize = new SizeF(95F, 32F);
            tpCommon.Location = new Point(6, 38);
            tpCommon.Margin = new Padding(19);
            tpCommon.Name = "tpCommon";
            tpCommon.Padding = new Padding(19);
            tpCommon.Size = new Size(980, 340);
            tpCommon.Text = "مشخصات کلی";
            // 
            // pnlBox5
            // 
            pnlBox5.Controls.Add(cmbUnitKind);
            pnlBox5.Controls.Add(label8);
            pnlBox5.Controls.Add(txtSharh);
            pnlBox5.Controls.Add(label60);
            pnlBox5.Dock = DockStyle.Top;
            pnlBox5.Location = new Point(19, 264);
            pnlBox5.Margin = new Padding(19);
            pnlBox5.Name = "pnlBox5";
            pnlBox5.Size = new Size(942, 41);
            pnlBox5.TabIndex = 30;
            // 
            // cmbUnitKind
            // 
            cmbUnitKind.Dock = DockStyle.Right;
            cmbUnitKind.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbUnitKind.FlatStyle = FlatStyle.Flat;
            cmbUnitKind.FormattingEnabled = true;
            cmbUnitKind.Items.AddRange(new object[] { "تعدادی", "وزنی" });
            cmbUnitKind.Location = new Point(12, 0);
            cmbUnitKind.Margin = new Padding(19);
            cmbUnitKind.Name = "cmbUnitKind";
            cmbUnitKind.Size = new Size(105, 21);
            cmbUnitKind.TabIndex = 17;
            // 
            // label8
            // 
            label8.Dock = DockStyle.Right;
            label8.Location = new Point(117, 0);
            label8.Margin = new Padding(19, 0, 19, 0);
            label8.Name = "label8";
            label8.Size = new Size(100, 41);
            label8.TabIndex = 153;
            label8.Text = "نوع فروش :";
            label8.TextAlign = ContentAlignment.TopRight;
            // 
            // txtSharh
            // 
            txtSharh.Dock = DockStyle.Right;
            txtSharh.Location = new Point(217, 0);
            txtSharh.Margin = new Padding(19);
            txtSharh.Name = "txtSharh";
            txtSharh.Size = new Size(588, 24);
            txtSharh.TabIndex = 16;
            // 
            // label60
            // 
            label60.Dock = DockStyle.Right;
            label60.Location = new Point(805, 0);
            label60.Margin = new Padding(19, 0, 19, 0);
            label60.Name = "label60";
            label60.Size = new Size(137, 41);
            label60.TabIndex = 117;
            label60.Text = "توضیحات :";
            label60.TextAlign = ContentAlignment.TopRight;
            // 
            // panel76
            // 
            panel76.Dock = DockStyle.Top;
            panel76.Location = new Point(19, 251);
            panel76.Margin = new Padding(19);
            panel76.Name = "panel76";
            panel76.Size = new Size(942, 13);
            panel76.TabIndex = 31;
            // 
            // pnlBox6
            // 
            pnlBox6.Controls.Add(chkIsTax);
            pnlBox6.Controls.Add(label21);
            pnlBox6.Controls.Add(numVat);
            pnlBox6.Controls.Add(label11);
            pnlBox6.Controls.Add(txtTaxId);
            pnlBox6.Controls.Add(label14);
            pnlBox6.Dock = DockStyle.Top;
            pnlBox6.Location = new Point(19, 213);
            pnlBox6.Margin = new Padding(19);
            pnlBox6.Name = "pnlBox6";
            pnlBox6.Size = new Size(942, 38);
            pnlBox6.TabIndex = 28;
            // 
            // chkIsTax
            // 
            chkIsTax.AutoSize = true;
            chkIsTax.Dock = DockStyle.Right;
            chkIsTax.FlatStyle = FlatStyle.Flat;
            chkIsTax.Location = new Point(107, 0);
            chkIsTax.Margin = new Padding(19);
            chkIsTax.Name = "chkIsTax";
            chkIsTax.Size = new Size(205, 38);
            chkIsTax.TabIndex = 15;
            chkIsTax.Text = "مشمول مالیات بر ارزش افزوده";
            chkIsTax.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            label21.Dock = DockStyle.Right;
            label21.Location = new Point(312, 0);
            label21.Margin = new Padding(19, 0, 19, 0);
            label21.Name = "label21";
            label21.Size = new Size(26, 38);
            label21.TabIndex = 158;
            label21.TextAlign = ContentAlignment.TopRight;
            // 
            // numVat
            // 
            numVat.BorderStyle = BorderStyle.FixedSingle;
            numVat.DecimalPlaces = 2;
            numVat.Dock = DockStyle.Right;
            numVat.Font = new Font("IRANSansFaNum", 10F, FontStyle.Regular, GraphicsUnit.Point);
            numVat.Location = new Point(338, 0);
            numVat.Margin = new Padding(19);
            numVat.Name = "numVat";
            numVat.Size = new Size(100, 28);
            numVat.TabIndex = 14;
            // 
            // label11
            // 
            label11.Dock = DockStyle.Right;
            label11.Location = new Point(438, 0);
            label11.Margin = new Padding(19, 0, 19, 0);
            label11.Name = "label11";
            label11.Size = new Size(196, 38);
            label11.TabIndex = 132;
            label11.Text = "نرخ مالیات بر ارزش افزوده :";
            label11.TextAlign = ContentAlignment.TopRight;
            // 
            // txtTaxId
            // 
            txtTaxId.Dock = DockStyle.Right;
            txtTaxId.Location = new Point(634, 0);
            txtTaxId.Margin = new Padding(19);
            txtTaxId.Name = "txtTaxId";
            txtTaxId.Size = new Size(171, 24);
            txtTaxId.TabIndex = 13;
            // 
            // label14
            // 
            label14.Dock = DockStyle.Right;
            label14.Location = new Point(805, 0);
            label14.Margin = new Padding(19, 0, 19, 0);
            label14.Name = "label14";
            label14.Size = new Size(137, 38);
            label14.TabIndex = 129;
            label14.Text = "کد مالیاتی :";
            label14.TextAlign = ContentAlignment.TopRight;
            // 
            // panel13
            // 
            panel13.Dock = DockStyle.Top;
            panel13.Location = new Point(19, 203);
            panel13.Margin = new Padding(19);
            panel13.Name = "panel13";
            panel13.Size = new Size(942, 10);
            panel13.TabIndex = 27;
            // 
            // pnlBox4
            // 
            pnlBox4.Controls.Add(chkIsActive);
            pnlBox4.Controls.Add(label22);
            pnlBox4.Controls.Add(numQuantity);
            pnlBox4.Controls.Add(label16);
            pnlBox4.Controls.Add(txtKharidPrice);
            pnlBox4.Controls.Add(label15);
            pnlBox4.Dock = DockStyle.Top;
            pnlBox4.Location = new Point(19, 160);
            pnlBox4.Margin = new Padding(19);
            pnlBox4.Name = "pnlBox4";
            pnlBox4.Size = new Size(942, 43);
            pnlBox4.TabIndex = 3;
            // 
            // chkIsActive
            // 
            chkIsActive.AutoSize = true;
            chkIsActive.Dock = DockStyle.Right;
            chkIsActive.FlatStyle = FlatStyle.Flat;
            chkIsActive.Location = new Point(223, 0);
            chkIsActive.Margin = new Padding(19);
            chkIsActive.Name = "chkIsActive";
            chkIsActive.Size = new Size(89, 43);
            chkIsActive.TabIndex = 12;
            chkIsActive.Text = "کالای فعال";
            chkIsActive.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            label22.Dock = DockStyle.Right;
            label22.Location = new Point(312, 0);
            label22.Margin = new Padding(19, 0, 19, 0);
            label22.Name = "label22";
            label22.Size = new Size(26, 43);
            label22.TabIndex = 157;
            label22.TextAlign = ContentAlignment.TopRight;
            // 
            // numQuantity
            // 
            numQuantity.BorderStyle = BorderStyle.FixedSingle;
            numQuantity.DecimalPlaces = 2;
            numQuantity.Dock = DockStyle.Right;
            numQuantity.Font = new Font("IRANSansFaNum", 10F, FontStyle.Regular, GraphicsUnit.Point);
            numQuantity.Location = new Point(338, 0);
            numQuantity.Margin = new Padding(19);
            numQuantity.Name = "numQuantity";
            numQuantity.Size = new Size(100, 28);
            numQuantity.TabIndex = 11;
            // 
            // label16
            // 
            label16.Dock = DockStyle.Right;
            label16.Location = new Point(438, 0);
            label16.Margin = new Padding(19, 0, 19, 0);
            label16.Name = "label16";
            label16.Size = new Size(196, 43);
            label16.TabIndex = 132;
            label16.Text = "ثبت موجودی اول دوره :";
            label16.TextAlign = ContentAlignment.TopRight;
            // 
            // txtKharidPrice
            // 
            txtKharidPrice.Dock = DockStyle.Right;
            txtKharidPrice.Location = new Point(634, 0);
            txtKharidPrice.Margin = new Padding(19);
            txtKharidPrice.Name = "txtKharidPrice";
            txtKharidPrice.Size = new Size(171, 24);
            txtKharidPrice.TabIndex = 10;
            txtKharidPrice.TextChanged += Currency_Format;
            // 
            // label15
            // 
            label15.Dock = DockStyle.Right;
            label15.Location = new Point(805, 0);
            label15.Margin = new Padding(19, 0, 19, 0);
            label15.Name = "label15";
            label15.Size = new Size(137, 43);
            label15.TabIndex = 129;
            label15.Text = "فی خرید :";
            label15.TextAlign = ContentAlignment.TopRight;
            // 
            // panel29
            // 
            panel29.Dock = DockStyle.Top;
            panel29.Location = new Point(19, 150);
            panel29.Margin = new Padding(19);
            panel29.Name = "panel29";
            panel29.Size = new Size(942, 10);
            panel29.TabIndex = 22;
            // 
            // pnlBox3
            // 
            pnlBox3.Controls.Add(numSubUnitZarib);
            pnlBox3.Controls.Add(label17);
            pnlBox3.Controls.Add(btnSubUnitRefresh);
            pnlBox3.Controls.Add(btnSubUnitAdd);
            pnlBox3.Controls.Add(cmbSubUnit);
            pnlBox3.Controls.Add(label18);
            pnlBox3.Controls.Add(btnUnitRefresh);
            pnlBox3.Controls.Add(btnUnitAdd);
            pnlBox3.Controls.Add(cmbCommodityUnit);
            pnlBox3.Controls.Add(label2);
            pnlBox3.Dock = DockStyle.Top;
            pnlBox3.Location = new Point(19, 113);
            pnlBox3.Margin = new Padding(19);
            pnlBox3.Name = "pnlBox3";
            pnlBox3.Size = new Size(942, 37);
            pnlBox3.TabIndex = 2;
            // 
            // numSubUnitZarib
            // 
            numSubUnitZarib.BorderStyle = BorderStyle.FixedSingle;
            numSubUnitZarib.DecimalPlaces = 2;
            numSubUnitZarib.Dock = DockStyle.Right;
            numSubUnitZarib.Font = new Font("IRANSansFaNum", 10F, FontStyle.Regular, GraphicsUnit.Point);
            numSubUnitZarib.Location = new Point(12, 0);
            numSubUnitZarib.Margin = new Padding(19);
            numSubUnitZarib.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numSubUnitZarib.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numSubUnitZarib.Name = "numSubUnitZarib";
            numSubUnitZarib.Size = new Size(97, 28);
            numSubUnitZarib.TabIndex = 9;
            numSubUnitZarib.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label17
            // 
            label17.Dock = DockStyle.Right;
            label17.Location = new Point(109, 0);
            label17.Margin = new Padding(19, 0, 19, 0);
            label17.Name = "label17";
            label17.Size = new Size(116, 37);
            label17.TabIndex = 140;
            label17.Text = "ضریب تبدیل :";
            label17.TextAlign = ContentAlignment.TopRight;
            // 
            // btnSubUnitRefresh
            // 
            btnSubUnitRefresh.AutoSize = true;
            btnSubUnitRefresh.Dock = DockStyle.Right;
            btnSubUnitRefresh.Font = new Font("Font Awesome 6 Duotone Solid", 16F, FontStyle.Regular, GraphicsUnit.Point);
            btnSubUnitRefresh.ForeColor = Color.Magenta;
            btnSubUnitRefresh.Location = new Point(225, 0);
            btnSubUnitRefresh.Margin = new Padding(19, 0, 19, 0);
            btnSubUnitRefresh.Name = "btnSubUnitRefresh";
            btnSubUnitRefresh.Size = new Size(32, 22);
            btnSubUnitRefresh.TabIndex = 138;
            btnSubUnitRefresh.Text = "refresh";
            btnSubUnitRefresh.TextAlign = ContentAlignment.MiddleCenter;
            btnSubUnitRefresh.Click += btnSubUnitRefresh_Click;
            btnSubUnitRefresh.MouseHover += btnSmall_MouseHover;
            // 
            // btnSubUnitAdd
            // 
            btnSubUnitAdd.AutoSize = true;
            btnSubUnitAdd.Dock = DockStyle.Right;
            btnSubUnitAdd.Font = new Font("Font Awesome 6 Duotone Solid", 16F, FontStyle.Regular, GraphicsUnit.Point);
            btnSubUnitAdd.ForeColor = Color.Magenta;
            btnSubUnitAdd.Location = new Point(257, 0);
            btnSubUnitAdd.Margin = new Padding(19, 0, 19, 0);
            btnSubUnitAdd.Name = "btnSubUnitAdd";
            btnSubUnitAdd.Size = new Size(29, 22);
            btnSubUnitAdd.TabIndex = 137;
            btnSubUnitAdd.Text = "plus-square";
            btnSubUnitAdd.TextAlign = ContentAlignment.MiddleCenter;
            btnSubUnitAdd.Click += btnSubUnitAdd_Click;
            btnSubUnitAdd.MouseHover += btnSmall_MouseHover;
            // 
            // cmbSubUnit
            // 
            cmbSubUnit.Dock = DockStyle.Right;
            cmbSubUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSubUnit.FlatStyle = FlatStyle.Flat;
            cmbSubUnit.FormattingEnabled = true;
            cmbSubUnit.Location = new Point(286, 0);
            cmbSubUnit.Margin = new Padding(19);
            cmbSubUnit.Name = "cmbSubUnit";
            cmbSubUnit.Size = new Size(175, 21);
            cmbSubUnit.TabIndex = 8;
            // 
            // label18
            // 
            label18.Dock = DockStyle.Right;
            label18.Location = new Point(461, 0);
            label18.Margin = new Padding(19, 0, 19, 0);
            label18.Name = "label18";
            label18.Size = new Size(107, 37);
            label18.TabIndex = 136;
            label18.Text = "واحد فرعی :";
            label18.TextAlign = ContentAlignment.TopRight;
            // 
            // btnUnitRefresh
            // 
            btnUnitRefresh.AutoSize = true;
            btnUnitRefresh.Dock = DockStyle.Right;
            btnUnitRefresh.Font = new Font("Font Awesome 6 Duotone Solid", 16F, FontStyle.Regular, GraphicsUnit.Point);
            btnUnitRefresh.ForeColor = Color.Magenta;
            btnUnitRefresh.Location = new Point(568, 0);
            btnUnitRefresh.Margin = new Padding(19, 0, 19, 0);
            btnUnitRefresh.Name = "btnUnitRefresh";
            btnUnitRefresh.Size = new Size(32, 22);
            btnUnitRefresh.TabIndex = 134;
            btnUnitRefresh.Text = "refresh";
            btnUnitRefresh.TextAlign = ContentAlignment.MiddleCenter;
            btnUnitRefresh.Click += btnUnitRefresh_Click;
            btnUnitRefresh.MouseHover += btnSmall_MouseHover;
            // 
            // btnUnitAdd
            // 
            btnUnitAdd.AutoSize = true;
            btnUnitAdd.Dock = DockStyle.Right;
            btnUnitAdd.Font = new Font("Font Awesome 6 Duotone Solid", 16F, FontStyle.Regular, GraphicsUnit.Point);
            btnUnitAdd.ForeColor = Color.Magenta;
            btnUnitAdd.Location = new Point(600, 0);
            btnUnitAdd.Margin = new Padding(19, 0, 19, 0);
            btnUnitAdd.Name = "btnUnitAdd";
            btnUnitAdd.Size = new Size(29, 22);
            btnUnitAdd.TabIndex = 133;
            btnUnitAdd.Text = "plus-square";
            btnUnitAdd.TextAlign = ContentAlignment.MiddleCenter;
            btnUnitAdd.Click += btnUnitAdd_Click;
            btnUnitAdd.MouseHover += btnSmall_MouseHover;
            // 
            // cmbCommodityUnit
            // 
            cmbCommodityUnit.Dock = DockStyle.Right;
            cmbCommodityUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCommodityUnit.FlatStyle = FlatStyle.Flat;
            cmbCommodityUnit.FormattingEnabled = true;
            cmbCommodityUnit.Location = new Point(629, 0);
            cmbCommodityUnit.Margin = new Padding(19);
            cmbCommodityUnit.Name = "cmbCommodityUnit";
            cmbCommodityUnit.Size = new Size(176, 21);
            cmbCommodityUnit.TabIndex = 7;
            // 
            // label2
            // 
            label2.Dock = DockStyle.Right;
            label2.Location = new Point(805, 0);
            label2.Margin = new Padding(19, 0, 19, 0);
            label2.Name = "label2";
            label2.Size = new Size(137, 37);
            label2.TabIndex = 132;
            label2.Text = "واحد اصلی :";
            label2.TextAlign = ContentAlignment.TopRight;
            // 
            // panel8
            // 
            panel8.Dock = DockStyle.Top;
            panel8.Location = new Point(19, 103);
            panel8.Margin = new Padding(19);
            panel8.Name = "panel8";
            panel8.Size = new Size(942, 10);
            panel8.TabIndex = 11;
            // 
            // pnlBox2
            // 
            pnlBox2.Controls.Add(txtMainBarcode);
            pnlBox2.Controls.Add(label4);
            pnlBox2.Controls.Add(cmbCommodityKind);
            pnlBox2.Controls.Add(label1);
            pnlBox2.Controls.Add(txtDiscount);
            pnlBox2.Controls.Add(numDiscountPercent);
            pnlBox2.Controls.Add(label66);
            pnlBox2.Dock = DockStyle.Top;
            pnlBox2.Location = new Point(19, 71);
            pnlBox2.Margin = new Padding(19);
            pnlBox2.Name = "pnlBox2";
            pnlBox2.Size = new Size(942, 32);
            pnlBox2.TabIndex = 1;
            // 
            // txtMainBarcode
            // 
            txtMainBarcode.Dock = DockStyle.Right;
            txtMainBarcode.Location = new Point(12, 0);
            txtMainBarcode.Margin = new Padding(19);
            txtMainBarcode.Name = "txtMainBarcode";
            txtMainBarcode.Size = new Size(301, 24);
            txtMainBarcode.TabIndex = 6;
            txtMainBarcode.Leave += txtMainBarcode_Leave;
            // 
            // label4
            // 
            label4.Dock = DockStyle.Right;
            label4.Location = new Point(313, 0);
            label4.Margin = new Padding(19, 0, 19, 0);
            label4.Name = "label4";
            label4.Size = new Size(76, 32);
            label4.TabIndex = 153;
            label4.Text = "بارکد :";
            label4.TextAlign = ContentAlignment.TopRight;
            // 
            // cmbCommodityKind
            // 
            cmbCommodityKind.Dock = DockStyle.Right;
            cmbCommodityKind.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCommodityKind.FlatStyle = FlatStyle.Flat;
            cmbCommodityKind.FormattingEnabled = true;
            cmbCommodityKind.Items.AddRange(new object[] { "کالای بازرگانی", "مواد اولیه", "خدمات", "محصول تولیدی", "اموال" });
            cmbCommodityKind.Location = new Point(389, 0);
            cmbCommodityKind.Margin = new Padding(19);
            cmbCommodityKind.Name = "cmbCommodityKind";
            cmbCommodityKind.Size = new Size(155, 21);
            cmbCommodityKind.TabIndex = 5;
            // 
            // label1
            // 
            label1.Dock = DockStyle.Right;
            label1.Location = new Point(544, 0);
            label1.Margin = new Padding(19, 0, 19, 0);
            label1.Name = "label1";
            label1.Size = new Size(85, 32);
            label1.TabIndex = 151;
            label1.Text = "نوع کالا :";
            label1.TextAlign = ContentAlignment.TopRight;
            // 
            // txtDiscount
            // 
            txtDiscount.Dock = DockStyle.Right;
            txtDiscount.Location = new Point(629, 0);
            txtDiscount.Margin = new Padding(19);
            txtDiscount.Name = "txtDiscount";
            txtDiscount.Size = new Size(121, 24);
            txtDiscount.TabIndex = 4;
            txtDiscount.TextChanged += Currency_Format;
            // 
            // numDiscountPercent
            // 
            numDiscountPercent.BorderStyle = BorderStyle.FixedSingle;
            numDiscountPercent.Dock = DockStyle.Right;
            numDiscountPercent.Font = new Font("IRANSansFaNum", 10F);
            numDiscountPercent.Location = new Point(750, 0);
            numDiscountPercent.Margin = new Padding(19);
            numDiscountPercent.Name = "numDiscountPercent";
            numDiscountPercent.Size = new Size(55, 28);
            numDiscountPercent.TabIndex = 3;
            numDiscountPercent.ValueChanged += txtDiscountPercent_ValueChanged;
            // 
            // label66
            // 
            label66.Dock = DockStyle.Right;
            label66.Location = new Point(805, 0);
            label66.Margin = new Padding(19, 0, 19, 0);
            label66.Name = "label66";
            label66.Size = new Size(137, 32);
            label66.TabIndex = 140;
            label66.Text = "تخفیف ثابت :";
            label66.TextAlign = ContentAlignment.TopRight;
            // 
            // panel6
            // 
            panel6.Dock = DockStyle.Top;
            panel6.Location = new Point(19, 61);
            panel6.Margin = new Padding(19);
            panel6.Name = "panel6";
            panel6.Size = new Size(942, 10);
            panel6.TabIndex = 9;
            // 
            // pnlBox1
            // 
            pnlBox1.Controls.Add(txtSalePrice);
            pnlBox1.Controls.Add(label13);
            pnlBox1.Controls.Add(txtName);
            pnlBox1.Controls.Add(label12);
            pnlBox1.Controls.Add(txtFastCode);
            pnlBox1.Controls.Add(label20);
            pnlBox1.Dock = DockStyle.Top;
            pnlBox1.Location = new Point(19, 29);
            pnlBox1.Margin = new Padding(19);
            pnlBox1.Name = "pnlBox1";
            pnlBox1.Size = new Size(942, 32);
            pnlBox1.TabIndex = 0;
            // 
            // txtSalePrice
            // 
            txtSalePrice.Dock = DockStyle.Right;
            txtSalePrice.Location = new Point(13, 0);
            txtSalePrice.Margin = new Padding(19);
            txtSalePrice.Name = "txtSalePrice";
            txtSalePrice.Size = new Size(141, 24);
            txtSalePrice.TabIndex = 2;
            txtSalePrice.TextChanged += Currency_Format;
            // 
            // label13
            // 
            label13.Dock = DockStyle.Right;
            label13.Location = new Point(154, 0);
            label13.Margin = new Padding(19, 0, 19, 0);
            label13.Name = "label13";
            label13.Size = new Size(114, 32);
            label13.TabIndex = 142;
            label13.Text = "فی فروش :";
            label13.TextAlign = ContentAlignment.TopRight;
            // 
            // txtName
            // 
            txtName.Dock = DockStyle.Right;
            txtName.Location = new Point(268, 0);
            txtName.Margin = new Padding(19);
            txtName.Name = "txtName";
            txtName.Size = new Size(339, 24);
            txtName.TabIndex = 1;
            // 
            // label12
            // 
            label12.Dock = DockStyle.Right;
            label12.Location = new Point(607, 0);
            label12.Margin = new Padding(19, 0, 19, 0);
            label12.Name = "label12";
            label12.Size = new Size(106, 32);
            label12.TabIndex = 140;
            label12.Text = "نام کالا :";
            label12.TextAlign = ContentAlignment.TopRight;
            // 
            // txtFastCode
            // 
            txtFastCode.Dock = DockStyle.Right;
            txtFastCode.Location = new Point(713, 0);
            txtFastCode.Margin = new Padding(19);
            txtFastCode.Name = "txtFastCode";
            txtFastCode.Size = new Size(92, 24);
            txtFastCode.TabIndex = 0;
            // 
            // label20
            // 
            label20.Dock = DockStyle.Right;
            label20.Location = new Point(805, 0);
            label20.Margin = new Padding(19, 0, 19, 0);
            label20.Name = "label20";
            label20.Size = new Size(137, 32);
            label20.TabIndex = 138;
            label20.Text = "کد کالا :";
            label20.TextAlign = ContentAlignment.TopRight;
            // 
            // pnlDis
            // 
            pnlDis.Dock = DockStyle.Top;
            pnlDis.Location = new Point(19, 19);
            pnlDis.Margin = new Padding(19);
            pnlDis.Name = "pnlDis";
            pnlDis.Size = new Size(942, 10);
            pnlDis.TabIndex = 7;
            // 
            // tpBarcode
            // 
            tpBarcode.Controls.Add(splitContainer1);
            tpBarcode.Controls.Add(panel20);
            tpBarcode.Controls.Add(panel19);
            tpBarcode.Controls.Add(panel17);
            tpBarcode.Controls.Add(panel18);
            tpBarcode.ItemSize = new SizeF(93F, 32F);
            tpBarcode.Location = new Point(6, 38);
            tpBarcode.Margin = new Padding(19);
            tpBarcode.Name = "tpBarcode";
            tpBarcode.Padding = new Padding(19);
            tpBarcode.Size = new Size(980, 340);
            tpBarcode.Text = "تعریف بارکدها";
            // 
            // splitContainer1
            // 
            splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(29, 29);
            splitContainer1.Margin = new Padding(19);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(panel4);
            splitContainer1.Panel1.Controls.Add(panel16);
            splitContainer1.Panel1.Controls.Add(panel26);
            splitContainer1.Panel1.Controls.Add(panel23);
            splitContainer1.Panel1.Controls.Add(panel21);
            splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(radBarcode);
            splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            splitContainer1.Size = new Size(922, 282);
            splitContainer1.SplitterDistance = 461;
            splitContainer1.SplitterWidth = 24;
            splitContainer1.TabIndex = 14;
            // 
            // panel4
            // 
            panel4.Controls.Add(btnAddAutoBarcode);
            panel4.Dock = DockStyle.Top;
            panel4.Location = new Point(0, 60);
            panel4.Margin = new Padding(19);
            panel4.Name = "panel4";
            panel4.Size = new Size(459, 35);
            panel4.TabIndex = 6;
            // 
            // btnAddAutoBarcode
            // 
            btnAddAutoBarcode.Dock = DockStyle.Fill;
            btnAddAutoBarcode.FlatStyle = FlatStyle.Flat;
            btnAddAutoBarcode.Location = new Point(0, 0);
            btnAddAutoBarcode.Margin = new Padding(19);
            btnAddAutoBarcode.Name = "btnAddAutoBarcode";
            btnAddAutoBarcode.Size = new Size(459, 35);
            btnAddAutoBarcode.TabIndex = 0;
            btnAddAutoBarcode.Text = "تعریف اتوماتیک بارکد";
            btnAddAutoBarcode.UseVisualStyleBackColor = true;
            btnAddAutoBarcode.Click += btnAddAutoBarcode_Click;
            // 
            // panel16
            // 
            panel16.Dock = DockStyle.Top;
            panel16.Location = new Point(0, 50);
            panel16.Margin = new Padding(19);
            panel16.Name = "panel16";
            panel16.Size = new Size(459, 10);
            panel16.TabIndex = 5;
            // 
            // panel26
            // 
            panel26.BorderStyle = BorderStyle.FixedSingle;
            panel26.Controls.Add(numPrintCount);
            panel26.Controls.Add(label9);
            panel26.Controls.Add(btnBarcodePrint);
            panel26.Controls.Add(btnBarcodePrinterSetting);
            panel26.Controls.Add(btnBarcodeDelete);
            panel26.Controls.Add(btnBarcodeAdd);
            panel26.Dock = DockStyle.Bottom;
            panel26.Location = new Point(0, 233);
            panel26.Margin = new Padding(19);
            panel26.Name = "panel26";
            panel26.Size = new Size(459, 47);
            panel26.TabIndex = 3;
            // 
            // numPrintCount
            // 
            numPrintCount.BorderStyle = BorderStyle.FixedSingle;
            numPrintCount.Dock = DockStyle.Right;
            numPrintCount.Font = new Font("IRANSansFaNum", 11F, FontStyle.Regular, GraphicsUnit.Point);
            numPrintCount.Location = new Point(161, 0);
            numPrintCount.Margin = new Padding(19);
            numPrintCount.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numPrintCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numPrintCount.Name = "numPrintCount";
            numPrintCount.Size = new Size(91, 30);
            numPrintCount.TabIndex = 135;
            numPrintCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label9
            // 
            label9.Dock = DockStyle.Right;
            label9.Location = new Point(252, 0);
            label9.Margin = new Padding(19, 0, 19, 0);
            label9.Name = "label9";
            label9.Size = new Size(98, 45);
            label9.TabIndex = 136;
            label9.Text = "تعداد چاپ :";
            label9.TextAlign = ContentAlignment.TopRight;
            // 
            // btnBarcodePrint
            // 
            btnBarcodePrint.AutoSize = true;
            btnBarcodePrint.Dock = DockStyle.Right;
            btnBarcodePrint.Font = new Font("Font Awesome 6 Duotone Solid", 25F, FontStyle.Bold, GraphicsUnit.Point);
            btnBarcodePrint.ForeColor = Color.FromArgb(255, 128, 128);
            btnBarcodePrint.Location = new Point(350, 0);
            btnBarcodePrint.Margin = new Padding(19, 0, 19, 0);
            btnBarcodePrint.Name = "btnBarcodePrint";
            btnBarcodePrint.Size = new Size(49, 34);
            btnBarcodePrint.TabIndex = 134;
            btnBarcodePrint.Text = "print";
            btnBarcodePrint.TextAlign = ContentAlignment.MiddleCenter;
            btnBarcodePrint.Click += btnBarcodePrint_Click;
            btnBarcodePrint.MouseHover += btnSmall_MouseHover;
            // 
            // btnBarcodePrinterSetting
            // 
            btnBarcodePrinterSetting.AutoSize = true;
            btnBarcodePrinterSetting.Dock = DockStyle.Right;
            btnBarcodePrinterSetting.Font = new Font("Font Awesome 6 Duotone Solid", 25F, FontStyle.Bold, GraphicsUnit.Point);
            btnBarcodePrinterSetting.ForeColor = Color.FromArgb(255, 128, 128);
            btnBarcodePrinterSetting.Location = new Point(399, 0);
            btnBarcodePrinterSetting.Margin = new Padding(19, 0, 19, 0);
            btnBarcodePrinterSetting.Name = "btnBarcodePrinterSetting";
            btnBarcodePrinterSetting.Size = new Size(58, 34);
            btnBarcodePrinterSetting.TabIndex = 133;
            btnBarcodePrinterSetting.Text = "cogs";
            btnBarcodePrinterSetting.TextAlign = ContentAlignment.MiddleCenter;
            btnBarcodePrinterSetting.Click += btnBarcodePrinterSetting_Click;
            btnBarcodePrinterSetting.MouseHover += btnSmall_MouseHover;
            // 
            // btnBarcodeDelete
            // 
            btnBarcodeDelete.AutoSize = true;
            btnBarcodeDelete.Dock = DockStyle.Left;
            btnBarcodeDelete.Font = new Font("Font Awesome 6 Duotone Solid", 25F, FontStyle.Bold, GraphicsUnit.Point);
            btnBarcodeDelete.ForeColor = Color.FromArgb(0, 192, 192);
            btnBarcodeDelete.Location = new Point(45, 0);
            btnBarcodeDelete.Margin = new Padding(19, 0, 19, 0);
            btnBarcodeDelete.Name = "btnBarcodeDelete";
            btnBarcodeDelete.Size = new Size(45, 34);
            btnBarcodeDelete.TabIndex = 131;
            btnBarcodeDelete.Text = "trash";
            btnBarcodeDelete.TextAlign = ContentAlignment.MiddleCenter;
            btnBarcodeDelete.Click += btnBarcodeDelete_Click;
            btnBarcodeDelete.MouseHover += btnSmall_MouseHover;
            // 
            // btnBarcodeAdd
            // 
            btnBarcodeAdd.AutoSize = true;
            btnBarcodeAdd.Dock = DockStyle.Left;
            btnBarcodeAdd.Font = new Font("Font Awesome 6 Duotone Solid", 25F, FontStyle.Regular, GraphicsUnit.Point);
            btnBarcodeAdd.ForeColor = Color.FromArgb(0, 192, 192);
            btnBarcodeAdd.Location = new Point(0, 0);
            btnBarcodeAdd.Margin = new Padding(19, 0, 19, 0);
            btnBarcodeAdd.Name = "btnBarcodeAdd";
            btnBarcodeAdd.Size = new Size(45, 34);
            btnBarcodeAdd.TabIndex = 128;
            btnBarcodeAdd.Text = "check-square";
            btnBarcodeAdd.TextAlign = ContentAlignment.MiddleCenter;
            btnBarcodeAdd.Click += btnBarcodeAdd_Click;
            btnBarcodeAdd.MouseHover += btnSmall_MouseHover;
            // 
            // panel23
            // 
            panel23.Controls.Add(numDefaultQnt);
            panel23.Controls.Add(label40);
            panel23.Controls.Add(txtBarcode);
            panel23.Controls.Add(label24);
            panel23.Dock = DockStyle.Top;
            panel23.Location = new Point(0, 10);
            panel23.Margin = new Padding(19);
            panel23.Name = "panel23";
            panel23.Size = new Size(459, 40);
            panel23.TabIndex = 0;
            // 
            // numDefaultQnt
            // 
            numDefaultQnt.BorderStyle = BorderStyle.FixedSingle;
            numDefaultQnt.Dock = DockStyle.Right;
            numDefaultQnt.Font = new Font("IRANSansFaNum", 10F);
            numDefaultQnt.Location = new Point(21, 0);
            numDefaultQnt.Margin = new Padding(19);
            numDefaultQnt.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numDefaultQnt.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numDefaultQnt.Name = "numDefaultQnt";
            numDefaultQnt.Size = new Size(73, 28);
            numDefaultQnt.TabIndex = 1;
            numDefaultQnt.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label40
            // 
            label40.Dock = DockStyle.Right;
            label40.Location = new Point(94, 0);
            label40.Margin = new Padding(19, 0, 19, 0);
            label40.Name = "label40";
            label40.Size = new Size(129, 40);
            label40.TabIndex = 121;
            label40.Text = "تعداد پیشفرض :";
            label40.TextAlign = ContentAlignment.TopRight;
            // 
            // txtBarcode
            // 
            txtBarcode.Dock = DockStyle.Right;
            txtBarcode.Location = new Point(223, 0);
            txtBarcode.Margin = new Padding(19);
            txtBarcode.Name = "txtBarcode";
            txtBarcode.Size = new Size(150, 24);
            txtBarcode.TabIndex = 0;
            // 
            // label24
            // 
            label24.Dock = DockStyle.Right;
            label24.Location = new Point(373, 0);
            label24.Margin = new Padding(19, 0, 19, 0);
            label24.Name = "label24";
            label24.Size = new Size(86, 40);
            label24.TabIndex = 118;
            label24.Text = "بارکد :";
            label24.TextAlign = ContentAlignment.TopRight;
            // 
            // panel21
            // 
            panel21.Dock = DockStyle.Top;
            panel21.Location = new Point(0, 0);
            panel21.Margin = new Padding(19);
            panel21.Name = "panel21";
            panel21.Size = new Size(459, 10);
            panel21.TabIndex = 0;
            // 
            // radBarcode
            // 
            radBarcode.BackColor = SystemColors.Control;
            radBarcode.Dock = DockStyle.Fill;
            radBarcode.Location = new Point(0, 0);
            radBarcode.Margin = new Padding(4);
            radBarcode.MasterTemplate.EnableAlternatingRowColor = true;
            radBarcode.MasterTemplate.ViewDefinition = tableViewDefinition2;
            radBarcode.Name = "radBarcode";
            radBarcode.PrintStyle.AlternatingRowColor = Color.DarkGray;
            radBarcode.RootElement.BorderHighlightColor = Color.White;
            radBarcode.RootElement.EnableElementShadow = false;
            radBarcode.RootElement.EnableHighlight = false;
            radBarcode.RootElement.FocusBorderColor = Color.Gray;
            radBarcode.RootElement.HighlightColor = Color.Silver;
            radBarcode.Size = new Size(435, 280);
            radBarcode.TabIndex = 8;
            radBarcode.CellFormatting += rad_CellFormatting;
            radBarcode.ViewCellFormatting += rad_ViewCellFormatting;
            // 
            // panel20
            // 
            panel20.Dock = DockStyle.Left;
            panel20.Location = new Point(19, 29);
            panel20.Margin = new Padding(19);
            panel20.Name = "panel20";
            panel20.Size = new Size(10, 282);
            panel20.TabIndex = 13;
            // 
            // panel19
            // 
            panel19.Dock = DockStyle.Right;
            panel19.Location = new Point(951, 29);
            panel19.Margin = new Padding(19);
            panel19.Name = "panel19";
            panel19.Size = new Size(10, 282);
            panel19.TabIndex = 12;
            // 
            // panel17
            // 
            panel17.Dock = DockStyle.Bottom;
            panel17.Location = new Point(19, 311);
            panel17.Margin = new Padding(19);
            panel17.Name = "panel17";
            panel17.Size = new Size(942, 10);
            panel17.TabIndex = 11;
            // 
            // panel18
            // 
            panel18.Dock = DockStyle.Top;
            panel18.Location = new Point(19, 19);
            panel18.Margin = new Padding(19);
            panel18.Name = "panel18";
            panel18.Size = new Size(942, 10);
            panel18.TabIndex = 10;
            // 
            // tpOnline
            // 
            tpOnline.Controls.Add(splitContainer5);
            tpOnline.Font = new Font("IRANSansFaNum", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            tpOnline.ItemSize = new SizeF(84F, 32F);
            tpOnline.Location = new Point(6, 38);
            tpOnline.Margin = new Padding(19);
            tpOnline.Name = "tpOnline";
            tpOnline.Size = new Size(980, 340);
            tpOnline.Text = "فروش آنلاین";
            // 
            // splitContainer5
            // 
            splitContainer5.BorderStyle = BorderStyle.FixedSingle;
            splitContainer5.Dock = DockStyle.Fill;
            splitContainer5.Location = new Point(0, 0);
            splitContainer5.Margin = new Padding(19);
            splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            splitContainer5.Panel1.AutoScroll = true;
            splitContainer5.Panel1.Controls.Add(panel42);
            splitContainer5.Panel1.Controls.Add(panel43);
            splitContainer5.Panel1.Controls.Add(panel39);
            splitContainer5.Panel1.Controls.Add(panel38);
            splitContainer5.Panel1.Controls.Add(panel40);
            splitContainer5.Panel1.Controls.Add(panel41);
            splitContainer5.Panel1.Controls.Add(panel37);
            splitContainer5.Panel1.Controls.Add(panel36);
            splitContainer5.Panel1.Controls.Add(panel3);
            splitContainer5.Panel1.Controls.Add(panel5);
            splitContainer5.Panel1.Controls.Add(panel7);
            splitContainer5.Panel1.Controls.Add(panel11);
            splitContainer5.Panel1.Controls.Add(panel12);
            splitContainer5.Panel1.Controls.Add(panel14);
            splitContainer5.Panel1.RightToLeft = RightToLeft.Yes;
            // 
            // splitContainer5.Panel2
            // 
            splitContainer5.Panel2.Controls.Add(imgCommodity);
            splitContainer5.Panel2.Controls.Add(panel15);
            splitContainer5.Panel2.Controls.Add(panel22);
            splitContainer5.Panel2.Controls.Add(panel24);
            splitContainer5.Panel2.Controls.Add(panel28);
            splitContainer5.Panel2.Controls.Add(panel30);
            splitContainer5.Panel2.Controls.Add(panel31);
            splitContainer5.Panel2.Controls.Add(panel32);
            splitContainer5.Panel2.Controls.Add(panel33);
            splitContainer5.Panel2.RightToLeft = RightToLeft.Yes;
            splitContainer5.Size = new Size(980, 340);
            splitContainer5.SplitterDistance = 475;
            splitContainer5.SplitterWidth = 24;
            splitContainer5.TabIndex = 27;
            // 
            // panel42
            // 
            panel42.Controls.Add(chkAppIsNotShowZero);
            panel42.Dock = DockStyle.Top;
            panel42.Location = new Point(0, 262);
            panel42.Margin = new Padding(19);
            panel42.Name = "panel42";
            panel42.Size = new Size(473, 32);
            panel42.TabIndex = 30;
            // 
            // chkAppIsNotShowZero
            // 
            chkAppIsNotShowZero.AutoSize = true;
            chkAppIsNotShowZero.Dock = DockStyle.Right;
            chkAppIsNotShowZero.Location = new Point(187, 0);
            chkAppIsNotShowZero.Margin = new Padding(19);
            chkAppIsNotShowZero.Name = "chkAppIsNotShowZero";
            chkAppIsNotShowZero.Size = new Size(286, 32);
            chkAppIsNotShowZero.TabIndex = 2;
            chkAppIsNotShowZero.Text = "کالاهای با موجودی صفر را در اپ نشان نده";
            chkAppIsNotShowZero.UseVisualStyleBackColor = true;
            // 
            // panel43
            // 
            panel43.Dock = DockStyle.Top;
            panel43.Location = new Point(0, 252);
            panel43.Margin = new Padding(19);
            panel43.Name = "panel43";
            panel43.Size = new Size(473, 10);
            panel43.TabIndex = 29;
            // 
            // panel39
            // 
            panel39.Controls.Add(numAppMaxQuantity);
            panel39.Controls.Add(label23);
            panel39.Controls.Add(numAppMinQuantity);
            panel39.Controls.Add(label25);
            panel39.Controls.Add(label26);
            panel39.Dock = DockStyle.Top;
            panel39.Location = new Point(0, 220);
            panel39.Margin = new Padding(19);
            panel39.Name = "panel39";
            panel39.Size = new Size(473, 32);
            panel39.TabIndex = 28;
            // 
            // numAppMaxQuantity
            // 
            numAppMaxQuantity.BorderStyle = BorderStyle.FixedSingle;
            numAppMaxQuantity.Dock = DockStyle.Right;
            numAppMaxQuantity.Font = new Font("IRANSansFaNum", 10F);
            numAppMaxQuantity.Location = new Point(11, 0);
            numAppMaxQuantity.Margin = new Padding(19);
            numAppMaxQuantity.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numAppMaxQuantity.Name = "numAppMaxQuantity";
            numAppMaxQuantity.Size = new Size(70, 28);
            numAppMaxQuantity.TabIndex = 23;
            numAppMaxQuantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label23
            // 
            label23.Dock = DockStyle.Right;
            label23.ImageAlign = ContentAlignment.TopCenter;
            label23.Location = new Point(81, 0);
            label23.Margin = new Padding(19, 0, 19, 0);
            label23.Name = "label23";
            label23.Size = new Size(75, 32);
            label23.TabIndex = 22;
            label23.Text = "حداکثر :";
            label23.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // numAppMinQuantity
            // 
            numAppMinQuantity.BorderStyle = BorderStyle.FixedSingle;
            numAppMinQuantity.Dock = DockStyle.Right;
            numAppMinQuantity.Font = new Font("IRANSansFaNum", 10F);
            numAppMinQuantity.Location = new Point(156, 0);
            numAppMinQuantity.Margin = new Padding(19);
            numAppMinQuantity.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numAppMinQuantity.Name = "numAppMinQuantity";
            numAppMinQuantity.Size = new Size(70, 28);
            numAppMinQuantity.TabIndex = 21;
            numAppMinQuantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label25
            // 
            label25.Dock = DockStyle.Right;
            label25.ImageAlign = ContentAlignment.TopCenter;
            label25.Location = new Point(226, 0);
            label25.Margin = new Padding(19, 0, 19, 0);
            label25.Name = "label25";
            label25.Size = new Size(95, 32);
            label25.TabIndex = 20;
            label25.Text = "حداقل :";
            label25.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            label26.Dock = DockStyle.Right;
            label26.ImageAlign = ContentAlignment.TopCenter;
            label26.Location = new Point(321, 0);
            label26.Margin = new Padding(19, 0, 19, 0);
            label26.Name = "label26";
            label26.Size = new Size(152, 32);
            label26.TabIndex = 19;
            label26.Text = "نمایش موجودی اپ";
            label26.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel38
            // 
            panel38.Dock = DockStyle.Top;
            panel38.Location = new Point(0, 210);
            panel38.Margin = new Padding(19);
            panel38.Name = "panel38";
            panel38.Size = new Size(473, 10);
            panel38.TabIndex = 27;
            // 
            // panel40
            // 
            panel40.Controls.Add(chkSiteIsNotShowZero);
            panel40.Dock = DockStyle.Top;
            panel40.Location = new Point(0, 178);
            panel40.Margin = new Padding(19);
            panel40.Name = "panel40";
            panel40.Size = new Size(473, 32);
            panel40.TabIndex = 26;
            // 
            // chkSiteIsNotShowZero
            // 
            chkSiteIsNotShowZero.AutoSize = true;
            chkSiteIsNotShowZero.Dock = DockStyle.Right;
            chkSiteIsNotShowZero.Location = new Point(168, 0);
            chkSiteIsNotShowZero.Margin = new Padding(19);
            chkSiteIsNotShowZero.Name = "chkSiteIsNotShowZero";
            chkSiteIsNotShowZero.Size = new Size(305, 32);
            chkSiteIsNotShowZero.TabIndex = 2;
            chkSiteIsNotShowZero.Text = "کالاهای با موجودی صفر را در سایت نشان نده";
            chkSiteIsNotShowZero.UseVisualStyleBackColor = true;
            // 
            // panel41
            // 
            panel41.Dock = DockStyle.Top;
            panel41.Location = new Point(0, 168);
            panel41.Margin = new Padding(19);
            panel41.Name = "panel41";
            panel41.Size = new Size(473, 10);
            panel41.TabIndex = 25;
            // 
            // panel37
            // 
            panel37.Controls.Add(numSiteMaxQuantity);
            panel37.Controls.Add(label19);
            panel37.Controls.Add(numSiteMinQuantity);
            panel37.Controls.Add(label10);
            panel37.Controls.Add(label7);
            panel37.Dock = DockStyle.Top;
            panel37.Location = new Point(0, 136);
            panel37.Margin = new Padding(19);
            panel37.Name = "panel37";
            panel37.Size = new Size(473, 32);
            panel37.TabIndex = 22;
            // 
            // numSiteMaxQuantity
            // 
            numSiteMaxQuantity.BorderStyle = BorderStyle.FixedSingle;
            numSiteMaxQuantity.Dock = DockStyle.Right;
            numSiteMaxQuantity.Font = new Font("IRANSansFaNum", 10F);
            numSiteMaxQuantity.Location = new Point(11, 0);
            numSiteMaxQuantity.Margin = new Padding(19);
            numSiteMaxQuantity.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numSiteMaxQuantity.Name = "numSiteMaxQuantity";
            numSiteMaxQuantity.Size = new Size(70, 28);
            numSiteMaxQuantity.TabIndex = 23;
            numSiteMaxQuantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label19
            // 
            label19.Dock = DockStyle.Right;
            label19.ImageAlign = ContentAlignment.TopCenter;
            label19.Location = new Point(81, 0);
            label19.Margin = new Padding(19, 0, 19, 0);
            label19.Name = "label19";
            label19.Size = new Size(75, 32);
            label19.TabIndex = 22;
            label19.Text = "حداکثر :";
            label19.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // numSiteMinQuantity
            // 
            numSiteMinQuantity.BorderStyle = BorderStyle.FixedSingle;
            numSiteMinQuantity.Dock = DockStyle.Right;
            numSiteMinQuantity.Font = new Font("IRANSansFaNum", 10F);
            numSiteMinQuantity.Location = new Point(156, 0);
            numSiteMinQuantity.Margin = new Padding(19);
            numSiteMinQuantity.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numSiteMinQuantity.Name = "numSiteMinQuantity";
            numSiteMinQuantity.Size = new Size(70, 28);
            numSiteMinQuantity.TabIndex = 21;
            numSiteMinQuantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label10
            // 
            label10.Dock = DockStyle.Right;
            label10.ImageAlign = ContentAlignment.TopCenter;
            label10.Location = new Point(226, 0);
            label10.Margin = new Padding(19, 0, 19, 0);
            label10.Name = "label10";
            label10.Size = new Size(80, 32);
            label10.TabIndex = 20;
            label10.Text = "حداقل :";
            label10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            label7.Dock = DockStyle.Right;
            label7.ImageAlign = ContentAlignment.TopCenter;
            label7.Location = new Point(306, 0);
            label7.Margin = new Padding(19, 0, 19, 0);
            label7.Name = "label7";
            label7.Size = new Size(167, 32);
            label7.TabIndex = 19;
            label7.Text = "نمایش موجودی سایت";
            label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel36
            // 
            panel36.Dock = DockStyle.Top;
            panel36.Location = new Point(0, 126);
            panel36.Margin = new Padding(19);
            panel36.Name = "panel36";
            panel36.Size = new Size(473, 10);
            panel36.TabIndex = 21;
            // 
            // panel3
            // 
            panel3.Controls.Add(chkIsSiteSale);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 94);
            panel3.Margin = new Padding(19);
            panel3.Name = "panel3";
            panel3.Size = new Size(473, 32);
            panel3.TabIndex = 20;
            // 
            // chkIsSiteSale
            // 
            chkIsSiteSale.AutoSize = true;
            chkIsSiteSale.Dock = DockStyle.Right;
            chkIsSiteSale.Location = new Point(240, 0);
            chkIsSiteSale.Margin = new Padding(19);
            chkIsSiteSale.Name = "chkIsSiteSale";
            chkIsSiteSale.Size = new Size(233, 32);
            chkIsSiteSale.TabIndex = 2;
            chkIsSiteSale.Text = "امکان فروش آنلاین از طریق سایت";
            chkIsSiteSale.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            panel5.Dock = DockStyle.Top;
            panel5.Location = new Point(0, 84);
            panel5.Margin = new Padding(19);
            panel5.Name = "panel5";
            panel5.Size = new Size(473, 10);
            panel5.TabIndex = 19;
            // 
            // panel7
            // 
            panel7.Controls.Add(chkIsAppSale);
            panel7.Dock = DockStyle.Top;
            panel7.Location = new Point(0, 52);
            panel7.Margin = new Padding(19);
            panel7.Name = "panel7";
            panel7.Size = new Size(473, 32);
            panel7.TabIndex = 18;
            // 
            // chkIsAppSale
            // 
            chkIsAppSale.AutoSize = true;
            chkIsAppSale.Dock = DockStyle.Right;
            chkIsAppSale.Location = new Point(226, 0);
            chkIsAppSale.Margin = new Padding(19);
            chkIsAppSale.Name = "chkIsAppSale";
            chkIsAppSale.Size = new Size(247, 32);
            chkIsAppSale.TabIndex = 1;
            chkIsAppSale.Text = "امکان سفارشگیری از طریق اپلیکیشن";
            chkIsAppSale.UseVisualStyleBackColor = true;
            // 
            // panel11
            // 
            panel11.Dock = DockStyle.Top;
            panel11.Location = new Point(0, 42);
            panel11.Margin = new Padding(19);
            panel11.Name = "panel11";
            panel11.Size = new Size(473, 10);
            panel11.TabIndex = 17;
            // 
            // panel12
            // 
            panel12.Controls.Add(chkIsPosAndroidSale);
            panel12.Dock = DockStyle.Top;
            panel12.Location = new Point(0, 10);
            panel12.Margin = new Padding(19);
            panel12.Name = "panel12";
            panel12.Size = new Size(473, 32);
            panel12.TabIndex = 16;
            // 
            // chkIsPosAndroidSale
            // 
            chkIsPosAndroidSale.AutoSize = true;
            chkIsPosAndroidSale.Dock = DockStyle.Right;
            chkIsPosAndroidSale.Location = new Point(198, 0);
            chkIsPosAndroidSale.Margin = new Padding(19);
            chkIsPosAndroidSale.Name = "chkIsPosAndroidSale";
            chkIsPosAndroidSale.Size = new Size(275, 32);
            chkIsPosAndroidSale.TabIndex = 0;
            chkIsPosAndroidSale.Text = "امکان فروش آنلاین از طریق پوز آندرویدی";
            chkIsPosAndroidSale.UseVisualStyleBackColor = true;
            // 
            // panel14
            // 
            panel14.Dock = DockStyle.Top;
            panel14.Location = new Point(0, 0);
            panel14.Margin = new Padding(19);
            panel14.Name = "panel14";
            panel14.Size = new Size(473, 10);
            panel14.TabIndex = 15;
            // 
            // imgCommodity
            // 
            imgCommodity.BackgroundImageLayout = ImageLayout.Zoom;
            imgCommodity.BorderStyle = BorderStyle.FixedSingle;
            imgCommodity.Dock = DockStyle.Fill;
            imgCommodity.Location = new Point(81, 0);
            imgCommodity.Margin = new Padding(19);
            imgCommodity.Name = "imgCommodity";
            imgCommodity.Size = new Size(291, 256);
            imgCommodity.SizeMode = PictureBoxSizeMode.Zoom;
            imgCommodity.TabIndex = 34;
            imgCommodity.TabStop = false;
            // 
            // panel15
            // 
            panel15.Controls.Add(btnImgRight);
            panel15.Dock = DockStyle.Right;
            panel15.Location = new Point(372, 0);
            panel15.Margin = new Padding(19);
            panel15.Name = "panel15";
            panel15.Size = new Size(45, 256);
            panel15.TabIndex = 33;
            // 
            // btnImgRight
            // 
            btnImgRight.AutoSize = true;
            btnImgRight.BorderStyle = BorderStyle.FixedSingle;
            btnImgRight.Dock = DockStyle.Bottom;
            btnImgRight.Font = new Font("Font Awesome 6 Duotone Solid", 20F, FontStyle.Regular, GraphicsUnit.Point);
            btnImgRight.ForeColor = Color.FromArgb(128, 128, 255);
            btnImgRight.Location = new Point(0, 227);
            btnImgRight.Margin = new Padding(19, 0, 19, 0);
            btnImgRight.Name = "btnImgRight";
            btnImgRight.Size = new Size(38, 29);
            btnImgRight.TabIndex = 127;
            btnImgRight.Text = "arrow-square-right";
            btnImgRight.TextAlign = ContentAlignment.MiddleCenter;
            btnImgRight.Click += btnImgRight_Click;
            // 
            // panel22
            // 
            panel22.Controls.Add(btnImgLeft);
            panel22.Dock = DockStyle.Left;
            panel22.Location = new Point(45, 0);
            panel22.Margin = new Padding(19);
            panel22.Name = "panel22";
            panel22.Size = new Size(36, 256);
            panel22.TabIndex = 32;
            // 
            // btnImgLeft
            // 
            btnImgLeft.AutoSize = true;
            btnImgLeft.BorderStyle = BorderStyle.FixedSingle;
            btnImgLeft.Dock = DockStyle.Bottom;
            btnImgLeft.Font = new Font("Font Awesome 6 Duotone Solid", 20F, FontStyle.Regular, GraphicsUnit.Point);
            btnImgLeft.ForeColor = Color.FromArgb(128, 128, 255);
            btnImgLeft.Location = new Point(0, 227);
            btnImgLeft.Margin = new Padding(19, 0, 19, 0);
            btnImgLeft.Name = "btnImgLeft";
            btnImgLeft.Size = new Size(38, 29);
            btnImgLeft.TabIndex = 128;
            btnImgLeft.Text = "arrow-square-left";
            btnImgLeft.TextAlign = ContentAlignment.MiddleCenter;
            btnImgLeft.Click += btnImgLeft_Click;
            // 
            // panel24
            // 
            panel24.BorderStyle = BorderStyle.FixedSingle;
            panel24.Controls.Add(btnImgSave);
            panel24.Controls.Add(btnImgDelete);
            panel24.Controls.Add(btnImgAdd);
            panel24.Dock = DockStyle.Left;
            panel24.Location = new Point(0, 0);
            panel24.Margin = new Padding(19);
            panel24.Name = "panel24";
            panel24.Size = new Size(45, 256);
            panel24.TabIndex = 31;
            // 
            // btnImgSave
            // 
            btnImgSave.Dock = DockStyle.Top;
            btnImgSave.Font = new Font("Font Awesome 6 Duotone Solid", 18F, FontStyle.Regular, GraphicsUnit.Point);
            btnImgSave.ForeColor = Color.FromArgb(0, 192, 192);
            btnImgSave.Location = new Point(0, 93);
            btnImgSave.Margin = new Padding(19, 0, 19, 0);
            btnImgSave.Name = "btnImgSave";
            btnImgSave.Size = new Size(43, 52);
            btnImgSave.TabIndex = 132;
            btnImgSave.Text = "save";
            btnImgSave.TextAlign = ContentAlignment.MiddleCenter;
            btnImgSave.Click += btnImgSave_Click;
            // 
            // btnImgDelete
            // 
            btnImgDelete.Dock = DockStyle.Top;
            btnImgDelete.Font = new Font("Font Awesome 6 Duotone Solid", 18F, FontStyle.Regular, GraphicsUnit.Point);
            btnImgDelete.ForeColor = Color.FromArgb(0, 192, 192);
            btnImgDelete.Location = new Point(0, 51);
            btnImgDelete.Margin = new Padding(19, 0, 19, 0);
            btnImgDelete.Name = "btnImgDelete";
            btnImgDelete.Size = new Size(43, 42);
            btnImgDelete.TabIndex = 131;
            btnImgDelete.Text = "trash";
            btnImgDelete.TextAlign = ContentAlignment.MiddleCenter;
            btnImgDelete.Click += btnImgDelete_Click;
            // 
            // btnImgAdd
            // 
            btnImgAdd.Dock = DockStyle.Top;
            btnImgAdd.Font = new Font("Font Awesome 6 Duotone Solid", 18F, FontStyle.Regular, GraphicsUnit.Point);
            btnImgAdd.ForeColor = Color.FromArgb(0, 192, 192);
            btnImgAdd.Location = new Point(0, 0);
            btnImgAdd.Margin = new Padding(19, 0, 19, 0);
            btnImgAdd.Name = "btnImgAdd";
            btnImgAdd.Size = new Size(43, 51);
            btnImgAdd.TabIndex = 130;
            btnImgAdd.Text = "plus-square";
            btnImgAdd.TextAlign = ContentAlignment.MiddleCenter;
            btnImgAdd.Click += btnImgAdd_Click;
            // 
            // panel28
            // 
            panel28.BorderStyle = BorderStyle.FixedSingle;
            panel28.Controls.Add(btnImgRotateRight);
            panel28.Controls.Add(btnImgRotateLeft);
            panel28.Dock = DockStyle.Right;
            panel28.Location = new Point(417, 0);
            panel28.Margin = new Padding(19);
            panel28.Name = "panel28";
            panel28.Size = new Size(52, 256);
            panel28.TabIndex = 30;
            // 
            // btnImgRotateRight
            // 
            btnImgRotateRight.Dock = DockStyle.Top;
            btnImgRotateRight.Font = new Font("Font Awesome 6 Duotone Solid", 18F, FontStyle.Regular, GraphicsUnit.Point);
            btnImgRotateRight.ForeColor = Color.FromArgb(0, 192, 192);
            btnImgRotateRight.Location = new Point(0, 51);
            btnImgRotateRight.Margin = new Padding(19, 0, 19, 0);
            btnImgRotateRight.Name = "btnImgRotateRight";
            btnImgRotateRight.Size = new Size(50, 42);
            btnImgRotateRight.TabIndex = 133;
            btnImgRotateRight.Text = "rotate-right";
            btnImgRotateRight.TextAlign = ContentAlignment.BottomCenter;
            btnImgRotateRight.Click += btnImgRotateRight_Click;
            // 
            // btnImgRotateLeft
            // 
            btnImgRotateLeft.Dock = DockStyle.Top;
            btnImgRotateLeft.Font = new Font("Font Awesome 6 Duotone Solid", 18F, FontStyle.Regular, GraphicsUnit.Point);
            btnImgRotateLeft.ForeColor = Color.FromArgb(0, 192, 192);
            btnImgRotateLeft.Location = new Point(0, 0);
            btnImgRotateLeft.Margin = new Padding(19, 0, 19, 0);
            btnImgRotateLeft.Name = "btnImgRotateLeft";
            btnImgRotateLeft.Size = new Size(50, 51);
            btnImgRotateLeft.TabIndex = 132;
            btnImgRotateLeft.Text = "rotate-left";
            btnImgRotateLeft.TextAlign = ContentAlignment.MiddleCenter;
            btnImgRotateLeft.Click += btnImgRotateLeft_Click;
            // 
            // panel30
            // 
            panel30.Controls.Add(lblImageNo);
            panel30.Dock = DockStyle.Bottom;
            panel30.Location = new Point(0, 256);
            panel30.Margin = new Padding(19);
            panel30.Name = "panel30";
            panel30.Size = new Size(469, 40);
            panel30.TabIndex = 29;
            // 
            // lblImageNo
            // 
            lblImageNo.Dock = DockStyle.Fill;
            lblImageNo.Font = new Font("IRANSansFaNum", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lblImageNo.ForeColor = Color.FromArgb(192, 0, 0);
            lblImageNo.Location = new Point(0, 0);
            lblImageNo.Margin = new Padding(19, 0, 19, 0);
            lblImageNo.Name = "lblImageNo";
            lblImageNo.Size = new Size(469, 40);
            lblImageNo.TabIndex = 132;
            lblImageNo.TextAlign = ContentAlignment.TopCenter;
            // 
            // panel31
            // 
            panel31.Dock = DockStyle.Bottom;
            panel31.Location = new Point(0, 296);
            panel31.Margin = new Padding(19);
            panel31.Name = "panel31";
            panel31.Size = new Size(469, 10);
            panel31.TabIndex = 28;
            // 
            // panel32
            // 
            panel32.Controls.Add(radProgressBar1);
            panel32.Dock = DockStyle.Bottom;
            panel32.Location = new Point(0, 306);
            panel32.Margin = new Padding(19);
            panel32.Name = "panel32";
            panel32.Size = new Size(469, 32);
            panel32.TabIndex = 27;
            // 
            // radProgressBar1
            // 
            radProgressBar1.Dock = DockStyle.Fill;
            radProgressBar1.Location = new Point(0, 0);
            radProgressBar1.Margin = new Padding(6);
            radProgressBar1.Name = "radProgressBar1";
            radProgressBar1.Size = new Size(469, 32);
            radProgressBar1.TabIndex = 0;
            // 
            // panel33
            // 
            panel33.Dock = DockStyle.Right;
            panel33.Location = new Point(469, 0);
            panel33.Margin = new Padding(19);
            panel33.Name = "panel33";
            panel33.Size = new Size(10, 338);
            panel33.TabIndex = 26;
            // 
            // pnlEditButton
            // 
            pnlEditButton.Controls.Add(pnlCancel);
            pnlEditButton.Controls.Add(pnlOk);
            pnlEditButton.Dock = DockStyle.Bottom;
            pnlEditButton.Location = new Point(0, 384);
            pnlEditButton.Name = "pnlEditButton";
            pnlEditButton.Size = new Size(992, 114);
            pnlEditButton.TabIndex = 0;
            // 
            // pnlCancel
            // 
            pnlCancel.Controls.Add(lblCancelShortcut);
            pnlCancel.Controls.Add(lblCancel);
            pnlCancel.Controls.Add(btnCancel);
            pnlCancel.Dock = DockStyle.Right;
            pnlCancel.Location = new Point(818, 0);
            pnlCancel.Margin = new Padding(3, 5, 3, 5);
            pnlCancel.Name = "pnlCancel";
            pnlCancel.Size = new Size(87, 114);
            pnlCancel.TabIndex = 26;
            // 
            // lblCancelShortcut
            // 
            lblCancelShortcut.Dock = DockStyle.Top;
            lblCancelShortcut.Location = new Point(0, 86);
            lblCancelShortcut.Name = "lblCancelShortcut";
            lblCancelShortcut.Size = new Size(87, 29);
            lblCancelShortcut.TabIndex = 21;
            lblCancelShortcut.Text = "جدید";
            lblCancelShortcut.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblCancel
            // 
            lblCancel.Dock = DockStyle.Top;
            lblCancel.ImageAlign = ContentAlignment.TopCenter;
            lblCancel.Location = new Point(0, 57);
            lblCancel.Name = "lblCancel";
            lblCancel.Size = new Size(87, 29);
            lblCancel.TabIndex = 18;
            lblCancel.Text = "انصراف";
            lblCancel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            btnCancel.AutoSize = true;
            btnCancel.Dock = DockStyle.Top;
            btnCancel.Font = new Font("Font Awesome 6 Pro Light", 42.75F);
            btnCancel.ForeColor = Color.FromArgb(128, 128, 255);
            btnCancel.Location = new Point(0, 0);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(82, 57);
            btnCancel.TabIndex = 20;
            btnCancel.Text = "window-close";
            btnCancel.TextAlign = ContentAlignment.MiddleCenter;
            btnCancel.Click += btnCancel_Click;
            btnCancel.MouseLeave += btn_MouseLeave;
            btnCancel.MouseHover += btn_MouseHover;
            // 
            // pnlOk
            // 
            pnlOk.Controls.Add(lblOkShortcut);
            pnlOk.Controls.Add(lblOk);
            pnlOk.Controls.Add(btnOk);
            pnlOk.Dock = DockStyle.Right;
            pnlOk.Location = new Point(905, 0);
            pnlOk.Margin = new Padding(3, 5, 3, 5);
            pnlOk.Name = "pnlOk";
            pnlOk.Size = new Size(87, 114);
            pnlOk.TabIndex = 22;
            // 
            // lblOkShortcut
            // 
            lblOkShortcut.Dock = DockStyle.Top;
            lblOkShortcut.Location = new Point(0, 86);
            lblOkShortcut.Name = "lblOkShortcut";
            lblOkShortcut.Size = new Size(87, 29);
            lblOkShortcut.TabIndex = 18;
            lblOkShortcut.Text = "جدید";
            lblOkShortcut.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblOk
            // 
            lblOk.Dock = DockStyle.Top;
            lblOk.Location = new Point(0, 57);
            lblOk.Name = "lblOk";
            lblOk.Size = new Size(87, 29);
            lblOk.TabIndex = 17;
            lblOk.Text = "ذخیره";
            lblOk.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnOk
            // 
            btnOk.AutoSize = true;
            btnOk.Dock = DockStyle.Top;
            btnOk.Font = new Font("Font Awesome 6 Pro Light", 42.75F, FontStyle.Regular, GraphicsUnit.Point);
            btnOk.ForeColor = Color.FromArgb(128, 128, 255);
            btnOk.Location = new Point(0, 0);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 57);
            btnOk.TabIndex = 16;
            btnOk.Text = "check-square";
            btnOk.TextAlign = ContentAlignment.MiddleCenter;
            btnOk.Click += btnOk_Click;
            btnOk.MouseLeave += btn_MouseLeave;
            btnOk.MouseHover += btn_MouseHover;
            // 
            // pnlInsertButton
            // 
            pnlInsertButton.ContextMenuStrip = contextMenuStrip1;
            pnlInsertButton.Controls.Add(pnlChangeGroup);
            pnlInsertButton.Controls.Add(pnlClose);
            pnlInsertButton.Controls.Add(pnlPrint);
            pnlInsertButton.Controls.Add(pnlSendScale);
            pnlInsertButton.Controls.Add(pnlRefresh);
            pnlInsertButton.Controls.Add(pnlDelete);
            pnlInsertButton.Controls.Add(pnlEdit);
            pnlInsertButton.Controls.Add(pnlInsert);
            pnlInsertButton.Dock = DockStyle.Bottom;
            pnlInsertButton.Location = new Point(0, 642);
            pnlInsertButton.Margin = new Padding(3, 5, 3, 5);
            pnlInsertButton.Name = "pnlInsertButton";
            pnlInsertButton.Size = new Size(992, 125);
            pnlInsertButton.TabIndex = 8;
            // 
            // pnlChangeGroup
            // 
            pnlChangeGroup.Controls.Add(lblChangeGroup2);
            pnlChangeGroup.Controls.Add(lblChangeGroup1);
            pnlChangeGroup.Controls.Add(btnChangeGroup);
            pnlChangeGroup.Dock = DockStyle.Left;
            pnlChangeGroup.Location = new Point(109, 0);
            pnlChangeGroup.Margin = new Padding(3, 5, 3, 5);
            pnlChangeGroup.Name = "pnlChangeGroup";
            pnlChangeGroup.Size = new Size(109, 125);
            pnlChangeGroup.TabIndex = 31;
            // 
            // lblChangeGroup2
            // 
            lblChangeGroup2.Dock = DockStyle.Top;
            lblChangeGroup2.ImageAlign = ContentAlignment.TopCenter;
            lblChangeGroup2.Location = new Point(0, 86);
            lblChangeGroup2.Name = "lblChangeGroup2";
            lblChangeGroup2.Size = new Size(109, 29);
            lblChangeGroup2.TabIndex = 22;
            lblChangeGroup2.Text = "گروه کالا";
            lblChangeGroup2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblChangeGroup1
            // 
            lblChangeGroup1.Dock = DockStyle.Top;
            lblChangeGroup1.ImageAlign = ContentAlignment.TopCenter;
            lblChangeGroup1.Location = new Point(0, 57);
            lblChangeGroup1.Name = "lblChangeGroup1";
            lblChangeGroup1.Size = new Size(109, 29);
            lblChangeGroup1.TabIndex = 18;
            lblChangeGroup1.Text = "تغییر";
            lblChangeGroup1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnChangeGroup
            // 
            btnChangeGroup.AutoSize = true;
            btnChangeGroup.Dock = DockStyle.Top;
            btnChangeGroup.Font = new Font("Font Awesome 6 Duotone Solid", 42.75F, FontStyle.Bold, GraphicsUnit.Point);
            btnChangeGroup.ForeColor = Color.Teal;
            btnChangeGroup.Location = new Point(0, 0);
            btnChangeGroup.Name = "btnChangeGroup";
            btnChangeGroup.Size = new Size(82, 57);
            btnChangeGroup.TabIndex = 20;
            btnChangeGroup.Text = "exchange";
            btnChangeGroup.TextAlign = ContentAlignment.MiddleCenter;
            btnChangeGroup.Click += btnChangeGroup_Click;
            // 
            // pnlClose
            // 
            pnlClose.Controls.Add(lblCloseShortcut);
            pnlClose.Controls.Add(lblClose);
            pnlClose.Controls.Add(btnClose);
            pnlClose.Dock = DockStyle.Right;
            pnlClose.Location = new Point(338, 0);
            pnlClose.Margin = new Padding(3, 5, 3, 5);
            pnlClose.Name = "pnlClose";
            pnlClose.Size = new Size(109, 125);
            pnlClose.TabIndex = 30;
            // 
            // lblCloseShortcut
            // 
            lblCloseShortcut.Dock = DockStyle.Top;
            lblCloseShortcut.Location = new Point(0, 86);
            lblCloseShortcut.Name = "lblCloseShortcut";
            lblCloseShortcut.Size = new Size(109, 29);
            lblCloseShortcut.TabIndex = 21;
            lblCloseShortcut.Text = "جدید";
            lblCloseShortcut.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblClose
            // 
            lblClose.Dock = DockStyle.Top;
            lblClose.ImageAlign = ContentAlignment.TopCenter;
            lblClose.Location = new Point(0, 57);
            lblClose.Name = "lblClose";
            lblClose.Size = new Size(109, 29);
            lblClose.TabIndex = 18;
            lblClose.Text = "خروج";
            lblClose.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            btnClose.AutoSize = true;
            btnClose.Dock = DockStyle.Top;
            btnClose.Font = new Font("Font Awesome 6 Pro Light", 42.75F);
            btnClose.ForeColor = Color.FromArgb(128, 128, 255);
            btnClose.Location = new Point(0, 0);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(82, 57);
            btnClose.TabIndex = 20;
            btnClose.Text = "window-close";
            btnClose.TextAlign = ContentAlignment.MiddleCenter;
            btnClose.Click += btnClose_Click;
            btnClose.MouseLeave += btn_MouseLeave;
            btnClose.MouseHover += btn_MouseHover;
            // 
            // pnlPrint
            // 
            pnlPrint.Controls.Add(lblPrintShortcut);
            pnlPrint.Controls.Add(lblPrint);
            pnlPrint.Controls.Add(btnPrint);
            pnlPrint.Dock = DockStyle.Right;
            pnlPrint.Location = new Point(447, 0);
            pnlPrint.Margin = new Padding(3, 5, 3, 5);
            pnlPrint.Name = "pnlPrint";
            pnlPrint.Size = new Size(109, 125);
            pnlPrint.TabIndex = 29;
            // 
            // lblPrintShortcut
            // 
            lblPrintShortcut.Dock = DockStyle.Top;
            lblPrintShortcut.Location = new Point(0, 86);
            lblPrintShortcut.Name = "lblPrintShortcut";
            lblPrintShortcut.Size = new Size(109, 29);
            lblPrintShortcut.TabIndex = 21;
            lblPrintShortcut.Text = "جدید";
            lblPrintShortcut.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblPrint
            // 
            lblPrint.Dock = DockStyle.Top;
            lblPrint.ImageAlign = ContentAlignment.TopCenter;
            lblPrint.Location = new Point(0, 57);
            lblPrint.Name = "lblPrint";
            lblPrint.Size = new Size(109, 29);
            lblPrint.TabIndex = 18;
            lblPrint.Text = "خروج";
            lblPrint.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPrint
            // 
            btnPrint.AutoSize = true;
            btnPrint.Dock = DockStyle.Top;
            btnPrint.Font = new Font("Font Awesome 6 Pro Light", 42.75F);
            btnPrint.ForeColor = Color.FromArgb(128, 128, 255);
            btnPrint.Location = new Point(0, 0);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(82, 57);
            btnPrint.TabIndex = 20;
            btnPrint.Text = "window-close";
            btnPrint.TextAlign = ContentAlignment.MiddleCenter;
            btnPrint.Click += btnPrint_Click;
            btnPrint.MouseLeave += btn_MouseLeave;
            btnPrint.MouseHover += btn_MouseHover;
            // 
            // pnlSendScale
            // 
            pnlSendScale.Controls.Add(lblSendScale2);
            pnlSendScale.Controls.Add(lblSendScale1);
            pnlSendScale.Controls.Add(btnSendScale);
            pnlSendScale.Dock = DockStyle.Left;
            pnlSendScale.Location = new Point(0, 0);
            pnlSendScale.Margin = new Padding(3, 5, 3, 5);
            pnlSendScale.Name = "pnlSendScale";
            pnlSendScale.Size = new Size(109, 125);
            pnlSendScale.TabIndex = 28;
            // 
            // lblSendScale2
            // 
            lblSendScale2.Dock = DockStyle.Top;
            lblSendScale2.Location = new Point(0, 76);
            lblSendScale2.Name = "lblSendScale2";
            lblSendScale2.Size = new Size(109, 29);
            lblSendScale2.TabIndex = 21;
            lblSendScale2.Text = "به ترازو";
            lblSendScale2.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblSendScale1
            // 
            lblSendScale1.Dock = DockStyle.Top;
            lblSendScale1.ImageAlign = ContentAlignment.TopCenter;
            lblSendScale1.Location = new Point(0, 47);
            lblSendScale1.Name = "lblSendScale1";
            lblSendScale1.Size = new Size(109, 29);
            lblSendScale1.TabIndex = 18;
            lblSendScale1.Text = "ارسال";
            lblSendScale1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnSendScale
            // 
            btnSendScale.AutoSize = true;
            btnSendScale.Dock = DockStyle.Top;
            btnSendScale.Font = new Font("Font Awesome 6 Pro Solid", 35F, FontStyle.Bold, GraphicsUnit.Point);
            btnSendScale.ForeColor = Color.LightSeaGreen;
            btnSendScale.Location = new Point(0, 0);
            btnSendScale.Name = "btnSendScale";
            btnSendScale.Size = new Size(79, 47);
            btnSendScale.TabIndex = 20;
            btnSendScale.Text = "balance-scale";
            btnSendScale.TextAlign = ContentAlignment.MiddleCenter;
            btnSendScale.Click += btnSendScale_Click;
            // 
            // pnlRefresh
            // 
            pnlRefresh.Controls.Add(lblRefreshShortcut);
            pnlRefresh.Controls.Add(lblRefresh);
            pnlRefresh.Controls.Add(btnRefresh);
            pnlRefresh.Dock = DockStyle.Right;
            pnlRefresh.Location = new Point(556, 0);
            pnlRefresh.Margin = new Padding(3, 5, 3, 5);
            pnlRefresh.Name = "pnlRefresh";
            pnlRefresh.Size = new Size(109, 125);
            pnlRefresh.TabIndex = 24;
            // 
            // lblRefreshShortcut
            // 
            lblRefreshShortcut.Dock = DockStyle.Top;
            lblRefreshShortcut.Location = new Point(0, 86);
            lblRefreshShortcut.Name = "lblRefreshShortcut";
            lblRefreshShortcut.Size = new Size(109, 29);
            lblRefreshShortcut.TabIndex = 20;
            lblRefreshShortcut.Text = "جدید";
            lblRefreshShortcut.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblRefresh
            // 
            lblRefresh.Dock = DockStyle.Top;
            lblRefresh.Location = new Point(0, 57);
            lblRefresh.Name = "lblRefresh";
            lblRefresh.Size = new Size(109, 29);
            lblRefresh.TabIndex = 18;
            lblRefresh.Text = "فراخوانی";
            lblRefresh.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnRefresh
            // 
            btnRefresh.AutoSize = true;
            btnRefresh.Dock = DockStyle.Top;
            btnRefresh.Font = new Font("Font Awesome 6 Pro Light", 42.75F);
            btnRefresh.ForeColor = Color.FromArgb(128, 128, 255);
            btnRefresh.Location = new Point(0, 0);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(82, 57);
            btnRefresh.TabIndex = 19;
            btnRefresh.Text = "refresh";
            btnRefresh.TextAlign = ContentAlignment.MiddleCenter;
            btnRefresh.Click += btnRefresh_Click;
            btnRefresh.MouseLeave += btn_MouseLeave;
            btnRefresh.MouseHover += btn_MouseHover;
            // 
            // pnlDelete
            // 
            pnlDelete.Controls.Add(lblDeleteShortcut);
            pnlDelete.Controls.Add(lblDelete);
            pnlDelete.Controls.Add(btnDelete);
            pnlDelete.Dock = DockStyle.Right;
            pnlDelete.Location = new Point(665, 0);
            pnlDelete.Margin = new Padding(3, 5, 3, 5);
            pnlDelete.Name = "pnlDelete";
            pnlDelete.Size = new Size(109, 125);
            pnlDelete.TabIndex = 23;
            // 
            // lblDeleteShortcut
            // 
            lblDeleteShortcut.Dock = DockStyle.Top;
            lblDeleteShortcut.Location = new Point(0, 86);
            lblDeleteShortcut.Name = "lblDeleteShortcut";
            lblDeleteShortcut.Size = new Size(109, 29);
            lblDeleteShortcut.TabIndex = 19;
            lblDeleteShortcut.Text = "جدید";
            lblDeleteShortcut.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblDelete
            // 
            lblDelete.Dock = DockStyle.Top;
            lblDelete.Location = new Point(0, 57);
            lblDelete.Name = "lblDelete";
            lblDelete.Size = new Size(109, 29);
            lblDelete.TabIndex = 18;
            lblDelete.Text = "حذف";
            lblDelete.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnDelete
            // 
            btnDelete.AutoSize = true;
            btnDelete.Dock = DockStyle.Top;
            btnDelete.Font = new Font("Font Awesome 6 Pro Light", 42.75F);
            btnDelete.ForeColor = Color.FromArgb(128, 128, 255);
            btnDelete.Location = new Point(0, 0);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(75, 57);
            btnDelete.TabIndex = 18;
            btnDelete.Text = "trash";
            btnDelete.TextAlign = ContentAlignment.MiddleCenter;
            btnDelete.Click += btnDelete_Click;
            btnDelete.MouseLeave += btn_MouseLeave;
            btnDelete.MouseHover += btn_MouseHover;
            // 
            // pnlEdit
            // 
            pnlEdit.Controls.Add(lblEditShortcut);
            pnlEdit.Controls.Add(lblEdit);
            pnlEdit.Controls.Add(btnEdit);
            pnlEdit.Dock = DockStyle.Right;
            pnlEdit.Location = new Point(774, 0);
            pnlEdit.Margin = new Padding(3, 5, 3, 5);
            pnlEdit.Name = "pnlEdit";
            pnlEdit.Size = new Size(109, 125);
            pnlEdit.TabIndex = 22;
            // 
            // lblEditShortcut
            // 
            lblEditShortcut.Dock = DockStyle.Top;
            lblEditShortcut.Font = new Font("IRANSansFaNum", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lblEditShortcut.Location = new Point(0, 86);
            lblEditShortcut.Name = "lblEditShortcut";
            lblEditShortcut.Size = new Size(109, 29);
            lblEditShortcut.TabIndex = 19;
            lblEditShortcut.Text = "جدید";
            lblEditShortcut.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblEdit
            // 
            lblEdit.Dock = DockStyle.Top;
            lblEdit.Font = new Font("IRANSansFaNum", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lblEdit.Location = new Point(0, 57);
            lblEdit.Name = "lblEdit";
            lblEdit.Size = new Size(109, 29);
            lblEdit.TabIndex = 18;
            lblEdit.Text = "ویرایش";
            lblEdit.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnEdit
            // 
            btnEdit.AutoSize = true;
            btnEdit.Dock = DockStyle.Top;
            btnEdit.Font = new Font("Font Awesome 6 Pro Light", 42.75F);
            btnEdit.ForeColor = Color.FromArgb(128, 128, 255);
            btnEdit.Location = new Point(0, 0);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(75, 57);
            btnEdit.TabIndex = 17;
            btnEdit.Text = "pencil-square";
            btnEdit.TextAlign = ContentAlignment.MiddleCenter;
            btnEdit.Click += btnEdit_Click;
            btnEdit.MouseLeave += btn_MouseLeave;
            btnEdit.MouseHover += btn_MouseHover;
            // 
            // pnlInsert
            // 
            pnlInsert.Controls.Add(lblInsertShortcut);
            pnlInsert.Controls.Add(lblInsert);
            pnlInsert.Controls.Add(btnInsert);
            pnlInsert.Dock = DockStyle.Right;
            pnlInsert.Location = new Point(883, 0);
            pnlInsert.Margin = new Padding(3, 5, 3, 5);
            pnlInsert.Name = "pnlInsert";
            pnlInsert.Size = new Size(109, 125);
            pnlInsert.TabIndex = 21;
            // 
            // lblInsertShortcut
            // 
            lblInsertShortcut.Dock = DockStyle.Top;
            lblInsertShortcut.Font = new Font("IRANSansFaNum", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lblInsertShortcut.Location = new Point(0, 73);
            lblInsertShortcut.Name = "lblInsertShortcut";
            lblInsertShortcut.Size = new Size(109, 29);
            lblInsertShortcut.TabIndex = 18;
            lblInsertShortcut.Text = "جدید";
            lblInsertShortcut.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblInsert
            // 
            lblInsert.Dock = DockStyle.Top;
            lblInsert.Font = new Font("IRANSansFaNum", 8F, FontStyle.Regular, GraphicsUnit.Point);
            lblInsert.Location = new Point(0, 57);
            lblInsert.Name = "lblInsert";
            lblInsert.Size = new Size(109, 16);
            lblInsert.TabIndex = 17;
            lblInsert.Text = "جدید";
            lblInsert.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnInsert
            // 
            btnInsert.AutoSize = true;
            btnInsert.Dock = DockStyle.Top;
            btnInsert.Font = new Font("Font Awesome 6 Pro Light", 42.75F);
            btnInsert.ForeColor = Color.FromArgb(128, 128, 255);
            btnInsert.Location = new Point(0, 0);
            btnInsert.Name = "btnInsert";
            btnInsert.Size = new Size(75, 57);
            btnInsert.TabIndex = 16;
            btnInsert.Text = "plus-square";
            btnInsert.TextAlign = ContentAlignment.MiddleCenter;
            btnInsert.Click += btnInsert_Click;
            btnInsert.MouseLeave += btn_MouseLeave;
            btnInsert.MouseHover += btn_MouseHover;
            // 
            // panel61
            // 
            panel61.Dock = DockStyle.Right;
            panel61.Location = new Point(334, 0);
            panel61.Name = "panel61";
            panel61.Size = new Size(36, 248);
            panel61.TabIndex = 26;
            // 
            // panel62
            // 
            panel62.Dock = DockStyle.Bottom;
            panel62.Location = new Point(0, 216);
            panel62.Name = "panel62";
            panel62.Size = new Size(334, 32);
            panel62.TabIndex = 27;
            // 
            // panel63
            // 
            panel63.Dock = DockStyle.Bottom;
            panel63.Location = new Point(0, 203);
            panel63.Name = "panel63";
            panel63.Size = new Size(334, 13);
            panel63.TabIndex = 28;
            // 
            // panel64
            // 
            panel64.Dock = DockStyle.Bottom;
            panel64.Location = new Point(0, 171);
            panel64.Name = "panel64";
            panel64.Size = new Size(334, 32);
            panel64.TabIndex = 29;
            // 
            // panel65
            // 
            panel65.BorderStyle = BorderStyle.FixedSingle;
            panel65.Dock = DockStyle.Right;
            panel65.Location = new Point(298, 0);
            panel65.Name = "panel65";
            panel65.Size = new Size(36, 171);
            panel65.TabIndex = 30;
            // 
            // panel66
            // 
            panel66.BorderStyle = BorderStyle.FixedSingle;
            panel66.Dock = DockStyle.Left;
            panel66.Location = new Point(0, 0);
            panel66.Name = "panel66";
            panel66.Size = new Size(36, 171);
            panel66.TabIndex = 31;
            // 
            // panel67
            // 
            panel67.Dock = DockStyle.Left;
            panel67.Location = new Point(36, 0);
            panel67.Name = "panel67";
            panel67.Size = new Size(36, 171);
            panel67.TabIndex = 32;
            // 
            // panel68
            // 
            panel68.Dock = DockStyle.Right;
            panel68.Location = new Point(262, 0);
            panel68.Name = "panel68";
            panel68.Size = new Size(36, 171);
            panel68.TabIndex = 33;
            // 
            // panel58
            // 
            panel58.Dock = DockStyle.Top;
            panel58.Location = new Point(0, 0);
            panel58.Name = "panel58";
            panel58.Size = new Size(360, 13);
            panel58.TabIndex = 15;
            // 
            // panel57
            // 
            panel57.Dock = DockStyle.Top;
            panel57.Location = new Point(0, 13);
            panel57.Name = "panel57";
            panel57.Size = new Size(360, 32);
            panel57.TabIndex = 16;
            // 
            // panel59
            // 
            panel59.Dock = DockStyle.Top;
            panel59.Location = new Point(0, 45);
            panel59.Name = "panel59";
            panel59.Size = new Size(360, 13);
            panel59.TabIndex = 17;
            // 
            // panel60
            // 
            panel60.Dock = DockStyle.Top;
            panel60.Location = new Point(0, 58);
            panel60.Name = "panel60";
            panel60.Size = new Size(360, 32);
            panel60.TabIndex = 18;
            // 
            // panel25
            // 
            panel25.Dock = DockStyle.Top;
            panel25.Location = new Point(0, 90);
            panel25.Name = "panel25";
            panel25.Size = new Size(360, 13);
            panel25.TabIndex = 19;
            // 
            // panel27
            // 
            panel27.Dock = DockStyle.Top;
            panel27.Location = new Point(0, 103);
            panel27.Name = "panel27";
            panel27.Size = new Size(360, 32);
            panel27.TabIndex = 20;
            // 
            // FrmCommodityV1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(992, 767);
            ContextMenuStrip = contextMenuStrip1;
            Controls.Add(panel1);
            Controls.Add(pnlEditForm);
            Controls.Add(pnlInsertButton);
            Font = new Font("IRANSansFaNum", 12F, FontStyle.Regular, GraphicsUnit.Point);
            Margin = new Padding(3, 5, 3, 5);
            Name = "FrmCommodityV1";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "لیست کالاها";
            ThemeName = "Office2019Dark";
            Load += FrmCommodity_Load;
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)radGridView1.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)radGridView1).EndInit();
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel9.ResumeLayout(false);
            pnlGroup.ResumeLayout(false);
            pnlGroup.PerformLayout();
            pnlEditForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tabControl1).EndInit();
            tabControl1.ResumeLayout(false);
            tpCommon.ResumeLayout(false);
            pnlBox5.ResumeLayout(false);
            pnlBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtSharh).EndInit();
            pnlBox6.ResumeLayout(false);
            pnlBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numVat).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTaxId).EndInit();
            pnlBox4.ResumeLayout(false);
            pnlBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numQuantity).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtKharidPrice).EndInit();
            pnlBox3.ResumeLayout(false);
            pnlBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numSubUnitZarib).EndInit();
            pnlBox2.ResumeLayout(false);
            pnlBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtMainBarcode).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDiscount).EndInit();
            ((System.ComponentModel.ISupportInitialize)numDiscountPercent).EndInit();
            pnlBox1.ResumeLayout(false);
            pnlBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtSalePrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFastCode).EndInit();
            tpBarcode.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel26.ResumeLayout(false);
            panel26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numPrintCount).EndInit();
            panel23.ResumeLayout(false);
            panel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numDefaultQnt).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBarcode).EndInit();
            ((System.ComponentModel.ISupportInitialize)radBarcode.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)radBarcode).EndInit();
            tpOnline.ResumeLayout(false);
            splitContainer5.Panel1.ResumeLayout(false);
            splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer5).EndInit();
            splitContainer5.ResumeLayout(false);
            panel42.ResumeLayout(false);
            panel42.PerformLayout();
            panel39.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numAppMaxQuantity).EndInit();
            ((System.ComponentModel.ISupportInitialize)numAppMinQuantity).EndInit();
            panel40.ResumeLayout(false);
            panel40.PerformLayout();
            panel37.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numSiteMaxQuantity).EndInit();
            ((System.ComponentModel.ISupportInitialize)numSiteMinQuantity).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)imgCommodity).EndInit();
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            panel22.ResumeLayout(false);
            panel22.PerformLayout();
            panel24.ResumeLayout(false);
            panel28.ResumeLayout(false);
            panel30.ResumeLayout(false);
            panel32.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)radProgressBar1).EndInit();
            pnlEditButton.ResumeLayout(false);
            pnlCancel.ResumeLayout(false);
            pnlCancel.PerformLayout();
            pnlOk.ResumeLayout(false);
            pnlOk.PerformLayout();
            pnlInsertButton.ResumeLayout(false);
            pnlChangeGroup.ResumeLayout(false);
            pnlChangeGroup.PerformLayout();
            pnlClose.ResumeLayout(false);
            pnlClose.PerformLayout();
            pnlPrint.ResumeLayout(false);
            pnlPrint.PerformLayout();
            pnlSendScale.ResumeLayout(false);
            pnlSendScale.PerformLayout();
            pnlRefresh.ResumeLayout(false);
            pnlRefresh.PerformLayout();
            pnlDelete.ResumeLayout(false);
            pnlDelete.PerformLayout();
            pnlEdit.ResumeLayout(false);
            pnlEdit.PerformLayout();
            pnlInsert.ResumeLayout(false);
            pnlInsert.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }
    }
}
