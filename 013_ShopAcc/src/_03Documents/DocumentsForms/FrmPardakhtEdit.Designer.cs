using Telerik.WinControls;
using Telerik.WinControls.UI;
using System;
using Telerik.WinControls.UI.Localization;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmPardakhtEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.pnlEditButton = new System.Windows.Forms.Panel();
            this.pnlCancel = new System.Windows.Forms.Panel();
            this.lblCancelShortcut = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Label();
            this.pnlOk = new System.Windows.Forms.Panel();
            this.lblOkShortcut = new System.Windows.Forms.Label();
            this.lblOk = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnTasvie = new System.Windows.Forms.Button();
            this.lblTashkhis = new System.Windows.Forms.Label();
            this.lblMandeHesab = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSharh = new Telerik.WinControls.UI.RadTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnlBox1 = new System.Windows.Forms.Panel();
            this.btnAddPersons = new System.Windows.Forms.Label();
            this.btnGardeshHesab = new System.Windows.Forms.Label();
            this.cmbPersons = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnNaghdoBankGardesh = new System.Windows.Forms.Label();
            this.lblMoeinTashkhis = new System.Windows.Forms.Label();
            this.lblMandeMoein = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.cmbPayKind = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.pnlCheck = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.btnCheckSave = new System.Windows.Forms.Label();
            this.txtCheckPrice = new Telerik.WinControls.UI.RadTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtCheckDesc = new Telerik.WinControls.UI.RadTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel44 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCheckNo = new Telerik.WinControls.UI.RadTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cmbCheckBank = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.panel45 = new System.Windows.Forms.Panel();
            this.pnlCash = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.btnCashSave = new System.Windows.Forms.Label();
            this.txtCashPeygiri = new Telerik.WinControls.UI.RadTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCashPrice = new Telerik.WinControls.UI.RadTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbCash = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlDis = new System.Windows.Forms.Panel();
            this.pnlBank = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnBankSave = new System.Windows.Forms.Label();
            this.txtBankPeygiri = new Telerik.WinControls.UI.RadTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBankPrice = new Telerik.WinControls.UI.RadTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbBank = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pnlTankhah = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.btnTankhahSave = new System.Windows.Forms.Label();
            this.txtTankhahPeygiri = new Telerik.WinControls.UI.RadTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTankhahPrice = new Telerik.WinControls.UI.RadTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbTankhah = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.pnlKarmozd = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.btnKarmozdSave = new System.Windows.Forms.Label();
            this.txtKarmozdPeygiri = new Telerik.WinControls.UI.RadTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtKarmozdPrice = new Telerik.WinControls.UI.RadTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbKarmozdBank = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.pnlRad = new System.Windows.Forms.Panel();
            this.radPardakht = new Telerik.WinControls.UI.RadGridView();
            this.pnlEnteghal = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.pnlBox2 = new System.Windows.Forms.Panel();
            this.btnEnteghalSave = new System.Windows.Forms.Label();
            this.lblTashkhis2 = new System.Windows.Forms.Label();
            this.lblMande2 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtEnteghalPrice = new Telerik.WinControls.UI.RadTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btnAddPersonsEnteghal = new System.Windows.Forms.Label();
            this.btnGardeshHesabEnteghal = new System.Windows.Forms.Label();
            this.cmbEnteghalPersons = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsOk = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSum = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.txtSumTotal = new Telerik.WinControls.UI.RadTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtSumEnteghal = new Telerik.WinControls.UI.RadTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtSumTankhah = new Telerik.WinControls.UI.RadTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.btnDeleteRowS = new System.Windows.Forms.Label();
            this.panel33 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.txtSumLongCheck = new Telerik.WinControls.UI.RadTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtSumShortCheck = new Telerik.WinControls.UI.RadTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.txtSumKarmozd = new Telerik.WinControls.UI.RadTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtSumBank = new Telerik.WinControls.UI.RadTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtSumCash = new Telerik.WinControls.UI.RadTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.pnlCheckSale = new System.Windows.Forms.Panel();
            this.panel34 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.btnCheckSaleAdd = new System.Windows.Forms.Button();
            this.panel36 = new System.Windows.Forms.Panel();
            this.lstSearch = new System.Windows.Forms.ListBox();
            this.office2019DarkTheme1 = new Telerik.WinControls.Themes.Office2019DarkTheme();
            this.office2019LightTheme1 = new Telerik.WinControls.Themes.Office2019LightTheme();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.btnOpenResidDate = new System.Windows.Forms.Label();
            this.txtResidDate = new Telerik.WinControls.UI.RadTextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnOpenCheckDate = new System.Windows.Forms.Label();
            this.txtCheckDate = new Telerik.WinControls.UI.RadTextBox();
            this.pnlEditButton.SuspendLayout();
            this.pnlCancel.SuspendLayout();
            this.pnlOk.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSharh)).BeginInit();
            this.pnlBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlCheck.SuspendLayout();
            this.panel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckDesc)).BeginInit();
            this.panel44.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckNo)).BeginInit();
            this.pnlCash.SuspendLayout();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashPeygiri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashPrice)).BeginInit();
            this.pnlBank.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankPeygiri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankPrice)).BeginInit();
            this.pnlTankhah.SuspendLayout();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTankhahPeygiri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTankhahPrice)).BeginInit();
            this.pnlKarmozd.SuspendLayout();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKarmozdPeygiri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKarmozdPrice)).BeginInit();
            this.pnlRad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPardakht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPardakht.MasterTemplate)).BeginInit();
            this.pnlEnteghal.SuspendLayout();
            this.pnlBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnteghalPrice)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.pnlSum.SuspendLayout();
            this.panel32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumEnteghal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumTankhah)).BeginInit();
            this.panel27.SuspendLayout();
            this.panel30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumLongCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumShortCheck)).BeginInit();
            this.panel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumKarmozd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumCash)).BeginInit();
            this.pnlCheckSale.SuspendLayout();
            this.panel35.SuspendLayout();
            this.pnlDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtResidDate)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
          
            this.SuspendLayout();
            // 
            // pnlEditButton
            // 
            this.pnlEditButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEditButton.Controls.Add(this.pnlCancel);
            this.pnlEditButton.Controls.Add(this.pnlOk);
            this.pnlEditButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEditButton.Location = new System.Drawing.Point(0, 601);
            this.pnlEditButton.Name = "pnlEditButton";
            this.pnlEditButton.Size = new System.Drawing.Size(672, 66);
            this.pnlEditButton.TabIndex = 2;
            // 
            // PnlCancel
            // 
            this.pnlCancel.Controls.Add(this.lblCancelShortcut);
            this.pnlCancel.Controls.Add(this.lblCancel);
            this.pnlCancel.Controls.Add(this.btnCancel);
            this.pnlCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCancel.Location = new System.Drawing.Point(496, 0);
            this.pnlCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlCancel.Name = "pnlCancel";
            this.pnlCancel.Size = new System.Drawing.Size(87, 64);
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
            // PnlOk
            // 
            this.pnlOk.Controls.Add(this.lblOkShortcut);
            this.pnlOk.Controls.Add(this.lblOk);
            this.pnlOk.Controls.Add(this.btnOk);
            this.pnlOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlOk.Location = new System.Drawing.Point(583, 0);
            this.pnlOk.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlOk.Name = "pnlOk";
            this.pnlOk.Size = new System.Drawing.Size(87, 64);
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
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.pnlBox1);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(672, 89);
            this.panel1.TabIndex = 3;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnTasvie);
            this.panel6.Controls.Add(this.lblTashkhis);
            this.panel6.Controls.Add(this.lblMandeHesab);
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.txtSharh);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 46);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(670, 32);
            this.panel6.TabIndex = 1;
            // 
            // btnTasvie
            // 
            this.btnTasvie.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTasvie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTasvie.Location = new System.Drawing.Point(39, 0);
            this.btnTasvie.Name = "btnTasvie";
            this.btnTasvie.Size = new System.Drawing.Size(75, 32);
            this.btnTasvie.TabIndex = 150;
            this.btnTasvie.TabStop = false;
            this.btnTasvie.Text = "تسویه";
            this.btnTasvie.UseVisualStyleBackColor = true;
            this.btnTasvie.Click += new System.EventHandler(this.btnTasvie_Click);
            // 
            // lblTashkhis
            // 
            this.lblTashkhis.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTashkhis.Location = new System.Drawing.Point(114, 0);
            this.lblTashkhis.Name = "lblTashkhis";
            this.lblTashkhis.Size = new System.Drawing.Size(43, 32);
            this.lblTashkhis.TabIndex = 151;
            // 
            // lblMandeHesab
            // 
            this.lblMandeHesab.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMandeHesab.Location = new System.Drawing.Point(157, 0);
            this.lblMandeHesab.Name = "lblMandeHesab";
            this.lblMandeHesab.Size = new System.Drawing.Size(119, 32);
            this.lblMandeHesab.TabIndex = 149;
            this.lblMandeHesab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMandeHesab.TextChanged += new System.EventHandler(this.lblMandeHesab_TextChanged);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Location = new System.Drawing.Point(276, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(102, 32);
            this.label8.TabIndex = 148;
            this.label8.Text = "مانده حساب :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSharh
            // 
            this.txtSharh.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSharh.Location = new System.Drawing.Point(378, 0);
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.Size = new System.Drawing.Size(191, 24);
            this.txtSharh.TabIndex = 2;
            this.txtSharh.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtSharh.Enter += new System.EventHandler(this.text_Enter);
            this.txtSharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSharh_KeyDown);
            this.txtSharh.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(569, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 32);
            this.label5.TabIndex = 4;
            this.label5.Text = "شرح رسید :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 39);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(670, 7);
            this.panel5.TabIndex = 5;
            // 
            // pnlBox1
            // 
            this.pnlBox1.Controls.Add(this.btnAddPersons);
            this.pnlBox1.Controls.Add(this.btnGardeshHesab);
            this.pnlBox1.Controls.Add(this.cmbPersons);
            this.pnlBox1.Controls.Add(this.label1);
            this.pnlBox1.Controls.Add(this.pnlDate);
            this.pnlBox1.Controls.Add(this.label2);
            this.pnlBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox1.Location = new System.Drawing.Point(0, 7);
            this.pnlBox1.Name = "pnlBox1";
            this.pnlBox1.Size = new System.Drawing.Size(670, 32);
            this.pnlBox1.TabIndex = 0;
            // 
            // btnAddPersons
            // 
            this.btnAddPersons.AutoSize = true;
            this.btnAddPersons.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAddPersons.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddPersons.ForeColor = System.Drawing.Color.Magenta;
            this.btnAddPersons.Location = new System.Drawing.Point(28, 0);
            this.btnAddPersons.Name = "btnAddPersons";
            this.btnAddPersons.Size = new System.Drawing.Size(29, 22);
            this.btnAddPersons.TabIndex = 146;
            this.btnAddPersons.Text = "plus-square";
            this.btnAddPersons.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddPersons.Click += new System.EventHandler(this.btnAddPersons_Click);
            this.btnAddPersons.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // btnGardeshHesab
            // 
            this.btnGardeshHesab.AutoSize = true;
            this.btnGardeshHesab.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGardeshHesab.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGardeshHesab.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.btnGardeshHesab.Location = new System.Drawing.Point(57, 0);
            this.btnGardeshHesab.Name = "btnGardeshHesab";
            this.btnGardeshHesab.Size = new System.Drawing.Size(29, 22);
            this.btnGardeshHesab.TabIndex = 145;
            this.btnGardeshHesab.Text = "user";
            this.btnGardeshHesab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGardeshHesab.Click += new System.EventHandler(this.btnGardeshHesab_Click);
            this.btnGardeshHesab.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // cmbPersons
            // 
            this.cmbPersons.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbPersons.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPersons.FormattingEnabled = true;
            this.cmbPersons.Location = new System.Drawing.Point(86, 0);
            this.cmbPersons.Name = "cmbPersons";
            this.cmbPersons.Size = new System.Drawing.Size(231, 21);
            this.cmbPersons.TabIndex = 1;
            this.cmbPersons.SelectedIndexChanged += new System.EventHandler(this.cmbPersons_SelectedIndexChanged);
            this.cmbPersons.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbPersons.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbPersons.Leave += new System.EventHandler(this.cmbPersons_Leave);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(317, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 32);
            this.label1.TabIndex = 0;
            this.label1.Text = "طرف حساب :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(569, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 32);
            this.label2.TabIndex = 125;
            this.label2.Text = "تاریخ رسید :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(670, 7);
            this.panel8.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel19);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel23);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 89);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(672, 46);
            this.panel2.TabIndex = 2;
            // 
            // panel19
            // 
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Location = new System.Drawing.Point(0, 39);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(672, 7);
            this.panel19.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnNaghdoBankGardesh);
            this.panel3.Controls.Add(this.lblMoeinTashkhis);
            this.panel3.Controls.Add(this.lblMandeMoein);
            this.panel3.Controls.Add(this.label31);
            this.panel3.Controls.Add(this.cmbPayKind);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 7);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(672, 32);
            this.panel3.TabIndex = 3;
            // 
            // btnNaghdoBankGardesh
            // 
            this.btnNaghdoBankGardesh.AutoSize = true;
            this.btnNaghdoBankGardesh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNaghdoBankGardesh.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNaghdoBankGardesh.ForeColor = System.Drawing.Color.Magenta;
            this.btnNaghdoBankGardesh.Location = new System.Drawing.Point(67, 0);
            this.btnNaghdoBankGardesh.Name = "btnNaghdoBankGardesh";
            this.btnNaghdoBankGardesh.Size = new System.Drawing.Size(29, 22);
            this.btnNaghdoBankGardesh.TabIndex = 151;
            this.btnNaghdoBankGardesh.Text = "user";
            this.btnNaghdoBankGardesh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNaghdoBankGardesh.Click += new System.EventHandler(this.btnNaghdOBankGardesh_Click);
            this.btnNaghdoBankGardesh.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // lblMoeinTashkhis
            // 
            this.lblMoeinTashkhis.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMoeinTashkhis.Location = new System.Drawing.Point(96, 0);
            this.lblMoeinTashkhis.Name = "lblMoeinTashkhis";
            this.lblMoeinTashkhis.Size = new System.Drawing.Size(43, 32);
            this.lblMoeinTashkhis.TabIndex = 152;
            // 
            // lblMandeMoein
            // 
            this.lblMandeMoein.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMandeMoein.Location = new System.Drawing.Point(139, 0);
            this.lblMandeMoein.Name = "lblMandeMoein";
            this.lblMandeMoein.Size = new System.Drawing.Size(138, 32);
            this.lblMandeMoein.TabIndex = 150;
            this.lblMandeMoein.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMandeMoein.TextChanged += new System.EventHandler(this.lblMandeHesab_TextChanged);
            // 
            // label31
            // 
            this.label31.Dock = System.Windows.Forms.DockStyle.Right;
            this.label31.Location = new System.Drawing.Point(277, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(101, 32);
            this.label31.TabIndex = 149;
            this.label31.Text = "مانده حساب :";
            this.label31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbPayKind
            // 
            this.cmbPayKind.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbPayKind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPayKind.FormattingEnabled = true;
            this.cmbPayKind.Items.AddRange(new object[] {
            "نقدی",
            "واریز بانکی",
            "چک کوتاه مدت",
            "چک بلند مدت",
            "پرداخت از تنخواه گردان",
            "انتقال از حساب دیگری",
            "کارمزد بانکی"});
            this.cmbPayKind.Location = new System.Drawing.Point(378, 0);
            this.cmbPayKind.Name = "cmbPayKind";
            this.cmbPayKind.Size = new System.Drawing.Size(192, 21);
            this.cmbPayKind.TabIndex = 0;
            this.cmbPayKind.SelectedIndexChanged += new System.EventHandler(this.cmbPayKind_SelectedIndexChanged);
            this.cmbPayKind.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbPayKind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPayKind_KeyDown);
            this.cmbPayKind.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(570, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 32);
            this.label3.TabIndex = 2;
            this.label3.Text = "نوع پرداخت :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel23
            // 
            this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel23.Location = new System.Drawing.Point(0, 0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(672, 7);
            this.panel23.TabIndex = 5;
            // 
            // pnlCheck
            // 
            this.pnlCheck.Controls.Add(this.panel24);
            this.pnlCheck.Controls.Add(this.panel25);
            this.pnlCheck.Controls.Add(this.panel26);
            this.pnlCheck.Controls.Add(this.panel44);
            this.pnlCheck.Controls.Add(this.panel45);
            this.pnlCheck.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCheck.Location = new System.Drawing.Point(0, 135);
            this.pnlCheck.Name = "pnlCheck";
            this.pnlCheck.Size = new System.Drawing.Size(672, 88);
            this.pnlCheck.TabIndex = 5;
            this.pnlCheck.Visible = false;
            // 
            // panel24
            // 
            this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel24.Location = new System.Drawing.Point(0, 78);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(672, 7);
            this.panel24.TabIndex = 18;
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.btnCheckSave);
            this.panel25.Controls.Add(this.txtCheckPrice);
            this.panel25.Controls.Add(this.label23);
            this.panel25.Controls.Add(this.txtCheckDesc);
            this.panel25.Controls.Add(this.label24);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel25.Location = new System.Drawing.Point(0, 46);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(672, 32);
            this.panel25.TabIndex = 1;
            // 
            // btnCheckSave
            // 
            this.btnCheckSave.AutoSize = true;
            this.btnCheckSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCheckSave.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckSave.ForeColor = System.Drawing.Color.LimeGreen;
            this.btnCheckSave.Location = new System.Drawing.Point(0, 0);
            this.btnCheckSave.Name = "btnCheckSave";
            this.btnCheckSave.Size = new System.Drawing.Size(36, 27);
            this.btnCheckSave.TabIndex = 162;
            this.btnCheckSave.Text = "arrow-square-down";
            this.btnCheckSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCheckSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtCheckPrice
            // 
            this.txtCheckPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCheckPrice.Location = new System.Drawing.Point(234, 0);
            this.txtCheckPrice.Name = "txtCheckPrice";
            this.txtCheckPrice.Size = new System.Drawing.Size(122, 24);
            this.txtCheckPrice.TabIndex = 4;
            this.txtCheckPrice.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtCheckPrice.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtCheckPrice.Enter += new System.EventHandler(this.text_Enter);
            this.txtCheckPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddInfo_KeyDown);
            this.txtCheckPrice.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Right;
            this.label23.Location = new System.Drawing.Point(356, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(91, 32);
            this.label23.TabIndex = 151;
            this.label23.Text = "مبلغ چک :";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCheckDesc
            // 
            this.txtCheckDesc.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCheckDesc.Location = new System.Drawing.Point(447, 0);
            this.txtCheckDesc.Name = "txtCheckDesc";
            this.txtCheckDesc.Size = new System.Drawing.Size(150, 24);
            this.txtCheckDesc.TabIndex = 3;
            this.txtCheckDesc.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtCheckDesc.Enter += new System.EventHandler(this.text_Enter);
            this.txtCheckDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtCheckDesc.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label24
            // 
            this.label24.Dock = System.Windows.Forms.DockStyle.Right;
            this.label24.Location = new System.Drawing.Point(597, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(75, 32);
            this.label24.TabIndex = 149;
            this.label24.Text = "در وجه :";
            this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel26
            // 
            this.panel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel26.Location = new System.Drawing.Point(0, 39);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(672, 7);
            this.panel26.TabIndex = 16;
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.panel9);
            this.panel44.Controls.Add(this.label4);
            this.panel44.Controls.Add(this.txtCheckNo);
            this.panel44.Controls.Add(this.label38);
            this.panel44.Controls.Add(this.cmbCheckBank);
            this.panel44.Controls.Add(this.label39);
            this.panel44.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel44.Location = new System.Drawing.Point(0, 7);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(672, 32);
            this.panel44.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(139, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 32);
            this.label4.TabIndex = 147;
            this.label4.Text = "تاریخ چک :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCheckNo
            // 
            this.txtCheckNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCheckNo.Location = new System.Drawing.Point(234, 0);
            this.txtCheckNo.Name = "txtCheckNo";
            this.txtCheckNo.Size = new System.Drawing.Size(122, 24);
            this.txtCheckNo.TabIndex = 1;
            this.txtCheckNo.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtCheckNo.Enter += new System.EventHandler(this.text_Enter);
            this.txtCheckNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtCheckNo.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label38
            // 
            this.label38.Dock = System.Windows.Forms.DockStyle.Right;
            this.label38.Location = new System.Drawing.Point(356, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(91, 32);
            this.label38.TabIndex = 143;
            this.label38.Text = "شماره چک :";
            this.label38.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCheckBank
            // 
            this.cmbCheckBank.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbCheckBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCheckBank.FormattingEnabled = true;
            this.cmbCheckBank.Location = new System.Drawing.Point(447, 0);
            this.cmbCheckBank.Name = "cmbCheckBank";
            this.cmbCheckBank.Size = new System.Drawing.Size(150, 21);
            this.cmbCheckBank.TabIndex = 0;
            this.cmbCheckBank.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbCheckBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbCheckBank.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label39
            // 
            this.label39.Dock = System.Windows.Forms.DockStyle.Right;
            this.label39.Location = new System.Drawing.Point(597, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(75, 32);
            this.label39.TabIndex = 139;
            this.label39.Text = "بانک :";
            this.label39.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel45
            // 
            this.panel45.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel45.Location = new System.Drawing.Point(0, 0);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(672, 7);
            this.panel45.TabIndex = 14;
            // 
            // pnlCash
            // 
            this.pnlCash.Controls.Add(this.panel7);
            this.pnlCash.Controls.Add(this.panel17);
            this.pnlCash.Controls.Add(this.pnlDis);
            this.pnlCash.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCash.Location = new System.Drawing.Point(0, 223);
            this.pnlCash.Name = "pnlCash";
            this.pnlCash.Size = new System.Drawing.Size(672, 47);
            this.pnlCash.TabIndex = 6;
            this.pnlCash.Visible = false;
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 39);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(672, 7);
            this.panel7.TabIndex = 10;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.btnCashSave);
            this.panel17.Controls.Add(this.txtCashPeygiri);
            this.panel17.Controls.Add(this.label6);
            this.panel17.Controls.Add(this.txtCashPrice);
            this.panel17.Controls.Add(this.label7);
            this.panel17.Controls.Add(this.cmbCash);
            this.panel17.Controls.Add(this.label10);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(0, 7);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(672, 32);
            this.panel17.TabIndex = 0;
            // 
            // btnCashSave
            // 
            this.btnCashSave.AutoSize = true;
            this.btnCashSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCashSave.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCashSave.ForeColor = System.Drawing.Color.LimeGreen;
            this.btnCashSave.Location = new System.Drawing.Point(0, 0);
            this.btnCashSave.Name = "btnCashSave";
            this.btnCashSave.Size = new System.Drawing.Size(36, 27);
            this.btnCashSave.TabIndex = 162;
            this.btnCashSave.Text = "arrow-square-down";
            this.btnCashSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCashSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtCashPeygiri
            // 
            this.txtCashPeygiri.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCashPeygiri.Location = new System.Drawing.Point(42, 0);
            this.txtCashPeygiri.Name = "txtCashPeygiri";
            this.txtCashPeygiri.Size = new System.Drawing.Size(126, 24);
            this.txtCashPeygiri.TabIndex = 2;
            this.txtCashPeygiri.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtCashPeygiri.Enter += new System.EventHandler(this.text_Enter);
            this.txtCashPeygiri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddInfo_KeyDown);
            this.txtCashPeygiri.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(168, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(103, 32);
            this.label6.TabIndex = 145;
            this.label6.Text = "شماره پیگیری :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCashPrice
            // 
            this.txtCashPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCashPrice.Location = new System.Drawing.Point(271, 0);
            this.txtCashPrice.Name = "txtCashPrice";
            this.txtCashPrice.Size = new System.Drawing.Size(125, 24);
            this.txtCashPrice.TabIndex = 1;
            this.txtCashPrice.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtCashPrice.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtCashPrice.Enter += new System.EventHandler(this.text_Enter);
            this.txtCashPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtCashPrice.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(396, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 32);
            this.label7.TabIndex = 143;
            this.label7.Text = "مبلغ :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCash
            // 
            this.cmbCash.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbCash.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCash.FormattingEnabled = true;
            this.cmbCash.Location = new System.Drawing.Point(447, 0);
            this.cmbCash.Name = "cmbCash";
            this.cmbCash.Size = new System.Drawing.Size(150, 21);
            this.cmbCash.TabIndex = 0;
            this.cmbCash.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbCash.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbCash.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Right;
            this.label10.Location = new System.Drawing.Point(597, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 32);
            this.label10.TabIndex = 139;
            this.label10.Text = "صندوق :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlDis
            // 
            this.pnlDis.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDis.Location = new System.Drawing.Point(0, 0);
            this.pnlDis.Name = "pnlDis";
            this.pnlDis.Size = new System.Drawing.Size(672, 7);
            this.pnlDis.TabIndex = 8;
            // 
            // pnlBank
            // 
            this.pnlBank.Controls.Add(this.panel4);
            this.pnlBank.Controls.Add(this.panel10);
            this.pnlBank.Controls.Add(this.panel11);
            this.pnlBank.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBank.Location = new System.Drawing.Point(0, 270);
            this.pnlBank.Name = "pnlBank";
            this.pnlBank.Size = new System.Drawing.Size(672, 48);
            this.pnlBank.TabIndex = 7;
            this.pnlBank.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 39);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(672, 7);
            this.panel4.TabIndex = 10;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.btnBankSave);
            this.panel10.Controls.Add(this.txtBankPeygiri);
            this.panel10.Controls.Add(this.label9);
            this.panel10.Controls.Add(this.txtBankPrice);
            this.panel10.Controls.Add(this.label11);
            this.panel10.Controls.Add(this.cmbBank);
            this.panel10.Controls.Add(this.label12);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 7);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(672, 32);
            this.panel10.TabIndex = 0;
            // 
            // btnBankSave
            // 
            this.btnBankSave.AutoSize = true;
            this.btnBankSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBankSave.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBankSave.ForeColor = System.Drawing.Color.LimeGreen;
            this.btnBankSave.Location = new System.Drawing.Point(0, 0);
            this.btnBankSave.Name = "btnBankSave";
            this.btnBankSave.Size = new System.Drawing.Size(36, 27);
            this.btnBankSave.TabIndex = 162;
            this.btnBankSave.Text = "arrow-square-down";
            this.btnBankSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBankSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtBankPeygiri
            // 
            this.txtBankPeygiri.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBankPeygiri.Location = new System.Drawing.Point(42, 0);
            this.txtBankPeygiri.Name = "txtBankPeygiri";
            this.txtBankPeygiri.Size = new System.Drawing.Size(126, 24);
            this.txtBankPeygiri.TabIndex = 2;
            this.txtBankPeygiri.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtBankPeygiri.Enter += new System.EventHandler(this.text_Enter);
            this.txtBankPeygiri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddInfo_KeyDown);
            this.txtBankPeygiri.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Right;
            this.label9.Location = new System.Drawing.Point(168, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 32);
            this.label9.TabIndex = 145;
            this.label9.Text = "شماره پیگیری :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBankPrice
            // 
            this.txtBankPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBankPrice.Location = new System.Drawing.Point(271, 0);
            this.txtBankPrice.Name = "txtBankPrice";
            this.txtBankPrice.Size = new System.Drawing.Size(125, 24);
            this.txtBankPrice.TabIndex = 1;
            this.txtBankPrice.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtBankPrice.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtBankPrice.Enter += new System.EventHandler(this.text_Enter);
            this.txtBankPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtBankPrice.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Right;
            this.label11.Location = new System.Drawing.Point(396, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 32);
            this.label11.TabIndex = 143;
            this.label11.Text = "مبلغ :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbBank
            // 
            this.cmbBank.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBank.FormattingEnabled = true;
            this.cmbBank.Location = new System.Drawing.Point(447, 0);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(150, 21);
            this.cmbBank.TabIndex = 0;
            this.cmbBank.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbBank.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Right;
            this.label12.Location = new System.Drawing.Point(597, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 32);
            this.label12.TabIndex = 139;
            this.label12.Text = "بانک :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(672, 7);
            this.panel11.TabIndex = 8;
            // 
            // pnlTankhah
            // 
            this.pnlTankhah.Controls.Add(this.panel12);
            this.pnlTankhah.Controls.Add(this.panel13);
            this.pnlTankhah.Controls.Add(this.panel14);
            this.pnlTankhah.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTankhah.Location = new System.Drawing.Point(0, 318);
            this.pnlTankhah.Name = "pnlTankhah";
            this.pnlTankhah.Size = new System.Drawing.Size(672, 49);
            this.pnlTankhah.TabIndex = 8;
            this.pnlTankhah.Visible = false;
            // 
            // panel12
            // 
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 39);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(672, 7);
            this.panel12.TabIndex = 10;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.btnTankhahSave);
            this.panel13.Controls.Add(this.txtTankhahPeygiri);
            this.panel13.Controls.Add(this.label13);
            this.panel13.Controls.Add(this.txtTankhahPrice);
            this.panel13.Controls.Add(this.label14);
            this.panel13.Controls.Add(this.cmbTankhah);
            this.panel13.Controls.Add(this.label15);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 7);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(672, 32);
            this.panel13.TabIndex = 0;
            // 
            // btnTankhahSave
            // 
            this.btnTankhahSave.AutoSize = true;
            this.btnTankhahSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTankhahSave.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTankhahSave.ForeColor = System.Drawing.Color.LimeGreen;
            this.btnTankhahSave.Location = new System.Drawing.Point(0, 0);
            this.btnTankhahSave.Name = "btnTankhahSave";
            this.btnTankhahSave.Size = new System.Drawing.Size(36, 27);
            this.btnTankhahSave.TabIndex = 162;
            this.btnTankhahSave.Text = "arrow-square-down";
            this.btnTankhahSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTankhahSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtTankhahPeygiri
            // 
            this.txtTankhahPeygiri.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTankhahPeygiri.Location = new System.Drawing.Point(42, 0);
            this.txtTankhahPeygiri.Name = "txtTankhahPeygiri";
            this.txtTankhahPeygiri.Size = new System.Drawing.Size(126, 24);
            this.txtTankhahPeygiri.TabIndex = 2;
            this.txtTankhahPeygiri.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtTankhahPeygiri.Enter += new System.EventHandler(this.text_Enter);
            this.txtTankhahPeygiri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddInfo_KeyDown);
            this.txtTankhahPeygiri.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Right;
            this.label13.Location = new System.Drawing.Point(168, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(103, 32);
            this.label13.TabIndex = 145;
            this.label13.Text = "شماره پیگیری :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTankhahPrice
            // 
            this.txtTankhahPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTankhahPrice.Location = new System.Drawing.Point(271, 0);
            this.txtTankhahPrice.Name = "txtTankhahPrice";
            this.txtTankhahPrice.Size = new System.Drawing.Size(125, 24);
            this.txtTankhahPrice.TabIndex = 1;
            this.txtTankhahPrice.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtTankhahPrice.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtTankhahPrice.Enter += new System.EventHandler(this.text_Enter);
            this.txtTankhahPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtTankhahPrice.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Right;
            this.label14.Location = new System.Drawing.Point(396, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(51, 32);
            this.label14.TabIndex = 143;
            this.label14.Text = "مبلغ :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbTankhah
            // 
            this.cmbTankhah.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbTankhah.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTankhah.FormattingEnabled = true;
            this.cmbTankhah.Location = new System.Drawing.Point(447, 0);
            this.cmbTankhah.Name = "cmbTankhah";
            this.cmbTankhah.Size = new System.Drawing.Size(150, 21);
            this.cmbTankhah.TabIndex = 0;
            this.cmbTankhah.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbTankhah.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbTankhah.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Right;
            this.label15.Location = new System.Drawing.Point(597, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(75, 32);
            this.label15.TabIndex = 139;
            this.label15.Text = "تنخواه :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel14
            // 
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(672, 7);
            this.panel14.TabIndex = 8;
            // 
            // pnlKarmozd
            // 
            this.pnlKarmozd.Controls.Add(this.panel15);
            this.pnlKarmozd.Controls.Add(this.panel16);
            this.pnlKarmozd.Controls.Add(this.panel18);
            this.pnlKarmozd.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKarmozd.Location = new System.Drawing.Point(0, 367);
            this.pnlKarmozd.Name = "pnlKarmozd";
            this.pnlKarmozd.Size = new System.Drawing.Size(672, 52);
            this.pnlKarmozd.TabIndex = 9;
            this.pnlKarmozd.Visible = false;
            // 
            // panel15
            // 
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(0, 39);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(672, 7);
            this.panel15.TabIndex = 10;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.btnKarmozdSave);
            this.panel16.Controls.Add(this.txtKarmozdPeygiri);
            this.panel16.Controls.Add(this.label16);
            this.panel16.Controls.Add(this.txtKarmozdPrice);
            this.panel16.Controls.Add(this.label17);
            this.panel16.Controls.Add(this.cmbKarmozdBank);
            this.panel16.Controls.Add(this.label18);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(0, 7);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(672, 32);
            this.panel16.TabIndex = 0;
            // 
            // btnKarmozdSave
            // 
            this.btnKarmozdSave.AutoSize = true;
            this.btnKarmozdSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnKarmozdSave.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKarmozdSave.ForeColor = System.Drawing.Color.LimeGreen;
            this.btnKarmozdSave.Location = new System.Drawing.Point(0, 0);
            this.btnKarmozdSave.Name = "btnKarmozdSave";
            this.btnKarmozdSave.Size = new System.Drawing.Size(36, 27);
            this.btnKarmozdSave.TabIndex = 163;
            this.btnKarmozdSave.Text = "arrow-square-down";
            this.btnKarmozdSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKarmozdSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtKarmozdPeygiri
            // 
            this.txtKarmozdPeygiri.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtKarmozdPeygiri.Location = new System.Drawing.Point(42, 0);
            this.txtKarmozdPeygiri.Name = "txtKarmozdPeygiri";
            this.txtKarmozdPeygiri.Size = new System.Drawing.Size(126, 24);
            this.txtKarmozdPeygiri.TabIndex = 2;
            this.txtKarmozdPeygiri.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtKarmozdPeygiri.Enter += new System.EventHandler(this.text_Enter);
            this.txtKarmozdPeygiri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddInfo_KeyDown);
            this.txtKarmozdPeygiri.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label16
            // 
            this.label16.Dock = System.Windows.Forms.DockStyle.Right;
            this.label16.Location = new System.Drawing.Point(168, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(103, 32);
            this.label16.TabIndex = 145;
            this.label16.Text = "شماره پیگیری :";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtKarmozdPrice
            // 
            this.txtKarmozdPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtKarmozdPrice.Location = new System.Drawing.Point(271, 0);
            this.txtKarmozdPrice.Name = "txtKarmozdPrice";
            this.txtKarmozdPrice.Size = new System.Drawing.Size(125, 24);
            this.txtKarmozdPrice.TabIndex = 1;
            this.txtKarmozdPrice.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtKarmozdPrice.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtKarmozdPrice.Enter += new System.EventHandler(this.text_Enter);
            this.txtKarmozdPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_KeyDown);
            this.txtKarmozdPrice.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label17
            // 
            this.label17.Dock = System.Windows.Forms.DockStyle.Right;
            this.label17.Location = new System.Drawing.Point(396, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(51, 32);
            this.label17.TabIndex = 143;
            this.label17.Text = "مبلغ :";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbKarmozdBank
            // 
            this.cmbKarmozdBank.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbKarmozdBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbKarmozdBank.FormattingEnabled = true;
            this.cmbKarmozdBank.Location = new System.Drawing.Point(447, 0);
            this.cmbKarmozdBank.Name = "cmbKarmozdBank";
            this.cmbKarmozdBank.Size = new System.Drawing.Size(150, 21);
            this.cmbKarmozdBank.TabIndex = 0;
            this.cmbKarmozdBank.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbKarmozdBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbKarmozdBank.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label18
            // 
            this.label18.Dock = System.Windows.Forms.DockStyle.Right;
            this.label18.Location = new System.Drawing.Point(597, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(75, 32);
            this.label18.TabIndex = 139;
            this.label18.Text = "بانک :";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel18
            // 
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(672, 7);
            this.panel18.TabIndex = 8;
            // 
            // pnlRad
            // 
            this.pnlRad.Controls.Add(this.radPardakht);
            this.pnlRad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRad.Location = new System.Drawing.Point(0, 525);
            this.pnlRad.Name = "pnlRad";
            this.pnlRad.Size = new System.Drawing.Size(672, 0);
            this.pnlRad.TabIndex = 10;
            // 
            // radPardakht
            // 
            this.radPardakht.BackColor = System.Drawing.SystemColors.Control;
            this.radPardakht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPardakht.Location = new System.Drawing.Point(0, 0);
            // 
            // radPardakht
            // 
            this.radPardakht.MasterTemplate.EnableAlternatingRowColor = true;
            this.radPardakht.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radPardakht.Name = "radPardakht";
            this.radPardakht.PrintStyle.AlternatingRowColor = System.Drawing.Color.DarkGray;
            this.radPardakht.RootElement.BorderHighlightColor = System.Drawing.Color.White;
            this.radPardakht.RootElement.EnableElementShadow = false;
            this.radPardakht.RootElement.EnableHighlight = false;
            this.radPardakht.RootElement.FocusBorderColor = System.Drawing.Color.Gray;
            this.radPardakht.RootElement.HighlightColor = System.Drawing.Color.Silver;
            this.radPardakht.Size = new System.Drawing.Size(672, 0);
            this.radPardakht.TabIndex = 13;
            this.radPardakht.TabStop = false;
            this.radPardakht.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_CellFormatting);
            this.radPardakht.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_ViewCellFormatting);
            // 
            // pnlEnteghal
            // 
            this.pnlEnteghal.Controls.Add(this.panel20);
            this.pnlEnteghal.Controls.Add(this.pnlBox2);
            this.pnlEnteghal.Controls.Add(this.panel22);
            this.pnlEnteghal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEnteghal.Location = new System.Drawing.Point(0, 419);
            this.pnlEnteghal.Name = "pnlEnteghal";
            this.pnlEnteghal.Size = new System.Drawing.Size(672, 53);
            this.pnlEnteghal.TabIndex = 11;
            this.pnlEnteghal.Visible = false;
            // 
            // panel20
            // 
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(0, 39);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(672, 7);
            this.panel20.TabIndex = 10;
            // 
            // pnlBox2
            // 
            this.pnlBox2.Controls.Add(this.btnEnteghalSave);
            this.pnlBox2.Controls.Add(this.lblTashkhis2);
            this.pnlBox2.Controls.Add(this.lblMande2);
            this.pnlBox2.Controls.Add(this.label37);
            this.pnlBox2.Controls.Add(this.txtEnteghalPrice);
            this.pnlBox2.Controls.Add(this.label20);
            this.pnlBox2.Controls.Add(this.btnAddPersonsEnteghal);
            this.pnlBox2.Controls.Add(this.btnGardeshHesabEnteghal);
            this.pnlBox2.Controls.Add(this.cmbEnteghalPersons);
            this.pnlBox2.Controls.Add(this.label21);
            this.pnlBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBox2.Location = new System.Drawing.Point(0, 7);
            this.pnlBox2.Name = "pnlBox2";
            this.pnlBox2.Size = new System.Drawing.Size(672, 32);
            this.pnlBox2.TabIndex = 0;
            // 
            // btnEnteghalSave
            // 
            this.btnEnteghalSave.AutoSize = true;
            this.btnEnteghalSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEnteghalSave.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnteghalSave.ForeColor = System.Drawing.Color.LimeGreen;
            this.btnEnteghalSave.Location = new System.Drawing.Point(0, 0);
            this.btnEnteghalSave.Name = "btnEnteghalSave";
            this.btnEnteghalSave.Size = new System.Drawing.Size(36, 27);
            this.btnEnteghalSave.TabIndex = 162;
            this.btnEnteghalSave.Text = "arrow-square-down";
            this.btnEnteghalSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEnteghalSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblTashkhis2
            // 
            this.lblTashkhis2.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTashkhis2.Location = new System.Drawing.Point(42, 0);
            this.lblTashkhis2.Name = "lblTashkhis2";
            this.lblTashkhis2.Size = new System.Drawing.Size(43, 32);
            this.lblTashkhis2.TabIndex = 155;
            // 
            // lblMande2
            // 
            this.lblMande2.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMande2.Location = new System.Drawing.Point(85, 0);
            this.lblMande2.Name = "lblMande2";
            this.lblMande2.Size = new System.Drawing.Size(102, 32);
            this.lblMande2.TabIndex = 152;
            this.lblMande2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMande2.TextChanged += new System.EventHandler(this.lblMandeHesab_TextChanged);
            // 
            // label37
            // 
            this.label37.Dock = System.Windows.Forms.DockStyle.Right;
            this.label37.Location = new System.Drawing.Point(187, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(51, 32);
            this.label37.TabIndex = 151;
            this.label37.Text = "م ح :";
            this.label37.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtEnteghalPrice
            // 
            this.txtEnteghalPrice.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtEnteghalPrice.Location = new System.Drawing.Point(238, 0);
            this.txtEnteghalPrice.Name = "txtEnteghalPrice";
            this.txtEnteghalPrice.Size = new System.Drawing.Size(100, 24);
            this.txtEnteghalPrice.TabIndex = 1;
            this.txtEnteghalPrice.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtEnteghalPrice.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            this.txtEnteghalPrice.Enter += new System.EventHandler(this.text_Enter);
            this.txtEnteghalPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddInfo_KeyDown);
            this.txtEnteghalPrice.Leave += new System.EventHandler(this.text_Leave);
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Right;
            this.label20.Location = new System.Drawing.Point(338, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(51, 32);
            this.label20.TabIndex = 143;
            this.label20.Text = "مبلغ :";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnAddPersonsEnteghal
            // 
            this.btnAddPersonsEnteghal.AutoSize = true;
            this.btnAddPersonsEnteghal.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAddPersonsEnteghal.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddPersonsEnteghal.ForeColor = System.Drawing.Color.Magenta;
            this.btnAddPersonsEnteghal.Location = new System.Drawing.Point(389, 0);
            this.btnAddPersonsEnteghal.Name = "btnAddPersonsEnteghal";
            this.btnAddPersonsEnteghal.Size = new System.Drawing.Size(29, 22);
            this.btnAddPersonsEnteghal.TabIndex = 154;
            this.btnAddPersonsEnteghal.Text = "plus-square";
            this.btnAddPersonsEnteghal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddPersonsEnteghal.Click += new System.EventHandler(this.btnAddPersonsEnteghal_Click);
            this.btnAddPersonsEnteghal.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // btnGardeshHesabEnteghal
            // 
            this.btnGardeshHesabEnteghal.AutoSize = true;
            this.btnGardeshHesabEnteghal.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGardeshHesabEnteghal.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGardeshHesabEnteghal.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.btnGardeshHesabEnteghal.Location = new System.Drawing.Point(418, 0);
            this.btnGardeshHesabEnteghal.Name = "btnGardeshHesabEnteghal";
            this.btnGardeshHesabEnteghal.Size = new System.Drawing.Size(29, 22);
            this.btnGardeshHesabEnteghal.TabIndex = 153;
            this.btnGardeshHesabEnteghal.Text = "user";
            this.btnGardeshHesabEnteghal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGardeshHesabEnteghal.Click += new System.EventHandler(this.btnGardeshHesabEnteghal_Click);
            this.btnGardeshHesabEnteghal.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // cmbEnteghalPersons
            // 
            this.cmbEnteghalPersons.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbEnteghalPersons.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEnteghalPersons.FormattingEnabled = true;
            this.cmbEnteghalPersons.Location = new System.Drawing.Point(447, 0);
            this.cmbEnteghalPersons.Name = "cmbEnteghalPersons";
            this.cmbEnteghalPersons.Size = new System.Drawing.Size(150, 21);
            this.cmbEnteghalPersons.TabIndex = 0;
            this.cmbEnteghalPersons.SelectedIndexChanged += new System.EventHandler(this.cmbEnteghalPersons_SelectedIndexChanged);
            this.cmbEnteghalPersons.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbEnteghalPersons.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            this.cmbEnteghalPersons.Leave += new System.EventHandler(this.cmbPersons_Leave);
            // 
            // label21
            // 
            this.label21.Dock = System.Windows.Forms.DockStyle.Right;
            this.label21.Location = new System.Drawing.Point(597, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(75, 32);
            this.label21.TabIndex = 139;
            this.label21.Text = "از حساب :";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel22
            // 
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(0, 0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(672, 7);
            this.panel22.TabIndex = 8;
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
            // pnlSum
            // 
            this.pnlSum.Controls.Add(this.panel32);
            this.pnlSum.Controls.Add(this.panel33);
            this.pnlSum.Controls.Add(this.panel30);
            this.pnlSum.Controls.Add(this.panel31);
            this.pnlSum.Controls.Add(this.panel28);
            this.pnlSum.Controls.Add(this.panel29);
            this.pnlSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSum.Location = new System.Drawing.Point(0, 474);
            this.pnlSum.Name = "pnlSum";
            this.pnlSum.Size = new System.Drawing.Size(672, 127);
            this.pnlSum.TabIndex = 12;
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.txtSumTotal);
            this.panel32.Controls.Add(this.label30);
            this.panel32.Controls.Add(this.txtSumEnteghal);
            this.panel32.Controls.Add(this.label26);
            this.panel32.Controls.Add(this.txtSumTankhah);
            this.panel32.Controls.Add(this.label25);
            this.panel32.Controls.Add(this.panel27);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel32.Location = new System.Drawing.Point(0, 85);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(672, 32);
            this.panel32.TabIndex = 21;
            // 
            // txtSumTotal
            // 
            this.txtSumTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSumTotal.Enabled = false;
            this.txtSumTotal.Font = new System.Drawing.Font("IRANSansFaNum", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSumTotal.Location = new System.Drawing.Point(63, 0);
            this.txtSumTotal.Name = "txtSumTotal";
            this.txtSumTotal.Size = new System.Drawing.Size(100, 33);
            this.txtSumTotal.TabIndex = 158;
            this.txtSumTotal.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtSumTotal.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            // 
            // label30
            // 
            this.label30.Dock = System.Windows.Forms.DockStyle.Right;
            this.label30.Location = new System.Drawing.Point(163, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(75, 32);
            this.label30.TabIndex = 159;
            this.label30.Text = "جمع :";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSumEnteghal
            // 
            this.txtSumEnteghal.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSumEnteghal.Enabled = false;
            this.txtSumEnteghal.Location = new System.Drawing.Point(238, 0);
            this.txtSumEnteghal.Name = "txtSumEnteghal";
            this.txtSumEnteghal.Size = new System.Drawing.Size(100, 24);
            this.txtSumEnteghal.TabIndex = 156;
            this.txtSumEnteghal.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtSumEnteghal.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            // 
            // label26
            // 
            this.label26.Dock = System.Windows.Forms.DockStyle.Right;
            this.label26.Location = new System.Drawing.Point(338, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(108, 32);
            this.label26.TabIndex = 157;
            this.label26.Text = "انتقالی :";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSumTankhah
            // 
            this.txtSumTankhah.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSumTankhah.Enabled = false;
            this.txtSumTankhah.Location = new System.Drawing.Point(446, 0);
            this.txtSumTankhah.Name = "txtSumTankhah";
            this.txtSumTankhah.Size = new System.Drawing.Size(100, 24);
            this.txtSumTankhah.TabIndex = 154;
            this.txtSumTankhah.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtSumTankhah.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            // 
            // label25
            // 
            this.label25.Dock = System.Windows.Forms.DockStyle.Right;
            this.label25.Location = new System.Drawing.Point(546, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(79, 32);
            this.label25.TabIndex = 155;
            this.label25.Text = "تنخواه :";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.btnDeleteRowS);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel27.Location = new System.Drawing.Point(625, 0);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(47, 32);
            this.panel27.TabIndex = 163;
            // 
            // btnDeleteRowS
            // 
            this.btnDeleteRowS.AutoSize = true;
            this.btnDeleteRowS.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDeleteRowS.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteRowS.ForeColor = System.Drawing.Color.Red;
            this.btnDeleteRowS.Location = new System.Drawing.Point(11, 0);
            this.btnDeleteRowS.Name = "btnDeleteRowS";
            this.btnDeleteRowS.Size = new System.Drawing.Size(36, 27);
            this.btnDeleteRowS.TabIndex = 162;
            this.btnDeleteRowS.Text = "trash";
            this.btnDeleteRowS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteRowS.Click += new System.EventHandler(this.btnDeleteRow_Click);
            this.btnDeleteRowS.MouseHover += new System.EventHandler(this.btnSmall_MouseHover);
            // 
            // panel33
            // 
            this.panel33.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel33.Location = new System.Drawing.Point(0, 78);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(672, 7);
            this.panel33.TabIndex = 22;
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.txtSumLongCheck);
            this.panel30.Controls.Add(this.label28);
            this.panel30.Controls.Add(this.txtSumShortCheck);
            this.panel30.Controls.Add(this.label27);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel30.Location = new System.Drawing.Point(0, 46);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(672, 32);
            this.panel30.TabIndex = 19;
            // 
            // txtSumLongCheck
            // 
            this.txtSumLongCheck.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSumLongCheck.Enabled = false;
            this.txtSumLongCheck.Location = new System.Drawing.Point(238, 0);
            this.txtSumLongCheck.Name = "txtSumLongCheck";
            this.txtSumLongCheck.Size = new System.Drawing.Size(100, 24);
            this.txtSumLongCheck.TabIndex = 152;
            this.txtSumLongCheck.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtSumLongCheck.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            // 
            // label28
            // 
            this.label28.Dock = System.Windows.Forms.DockStyle.Right;
            this.label28.Location = new System.Drawing.Point(338, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(108, 32);
            this.label28.TabIndex = 153;
            this.label28.Text = "چک بلند مدت :";
            this.label28.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSumShortCheck
            // 
            this.txtSumShortCheck.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSumShortCheck.Enabled = false;
            this.txtSumShortCheck.Location = new System.Drawing.Point(446, 0);
            this.txtSumShortCheck.Name = "txtSumShortCheck";
            this.txtSumShortCheck.Size = new System.Drawing.Size(100, 24);
            this.txtSumShortCheck.TabIndex = 4;
            this.txtSumShortCheck.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtSumShortCheck.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            // 
            // label27
            // 
            this.label27.Dock = System.Windows.Forms.DockStyle.Right;
            this.label27.Location = new System.Drawing.Point(546, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(126, 32);
            this.label27.TabIndex = 151;
            this.label27.Text = "چک کوتاه مدت :";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel31
            // 
            this.panel31.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel31.Location = new System.Drawing.Point(0, 39);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(672, 7);
            this.panel31.TabIndex = 20;
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.txtSumKarmozd);
            this.panel28.Controls.Add(this.label29);
            this.panel28.Controls.Add(this.txtSumBank);
            this.panel28.Controls.Add(this.label19);
            this.panel28.Controls.Add(this.txtSumCash);
            this.panel28.Controls.Add(this.label22);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(0, 7);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(672, 32);
            this.panel28.TabIndex = 17;
            // 
            // txtSumKarmozd
            // 
            this.txtSumKarmozd.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSumKarmozd.Enabled = false;
            this.txtSumKarmozd.Location = new System.Drawing.Point(63, 0);
            this.txtSumKarmozd.Name = "txtSumKarmozd";
            this.txtSumKarmozd.Size = new System.Drawing.Size(100, 24);
            this.txtSumKarmozd.TabIndex = 154;
            this.txtSumKarmozd.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtSumKarmozd.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            // 
            // label29
            // 
            this.label29.Dock = System.Windows.Forms.DockStyle.Right;
            this.label29.Location = new System.Drawing.Point(163, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(75, 32);
            this.label29.TabIndex = 155;
            this.label29.Text = "کارمزد :";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSumBank
            // 
            this.txtSumBank.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSumBank.Enabled = false;
            this.txtSumBank.Location = new System.Drawing.Point(238, 0);
            this.txtSumBank.Name = "txtSumBank";
            this.txtSumBank.Size = new System.Drawing.Size(100, 24);
            this.txtSumBank.TabIndex = 4;
            this.txtSumBank.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtSumBank.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Right;
            this.label19.Location = new System.Drawing.Point(338, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(108, 32);
            this.label19.TabIndex = 151;
            this.label19.Text = "بانکی :";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSumCash
            // 
            this.txtSumCash.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSumCash.Enabled = false;
            this.txtSumCash.Location = new System.Drawing.Point(446, 0);
            this.txtSumCash.Name = "txtSumCash";
            this.txtSumCash.Size = new System.Drawing.Size(100, 24);
            this.txtSumCash.TabIndex = 3;
            this.txtSumCash.TextChanged += new System.EventHandler(this.Currency_Format);
            this.txtSumCash.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            // 
            // label22
            // 
            this.label22.Dock = System.Windows.Forms.DockStyle.Right;
            this.label22.Location = new System.Drawing.Point(546, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(126, 32);
            this.label22.TabIndex = 149;
            this.label22.Text = "نقدی :";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel29
            // 
            this.panel29.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel29.Location = new System.Drawing.Point(0, 0);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(672, 7);
            this.panel29.TabIndex = 18;
            // 
            // pnlCheckSale
            // 
            this.pnlCheckSale.Controls.Add(this.panel34);
            this.pnlCheckSale.Controls.Add(this.panel35);
            this.pnlCheckSale.Controls.Add(this.panel36);
            this.pnlCheckSale.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCheckSale.Location = new System.Drawing.Point(0, 472);
            this.pnlCheckSale.Name = "pnlCheckSale";
            this.pnlCheckSale.Size = new System.Drawing.Size(672, 53);
            this.pnlCheckSale.TabIndex = 13;
            this.pnlCheckSale.Visible = false;
            // 
            // panel34
            // 
            this.panel34.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel34.Location = new System.Drawing.Point(0, 39);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(672, 7);
            this.panel34.TabIndex = 10;
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.btnCheckSaleAdd);
            this.panel35.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel35.Location = new System.Drawing.Point(0, 7);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(672, 32);
            this.panel35.TabIndex = 0;
            // 
            // btnCheckSaleAdd
            // 
            this.btnCheckSaleAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCheckSaleAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckSaleAdd.Location = new System.Drawing.Point(0, 0);
            this.btnCheckSaleAdd.Name = "btnCheckSaleAdd";
            this.btnCheckSaleAdd.Size = new System.Drawing.Size(672, 32);
            this.btnCheckSaleAdd.TabIndex = 0;
            this.btnCheckSaleAdd.TabStop = false;
            this.btnCheckSaleAdd.Text = "انتخاب چک";
            this.btnCheckSaleAdd.UseVisualStyleBackColor = true;
            this.btnCheckSaleAdd.Click += new System.EventHandler(this.btnCheckSaleAdd_Click);
            // 
            // panel36
            // 
            this.panel36.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel36.Location = new System.Drawing.Point(0, 0);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(672, 7);
            this.panel36.TabIndex = 8;
            // 
            // lstSearch
            // 
            this.lstSearch.FormattingEnabled = true;
            this.lstSearch.Location = new System.Drawing.Point(0, 0);
            this.lstSearch.Name = "lstSearch";
            this.lstSearch.Size = new System.Drawing.Size(120, 95);
            this.lstSearch.TabIndex = 152;
            this.lstSearch.Visible = false;
            this.lstSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstSearch_KeyDown);
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(this.btnOpenResidDate);
            this.pnlDate.Controls.Add(this.txtResidDate);
            this.pnlDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDate.Location = new System.Drawing.Point(418, 0);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(151, 32);
            this.pnlDate.TabIndex = 0;
            // 
            // btnOpenResidDate
            // 
            this.btnOpenResidDate.AutoSize = true;
            this.btnOpenResidDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOpenResidDate.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenResidDate.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnOpenResidDate.Location = new System.Drawing.Point(0, 0);
            this.btnOpenResidDate.Name = "btnOpenResidDate";
            this.btnOpenResidDate.Size = new System.Drawing.Size(36, 27);
            this.btnOpenResidDate.TabIndex = 159;
            this.btnOpenResidDate.Text = "arrow-square-down";
            this.btnOpenResidDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtResidDate
            // 
            this.txtResidDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtResidDate.Location = new System.Drawing.Point(36, 0);
            this.txtResidDate.Name = "txtResidDate";
            this.txtResidDate.Size = new System.Drawing.Size(115, 32);
            this.txtResidDate.TabIndex = 0;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.btnOpenCheckDate);
            this.panel9.Controls.Add(this.txtCheckDate);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(139, 32);
            this.panel9.TabIndex = 2;
            // 
            // btnOpenCheckDate
            // 
            this.btnOpenCheckDate.AutoSize = true;
            this.btnOpenCheckDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOpenCheckDate.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenCheckDate.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnOpenCheckDate.Location = new System.Drawing.Point(0, 0);
            this.btnOpenCheckDate.Name = "btnOpenCheckDate";
            this.btnOpenCheckDate.Size = new System.Drawing.Size(36, 27);
            this.btnOpenCheckDate.TabIndex = 159;
            this.btnOpenCheckDate.Text = "arrow-square-down";
            this.btnOpenCheckDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCheckDate
            // 
            this.txtCheckDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCheckDate.Location = new System.Drawing.Point(36, 0);
            this.txtCheckDate.Name = "txtCheckDate";
            this.txtCheckDate.Size = new System.Drawing.Size(103, 24);
            this.txtCheckDate.TabIndex = 2;
            // 
            // FrmPardakhtEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 667);
            this.Controls.Add(this.lstSearch);
            this.Controls.Add(this.pnlRad);
            this.Controls.Add(this.pnlSum);
            this.Controls.Add(this.pnlCheckSale);
            this.Controls.Add(this.pnlEnteghal);
            this.Controls.Add(this.pnlKarmozd);
            this.Controls.Add(this.pnlTankhah);
            this.Controls.Add(this.pnlBank);
            this.Controls.Add(this.pnlCash);
            this.Controls.Add(this.pnlCheck);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlEditButton);
            this.Font = new System.Drawing.Font("IRANSansFaNum", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FrmPardakhtEdit";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "پرداخت";
            this.ThemeName = "Office2019Dark";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPardakhtEdit_FormClosing);
            this.Load += new System.EventHandler(this.FrmPardakhtEdit_Load);
            this.pnlEditButton.ResumeLayout(false);
            this.pnlCancel.ResumeLayout(false);
            this.pnlCancel.PerformLayout();
            this.pnlOk.ResumeLayout(false);
            this.pnlOk.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSharh)).EndInit();
            this.pnlBox1.ResumeLayout(false);
            this.pnlBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlCheck.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckDesc)).EndInit();
            this.panel44.ResumeLayout(false);
            this.panel44.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckNo)).EndInit();
            this.pnlCash.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashPeygiri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashPrice)).EndInit();
            this.pnlBank.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankPeygiri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankPrice)).EndInit();
            this.pnlTankhah.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTankhahPeygiri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTankhahPrice)).EndInit();
            this.pnlKarmozd.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKarmozdPeygiri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKarmozdPrice)).EndInit();
            this.pnlRad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPardakht.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPardakht)).EndInit();
            this.pnlEnteghal.ResumeLayout(false);
            this.pnlBox2.ResumeLayout(false);
            this.pnlBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnteghalPrice)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.pnlSum.ResumeLayout(false);
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumEnteghal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumTankhah)).EndInit();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumLongCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumShortCheck)).EndInit();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumKarmozd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumCash)).EndInit();
            this.pnlCheckSale.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtResidDate)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Panel pnlEditButton;
        private Panel pnlCancel;
        private Label lblCancelShortcut;
        private Label lblCancel;
        private Label btnCancel;
        private Panel pnlOk;
        private Label lblOkShortcut;
        private Label lblOk;
        private Label btnOk;
        private Panel panel1;
        private Panel panel6;
        private Button btnTasvie;
        private Label lblTashkhis;
        private Label lblMandeHesab;
        private Label label8;
        private RadTextBox txtSharh;
        private Label label5;
        private Panel panel5;
        private Panel pnlBox1;
        private Label btnAddPersons;
        private Label btnGardeshHesab;
        private ComboBox cmbPersons;
        private Label label1;
        private Label label2;
        private Panel panel8;
        private Panel panel2;
        private Panel panel19;
        private Panel panel3;
        private Label btnNaghdoBankGardesh;
        private Label lblMoeinTashkhis;
        private Label lblMandeMoein;
        private Label label31;
        private ComboBox cmbPayKind;
        private Label label3;
        private Panel panel23;
        private Panel pnlCheck;
        private Panel panel24;
        private Panel panel25;
        private Label btnCheckSave;
        private RadTextBox txtCheckPrice;
        private Label label23;
        private RadTextBox txtCheckDesc;
        private Label label24;
        private Panel panel26;
        private Panel panel44;
        private Label label4;
        private RadTextBox txtCheckNo;
        private Label label38;
        private ComboBox cmbCheckBank;
        private Label label39;
        private Panel panel45;
        private Panel pnlCash;
        private Panel panel7;
        private Panel panel17;
        private Label btnCashSave;
        private RadTextBox txtCashPeygiri;
        private Label label6;
        private RadTextBox txtCashPrice;
        private Label label7;
        private ComboBox cmbCash;
        private Label label10;
        private Panel pnlDis;
        private Panel pnlBank;
        private Panel panel4;
        private Panel panel10;
        private Label btnBankSave;
        private RadTextBox txtBankPeygiri;
        private Label label9;
        private RadTextBox txtBankPrice;
        private Label label11;
        private ComboBox cmbBank;
        private Label label12;
        private Panel panel11;
        private Panel pnlTankhah;
        private Panel panel12;
        private Panel panel13;
        private Label btnTankhahSave;
        private RadTextBox txtTankhahPeygiri;
        private Label label13;
        private RadTextBox txtTankhahPrice;
        private Label label14;
        private ComboBox cmbTankhah;
        private Label label15;
        private Panel panel14;
        private Panel pnlKarmozd;
        private Panel panel15;
        private Panel panel16;
        private Label btnKarmozdSave;
        private RadTextBox txtKarmozdPeygiri;
        private Label label16;
        private RadTextBox txtKarmozdPrice;
        private Label label17;
        private ComboBox cmbKarmozdBank;
        private Label label18;
        private Panel panel18;
        private Panel pnlRad;
        public RadGridView radPardakht;
        private Panel pnlEnteghal;
        private Panel panel20;
        private Panel pnlBox2;
        private Label btnEnteghalSave;
        private Label lblTashkhis2;
        private Label lblMande2;
        private Label label37;
        private RadTextBox txtEnteghalPrice;
        private Label label20;
        private Label btnAddPersonsEnteghal;
        private Label btnGardeshHesabEnteghal;
        private ComboBox cmbEnteghalPersons;
        private Label label21;
        private Panel panel22;
        private ToolStripMenuItem tsOk;
        private ToolStripMenuItem tsCancel;
        private Panel pnlSum;
        private Panel panel32;
        private RadTextBox txtSumTotal;
        private Label label30;
        private RadTextBox txtSumEnteghal;
        private Label label26;
        private RadTextBox txtSumTankhah;
        private Label label25;
        private Panel panel27;
        private Label btnDeleteRowS;
        private Panel panel33;
        private Panel panel30;
        private RadTextBox txtSumLongCheck;
        private Label label28;
        private RadTextBox txtSumShortCheck;
        private Label label27;
        private Panel panel31;
        private Panel panel28;
        private RadTextBox txtSumKarmozd;
        private Label label29;
        private RadTextBox txtSumBank;
        private Label label19;
        private RadTextBox txtSumCash;
        private Label label22;
        private Panel panel29;
        private Panel pnlCheckSale;
        private Panel panel34;
        private Panel panel35;
        private Button btnCheckSaleAdd;
        private Panel panel36;
        private ListBox lstSearch;
        private Telerik.WinControls.Themes.Office2019DarkTheme office2019DarkTheme1;
        private Telerik.WinControls.Themes.Office2019LightTheme office2019LightTheme1;
        private Panel pnlDate;
        private Label btnOpenResidDate;
        private RadTextBox txtResidDate;
        private Panel panel9;
        private Label btnOpenCheckDate;
        private RadTextBox txtCheckDate;
    }
}
