namespace ShopAcc._00Settings.SettingForms
{
    partial class FrmCashSaleBottonSetting
    {
        private System.Windows.Forms.Button btnItemColor;
        private System.Windows.Forms.Button btnFontColor;
        private System.Windows.Forms.NumericUpDown numFontSize;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.btnItemColor = new System.Windows.Forms.Button { Name = "btnItemColor", Location = new System.Drawing.Point(212, 12), Size = new System.Drawing.Size(100, 30) };
            this.btnFontColor = new System.Windows.Forms.Button { Name = "btnFontColor", Location = new System.Drawing.Point(212, 50), Size = new System.Drawing.Size(100, 30) };
            this.numFontSize = new System.Windows.Forms.NumericUpDown { Name = "numFontSize", Location = new System.Drawing.Point(212, 88), Size = new System.Drawing.Size(100, 30) };
            this.btnItemColor.Click += new System.EventHandler(this.btnColor_Click);
            this.btnFontColor.Click += new System.EventHandler(this.btnColor_Click);
            SettingDialog.Layout(this, 190, "FrmCashSaleBottonSetting", "تنظیمات کلید فروش سریع", this.FrmCashSaleBottonSetting_Load, this.btnOk_Click, this.btnCancel_Click,
                out this.btnOk, out this.btnCancel, out this.contextMenuStrip1,
                SettingDialog.Caption("رنگ کلید :", 12), SettingDialog.Caption("رنگ متن :", 50), SettingDialog.Caption("سایز فونت (0 پیش فرض) :", 88),
                this.btnItemColor, this.btnFontColor, this.numFontSize);
            this.ResumeLayout(false);
        }
    }
}
