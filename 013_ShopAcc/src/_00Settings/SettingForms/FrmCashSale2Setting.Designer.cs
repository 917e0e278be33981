namespace ShopAcc._00Settings.SettingForms
{
    partial class FrmCashSale2Setting
    {

        /// <summary>One row per setting of CashSale2Model: its caption and the control named after the property.</summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            AddRow("مسیر لوگوی مجموعه :", new System.Windows.Forms.TextBox(), "LogoPath");
            AddRow("سایز فونت نمایشگر دوم :", new System.Windows.Forms.NumericUpDown { Minimum = 10 }, "GridFontSize").Maximum = 16;
            AddRow("سایز فونت نام فروشگاه :", new System.Windows.Forms.NumericUpDown { Minimum = 10 }, "StoreFontSize").Maximum = 24;
            AddRow("ترازو در نمایشگر دوم فعال باشد", new System.Windows.Forms.CheckBox(), "IsScale");
            AddRow("فقط تبلیغات انتخاب شده نمایش داده شود", new System.Windows.Forms.CheckBox(), "IsSelectedAd");
            this.Name = "FrmCashSale2Setting";
            this.Text = "تنظیمات نمایشگر دوم";
            this.ResumeLayout(false);
        }
    }
}
