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
            this.btnOk = new Telerik.WinControls.UI.RadButton { Name = "btnOk", Text = "تایید", Size = new System.Drawing.Size(100, 34), Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right };
            this.btnCancel = new Telerik.WinControls.UI.RadButton { Name = "btnCancel", Text = "انصراف", Size = new System.Drawing.Size(100, 34), Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right };
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.contextMenuStrip1.Items.Add("تایید", null, this.btnOk_Click);
            this.contextMenuStrip1.Items.Add("انصراف", null, this.btnCancel_Click);
            this.SuspendLayout();
            this.Controls.Add(new System.Windows.Forms.Label { Text = "رنگ کلید :", Location = new System.Drawing.Point(320, 12), Size = new System.Drawing.Size(180, 30), TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            this.Controls.Add(new System.Windows.Forms.Label { Text = "رنگ متن :", Location = new System.Drawing.Point(320, 50), Size = new System.Drawing.Size(180, 30), TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            this.Controls.Add(new System.Windows.Forms.Label { Text = "سایز فونت (0 پیش فرض) :", Location = new System.Drawing.Point(320, 88), Size = new System.Drawing.Size(180, 30), TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            this.btnItemColor = new System.Windows.Forms.Button { Name = "btnItemColor", Location = new System.Drawing.Point(212, 12), Size = new System.Drawing.Size(100, 30) };
            this.btnFontColor = new System.Windows.Forms.Button { Name = "btnFontColor", Location = new System.Drawing.Point(212, 50), Size = new System.Drawing.Size(100, 30) };
            this.numFontSize = new System.Windows.Forms.NumericUpDown { Name = "numFontSize", Location = new System.Drawing.Point(212, 88), Size = new System.Drawing.Size(100, 30) };
            this.btnItemColor.Click += new System.EventHandler(this.btnColor_Click);
            this.btnFontColor.Click += new System.EventHandler(this.btnColor_Click);
            this.Controls.Add(this.btnItemColor);
            this.Controls.Add(this.btnFontColor);
            this.Controls.Add(this.numFontSize);
            this.ClientSize = new System.Drawing.Size(520, 190);
            this.btnOk.Location = new System.Drawing.Point(this.ClientSize.Width - 112, this.ClientSize.Height - 46);
            this.btnCancel.Location = new System.Drawing.Point(this.ClientSize.Width - 218, this.ClientSize.Height - 46);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Font = new System.Drawing.Font("IRANSansFaNum", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Name = "FrmCashSaleBottonSetting";
            this.Text = "تنظیمات کلید فروش سریع";
            this.Load += new System.EventHandler(this.FrmCashSaleBottonSetting_Load);
            this.ResumeLayout(false);
        }
    }
}
