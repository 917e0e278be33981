namespace ShopAcc._00Settings.SettingForms
{
    partial class FrmCashSaleSetting
    {
        private System.Windows.Forms.ComboBox cmbAnbar;
        private System.Windows.Forms.ComboBox cmbPersons;
        private System.Windows.Forms.ComboBox cmbPos;
        private System.Windows.Forms.ComboBox cmbCash;
        private System.Windows.Forms.ComboBox cmbTakinPort;
        private System.Windows.Forms.ComboBox cmbScalesCompany;

        /// <summary>One row per setting of CashSaleModel: its caption and the control named after the property.</summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            cmbAnbar = AddList("انبار پیش فرض :", "AnbarTafsiliId");
            cmbPersons = AddList("مشتری پیش فرض :", "PersonsTafsiliId");
            cmbPos = AddList("کارتخوان پیش فرض :", "PosId");
            cmbCash = AddList("صندوق پیش فرض :", "CashTafsiliId");
            AddRow("تعداد ستونهای کلیدهای میانبر :", new System.Windows.Forms.NumericUpDown(), "ColumnCount");
            AddRow("مشمول مالیات بر ارزش افزوده", new System.Windows.Forms.CheckBox(), "IsTax");
            AddRow("نمایشگر دوم فعال باشد", new System.Windows.Forms.CheckBox(), "IsActiveSaleCash2");
            AddRow("مبلغ فاکتور قبلی در فرم نمایش داده شود", new System.Windows.Forms.CheckBox(), "IsShowLastPayablePrice");
            AddRow("تنظیمات اختصاصی کاربر چپ دست", new System.Windows.Forms.CheckBox(), "IsLeftHand");
            AddRow("سیستم ترازوی تکین فعال باشد", new System.Windows.Forms.CheckBox(), "IsTakinScale");
            cmbTakinPort = AddRow("پورت سریال :", new System.Windows.Forms.ComboBox(), "TakinComPortName");
            AddRow("کالاهای تکراری در فاکتور تجمیع و در یک ردیف نمایش داده شود", new System.Windows.Forms.CheckBox(), "SumCommodity");
            AddRow("پس از ذخیره فیش چاپ شود", new System.Windows.Forms.CheckBox(), "IsPrintFish");
            AddRow("فیش ترازو چاپ شود", new System.Windows.Forms.CheckBox(), "IsPrintScaleFish");
            cmbScalesCompany = AddList("نوع ترازو :", "ScalesCompany", "ترازوی Cas", "ترازوی صبا", "ترازوی دیبال", "ترازوی محک", "ترازوی رادین");
            AddRow("مانده حساب طرف حساب در فرم نشان داده شود", new System.Windows.Forms.CheckBox(), "MandeHesabShow");
            AddRow("پس از ذخیره، فاکتور جدید بصورت خودکار باز شود", new System.Windows.Forms.CheckBox(), "AutoNewFactor");
            AddRow("پیام ذخیره موفق نشان داده شود", new System.Windows.Forms.CheckBox(), "ShowSaveMessage");
            AddRow("پس از ذخیره فاکتور کد اشتراک مشتری بصورت فیش چاپ گردد", new System.Windows.Forms.CheckBox(), "IsPrintPersonsCode");
            AddRow("محاسبه و نمایش سود فاکتور در فرم", new System.Windows.Forms.CheckBox(), "FactorSood");
            AddRow("قفل خودکار فروشها پس از (دقیقه) :", new System.Windows.Forms.NumericUpDown(), "LockTime");
            AddRow("مانیتور لمسی", new System.Windows.Forms.CheckBox(), "IsTouchMonitor");
            AddRow("پرینتر روشن باشد", new System.Windows.Forms.CheckBox(), "IsPrinterOn");
            this.Name = "FrmCashSaleSetting";
            this.Text = "تنظیمات فرم فروش سریع";
            this.ResumeLayout(false);
        }
    }
}
