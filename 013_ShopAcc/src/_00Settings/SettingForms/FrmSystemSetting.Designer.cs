namespace ShopAcc._00Settings.SettingForms
{
    partial class FrmSystemSetting
    {
        private System.Windows.Forms.ComboBox cmbSalMali;
        private System.Windows.Forms.ComboBox cmbUser;

        /// <summary>One row per setting of SystemSettingModel: its caption and the control named after the property.</summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            cmbSalMali = AddList("سال مالی پیش فرض :", "SalMali");
            cmbUser = AddList("کاربر پیش فرض :", "UserId");
            AddRow("پشتیبان گیری مداوم از اطلاعات زمانی که نرم افزار در حال اجرا است", new System.Windows.Forms.CheckBox(), "IsPeriodBackUp");
            AddRow("فاصله زمانی (ساعت) :", new System.Windows.Forms.NumericUpDown(), "PeriodBackUp");
            AddRow("مسیر ذخیره فایلهای پشتیبان :", new System.Windows.Forms.TextBox(), "BackUpFolder");
            AddRow("هشدار چکهای دریافتی (روز قبل) :", new System.Windows.Forms.NumericUpDown(), "CheckAlertInDay");
            AddRow("هشدار چکهای پرداختی (روز قبل) :", new System.Windows.Forms.NumericUpDown(), "CheckAlertOutDay");
            this.Name = "FrmSystemSetting";
            this.Text = "تنظیمات سیستم";
            this.ResumeLayout(false);
        }
    }
}
