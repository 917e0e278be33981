namespace ShopAcc._00Settings.SettingForms
{
    partial class FrmSaleSetting
    {
        private System.Windows.Forms.ComboBox cmbPersons;
        private System.Windows.Forms.ComboBox cmbAnbar;
        private System.Windows.Forms.ComboBox cmbSaleKind;
        private System.Windows.Forms.ComboBox cmbDelivery;
        private System.Windows.Forms.ComboBox cmbVisitor;
        private System.Windows.Forms.ComboBox cmbProjectCenter;
        private System.Windows.Forms.ComboBox cmbAnbarAmani;
        private System.Windows.Forms.ComboBox cmbPrintSize;

        /// <summary>One row per setting of SaleSettingModel: its caption and the control named after the property.</summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            cmbPersons = AddList("طرف حساب پیش فرض :", "TarafTafsiliId");
            cmbAnbar = AddList("انبار پیش فرض :", "AnbarTafsiliId");
            cmbSaleKind = AddList("نوع فروش پیش فرض :", "SaleKindId", "فروش خرده", "فروش عمده", "فروش همکار");
            AddRow("تحویل دهنده پیش فرض :", new System.Windows.Forms.CheckBox(), "IsDelivery");
            cmbDelivery = AddList("تحویل دهنده :", "DeliveryTafsiliId");
            AddRow("ویزیتور پیش فرض :", new System.Windows.Forms.CheckBox(), "IsVisitor");
            cmbVisitor = AddList("ویزیتور :", "VisitorTafsiliId");
            AddRow("مرکز پروژه پیش فرض :", new System.Windows.Forms.CheckBox(), "IsProjectCenter");
            cmbProjectCenter = AddList("مرکز پروژه :", "ProjectCenterId");
            AddRow("فروش امانی/ انبار پیش فرض :", new System.Windows.Forms.CheckBox(), "IsAnbarAmani");
            cmbAnbarAmani = AddList("انبار امانی :", "AnbarAmaniTafsiliId");
            AddRow("مانده حساب طرف حساب در فرم فروش نشان داده شود", new System.Windows.Forms.CheckBox(), "MandeHesabShow");
            AddRow("تیک فاکتور رسمی فعال باشد", new System.Windows.Forms.CheckBox(), "IsFactorType");
            AddRow("تیک پیش فاکتور فعال باشد", new System.Windows.Forms.CheckBox(), "IsPishFactor");
            AddRow("پس از ذخیره فاکتور کد اشتراک مشتری بصورت فیش چاپ گردد", new System.Windows.Forms.CheckBox(), "IsPrintPersonsCode");
            AddRow("پس از ذخیره، فاکتور جدید بصورت خودکار باز شود", new System.Windows.Forms.CheckBox(), "AutoNewFactor");
            AddRow("پیام ذخیره موفق نشان داده شود", new System.Windows.Forms.CheckBox(), "ShowSaveMessage");
            AddRow("پس از ذخیره فاکتور و ایجاد فاکتور جدید، تاریخ فاکتور به تاریخ روز تغییر یابد", new System.Windows.Forms.CheckBox(), "DateNow");
            AddRow("محاسبه و نمایش سود فاکتور در فرم", new System.Windows.Forms.CheckBox(), "FactorSood");
            AddRow("تاریخ تسویه (روز پس از تاریخ ثبت) :", new System.Windows.Forms.NumericUpDown(), "TasvieDateDay");
            AddRow("قفل خودکار فروشها پس از (دقیقه) :", new System.Windows.Forms.NumericUpDown(), "LockTime");
            AddRow("اندازه چاپ فاکتور ثابت باشد", new System.Windows.Forms.CheckBox(), "PrintSizeConstant");
            cmbPrintSize = AddList("اندازه چاپ فاکتور :", "PrintSize", "A4", "A5", "8Cm", "6Cm");
            AddRow("اندازه چاپ هنگام چاپ پرسیده شود", new System.Windows.Forms.CheckBox(), "AskPrintSize");
            this.Name = "FrmSaleSetting";
            this.Text = "تنظیمات فرم فروش";
            this.ResumeLayout(false);
        }
    }
}
