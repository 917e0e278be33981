namespace ShopAcc._00Settings.SettingForms
{
    partial class FrmKioskSetting
    {
        private System.Windows.Forms.ComboBox cmbPersons;
        private System.Windows.Forms.ComboBox cmbAnbar;
        private System.Windows.Forms.ComboBox cmbPos;
        private System.Windows.Forms.ComboBox cmbPrinter1;
        private System.Windows.Forms.ComboBox cmbPrinter2;
        private System.Windows.Forms.ComboBox cmbPrinter3;

        /// <summary>One row per setting of KioskSettingModel: its caption and the control named after the property.</summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            AddRow("تعداد آیتم های گروه :", new System.Windows.Forms.NumericUpDown(), "GroupItemsCount");
            AddRow("تعداد آیتم های زیرگروه :", new System.Windows.Forms.NumericUpDown(), "SubGroupItemsCount");
            AddRow("تعداد ستونهای زیرگروه :", new System.Windows.Forms.NumericUpDown(), "ColumnCount");
            cmbPersons = AddList("طرف حساب پیش فرض :", "TarafTafsiliId");
            cmbAnbar = AddList("انبار پیش فرض :", "AnbarTafsiliId");
            cmbPos = AddList("کارتخوان پیش فرض :", "PosId");
            cmbPrinter1 = AddRow("نام پرینتر اول :", new System.Windows.Forms.ComboBox(), "PrinterName1");
            AddRow("فیش پرینتر اول چاپ شود", new System.Windows.Forms.CheckBox(), "IsPrintFish1");
            cmbPrinter2 = AddRow("نام پرینتر دوم :", new System.Windows.Forms.ComboBox(), "PrinterName2");
            AddRow("فیش پرینتر دوم چاپ شود", new System.Windows.Forms.CheckBox(), "IsPrintFish2");
            cmbPrinter3 = AddRow("نام پرینتر سوم :", new System.Windows.Forms.ComboBox(), "PrinterName3");
            AddRow("فیش پرینتر سوم چاپ شود", new System.Windows.Forms.CheckBox(), "IsPrintFish3");
            AddRow("مالیات بر ارزش افزوده", new System.Windows.Forms.CheckBox(), "IsTax");
            this.Name = "FrmKioskSetting";
            this.Text = "تنظیمات کیوسک سفارش";
            this.ResumeLayout(false);
        }
    }
}
