namespace ShopAcc._00Settings.SettingForms
{
    partial class FrmKharidSetting
    {
        private System.Windows.Forms.ComboBox cmbPersons;
        private System.Windows.Forms.ComboBox cmbAnbar;
        private System.Windows.Forms.ComboBox cmbProjectCenter;

        /// <summary>One row per setting of KharidSettingModel: its caption and the control named after the property.</summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            cmbPersons = AddList("طرف حساب پیش فرض :", "TarafTafsiliId");
            cmbAnbar = AddList("انبار پیش فرض :", "AnbarTafsiliId");
            AddRow("مرکز پروژه پیش فرض :", new System.Windows.Forms.CheckBox(), "IsProjectCenter");
            cmbProjectCenter = AddList("مرکز پروژه :", "ProjectCenterId");
            AddRow("مانده حساب طرف حساب در فرم خرید نشان داده شود", new System.Windows.Forms.CheckBox(), "MandeHesabShow");
            AddRow("تیک فاکتور رسمی فعال باشد", new System.Windows.Forms.CheckBox(), "IsFactorType");
            AddRow("پس از ذخیره، فاکتور جدید بصورت خودکار باز شود", new System.Windows.Forms.CheckBox(), "AutoNewFactor");
            AddRow("پیام ذخیره موفق نشان داده شود", new System.Windows.Forms.CheckBox(), "ShowSaveMessage");
            AddRow("پس از ذخیره فاکتور و ایجاد فاکتور جدید، تاریخ فاکتور به تاریخ روز تغییر یابد", new System.Windows.Forms.CheckBox(), "DateNow");
            AddRow("تاریخ تسویه (روز پس از تاریخ ثبت) :", new System.Windows.Forms.NumericUpDown(), "TasvieDateDay");
            AddRow("قفل خودکار خریدها پس از (دقیقه) :", new System.Windows.Forms.NumericUpDown(), "LockTime");
            this.Name = "FrmKharidSetting";
            this.Text = "تنظیمات فرم خرید";
            this.ResumeLayout(false);
        }
    }
}
