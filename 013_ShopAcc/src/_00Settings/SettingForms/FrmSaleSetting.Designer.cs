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
            cmbPersons = AddRow("طرف حساب پیش فرض :", new System.Windows.Forms.ComboBox(), "TarafTafsiliId");
            cmbPersons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAnbar = AddRow("انبار پیش فرض :", new System.Windows.Forms.ComboBox(), "AnbarTafsiliId");
            cmbAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSaleKind = AddRow("نوع فروش پیش فرض :", new System.Windows.Forms.ComboBox(), "SaleKindId");
            cmbSaleKind.Items.AddRange(new object[] { "فروش خرده", "فروش عمده", "فروش همکار" });
            cmbSaleKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            AddRow("تحویل دهنده پیش فرض :", new System.Windows.Forms.CheckBox(), "IsDelivery");
            cmbDelivery = AddRow("تحویل دهنده :", new System.Windows.Forms.ComboBox(), "DeliveryTafsiliId");
            cmbDelivery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            AddRow("ویزیتور پیش فرض :", new System.Windows.Forms.CheckBox(), "IsVisitor");
            cmbVisitor = AddRow("ویزیتور :", new System.Windows.Forms.ComboBox(), "VisitorTafsiliId");
            cmbVisitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            AddRow("مرکز پروژه پیش فرض :", new System.Windows.Forms.CheckBox(), "IsProjectCenter");
            cmbProjectCenter = AddRow("مرکز پروژه :", new System.Windows.Forms.ComboBox(), "ProjectCenterId");
            cmbProjectCenter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            AddRow("فروش امانی/ انبار پیش فرض :", new System.Windows.Forms.CheckBox(), "IsAnbarAmani");
            cmbAnbarAmani = AddRow("انبار امانی :", new System.Windows.Forms.ComboBox(), "AnbarAmaniTafsiliId");
            cmbAnbarAmani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            cmbPrintSize = AddRow("اندازه چاپ فاکتور :", new System.Windows.Forms.ComboBox(), "PrintSize");
            cmbPrintSize.Items.AddRange(new object[] { "A4", "A5", "8Cm", "6Cm" });
            cmbPrintSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            AddRow("اندازه چاپ هنگام چاپ پرسیده شود", new System.Windows.Forms.CheckBox(), "AskPrintSize");
            this.Name = "FrmSaleSetting";
            this.Text = "تنظیمات فرم فروش";
            this.ResumeLayout(false);
        }
    }
}
