namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmEftetah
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition7 = new Telerik.WinControls.UI.TableViewDefinition();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSalMali = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlEditButton = new System.Windows.Forms.Panel();
            this.pnlCancel = new System.Windows.Forms.Panel();
            this.lblCancelShortcut = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblSumCredit = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblSumDebit = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlOk = new System.Windows.Forms.Panel();
            this.lblOkShortcut = new System.Windows.Forms.Label();
            this.lblOk = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Label();
            this.tabControl1 = new Telerik.WinControls.UI.RadPageView();
            this.tpNaghdOBank = new Telerik.WinControls.UI.RadPageViewPage();
            this.radNaghdoBank = new Telerik.WinControls.UI.RadGridView();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.txtNaghdoBankCount = new Telerik.WinControls.UI.RadTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtNaghdoBankSum = new Telerik.WinControls.UI.RadTextBox();
            this.btnNaghdoBankDelete = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtNaghdoBankPrice = new Telerik.WinControls.UI.RadTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.btnNaghdoBankAdd = new System.Windows.Forms.Label();
            this.cmbNaghdoBank = new System.Windows.Forms.ComboBox();
            this.cmbNaghdoBankType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tpMojudi = new Telerik.WinControls.UI.RadPageViewPage();
            this.radMojudi = new Telerik.WinControls.UI.RadGridView();
            this.panel17 = new System.Windows.Forms.Panel();
            this.btnMojudiRefresh = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMojudiSum = new Telerik.WinControls.UI.RadTextBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.tbPersonsDebit = new Telerik.WinControls.UI.RadPageViewPage();
            this.radDebit = new Telerik.WinControls.UI.RadGridView();
            this.panel30 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.txtDebitCount = new Telerik.WinControls.UI.RadTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPersonsDebitSum = new Telerik.WinControls.UI.RadTextBox();
            this.btnPersonsDebitDelete = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.txtPersonsDebitPrice = new Telerik.WinControls.UI.RadTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnPersonsDebitAdd = new System.Windows.Forms.Label();
            this.cmbPersonsDebit = new System.Windows.Forms.ComboBox();
            this.cmbPersonsGroupDebit = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tpPersonsCredit = new Telerik.WinControls.UI.RadPageViewPage();
            this.radCredit = new Telerik.WinControls.UI.RadGridView();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.txtCreditCount = new Telerik.WinControls.UI.RadTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPersonsCreditSum = new Telerik.WinControls.UI.RadTextBox();
            this.btnPersonsCreditDelete = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.txtPersonsCreditPrice = new Telerik.WinControls.UI.RadTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnPersonsCreditAdd = new System.Windows.Forms.Label();
            this.cmbPersonsCredit = new System.Windows.Forms.ComboBox();
            this.cmbPersonsGroupCredit = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.tpCheckIn = new Telerik.WinControls.UI.RadPageViewPage();
            this.radCheckIn = new Telerik.WinControls.UI.RadGridView();
            this.panel29 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.txtCheckInPrice = new Telerik.WinControls.UI.RadTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtCheckInCheckNo = new Telerik.WinControls.UI.RadTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtCheckInBankName = new Telerik.WinControls.UI.RadTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCheckInCount = new Telerik.WinControls.UI.RadTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCheckInSum = new Telerik.WinControls.UI.RadTextBox();
            this.btnCheckInDelete = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.cmbCheckInCash = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btnCheckInPersonsAdd = new System.Windows.Forms.Label();
            this.cmbCheckInPersons = new System.Windows.Forms.ComboBox();
            this.cmbCheckInGroup = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.tpCheckOut = new Telerik.WinControls.UI.RadPageViewPage();
            this.radCheckOut = new Telerik.WinControls.UI.RadGridView();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.txtCheckOutPrice = new Telerik.WinControls.UI.RadTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtCheckOutCheckNo = new Telerik.WinControls.UI.RadTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.txtCheckOutCount = new Telerik.WinControls.UI.RadTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtCheckOutSum = new Telerik.WinControls.UI.RadTextBox();
            this.btnCheckOutDelete = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.cmbCheckOutBank = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.btnCheckOutPersonsAdd = new System.Windows.Forms.Label();
            this.cmbCheckOutPersons = new System.Windows.Forms.ComboBox();
            this.cmbCheckOutGroup = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.tpSarmaye = new Telerik.WinControls.UI.RadPageViewPage();
            this.radSarmaye = new Telerik.WinControls.UI.RadGridView();
            this.panel34 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.txtSarmayePrice = new Telerik.WinControls.UI.RadTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.btnSarmayePersonsAdd = new System.Windows.Forms.Label();
            this.cmbSarmayePersons = new System.Windows.Forms.ComboBox();
            this.cmbSarmayeGroup = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.panel36 = new System.Windows.Forms.Panel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.panel31 = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.txtSarmayeCount = new Telerik.WinControls.UI.RadTextBox();
            this.txtSarmayeCal = new Telerik.WinControls.UI.RadTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtSarmayePriceSum = new Telerik.WinControls.UI.RadTextBox();
            this.btnDeleteSarmaye = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsOk = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.office2019DarkTheme1 = new Telerik.WinControls.Themes.Office2019DarkTheme();
            this.office2019LightTheme1 = new Telerik.WinControls.Themes.Office2019LightTheme();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.btnOpenCheckInDate = new System.Windows.Forms.Label();
            this.txtCheckInDate = new Telerik.WinControls.UI.RadTextBox();
            this.panel37 = new System.Windows.Forms.Panel();
            this.btnOpenCheckOutDate = new System.Windows.Forms.Label();
            this.txtCheckOutDate = new Telerik.WinControls.UI.RadTextBox();
            this.panel1.SuspendLayout();
            this.pnlEditButton.SuspendLayout();
            this.pnlCancel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlOk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tpNaghdOBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radNaghdoBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radNaghdoBank.MasterTemplate)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNaghdoBankCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNaghdoBankSum)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNaghdoBankPrice)).BeginInit();
            this.tpMojudi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radMojudi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMojudi.MasterTemplate)).BeginInit();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMojudiSum)).BeginInit();
            this.tbPersonsDebit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDebit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDebit.MasterTemplate)).BeginInit();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebitCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonsDebitSum)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonsDebitPrice)).BeginInit();
            this.tpPersonsCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCredit.MasterTemplate)).BeginInit();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonsCreditSum)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonsCreditPrice)).BeginInit();
            this.tpCheckIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckIn.MasterTemplate)).BeginInit();
            this.panel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckInPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckInCheckNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckInBankName)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckInCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckInSum)).BeginInit();
            this.panel18.SuspendLayout();
            this.tpCheckOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckOut.MasterTemplate)).BeginInit();
            this.panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckOutPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckOutCheckNo)).BeginInit();
            this.panel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckOutCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckOutSum)).BeginInit();
            this.panel25.SuspendLayout();
            this.tpSarmaye.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSarmaye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSarmaye.MasterTemplate)).BeginInit();
            this.panel35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSarmayePrice)).BeginInit();
            this.panel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSarmayeCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSarmayeCal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSarmayePriceSum)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckInDate)).BeginInit();
            this.panel37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckOutDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

            //
            // panel1
            //
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblSalMali);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(884, 37);
            this.panel1.TabIndex = 0;

            //
            // lblSalMali
            //
            this.lblSalMali.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSalMali.Font = new System.Drawing.Font("IRANSansFaNum", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalMali.Location = new System.Drawing.Point(651, 0);
            this.lblSalMali.Name = "lblSalMali";
            this.lblSalMali.Size = new System.Drawing.Size(132, 35);
            this.lblSalMali.TabIndex = 1;
            this.lblSalMali.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            //
            // label1
            //
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Font = new System.Drawing.Font("IRANSansFaNum", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(783, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 35);
            this.label1.TabIndex = 0;
            this.label1.Text = "سال مالی :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // pnlEditButton
            //
            this.pnlEditButton.Controls.Add(this.pnlCancel);
            this.pnlEditButton.Controls.Add(this.panel2);
            this.pnlEditButton.Controls.Add(this.pnlOk);
            this.pnlEditButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEditButton.Location = new System.Drawing.Point(0, 478);
            this.pnlEditButton.Name = "pnlEditButton";
            this.pnlEditButton.Size = new System.Drawing.Size(884, 114);
            this.pnlEditButton.TabIndex = 2;

            //
            // pnlCancel
            //
            this.pnlCancel.Controls.Add(this.lblCancelShortcut);
            this.pnlCancel.Controls.Add(this.lblCancel);
            this.pnlCancel.Controls.Add(this.btnCancel);
            this.pnlCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCancel.Location = new System.Drawing.Point(710, 0);
            this.pnlCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlCancel.Name = "pnlCancel";
            this.pnlCancel.Size = new System.Drawing.Size(87, 114);
            this.pnlCancel.TabIndex = 29;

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
            // panel2
            //
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(308, 114);
            this.panel2.TabIndex = 28;

            //
            // panel4
            //
            this.panel4.Controls.Add(this.lblSumCredit);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 57);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(308, 57);
            this.panel4.TabIndex = 1;

            //
            // lblSumCredit
            //
            this.lblSumCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSumCredit.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSumCredit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSumCredit.Font = new System.Drawing.Font("IRANSansFaNum", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSumCredit.Location = new System.Drawing.Point(9, 0);
            this.lblSumCredit.Name = "lblSumCredit";
            this.lblSumCredit.Size = new System.Drawing.Size(183, 57);
            this.lblSumCredit.TabIndex = 3;
            this.lblSumCredit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            // label3
            //
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(192, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 57);
            this.label3.TabIndex = 2;
            this.label3.Text = "جمع بستانکار :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            // panel3
            //
            this.panel3.Controls.Add(this.lblSumDebit);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(308, 57);
            this.panel3.TabIndex = 0;

            //
            // lblSumDebit
            //
            this.lblSumDebit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSumDebit.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSumDebit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSumDebit.Font = new System.Drawing.Font("IRANSansFaNum", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSumDebit.Location = new System.Drawing.Point(9, 0);
            this.lblSumDebit.Name = "lblSumDebit";
            this.lblSumDebit.Size = new System.Drawing.Size(183, 57);
            this.lblSumDebit.TabIndex = 2;
            this.lblSumDebit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            // label2
            //
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(192, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 57);
            this.label2.TabIndex = 1;
            this.label2.Text = "جمع بدهکار :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            // pnlOk
            //
            this.pnlOk.Controls.Add(this.lblOkShortcut);
            this.pnlOk.Controls.Add(this.lblOk);
            this.pnlOk.Controls.Add(this.btnOk);
            this.pnlOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlOk.Location = new System.Drawing.Point(797, 0);
            this.pnlOk.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlOk.Name = "pnlOk";
            this.pnlOk.Size = new System.Drawing.Size(87, 114);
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
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tpNaghdOBank);
            this.tabControl1.Controls.Add(this.tpMojudi);
            this.tabControl1.Controls.Add(this.tbPersonsDebit);
            this.tabControl1.Controls.Add(this.tpPersonsCredit);
            this.tabControl1.Controls.Add(this.tpCheckIn);
            this.tabControl1.Controls.Add(this.tpCheckOut);
            this.tabControl1.Controls.Add(this.tpSarmaye);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("IRANSansFaNum", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(0, 37);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.SelectedPage = this.tpCheckOut;
            this.tabControl1.Size = new System.Drawing.Size(884, 441);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.ThemeName = "Office2019Dark";
            this.tabControl1.SelectedPageChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.tabControl1_Paint);

            //
            // tpNaghdOBank
            //
            this.tpNaghdOBank.Controls.Add(this.radNaghdoBank);
            this.tpNaghdOBank.Controls.Add(this.panel8);
            this.tpNaghdOBank.Controls.Add(this.panel7);
            this.tpNaghdOBank.Controls.Add(this.panel5);
            this.tpNaghdOBank.Controls.Add(this.panel6);
            this.tpNaghdOBank.ItemSize = new System.Drawing.SizeF(132, 33);
            this.tpNaghdOBank.Location = new System.Drawing.Point(6, 32);
            this.tpNaghdOBank.Name = "tpNaghdOBank";
            this.tpNaghdOBank.Padding = new System.Windows.Forms.Padding(3);
            this.tpNaghdOBank.Size = new System.Drawing.Size(872, 403);
            this.tpNaghdOBank.Text = "موجودی نقد و بانک";

            //
            // radNaghdoBank
            //
            this.radNaghdoBank.BackColor = System.Drawing.SystemColors.Control;
            this.radNaghdoBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radNaghdoBank.Location = new System.Drawing.Point(3, 49);
            this.radNaghdoBank.MasterTemplate.EnableAlternatingRowColor = true;
            this.radNaghdoBank.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radNaghdoBank.Name = "radNaghdoBank";
            this.radNaghdoBank.PrintStyle.AlternatingRowColor = System.Drawing.Color.DarkGray;
            this.radNaghdoBank.RootElement.BorderHighlightColor = System.Drawing.Color.White;
            this.radNaghdoBank.RootElement.EnableElementShadow = false;
            this.radNaghdoBank.RootElement.EnableHighlight = false;
            this.radNaghdoBank.RootElement.FocusBorderColor = System.Drawing.Color.Gray;
            this.radNaghdoBank.RootElement.HighlightColor = System.Drawing.Color.Silver;
            this.radNaghdoBank.Size = new System.Drawing.Size(866, 319);
            this.radNaghdoBank.TabIndex = 14;
            this.radNaghdoBank.TabStop = false;
            this.radNaghdoBank.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_CellFormatting);
            this.radNaghdoBank.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_ViewCellFormatting);

            //
            // panel8
            //
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 42);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(866, 7);
            this.panel8.TabIndex = 9;

            //
            // panel7
            //
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label14);
            this.panel7.Controls.Add(this.txtNaghdoBankCount);
            this.panel7.Controls.Add(this.label30);
            this.panel7.Controls.Add(this.txtNaghdoBankSum);
            this.panel7.Controls.Add(this.btnNaghdoBankDelete);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(3, 368);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(866, 32);
            this.panel7.TabIndex = 8;

            //
            // label14
            //
            this.label14.Dock = System.Windows.Forms.DockStyle.Left;
            this.label14.Location = new System.Drawing.Point(361, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 30);
            this.label14.TabIndex = 168;
            this.label14.Text = "تعداد :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // txtNaghdoBankCount
            //
            this.txtNaghdoBankCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtNaghdoBankCount.Enabled = false;
            this.txtNaghdoBankCount.Location = new System.Drawing.Point(309, 0);
            this.txtNaghdoBankCount.Name = "txtNaghdoBankCount";
            this.txtNaghdoBankCount.Size = new System.Drawing.Size(52, 30);
            this.txtNaghdoBankCount.TabIndex = 167;
            this.txtNaghdoBankCount.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);

            //
            // label30
            //
            this.label30.Dock = System.Windows.Forms.DockStyle.Left;
            this.label30.Location = new System.Drawing.Point(180, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(129, 30);
            this.label30.TabIndex = 164;
            this.label30.Text = "جمع موجودی :";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // txtNaghdoBankSum
            //
            this.txtNaghdoBankSum.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtNaghdoBankSum.Enabled = false;
            this.txtNaghdoBankSum.Location = new System.Drawing.Point(0, 0);
            this.txtNaghdoBankSum.Name = "txtNaghdoBankSum";
            this.txtNaghdoBankSum.Size = new System.Drawing.Size(180, 30);
            this.txtNaghdoBankSum.TabIndex = 163;
            this.txtNaghdoBankSum.TextChanged += new System.EventHandler(this.Currency_Format);

            //
            // btnNaghdoBankDelete
            //
            this.btnNaghdoBankDelete.AutoSize = true;
            this.btnNaghdoBankDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNaghdoBankDelete.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNaghdoBankDelete.ForeColor = System.Drawing.Color.Red;
            this.btnNaghdoBankDelete.Location = new System.Drawing.Point(828, 0);
            this.btnNaghdoBankDelete.Name = "btnNaghdoBankDelete";
            this.btnNaghdoBankDelete.Size = new System.Drawing.Size(36, 27);
            this.btnNaghdoBankDelete.TabIndex = 162;
            this.btnNaghdoBankDelete.Text = "trash";
            this.btnNaghdoBankDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNaghdoBankDelete.Click += new System.EventHandler(this.btnNaghdoBankDelete_Click);

            //
            // panel5
            //
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.txtNaghdoBankPrice);
            this.panel5.Controls.Add(this.label31);
            this.panel5.Controls.Add(this.btnNaghdoBankAdd);
            this.panel5.Controls.Add(this.cmbNaghdoBank);
            this.panel5.Controls.Add(this.cmbNaghdoBankType);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 10);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(866, 32);
            this.panel5.TabIndex = 0;

            //
            // txtNaghdoBankPrice
            //
            this.txtNaghdoBankPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtNaghdoBankPrice.Location = new System.Drawing.Point(128, 0);
            this.txtNaghdoBankPrice.Name = "txtNaghdoBankPrice";
            this.txtNaghdoBankPrice.Size = new System.Drawing.Size(140, 30);
            this.txtNaghdoBankPrice.TabIndex = 2;
            this.txtNaghdoBankPrice.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtNaghdoBankPrice.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtNaghdoBankPrice.Enter += new System.EventHandler(this.text_Enter);
            this.txtNaghdoBankPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNaghdoBankPrice_KeyDown);
            this.txtNaghdoBankPrice.Leave += new System.EventHandler(this.text_Leave);

            //
            // label31
            //
            this.label31.Dock = System.Windows.Forms.DockStyle.Right;
            this.label31.Location = new System.Drawing.Point(268, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(128, 30);
            this.label31.TabIndex = 153;
            this.label31.Text = "مبلغ موجودی :";
            this.label31.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // btnNaghdoBankAdd
            //
            this.btnNaghdoBankAdd.AutoSize = true;
            this.btnNaghdoBankAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNaghdoBankAdd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNaghdoBankAdd.ForeColor = System.Drawing.Color.Magenta;
            this.btnNaghdoBankAdd.Location = new System.Drawing.Point(396, 0);
            this.btnNaghdoBankAdd.Name = "btnNaghdoBankAdd";
            this.btnNaghdoBankAdd.Size = new System.Drawing.Size(29, 22);
            this.btnNaghdoBankAdd.TabIndex = 156;
            this.btnNaghdoBankAdd.Text = "plus-square";
            this.btnNaghdoBankAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            // cmbNaghdoBank
            //
            this.cmbNaghdoBank.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbNaghdoBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbNaghdoBank.FormattingEnabled = true;
            this.cmbNaghdoBank.Location = new System.Drawing.Point(425, 0);
            this.cmbNaghdoBank.Name = "cmbNaghdoBank";
            this.cmbNaghdoBank.Size = new System.Drawing.Size(192, 21);
            this.cmbNaghdoBank.TabIndex = 1;
            this.cmbNaghdoBank.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbNaghdoBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbNaghdoBank.Leave += new System.EventHandler(this.cmb_Leave);

            //
            // cmbNaghdoBankType
            //
            this.cmbNaghdoBankType.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbNaghdoBankType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbNaghdoBankType.FormattingEnabled = true;
            this.cmbNaghdoBankType.Items.AddRange(new object[] {
            "صندوق",
            "بانک",
            "تنخواه گردان"});
            this.cmbNaghdoBankType.Location = new System.Drawing.Point(617, 0);
            this.cmbNaghdoBankType.Name = "cmbNaghdoBankType";
            this.cmbNaghdoBankType.Size = new System.Drawing.Size(140, 21);
            this.cmbNaghdoBankType.TabIndex = 0;
            this.cmbNaghdoBankType.SelectedIndexChanged += new System.EventHandler(this.cmbNaghdoBankType_SelectedIndexChanged);
            this.cmbNaghdoBankType.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbNaghdoBankType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbNaghdoBankType.Leave += new System.EventHandler(this.cmb_Leave);

            //
            // label4
            //
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(757, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 30);
            this.label4.TabIndex = 2;
            this.label4.Text = "نقد و بانک :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // panel6
            //
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(866, 7);
            this.panel6.TabIndex = 6;

            //
            // tpMojudi
            //
            this.tpMojudi.Controls.Add(this.radMojudi);
            this.tpMojudi.Controls.Add(this.panel17);
            this.tpMojudi.Controls.Add(this.panel10);
            this.tpMojudi.ItemSize = new System.Drawing.SizeF(178, 33);
            this.tpMojudi.Location = new System.Drawing.Point(6, 32);
            this.tpMojudi.Name = "tpMojudi";
            this.tpMojudi.Padding = new System.Windows.Forms.Padding(3);
            this.tpMojudi.Size = new System.Drawing.Size(872, 403);
            this.tpMojudi.Text = "موجودی کالاها و محصولات";

            //
            // radMojudi
            //
            this.radMojudi.BackColor = System.Drawing.SystemColors.Control;
            this.radMojudi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radMojudi.Location = new System.Drawing.Point(3, 10);
            this.radMojudi.MasterTemplate.EnableAlternatingRowColor = true;
            this.radMojudi.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.radMojudi.Name = "radMojudi";
            this.radMojudi.PrintStyle.AlternatingRowColor = System.Drawing.Color.DarkGray;
            this.radMojudi.RootElement.BorderHighlightColor = System.Drawing.Color.White;
            this.radMojudi.RootElement.EnableElementShadow = false;
            this.radMojudi.RootElement.EnableHighlight = false;
            this.radMojudi.RootElement.FocusBorderColor = System.Drawing.Color.Gray;
            this.radMojudi.RootElement.HighlightColor = System.Drawing.Color.Silver;
            this.radMojudi.Size = new System.Drawing.Size(866, 358);
            this.radMojudi.TabIndex = 15;
            this.radMojudi.TabStop = false;
            this.radMojudi.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_CellFormatting);
            this.radMojudi.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_ViewCellFormatting);

            //
            // panel17
            //
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Controls.Add(this.btnMojudiRefresh);
            this.panel17.Controls.Add(this.label6);
            this.panel17.Controls.Add(this.txtMojudiSum);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel17.Location = new System.Drawing.Point(3, 368);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(866, 32);
            this.panel17.TabIndex = 10;

            //
            // btnMojudiRefresh
            //
            this.btnMojudiRefresh.AutoSize = true;
            this.btnMojudiRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMojudiRefresh.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMojudiRefresh.ForeColor = System.Drawing.Color.Magenta;
            this.btnMojudiRefresh.Location = new System.Drawing.Point(832, 0);
            this.btnMojudiRefresh.Name = "btnMojudiRefresh";
            this.btnMojudiRefresh.Size = new System.Drawing.Size(32, 22);
            this.btnMojudiRefresh.TabIndex = 165;
            this.btnMojudiRefresh.Text = "refresh";
            this.btnMojudiRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMojudiRefresh.Click += new System.EventHandler(this.btnMojudiRefresh_Click);

            //
            // label6
            //
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.Location = new System.Drawing.Point(180, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(170, 30);
            this.label6.TabIndex = 164;
            this.label6.Text = "جمع مبلغ موجودی :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // txtMojudiSum
            //
            this.txtMojudiSum.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtMojudiSum.Enabled = false;
            this.txtMojudiSum.Location = new System.Drawing.Point(0, 0);
            this.txtMojudiSum.Name = "txtMojudiSum";
            this.txtMojudiSum.Size = new System.Drawing.Size(180, 30);
            this.txtMojudiSum.TabIndex = 163;
            this.txtMojudiSum.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtMojudiSum.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);

            //
            // panel10
            //
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(3, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(866, 7);
            this.panel10.TabIndex = 8;

            //
            // tbPersonsDebit
            //
            this.tbPersonsDebit.Controls.Add(this.radDebit);
            this.tbPersonsDebit.Controls.Add(this.panel30);
            this.tbPersonsDebit.Controls.Add(this.panel15);
            this.tbPersonsDebit.Controls.Add(this.panel11);
            this.tbPersonsDebit.Controls.Add(this.panel12);
            this.tbPersonsDebit.ItemSize = new System.Drawing.SizeF(65, 33);
            this.tbPersonsDebit.Location = new System.Drawing.Point(6, 32);
            this.tbPersonsDebit.Name = "tbPersonsDebit";
            this.tbPersonsDebit.Padding = new System.Windows.Forms.Padding(3);
            this.tbPersonsDebit.Size = new System.Drawing.Size(872, 403);
            this.tbPersonsDebit.Text = "بدهکاران";

            //
            // radDebit
            //
            this.radDebit.BackColor = System.Drawing.SystemColors.Control;
            this.radDebit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radDebit.Location = new System.Drawing.Point(3, 49);
            this.radDebit.MasterTemplate.EnableAlternatingRowColor = true;
            this.radDebit.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.radDebit.Name = "radDebit";
            this.radDebit.PrintStyle.AlternatingRowColor = System.Drawing.Color.DarkGray;
            this.radDebit.RootElement.BorderHighlightColor = System.Drawing.Color.White;
            this.radDebit.RootElement.EnableElementShadow = false;
            this.radDebit.RootElement.EnableHighlight = false;
            this.radDebit.RootElement.FocusBorderColor = System.Drawing.Color.Gray;
            this.radDebit.RootElement.HighlightColor = System.Drawing.Color.Silver;
            this.radDebit.Size = new System.Drawing.Size(866, 319);
            this.radDebit.TabIndex = 21;
            this.radDebit.TabStop = false;
            this.radDebit.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_CellFormatting);
            this.radDebit.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_ViewCellFormatting);

            //
            // panel30
            //
            this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel30.Location = new System.Drawing.Point(3, 42);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(866, 7);
            this.panel30.TabIndex = 20;

            //
            // panel15
            //
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.label12);
            this.panel15.Controls.Add(this.txtDebitCount);
            this.panel15.Controls.Add(this.label11);
            this.panel15.Controls.Add(this.txtPersonsDebitSum);
            this.panel15.Controls.Add(this.btnPersonsDebitDelete);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel15.Location = new System.Drawing.Point(3, 368);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(866, 32);
            this.panel15.TabIndex = 10;

            //
            // label12
            //
            this.label12.Dock = System.Windows.Forms.DockStyle.Left;
            this.label12.Location = new System.Drawing.Point(301, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(69, 30);
            this.label12.TabIndex = 166;
            this.label12.Text = "تعداد :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // txtDebitCount
            //
            this.txtDebitCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDebitCount.Enabled = false;
            this.txtDebitCount.Location = new System.Drawing.Point(249, 0);
            this.txtDebitCount.Name = "txtDebitCount";
            this.txtDebitCount.Size = new System.Drawing.Size(52, 30);
            this.txtDebitCount.TabIndex = 165;
            this.txtDebitCount.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);

            //
            // label11
            //
            this.label11.Dock = System.Windows.Forms.DockStyle.Left;
            this.label11.Location = new System.Drawing.Point(180, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 30);
            this.label11.TabIndex = 164;
            this.label11.Text = "جمع :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // txtPersonsDebitSum
            //
            this.txtPersonsDebitSum.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPersonsDebitSum.Enabled = false;
            this.txtPersonsDebitSum.Location = new System.Drawing.Point(0, 0);
            this.txtPersonsDebitSum.Name = "txtPersonsDebitSum";
            this.txtPersonsDebitSum.Size = new System.Drawing.Size(180, 30);
            this.txtPersonsDebitSum.TabIndex = 163;
            this.txtPersonsDebitSum.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtPersonsDebitSum.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);

            //
            // btnPersonsDebitDelete
            //
            this.btnPersonsDebitDelete.AutoSize = true;
            this.btnPersonsDebitDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPersonsDebitDelete.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPersonsDebitDelete.ForeColor = System.Drawing.Color.Red;
            this.btnPersonsDebitDelete.Location = new System.Drawing.Point(828, 0);
            this.btnPersonsDebitDelete.Name = "btnPersonsDebitDelete";
            this.btnPersonsDebitDelete.Size = new System.Drawing.Size(36, 27);
            this.btnPersonsDebitDelete.TabIndex = 162;
            this.btnPersonsDebitDelete.Text = "trash";
            this.btnPersonsDebitDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPersonsDebitDelete.Click += new System.EventHandler(this.btnPersonsDebitDelete_Click);

            //
            // panel11
            //
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.txtPersonsDebitPrice);
            this.panel11.Controls.Add(this.label7);
            this.panel11.Controls.Add(this.btnPersonsDebitAdd);
            this.panel11.Controls.Add(this.cmbPersonsDebit);
            this.panel11.Controls.Add(this.cmbPersonsGroupDebit);
            this.panel11.Controls.Add(this.label8);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(3, 10);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(866, 32);
            this.panel11.TabIndex = 0;

            //
            // txtPersonsDebitPrice
            //
            this.txtPersonsDebitPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtPersonsDebitPrice.Location = new System.Drawing.Point(103, 0);
            this.txtPersonsDebitPrice.Name = "txtPersonsDebitPrice";
            this.txtPersonsDebitPrice.Size = new System.Drawing.Size(165, 30);
            this.txtPersonsDebitPrice.TabIndex = 2;
            this.txtPersonsDebitPrice.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtPersonsDebitPrice.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtPersonsDebitPrice.Enter += new System.EventHandler(this.text_Enter);
            this.txtPersonsDebitPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPersonsDebitPrice_KeyDown);
            this.txtPersonsDebitPrice.Leave += new System.EventHandler(this.text_Leave);

            //
            // label7
            //
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(268, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(128, 30);
            this.label7.TabIndex = 153;
            this.label7.Text = "مبلغ :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // btnPersonsDebitAdd
            //
            this.btnPersonsDebitAdd.AutoSize = true;
            this.btnPersonsDebitAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPersonsDebitAdd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPersonsDebitAdd.ForeColor = System.Drawing.Color.Magenta;
            this.btnPersonsDebitAdd.Location = new System.Drawing.Point(396, 0);
            this.btnPersonsDebitAdd.Name = "btnPersonsDebitAdd";
            this.btnPersonsDebitAdd.Size = new System.Drawing.Size(29, 22);
            this.btnPersonsDebitAdd.TabIndex = 155;
            this.btnPersonsDebitAdd.Text = "plus-square";
            this.btnPersonsDebitAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPersonsDebitAdd.Click += new System.EventHandler(this.btnPersonsDebitAdd_Click);

            //
            // cmbPersonsDebit
            //
            this.cmbPersonsDebit.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbPersonsDebit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPersonsDebit.FormattingEnabled = true;
            this.cmbPersonsDebit.Location = new System.Drawing.Point(425, 0);
            this.cmbPersonsDebit.Name = "cmbPersonsDebit";
            this.cmbPersonsDebit.Size = new System.Drawing.Size(192, 21);
            this.cmbPersonsDebit.TabIndex = 1;
            this.cmbPersonsDebit.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbPersonsDebit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbPersonsDebit.Leave += new System.EventHandler(this.cmb_Leave);

            //
            // cmbPersonsGroupDebit
            //
            this.cmbPersonsGroupDebit.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbPersonsGroupDebit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPersonsGroupDebit.FormattingEnabled = true;
            this.cmbPersonsGroupDebit.Items.AddRange(new object[] {
            "صندوق",
            "بانک",
            "تنخواه گردان"});
            this.cmbPersonsGroupDebit.Location = new System.Drawing.Point(617, 0);
            this.cmbPersonsGroupDebit.Name = "cmbPersonsGroupDebit";
            this.cmbPersonsGroupDebit.Size = new System.Drawing.Size(140, 21);
            this.cmbPersonsGroupDebit.TabIndex = 0;
            this.cmbPersonsGroupDebit.SelectedIndexChanged += new System.EventHandler(this.cmbPersonsGroup_SelectedIndexChanged);
            this.cmbPersonsGroupDebit.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbPersonsGroupDebit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbPersonsGroupDebit.Leave += new System.EventHandler(this.cmb_Leave);

            //
            // label8
            //
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Location = new System.Drawing.Point(757, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(107, 30);
            this.label8.TabIndex = 2;
            this.label8.Text = "طرف حساب :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // panel12
            //
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(3, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(866, 7);
            this.panel12.TabIndex = 8;

            //
            // tpPersonsCredit
            //
            this.tpPersonsCredit.Controls.Add(this.radCredit);
            this.tpPersonsCredit.Controls.Add(this.panel28);
            this.tpPersonsCredit.Controls.Add(this.panel16);
            this.tpPersonsCredit.Controls.Add(this.panel13);
            this.tpPersonsCredit.Controls.Add(this.panel14);
            this.tpPersonsCredit.ItemSize = new System.Drawing.SizeF(73, 33);
            this.tpPersonsCredit.Location = new System.Drawing.Point(6, 32);
            this.tpPersonsCredit.Name = "tpPersonsCredit";
            this.tpPersonsCredit.Padding = new System.Windows.Forms.Padding(3);
            this.tpPersonsCredit.Size = new System.Drawing.Size(872, 403);
            this.tpPersonsCredit.Text = "بستانکاران";

            //
            // radCredit
            //
            this.radCredit.BackColor = System.Drawing.SystemColors.Control;
            this.radCredit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radCredit.Location = new System.Drawing.Point(3, 49);
            this.radCredit.MasterTemplate.EnableAlternatingRowColor = true;
            this.radCredit.MasterTemplate.ViewDefinition = tableViewDefinition4;
            this.radCredit.Name = "radCredit";
            this.radCredit.PrintStyle.AlternatingRowColor = System.Drawing.Color.DarkGray;
            this.radCredit.RootElement.BorderHighlightColor = System.Drawing.Color.White;
            this.radCredit.RootElement.EnableElementShadow = false;
            this.radCredit.RootElement.EnableHighlight = false;
            this.radCredit.RootElement.FocusBorderColor = System.Drawing.Color.Gray;
            this.radCredit.RootElement.HighlightColor = System.Drawing.Color.Silver;
            this.radCredit.Size = new System.Drawing.Size(866, 319);
            this.radCredit.TabIndex = 21;
            this.radCredit.TabStop = false;
            this.radCredit.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_CellFormatting);
            this.radCredit.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_ViewCellFormatting);

            //
            // panel28
            //
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(3, 42);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(866, 7);
            this.panel28.TabIndex = 20;

            //
            // panel16
            //
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.label16);
            this.panel16.Controls.Add(this.txtCreditCount);
            this.panel16.Controls.Add(this.label13);
            this.panel16.Controls.Add(this.txtPersonsCreditSum);
            this.panel16.Controls.Add(this.btnPersonsCreditDelete);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel16.Location = new System.Drawing.Point(3, 368);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(866, 32);
            this.panel16.TabIndex = 12;

            //
            // label16
            //
            this.label16.Dock = System.Windows.Forms.DockStyle.Left;
            this.label16.Location = new System.Drawing.Point(361, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(69, 30);
            this.label16.TabIndex = 168;
            this.label16.Text = "تعداد :";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // txtCreditCount
            //
            this.txtCreditCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCreditCount.Enabled = false;
            this.txtCreditCount.Location = new System.Drawing.Point(309, 0);
            this.txtCreditCount.Name = "txtCreditCount";
            this.txtCreditCount.Size = new System.Drawing.Size(52, 30);
            this.txtCreditCount.TabIndex = 167;
            this.txtCreditCount.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);

            //
            // label13
            //
            this.label13.Dock = System.Windows.Forms.DockStyle.Left;
            this.label13.Location = new System.Drawing.Point(180, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(129, 30);
            this.label13.TabIndex = 164;
            this.label13.Text = "جمع بدهی :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // txtPersonsCreditSum
            //
            this.txtPersonsCreditSum.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPersonsCreditSum.Enabled = false;
            this.txtPersonsCreditSum.Location = new System.Drawing.Point(0, 0);
            this.txtPersonsCreditSum.Name = "txtPersonsCreditSum";
            this.txtPersonsCreditSum.Size = new System.Drawing.Size(180, 30);
            this.txtPersonsCreditSum.TabIndex = 163;
            this.txtPersonsCreditSum.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtPersonsCreditSum.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);

            //
            // btnPersonsCreditDelete
            //
            this.btnPersonsCreditDelete.AutoSize = true;
            this.btnPersonsCreditDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPersonsCreditDelete.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPersonsCreditDelete.ForeColor = System.Drawing.Color.Red;
            this.btnPersonsCreditDelete.Location = new System.Drawing.Point(828, 0);
            this.btnPersonsCreditDelete.Name = "btnPersonsCreditDelete";
            this.btnPersonsCreditDelete.Size = new System.Drawing.Size(36, 27);
            this.btnPersonsCreditDelete.TabIndex = 162;
            this.btnPersonsCreditDelete.Text = "trash";
            this.btnPersonsCreditDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPersonsCreditDelete.Click += new System.EventHandler(this.btnPersonsCreditDelete_Click);

            //
            // panel13
            //
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.txtPersonsCreditPrice);
            this.panel13.Controls.Add(this.label9);
            this.panel13.Controls.Add(this.btnPersonsCreditAdd);
            this.panel13.Controls.Add(this.cmbPersonsCredit);
            this.panel13.Controls.Add(this.cmbPersonsGroupCredit);
            this.panel13.Controls.Add(this.label10);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(3, 10);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(866, 32);
            this.panel13.TabIndex = 0;

            //
            // txtPersonsCreditPrice
            //
            this.txtPersonsCreditPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtPersonsCreditPrice.Location = new System.Drawing.Point(120, 0);
            this.txtPersonsCreditPrice.Name = "txtPersonsCreditPrice";
            this.txtPersonsCreditPrice.Size = new System.Drawing.Size(165, 30);
            this.txtPersonsCreditPrice.TabIndex = 2;
            this.txtPersonsCreditPrice.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtPersonsCreditPrice.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtPersonsCreditPrice.Enter += new System.EventHandler(this.text_Enter);
            this.txtPersonsCreditPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPersonsCreditPrice_KeyDown);
            this.txtPersonsCreditPrice.Leave += new System.EventHandler(this.text_Leave);

            //
            // label9
            //
            this.label9.Dock = System.Windows.Forms.DockStyle.Right;
            this.label9.Location = new System.Drawing.Point(285, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(111, 30);
            this.label9.TabIndex = 153;
            this.label9.Text = "مبلغ :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // btnPersonsCreditAdd
            //
            this.btnPersonsCreditAdd.AutoSize = true;
            this.btnPersonsCreditAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPersonsCreditAdd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPersonsCreditAdd.ForeColor = System.Drawing.Color.Magenta;
            this.btnPersonsCreditAdd.Location = new System.Drawing.Point(396, 0);
            this.btnPersonsCreditAdd.Name = "btnPersonsCreditAdd";
            this.btnPersonsCreditAdd.Size = new System.Drawing.Size(29, 22);
            this.btnPersonsCreditAdd.TabIndex = 155;
            this.btnPersonsCreditAdd.Text = "plus-square";
            this.btnPersonsCreditAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPersonsCreditAdd.Click += new System.EventHandler(this.btnPersonsCreditAdd_Click);

            //
            // cmbPersonsCredit
            //
            this.cmbPersonsCredit.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbPersonsCredit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPersonsCredit.FormattingEnabled = true;
            this.cmbPersonsCredit.Location = new System.Drawing.Point(425, 0);
            this.cmbPersonsCredit.Name = "cmbPersonsCredit";
            this.cmbPersonsCredit.Size = new System.Drawing.Size(192, 21);
            this.cmbPersonsCredit.TabIndex = 1;
            this.cmbPersonsCredit.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbPersonsCredit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbPersonsCredit.Leave += new System.EventHandler(this.cmb_Leave);

            //
            // cmbPersonsGroupCredit
            //
            this.cmbPersonsGroupCredit.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbPersonsGroupCredit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPersonsGroupCredit.FormattingEnabled = true;
            this.cmbPersonsGroupCredit.Items.AddRange(new object[] {
            "صندوق",
            "بانک",
            "تنخواه گردان"});
            this.cmbPersonsGroupCredit.Location = new System.Drawing.Point(617, 0);
            this.cmbPersonsGroupCredit.Name = "cmbPersonsGroupCredit";
            this.cmbPersonsGroupCredit.Size = new System.Drawing.Size(140, 21);
            this.cmbPersonsGroupCredit.TabIndex = 0;
            this.cmbPersonsGroupCredit.SelectedIndexChanged += new System.EventHandler(this.cmbPersonsGroup_SelectedIndexChanged);
            this.cmbPersonsGroupCredit.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbPersonsGroupCredit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbPersonsGroupCredit.Leave += new System.EventHandler(this.cmb_Leave);

            //
            // label10
            //
            this.label10.Dock = System.Windows.Forms.DockStyle.Right;
            this.label10.Location = new System.Drawing.Point(757, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(107, 30);
            this.label10.TabIndex = 2;
            this.label10.Text = "طرف حساب :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // panel14
            //
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(3, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(866, 7);
            this.panel14.TabIndex = 10;

            //
            // tpCheckIn
            //
            this.tpCheckIn.Controls.Add(this.radCheckIn);
            this.tpCheckIn.Controls.Add(this.panel29);
            this.tpCheckIn.Controls.Add(this.panel20);
            this.tpCheckIn.Controls.Add(this.panel21);
            this.tpCheckIn.Controls.Add(this.panel9);
            this.tpCheckIn.Controls.Add(this.panel18);
            this.tpCheckIn.Controls.Add(this.panel19);
            this.tpCheckIn.ItemSize = new System.Drawing.SizeF(103, 33);
            this.tpCheckIn.Location = new System.Drawing.Point(6, 39);
            this.tpCheckIn.Name = "tpCheckIn";
            this.tpCheckIn.Padding = new System.Windows.Forms.Padding(3);
            this.tpCheckIn.Size = new System.Drawing.Size(872, 396);
            this.tpCheckIn.Text = "چکهای دریافتی";

            //
            // radCheckIn
            //
            this.radCheckIn.BackColor = System.Drawing.SystemColors.Control;
            this.radCheckIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radCheckIn.Location = new System.Drawing.Point(3, 88);
            this.radCheckIn.MasterTemplate.EnableAlternatingRowColor = true;
            this.radCheckIn.MasterTemplate.ViewDefinition = tableViewDefinition5;
            this.radCheckIn.Name = "radCheckIn";
            this.radCheckIn.PrintStyle.AlternatingRowColor = System.Drawing.Color.DarkGray;
            this.radCheckIn.RootElement.BorderHighlightColor = System.Drawing.Color.White;
            this.radCheckIn.RootElement.EnableElementShadow = false;
            this.radCheckIn.RootElement.EnableHighlight = false;
            this.radCheckIn.RootElement.FocusBorderColor = System.Drawing.Color.Gray;
            this.radCheckIn.RootElement.HighlightColor = System.Drawing.Color.Silver;
            this.radCheckIn.Size = new System.Drawing.Size(866, 273);
            this.radCheckIn.TabIndex = 21;
            this.radCheckIn.TabStop = false;
            this.radCheckIn.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_CellFormatting);
            this.radCheckIn.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_ViewCellFormatting);

            //
            // panel29
            //
            this.panel29.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel29.Location = new System.Drawing.Point(3, 81);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(866, 7);
            this.panel29.TabIndex = 20;

            //
            // panel20
            //
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.txtCheckInPrice);
            this.panel20.Controls.Add(this.label21);
            this.panel20.Controls.Add(this.pnlDate);
            this.panel20.Controls.Add(this.label19);
            this.panel20.Controls.Add(this.txtCheckInCheckNo);
            this.panel20.Controls.Add(this.label20);
            this.panel20.Controls.Add(this.txtCheckInBankName);
            this.panel20.Controls.Add(this.label23);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(3, 49);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(866, 32);
            this.panel20.TabIndex = 1;

            //
            // txtCheckInPrice
            //
            this.txtCheckInPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCheckInPrice.Location = new System.Drawing.Point(13, 0);
            this.txtCheckInPrice.Name = "txtCheckInPrice";
            this.txtCheckInPrice.Size = new System.Drawing.Size(113, 24);
            this.txtCheckInPrice.TabIndex = 6;
            this.txtCheckInPrice.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtCheckInPrice.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtCheckInPrice.Enter += new System.EventHandler(this.text_Enter);
            this.txtCheckInPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCheckInPrice_KeyDown);
            this.txtCheckInPrice.Leave += new System.EventHandler(this.text_Leave);

            //
            // label21
            //
            this.label21.Dock = System.Windows.Forms.DockStyle.Right;
            this.label21.Location = new System.Drawing.Point(126, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(83, 30);
            this.label21.TabIndex = 157;
            this.label21.Text = "مبلغ چک :";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // label19
            //
            this.label19.Dock = System.Windows.Forms.DockStyle.Right;
            this.label19.Location = new System.Drawing.Point(342, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(101, 30);
            this.label19.TabIndex = 155;
            this.label19.Text = "تاریخ چک :";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // txtCheckInCheckNo
            //
            this.txtCheckInCheckNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCheckInCheckNo.Location = new System.Drawing.Point(443, 0);
            this.txtCheckInCheckNo.Name = "txtCheckInCheckNo";
            this.txtCheckInCheckNo.Size = new System.Drawing.Size(110, 24);
            this.txtCheckInCheckNo.TabIndex = 4;
            this.txtCheckInCheckNo.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtCheckInCheckNo.Enter += new System.EventHandler(this.text_Enter);
            this.txtCheckInCheckNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtCheckInCheckNo.Leave += new System.EventHandler(this.text_Leave);

            //
            // label20
            //
            this.label20.Dock = System.Windows.Forms.DockStyle.Right;
            this.label20.Location = new System.Drawing.Point(553, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(101, 30);
            this.label20.TabIndex = 2;
            this.label20.Text = "شماره چک :";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // txtCheckInBankName
            //
            this.txtCheckInBankName.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCheckInBankName.Location = new System.Drawing.Point(654, 0);
            this.txtCheckInBankName.Name = "txtCheckInBankName";
            this.txtCheckInBankName.Size = new System.Drawing.Size(103, 24);
            this.txtCheckInBankName.TabIndex = 3;
            this.txtCheckInBankName.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtCheckInBankName.Enter += new System.EventHandler(this.text_Enter);
            this.txtCheckInBankName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtCheckInBankName.Leave += new System.EventHandler(this.text_Leave);

            //
            // label23
            //
            this.label23.Dock = System.Windows.Forms.DockStyle.Right;
            this.label23.Location = new System.Drawing.Point(757, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(107, 30);
            this.label23.TabIndex = 158;
            this.label23.Text = "نام بانک :";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // panel21
            //
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Location = new System.Drawing.Point(3, 42);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(866, 7);
            this.panel21.TabIndex = 14;

            //
            // panel9
            //
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.label15);
            this.panel9.Controls.Add(this.txtCheckInCount);
            this.panel9.Controls.Add(this.label5);
            this.panel9.Controls.Add(this.txtCheckInSum);
            this.panel9.Controls.Add(this.btnCheckInDelete);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Location = new System.Drawing.Point(3, 361);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(866, 32);
            this.panel9.TabIndex = 13;

            //
            // label15
            //
            this.label15.Dock = System.Windows.Forms.DockStyle.Left;
            this.label15.Location = new System.Drawing.Point(369, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(69, 30);
            this.label15.TabIndex = 168;
            this.label15.Text = "تعداد :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // txtCheckInCount
            //
            this.txtCheckInCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCheckInCount.Enabled = false;
            this.txtCheckInCount.Location = new System.Drawing.Point(317, 0);
            this.txtCheckInCount.Name = "txtCheckInCount";
            this.txtCheckInCount.Size = new System.Drawing.Size(52, 30);
            this.txtCheckInCount.TabIndex = 167;

            //
            // label5
            //
            this.label5.Dock = System.Windows.Forms.DockStyle.Left;
            this.label5.Location = new System.Drawing.Point(180, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(137, 30);
            this.label5.TabIndex = 164;
            this.label5.Text = "جمع مبلغ چکها :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // txtCheckInSum
            //
            this.txtCheckInSum.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCheckInSum.Enabled = false;
            this.txtCheckInSum.Location = new System.Drawing.Point(0, 0);
            this.txtCheckInSum.Name = "txtCheckInSum";
            this.txtCheckInSum.Size = new System.Drawing.Size(180, 30);
            this.txtCheckInSum.TabIndex = 163;
            this.txtCheckInSum.TextChanged += new System.EventHandler(this.Currency_Format);

            //
            // btnCheckInDelete
            //
            this.btnCheckInDelete.AutoSize = true;
            this.btnCheckInDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCheckInDelete.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckInDelete.ForeColor = System.Drawing.Color.Red;
            this.btnCheckInDelete.Location = new System.Drawing.Point(828, 0);
            this.btnCheckInDelete.Name = "btnCheckInDelete";
            this.btnCheckInDelete.Size = new System.Drawing.Size(36, 27);
            this.btnCheckInDelete.TabIndex = 162;
            this.btnCheckInDelete.Text = "trash";
            this.btnCheckInDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCheckInDelete.Click += new System.EventHandler(this.btnCheckInDelete_Click);

            //
            // panel18
            //
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Controls.Add(this.cmbCheckInCash);
            this.panel18.Controls.Add(this.label17);
            this.panel18.Controls.Add(this.btnCheckInPersonsAdd);
            this.panel18.Controls.Add(this.cmbCheckInPersons);
            this.panel18.Controls.Add(this.cmbCheckInGroup);
            this.panel18.Controls.Add(this.label18);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(3, 10);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(866, 32);
            this.panel18.TabIndex = 0;

            //
            // cmbCheckInCash
            //
            this.cmbCheckInCash.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbCheckInCash.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCheckInCash.FormattingEnabled = true;
            this.cmbCheckInCash.Location = new System.Drawing.Point(13, 0);
            this.cmbCheckInCash.Name = "cmbCheckInCash";
            this.cmbCheckInCash.Size = new System.Drawing.Size(222, 21);
            this.cmbCheckInCash.TabIndex = 2;
            this.cmbCheckInCash.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbCheckInCash.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbCheckInCash.Leave += new System.EventHandler(this.cmb_Leave);

            //
            // label17
            //
            this.label17.Dock = System.Windows.Forms.DockStyle.Right;
            this.label17.Location = new System.Drawing.Point(235, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(109, 30);
            this.label17.TabIndex = 153;
            this.label17.Text = "صندوق :";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // btnCheckInPersonsAdd
            //
            this.btnCheckInPersonsAdd.AutoSize = true;
            this.btnCheckInPersonsAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCheckInPersonsAdd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckInPersonsAdd.ForeColor = System.Drawing.Color.Magenta;
            this.btnCheckInPersonsAdd.Location = new System.Drawing.Point(344, 0);
            this.btnCheckInPersonsAdd.Name = "btnCheckInPersonsAdd";
            this.btnCheckInPersonsAdd.Size = new System.Drawing.Size(29, 22);
            this.btnCheckInPersonsAdd.TabIndex = 155;
            this.btnCheckInPersonsAdd.Text = "plus-square";
            this.btnCheckInPersonsAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCheckInPersonsAdd.Click += new System.EventHandler(this.btnCheckInPersonsAdd_Click);

            //
            // cmbCheckInPersons
            //
            this.cmbCheckInPersons.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbCheckInPersons.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCheckInPersons.FormattingEnabled = true;
            this.cmbCheckInPersons.Location = new System.Drawing.Point(373, 0);
            this.cmbCheckInPersons.Name = "cmbCheckInPersons";
            this.cmbCheckInPersons.Size = new System.Drawing.Size(233, 21);
            this.cmbCheckInPersons.TabIndex = 1;
            this.cmbCheckInPersons.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbCheckInPersons.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbCheckInPersons.Leave += new System.EventHandler(this.cmb_Leave);

            //
            // cmbCheckInGroup
            //
            this.cmbCheckInGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbCheckInGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCheckInGroup.FormattingEnabled = true;
            this.cmbCheckInGroup.Items.AddRange(new object[] {
            "صندوق",
            "بانک",
            "تنخواه گردان"});
            this.cmbCheckInGroup.Location = new System.Drawing.Point(606, 0);
            this.cmbCheckInGroup.Name = "cmbCheckInGroup";
            this.cmbCheckInGroup.Size = new System.Drawing.Size(151, 21);
            this.cmbCheckInGroup.TabIndex = 0;
            this.cmbCheckInGroup.SelectedIndexChanged += new System.EventHandler(this.cmbPersonsGroup_SelectedIndexChanged);
            this.cmbCheckInGroup.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbCheckInGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbCheckInGroup.Leave += new System.EventHandler(this.cmb_Leave);

            //
            // label18
            //
            this.label18.Dock = System.Windows.Forms.DockStyle.Right;
            this.label18.Location = new System.Drawing.Point(757, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(107, 30);
            this.label18.TabIndex = 2;
            this.label18.Text = "طرف حساب :";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // panel19
            //
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Location = new System.Drawing.Point(3, 3);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(866, 7);
            this.panel19.TabIndex = 11;

            //
            // tpCheckOut
            //
            this.tpCheckOut.Controls.Add(this.radCheckOut);
            this.tpCheckOut.Controls.Add(this.panel27);
            this.tpCheckOut.Controls.Add(this.panel22);
            this.tpCheckOut.Controls.Add(this.panel23);
            this.tpCheckOut.Controls.Add(this.panel24);
            this.tpCheckOut.Controls.Add(this.panel25);
            this.tpCheckOut.Controls.Add(this.panel26);
            this.tpCheckOut.ItemSize = new System.Drawing.SizeF(92, 33);
            this.tpCheckOut.Location = new System.Drawing.Point(6, 39);
            this.tpCheckOut.Name = "tpCheckOut";
            this.tpCheckOut.Padding = new System.Windows.Forms.Padding(3);
            this.tpCheckOut.Size = new System.Drawing.Size(872, 396);
            this.tpCheckOut.Text = "چکهای صادره";

            //
            // radCheckOut
            //
            this.radCheckOut.BackColor = System.Drawing.SystemColors.Control;
            this.radCheckOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radCheckOut.Location = new System.Drawing.Point(3, 88);
            this.radCheckOut.MasterTemplate.EnableAlternatingRowColor = true;
            this.radCheckOut.MasterTemplate.ViewDefinition = tableViewDefinition6;
            this.radCheckOut.Name = "radCheckOut";
            this.radCheckOut.PrintStyle.AlternatingRowColor = System.Drawing.Color.DarkGray;
            this.radCheckOut.RootElement.BorderHighlightColor = System.Drawing.Color.White;
            this.radCheckOut.RootElement.EnableElementShadow = false;
            this.radCheckOut.RootElement.EnableHighlight = false;
            this.radCheckOut.RootElement.FocusBorderColor = System.Drawing.Color.Gray;
            this.radCheckOut.RootElement.HighlightColor = System.Drawing.Color.Silver;
            this.radCheckOut.Size = new System.Drawing.Size(866, 273);
            this.radCheckOut.TabIndex = 22;
            this.radCheckOut.TabStop = false;
            this.radCheckOut.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_CellFormatting);
            this.radCheckOut.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_ViewCellFormatting);

            //
            // panel27
            //
            this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel27.Location = new System.Drawing.Point(3, 81);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(866, 7);
            this.panel27.TabIndex = 21;

            //
            // panel22
            //
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.txtCheckOutPrice);
            this.panel22.Controls.Add(this.label24);
            this.panel22.Controls.Add(this.panel37);
            this.panel22.Controls.Add(this.label25);
            this.panel22.Controls.Add(this.txtCheckOutCheckNo);
            this.panel22.Controls.Add(this.label26);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(3, 49);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(866, 32);
            this.panel22.TabIndex = 1;

            //
            // txtCheckOutPrice
            //
            this.txtCheckOutPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCheckOutPrice.Location = new System.Drawing.Point(124, 0);
            this.txtCheckOutPrice.Name = "txtCheckOutPrice";
            this.txtCheckOutPrice.Size = new System.Drawing.Size(165, 24);
            this.txtCheckOutPrice.TabIndex = 5;
            this.txtCheckOutPrice.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtCheckOutPrice.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtCheckOutPrice.Enter += new System.EventHandler(this.text_Enter);
            this.txtCheckOutPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCheckOutPrice_KeyDown);
            this.txtCheckOutPrice.Leave += new System.EventHandler(this.text_Leave);

            //
            // label24
            //
            this.label24.Dock = System.Windows.Forms.DockStyle.Right;
            this.label24.Location = new System.Drawing.Point(289, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(94, 30);
            this.label24.TabIndex = 157;
            this.label24.Text = "مبلغ چک :";
            this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // label25
            //
            this.label25.Dock = System.Windows.Forms.DockStyle.Right;
            this.label25.Location = new System.Drawing.Point(516, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(101, 30);
            this.label25.TabIndex = 155;
            this.label25.Text = "تاریخ چک :";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // txtCheckOutCheckNo
            //
            this.txtCheckOutCheckNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCheckOutCheckNo.Location = new System.Drawing.Point(617, 0);
            this.txtCheckOutCheckNo.Name = "txtCheckOutCheckNo";
            this.txtCheckOutCheckNo.Size = new System.Drawing.Size(140, 24);
            this.txtCheckOutCheckNo.TabIndex = 3;
            this.txtCheckOutCheckNo.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtCheckOutCheckNo.Enter += new System.EventHandler(this.text_Enter);
            this.txtCheckOutCheckNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtCheckOutCheckNo.Leave += new System.EventHandler(this.text_Leave);

            //
            // label26
            //
            this.label26.Dock = System.Windows.Forms.DockStyle.Right;
            this.label26.Location = new System.Drawing.Point(757, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(107, 30);
            this.label26.TabIndex = 2;
            this.label26.Text = "شماره چک :";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // panel23
            //
            this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel23.Location = new System.Drawing.Point(3, 42);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(866, 7);
            this.panel23.TabIndex = 19;

            //
            // panel24
            //
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel24.Controls.Add(this.label22);
            this.panel24.Controls.Add(this.txtCheckOutCount);
            this.panel24.Controls.Add(this.label27);
            this.panel24.Controls.Add(this.txtCheckOutSum);
            this.panel24.Controls.Add(this.btnCheckOutDelete);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel24.Location = new System.Drawing.Point(3, 361);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(866, 32);
            this.panel24.TabIndex = 18;

            //
            // label22
            //
            this.label22.Dock = System.Windows.Forms.DockStyle.Left;
            this.label22.Location = new System.Drawing.Point(369, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(69, 30);
            this.label22.TabIndex = 168;
            this.label22.Text = "تعداد :";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // txtCheckOutCount
            //
            this.txtCheckOutCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCheckOutCount.Enabled = false;
            this.txtCheckOutCount.Location = new System.Drawing.Point(317, 0);
            this.txtCheckOutCount.Name = "txtCheckOutCount";
            this.txtCheckOutCount.Size = new System.Drawing.Size(52, 30);
            this.txtCheckOutCount.TabIndex = 167;

            //
            // label27
            //
            this.label27.Dock = System.Windows.Forms.DockStyle.Left;
            this.label27.Location = new System.Drawing.Point(180, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(137, 30);
            this.label27.TabIndex = 164;
            this.label27.Text = "جمع مبلغ چکها :";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // txtCheckOutSum
            //
            this.txtCheckOutSum.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCheckOutSum.Enabled = false;
            this.txtCheckOutSum.Location = new System.Drawing.Point(0, 0);
            this.txtCheckOutSum.Name = "txtCheckOutSum";
            this.txtCheckOutSum.Size = new System.Drawing.Size(180, 30);
            this.txtCheckOutSum.TabIndex = 163;
            this.txtCheckOutSum.TextChanged += new System.EventHandler(this.Currency_Format);

            //
            // btnCheckOutDelete
            //
            this.btnCheckOutDelete.AutoSize = true;
            this.btnCheckOutDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCheckOutDelete.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckOutDelete.ForeColor = System.Drawing.Color.Red;
            this.btnCheckOutDelete.Location = new System.Drawing.Point(828, 0);
            this.btnCheckOutDelete.Name = "btnCheckOutDelete";
            this.btnCheckOutDelete.Size = new System.Drawing.Size(36, 27);
            this.btnCheckOutDelete.TabIndex = 162;
            this.btnCheckOutDelete.Text = "trash";
            this.btnCheckOutDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCheckOutDelete.Click += new System.EventHandler(this.btnCheckOutDelete_Click);

            //
            // panel25
            //
            this.panel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel25.Controls.Add(this.cmbCheckOutBank);
            this.panel25.Controls.Add(this.label29);
            this.panel25.Controls.Add(this.btnCheckOutPersonsAdd);
            this.panel25.Controls.Add(this.cmbCheckOutPersons);
            this.panel25.Controls.Add(this.cmbCheckOutGroup);
            this.panel25.Controls.Add(this.label33);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel25.Location = new System.Drawing.Point(3, 10);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(866, 32);
            this.panel25.TabIndex = 0;

            //
            // cmbCheckOutBank
            //
            this.cmbCheckOutBank.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbCheckOutBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCheckOutBank.FormattingEnabled = true;
            this.cmbCheckOutBank.Location = new System.Drawing.Point(124, 0);
            this.cmbCheckOutBank.Name = "cmbCheckOutBank";
            this.cmbCheckOutBank.Size = new System.Drawing.Size(165, 21);
            this.cmbCheckOutBank.TabIndex = 2;
            this.cmbCheckOutBank.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbCheckOutBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbCheckOutBank.Leave += new System.EventHandler(this.cmb_Leave);

            //
            // label29
            //
            this.label29.Dock = System.Windows.Forms.DockStyle.Right;
            this.label29.Location = new System.Drawing.Point(289, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(107, 30);
            this.label29.TabIndex = 153;
            this.label29.Text = "بانک :";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // btnCheckOutPersonsAdd
            //
            this.btnCheckOutPersonsAdd.AutoSize = true;
            this.btnCheckOutPersonsAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCheckOutPersonsAdd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckOutPersonsAdd.ForeColor = System.Drawing.Color.Magenta;
            this.btnCheckOutPersonsAdd.Location = new System.Drawing.Point(396, 0);
            this.btnCheckOutPersonsAdd.Name = "btnCheckOutPersonsAdd";
            this.btnCheckOutPersonsAdd.Size = new System.Drawing.Size(29, 22);
            this.btnCheckOutPersonsAdd.TabIndex = 155;
            this.btnCheckOutPersonsAdd.Text = "plus-square";
            this.btnCheckOutPersonsAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCheckOutPersonsAdd.Click += new System.EventHandler(this.btnCheckOutPersonsAdd_Click);

            //
            // cmbCheckOutPersons
            //
            this.cmbCheckOutPersons.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbCheckOutPersons.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCheckOutPersons.FormattingEnabled = true;
            this.cmbCheckOutPersons.Location = new System.Drawing.Point(425, 0);
            this.cmbCheckOutPersons.Name = "cmbCheckOutPersons";
            this.cmbCheckOutPersons.Size = new System.Drawing.Size(192, 21);
            this.cmbCheckOutPersons.TabIndex = 1;
            this.cmbCheckOutPersons.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbCheckOutPersons.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbCheckOutPersons.Leave += new System.EventHandler(this.cmb_Leave);

            //
            // cmbCheckOutGroup
            //
            this.cmbCheckOutGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbCheckOutGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCheckOutGroup.FormattingEnabled = true;
            this.cmbCheckOutGroup.Items.AddRange(new object[] {
            "صندوق",
            "بانک",
            "تنخواه گردان"});
            this.cmbCheckOutGroup.Location = new System.Drawing.Point(617, 0);
            this.cmbCheckOutGroup.Name = "cmbCheckOutGroup";
            this.cmbCheckOutGroup.Size = new System.Drawing.Size(140, 21);
            this.cmbCheckOutGroup.TabIndex = 0;
            this.cmbCheckOutGroup.SelectedIndexChanged += new System.EventHandler(this.cmbPersonsGroup_SelectedIndexChanged);
            this.cmbCheckOutGroup.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbCheckOutGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbCheckOutGroup.Leave += new System.EventHandler(this.cmb_Leave);

            //
            // label33
            //
            this.label33.Dock = System.Windows.Forms.DockStyle.Right;
            this.label33.Location = new System.Drawing.Point(757, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(107, 30);
            this.label33.TabIndex = 2;
            this.label33.Text = "طرف حساب :";
            this.label33.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // panel26
            //
            this.panel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel26.Location = new System.Drawing.Point(3, 3);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(866, 7);
            this.panel26.TabIndex = 16;

            //
            // tpSarmaye
            //
            this.tpSarmaye.Controls.Add(this.radSarmaye);
            this.tpSarmaye.Controls.Add(this.panel34);
            this.tpSarmaye.Controls.Add(this.panel35);
            this.tpSarmaye.Controls.Add(this.panel36);
            this.tpSarmaye.Controls.Add(this.panel33);
            this.tpSarmaye.Controls.Add(this.panel31);
            this.tpSarmaye.Controls.Add(this.panel32);
            this.tpSarmaye.ItemSize = new System.Drawing.SizeF(51, 33);
            this.tpSarmaye.Location = new System.Drawing.Point(6, 32);
            this.tpSarmaye.Name = "tpSarmaye";
            this.tpSarmaye.Padding = new System.Windows.Forms.Padding(3);
            this.tpSarmaye.Size = new System.Drawing.Size(872, 403);
            this.tpSarmaye.Text = "سرمایه";

            //
            // radSarmaye
            //
            this.radSarmaye.BackColor = System.Drawing.SystemColors.Control;
            this.radSarmaye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSarmaye.Location = new System.Drawing.Point(3, 49);
            this.radSarmaye.MasterTemplate.EnableAlternatingRowColor = true;
            this.radSarmaye.MasterTemplate.ViewDefinition = tableViewDefinition7;
            this.radSarmaye.Name = "radSarmaye";
            this.radSarmaye.PrintStyle.AlternatingRowColor = System.Drawing.Color.DarkGray;
            this.radSarmaye.RootElement.BorderHighlightColor = System.Drawing.Color.White;
            this.radSarmaye.RootElement.EnableElementShadow = false;
            this.radSarmaye.RootElement.EnableHighlight = false;
            this.radSarmaye.RootElement.FocusBorderColor = System.Drawing.Color.Gray;
            this.radSarmaye.RootElement.HighlightColor = System.Drawing.Color.Silver;
            this.radSarmaye.Size = new System.Drawing.Size(866, 305);
            this.radSarmaye.TabIndex = 26;
            this.radSarmaye.TabStop = false;
            this.radSarmaye.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_CellFormatting);
            this.radSarmaye.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_ViewCellFormatting);

            //
            // panel34
            //
            this.panel34.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel34.Location = new System.Drawing.Point(3, 42);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(866, 7);
            this.panel34.TabIndex = 25;

            //
            // panel35
            //
            this.panel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel35.Controls.Add(this.txtSarmayePrice);
            this.panel35.Controls.Add(this.label32);
            this.panel35.Controls.Add(this.btnSarmayePersonsAdd);
            this.panel35.Controls.Add(this.cmbSarmayePersons);
            this.panel35.Controls.Add(this.cmbSarmayeGroup);
            this.panel35.Controls.Add(this.label36);
            this.panel35.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel35.Location = new System.Drawing.Point(3, 10);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(866, 32);
            this.panel35.TabIndex = 23;

            //
            // txtSarmayePrice
            //
            this.txtSarmayePrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSarmayePrice.Location = new System.Drawing.Point(120, 0);
            this.txtSarmayePrice.Name = "txtSarmayePrice";
            this.txtSarmayePrice.Size = new System.Drawing.Size(165, 30);
            this.txtSarmayePrice.TabIndex = 2;
            this.txtSarmayePrice.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtSarmayePrice.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtSarmayePrice.Enter += new System.EventHandler(this.text_Enter);
            this.txtSarmayePrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSarmayePrice_KeyDown);
            this.txtSarmayePrice.Leave += new System.EventHandler(this.text_Leave);

            //
            // label32
            //
            this.label32.Dock = System.Windows.Forms.DockStyle.Right;
            this.label32.Location = new System.Drawing.Point(285, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(111, 30);
            this.label32.TabIndex = 153;
            this.label32.Text = "مبلغ :";
            this.label32.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // btnSarmayePersonsAdd
            //
            this.btnSarmayePersonsAdd.AutoSize = true;
            this.btnSarmayePersonsAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSarmayePersonsAdd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSarmayePersonsAdd.ForeColor = System.Drawing.Color.Magenta;
            this.btnSarmayePersonsAdd.Location = new System.Drawing.Point(396, 0);
            this.btnSarmayePersonsAdd.Name = "btnSarmayePersonsAdd";
            this.btnSarmayePersonsAdd.Size = new System.Drawing.Size(29, 22);
            this.btnSarmayePersonsAdd.TabIndex = 155;
            this.btnSarmayePersonsAdd.Text = "plus-square";
            this.btnSarmayePersonsAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSarmayePersonsAdd.Click += new System.EventHandler(this.btnSarmayePersonsAdd_Click);

            //
            // cmbSarmayePersons
            //
            this.cmbSarmayePersons.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbSarmayePersons.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSarmayePersons.FormattingEnabled = true;
            this.cmbSarmayePersons.Location = new System.Drawing.Point(425, 0);
            this.cmbSarmayePersons.Name = "cmbSarmayePersons";
            this.cmbSarmayePersons.Size = new System.Drawing.Size(192, 21);
            this.cmbSarmayePersons.TabIndex = 1;
            this.cmbSarmayePersons.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbSarmayePersons.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbSarmayePersons.Leave += new System.EventHandler(this.cmb_Leave);

            //
            // cmbSarmayeGroup
            //
            this.cmbSarmayeGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbSarmayeGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSarmayeGroup.FormattingEnabled = true;
            this.cmbSarmayeGroup.Items.AddRange(new object[] {
            "صندوق",
            "بانک",
            "تنخواه گردان"});
            this.cmbSarmayeGroup.Location = new System.Drawing.Point(617, 0);
            this.cmbSarmayeGroup.Name = "cmbSarmayeGroup";
            this.cmbSarmayeGroup.Size = new System.Drawing.Size(140, 21);
            this.cmbSarmayeGroup.TabIndex = 0;
            this.cmbSarmayeGroup.SelectedIndexChanged += new System.EventHandler(this.cmbPersonsGroup_SelectedIndexChanged);
            this.cmbSarmayeGroup.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbSarmayeGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbSarmayeGroup.Leave += new System.EventHandler(this.cmb_Leave);

            //
            // label36
            //
            this.label36.Dock = System.Windows.Forms.DockStyle.Right;
            this.label36.Location = new System.Drawing.Point(757, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(107, 30);
            this.label36.TabIndex = 2;
            this.label36.Text = "طرف حساب :";
            this.label36.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // panel36
            //
            this.panel36.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel36.Location = new System.Drawing.Point(3, 3);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(866, 7);
            this.panel36.TabIndex = 24;

            //
            // panel33
            //
            this.panel33.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel33.Location = new System.Drawing.Point(3, 354);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(866, 7);
            this.panel33.TabIndex = 22;

            //
            // panel31
            //
            this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel31.Controls.Add(this.label35);
            this.panel31.Controls.Add(this.txtSarmayeCount);
            this.panel31.Controls.Add(this.txtSarmayeCal);
            this.panel31.Controls.Add(this.label28);
            this.panel31.Controls.Add(this.label34);
            this.panel31.Controls.Add(this.txtSarmayePriceSum);
            this.panel31.Controls.Add(this.btnDeleteSarmaye);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel31.Location = new System.Drawing.Point(3, 361);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(866, 32);
            this.panel31.TabIndex = 0;

            //
            // label35
            //
            this.label35.Dock = System.Windows.Forms.DockStyle.Left;
            this.label35.Location = new System.Drawing.Point(354, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(69, 30);
            this.label35.TabIndex = 170;
            this.label35.Text = "تعداد :";
            this.label35.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // txtSarmayeCount
            //
            this.txtSarmayeCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSarmayeCount.Enabled = false;
            this.txtSarmayeCount.Location = new System.Drawing.Point(302, 0);
            this.txtSarmayeCount.Name = "txtSarmayeCount";
            this.txtSarmayeCount.Size = new System.Drawing.Size(52, 30);
            this.txtSarmayeCount.TabIndex = 169;
            this.txtSarmayeCount.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);

            //
            // txtSarmayeCal
            //
            this.txtSarmayeCal.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSarmayeCal.Enabled = false;
            this.txtSarmayeCal.Location = new System.Drawing.Point(528, 0);
            this.txtSarmayeCal.Name = "txtSarmayeCal";
            this.txtSarmayeCal.Size = new System.Drawing.Size(165, 30);
            this.txtSarmayeCal.TabIndex = 160;
            this.txtSarmayeCal.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtSarmayeCal.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);

            //
            // label28
            //
            this.label28.Dock = System.Windows.Forms.DockStyle.Right;
            this.label28.Location = new System.Drawing.Point(693, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(135, 30);
            this.label28.TabIndex = 161;
            this.label28.Text = "محاسبه سرمایه :";
            this.label28.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // label34
            //
            this.label34.Dock = System.Windows.Forms.DockStyle.Left;
            this.label34.Location = new System.Drawing.Point(184, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(118, 30);
            this.label34.TabIndex = 157;
            this.label34.Text = "مبلغ سرمایه :";
            this.label34.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // txtSarmayePriceSum
            //
            this.txtSarmayePriceSum.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSarmayePriceSum.Enabled = false;
            this.txtSarmayePriceSum.Location = new System.Drawing.Point(0, 0);
            this.txtSarmayePriceSum.Name = "txtSarmayePriceSum";
            this.txtSarmayePriceSum.Size = new System.Drawing.Size(184, 30);
            this.txtSarmayePriceSum.TabIndex = 0;
            this.txtSarmayePriceSum.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtSarmayePriceSum.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtSarmayePriceSum.Enter += new System.EventHandler(this.text_Enter);
            this.txtSarmayePriceSum.Leave += new System.EventHandler(this.text_Leave);

            //
            // btnDeleteSarmaye
            //
            this.btnDeleteSarmaye.AutoSize = true;
            this.btnDeleteSarmaye.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDeleteSarmaye.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteSarmaye.ForeColor = System.Drawing.Color.Red;
            this.btnDeleteSarmaye.Location = new System.Drawing.Point(828, 0);
            this.btnDeleteSarmaye.Name = "btnDeleteSarmaye";
            this.btnDeleteSarmaye.Size = new System.Drawing.Size(36, 27);
            this.btnDeleteSarmaye.TabIndex = 171;
            this.btnDeleteSarmaye.Text = "trash";
            this.btnDeleteSarmaye.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteSarmaye.Click += new System.EventHandler(this.btnDeleteSarmaye_Click);

            //
            // panel32
            //
            this.panel32.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel32.Location = new System.Drawing.Point(3, 393);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(866, 7);
            this.panel32.TabIndex = 21;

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
            this.tsOk.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F2)));
            this.tsOk.Size = new System.Drawing.Size(136, 22);
            this.tsOk.Text = "تایید";

            //
            // tsCancel
            //
            this.tsCancel.Name = "tsCancel";
            this.tsCancel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F10)));
            this.tsCancel.Size = new System.Drawing.Size(136, 22);
            this.tsCancel.Text = "انصراف";

            //
            // pnlDate
            //
            this.pnlDate.Controls.Add(this.btnOpenCheckInDate);
            this.pnlDate.Controls.Add(this.txtCheckInDate);
            this.pnlDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDate.Location = new System.Drawing.Point(209, 0);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(133, 30);
            this.pnlDate.TabIndex = 159;

            //
            // btnOpenCheckInDate
            //
            this.btnOpenCheckInDate.AutoSize = true;
            this.btnOpenCheckInDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOpenCheckInDate.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenCheckInDate.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnOpenCheckInDate.Location = new System.Drawing.Point(3, 0);
            this.btnOpenCheckInDate.Name = "btnOpenCheckInDate";
            this.btnOpenCheckInDate.Size = new System.Drawing.Size(36, 27);
            this.btnOpenCheckInDate.TabIndex = 5;
            this.btnOpenCheckInDate.Text = "arrow-square-down";
            this.btnOpenCheckInDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            // txtCheckInDate
            //
            this.txtCheckInDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCheckInDate.Location = new System.Drawing.Point(39, 0);
            this.txtCheckInDate.Name = "txtCheckInDate";
            this.txtCheckInDate.Size = new System.Drawing.Size(94, 24);
            this.txtCheckInDate.TabIndex = 5;

            //
            // panel37
            //
            this.panel37.Controls.Add(this.btnOpenCheckOutDate);
            this.panel37.Controls.Add(this.txtCheckOutDate);
            this.panel37.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel37.Location = new System.Drawing.Point(383, 0);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(133, 30);
            this.panel37.TabIndex = 158;

            //
            // btnOpenCheckOutDate
            //
            this.btnOpenCheckOutDate.AutoSize = true;
            this.btnOpenCheckOutDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOpenCheckOutDate.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenCheckOutDate.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnOpenCheckOutDate.Location = new System.Drawing.Point(6, 0);
            this.btnOpenCheckOutDate.Name = "btnOpenCheckOutDate";
            this.btnOpenCheckOutDate.Size = new System.Drawing.Size(36, 27);
            this.btnOpenCheckOutDate.TabIndex = 4;
            this.btnOpenCheckOutDate.Text = "arrow-square-down";
            this.btnOpenCheckOutDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            // txtCheckOutDate
            //
            this.txtCheckOutDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCheckOutDate.Location = new System.Drawing.Point(42, 0);
            this.txtCheckOutDate.Name = "txtCheckOutDate";
            this.txtCheckOutDate.Size = new System.Drawing.Size(91, 24);
            this.txtCheckOutDate.TabIndex = 4;

            //
            // FrmEftetah
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 592);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pnlEditButton);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("IRANSansFaNum", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FrmEftetah";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "افتتاحیه";
            this.ThemeName = "Office2019Dark";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEftetah_FormClosing);
            this.Load += new System.EventHandler(this.FrmEftetah_Load);
            this.panel1.ResumeLayout(false);
            this.pnlEditButton.ResumeLayout(false);
            this.pnlCancel.ResumeLayout(false);
            this.pnlCancel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnlOk.ResumeLayout(false);
            this.pnlOk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tpNaghdOBank.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radNaghdoBank.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radNaghdoBank)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNaghdoBankCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNaghdoBankSum)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNaghdoBankPrice)).EndInit();
            this.tpMojudi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radMojudi.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMojudi)).EndInit();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMojudiSum)).EndInit();
            this.tbPersonsDebit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radDebit.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDebit)).EndInit();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebitCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonsDebitSum)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonsDebitPrice)).EndInit();
            this.tpPersonsCredit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radCredit.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCredit)).EndInit();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonsCreditSum)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonsCreditPrice)).EndInit();
            this.tpCheckIn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radCheckIn.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckIn)).EndInit();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckInPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckInCheckNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckInBankName)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckInCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckInSum)).EndInit();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.tpCheckOut.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radCheckOut.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckOut)).EndInit();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckOutPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckOutCheckNo)).EndInit();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckOutCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckOutSum)).EndInit();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.tpSarmaye.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSarmaye.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSarmaye)).EndInit();
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSarmayePrice)).EndInit();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSarmayeCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSarmayeCal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSarmayePriceSum)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckInDate)).EndInit();
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckOutDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
