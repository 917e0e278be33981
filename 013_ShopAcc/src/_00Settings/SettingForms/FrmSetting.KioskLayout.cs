/*
 * Sets up the kiosk settings rows: top-docked panels of right-docked labels, combo boxes, bounded
 * counters, and font and color pickers that share handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using BCSApi;
using Newtonsoft.Json;
using AlriLio;
using bravilia;
using Telerik.WinControls.UI;
using ShopAcc._00Settings.SettingForms;

namespace ShopAcc._00Settings.SettingForms
{
    public partial class FrmSetting : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Must run after these control fields are constructed, because it only assigns properties
        /// and never creates the controls themselves.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetting));


            // 
            // label95
            // 
            this.label95.Size = new System.Drawing.Size(186, 33);
            this.label95.TabIndex = 8;
            this.label95.Text = "رنگ :";
            this.label95.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbKioskDecSize
            // 
            this.cmbKioskDecSize.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbKioskDecSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbKioskDecSize.FormattingEnabled = true;
            this.cmbKioskDecSize.Items.AddRange(new object[] {
            "25",
            "30",
            "35",
            "40",
            "45",
            "50"});
            this.cmbKioskDecSize.Location = new System.Drawing.Point(-125, 0);
            this.cmbKioskDecSize.Name = "cmbKioskDecSize";
            this.cmbKioskDecSize.Size = new System.Drawing.Size(68, 21);
            this.cmbKioskDecSize.TabIndex = 5;
            // 
            // label96
            // 
            this.label96.Dock = System.Windows.Forms.DockStyle.Right;
            this.label96.Location = new System.Drawing.Point(-57, 0);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(93, 33);
            this.label96.TabIndex = 4;
            this.label96.Text = "سایز :";
            this.label96.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbKioskDec
            // 
            this.cmbKioskDec.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbKioskDec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbKioskDec.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbKioskDec.FormattingEnabled = true;
            this.cmbKioskDec.Items.AddRange(new object[] {
            "minus-circle",
            "minus-square"});
            this.cmbKioskDec.Location = new System.Drawing.Point(36, 0);
            this.cmbKioskDec.Name = "cmbKioskDec";
            this.cmbKioskDec.Size = new System.Drawing.Size(107, 35);
            this.cmbKioskDec.TabIndex = 3;
            // 
            // label97
            // 
            this.label97.Dock = System.Windows.Forms.DockStyle.Right;
            this.label97.Location = new System.Drawing.Point(143, 0);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(185, 33);
            this.label97.TabIndex = 1;
            this.label97.Text = "دکمه کاهش تعداد کالا :";
            this.label97.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel105
            // 
            this.panel105.Controls.Add(this.clrKioskIncColor);
            this.panel105.Controls.Add(this.label94);
            this.panel105.Controls.Add(this.cmbKioskIncSize);
            this.panel105.Controls.Add(this.label91);
            this.panel105.Controls.Add(this.cmbKioskInc);
            this.panel105.Controls.Add(this.label93);
            this.panel105.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel105.Location = new System.Drawing.Point(0, 495);
            this.panel105.Name = "panel105";
            this.panel105.Size = new System.Drawing.Size(328, 33);
            this.panel105.TabIndex = 40;
            // 
            // clrKioskIncColor
            // 
            this.clrKioskIncColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.clrKioskIncColor.Location = new System.Drawing.Point(-418, 0);
            this.clrKioskIncColor.Name = "clrKioskIncColor";
            this.clrKioskIncColor.Size = new System.Drawing.Size(107, 24);
            this.clrKioskIncColor.TabIndex = 9;
            this.clrKioskIncColor.Value = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.clrKioskIncColor.Paint += new System.Windows.Forms.PaintEventHandler(this.colorBox_Paint);
            // 
            // label94
            // 
            this.label94.Dock = System.Windows.Forms.DockStyle.Right;
            this.label94.Location = new System.Drawing.Point(-311, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(186, 33);
            this.label94.TabIndex = 8;
            this.label94.Text = "رنگ :";
            this.label94.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbKioskIncSize
            // 
            this.cmbKioskIncSize.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbKioskIncSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbKioskIncSize.FormattingEnabled = true;
            this.cmbKioskIncSize.Items.AddRange(new object[] {
            "25",
            "30",
            "35",
            "40",
            "45",
            "50"});
            this.cmbKioskIncSize.Location = new System.Drawing.Point(-125, 0);
            this.cmbKioskIncSize.Name = "cmbKioskIncSize";
            this.cmbKioskIncSize.Size = new System.Drawing.Size(68, 21);
            this.cmbKioskIncSize.TabIndex = 5;
            // 
            // label91
            // 
            this.label91.Dock = System.Windows.Forms.DockStyle.Right;
            this.label91.Location = new System.Drawing.Point(-57, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(93, 33);
            this.label91.TabIndex = 4;
            this.label91.Text = "سایز :";
            this.label91.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbKioskInc
            // 
            this.cmbKioskInc.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbKioskInc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbKioskInc.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbKioskInc.FormattingEnabled = true;
            this.cmbKioskInc.Items.AddRange(new object[] {
            "plus-circle",
            "plus-square"});
            this.cmbKioskInc.Location = new System.Drawing.Point(36, 0);
            this.cmbKioskInc.Name = "cmbKioskInc";
            this.cmbKioskInc.Size = new System.Drawing.Size(107, 35);
            this.cmbKioskInc.TabIndex = 3;
            // 
            // label93
            // 
            this.label93.Dock = System.Windows.Forms.DockStyle.Right;
            this.label93.Location = new System.Drawing.Point(143, 0);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(185, 33);
            this.label93.TabIndex = 1;
            this.label93.Text = "دکمه افزودن تعداد کالا :";
            this.label93.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel104
            // 
            this.panel104.Controls.Add(this.clrKioskDeleteColor);
            this.panel104.Controls.Add(this.label89);
            this.panel104.Controls.Add(this.btnKioskDeleteFont);
            this.panel104.Controls.Add(this.lblKioskDeleteFont);
            this.panel104.Controls.Add(this.label92);
            this.panel104.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel104.Location = new System.Drawing.Point(0, 462);
            this.panel104.Name = "panel104";
            this.panel104.Size = new System.Drawing.Size(328, 33);
            this.panel104.TabIndex = 39;
            // 
            // clrKioskDeleteColor
            // 
            this.clrKioskDeleteColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.clrKioskDeleteColor.Location = new System.Drawing.Point(-418, 0);
            this.clrKioskDeleteColor.Name = "clrKioskDeleteColor";
            this.clrKioskDeleteColor.Size = new System.Drawing.Size(107, 24);
            this.clrKioskDeleteColor.TabIndex = 7;
            this.clrKioskDeleteColor.Value = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.clrKioskDeleteColor.Paint += new System.Windows.Forms.PaintEventHandler(this.colorBox_Paint);
            // 
            // label89
            // 
            this.label89.Dock = System.Windows.Forms.DockStyle.Right;
            this.label89.Location = new System.Drawing.Point(-311, 0);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(186, 33);
            this.label89.TabIndex = 6;
            this.label89.Text = "رنگ دکمه حذف :";
            this.label89.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnKioskDeleteFont
            // 
            this.btnKioskDeleteFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnKioskDeleteFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKioskDeleteFont.Font = new System.Drawing.Font("IRANSansFaNum", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKioskDeleteFont.Location = new System.Drawing.Point(-125, 0);
            this.btnKioskDeleteFont.Name = "btnKioskDeleteFont";
            this.btnKioskDeleteFont.Size = new System.Drawing.Size(49, 33);
            this.btnKioskDeleteFont.TabIndex = 5;
            this.btnKioskDeleteFont.Text = "...";
            this.btnKioskDeleteFont.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnKioskDeleteFont.UseVisualStyleBackColor = true;
            this.btnKioskDeleteFont.Click += new System.EventHandler(this.btnKioskFont_Click);
            // 
            // lblKioskDeleteFont
            // 
            this.lblKioskDeleteFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblKioskDeleteFont.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKioskDeleteFont.Location = new System.Drawing.Point(-76, 0);
            this.lblKioskDeleteFont.Name = "lblKioskDeleteFont";
            this.lblKioskDeleteFont.Size = new System.Drawing.Size(219, 33);
            this.lblKioskDeleteFont.TabIndex = 2;
            this.lblKioskDeleteFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label92
            // 
            this.label92.Dock = System.Windows.Forms.DockStyle.Right;
            this.label92.Location = new System.Drawing.Point(143, 0);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(185, 33);
            this.label92.TabIndex = 1;
            this.label92.Text = "فونت دکمه حذف :";
            this.label92.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel103
            // 
            this.panel103.Controls.Add(this.clrKioskPaymentColor);
            this.panel103.Controls.Add(this.label87);
            this.panel103.Controls.Add(this.btnKioskPaymentFont);
            this.panel103.Controls.Add(this.lblKioskPaymentFont);
            this.panel103.Controls.Add(this.label90);
            this.panel103.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel103.Location = new System.Drawing.Point(0, 429);
            this.panel103.Name = "panel103";
            this.panel103.Size = new System.Drawing.Size(328, 33);
            this.panel103.TabIndex = 38;
            // 
            // clrKioskPaymentColor
            // 
            this.clrKioskPaymentColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.clrKioskPaymentColor.Location = new System.Drawing.Point(-418, 0);
            this.clrKioskPaymentColor.Name = "clrKioskPaymentColor";
            this.clrKioskPaymentColor.Size = new System.Drawing.Size(107, 24);
            this.clrKioskPaymentColor.TabIndex = 7;
            this.clrKioskPaymentColor.Value = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.clrKioskPaymentColor.Paint += new System.Windows.Forms.PaintEventHandler(this.colorBox_Paint);
            // 
            // label87
            // 
            this.label87.Dock = System.Windows.Forms.DockStyle.Right;
            this.label87.Location = new System.Drawing.Point(-311, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(186, 33);
            this.label87.TabIndex = 6;
            this.label87.Text = "رنگ دکمه پرداخت :";
            this.label87.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnKioskPaymentFont
            // 
            this.btnKioskPaymentFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnKioskPaymentFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKioskPaymentFont.Font = new System.Drawing.Font("IRANSansFaNum", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKioskPaymentFont.Location = new System.Drawing.Point(-125, 0);
            this.btnKioskPaymentFont.Name = "btnKioskPaymentFont";
            this.btnKioskPaymentFont.Size = new System.Drawing.Size(49, 33);
            this.btnKioskPaymentFont.TabIndex = 5;
            this.btnKioskPaymentFont.Text = "...";
            this.btnKioskPaymentFont.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnKioskPaymentFont.UseVisualStyleBackColor = true;
            this.btnKioskPaymentFont.Click += new System.EventHandler(this.btnKioskFont_Click);
            // 
            // lblKioskPaymentFont
            // 
            this.lblKioskPaymentFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblKioskPaymentFont.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKioskPaymentFont.Location = new System.Drawing.Point(-76, 0);
            this.lblKioskPaymentFont.Name = "lblKioskPaymentFont";
            this.lblKioskPaymentFont.Size = new System.Drawing.Size(219, 33);
            this.lblKioskPaymentFont.TabIndex = 2;
            this.lblKioskPaymentFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label90
            // 
            this.label90.Dock = System.Windows.Forms.DockStyle.Right;
            this.label90.Location = new System.Drawing.Point(143, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(185, 33);
            this.label90.TabIndex = 1;
            this.label90.Text = "فونت دکمه پرداخت :";
            this.label90.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel102
            // 
            this.panel102.Controls.Add(this.clrKioskPayablePriceColor);
            this.panel102.Controls.Add(this.label86);
            this.panel102.Controls.Add(this.btnKioskPayablePriceFont);
            this.panel102.Controls.Add(this.lblKioskPayablePriceFont);
            this.panel102.Controls.Add(this.label88);
            this.panel102.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel102.Location = new System.Drawing.Point(0, 396);
            this.panel102.Name = "panel102";
            this.panel102.Size = new System.Drawing.Size(328, 33);
            this.panel102.TabIndex = 37;
            // 
            // clrKioskPayablePriceColor
            // 
            this.clrKioskPayablePriceColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.clrKioskPayablePriceColor.Location = new System.Drawing.Point(-418, 0);
            this.clrKioskPayablePriceColor.Name = "clrKioskPayablePriceColor";
            this.clrKioskPayablePriceColor.Size = new System.Drawing.Size(107, 24);
            this.clrKioskPayablePriceColor.TabIndex = 7;
            this.clrKioskPayablePriceColor.Value = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.clrKioskPayablePriceColor.Paint += new System.Windows.Forms.PaintEventHandler(this.colorBox_Paint);
            // 
            // label86
            // 
            this.label86.Dock = System.Windows.Forms.DockStyle.Right;
            this.label86.Location = new System.Drawing.Point(-311, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(186, 33);
            this.label86.TabIndex = 6;
            this.label86.Text = "رنگ جمع مبلغ فاکتور :";
            this.label86.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnKioskPayablePriceFont
            // 
            this.btnKioskPayablePriceFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnKioskPayablePriceFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKioskPayablePriceFont.Font = new System.Drawing.Font("IRANSansFaNum", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKioskPayablePriceFont.Location = new System.Drawing.Point(-125, 0);
            this.btnKioskPayablePriceFont.Name = "btnKioskPayablePriceFont";
            this.btnKioskPayablePriceFont.Size = new System.Drawing.Size(49, 33);
            this.btnKioskPayablePriceFont.TabIndex = 5;
            this.btnKioskPayablePriceFont.Text = "...";
            this.btnKioskPayablePriceFont.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnKioskPayablePriceFont.UseVisualStyleBackColor = true;
            this.btnKioskPayablePriceFont.Click += new System.EventHandler(this.btnKioskFont_Click);
            // 
            // lblKioskPayablePriceFont
            // 
            this.lblKioskPayablePriceFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblKioskPayablePriceFont.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKioskPayablePriceFont.Location = new System.Drawing.Point(-76, 0);
            this.lblKioskPayablePriceFont.Name = "lblKioskPayablePriceFont";
            this.lblKioskPayablePriceFont.Size = new System.Drawing.Size(219, 33);
            this.lblKioskPayablePriceFont.TabIndex = 2;
            this.lblKioskPayablePriceFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label88
            // 
            this.label88.Dock = System.Windows.Forms.DockStyle.Right;
            this.label88.Location = new System.Drawing.Point(143, 0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(185, 33);
            this.label88.TabIndex = 1;
            this.label88.Text = "فونت جمع مبلغ فاکتور :";
            this.label88.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel101
            // 
            this.panel101.Controls.Add(this.clrKioskGridColor);
            this.panel101.Controls.Add(this.label82);
            this.panel101.Controls.Add(this.btnKioskGridFont);
            this.panel101.Controls.Add(this.lblKioskGridFont);
            this.panel101.Controls.Add(this.label85);
            this.panel101.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel101.Location = new System.Drawing.Point(0, 363);
            this.panel101.Name = "panel101";
            this.panel101.Size = new System.Drawing.Size(328, 33);
            this.panel101.TabIndex = 36;
            // 
            // clrKioskGridColor
            // 
            this.clrKioskGridColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.clrKioskGridColor.Location = new System.Drawing.Point(-418, 0);
            this.clrKioskGridColor.Name = "clrKioskGridColor";
            this.clrKioskGridColor.Size = new System.Drawing.Size(107, 24);
            this.clrKioskGridColor.TabIndex = 7;
            this.clrKioskGridColor.Value = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.clrKioskGridColor.Paint += new System.Windows.Forms.PaintEventHandler(this.colorBox_Paint);
            // 
            // label82
            // 
            this.label82.Dock = System.Windows.Forms.DockStyle.Right;
            this.label82.Location = new System.Drawing.Point(-311, 0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(186, 33);
            this.label82.TabIndex = 6;
            this.label82.Text = "رنگ ردیفهای فاکتور :";
            this.label82.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnKioskGridFont
            // 
            this.btnKioskGridFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnKioskGridFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKioskGridFont.Font = new System.Drawing.Font("IRANSansFaNum", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKioskGridFont.Location = new System.Drawing.Point(-125, 0);
            this.btnKioskGridFont.Name = "btnKioskGridFont";
            this.btnKioskGridFont.Size = new System.Drawing.Size(49, 33);
            this.btnKioskGridFont.TabIndex = 5;
            this.btnKioskGridFont.Text = "...";
            this.btnKioskGridFont.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnKioskGridFont.UseVisualStyleBackColor = true;
            this.btnKioskGridFont.Click += new System.EventHandler(this.btnKioskFont_Click);
            // 
            // lblKioskGridFont
            // 
            this.lblKioskGridFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblKioskGridFont.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKioskGridFont.Location = new System.Drawing.Point(-76, 0);
            this.lblKioskGridFont.Name = "lblKioskGridFont";
            this.lblKioskGridFont.Size = new System.Drawing.Size(219, 33);
            this.lblKioskGridFont.TabIndex = 2;
            this.lblKioskGridFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label85
            // 
            this.label85.Dock = System.Windows.Forms.DockStyle.Right;
            this.label85.Location = new System.Drawing.Point(143, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(185, 33);
            this.label85.TabIndex = 1;
            this.label85.Text = "فونت ردیفهای فاکتور :";
            this.label85.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel100
            // 
            this.panel100.Controls.Add(this.clrKioskGridHeaderColor);
            this.panel100.Controls.Add(this.label80);
            this.panel100.Controls.Add(this.btnKioskGridHeaderFont);
            this.panel100.Controls.Add(this.lblKioskGridHeaderFont);
            this.panel100.Controls.Add(this.label83);
            this.panel100.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel100.Location = new System.Drawing.Point(0, 330);
            this.panel100.Name = "panel100";
            this.panel100.Size = new System.Drawing.Size(328, 33);
            this.panel100.TabIndex = 35;
            // 
            // clrKioskGridHeaderColor
            // 
            this.clrKioskGridHeaderColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.clrKioskGridHeaderColor.Location = new System.Drawing.Point(-418, 0);
            this.clrKioskGridHeaderColor.Name = "clrKioskGridHeaderColor";
            this.clrKioskGridHeaderColor.Size = new System.Drawing.Size(107, 24);
            this.clrKioskGridHeaderColor.TabIndex = 7;
            this.clrKioskGridHeaderColor.Value = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.clrKioskGridHeaderColor.Paint += new System.Windows.Forms.PaintEventHandler(this.colorBox_Paint);
            // 
            // label80
            // 
            this.label80.Dock = System.Windows.Forms.DockStyle.Right;
            this.label80.Location = new System.Drawing.Point(-311, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(186, 33);
            this.label80.TabIndex = 6;
            this.label80.Text = "رنگ عنوان ستونهای فاکتور :";
            this.label80.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnKioskGridHeaderFont
            // 
            this.btnKioskGridHeaderFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnKioskGridHeaderFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKioskGridHeaderFont.Font = new System.Drawing.Font("IRANSansFaNum", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKioskGridHeaderFont.Location = new System.Drawing.Point(-125, 0);
            this.btnKioskGridHeaderFont.Name = "btnKioskGridHeaderFont";
            this.btnKioskGridHeaderFont.Size = new System.Drawing.Size(49, 33);
            this.btnKioskGridHeaderFont.TabIndex = 5;
            this.btnKioskGridHeaderFont.Text = "...";
            this.btnKioskGridHeaderFont.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnKioskGridHeaderFont.UseVisualStyleBackColor = true;
            this.btnKioskGridHeaderFont.Click += new System.EventHandler(this.btnKioskFont_Click);
            // 
            // lblKioskGridHeaderFont
            // 
            this.lblKioskGridHeaderFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblKioskGridHeaderFont.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKioskGridHeaderFont.Location = new System.Drawing.Point(-76, 0);
            this.lblKioskGridHeaderFont.Name = "lblKioskGridHeaderFont";
            this.lblKioskGridHeaderFont.Size = new System.Drawing.Size(219, 33);
            this.lblKioskGridHeaderFont.TabIndex = 2;
            this.lblKioskGridHeaderFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label83
            // 
            this.label83.Dock = System.Windows.Forms.DockStyle.Right;
            this.label83.Location = new System.Drawing.Point(143, 0);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(185, 33);
            this.label83.TabIndex = 1;
            this.label83.Text = "فونت عنوان ستونهای فاکتور :";
            this.label83.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel99
            // 
            this.panel99.Controls.Add(this.clrKioskComQntColor);
            this.panel99.Controls.Add(this.label78);
            this.panel99.Controls.Add(this.btnKioskComQntFont);
            this.panel99.Controls.Add(this.lblKioskComQntFont);
            this.panel99.Controls.Add(this.label81);
            this.panel99.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel99.Location = new System.Drawing.Point(0, 297);
            this.panel99.Name = "panel99";
            this.panel99.Size = new System.Drawing.Size(328, 33);
            this.panel99.TabIndex = 34;
            // 
            // clrKioskComQntColor
            // 
            this.clrKioskComQntColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.clrKioskComQntColor.Location = new System.Drawing.Point(-418, 0);
            this.clrKioskComQntColor.Name = "clrKioskComQntColor";
            this.clrKioskComQntColor.Size = new System.Drawing.Size(107, 24);
            this.clrKioskComQntColor.TabIndex = 7;
            this.clrKioskComQntColor.Value = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.clrKioskComQntColor.Paint += new System.Windows.Forms.PaintEventHandler(this.colorBox_Paint);
            // 
            // label78
            // 
            this.label78.Dock = System.Windows.Forms.DockStyle.Right;
            this.label78.Location = new System.Drawing.Point(-311, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(186, 33);
            this.label78.TabIndex = 6;
            this.label78.Text = "رنگ تعداد کالا :";
            this.label78.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnKioskComQntFont
            // 
            this.btnKioskComQntFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnKioskComQntFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKioskComQntFont.Font = new System.Drawing.Font("IRANSansFaNum", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKioskComQntFont.Location = new System.Drawing.Point(-125, 0);
            this.btnKioskComQntFont.Name = "btnKioskComQntFont";
            this.btnKioskComQntFont.Size = new System.Drawing.Size(49, 33);
            this.btnKioskComQntFont.TabIndex = 5;
            this.btnKioskComQntFont.Text = "...";
            this.btnKioskComQntFont.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnKioskComQntFont.UseVisualStyleBackColor = true;
            this.btnKioskComQntFont.Click += new System.EventHandler(this.btnKioskFont_Click);
            // 
            // lblKioskComQntFont
            // 
            this.lblKioskComQntFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblKioskComQntFont.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKioskComQntFont.Location = new System.Drawing.Point(-76, 0);
            this.lblKioskComQntFont.Name = "lblKioskComQntFont";
            this.lblKioskComQntFont.Size = new System.Drawing.Size(219, 33);
            this.lblKioskComQntFont.TabIndex = 2;
            this.lblKioskComQntFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label81
            // 
            this.label81.Dock = System.Windows.Forms.DockStyle.Right;
            this.label81.Location = new System.Drawing.Point(143, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(185, 33);
            this.label81.TabIndex = 1;
            this.label81.Text = "فونت تعداد کالا :";
            this.label81.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel98
            // 
            this.panel98.Controls.Add(this.clrKioskComPriceColor);
            this.panel98.Controls.Add(this.label76);
            this.panel98.Controls.Add(this.btnKioskComPriceFont);
            this.panel98.Controls.Add(this.lblKioskComPriceFont);
            this.panel98.Controls.Add(this.label79);
            this.panel98.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel98.Location = new System.Drawing.Point(0, 264);
            this.panel98.Name = "panel98";
            this.panel98.Size = new System.Drawing.Size(328, 33);
            this.panel98.TabIndex = 33;
            // 
            // clrKioskComPriceColor
            // 
            this.clrKioskComPriceColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.clrKioskComPriceColor.Location = new System.Drawing.Point(-418, 0);
            this.clrKioskComPriceColor.Name = "clrKioskComPriceColor";
            this.clrKioskComPriceColor.Size = new System.Drawing.Size(107, 24);
            this.clrKioskComPriceColor.TabIndex = 7;
            this.clrKioskComPriceColor.Value = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.clrKioskComPriceColor.Paint += new System.Windows.Forms.PaintEventHandler(this.colorBox_Paint);
            // 
            // label76
            // 
            this.label76.Dock = System.Windows.Forms.DockStyle.Right;
            this.label76.Location = new System.Drawing.Point(-311, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(186, 33);
            this.label76.TabIndex = 6;
            this.label76.Text = "رنگ قیمت کالا :";
            this.label76.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnKioskComPriceFont
            // 
            this.btnKioskComPriceFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnKioskComPriceFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKioskComPriceFont.Font = new System.Drawing.Font("IRANSansFaNum", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKioskComPriceFont.Location = new System.Drawing.Point(-125, 0);
            this.btnKioskComPriceFont.Name = "btnKioskComPriceFont";
            this.btnKioskComPriceFont.Size = new System.Drawing.Size(49, 33);
            this.btnKioskComPriceFont.TabIndex = 5;
            this.btnKioskComPriceFont.Text = "...";
            this.btnKioskComPriceFont.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnKioskComPriceFont.UseVisualStyleBackColor = true;
            this.btnKioskComPriceFont.Click += new System.EventHandler(this.btnKioskFont_Click);
            // 
            // lblKioskComPriceFont
            // 
            this.lblKioskComPriceFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblKioskComPriceFont.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKioskComPriceFont.Location = new System.Drawing.Point(-76, 0);
            this.lblKioskComPriceFont.Name = "lblKioskComPriceFont";
            this.lblKioskComPriceFont.Size = new System.Drawing.Size(219, 33);
            this.lblKioskComPriceFont.TabIndex = 2;
            this.lblKioskComPriceFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label79
            // 
            this.label79.Dock = System.Windows.Forms.DockStyle.Right;
            this.label79.Location = new System.Drawing.Point(143, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(185, 33);
            this.label79.TabIndex = 1;
            this.label79.Text = "فونت قیمت کالا :";
            this.label79.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel97
            // 
            this.panel97.Controls.Add(this.clrKioskComNameColor);
            this.panel97.Controls.Add(this.label74);
            this.panel97.Controls.Add(this.btnKioskComNameFont);
            this.panel97.Controls.Add(this.lblKioskComNameFont);
            this.panel97.Controls.Add(this.label77);
            this.panel97.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel97.Location = new System.Drawing.Point(0, 231);
            this.panel97.Name = "panel97";
            this.panel97.Size = new System.Drawing.Size(328, 33);
            this.panel97.TabIndex = 32;
            // 
            // clrKioskComNameColor
            // 
            this.clrKioskComNameColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.clrKioskComNameColor.Location = new System.Drawing.Point(-418, 0);
            this.clrKioskComNameColor.Name = "clrKioskComNameColor";
            this.clrKioskComNameColor.Size = new System.Drawing.Size(107, 24);
            this.clrKioskComNameColor.TabIndex = 7;
            this.clrKioskComNameColor.Value = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.clrKioskComNameColor.Paint += new System.Windows.Forms.PaintEventHandler(this.colorBox_Paint);
            // 
            // label74
            // 
            this.label74.Dock = System.Windows.Forms.DockStyle.Right;
            this.label74.Location = new System.Drawing.Point(-311, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(186, 33);
            this.label74.TabIndex = 6;
            this.label74.Text = "رنگ نام کالا :";
            this.label74.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnKioskComNameFont
            // 
            this.btnKioskComNameFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnKioskComNameFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKioskComNameFont.Font = new System.Drawing.Font("IRANSansFaNum", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKioskComNameFont.Location = new System.Drawing.Point(-125, 0);
            this.btnKioskComNameFont.Name = "btnKioskComNameFont";
            this.btnKioskComNameFont.Size = new System.Drawing.Size(49, 33);
            this.btnKioskComNameFont.TabIndex = 5;
            this.btnKioskComNameFont.Text = "...";
            this.btnKioskComNameFont.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnKioskComNameFont.UseVisualStyleBackColor = true;
            this.btnKioskComNameFont.Click += new System.EventHandler(this.btnKioskFont_Click);
            // 
            // lblKioskComNameFont
            // 
            this.lblKioskComNameFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblKioskComNameFont.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKioskComNameFont.Location = new System.Drawing.Point(-76, 0);
            this.lblKioskComNameFont.Name = "lblKioskComNameFont";
            this.lblKioskComNameFont.Size = new System.Drawing.Size(219, 33);
            this.lblKioskComNameFont.TabIndex = 2;
            this.lblKioskComNameFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label77
            // 
            this.label77.Dock = System.Windows.Forms.DockStyle.Right;
            this.label77.Location = new System.Drawing.Point(143, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(185, 33);
            this.label77.TabIndex = 1;
            this.label77.Text = "فونت نام کالا :";
            this.label77.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel96
            // 
            this.panel96.Controls.Add(this.clrKioskGroupColor);
            this.panel96.Controls.Add(this.label73);
            this.panel96.Controls.Add(this.btnKioskGroupFont);
            this.panel96.Controls.Add(this.lblKioskGroupFont);
            this.panel96.Controls.Add(this.label75);
            this.panel96.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel96.Location = new System.Drawing.Point(0, 198);
            this.panel96.Name = "panel96";
            this.panel96.Size = new System.Drawing.Size(328, 33);
            this.panel96.TabIndex = 31;
            // 
            // clrKioskGroupColor
            // 
            this.clrKioskGroupColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.clrKioskGroupColor.Location = new System.Drawing.Point(-418, 0);
            this.clrKioskGroupColor.Name = "clrKioskGroupColor";
            this.clrKioskGroupColor.Size = new System.Drawing.Size(107, 24);
            this.clrKioskGroupColor.TabIndex = 7;
            this.clrKioskGroupColor.Value = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.clrKioskGroupColor.Paint += new System.Windows.Forms.PaintEventHandler(this.colorBox_Paint);
            // 
            // label73
            // 
            this.label73.Dock = System.Windows.Forms.DockStyle.Right;
            this.label73.Location = new System.Drawing.Point(-311, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(186, 33);
            this.label73.TabIndex = 6;
            this.label73.Text = "رنگ نام گروه :";
            this.label73.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnKioskGroupFont
            // 
            this.btnKioskGroupFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnKioskGroupFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKioskGroupFont.Font = new System.Drawing.Font("IRANSansFaNum", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKioskGroupFont.Location = new System.Drawing.Point(-125, 0);
            this.btnKioskGroupFont.Name = "btnKioskGroupFont";
            this.btnKioskGroupFont.Size = new System.Drawing.Size(49, 33);
            this.btnKioskGroupFont.TabIndex = 5;
            this.btnKioskGroupFont.Text = "...";
            this.btnKioskGroupFont.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnKioskGroupFont.UseVisualStyleBackColor = true;
            this.btnKioskGroupFont.Click += new System.EventHandler(this.btnKioskFont_Click);
            // 
            // lblKioskGroupFont
            // 
            this.lblKioskGroupFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblKioskGroupFont.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKioskGroupFont.Location = new System.Drawing.Point(-76, 0);
            this.lblKioskGroupFont.Name = "lblKioskGroupFont";
            this.lblKioskGroupFont.Size = new System.Drawing.Size(219, 33);
            this.lblKioskGroupFont.TabIndex = 2;
            this.lblKioskGroupFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label75
            // 
            this.label75.Dock = System.Windows.Forms.DockStyle.Right;
            this.label75.Location = new System.Drawing.Point(143, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(185, 33);
            this.label75.TabIndex = 1;
            this.label75.Text = "فونت نام گروه :";
            this.label75.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel92
            // 
            this.panel92.Controls.Add(this.clrKioskGroupCaptionColor);
            this.panel92.Controls.Add(this.label72);
            this.panel92.Controls.Add(this.btnKioskGroupCaptionFont);
            this.panel92.Controls.Add(this.lblKioskGroupCaptionFont);
            this.panel92.Controls.Add(this.label66);
            this.panel92.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel92.Location = new System.Drawing.Point(0, 165);
            this.panel92.Name = "panel92";
            this.panel92.Size = new System.Drawing.Size(328, 33);
            this.panel92.TabIndex = 30;
            // 
            // clrKioskGroupCaptionColor
            // 
            this.clrKioskGroupCaptionColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.clrKioskGroupCaptionColor.Location = new System.Drawing.Point(-418, 0);
            this.clrKioskGroupCaptionColor.Name = "clrKioskGroupCaptionColor";
            this.clrKioskGroupCaptionColor.Size = new System.Drawing.Size(107, 24);
            this.clrKioskGroupCaptionColor.TabIndex = 7;
            this.clrKioskGroupCaptionColor.Value = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.clrKioskGroupCaptionColor.Paint += new System.Windows.Forms.PaintEventHandler(this.colorBox_Paint);
            // 
            // label72
            // 
            this.label72.Dock = System.Windows.Forms.DockStyle.Right;
            this.label72.Location = new System.Drawing.Point(-311, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(186, 33);
            this.label72.TabIndex = 6;
            this.label72.Text = "رنگ عنوان گروه :";
            this.label72.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnKioskGroupCaptionFont
            // 
            this.btnKioskGroupCaptionFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnKioskGroupCaptionFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKioskGroupCaptionFont.Font = new System.Drawing.Font("IRANSansFaNum", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKioskGroupCaptionFont.Location = new System.Drawing.Point(-125, 0);
            this.btnKioskGroupCaptionFont.Name = "btnKioskGroupCaptionFont";
            this.btnKioskGroupCaptionFont.Size = new System.Drawing.Size(49, 33);
            this.btnKioskGroupCaptionFont.TabIndex = 5;
            this.btnKioskGroupCaptionFont.Text = "...";
            this.btnKioskGroupCaptionFont.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnKioskGroupCaptionFont.UseVisualStyleBackColor = true;
            this.btnKioskGroupCaptionFont.Click += new System.EventHandler(this.btnKioskFont_Click);
            // 
            // lblKioskGroupCaptionFont
            // 
            this.lblKioskGroupCaptionFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblKioskGroupCaptionFont.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKioskGroupCaptionFont.Location = new System.Drawing.Point(-76, 0);
            this.lblKioskGroupCaptionFont.Name = "lblKioskGroupCaptionFont";
            this.lblKioskGroupCaptionFont.Size = new System.Drawing.Size(219, 33);
            this.lblKioskGroupCaptionFont.TabIndex = 2;
            this.lblKioskGroupCaptionFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label66
            // 
            this.label66.Dock = System.Windows.Forms.DockStyle.Right;
            this.label66.Location = new System.Drawing.Point(143, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(185, 33);
            this.label66.TabIndex = 1;
            this.label66.Text = "فونت عنوان گروه :";
            this.label66.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel95
            // 
            this.panel95.Controls.Add(this.cmbKioskPrinter2);
            this.panel95.Controls.Add(this.label84);
            this.panel95.Controls.Add(this.cmbKioskPrinter1);
            this.panel95.Controls.Add(this.label69);
            this.panel95.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel95.Location = new System.Drawing.Point(0, 132);
            this.panel95.Name = "panel95";
            this.panel95.Size = new System.Drawing.Size(328, 33);
            this.panel95.TabIndex = 29;
            // 
            // cmbKioskPrinter2
            // 
            this.cmbKioskPrinter2.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbKioskPrinter2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbKioskPrinter2.FormattingEnabled = true;
            this.cmbKioskPrinter2.Location = new System.Drawing.Point(-418, 0);
            this.cmbKioskPrinter2.Name = "cmbKioskPrinter2";
            this.cmbKioskPrinter2.Size = new System.Drawing.Size(221, 21);
            this.cmbKioskPrinter2.TabIndex = 5;
            // 
            // label84
            // 
            this.label84.Dock = System.Windows.Forms.DockStyle.Right;
            this.label84.Location = new System.Drawing.Point(-197, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(121, 33);
            this.label84.TabIndex = 4;
            this.label84.Text = "نام پرینتر دوم :";
            this.label84.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbKioskPrinter1
            // 
            this.cmbKioskPrinter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbKioskPrinter1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbKioskPrinter1.FormattingEnabled = true;
            this.cmbKioskPrinter1.Location = new System.Drawing.Point(-76, 0);
            this.cmbKioskPrinter1.Name = "cmbKioskPrinter1";
            this.cmbKioskPrinter1.Size = new System.Drawing.Size(219, 21);
            this.cmbKioskPrinter1.TabIndex = 3;
            // 
            // label69
            // 
            this.label69.Dock = System.Windows.Forms.DockStyle.Right;
            this.label69.Location = new System.Drawing.Point(143, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(185, 33);
            this.label69.TabIndex = 1;
            this.label69.Text = "نام پرینتر اول :";
            this.label69.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel89
            // 
            this.panel89.Controls.Add(this.chkKioskIsTax);
            this.panel89.Controls.Add(this.label68);
            this.panel89.Controls.Add(this.cmbKioskPos);
            this.panel89.Controls.Add(this.label58);
            this.panel89.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel89.Location = new System.Drawing.Point(0, 99);
            this.panel89.Name = "panel89";
            this.panel89.Size = new System.Drawing.Size(328, 33);
            this.panel89.TabIndex = 28;
            // 
            // chkKioskIsTax
            // 
            this.chkKioskIsTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkKioskIsTax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkKioskIsTax.Location = new System.Drawing.Point(-418, 0);
            this.chkKioskIsTax.Name = "chkKioskIsTax";
            this.chkKioskIsTax.Size = new System.Drawing.Size(221, 33);
            this.chkKioskIsTax.TabIndex = 5;
            this.chkKioskIsTax.Text = "مالیات بر ارزش افزوده";
            this.chkKioskIsTax.UseVisualStyleBackColor = true;
            // 
            // label68
            // 
            this.label68.Dock = System.Windows.Forms.DockStyle.Right;
            this.label68.Location = new System.Drawing.Point(-197, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(121, 33);
            this.label68.TabIndex = 4;
            this.label68.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbKioskPos
            // 
            this.cmbKioskPos.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbKioskPos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbKioskPos.FormattingEnabled = true;
            this.cmbKioskPos.Location = new System.Drawing.Point(-76, 0);
            this.cmbKioskPos.Name = "cmbKioskPos";
            this.cmbKioskPos.Size = new System.Drawing.Size(219, 21);
            this.cmbKioskPos.TabIndex = 2;
            // 
            // label58
            // 
            this.label58.Dock = System.Windows.Forms.DockStyle.Right;
            this.label58.Location = new System.Drawing.Point(143, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(185, 33);
            this.label58.TabIndex = 1;
            this.label58.Text = "کارتخوان پیش فرض :";
            this.label58.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel90
            // 
            this.panel90.Controls.Add(this.cmbKioskAnbar);
            this.panel90.Controls.Add(this.label59);
            this.panel90.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel90.Location = new System.Drawing.Point(0, 66);
            this.panel90.Name = "panel90";
            this.panel90.Size = new System.Drawing.Size(328, 33);
            this.panel90.TabIndex = 27;
            // 
            // cmbKioskAnbar
            // 
            this.cmbKioskAnbar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbKioskAnbar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbKioskAnbar.FormattingEnabled = true;
            this.cmbKioskAnbar.Location = new System.Drawing.Point(-76, 0);
            this.cmbKioskAnbar.Name = "cmbKioskAnbar";
            this.cmbKioskAnbar.Size = new System.Drawing.Size(219, 21);
            this.cmbKioskAnbar.TabIndex = 2;
            // 
            // label59
            // 
            this.label59.Dock = System.Windows.Forms.DockStyle.Right;
            this.label59.Location = new System.Drawing.Point(143, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(185, 33);
            this.label59.TabIndex = 1;
            this.label59.Text = "انبار پیش فرض :";
            this.label59.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel91
            // 
            this.panel91.Controls.Add(this.cmbKioskPersons);
            this.panel91.Controls.Add(this.label65);
            this.panel91.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel91.Location = new System.Drawing.Point(0, 33);
            this.panel91.Name = "panel91";
            this.panel91.Size = new System.Drawing.Size(328, 33);
            this.panel91.TabIndex = 26;
            // 
            // cmbKioskPersons
            // 
            this.cmbKioskPersons.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbKioskPersons.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbKioskPersons.FormattingEnabled = true;
            this.cmbKioskPersons.Location = new System.Drawing.Point(-76, 0);
            this.cmbKioskPersons.Name = "cmbKioskPersons";
            this.cmbKioskPersons.Size = new System.Drawing.Size(219, 21);
            this.cmbKioskPersons.TabIndex = 2;
            // 
            // label65
            // 
            this.label65.Dock = System.Windows.Forms.DockStyle.Right;
            this.label65.Location = new System.Drawing.Point(143, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(185, 33);
            this.label65.TabIndex = 1;
            this.label65.Text = "طرف حساب پیش فرض :";
            this.label65.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel93
            // 
            this.panel93.Controls.Add(this.numKioskColumnCount);
            this.panel93.Controls.Add(this.label71);
            this.panel93.Controls.Add(this.numKioskSubGroupCount);
            this.panel93.Controls.Add(this.label70);
            this.panel93.Controls.Add(this.numKioskGroupCount);
            this.panel93.Controls.Add(this.label67);
            this.panel93.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel93.Location = new System.Drawing.Point(0, 0);
            this.panel93.Name = "panel93";
            this.panel93.Size = new System.Drawing.Size(328, 33);
            this.panel93.TabIndex = 25;
            // 
            // numKioskColumnCount
            // 
            this.numKioskColumnCount.Dock = System.Windows.Forms.DockStyle.Right;
            this.numKioskColumnCount.Font = new System.Drawing.Font("IRANSansFaNum", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numKioskColumnCount.Location = new System.Drawing.Point(-344, 0);
            this.numKioskColumnCount.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numKioskColumnCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numKioskColumnCount.Name = "numKioskColumnCount";
            this.numKioskColumnCount.Size = new System.Drawing.Size(49, 30);
            this.numKioskColumnCount.TabIndex = 6;
            this.numKioskColumnCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label71
            // 
            this.label71.Dock = System.Windows.Forms.DockStyle.Right;
            this.label71.Location = new System.Drawing.Point(-295, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(170, 33);
            this.label71.TabIndex = 5;
            this.label71.Text = "تعداد ستونهای زیرگروه :";
            this.label71.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numKioskSubGroupCount
            // 
            this.numKioskSubGroupCount.Dock = System.Windows.Forms.DockStyle.Right;
            this.numKioskSubGroupCount.Font = new System.Drawing.Font("IRANSansFaNum", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numKioskSubGroupCount.Location = new System.Drawing.Point(-125, 0);
            this.numKioskSubGroupCount.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numKioskSubGroupCount.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numKioskSubGroupCount.Name = "numKioskSubGroupCount";
            this.numKioskSubGroupCount.Size = new System.Drawing.Size(49, 30);
            this.numKioskSubGroupCount.TabIndex = 4;
            this.numKioskSubGroupCount.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label70
            // 
            this.label70.Dock = System.Windows.Forms.DockStyle.Right;
            this.label70.Location = new System.Drawing.Point(-76, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(170, 33);
            this.label70.TabIndex = 3;
            this.label70.Text = "تعداد آیتم های زیرگروه :";
            this.label70.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numKioskGroupCount
            // 
            this.numKioskGroupCount.Dock = System.Windows.Forms.DockStyle.Right;
            this.numKioskGroupCount.Font = new System.Drawing.Font("IRANSansFaNum", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numKioskGroupCount.Location = new System.Drawing.Point(94, 0);
            this.numKioskGroupCount.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numKioskGroupCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numKioskGroupCount.Name = "numKioskGroupCount";
            this.numKioskGroupCount.Size = new System.Drawing.Size(49, 30);
            this.numKioskGroupCount.TabIndex = 2;
            this.numKioskGroupCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label67
            // 
            this.label67.Dock = System.Windows.Forms.DockStyle.Right;
            this.label67.Location = new System.Drawing.Point(143, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(185, 33);
            this.label67.TabIndex = 1;
            this.label67.Text = "تعداد آیتم های گروه :";
            this.label67.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // imgLogo
            // 
            this.imgLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.imgLogo.Location = new System.Drawing.Point(0, 0);
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Size = new System.Drawing.Size(100, 86);
            this.imgLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgLogo.TabIndex = 158;
            this.imgLogo.TabStop = false;
            // 
            // btnColorPage
            // 
            this.btnColorPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnColorPage.Image = ((System.Drawing.Image)(resources.GetObject("btnColorPage.Image")));
            this.btnColorPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnColorPage.Name = "btnColorPage";
            this.btnColorPage.Size = new System.Drawing.Size(191, 25);
            this.btnColorPage.Text = "تنظیمات رنگ و فونت";
            this.btnColorPage.Click += new System.EventHandler(this.btnColorPage_Click);
            // 
            // btnShortcutPage
            // 
            this.btnShortcutPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnShortcutPage.Image = ((System.Drawing.Image)(resources.GetObject("btnShortcutPage.Image")));
            this.btnShortcutPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShortcutPage.Name = "btnShortcutPage";
            this.btnShortcutPage.Size = new System.Drawing.Size(191, 25);
            this.btnShortcutPage.Text = "کلیدهای میانبر";
            this.btnShortcutPage.Click += new System.EventHandler(this.btnShortcutPage_Click);
            // 
            // btnSystemSettingPage
            // 
            this.btnSystemSettingPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSystemSettingPage.Image = ((System.Drawing.Image)(resources.GetObject("btnSystemSettingPage.Image")));
            this.btnSystemSettingPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSystemSettingPage.Name = "btnSystemSettingPage";
            this.btnSystemSettingPage.Size = new System.Drawing.Size(191, 25);
            this.btnSystemSettingPage.Text = "تنظیمات سیستم";
            this.btnSystemSettingPage.Click += new System.EventHandler(this.btnSystemSettingPage_Click);
            // 
            // btnKharidPage
            // 
            this.btnKharidPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnKharidPage.Image = ((System.Drawing.Image)(resources.GetObject("btnKharidPage.Image")));
            this.btnKharidPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnKharidPage.Name = "btnKharidPage";
            this.btnKharidPage.Size = new System.Drawing.Size(191, 25);
            this.btnKharidPage.Text = "تنظیمات فرم خرید";
        }
    }
}
