namespace ShopAcc._00Settings.SettingForms
{
    partial class FrmRestaurantSetting
    {
        private System.Windows.Forms.ComboBox cmbAnbar;
        private System.Windows.Forms.ComboBox cmbPersons;
        private System.Windows.Forms.ComboBox cmbPeik;
        private System.Windows.Forms.ComboBox cmbPos;
        private System.Windows.Forms.ComboBox cmbCash;
        private System.Windows.Forms.ComboBox cmbTakinPort;

        /// <summary>One row per setting of RestaurantModel: its caption and the control named after the property.</summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            cmbAnbar = AddList("انبار پیش فرض :", "AnbarTafsiliId");
            cmbPersons = AddList("مشتری پیش فرض :", "PersonsTafsiliId");
            cmbPeik = AddList("پیک پیش فرض :", "PeikTafsiliId");
            cmbPos = AddList("کارتخوان پیش فرض :", "PosId");
            cmbCash = AddList("صندوق پیش فرض :", "CashTafsiliId");
            AddRow("تعداد ستونهای کلیدهای میانبر :", new System.Windows.Forms.NumericUpDown(), "ColumnCount");
            AddRow("تعداد ستونهای میزها :", new System.Windows.Forms.NumericUpDown(), "HallTablesColumnCount");
            AddRow("مشمول مالیات بر ارزش افزوده", new System.Windows.Forms.CheckBox(), "IsTax");
            AddRow("نمایشگر دوم فعال باشد", new System.Windows.Forms.CheckBox(), "IsActiveSaleCash2");
            AddRow("مبلغ فاکتور قبلی در فرم نمایش داده شود", new System.Windows.Forms.CheckBox(), "IsShowLastPayablePrice");
            AddRow("سیستم ترازوی تکین فعال باشد", new System.Windows.Forms.CheckBox(), "IsTakinScale");
            cmbTakinPort = AddRow("پورت سریال :", new System.Windows.Forms.ComboBox(), "TakinComPortName");
            AddRow("کالاهای تکراری در فاکتور تجمیع و در یک ردیف نمایش داده شود", new System.Windows.Forms.CheckBox(), "SumCommodity");
            AddRow("هنگام ذخیره فیش مشتری چاپ شود", new System.Windows.Forms.CheckBox(), "IsPrintFishSave");
            AddRow("هنگام ذخیره فیش آشپزخانه چاپ شود", new System.Windows.Forms.CheckBox(), "IsPrintKitchenFishSave");
            AddRow("هنگام ذخیره فیشهای دیگر چاپ شود", new System.Windows.Forms.CheckBox(), "IsOtherFishSave");
            AddRow("هنگام تسویه فیش مشتری چاپ شود", new System.Windows.Forms.CheckBox(), "IsPrintFishTasvie");
            AddRow("هنگام تسویه فیش آشپزخانه چاپ شود", new System.Windows.Forms.CheckBox(), "IsPrintKitchenFishTasvie");
            AddRow("هنگام تسویه فیشهای دیگر چاپ شود", new System.Windows.Forms.CheckBox(), "IsOtherFishTasvie");
            AddRow("میز با تسویه فاکتور آزاد شود", new System.Windows.Forms.CheckBox(), "IsFreeWithTasvie");
            AddRow("هزینه پیک درصدی باشد", new System.Windows.Forms.CheckBox(), "IsDeliveryPercent");
            AddRow("درصد هزینه پیک :", new System.Windows.Forms.NumericUpDown(), "DeliveryPercent");
            AddRow("هزینه پیک مبلغ ثابت باشد", new System.Windows.Forms.CheckBox(), "IsDeliveryPrice");
            AddRow("مبلغ هزینه پیک :", new System.Windows.Forms.NumericUpDown(), "DeliveryPrice");
            AddRow("مانده حساب طرف حساب در فرم نشان داده شود", new System.Windows.Forms.CheckBox(), "MandeHesabShow");
            AddRow("پس از ذخیره، فاکتور جدید بصورت خودکار باز شود", new System.Windows.Forms.CheckBox(), "AutoNewFactor");
            AddRow("پیام ذخیره موفق نشان داده شود", new System.Windows.Forms.CheckBox(), "ShowSaveMessage");
            AddRow("قفل خودکار فروشها پس از (دقیقه) :", new System.Windows.Forms.NumericUpDown(), "LockTime");
            AddRow("مانیتور لمسی", new System.Windows.Forms.CheckBox(), "IsTouchMonitor");
            this.Name = "FrmRestaurantSetting";
            this.Text = "تنظیمات فرم فروش کافه و رستوران";
            this.ResumeLayout(false);
        }
    }
}
