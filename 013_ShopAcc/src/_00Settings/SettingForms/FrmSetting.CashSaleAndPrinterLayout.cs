/*
 * Lays out settings rows: panels stack by docking to the top, and each panel's controls dock
 * right.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._00Settings.SettingForms
{
    public partial class FrmSetting : RadForm
    {
        private void InitializeComponentPart2()
        {
            panel27.Dock = DockStyle.Top;
            panel27.Location = new System.Drawing.Point(0, 363);
            panel27.Name = "panel27";
            panel27.Size = new System.Drawing.Size(103, 33);
            panel27.TabIndex = 21;
            // chkSumCommodity
            chkSumCommodity.Dock = DockStyle.Right;
            chkSumCommodity.FlatStyle = FlatStyle.Flat;
            chkSumCommodity.Location = new System.Drawing.Point(-385, 0);
            chkSumCommodity.Name = "chkSumCommodity";
            chkSumCommodity.Size = new System.Drawing.Size(488, 33);
            chkSumCommodity.TabIndex = 12;
            chkSumCommodity.Text = "کالاهای تکراری در فاکتور تجمیع و در یک ردیف نمایش داده شود";
            chkSumCommodity.UseVisualStyleBackColor = true;
            // panel18
            panel18.Controls.Add(cmbTakinPort);
            panel18.Controls.Add(label16);
            panel18.Controls.Add(chkTakinScale);
            panel18.Dock = DockStyle.Top;
            panel18.Location = new System.Drawing.Point(0, 330);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(103, 33);
            panel18.TabIndex = 20;
            // cmbTakinPort
            cmbTakinPort.Dock = DockStyle.Right;
            cmbTakinPort.FlatStyle = FlatStyle.Flat;
            cmbTakinPort.FormattingEnabled = true;
            cmbTakinPort.Location = new System.Drawing.Point(-401, 0);
            cmbTakinPort.Name = "cmbTakinPort";
            cmbTakinPort.Size = new System.Drawing.Size(146, 21);
            cmbTakinPort.TabIndex = 11;
            // label16
            label16.Dock = DockStyle.Right;
            label16.Location = new System.Drawing.Point(-255, 0);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(144, 33);
            label16.TabIndex = 7;
            label16.Text = "پورت سریال :";
            label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // chkTakinScale
            chkTakinScale.Dock = DockStyle.Right;
            chkTakinScale.FlatStyle = FlatStyle.Flat;
            chkTakinScale.Location = new System.Drawing.Point(-111, 0);
            chkTakinScale.Name = "chkTakinScale";
            chkTakinScale.Size = new System.Drawing.Size(214, 33);
            chkTakinScale.TabIndex = 10;
            chkTakinScale.Text = "سیستم ترازوی تکین فعال باشد";
            chkTakinScale.UseVisualStyleBackColor = true;
            // panel21
            panel21.Controls.Add(chkIsLeftHand);
            panel21.Dock = DockStyle.Top;
            panel21.Location = new System.Drawing.Point(0, 297);
            panel21.Name = "panel21";
            panel21.Size = new System.Drawing.Size(103, 33);
            panel21.TabIndex = 19;
            panel21.Visible = false;
            // chkIsLeftHand
            chkIsLeftHand.Dock = DockStyle.Right;
            chkIsLeftHand.FlatStyle = FlatStyle.Flat;
            chkIsLeftHand.Location = new System.Drawing.Point(-270, 0);
            chkIsLeftHand.Name = "chkIsLeftHand";
            chkIsLeftHand.Size = new System.Drawing.Size(373, 33);
            chkIsLeftHand.TabIndex = 9;
            chkIsLeftHand.Text = "تنظیمات اختصاصی کاربر چپ دست";
            chkIsLeftHand.UseVisualStyleBackColor = true;
            // panel20
            panel20.Controls.Add(chkShowLastPayablePrice);
            panel20.Dock = DockStyle.Top;
            panel20.Location = new System.Drawing.Point(0, 264);
            panel20.Name = "panel20";
            panel20.Size = new System.Drawing.Size(103, 33);
            panel20.TabIndex = 18;
            // chkShowLastPayablePrice
            chkShowLastPayablePrice.Dock = DockStyle.Right;
            chkShowLastPayablePrice.FlatStyle = FlatStyle.Flat;
            chkShowLastPayablePrice.Location = new System.Drawing.Point(-270, 0);
            chkShowLastPayablePrice.Name = "chkShowLastPayablePrice";
            chkShowLastPayablePrice.Size = new System.Drawing.Size(373, 33);
            chkShowLastPayablePrice.TabIndex = 8;
            chkShowLastPayablePrice.Text = "مبلغ فاکتور قبلی در فرم نمایش داده شود";
            chkShowLastPayablePrice.UseVisualStyleBackColor = true;
            // panel12
            panel12.Controls.Add(chkIsActiveSaleCash2);
            panel12.Dock = DockStyle.Top;
            panel12.Location = new System.Drawing.Point(0, 231);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(103, 33);
            panel12.TabIndex = 17;
            // chkIsActiveSaleCash2
            chkIsActiveSaleCash2.Dock = DockStyle.Right;
            chkIsActiveSaleCash2.FlatStyle = FlatStyle.Flat;
            chkIsActiveSaleCash2.Location = new System.Drawing.Point(-270, 0);
            chkIsActiveSaleCash2.Name = "chkIsActiveSaleCash2";
            chkIsActiveSaleCash2.Size = new System.Drawing.Size(373, 33);
            chkIsActiveSaleCash2.TabIndex = 7;
            chkIsActiveSaleCash2.Text = "نمایشگر دوم فعال باشد";
            chkIsActiveSaleCash2.UseVisualStyleBackColor = true;
            // panel11
            panel11.Controls.Add(chkIsTax);
            panel11.Dock = DockStyle.Top;
            panel11.Location = new System.Drawing.Point(0, 198);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(103, 33);
            panel11.TabIndex = 16;
            // chkIsTax
            chkIsTax.Dock = DockStyle.Right;
            chkIsTax.FlatStyle = FlatStyle.Flat;
            chkIsTax.Location = new System.Drawing.Point(-270, 0);
            chkIsTax.Name = "chkIsTax";
            chkIsTax.Size = new System.Drawing.Size(373, 33);
            chkIsTax.TabIndex = 6;
            chkIsTax.Text = "مشمول مالیات بر ارزش افزوده";
            chkIsTax.UseVisualStyleBackColor = true;
            // panel30
            panel30.Controls.Add(cmbScalesCompanyCashSale);
            panel30.Controls.Add(label42);
            panel30.Dock = DockStyle.Top;
            panel30.Location = new System.Drawing.Point(0, 165);
            panel30.Name = "panel30";
            panel30.Size = new System.Drawing.Size(103, 33);
            panel30.TabIndex = 15;
            // cmbScalesCompanyCashSale
            cmbScalesCompanyCashSale.Dock = DockStyle.Right;
            cmbScalesCompanyCashSale.FlatStyle = FlatStyle.Flat;
            cmbScalesCompanyCashSale.FormattingEnabled = true;
            cmbScalesCompanyCashSale.Items.AddRange(new object[]
            {
                "ترازوی Cas",
                "ترازوی صبا",
                "ترازوی دیبال",
                "ترازوی محک",
                "ترازوی رادین"
            });
            cmbScalesCompanyCashSale.Location = new System.Drawing.Point(-299, 0);
            cmbScalesCompanyCashSale.Name = "cmbScalesCompanyCashSale";
            cmbScalesCompanyCashSale.Size = new System.Drawing.Size(246, 21);
            cmbScalesCompanyCashSale.TabIndex = 5;
            // label42
            label42.Dock = DockStyle.Right;
            label42.Location = new System.Drawing.Point(-53, 0);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(156, 33);
            label42.TabIndex = 5;
            label42.Text = "نوع ترازو :";
            label42.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel6
            panel6.Controls.Add(btnBrowseAnbarCashSale);
            panel6.Controls.Add(cmbAnbarCashSale);
            panel6.Controls.Add(label6);
            panel6.Dock = DockStyle.Top;
            panel6.Location = new System.Drawing.Point(0, 132);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(103, 33);
            panel6.TabIndex = 4;
            // btnBrowseAnbarCashSale
            btnBrowseAnbarCashSale.AutoSize = true;
            btnBrowseAnbarCashSale.Dock = DockStyle.Right;
            btnBrowseAnbarCashSale.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnBrowseAnbarCashSale.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            btnBrowseAnbarCashSale.Location = new System.Drawing.Point(-338, 0);
            btnBrowseAnbarCashSale.Name = "btnBrowseAnbarCashSale";
            btnBrowseAnbarCashSale.Size = new System.Drawing.Size(39, 27);
            btnBrowseAnbarCashSale.TabIndex = 159;
            btnBrowseAnbarCashSale.Text = "search";
            btnBrowseAnbarCashSale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnBrowseAnbarCashSale.Click += new EventHandler(btnBrowseAnbarCashSale_Click);
            // cmbAnbarCashSale
            cmbAnbarCashSale.Dock = DockStyle.Right;
            cmbAnbarCashSale.FlatStyle = FlatStyle.Flat;
            cmbAnbarCashSale.FormattingEnabled = true;
            cmbAnbarCashSale.Items.AddRange(new object[]
            {
                "آیکون نوع 1",
                "آیکون نوع 2",
                "آیکون نوع 3"
            });
            cmbAnbarCashSale.Location = new System.Drawing.Point(-299, 0);
            cmbAnbarCashSale.Name = "cmbAnbarCashSale";
            cmbAnbarCashSale.Size = new System.Drawing.Size(246, 21);
            cmbAnbarCashSale.TabIndex = 4;
            // label6
            label6.Dock = DockStyle.Right;
            label6.Location = new System.Drawing.Point(-53, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(156, 33);
            label6.TabIndex = 1;
            label6.Text = "انبار پیش فرض :";
            label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel7
            panel7.Controls.Add(btnBrowsePersonsCashSale);
            panel7.Controls.Add(cmbPersonsCashSale);
            panel7.Controls.Add(label7);
            panel7.Dock = DockStyle.Top;
            panel7.Location = new System.Drawing.Point(0, 99);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(103, 33);
            panel7.TabIndex = 3;
            // btnBrowsePersonsCashSale
            btnBrowsePersonsCashSale.AutoSize = true;
            btnBrowsePersonsCashSale.Dock = DockStyle.Right;
            btnBrowsePersonsCashSale.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnBrowsePersonsCashSale.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            btnBrowsePersonsCashSale.Location = new System.Drawing.Point(-338, 0);
            btnBrowsePersonsCashSale.Name = "btnBrowsePersonsCashSale";
            btnBrowsePersonsCashSale.Size = new System.Drawing.Size(39, 27);
            btnBrowsePersonsCashSale.TabIndex = 159;
            btnBrowsePersonsCashSale.Text = "search";
            btnBrowsePersonsCashSale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnBrowsePersonsCashSale.Click += new EventHandler(btnBrowsePersonsCashSale_Click);
            // cmbPersonsCashSale
            cmbPersonsCashSale.Dock = DockStyle.Right;
            cmbPersonsCashSale.FlatStyle = FlatStyle.Flat;
            cmbPersonsCashSale.FormattingEnabled = true;
            cmbPersonsCashSale.Items.AddRange(new object[]
            {
                "زیر",
                "نرمال",
                "درشت"
            });
            cmbPersonsCashSale.Location = new System.Drawing.Point(-299, 0);
            cmbPersonsCashSale.Name = "cmbPersonsCashSale";
            cmbPersonsCashSale.Size = new System.Drawing.Size(246, 21);
            cmbPersonsCashSale.TabIndex = 3;
            // label7
            label7.Dock = DockStyle.Right;
            label7.Location = new System.Drawing.Point(-53, 0);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(156, 33);
            label7.TabIndex = 1;
            label7.Text = "مشتری پیش فرض :";
            label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel8
            panel8.Controls.Add(btnBrowsePosCashSale);
            panel8.Controls.Add(cmbPosCashSale);
            panel8.Controls.Add(label8);
            panel8.Dock = DockStyle.Top;
            panel8.Location = new System.Drawing.Point(0, 66);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(103, 33);
            panel8.TabIndex = 2;
            // btnBrowsePosCashSale
            btnBrowsePosCashSale.AutoSize = true;
            btnBrowsePosCashSale.Dock = DockStyle.Right;
            btnBrowsePosCashSale.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnBrowsePosCashSale.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            btnBrowsePosCashSale.Location = new System.Drawing.Point(-338, 0);
            btnBrowsePosCashSale.Name = "btnBrowsePosCashSale";
            btnBrowsePosCashSale.Size = new System.Drawing.Size(39, 27);
            btnBrowsePosCashSale.TabIndex = 159;
            btnBrowsePosCashSale.Text = "search";
            btnBrowsePosCashSale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnBrowsePosCashSale.Click += new EventHandler(btnBrowsePosCashSale_Click);
            // cmbPosCashSale
            cmbPosCashSale.Dock = DockStyle.Right;
            cmbPosCashSale.FlatStyle = FlatStyle.Flat;
            cmbPosCashSale.FormattingEnabled = true;
            cmbPosCashSale.Items.AddRange(new object[]
            {
                "ریز",
                "نرمال",
                "درشت"
            });
            cmbPosCashSale.Location = new System.Drawing.Point(-299, 0);
            cmbPosCashSale.Name = "cmbPosCashSale";
            cmbPosCashSale.Size = new System.Drawing.Size(246, 21);
            cmbPosCashSale.TabIndex = 2;
            // label8
            label8.Dock = DockStyle.Right;
            label8.Location = new System.Drawing.Point(-53, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(156, 33);
            label8.TabIndex = 1;
            label8.Text = "کارتخوان پیش فرض :";
            label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel9
            panel9.Controls.Add(btnBrowseCashCashSale);
            panel9.Controls.Add(cmbCashCashSale);
            panel9.Controls.Add(label9);
            panel9.Dock = DockStyle.Top;
            panel9.Location = new System.Drawing.Point(0, 33);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(103, 33);
            panel9.TabIndex = 1;
            // btnBrowseCashCashSale
            btnBrowseCashCashSale.AutoSize = true;
            btnBrowseCashCashSale.Dock = DockStyle.Right;
            btnBrowseCashCashSale.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnBrowseCashCashSale.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            btnBrowseCashCashSale.Location = new System.Drawing.Point(-338, 0);
            btnBrowseCashCashSale.Name = "btnBrowseCashCashSale";
            btnBrowseCashCashSale.Size = new System.Drawing.Size(39, 27);
            btnBrowseCashCashSale.TabIndex = 159;
            btnBrowseCashCashSale.Text = "search";
            btnBrowseCashCashSale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnBrowseCashCashSale.Click += new EventHandler(btnBrowseCashCashSale_Click);
            // cmbCashCashSale
            cmbCashCashSale.Dock = DockStyle.Right;
            cmbCashCashSale.FlatStyle = FlatStyle.Flat;
            cmbCashCashSale.FormattingEnabled = true;
            cmbCashCashSale.Items.AddRange(new object[]
            {
                "ریز",
                "نرمال",
                "درشت"
            });
            cmbCashCashSale.Location = new System.Drawing.Point(-299, 0);
            cmbCashCashSale.Name = "cmbCashCashSale";
            cmbCashCashSale.Size = new System.Drawing.Size(246, 21);
            cmbCashCashSale.TabIndex = 1;
            // label9
            label9.Dock = DockStyle.Right;
            label9.Location = new System.Drawing.Point(-53, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(156, 33);
            label9.TabIndex = 1;
            label9.Text = "صندوق پیش فرض :";
            label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel10
            panel10.Controls.Add(numColumnCount);
            panel10.Controls.Add(label10);
            panel10.Dock = DockStyle.Top;
            panel10.Location = new System.Drawing.Point(0, 0);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(103, 33);
            panel10.TabIndex = 0;
            // numColumnCount
            numColumnCount.BorderStyle = BorderStyle.FixedSingle;
            numColumnCount.Dock = DockStyle.Right;
            numColumnCount.Font = new System.Drawing.Font("IRANSansFaNum", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            numColumnCount.Location = new System.Drawing.Point(-145, 0);
            numColumnCount.Maximum = new decimal(new int[]
            {
                5,
                0,
                0,
                0
            });
            numColumnCount.Minimum = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            numColumnCount.Name = "numColumnCount";
            numColumnCount.Size = new System.Drawing.Size(44, 30);
            numColumnCount.TabIndex = 0;
            numColumnCount.Value = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            // label10
            label10.Dock = DockStyle.Right;
            label10.Location = new System.Drawing.Point(-101, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(204, 33);
            label10.TabIndex = 1;
            label10.Text = "تعداد ستونهای کلیدهای میانبر :";
            label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // gbCashSale2
            gbCashSale2.Controls.Add(panel22);
            gbCashSale2.Controls.Add(panel14);
            gbCashSale2.Controls.Add(panel19);
            gbCashSale2.Controls.Add(panel15);
            gbCashSale2.Controls.Add(panel13);
            gbCashSale2.Controls.Add(panel16);
            gbCashSale2.Controls.Add(panel17);
            gbCashSale2.Location = new System.Drawing.Point(1077, 325);
            gbCashSale2.Name = "gbCashSale2";
            gbCashSale2.Size = new System.Drawing.Size(105, 124);
            gbCashSale2.TabIndex = 5;
            gbCashSale2.TabStop = false;
            gbCashSale2.Text = "تنظیمات نمایشگر دوم";
            gbCashSale2.Visible = false;
            // panel22
            panel22.Controls.Add(label18);
            panel22.Dock = DockStyle.Top;
            panel22.Location = new System.Drawing.Point(3, 275);
            panel22.Name = "panel22";
            panel22.Size = new System.Drawing.Size(99, 33);
            panel22.TabIndex = 6;
            // label18
            label18.Dock = DockStyle.Right;
            label18.Location = new System.Drawing.Point(-77, 0);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(176, 33);
            label18.TabIndex = 1;
            label18.Text = "تنظیمات نمایشگر دیجیتال :";
            label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel14
            panel14.Controls.Add(chkIsScale);
            panel14.Controls.Add(label12);
            panel14.Dock = DockStyle.Top;
            panel14.Location = new System.Drawing.Point(3, 242);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(99, 33);
            panel14.TabIndex = 5;
            // chkIsScale
            chkIsScale.Dock = DockStyle.Right;
            chkIsScale.FlatStyle = FlatStyle.Flat;
            chkIsScale.Location = new System.Drawing.Point(-229, 0);
            chkIsScale.Name = "chkIsScale";
            chkIsScale.Size = new System.Drawing.Size(303, 33);
            chkIsScale.TabIndex = 5;
            chkIsScale.Text = "ترازو در نمایشگر دوم فعال باشد";
            chkIsScale.UseVisualStyleBackColor = true;
            chkIsScale.Enter += new EventHandler(chk_Enter);
            chkIsScale.KeyDown += new KeyEventHandler(chk_KeyDown);
            chkIsScale.Leave += new EventHandler(chk_Leave);
            // label12
            label12.Dock = DockStyle.Right;
            label12.Location = new System.Drawing.Point(74, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(25, 33);
            label12.TabIndex = 3;
            label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel19
            panel19.Controls.Add(chkIsSelectedAd);
            panel19.Controls.Add(label17);
            panel19.Dock = DockStyle.Top;
            panel19.Location = new System.Drawing.Point(3, 209);
            panel19.Name = "panel19";
            panel19.Size = new System.Drawing.Size(99, 33);
            panel19.TabIndex = 4;
            // chkIsSelectedAd
            chkIsSelectedAd.Dock = DockStyle.Right;
            chkIsSelectedAd.FlatStyle = FlatStyle.Flat;
            chkIsSelectedAd.Location = new System.Drawing.Point(-229, 0);
            chkIsSelectedAd.Name = "chkIsSelectedAd";
            chkIsSelectedAd.Size = new System.Drawing.Size(303, 33);
            chkIsSelectedAd.TabIndex = 4;
            chkIsSelectedAd.Text = "فقط تبلیغات انتخاب شده نمایش داده شود";
            chkIsSelectedAd.UseVisualStyleBackColor = true;
            chkIsSelectedAd.Enter += new EventHandler(chk_Enter);
            chkIsSelectedAd.KeyDown += new KeyEventHandler(chk_KeyDown);
            chkIsSelectedAd.Leave += new EventHandler(chk_Leave);
            // label17
            label17.Dock = DockStyle.Right;
            label17.Location = new System.Drawing.Point(74, 0);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(25, 33);
            label17.TabIndex = 3;
            label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel15
            panel15.Controls.Add(btnDeleteAd);
            panel15.Controls.Add(btnAddAd);
            panel15.Controls.Add(cmbAdvertising);
            panel15.Controls.Add(label13);
            panel15.Dock = DockStyle.Top;
            panel15.Location = new System.Drawing.Point(3, 176);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(99, 33);
            panel15.TabIndex = 3;
            // btnDeleteAd
            btnDeleteAd.AutoSize = true;
            btnDeleteAd.Dock = DockStyle.Right;
            btnDeleteAd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnDeleteAd.ForeColor = System.Drawing.Color.Red;
            btnDeleteAd.Location = new System.Drawing.Point(-512, 0);
            btnDeleteAd.Name = "btnDeleteAd";
            btnDeleteAd.Size = new System.Drawing.Size(36, 27);
            btnDeleteAd.TabIndex = 157;
            btnDeleteAd.Text = "minus-square";
            btnDeleteAd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnDeleteAd.Click += new EventHandler(btnDeleteAd_Click);
            // btnAddAd
            btnAddAd.AutoSize = true;
            btnAddAd.Dock = DockStyle.Right;
            btnAddAd.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnAddAd.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            btnAddAd.Location = new System.Drawing.Point(-476, 0);
            btnAddAd.Name = "btnAddAd";
            btnAddAd.Size = new System.Drawing.Size(36, 27);
            btnAddAd.TabIndex = 156;
            btnAddAd.Text = "plus-square";
            btnAddAd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnAddAd.Click += new EventHandler(btnAddAd_Click);
            // cmbAdvertising
            cmbAdvertising.Dock = DockStyle.Right;
            cmbAdvertising.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbAdvertising.FlatStyle = FlatStyle.Flat;
            cmbAdvertising.FormattingEnabled = true;
            cmbAdvertising.Location = new System.Drawing.Point(-440, 0);
            cmbAdvertising.Name = "cmbAdvertising";
            cmbAdvertising.Size = new System.Drawing.Size(363, 21);
            cmbAdvertising.TabIndex = 3;
            cmbAdvertising.Enter += new EventHandler(cmb_Enter);
            cmbAdvertising.KeyDown += new KeyEventHandler(cmb_KeyDown);
            cmbAdvertising.Leave += new EventHandler(cmb_Leave);
            // label13
            label13.Dock = DockStyle.Right;
            label13.Location = new System.Drawing.Point(-77, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(176, 33);
            label13.TabIndex = 1;
            label13.Text = "متن تبلیغات نمایشگر دوم :";
            label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel13
            panel13.Controls.Add(numStoreFontSize);
            panel13.Controls.Add(label11);
            panel13.Dock = DockStyle.Top;
            panel13.Location = new System.Drawing.Point(3, 143);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(99, 33);
            panel13.TabIndex = 2;
            // numStoreFontSize
            numStoreFontSize.BorderStyle = BorderStyle.FixedSingle;
            numStoreFontSize.Dock = DockStyle.Right;
            numStoreFontSize.Font = new System.Drawing.Font("IRANSansFaNum", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            numStoreFontSize.Location = new System.Drawing.Point(-128, 0);
            numStoreFontSize.Maximum = new decimal(new int[]
            {
                24,
                0,
                0,
                0
            });
            numStoreFontSize.Minimum = new decimal(new int[]
            {
                10,
                0,
                0,
                0
            });
            numStoreFontSize.Name = "numStoreFontSize";
            numStoreFontSize.Size = new System.Drawing.Size(51, 30);
            numStoreFontSize.TabIndex = 2;
            numStoreFontSize.Value = new decimal(new int[]
            {
                10,
                0,
                0,
                0
            });
            numStoreFontSize.Enter += new EventHandler(num_Enter);
            numStoreFontSize.KeyDown += new KeyEventHandler(num_KeyDown);
            numStoreFontSize.Leave += new EventHandler(num_Leave);
            // label11
            label11.Dock = DockStyle.Right;
            label11.Location = new System.Drawing.Point(-77, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(176, 33);
            label11.TabIndex = 1;
            label11.Text = "سایز فونت نام فروشگاه :";
            label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel16
            panel16.Controls.Add(numGridFontSize);
            panel16.Controls.Add(label14);
            panel16.Dock = DockStyle.Top;
            panel16.Location = new System.Drawing.Point(3, 110);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(99, 33);
            panel16.TabIndex = 1;
            // numGridFontSize
            numGridFontSize.BorderStyle = BorderStyle.FixedSingle;
            numGridFontSize.Dock = DockStyle.Right;
            numGridFontSize.Font = new System.Drawing.Font("IRANSansFaNum", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            numGridFontSize.Location = new System.Drawing.Point(-128, 0);
            numGridFontSize.Maximum = new decimal(new int[]
            {
                16,
                0,
                0,
                0
            });
            numGridFontSize.Minimum = new decimal(new int[]
            {
                10,
                0,
                0,
                0
            });
            numGridFontSize.Name = "numGridFontSize";
            numGridFontSize.Size = new System.Drawing.Size(51, 30);
            numGridFontSize.TabIndex = 1;
            numGridFontSize.Value = new decimal(new int[]
            {
                10,
                0,
                0,
                0
            });
            numGridFontSize.Enter += new EventHandler(num_Enter);
            numGridFontSize.KeyDown += new KeyEventHandler(num_KeyDown);
            numGridFontSize.Leave += new EventHandler(num_Leave);
            // label14
            label14.Dock = DockStyle.Right;
            label14.Location = new System.Drawing.Point(-77, 0);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(176, 33);
            label14.TabIndex = 1;
            label14.Text = "سایز فونت نمایشگر دوم :";
            label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel17
            panel17.Controls.Add(imgLogo);
            panel17.Controls.Add(btnBrowseLogo);
            panel17.Controls.Add(txtLogoPath);
            panel17.Controls.Add(label15);
            panel17.Dock = DockStyle.Top;
            panel17.Location = new System.Drawing.Point(3, 24);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(99, 86);
            panel17.TabIndex = 0;
            // btnBrowseLogo
            btnBrowseLogo.AutoSize = true;
            btnBrowseLogo.Dock = DockStyle.Right;
            btnBrowseLogo.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnBrowseLogo.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            btnBrowseLogo.Location = new System.Drawing.Point(-411, 0);
            btnBrowseLogo.Name = "btnBrowseLogo";
            btnBrowseLogo.Size = new System.Drawing.Size(36, 27);
            btnBrowseLogo.TabIndex = 157;
            btnBrowseLogo.Text = "paperclip";
            btnBrowseLogo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnBrowseLogo.Click += new EventHandler(btnBrowseLogo_Click);
            // txtLogoPath
            txtLogoPath.Dock = DockStyle.Right;
            txtLogoPath.Enabled = false;
            txtLogoPath.Location = new System.Drawing.Point(-375, 0);
            txtLogoPath.Multiline = true;
            txtLogoPath.Name = "txtLogoPath";
            txtLogoPath.RootElement.StretchVertically = true;
            txtLogoPath.Size = new System.Drawing.Size(298, 86);
            txtLogoPath.TabIndex = 0;
            txtLogoPath.Paint += new PaintEventHandler(txt_Paint);
            // label15
            label15.Dock = DockStyle.Right;
            label15.Location = new System.Drawing.Point(-77, 0);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(176, 86);
            label15.TabIndex = 1;
            label15.Text = "انتخاب لوگوی مجموعه :";
            label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // gbRestaurant
            gbRestaurant.Controls.Add(panel23);
            gbRestaurant.Controls.Add(panel24);
            gbRestaurant.Controls.Add(panel25);
            gbRestaurant.Controls.Add(panel26);
            gbRestaurant.Controls.Add(panel28);
            gbRestaurant.Location = new System.Drawing.Point(499, 517);
            gbRestaurant.Name = "gbRestaurant";
            gbRestaurant.Size = new System.Drawing.Size(98, 109);
            gbRestaurant.TabIndex = 6;
            gbRestaurant.TabStop = false;
            gbRestaurant.Text = "تنظیمات اختصاصی رستوران";
            gbRestaurant.Visible = false;
            // panel23
            panel23.Controls.Add(label19);
            panel23.Dock = DockStyle.Top;
            panel23.Location = new System.Drawing.Point(3, 156);
            panel23.Name = "panel23";
            panel23.Size = new System.Drawing.Size(92, 33);
            panel23.TabIndex = 12;
            // label19
            label19.Dock = DockStyle.Right;
            label19.Location = new System.Drawing.Point(-84, 0);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(176, 33);
            label19.TabIndex = 1;
            label19.Text = "تنظیمات نمایشگر دیجیتال :";
            label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel24
            panel24.Controls.Add(checkBox1);
            panel24.Controls.Add(label20);
            panel24.Dock = DockStyle.Top;
            panel24.Location = new System.Drawing.Point(3, 123);
            panel24.Name = "panel24";
            panel24.Size = new System.Drawing.Size(92, 33);
            panel24.TabIndex = 10;
            // checkBox1
            checkBox1.Dock = DockStyle.Right;
            checkBox1.FlatStyle = FlatStyle.Flat;
            checkBox1.Location = new System.Drawing.Point(-236, 0);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(303, 33);
            checkBox1.TabIndex = 2;
            checkBox1.Text = "ترازو در نمایشگر دوم فعال باشد";
            checkBox1.UseVisualStyleBackColor = true;
            // label20
            label20.Dock = DockStyle.Right;
            label20.Location = new System.Drawing.Point(67, 0);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(25, 33);
            label20.TabIndex = 3;
            label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel25
            panel25.Controls.Add(checkBox2);
            panel25.Controls.Add(label21);
            panel25.Dock = DockStyle.Top;
            panel25.Location = new System.Drawing.Point(3, 90);
            panel25.Name = "panel25";
            panel25.Size = new System.Drawing.Size(92, 33);
            panel25.TabIndex = 8;
            // checkBox2
            checkBox2.Dock = DockStyle.Right;
            checkBox2.FlatStyle = FlatStyle.Flat;
            checkBox2.Location = new System.Drawing.Point(-236, 0);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new System.Drawing.Size(303, 33);
            checkBox2.TabIndex = 2;
            checkBox2.Text = "فقط تبلیغات انتخاب شده نمایش داده شود";
            checkBox2.UseVisualStyleBackColor = true;
            // label21
            label21.Dock = DockStyle.Right;
            label21.Location = new System.Drawing.Point(67, 0);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(25, 33);
            label21.TabIndex = 3;
            label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel26
            panel26.Controls.Add(label22);
            panel26.Controls.Add(label23);
            panel26.Controls.Add(comboBox1);
            panel26.Controls.Add(label24);
            panel26.Dock = DockStyle.Top;
            panel26.Location = new System.Drawing.Point(3, 57);
            panel26.Name = "panel26";
            panel26.Size = new System.Drawing.Size(92, 33);
            panel26.TabIndex = 5;
            // label22
            label22.AutoSize = true;
            label22.Dock = DockStyle.Right;
            label22.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label22.ForeColor = System.Drawing.Color.Red;
            label22.Location = new System.Drawing.Point(-476, 0);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(36, 27);
            label22.TabIndex = 157;
            label22.Text = "minus-square";
            label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label23
            label23.AutoSize = true;
            label23.Dock = DockStyle.Right;
            label23.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label23.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            label23.Location = new System.Drawing.Point(-440, 0);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(36, 27);
            label23.TabIndex = 156;
            label23.Text = "plus-square";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // comboBox1
            comboBox1.Dock = DockStyle.Right;
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FlatStyle = FlatStyle.Flat;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[]
            {
                "ریز",
                "نرمال",
                "درشت"
            });
            comboBox1.Location = new System.Drawing.Point(-404, 0);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(363, 21);
            comboBox1.TabIndex = 2;
            // label24
            label24.Dock = DockStyle.Right;
            label24.Location = new System.Drawing.Point(-41, 0);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(133, 33);
            label24.TabIndex = 1;
            label24.Text = "انواع سرو غذا :";
            label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel28
            panel28.Controls.Add(numericUpDown1);
            panel28.Controls.Add(label25);
            panel28.Controls.Add(numericUpDown2);
            panel28.Controls.Add(label26);
            panel28.Dock = DockStyle.Top;
            panel28.Location = new System.Drawing.Point(3, 24);
            panel28.Name = "panel28";
            panel28.Size = new System.Drawing.Size(92, 33);
            panel28.TabIndex = 1;
            // numericUpDown1
            numericUpDown1.BorderStyle = BorderStyle.FixedSingle;
            numericUpDown1.Dock = DockStyle.Right;
            numericUpDown1.Font = new System.Drawing.Font("IRANSansFaNum", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            numericUpDown1.Location = new System.Drawing.Point(-246, 0);
            numericUpDown1.Maximum = new decimal(new int[]
            {
                10,
                0,
                0,
                0
            });
            numericUpDown1.Minimum = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new System.Drawing.Size(51, 30);
            numericUpDown1.TabIndex = 4;
            numericUpDown1.Value = new decimal(new int[]
            {
                10,
                0,
                0,
                0
            });
            // label25
            label25.Dock = DockStyle.Right;
            label25.Location = new System.Drawing.Point(-195, 0);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(103, 33);
            label25.TabIndex = 3;
            label25.Text = "تعداد سالن :";
            label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // numericUpDown2
            numericUpDown2.BorderStyle = BorderStyle.FixedSingle;
            numericUpDown2.Dock = DockStyle.Right;
            numericUpDown2.Font = new System.Drawing.Font("IRANSansFaNum", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            numericUpDown2.Location = new System.Drawing.Point(-92, 0);
            numericUpDown2.Minimum = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            numericUpDown2.Name = "numericUpDown2";
            numericUpDown2.Size = new System.Drawing.Size(51, 30);
            numericUpDown2.TabIndex = 2;
            numericUpDown2.Value = new decimal(new int[]
            {
                100,
                0,
                0,
                0
            });
            // label26
            label26.Dock = DockStyle.Right;
            label26.Location = new System.Drawing.Point(-41, 0);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(133, 33);
            label26.TabIndex = 1;
            label26.Text = "تعداد میز موجود :";
            label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // gbFishPrinter
            gbFishPrinter.Controls.Add(panel31);
            gbFishPrinter.Controls.Add(panel36);
            gbFishPrinter.Controls.Add(panel32);
            gbFishPrinter.Controls.Add(panel33);
            gbFishPrinter.Controls.Add(panel34);
            gbFishPrinter.Controls.Add(panel35);
            gbFishPrinter.Location = new System.Drawing.Point(878, 335);
            gbFishPrinter.Name = "gbFishPrinter";
            gbFishPrinter.Size = new System.Drawing.Size(173, 114);
            gbFishPrinter.TabIndex = 7;
            gbFishPrinter.TabStop = false;
            gbFishPrinter.Text = "تنظیمات پرینتر حرارتی";
            // panel31
            panel31.Controls.Add(txtFishBottomText);
            panel31.Controls.Add(label27);
            panel31.Dock = DockStyle.Top;
            panel31.Location = new System.Drawing.Point(3, 126);
            panel31.Name = "panel31";
            panel31.Size = new System.Drawing.Size(167, 152);
            panel31.TabIndex = 6;
            // txtFishBottomText
            txtFishBottomText.Dock = DockStyle.Right;
            txtFishBottomText.Location = new System.Drawing.Point(-419, 0);
            txtFishBottomText.Multiline = true;
            txtFishBottomText.Name = "txtFishBottomText";
            txtFishBottomText.RootElement.StretchVertically = true;
            txtFishBottomText.Size = new System.Drawing.Size(459, 152);
            txtFishBottomText.TabIndex = 3;
            txtFishBottomText.Paint += new PaintEventHandler(txt_Paint);
            // label27
            label27.Dock = DockStyle.Right;
            label27.Location = new System.Drawing.Point(40, 0);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(127, 152);
            label27.TabIndex = 2;
            label27.Text = "متن زیر رسید :";
            label27.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel36
            panel36.Dock = DockStyle.Top;
            panel36.Location = new System.Drawing.Point(3, 114);
            panel36.Name = "panel36";
            panel36.Size = new System.Drawing.Size(167, 12);
            panel36.TabIndex = 5;
            // panel32
            panel32.Controls.Add(txtFishUpText);
            panel32.Controls.Add(label28);
            panel32.Dock = DockStyle.Top;
            panel32.Location = new System.Drawing.Point(3, 81);
            panel32.Name = "panel32";
            panel32.Size = new System.Drawing.Size(167, 33);
            panel32.TabIndex = 3;
            // txtFishUpText
            txtFishUpText.Dock = DockStyle.Right;
            txtFishUpText.Location = new System.Drawing.Point(-419, 0);
            txtFishUpText.Name = "txtFishUpText";
            txtFishUpText.Size = new System.Drawing.Size(459, 24);
            txtFishUpText.TabIndex = 2;
            txtFishUpText.Paint += new PaintEventHandler(txt_Paint);
            // label28
            label28.Dock = DockStyle.Right;
            label28.Location = new System.Drawing.Point(40, 0);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(127, 33);
            label28.TabIndex = 1;
            label28.Text = "متن بالای رسید :";
            label28.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel33
            panel33.Dock = DockStyle.Top;
            panel33.Location = new System.Drawing.Point(3, 69);
            panel33.Name = "panel33";
            panel33.Size = new System.Drawing.Size(167, 12);
            panel33.TabIndex = 2;
            // panel34
            panel34.Controls.Add(cmbFishPrinter);
            panel34.Controls.Add(label30);
            panel34.Dock = DockStyle.Top;
            panel34.Location = new System.Drawing.Point(3, 36);
            panel34.Name = "panel34";
            panel34.Size = new System.Drawing.Size(167, 33);
            panel34.TabIndex = 1;
            // cmbFishPrinter
            cmbFishPrinter.Dock = DockStyle.Right;
            cmbFishPrinter.FlatStyle = FlatStyle.Flat;
            cmbFishPrinter.FormattingEnabled = true;
            cmbFishPrinter.Location = new System.Drawing.Point(-419, 0);
            cmbFishPrinter.Name = "cmbFishPrinter";
            cmbFishPrinter.Size = new System.Drawing.Size(459, 21);
            cmbFishPrinter.TabIndex = 2;
            // label30
            label30.Dock = DockStyle.Right;
            label30.Location = new System.Drawing.Point(40, 0);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(127, 33);
            label30.TabIndex = 1;
            label30.Text = "نام پرینتر :";
            label30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel35
            panel35.Dock = DockStyle.Top;
            panel35.Location = new System.Drawing.Point(3, 24);
            panel35.Name = "panel35";
            panel35.Size = new System.Drawing.Size(167, 12);
            panel35.TabIndex = 0;
            // gbLabelPrinter
            gbLabelPrinter.Controls.Add(groupBox1);
            gbLabelPrinter.Controls.Add(panel45);
            gbLabelPrinter.Controls.Add(panel44);
            gbLabelPrinter.Controls.Add(panel43);
            gbLabelPrinter.Controls.Add(panel37);
            gbLabelPrinter.Controls.Add(panel38);
            gbLabelPrinter.Controls.Add(panel39);
            gbLabelPrinter.Controls.Add(panel40);
            gbLabelPrinter.Controls.Add(panel41);
            gbLabelPrinter.Controls.Add(panel42);
            gbLabelPrinter.Location = new System.Drawing.Point(29, 94);
            gbLabelPrinter.Name = "gbLabelPrinter";
            gbLabelPrinter.Size = new System.Drawing.Size(320, 322);
            gbLabelPrinter.TabIndex = 8;
            gbLabelPrinter.TabStop = false;
            gbLabelPrinter.Text = "تنظیمات پرینتر چاپ بارکد";
            // groupBox1
            groupBox1.Controls.Add(panel52);
            groupBox1.Controls.Add(panel53);
            groupBox1.Controls.Add(panel50);
            groupBox1.Controls.Add(panel51);
            groupBox1.Controls.Add(panel49);
            groupBox1.Controls.Add(panel48);
            groupBox1.Controls.Add(panel47);
            groupBox1.Controls.Add(panel46);
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Location = new System.Drawing.Point(3, 216);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(314, 205);
            groupBox1.TabIndex = 11;
            groupBox1.TabStop = false;
            groupBox1.Text = "متغیرهای اضافی";
            // panel52
            panel52.Dock = DockStyle.Top;
            panel52.Location = new System.Drawing.Point(3, 192);
            panel52.Name = "panel52";
            panel52.Size = new System.Drawing.Size(308, 12);
            panel52.TabIndex = 17;
            // panel53
            panel53.Controls.Add(label37);
            panel53.Controls.Add(txtVar4);
            panel53.Controls.Add(label38);
            panel53.Dock = DockStyle.Top;
            panel53.Location = new System.Drawing.Point(3, 159);
            panel53.Name = "panel53";
            panel53.Size = new System.Drawing.Size(308, 33);
            panel53.TabIndex = 16;
            // label37
            label37.Dock = DockStyle.Right;
            label37.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label37.Location = new System.Drawing.Point(-178, 0);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(61, 33);
            label37.TabIndex = 7;
            label37.Text = " : Var4";
            // txtVar4
            txtVar4.Dock = DockStyle.Right;
            txtVar4.Location = new System.Drawing.Point(-117, 0);
            txtVar4.Name = "txtVar4";
            txtVar4.Size = new System.Drawing.Size(301, 24);
            txtVar4.TabIndex = 6;
            txtVar4.Paint += new PaintEventHandler(txt_Paint);
            // label38
            label38.Dock = DockStyle.Right;
            label38.Location = new System.Drawing.Point(184, 0);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(124, 33);
            label38.TabIndex = 1;
            label38.Text = "متغیر 4 :";
            label38.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel50
            panel50.Dock = DockStyle.Top;
            panel50.Location = new System.Drawing.Point(3, 147);
            panel50.Name = "panel50";
            panel50.Size = new System.Drawing.Size(308, 12);
            panel50.TabIndex = 15;
            // panel51
            panel51.Controls.Add(label35);
            panel51.Controls.Add(txtVar3);
            panel51.Controls.Add(label36);
            panel51.Dock = DockStyle.Top;
            panel51.Location = new System.Drawing.Point(3, 114);
            panel51.Name = "panel51";
            panel51.Size = new System.Drawing.Size(308, 33);
            panel51.TabIndex = 14;
            // label35
            label35.Dock = DockStyle.Right;
            label35.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label35.Location = new System.Drawing.Point(-178, 0);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(61, 33);
            label35.TabIndex = 7;
            label35.Text = " : Var3";
            // txtVar3
            txtVar3.Dock = DockStyle.Right;
            txtVar3.Location = new System.Drawing.Point(-117, 0);
            txtVar3.Name = "txtVar3";
            txtVar3.Size = new System.Drawing.Size(301, 24);
            txtVar3.TabIndex = 6;
            txtVar3.Paint += new PaintEventHandler(txt_Paint);
            // label36
            label36.Dock = DockStyle.Right;
            label36.Location = new System.Drawing.Point(184, 0);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(124, 33);
            label36.TabIndex = 1;
            label36.Text = "متغیر 3 :";
            label36.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel49
            panel49.Dock = DockStyle.Top;
            panel49.Location = new System.Drawing.Point(3, 102);
            panel49.Name = "panel49";
            panel49.Size = new System.Drawing.Size(308, 12);
            panel49.TabIndex = 13;
            // panel48
            panel48.Controls.Add(label33);
            panel48.Controls.Add(txtVar2);
            panel48.Controls.Add(label34);
            panel48.Dock = DockStyle.Top;
            panel48.Location = new System.Drawing.Point(3, 69);
            panel48.Name = "panel48";
            panel48.Size = new System.Drawing.Size(308, 33);
            panel48.TabIndex = 12;
            // label33
            label33.Dock = DockStyle.Right;
            label33.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label33.Location = new System.Drawing.Point(-178, 0);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(61, 33);
            label33.TabIndex = 7;
            label33.Text = " : Var2";
            // txtVar2
            txtVar2.Dock = DockStyle.Right;
            txtVar2.Location = new System.Drawing.Point(-117, 0);
            txtVar2.Name = "txtVar2";
            txtVar2.Size = new System.Drawing.Size(301, 24);
            txtVar2.TabIndex = 6;
            txtVar2.Paint += new PaintEventHandler(txt_Paint);
            // label34
            label34.Dock = DockStyle.Right;
            label34.Location = new System.Drawing.Point(184, 0);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(124, 33);
            label34.TabIndex = 1;
            label34.Text = "متغیر 2 :";
            label34.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel47
            panel47.Dock = DockStyle.Top;
            panel47.Location = new System.Drawing.Point(3, 57);
            panel47.Name = "panel47";
            panel47.Size = new System.Drawing.Size(308, 12);
            panel47.TabIndex = 11;
            // panel46
            panel46.Controls.Add(label31);
            panel46.Controls.Add(txtVar1);
            panel46.Controls.Add(label29);
            panel46.Dock = DockStyle.Top;
            panel46.Location = new System.Drawing.Point(3, 24);
            panel46.Name = "panel46";
            panel46.Size = new System.Drawing.Size(308, 33);
            panel46.TabIndex = 2;
            // label31
            label31.Dock = DockStyle.Right;
            label31.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label31.Location = new System.Drawing.Point(-178, 0);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(61, 33);
            label31.TabIndex = 7;
            label31.Text = " : Var1";
            // txtVar1
            txtVar1.Dock = DockStyle.Right;
            txtVar1.Location = new System.Drawing.Point(-117, 0);
            txtVar1.Name = "txtVar1";
            txtVar1.Size = new System.Drawing.Size(301, 24);
            txtVar1.TabIndex = 6;
            txtVar1.Paint += new PaintEventHandler(txt_Paint);
            // label29
            label29.Dock = DockStyle.Right;
            label29.Location = new System.Drawing.Point(184, 0);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(124, 33);
            label29.TabIndex = 1;
            label29.Text = "متغیر 1 :";
            label29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // panel45
            panel45.Dock = DockStyle.Top;
            panel45.Location = new System.Drawing.Point(3, 204);
            panel45.Name = "panel45";
            panel45.Size = new System.Drawing.Size(314, 12);
            panel45.TabIndex = 10;
            // panel44
            panel44.Controls.Add(btnLabelPrint3);
            panel44.Controls.Add(label41);
            panel44.Controls.Add(btnLabelDesign3);
            panel44.Controls.Add(txtLabelFileName3);
            panel44.Controls.Add(rdbLabel3);
            panel44.Dock = DockStyle.Top;
            panel44.Location = new System.Drawing.Point(3, 171);
            panel44.Name = "panel44";
            panel44.Size = new System.Drawing.Size(314, 33);
            panel44.TabIndex = 8;
            // btnLabelPrint3
            btnLabelPrint3.Dock = DockStyle.Right;
            btnLabelPrint3.FlatStyle = FlatStyle.Flat;
            btnLabelPrint3.Location = new System.Drawing.Point(-271, 0);
            btnLabelPrint3.Name = "btnLabelPrint3";
            btnLabelPrint3.Size = new System.Drawing.Size(129, 33);
            btnLabelPrint3.TabIndex = 9;
            btnLabelPrint3.Text = "چاپ نمونه";
            btnLabelPrint3.UseVisualStyleBackColor = true;
            btnLabelPrint3.Click += new EventHandler(btnLabelPrint3_Click);
            // label41
            label41.Dock = DockStyle.Right;
            label41.Location = new System.Drawing.Point(-142, 0);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(21, 33);
            label41.TabIndex = 8;
            label41.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // btnLabelDesign3
            btnLabelDesign3.Dock = DockStyle.Right;
            btnLabelDesign3.FlatStyle = FlatStyle.Flat;
            btnLabelDesign3.Location = new System.Drawing.Point(-121, 0);
            btnLabelDesign3.Name = "btnLabelDesign3";
            btnLabelDesign3.Size = new System.Drawing.Size(129, 33);
            btnLabelDesign3.TabIndex = 6;
            btnLabelDesign3.Text = "طراحی";
            btnLabelDesign3.UseVisualStyleBackColor = true;
            btnLabelDesign3.Click += new EventHandler(btnLabelDesign3_Click);
            // txtLabelFileName3
            txtLabelFileName3.Dock = DockStyle.Right;
            txtLabelFileName3.Location = new System.Drawing.Point(8, 0);
            txtLabelFileName3.Name = "txtLabelFileName3";
            txtLabelFileName3.Size = new System.Drawing.Size(179, 24);
            txtLabelFileName3.TabIndex = 5;
            txtLabelFileName3.Paint += new PaintEventHandler(txt_Paint);
            // rdbLabel3
            rdbLabel3.Dock = DockStyle.Right;
            rdbLabel3.FlatStyle = FlatStyle.Flat;
            rdbLabel3.Location = new System.Drawing.Point(187, 0);
            rdbLabel3.Name = "rdbLabel3";
            rdbLabel3.Size = new System.Drawing.Size(127, 33);
            rdbLabel3.TabIndex = 2;
            rdbLabel3.Text = "لیبل سه ستونه";
            rdbLabel3.UseVisualStyleBackColor = true;
            rdbLabel3.CheckedChanged += new EventHandler(rdbLabel3_CheckedChanged);
            // panel43
            panel43.Dock = DockStyle.Top;
            panel43.Location = new System.Drawing.Point(3, 159);
            panel43.Name = "panel43";
            panel43.Size = new System.Drawing.Size(314, 12);
            panel43.TabIndex = 7;
            // panel37
            panel37.Controls.Add(btnLabelPrint2);
            panel37.Controls.Add(label40);
            panel37.Controls.Add(btnLabelDesign2);
            panel37.Controls.Add(txtLabelFileName2);
            panel37.Controls.Add(rdbLabel2);
            panel37.Dock = DockStyle.Top;
            panel37.Location = new System.Drawing.Point(3, 126);
            panel37.Name = "panel37";
            panel37.Size = new System.Drawing.Size(314, 33);
            panel37.TabIndex = 6;
            // btnLabelPrint2
            btnLabelPrint2.Dock = DockStyle.Right;
            btnLabelPrint2.FlatStyle = FlatStyle.Flat;
            btnLabelPrint2.Location = new System.Drawing.Point(-271, 0);
            btnLabelPrint2.Name = "btnLabelPrint2";
            btnLabelPrint2.Size = new System.Drawing.Size(129, 33);
            btnLabelPrint2.TabIndex = 9;
            btnLabelPrint2.Text = "چاپ نمونه";
            btnLabelPrint2.UseVisualStyleBackColor = true;
            btnLabelPrint2.Click += new EventHandler(btnLabelPrint2_Click);
        }
    }
}
