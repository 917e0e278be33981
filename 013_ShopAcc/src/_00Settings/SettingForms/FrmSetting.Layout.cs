/*
 * Builds the settings form's layout in code. InitializeComponent first creates every component
 * field by reflection, then runs the designer parts. The helpers below turn group boxes into
 * hidden, fill-docked pages and panels into fixed-height rows of right-docked controls. The page
 * bar's buttons then reveal those pages one at a time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._00Settings.SettingForms
{
    public partial class FrmSetting : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// The first part of the designer: it creates every control field (parts 2-4 only set them up),
        /// runs those parts, then builds what they leave out: the page bar, the colour and shortcut
        /// pages, the rows of the cash-sale page, the save/cancel buttons and their menu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            foreach (FieldInfo f in typeof(FrmSetting).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                if (typeof(Component).IsAssignableFrom(f.FieldType) && f.GetValue(this) == null)
                {
                    // Named after its field, as the designer names them (parts 2-4 name theirs again).
                    Component c = (Component)Activator.CreateInstance(f.FieldType);
                    if (c is Control) ((Control)c).Name = f.Name;
                    if (c is ToolStripItem) ((ToolStripItem)c).Name = f.Name;
                    f.SetValue(this, c);
                }
            SuspendLayout();
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            // 
            // toolStrip1: one button a page
            // 
            toolStrip1.Dock = DockStyle.Right;
            toolStrip1.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            toolStrip1.Width = 195;
            toolStrip1.Items.AddRange(new ToolStripItem[] { btnColorPage, toolStripSeparator1, btnShortcutPage, toolStripSeparator2,
                btnCashSalePage, toolStripSeparator3, btnCashSale2, toolStripSeparator5, btnFishPrinterPage, toolStripSeparator6,
                btnLabelPrinterPage, toolStripSeparator8, btnSalePage, toolStripSeparator9, btnKharidPage, toolStripSeparator10,
                btnSystemSettingPage, toolStripSeparator4, btnKioskPage });
            PageButton(btnCashSalePage, "تنظیمات فرم فروش سریع");
            PageButton(btnCashSale2, "تنظیمات نمایشگر دوم");
            PageButton(btnFishPrinterPage, "تنظیمات پرینتر حرارتی");
            PageButton(btnLabelPrinterPage, "تنظیمات پرینتر بارکد");
            PageButton(btnSalePage, "تنظیمات فرم فروش");
            PageButton(btnKioskPage, "تنظیمات کیوسک");
            btnKharidPage.Click += new EventHandler(btnKharidPage_Click);
            // 
            // gbColor
            // 
            cmbIconSize.Items.AddRange(new object[] { "کوچک", "متوسط", "بزرگ" });
            cmbFontSize.Items.AddRange(new object[] { "کوچک", "متوسط", "بزرگ" });
            cmbIconSize.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFontSize.DropDownStyle = ComboBoxStyle.DropDownList;
            Page(gbColor, "تنظیمات رنگ و فونت",
                Row(panel107, label98, "حالت شب :", swNightMode),
                Row(panel5, label5, "فونت آیکونها :", cmbIconFont),
                Row(panel4, label4, "اندازه متن :", cmbFontSize),
                Row(panel3, label3, "اندازه آیکونها :", cmbIconSize),
                Row(panel2, label2, "رنگ آیکون زیر ماوس :", radIconHoverColor),
                Row(panel1, label1, "رنگ آیکونها :", radIconColor));
            // 
            // gbShortcut
            // 
            radGridView1.Dock = DockStyle.Fill;
            radGridView1.AllowUserToDeleteRows = false;
            radGridView1.KeyDown += new KeyEventHandler(radGridView1_KeyDown);
            Page(gbShortcut, "کلیدهای میانبر", radGridView1);
            // 
            // gbCashSale: the rows of parts 2-4 and these, in panel83 that scrolls
            // 
            numLockTimeCashSale.Maximum = 365;
            chkMandeHesabShowCashSale.Text = "مانده حساب طرف حساب در فرم نشان داده شود";
            chkAutoNewFactorCashSale.Text = "پس از ذخیره، فاکتور جدید بصورت خودکار باز شود";
            chkShowSaveMessageCashSale.Text = "پیام ذخیره موفق نشان داده شود";
            chkIsPrintPersonsCodeCashSale.Text = "پس از ذخیره فاکتور کد اشتراک مشتری بصورت فیش چاپ گردد";
            chkFactorSoodCashSale.Text = "محاسبه و نمایش سود فاکتور در فرم";
            chkPrintFish.Text = "پس از ذخیره فیش چاپ شود";
            chkPrintScaleFish.Text = "فیش ترازو چاپ شود";
            btnPersonsCodeTextCashSale.Text = "متن فیش";
            btnPersonsCodeTextCashSale.Width = 146;
            btnPersonsCodeTextCashSale.Click += new EventHandler(btnPersonsCodeTextCashSale_Click);
            label57.Text = "دقیقه از ثبت فاکتور";
            numLockTimeCashSale.Width = 60;
            panel83.AutoScroll = true;
            panel83.Dock = DockStyle.Fill;
            panel83.Controls.AddRange(new Control[] { Row(panel72, label54, "قفل خودکار فروشها پس از گذشت", numLockTimeCashSale, label57),
                Row(panel86, chkFactorSoodCashSale), Row(panel77, chkIsPrintPersonsCodeCashSale, btnPersonsCodeTextCashSale),
                Row(panel75, chkAutoNewFactorCashSale, chkShowSaveMessageCashSale), Row(panel78, chkMandeHesabShowCashSale),
                panel30, Row(panel29, chkPrintFish, chkPrintScaleFish), panel27, panel18, panel21, panel20, panel12, panel11, panel10, panel9, panel8, panel7, panel6 });
            panel27.Controls.Add(chkSumCommodity);
            Page(gbCashSale, "تنظیمات فرم فروش سریع", panel83);
            foreach (GroupBox gb in new[] { gbCashSale2, gbFishPrinter, gbLabelPrinter, gbRestaurant, gbSale, gbKharid, gbSystemSetting, gbKiosk })
                Page(gb, gb.Text);
            gbSystemSetting.Text = btnSystemSettingPage.Text;
            // 
            // pnlEditButton
            // 
            buttons = new EditButtons(btnOk, btnCancel, lblOk, lblOkShortcut, lblCancel, lblCancelShortcut, tsOk, tsCancel, pnlEditButton, pnlOk, pnlCancel);
            buttons.Layout();
            // 
            // contextMenuStrip1
            // 
            tsOk.Text = "تایید";
            tsOk.ShortcutKeys = Keys.F2;
            tsCancel.Text = "انصراف";
            tsCancel.ShortcutKeys = Keys.F10;
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { tsOk, tsCancel });
            contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            // 
            // FrmSetting
            // 
            ClientSize = new Size(1100, 720);
            ContextMenuStrip = contextMenuStrip1;
            Controls.Add(toolStrip1);
            Controls.Add(pnlEditButton);
            Font = new Font("IRANSansFaNum", 11.25F);
            Name = "FrmSetting";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تنظیمات نرم افزار";
            Load += new EventHandler(FrmSetting_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Makes a text-only button that fits the 195-wide bar and routes its click to
        /// PageButton_Click, which maps the button to its page.
        /// </summary>
        void PageButton(ToolStripButton btn, string text)
        {
            btn.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btn.Size = new Size(191, 25);
            btn.Text = text;
            btn.Click += new EventHandler(PageButton_Click);
        }

        /// <summary>A page: a group box filling the form beside the page bar, hidden until its button shows it.</summary>
        void Page(GroupBox gb, string text, params Control[] controls)
        {
            gb.Controls.AddRange(controls);
            gb.Dock = DockStyle.Fill;
            gb.Text = text;
            gb.Visible = false;
            // Added straight to the form, so ShowPage toggles it and Controls.Find in Load can
            // find it by name.
            Controls.Add(gb);
        }

        /// <summary>A row of a page: its controls docked from the right, the caption (if any) first.</summary>
        static Panel Row(Panel pnl, params Control[] controls)
        {
            pnl.Dock = DockStyle.Top;
            pnl.Height = 33;
            // Controls are added last to first because WinForms docks the most recently added
            // control against the edge first, so controls[0] ends up at the right edge.
            for (int i = controls.Length - 1; i >= 0; i--)
            {
                controls[i].Dock = DockStyle.Right;
                if (controls[i] is CheckBox || controls[i] is Label) controls[i].Width = controls[i] is Label ? 220 : 420;
                pnl.Controls.Add(controls[i]);
            }
            return pnl;
        }

        static Panel Row(Panel pnl, Label caption, string text, params Control[] controls)
        {
            caption.Text = text;
            caption.TextAlign = ContentAlignment.MiddleRight;
            Control[] all = new Control[controls.Length + 1];
            all[0] = caption;
            controls.CopyTo(all, 1);
            Row(pnl, all);
            foreach (Control c in controls)
                if (!(c is Label)) c.Width = c is NumericUpDown ? c.Width : 260;
            return pnl;
        }
    }
}
