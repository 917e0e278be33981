namespace ShopAcc._00Settings.SettingForms
{
    public partial class FrmSetting : Telerik.WinControls.UI.RadForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.label40.Dock = System.Windows.Forms.DockStyle.Right;
            this.label40.Location = new System.Drawing.Point(-142, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(21, 33);
            this.label40.TabIndex = 8;
            this.label40.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnLabelDesign2
            // 
            this.btnLabelDesign2.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLabelDesign2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLabelDesign2.Location = new System.Drawing.Point(-121, 0);
            this.btnLabelDesign2.Name = "btnLabelDesign2";
            this.btnLabelDesign2.Size = new System.Drawing.Size(129, 33);
            this.btnLabelDesign2.TabIndex = 6;
            this.btnLabelDesign2.Text = "طراحی";
            this.btnLabelDesign2.UseVisualStyleBackColor = true;
            this.btnLabelDesign2.Click += new System.EventHandler(this.btnLabelDesign2_Click);
            // 
            // txtLabelFileName2
            // 
            this.txtLabelFileName2.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtLabelFileName2.Location = new System.Drawing.Point(8, 0);
            this.txtLabelFileName2.Name = "txtLabelFileName2";
            this.txtLabelFileName2.Size = new System.Drawing.Size(179, 24);
            this.txtLabelFileName2.TabIndex = 5;
            this.txtLabelFileName2.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            // 
            // rdbLabel2
            // 
            this.rdbLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.rdbLabel2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdbLabel2.Location = new System.Drawing.Point(187, 0);
            this.rdbLabel2.Name = "rdbLabel2";
            this.rdbLabel2.Size = new System.Drawing.Size(127, 33);
            this.rdbLabel2.TabIndex = 2;
            this.rdbLabel2.Text = "لیبل دو ستونه";
            this.rdbLabel2.UseVisualStyleBackColor = true;
            this.rdbLabel2.CheckedChanged += new System.EventHandler(this.rdbLabel2_CheckedChanged);
            // 
            // panel38
            // 
            this.panel38.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel38.Location = new System.Drawing.Point(3, 114);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(314, 12);
            this.panel38.TabIndex = 5;
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.btnLabelPrint1);
            this.panel39.Controls.Add(this.label39);
            this.panel39.Controls.Add(this.btnLabelDesign1);
            this.panel39.Controls.Add(this.txtLabelFileName1);
            this.panel39.Controls.Add(this.rdbLabel1);
            this.panel39.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel39.Location = new System.Drawing.Point(3, 81);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(314, 33);
            this.panel39.TabIndex = 3;
            // 
            // btnLabelPrint1
            // 
            this.btnLabelPrint1.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLabelPrint1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLabelPrint1.Location = new System.Drawing.Point(-271, 0);
            this.btnLabelPrint1.Name = "btnLabelPrint1";
            this.btnLabelPrint1.Size = new System.Drawing.Size(129, 33);
            this.btnLabelPrint1.TabIndex = 7;
            this.btnLabelPrint1.Text = "چاپ نمونه";
            this.btnLabelPrint1.UseVisualStyleBackColor = true;
            this.btnLabelPrint1.Click += new System.EventHandler(this.btnLabelPrint1_Click);
            // 
            // label39
            // 
            this.label39.Dock = System.Windows.Forms.DockStyle.Right;
            this.label39.Location = new System.Drawing.Point(-142, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(21, 33);
            this.label39.TabIndex = 6;
            this.label39.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnLabelDesign1
            // 
            this.btnLabelDesign1.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLabelDesign1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLabelDesign1.Location = new System.Drawing.Point(-121, 0);
            this.btnLabelDesign1.Name = "btnLabelDesign1";
            this.btnLabelDesign1.Size = new System.Drawing.Size(129, 33);
            this.btnLabelDesign1.TabIndex = 5;
            this.btnLabelDesign1.Text = "طراحی";
            this.btnLabelDesign1.UseVisualStyleBackColor = true;
            this.btnLabelDesign1.Click += new System.EventHandler(this.btnLabelDesign1_Click);
            // 
            // txtLabelFileName1
            // 
            this.txtLabelFileName1.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtLabelFileName1.Location = new System.Drawing.Point(8, 0);
            this.txtLabelFileName1.Name = "txtLabelFileName1";
            this.txtLabelFileName1.Size = new System.Drawing.Size(179, 24);
            this.txtLabelFileName1.TabIndex = 4;
            this.txtLabelFileName1.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            // 
            // rdbLabel1
            // 
            this.rdbLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.rdbLabel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdbLabel1.Location = new System.Drawing.Point(187, 0);
            this.rdbLabel1.Name = "rdbLabel1";
            this.rdbLabel1.Size = new System.Drawing.Size(127, 33);
            this.rdbLabel1.TabIndex = 2;
            this.rdbLabel1.Text = "لیبل تک ستونه";
            this.rdbLabel1.UseVisualStyleBackColor = true;
            this.rdbLabel1.CheckedChanged += new System.EventHandler(this.rdbLabel1_CheckedChanged);
            // 
            // panel40
            // 
            this.panel40.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel40.Location = new System.Drawing.Point(3, 69);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(314, 12);
            this.panel40.TabIndex = 2;
            // 
            // panel41
            // 
            this.panel41.Controls.Add(this.cmbLabelPrinter);
            this.panel41.Controls.Add(this.label32);
            this.panel41.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel41.Location = new System.Drawing.Point(3, 36);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(314, 33);
            this.panel41.TabIndex = 1;
            // 
            // cmbLabelPrinter
            // 
            this.cmbLabelPrinter.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbLabelPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLabelPrinter.FormattingEnabled = true;
            this.cmbLabelPrinter.Location = new System.Drawing.Point(-272, 0);
            this.cmbLabelPrinter.Name = "cmbLabelPrinter";
            this.cmbLabelPrinter.Size = new System.Drawing.Size(459, 21);
            this.cmbLabelPrinter.TabIndex = 2;
            // 
            // label32
            // 
            this.label32.Dock = System.Windows.Forms.DockStyle.Right;
            this.label32.Location = new System.Drawing.Point(187, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(127, 33);
            this.label32.TabIndex = 1;
            this.label32.Text = "نام پرینتر :";
            this.label32.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel42
            // 
            this.panel42.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel42.Location = new System.Drawing.Point(3, 24);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(314, 12);
            this.panel42.TabIndex = 0;
            // 
            // gbSale
            // 
            this.gbSale.Controls.Add(this.panel88);
            this.gbSale.Location = new System.Drawing.Point(529, 648);
            this.gbSale.Name = "gbSale";
            this.gbSale.Size = new System.Drawing.Size(658, 96);
            this.gbSale.TabIndex = 9;
            this.gbSale.TabStop = false;
            this.gbSale.Text = "تنظیمات فرم فروش";
            // 
            // panel88
            // 
            this.panel88.AutoScroll = true;
            this.panel88.Controls.Add(this.panel87);
            this.panel88.Controls.Add(this.panel69);
            this.panel88.Controls.Add(this.panel58);
            this.panel88.Controls.Add(this.panel56);
            this.panel88.Controls.Add(this.panel60);
            this.panel88.Controls.Add(this.panel68);
            this.panel88.Controls.Add(this.panel67);
            this.panel88.Controls.Add(this.panel59);
            this.panel88.Controls.Add(this.panel55);
            this.panel88.Controls.Add(this.panel54);
            this.panel88.Controls.Add(this.panel61);
            this.panel88.Controls.Add(this.panel62);
            this.panel88.Controls.Add(this.panel63);
            this.panel88.Controls.Add(this.panel64);
            this.panel88.Controls.Add(this.panel65);
            this.panel88.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel88.Location = new System.Drawing.Point(3, 24);
            this.panel88.Name = "panel88";
            this.panel88.Size = new System.Drawing.Size(652, 69);
            this.panel88.TabIndex = 37;
            // 
            // panel87
            // 
            this.panel87.Controls.Add(this.chkFactorSoodSale);
            this.panel87.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel87.Location = new System.Drawing.Point(0, 462);
            this.panel87.Name = "panel87";
            this.panel87.Size = new System.Drawing.Size(635, 33);
            this.panel87.TabIndex = 36;
            // 
            // chkFactorSoodSale
            // 
            this.chkFactorSoodSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkFactorSoodSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFactorSoodSale.Location = new System.Drawing.Point(102, 0);
            this.chkFactorSoodSale.Name = "chkFactorSoodSale";
            this.chkFactorSoodSale.Size = new System.Drawing.Size(533, 33);
            this.chkFactorSoodSale.TabIndex = 6;
            this.chkFactorSoodSale.Text = "محاسبه و نمایش سود فاکتور در فرم";
            this.chkFactorSoodSale.UseVisualStyleBackColor = true;
            // 
            // panel69
            // 
            this.panel69.Controls.Add(this.label45);
            this.panel69.Controls.Add(this.numLockTimeSale);
            this.panel69.Controls.Add(this.label50);
            this.panel69.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel69.Location = new System.Drawing.Point(0, 429);
            this.panel69.Name = "panel69";
            this.panel69.Size = new System.Drawing.Size(635, 33);
            this.panel69.TabIndex = 30;
            // 
            // label45
            // 
            this.label45.Dock = System.Windows.Forms.DockStyle.Right;
            this.label45.Location = new System.Drawing.Point(251, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(146, 33);
            this.label45.TabIndex = 4;
            this.label45.Text = "دقیقه از ثبت فاکتور";
            // 
            // numLockTimeSale
            // 
            this.numLockTimeSale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numLockTimeSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.numLockTimeSale.Font = new System.Drawing.Font("IRANSansFaNum", 11F);
            this.numLockTimeSale.Location = new System.Drawing.Point(397, 0);
            this.numLockTimeSale.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numLockTimeSale.Name = "numLockTimeSale";
            this.numLockTimeSale.Size = new System.Drawing.Size(44, 30);
            this.numLockTimeSale.TabIndex = 2;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Dock = System.Windows.Forms.DockStyle.Right;
            this.label50.Location = new System.Drawing.Point(441, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(194, 22);
            this.label50.TabIndex = 3;
            this.label50.Text = "قفل خودکار فروشها پس از گذشت";
            this.label50.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel58
            // 
            this.panel58.Controls.Add(this.label44);
            this.panel58.Controls.Add(this.numTasvieDateDaySale);
            this.panel58.Controls.Add(this.label43);
            this.panel58.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel58.Location = new System.Drawing.Point(0, 396);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(635, 33);
            this.panel58.TabIndex = 29;
            // 
            // label44
            // 
            this.label44.Dock = System.Windows.Forms.DockStyle.Right;
            this.label44.Location = new System.Drawing.Point(139, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(146, 33);
            this.label44.TabIndex = 4;
            this.label44.Text = "روز پس از تاریخ ثبت";
            // 
            // numTasvieDateDaySale
            // 
            this.numTasvieDateDaySale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numTasvieDateDaySale.Dock = System.Windows.Forms.DockStyle.Right;
            this.numTasvieDateDaySale.Font = new System.Drawing.Font("IRANSansFaNum", 11F);
            this.numTasvieDateDaySale.Location = new System.Drawing.Point(285, 0);
            this.numTasvieDateDaySale.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numTasvieDateDaySale.Name = "numTasvieDateDaySale";
            this.numTasvieDateDaySale.Size = new System.Drawing.Size(44, 30);
            this.numTasvieDateDaySale.TabIndex = 2;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Dock = System.Windows.Forms.DockStyle.Right;
            this.label43.Location = new System.Drawing.Point(329, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(306, 22);
            this.label43.TabIndex = 3;
            this.label43.Text = "تنظیم تاریخ تسویه بر اساس تاریخ ثبت بصورت خودکار";
            this.label43.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel56
            // 
            this.panel56.Controls.Add(this.chkDateNowSale);
            this.panel56.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel56.Location = new System.Drawing.Point(0, 363);
            this.panel56.Name = "panel56";
            this.panel56.Size = new System.Drawing.Size(635, 33);
            this.panel56.TabIndex = 27;
            // 
            // chkDateNowSale
            // 
            this.chkDateNowSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkDateNowSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDateNowSale.Location = new System.Drawing.Point(102, 0);
            this.chkDateNowSale.Name = "chkDateNowSale";
            this.chkDateNowSale.Size = new System.Drawing.Size(533, 33);
            this.chkDateNowSale.TabIndex = 6;
            this.chkDateNowSale.Text = "پس از ذخیره فاکتور و ایجاد فاکتور جدید، تاریخ فاکتور به تاریخ روز تغییر یابد";
            this.chkDateNowSale.UseVisualStyleBackColor = true;
            // 
            // panel60
            // 
            this.panel60.Controls.Add(this.chkShowSaveMessageSale);
            this.panel60.Controls.Add(this.chkAutoNewFactorSale);
            this.panel60.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel60.Location = new System.Drawing.Point(0, 330);
            this.panel60.Name = "panel60";
            this.panel60.Size = new System.Drawing.Size(635, 33);
            this.panel60.TabIndex = 26;
            // 
            // chkShowSaveMessageSale
            // 
            this.chkShowSaveMessageSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkShowSaveMessageSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkShowSaveMessageSale.Location = new System.Drawing.Point(-41, 0);
            this.chkShowSaveMessageSale.Name = "chkShowSaveMessageSale";
            this.chkShowSaveMessageSale.Size = new System.Drawing.Size(281, 33);
            this.chkShowSaveMessageSale.TabIndex = 7;
            this.chkShowSaveMessageSale.Text = "پیام ذخیره موفق نشان داده شود";
            this.chkShowSaveMessageSale.UseVisualStyleBackColor = true;
            // 
            // chkAutoNewFactorSale
            // 
            this.chkAutoNewFactorSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAutoNewFactorSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAutoNewFactorSale.Location = new System.Drawing.Point(240, 0);
            this.chkAutoNewFactorSale.Name = "chkAutoNewFactorSale";
            this.chkAutoNewFactorSale.Size = new System.Drawing.Size(395, 33);
            this.chkAutoNewFactorSale.TabIndex = 6;
            this.chkAutoNewFactorSale.Text = "پس از ذخیره، فاکتور جدید بصورت خودکار باز شود";
            this.chkAutoNewFactorSale.UseVisualStyleBackColor = true;
            // 
            // panel68
            // 
            this.panel68.Controls.Add(this.btnPersonsCodeTextSale);
            this.panel68.Controls.Add(this.chkIsPrintPersonsCodeSale);
            this.panel68.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel68.Location = new System.Drawing.Point(0, 297);
            this.panel68.Name = "panel68";
            this.panel68.Size = new System.Drawing.Size(635, 33);
            this.panel68.TabIndex = 25;
            // 
            // btnPersonsCodeTextSale
            // 
            this.btnPersonsCodeTextSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPersonsCodeTextSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonsCodeTextSale.Location = new System.Drawing.Point(40, 0);
            this.btnPersonsCodeTextSale.Name = "btnPersonsCodeTextSale";
            this.btnPersonsCodeTextSale.Size = new System.Drawing.Size(146, 33);
            this.btnPersonsCodeTextSale.TabIndex = 9;
            this.btnPersonsCodeTextSale.Text = "متن فیش";
            this.btnPersonsCodeTextSale.UseVisualStyleBackColor = true;
            this.btnPersonsCodeTextSale.Click += new System.EventHandler(this.btnPersonsCodeTextSale_Click);
            // 
            // chkIsPrintPersonsCodeSale
            // 
            this.chkIsPrintPersonsCodeSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkIsPrintPersonsCodeSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkIsPrintPersonsCodeSale.Location = new System.Drawing.Point(186, 0);
            this.chkIsPrintPersonsCodeSale.Name = "chkIsPrintPersonsCodeSale";
            this.chkIsPrintPersonsCodeSale.Size = new System.Drawing.Size(449, 33);
            this.chkIsPrintPersonsCodeSale.TabIndex = 8;
            this.chkIsPrintPersonsCodeSale.Text = "پس از ذخیره فاکتور کد اشتراک مشتری بصورت فیش چاپ گردد ";
            this.chkIsPrintPersonsCodeSale.UseVisualStyleBackColor = true;
            // 
            // panel67
            // 
            this.panel67.Controls.Add(this.chkPishFactorSale);
            this.panel67.Controls.Add(this.chkFactorTypeSale);
            this.panel67.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel67.Location = new System.Drawing.Point(0, 264);
            this.panel67.Name = "panel67";
            this.panel67.Size = new System.Drawing.Size(635, 33);
            this.panel67.TabIndex = 24;
            // 
            // chkPishFactorSale
            // 
            this.chkPishFactorSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPishFactorSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkPishFactorSale.Location = new System.Drawing.Point(73, 0);
            this.chkPishFactorSale.Name = "chkPishFactorSale";
            this.chkPishFactorSale.Size = new System.Drawing.Size(292, 33);
            this.chkPishFactorSale.TabIndex = 7;
            this.chkPishFactorSale.Text = "تیک پیش فاکتور فعال باشد";
            this.chkPishFactorSale.UseVisualStyleBackColor = true;
            // 
            // chkFactorTypeSale
            // 
            this.chkFactorTypeSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkFactorTypeSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFactorTypeSale.Location = new System.Drawing.Point(365, 0);
            this.chkFactorTypeSale.Name = "chkFactorTypeSale";
            this.chkFactorTypeSale.Size = new System.Drawing.Size(270, 33);
            this.chkFactorTypeSale.TabIndex = 6;
            this.chkFactorTypeSale.Text = "تیک فاکتور رسمی فعال باشد";
            this.chkFactorTypeSale.UseVisualStyleBackColor = true;
            // 
            // panel59
            // 
            this.panel59.Controls.Add(this.chkMandeHesabShowSale);
            this.panel59.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel59.Location = new System.Drawing.Point(0, 231);
            this.panel59.Name = "panel59";
            this.panel59.Size = new System.Drawing.Size(635, 33);
            this.panel59.TabIndex = 23;
            // 
            // chkMandeHesabShowSale
            // 
            this.chkMandeHesabShowSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkMandeHesabShowSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMandeHesabShowSale.Location = new System.Drawing.Point(102, 0);
            this.chkMandeHesabShowSale.Name = "chkMandeHesabShowSale";
            this.chkMandeHesabShowSale.Size = new System.Drawing.Size(533, 33);
            this.chkMandeHesabShowSale.TabIndex = 6;
            this.chkMandeHesabShowSale.Text = "مانده حساب طرف حساب در فرم فروش نشان داده شود";
            this.chkMandeHesabShowSale.UseVisualStyleBackColor = true;
            // 
            // panel55
            // 
            this.panel55.Controls.Add(this.btnBrowseAnbarAmaniSale);
            this.panel55.Controls.Add(this.cmbAnbarAmaniSale);
            this.panel55.Controls.Add(this.chkAnbarAmaniSale);
            this.panel55.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel55.Location = new System.Drawing.Point(0, 198);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(635, 33);
            this.panel55.TabIndex = 18;
            // 
            // btnBrowseAnbarAmaniSale
            // 
            this.btnBrowseAnbarAmaniSale.AutoSize = true;
            this.btnBrowseAnbarAmaniSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBrowseAnbarAmaniSale.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            this.btnBrowseAnbarAmaniSale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnBrowseAnbarAmaniSale.Location = new System.Drawing.Point(122, 0);
            this.btnBrowseAnbarAmaniSale.Name = "btnBrowseAnbarAmaniSale";
            this.btnBrowseAnbarAmaniSale.Size = new System.Drawing.Size(39, 27);
            this.btnBrowseAnbarAmaniSale.TabIndex = 158;
            this.btnBrowseAnbarAmaniSale.Text = "search";
            this.btnBrowseAnbarAmaniSale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBrowseAnbarAmaniSale.Click += new System.EventHandler(this.btnBrowseAnbarAmaniSale_Click);
            // 
            // cmbAnbarAmaniSale
            // 
            this.cmbAnbarAmaniSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbAnbarAmaniSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAnbarAmaniSale.FormattingEnabled = true;
            this.cmbAnbarAmaniSale.Items.AddRange(new object[] {
            "ترازوی Cas",
            "ترازوی صبا",
            "ترازوی رادین",
            "ترازوی محک"});
            this.cmbAnbarAmaniSale.Location = new System.Drawing.Point(161, 0);
            this.cmbAnbarAmaniSale.Name = "cmbAnbarAmaniSale";
            this.cmbAnbarAmaniSale.Size = new System.Drawing.Size(246, 21);
            this.cmbAnbarAmaniSale.TabIndex = 5;
            // 
            // chkAnbarAmaniSale
            // 
            this.chkAnbarAmaniSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAnbarAmaniSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAnbarAmaniSale.Location = new System.Drawing.Point(407, 0);
            this.chkAnbarAmaniSale.Name = "chkAnbarAmaniSale";
            this.chkAnbarAmaniSale.Size = new System.Drawing.Size(228, 33);
            this.chkAnbarAmaniSale.TabIndex = 9;
            this.chkAnbarAmaniSale.Text = "فروش امانی/ انبار پیش فرض :";
            this.chkAnbarAmaniSale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAnbarAmaniSale.UseVisualStyleBackColor = true;
            // 
            // panel54
            // 
            this.panel54.Controls.Add(this.cmbProjectCenterSale);
            this.panel54.Controls.Add(this.chkProjectCenterSale);
            this.panel54.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel54.Location = new System.Drawing.Point(0, 165);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(635, 33);
            this.panel54.TabIndex = 17;
            // 
            // cmbProjectCenterSale
            // 
            this.cmbProjectCenterSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbProjectCenterSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbProjectCenterSale.FormattingEnabled = true;
            this.cmbProjectCenterSale.Items.AddRange(new object[] {
            "ترازوی Cas",
            "ترازوی صبا",
            "ترازوی رادین",
            "ترازوی محک"});
            this.cmbProjectCenterSale.Location = new System.Drawing.Point(161, 0);
            this.cmbProjectCenterSale.Name = "cmbProjectCenterSale";
            this.cmbProjectCenterSale.Size = new System.Drawing.Size(246, 21);
            this.cmbProjectCenterSale.TabIndex = 5;
            // 
            // chkProjectCenterSale
            // 
            this.chkProjectCenterSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkProjectCenterSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkProjectCenterSale.Location = new System.Drawing.Point(407, 0);
            this.chkProjectCenterSale.Name = "chkProjectCenterSale";
            this.chkProjectCenterSale.Size = new System.Drawing.Size(228, 33);
            this.chkProjectCenterSale.TabIndex = 9;
            this.chkProjectCenterSale.Text = "مرکز پروژه پیش فرض :";
            this.chkProjectCenterSale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkProjectCenterSale.UseVisualStyleBackColor = true;
            // 
            // panel61
            // 
            this.panel61.Controls.Add(this.btnBrowseVisitorSale);
            this.panel61.Controls.Add(this.cmbVisitorSale);
            this.panel61.Controls.Add(this.chkVisitorSale);
            this.panel61.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel61.Location = new System.Drawing.Point(0, 132);
            this.panel61.Name = "panel61";
            this.panel61.Size = new System.Drawing.Size(635, 33);
            this.panel61.TabIndex = 15;
            // 
            // btnBrowseVisitorSale
            // 
            this.btnBrowseVisitorSale.AutoSize = true;
            this.btnBrowseVisitorSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBrowseVisitorSale.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            this.btnBrowseVisitorSale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnBrowseVisitorSale.Location = new System.Drawing.Point(122, 0);
            this.btnBrowseVisitorSale.Name = "btnBrowseVisitorSale";
            this.btnBrowseVisitorSale.Size = new System.Drawing.Size(39, 27);
            this.btnBrowseVisitorSale.TabIndex = 158;
            this.btnBrowseVisitorSale.Text = "search";
            this.btnBrowseVisitorSale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBrowseVisitorSale.Click += new System.EventHandler(this.btnBrowseVisitorSale_Click);
            // 
            // cmbVisitorSale
            // 
            this.cmbVisitorSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbVisitorSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbVisitorSale.FormattingEnabled = true;
            this.cmbVisitorSale.Items.AddRange(new object[] {
            "ترازوی Cas",
            "ترازوی صبا",
            "ترازوی رادین",
            "ترازوی محک"});
            this.cmbVisitorSale.Location = new System.Drawing.Point(161, 0);
            this.cmbVisitorSale.Name = "cmbVisitorSale";
            this.cmbVisitorSale.Size = new System.Drawing.Size(246, 21);
            this.cmbVisitorSale.TabIndex = 5;
            // 
            // chkVisitorSale
            // 
            this.chkVisitorSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkVisitorSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkVisitorSale.Location = new System.Drawing.Point(407, 0);
            this.chkVisitorSale.Name = "chkVisitorSale";
            this.chkVisitorSale.Size = new System.Drawing.Size(228, 33);
            this.chkVisitorSale.TabIndex = 9;
            this.chkVisitorSale.Text = "ویزیتور پیش فرض :";
            this.chkVisitorSale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVisitorSale.UseVisualStyleBackColor = true;
            // 
            // panel62
            // 
            this.panel62.Controls.Add(this.btnBrowseDeliverySale);
            this.panel62.Controls.Add(this.cmbDeliverySale);
            this.panel62.Controls.Add(this.chkDeliverySale);
            this.panel62.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel62.Location = new System.Drawing.Point(0, 99);
            this.panel62.Name = "panel62";
            this.panel62.Size = new System.Drawing.Size(635, 33);
            this.panel62.TabIndex = 4;
            // 
            // btnBrowseDeliverySale
            // 
            this.btnBrowseDeliverySale.AutoSize = true;
            this.btnBrowseDeliverySale.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBrowseDeliverySale.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            this.btnBrowseDeliverySale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnBrowseDeliverySale.Location = new System.Drawing.Point(122, 0);
            this.btnBrowseDeliverySale.Name = "btnBrowseDeliverySale";
            this.btnBrowseDeliverySale.Size = new System.Drawing.Size(39, 27);
            this.btnBrowseDeliverySale.TabIndex = 158;
            this.btnBrowseDeliverySale.Text = "search";
            this.btnBrowseDeliverySale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBrowseDeliverySale.Click += new System.EventHandler(this.btnBrowseDeliverySale_Click);
            // 
            // cmbDeliverySale
            // 
            this.cmbDeliverySale.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbDeliverySale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbDeliverySale.FormattingEnabled = true;
            this.cmbDeliverySale.Items.AddRange(new object[] {
            "آیکون نوع 1",
            "آیکون نوع 2",
            "آیکون نوع 3"});
            this.cmbDeliverySale.Location = new System.Drawing.Point(161, 0);
            this.cmbDeliverySale.Name = "cmbDeliverySale";
            this.cmbDeliverySale.Size = new System.Drawing.Size(246, 21);
            this.cmbDeliverySale.TabIndex = 4;
            // 
            // chkDeliverySale
            // 
            this.chkDeliverySale.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkDeliverySale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDeliverySale.Location = new System.Drawing.Point(407, 0);
            this.chkDeliverySale.Name = "chkDeliverySale";
            this.chkDeliverySale.Size = new System.Drawing.Size(228, 33);
            this.chkDeliverySale.TabIndex = 8;
            this.chkDeliverySale.Text = "تحویل دهنده پیش فرض :";
            this.chkDeliverySale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDeliverySale.UseVisualStyleBackColor = true;
            // 
            // panel63
            // 
            this.panel63.Controls.Add(this.cmbSaleKindSale);
            this.panel63.Controls.Add(this.label46);
            this.panel63.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel63.Location = new System.Drawing.Point(0, 66);
            this.panel63.Name = "panel63";
            this.panel63.Size = new System.Drawing.Size(635, 33);
            this.panel63.TabIndex = 3;
            // 
            // cmbSaleKindSale
            // 
            this.cmbSaleKindSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbSaleKindSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSaleKindSale.FormattingEnabled = true;
            this.cmbSaleKindSale.Items.AddRange(new object[] {
            "فروش خرده",
            "فروش عمده",
            "فروش همکار"});
            this.cmbSaleKindSale.Location = new System.Drawing.Point(161, 0);
            this.cmbSaleKindSale.Name = "cmbSaleKindSale";
            this.cmbSaleKindSale.Size = new System.Drawing.Size(246, 21);
            this.cmbSaleKindSale.TabIndex = 3;
            // 
            // label46
            // 
            this.label46.Dock = System.Windows.Forms.DockStyle.Right;
            this.label46.Location = new System.Drawing.Point(407, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(228, 33);
            this.label46.TabIndex = 1;
            this.label46.Text = "نوع فروش پیش فرض :";
            this.label46.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel64
            // 
            this.panel64.Controls.Add(this.btnBrowseAnbarSale);
            this.panel64.Controls.Add(this.cmbAnbarSale);
            this.panel64.Controls.Add(this.label47);
            this.panel64.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel64.Location = new System.Drawing.Point(0, 33);
            this.panel64.Name = "panel64";
            this.panel64.Size = new System.Drawing.Size(635, 33);
            this.panel64.TabIndex = 2;
            // 
            // btnBrowseAnbarSale
            // 
            this.btnBrowseAnbarSale.AutoSize = true;
            this.btnBrowseAnbarSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBrowseAnbarSale.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            this.btnBrowseAnbarSale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnBrowseAnbarSale.Location = new System.Drawing.Point(122, 0);
            this.btnBrowseAnbarSale.Name = "btnBrowseAnbarSale";
            this.btnBrowseAnbarSale.Size = new System.Drawing.Size(39, 27);
            this.btnBrowseAnbarSale.TabIndex = 158;
            this.btnBrowseAnbarSale.Text = "search";
            this.btnBrowseAnbarSale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBrowseAnbarSale.Click += new System.EventHandler(this.btnBrowseAnbarSale_Click);
            // 
            // cmbAnbarSale
            // 
            this.cmbAnbarSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbAnbarSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAnbarSale.FormattingEnabled = true;
            this.cmbAnbarSale.Items.AddRange(new object[] {
            "ریز",
            "نرمال",
            "درشت"});
            this.cmbAnbarSale.Location = new System.Drawing.Point(161, 0);
            this.cmbAnbarSale.Name = "cmbAnbarSale";
            this.cmbAnbarSale.Size = new System.Drawing.Size(246, 21);
            this.cmbAnbarSale.TabIndex = 2;
            // 
            // label47
            // 
            this.label47.Dock = System.Windows.Forms.DockStyle.Right;
            this.label47.Location = new System.Drawing.Point(407, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(228, 33);
            this.label47.TabIndex = 1;
            this.label47.Text = "انبار پیش فرض :";
            this.label47.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel65
            // 
            this.panel65.Controls.Add(this.btnBrowsePersonsSale);
            this.panel65.Controls.Add(this.cmbPersonsSale);
            this.panel65.Controls.Add(this.label48);
            this.panel65.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel65.Location = new System.Drawing.Point(0, 0);
            this.panel65.Name = "panel65";
            this.panel65.Size = new System.Drawing.Size(635, 33);
            this.panel65.TabIndex = 1;
            // 
            // btnBrowsePersonsSale
            // 
            this.btnBrowsePersonsSale.AutoSize = true;
            this.btnBrowsePersonsSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBrowsePersonsSale.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            this.btnBrowsePersonsSale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnBrowsePersonsSale.Location = new System.Drawing.Point(122, 0);
            this.btnBrowsePersonsSale.Name = "btnBrowsePersonsSale";
            this.btnBrowsePersonsSale.Size = new System.Drawing.Size(39, 27);
            this.btnBrowsePersonsSale.TabIndex = 158;
            this.btnBrowsePersonsSale.Text = "search";
            this.btnBrowsePersonsSale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBrowsePersonsSale.Click += new System.EventHandler(this.btnBrowsePersonsSale_Click);
            // 
            // cmbPersonsSale
            // 
            this.cmbPersonsSale.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbPersonsSale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPersonsSale.FormattingEnabled = true;
            this.cmbPersonsSale.Items.AddRange(new object[] {
            "ریز",
            "نرمال",
            "درشت"});
            this.cmbPersonsSale.Location = new System.Drawing.Point(161, 0);
            this.cmbPersonsSale.Name = "cmbPersonsSale";
            this.cmbPersonsSale.Size = new System.Drawing.Size(246, 21);
            this.cmbPersonsSale.TabIndex = 1;
            // 
            // label48
            // 
            this.label48.Dock = System.Windows.Forms.DockStyle.Right;
            this.label48.Location = new System.Drawing.Point(407, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(228, 33);
            this.label48.TabIndex = 1;
            this.label48.Text = "طرف حساب پیش فرض :";
            this.label48.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbKharid
            // 
            this.gbKharid.Controls.Add(this.panel57);
            this.gbKharid.Controls.Add(this.panel66);
            this.gbKharid.Controls.Add(this.panel70);
            this.gbKharid.Controls.Add(this.panel71);
            this.gbKharid.Controls.Add(this.panel73);
            this.gbKharid.Controls.Add(this.panel74);
            this.gbKharid.Controls.Add(this.panel76);
            this.gbKharid.Controls.Add(this.panel80);
            this.gbKharid.Controls.Add(this.panel81);
            this.gbKharid.Location = new System.Drawing.Point(344, 79);
            this.gbKharid.Name = "gbKharid";
            this.gbKharid.Size = new System.Drawing.Size(450, 99);
            this.gbKharid.TabIndex = 10;
            this.gbKharid.TabStop = false;
            this.gbKharid.Text = "تنظیمات فرم خرید";
            // 
            // panel57
            // 
            this.panel57.Controls.Add(this.label49);
            this.panel57.Controls.Add(this.numLockTimeKharid);
            this.panel57.Controls.Add(this.label51);
            this.panel57.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel57.Location = new System.Drawing.Point(3, 288);
            this.panel57.Name = "panel57";
            this.panel57.Size = new System.Drawing.Size(444, 33);
            this.panel57.TabIndex = 30;
            // 
            // label49
            // 
            this.label49.Dock = System.Windows.Forms.DockStyle.Right;
            this.label49.Location = new System.Drawing.Point(60, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(146, 33);
            this.label49.TabIndex = 4;
            this.label49.Text = "دقیقه از ثبت فاکتور";
            // 
            // numLockTimeKharid
            // 
            this.numLockTimeKharid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numLockTimeKharid.Dock = System.Windows.Forms.DockStyle.Right;
            this.numLockTimeKharid.Font = new System.Drawing.Font("IRANSansFaNum", 11F);
            this.numLockTimeKharid.Location = new System.Drawing.Point(206, 0);
            this.numLockTimeKharid.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numLockTimeKharid.Name = "numLockTimeKharid";
            this.numLockTimeKharid.Size = new System.Drawing.Size(44, 30);
            this.numLockTimeKharid.TabIndex = 2;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Dock = System.Windows.Forms.DockStyle.Right;
            this.label51.Location = new System.Drawing.Point(250, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(194, 22);
            this.label51.TabIndex = 3;
            this.label51.Text = "قفل خودکار فروشها پس از گذشت";
            this.label51.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel66
            // 
            this.panel66.Controls.Add(this.label52);
            this.panel66.Controls.Add(this.numTasvieDateDayKharid);
            this.panel66.Controls.Add(this.label53);
            this.panel66.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel66.Location = new System.Drawing.Point(3, 255);
            this.panel66.Name = "panel66";
            this.panel66.Size = new System.Drawing.Size(444, 33);
            this.panel66.TabIndex = 29;
            // 
            // label52
            // 
            this.label52.Dock = System.Windows.Forms.DockStyle.Right;
            this.label52.Location = new System.Drawing.Point(-52, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(146, 33);
            this.label52.TabIndex = 4;
            this.label52.Text = "روز پس از تاریخ ثبت";
            // 
            // numTasvieDateDayKharid
            // 
            this.numTasvieDateDayKharid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numTasvieDateDayKharid.Dock = System.Windows.Forms.DockStyle.Right;
            this.numTasvieDateDayKharid.Font = new System.Drawing.Font("IRANSansFaNum", 11F);
            this.numTasvieDateDayKharid.Location = new System.Drawing.Point(94, 0);
            this.numTasvieDateDayKharid.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numTasvieDateDayKharid.Name = "numTasvieDateDayKharid";
            this.numTasvieDateDayKharid.Size = new System.Drawing.Size(44, 30);
            this.numTasvieDateDayKharid.TabIndex = 2;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Dock = System.Windows.Forms.DockStyle.Right;
            this.label53.Location = new System.Drawing.Point(138, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(306, 22);
            this.label53.TabIndex = 3;
            this.label53.Text = "تنظیم تاریخ تسویه بر اساس تاریخ ثبت بصورت خودکار";
            this.label53.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel70
            // 
            this.panel70.Controls.Add(this.chkDateNowKharid);
            this.panel70.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel70.Location = new System.Drawing.Point(3, 222);
            this.panel70.Name = "panel70";
            this.panel70.Size = new System.Drawing.Size(444, 33);
            this.panel70.TabIndex = 27;
            // 
            // chkDateNowKharid
            // 
            this.chkDateNowKharid.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkDateNowKharid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDateNowKharid.Location = new System.Drawing.Point(-89, 0);
            this.chkDateNowKharid.Name = "chkDateNowKharid";
            this.chkDateNowKharid.Size = new System.Drawing.Size(533, 33);
            this.chkDateNowKharid.TabIndex = 6;
            this.chkDateNowKharid.Text = "پس از ذخیره فاکتور و ایجاد فاکتور جدید، تاریخ فاکتور به تاریخ روز تغییر یابد";
            this.chkDateNowKharid.UseVisualStyleBackColor = true;
            // 
            // panel71
            // 
            this.panel71.Controls.Add(this.chkShowSaveMessageKharid);
            this.panel71.Controls.Add(this.chkAutoNewFactorKharid);
            this.panel71.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel71.Location = new System.Drawing.Point(3, 189);
            this.panel71.Name = "panel71";
            this.panel71.Size = new System.Drawing.Size(444, 33);
            this.panel71.TabIndex = 26;
            // 
            // chkShowSaveMessageKharid
            // 
            this.chkShowSaveMessageKharid.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkShowSaveMessageKharid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkShowSaveMessageKharid.Location = new System.Drawing.Point(-177, 0);
            this.chkShowSaveMessageKharid.Name = "chkShowSaveMessageKharid";
            this.chkShowSaveMessageKharid.Size = new System.Drawing.Size(248, 33);
            this.chkShowSaveMessageKharid.TabIndex = 7;
            this.chkShowSaveMessageKharid.Text = "پیام ذخیره موفق نشان داده شود";
            this.chkShowSaveMessageKharid.UseVisualStyleBackColor = true;
            // 
            // chkAutoNewFactorKharid
            // 
            this.chkAutoNewFactorKharid.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAutoNewFactorKharid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAutoNewFactorKharid.Location = new System.Drawing.Point(71, 0);
            this.chkAutoNewFactorKharid.Name = "chkAutoNewFactorKharid";
            this.chkAutoNewFactorKharid.Size = new System.Drawing.Size(373, 33);
            this.chkAutoNewFactorKharid.TabIndex = 6;
            this.chkAutoNewFactorKharid.Text = "پس از ذخیره، فاکتور جدید بصورت خودکار باز شود";
            this.chkAutoNewFactorKharid.UseVisualStyleBackColor = true;
            // 
            // panel73
            // 
            this.panel73.Controls.Add(this.chkFactorTypeKharid);
            this.panel73.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel73.Location = new System.Drawing.Point(3, 156);
            this.panel73.Name = "panel73";
            this.panel73.Size = new System.Drawing.Size(444, 33);
            this.panel73.TabIndex = 24;
            // 
            // chkFactorTypeKharid
            // 
            this.chkFactorTypeKharid.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkFactorTypeKharid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFactorTypeKharid.Location = new System.Drawing.Point(8, 0);
            this.chkFactorTypeKharid.Name = "chkFactorTypeKharid";
            this.chkFactorTypeKharid.Size = new System.Drawing.Size(436, 33);
            this.chkFactorTypeKharid.TabIndex = 6;
            this.chkFactorTypeKharid.Text = "تیک فاکتور رسمی فعال باشد";
            this.chkFactorTypeKharid.UseVisualStyleBackColor = true;
            // 
            // panel74
            // 
            this.panel74.Controls.Add(this.chkMandeHesabShowKharid);
            this.panel74.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel74.Location = new System.Drawing.Point(3, 123);
            this.panel74.Name = "panel74";
            this.panel74.Size = new System.Drawing.Size(444, 33);
            this.panel74.TabIndex = 23;
            // 
            // chkMandeHesabShowKharid
            // 
            this.chkMandeHesabShowKharid.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkMandeHesabShowKharid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMandeHesabShowKharid.Location = new System.Drawing.Point(-89, 0);
            this.chkMandeHesabShowKharid.Name = "chkMandeHesabShowKharid";
            this.chkMandeHesabShowKharid.Size = new System.Drawing.Size(533, 33);
            this.chkMandeHesabShowKharid.TabIndex = 6;
            this.chkMandeHesabShowKharid.Text = "مانده حساب طرف حساب در فرم فروش نشان داده شود";
            this.chkMandeHesabShowKharid.UseVisualStyleBackColor = true;
            // 
            // panel76
            // 
            this.panel76.Controls.Add(this.cmbProjectCenterKharid);
            this.panel76.Controls.Add(this.chkProjectCenterKharid);
            this.panel76.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel76.Location = new System.Drawing.Point(3, 90);
            this.panel76.Name = "panel76";
            this.panel76.Size = new System.Drawing.Size(444, 33);
            this.panel76.TabIndex = 17;
            // 
            // cmbProjectCenterKharid
            // 
            this.cmbProjectCenterKharid.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbProjectCenterKharid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbProjectCenterKharid.FormattingEnabled = true;
            this.cmbProjectCenterKharid.Items.AddRange(new object[] {
            "ترازوی Cas",
            "ترازوی صبا",
            "ترازوی رادین",
            "ترازوی محک"});
            this.cmbProjectCenterKharid.Location = new System.Drawing.Point(29, 0);
            this.cmbProjectCenterKharid.Name = "cmbProjectCenterKharid";
            this.cmbProjectCenterKharid.Size = new System.Drawing.Size(246, 21);
            this.cmbProjectCenterKharid.TabIndex = 5;
            // 
            // chkProjectCenterKharid
            // 
            this.chkProjectCenterKharid.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkProjectCenterKharid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkProjectCenterKharid.Location = new System.Drawing.Point(275, 0);
            this.chkProjectCenterKharid.Name = "chkProjectCenterKharid";
            this.chkProjectCenterKharid.Size = new System.Drawing.Size(169, 33);
            this.chkProjectCenterKharid.TabIndex = 9;
            this.chkProjectCenterKharid.Text = "مرکز پروژه پیش فرض :";
            this.chkProjectCenterKharid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkProjectCenterKharid.UseVisualStyleBackColor = true;
            // 
            // panel80
            // 
            this.panel80.Controls.Add(this.btnBrowseAnbarKharid);
            this.panel80.Controls.Add(this.cmbAnbarKharid);
            this.panel80.Controls.Add(this.label55);
            this.panel80.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel80.Location = new System.Drawing.Point(3, 57);
            this.panel80.Name = "panel80";
            this.panel80.Size = new System.Drawing.Size(444, 33);
            this.panel80.TabIndex = 2;
            // 
            // btnBrowseAnbarKharid
            // 
            this.btnBrowseAnbarKharid.AutoSize = true;
            this.btnBrowseAnbarKharid.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBrowseAnbarKharid.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            this.btnBrowseAnbarKharid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnBrowseAnbarKharid.Location = new System.Drawing.Point(-10, 0);
            this.btnBrowseAnbarKharid.Name = "btnBrowseAnbarKharid";
            this.btnBrowseAnbarKharid.Size = new System.Drawing.Size(39, 27);
            this.btnBrowseAnbarKharid.TabIndex = 158;
            this.btnBrowseAnbarKharid.Text = "search";
            this.btnBrowseAnbarKharid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBrowseAnbarKharid.Click += new System.EventHandler(this.btnBrowseAnbarKharid_Click);
            // 
            // cmbAnbarKharid
            // 
            this.cmbAnbarKharid.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbAnbarKharid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAnbarKharid.FormattingEnabled = true;
            this.cmbAnbarKharid.Items.AddRange(new object[] {
            "ریز",
            "نرمال",
            "درشت"});
            this.cmbAnbarKharid.Location = new System.Drawing.Point(29, 0);
            this.cmbAnbarKharid.Name = "cmbAnbarKharid";
            this.cmbAnbarKharid.Size = new System.Drawing.Size(246, 21);
            this.cmbAnbarKharid.TabIndex = 2;
            // 
            // label55
            // 
            this.label55.Dock = System.Windows.Forms.DockStyle.Right;
            this.label55.Location = new System.Drawing.Point(275, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(169, 33);
            this.label55.TabIndex = 1;
            this.label55.Text = "انبار پیش فرض :";
            this.label55.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel81
            // 
            this.panel81.Controls.Add(this.btnBrowsePersonsKharid);
            this.panel81.Controls.Add(this.cmbPersonsKharid);
            this.panel81.Controls.Add(this.label56);
            this.panel81.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel81.Location = new System.Drawing.Point(3, 24);
            this.panel81.Name = "panel81";
            this.panel81.Size = new System.Drawing.Size(444, 33);
            this.panel81.TabIndex = 1;
            // 
            // btnBrowsePersonsKharid
            // 
            this.btnBrowsePersonsKharid.AutoSize = true;
            this.btnBrowsePersonsKharid.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBrowsePersonsKharid.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            this.btnBrowsePersonsKharid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnBrowsePersonsKharid.Location = new System.Drawing.Point(-10, 0);
            this.btnBrowsePersonsKharid.Name = "btnBrowsePersonsKharid";
            this.btnBrowsePersonsKharid.Size = new System.Drawing.Size(39, 27);
            this.btnBrowsePersonsKharid.TabIndex = 158;
            this.btnBrowsePersonsKharid.Text = "search";
            this.btnBrowsePersonsKharid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBrowsePersonsKharid.Click += new System.EventHandler(this.btnBrowsePersonsKharid_Click);
            // 
            // cmbPersonsKharid
            // 
            this.cmbPersonsKharid.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbPersonsKharid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPersonsKharid.FormattingEnabled = true;
            this.cmbPersonsKharid.Items.AddRange(new object[] {
            "ریز",
            "نرمال",
            "درشت"});
            this.cmbPersonsKharid.Location = new System.Drawing.Point(29, 0);
            this.cmbPersonsKharid.Name = "cmbPersonsKharid";
            this.cmbPersonsKharid.Size = new System.Drawing.Size(246, 21);
            this.cmbPersonsKharid.TabIndex = 1;
            // 
            // label56
            // 
            this.label56.Dock = System.Windows.Forms.DockStyle.Right;
            this.label56.Location = new System.Drawing.Point(275, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(169, 33);
            this.label56.TabIndex = 1;
            this.label56.Text = "طرف حساب پیش فرض :";
            this.label56.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbSystemSetting
            // 
            this.gbSystemSetting.Controls.Add(this.panel79);
            this.gbSystemSetting.Controls.Add(this.panel82);
            this.gbSystemSetting.Controls.Add(this.panel84);
            this.gbSystemSetting.Controls.Add(this.panel85);
            this.gbSystemSetting.Location = new System.Drawing.Point(878, 37);
            this.gbSystemSetting.Name = "gbSystemSetting";
            this.gbSystemSetting.Size = new System.Drawing.Size(76, 75);
            this.gbSystemSetting.TabIndex = 11;
            this.gbSystemSetting.TabStop = false;
            this.gbSystemSetting.Text = "تنظیمات فرم خرید";
            // 
            // panel79
            // 
            this.panel79.Controls.Add(this.btnBackUpFolderBrowseSystem);
            this.panel79.Controls.Add(this.txtBackUpFolderSystem);
            this.panel79.Controls.Add(this.label64);
            this.panel79.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel79.Location = new System.Drawing.Point(3, 123);
            this.panel79.Name = "panel79";
            this.panel79.Size = new System.Drawing.Size(70, 33);
            this.panel79.TabIndex = 24;
            // 
            // btnBackUpFolderBrowseSystem
            // 
            this.btnBackUpFolderBrowseSystem.AutoSize = true;
            this.btnBackUpFolderBrowseSystem.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBackUpFolderBrowseSystem.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F);
            this.btnBackUpFolderBrowseSystem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnBackUpFolderBrowseSystem.Location = new System.Drawing.Point(-527, 0);
            this.btnBackUpFolderBrowseSystem.Name = "btnBackUpFolderBrowseSystem";
            this.btnBackUpFolderBrowseSystem.Size = new System.Drawing.Size(39, 27);
            this.btnBackUpFolderBrowseSystem.TabIndex = 157;
            this.btnBackUpFolderBrowseSystem.Text = "search";
            this.btnBackUpFolderBrowseSystem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackUpFolderBrowseSystem.Click += new System.EventHandler(this.btnBackUpFolderBrowseSystem_Click);
            // 
            // txtBackUpFolderSystem
            // 
            this.txtBackUpFolderSystem.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBackUpFolderSystem.Location = new System.Drawing.Point(-488, 0);
            this.txtBackUpFolderSystem.Name = "txtBackUpFolderSystem";
            this.txtBackUpFolderSystem.Size = new System.Drawing.Size(351, 24);
            this.txtBackUpFolderSystem.TabIndex = 6;
            this.txtBackUpFolderSystem.Paint += new System.Windows.Forms.PaintEventHandler(this.txt_Paint);
            // 
            // label64
            // 
            this.label64.Dock = System.Windows.Forms.DockStyle.Right;
            this.label64.Location = new System.Drawing.Point(-137, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(207, 33);
            this.label64.TabIndex = 5;
            this.label64.Text = "مسیر ذخیره فایلهای پشتیبان :";
            this.label64.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel82
            // 
            this.panel82.Controls.Add(this.label63);
            this.panel82.Controls.Add(this.numPeriodBackUpSystem);
            this.panel82.Controls.Add(this.label62);
            this.panel82.Controls.Add(this.chkPeriodBackUpSystem);
            this.panel82.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel82.Location = new System.Drawing.Point(3, 90);
            this.panel82.Name = "panel82";
            this.panel82.Size = new System.Drawing.Size(70, 33);
            this.panel82.TabIndex = 23;
            // 
            // label63
            // 
            this.label63.Dock = System.Windows.Forms.DockStyle.Right;
            this.label63.Location = new System.Drawing.Point(-533, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(76, 33);
            this.label63.TabIndex = 10;
            this.label63.Text = "ساعت";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPeriodBackUpSystem
            // 
            this.numPeriodBackUpSystem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numPeriodBackUpSystem.Dock = System.Windows.Forms.DockStyle.Right;
            this.numPeriodBackUpSystem.Font = new System.Drawing.Font("IRANSansFaNum", 11F);
            this.numPeriodBackUpSystem.Location = new System.Drawing.Point(-457, 0);
            this.numPeriodBackUpSystem.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numPeriodBackUpSystem.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPeriodBackUpSystem.Name = "numPeriodBackUpSystem";
            this.numPeriodBackUpSystem.Size = new System.Drawing.Size(44, 30);
            this.numPeriodBackUpSystem.TabIndex = 9;
            this.numPeriodBackUpSystem.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label62
            // 
            this.label62.Dock = System.Windows.Forms.DockStyle.Right;
            this.label62.Location = new System.Drawing.Point(-413, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(90, 33);
            this.label62.TabIndex = 8;
            this.label62.Text = "فاصله زمانی";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkPeriodBackUpSystem
            // 
            this.chkPeriodBackUpSystem.AutoSize = true;
            this.chkPeriodBackUpSystem.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPeriodBackUpSystem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkPeriodBackUpSystem.Location = new System.Drawing.Point(-323, 0);
            this.chkPeriodBackUpSystem.Name = "chkPeriodBackUpSystem";
            this.chkPeriodBackUpSystem.Size = new System.Drawing.Size(393, 33);
            this.chkPeriodBackUpSystem.TabIndex = 6;
            this.chkPeriodBackUpSystem.Text = "پشتیبان گیری مداوم از اطلاعات زمانی که نرم افزار در حال اجرا است";
            this.chkPeriodBackUpSystem.UseVisualStyleBackColor = true;
            // 
            // panel84
            // 
            this.panel84.Controls.Add(this.cmbUserSystem);
            this.panel84.Controls.Add(this.label60);
            this.panel84.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel84.Location = new System.Drawing.Point(3, 57);
            this.panel84.Name = "panel84";
            this.panel84.Size = new System.Drawing.Size(70, 33);
            this.panel84.TabIndex = 2;
            // 
            // cmbUserSystem
            // 
            this.cmbUserSystem.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbUserSystem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbUserSystem.FormattingEnabled = true;
            this.cmbUserSystem.Items.AddRange(new object[] {
            "ریز",
            "نرمال",
            "درشت"});
            this.cmbUserSystem.Location = new System.Drawing.Point(-383, 0);
            this.cmbUserSystem.Name = "cmbUserSystem";
            this.cmbUserSystem.Size = new System.Drawing.Size(246, 21);
            this.cmbUserSystem.TabIndex = 2;
            // 
            // label60
            // 
            this.label60.Dock = System.Windows.Forms.DockStyle.Right;
            this.label60.Location = new System.Drawing.Point(-137, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(207, 33);
            this.label60.TabIndex = 1;
            this.label60.Text = "کاربر پیش فرض :";
            this.label60.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel85
            // 
            this.panel85.Controls.Add(this.cmbSalMaliSystem);
            this.panel85.Controls.Add(this.label61);
            this.panel85.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel85.Location = new System.Drawing.Point(3, 24);
            this.panel85.Name = "panel85";
            this.panel85.Size = new System.Drawing.Size(70, 33);
            this.panel85.TabIndex = 1;
            // 
            // cmbSalMaliSystem
            // 
            this.cmbSalMaliSystem.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbSalMaliSystem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSalMaliSystem.FormattingEnabled = true;
            this.cmbSalMaliSystem.Items.AddRange(new object[] {
            "ریز",
            "نرمال",
            "درشت"});
            this.cmbSalMaliSystem.Location = new System.Drawing.Point(-383, 0);
            this.cmbSalMaliSystem.Name = "cmbSalMaliSystem";
            this.cmbSalMaliSystem.Size = new System.Drawing.Size(246, 21);
            this.cmbSalMaliSystem.TabIndex = 1;
            // 
            // label61
            // 
            this.label61.Dock = System.Windows.Forms.DockStyle.Right;
            this.label61.Location = new System.Drawing.Point(-137, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(207, 33);
            this.label61.TabIndex = 1;
            this.label61.Text = "سال مالی پیش فرض :";
            this.label61.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbKiosk
            // 
            this.gbKiosk.Controls.Add(this.panel94);
            this.gbKiosk.Location = new System.Drawing.Point(67, 427);
            this.gbKiosk.Name = "gbKiosk";
            this.gbKiosk.Size = new System.Drawing.Size(351, 371);
            this.gbKiosk.TabIndex = 12;
            this.gbKiosk.TabStop = false;
            this.gbKiosk.Text = "تنظیمات کیوسک سفارشگیر";
            // 
            // panel94
            // 
            this.panel94.AutoScroll = true;
            this.panel94.Controls.Add(this.panel106);
            this.panel94.Controls.Add(this.panel105);
            this.panel94.Controls.Add(this.panel104);
            this.panel94.Controls.Add(this.panel103);
            this.panel94.Controls.Add(this.panel102);
            this.panel94.Controls.Add(this.panel101);
            this.panel94.Controls.Add(this.panel100);
            this.panel94.Controls.Add(this.panel99);
            this.panel94.Controls.Add(this.panel98);
            this.panel94.Controls.Add(this.panel97);
            this.panel94.Controls.Add(this.panel96);
            this.panel94.Controls.Add(this.panel92);
            this.panel94.Controls.Add(this.panel95);
            this.panel94.Controls.Add(this.panel89);
            this.panel94.Controls.Add(this.panel90);
            this.panel94.Controls.Add(this.panel91);
            this.panel94.Controls.Add(this.panel93);
            this.panel94.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel94.Location = new System.Drawing.Point(3, 24);
            this.panel94.Name = "panel94";
            this.panel94.Size = new System.Drawing.Size(345, 344);
            this.panel94.TabIndex = 25;
            // 
            // panel106
            // 
            this.panel106.Controls.Add(this.clrKioskDecColor);
            this.panel106.Controls.Add(this.label95);
            this.panel106.Controls.Add(this.cmbKioskDecSize);
            this.panel106.Controls.Add(this.label96);
            this.panel106.Controls.Add(this.cmbKioskDec);
            this.panel106.Controls.Add(this.label97);
            this.panel106.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel106.Location = new System.Drawing.Point(0, 528);
            this.panel106.Name = "panel106";
            this.panel106.Size = new System.Drawing.Size(328, 33);
            this.panel106.TabIndex = 41;
            // 
            // clrKioskDecColor
            // 
            this.clrKioskDecColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.clrKioskDecColor.Location = new System.Drawing.Point(-418, 0);
            this.clrKioskDecColor.Name = "clrKioskDecColor";
            this.clrKioskDecColor.Size = new System.Drawing.Size(107, 24);
            this.clrKioskDecColor.TabIndex = 9;
            this.clrKioskDecColor.Value = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.clrKioskDecColor.Paint += new System.Windows.Forms.PaintEventHandler(this.colorBox_Paint);
            // 
            // label95
            // 
            this.label95.Dock = System.Windows.Forms.DockStyle.Right;
            this.label95.Location = new System.Drawing.Point(-311, 0);
            this.label95.Name = "label95";
        }

        #endregion
    }
}
