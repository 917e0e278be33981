namespace ShopAcc._00Settings.SettingForms
{
    partial class FrmAdAdd
    {
        private System.Windows.Forms.TextBox txtSharh;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txtSharh = new System.Windows.Forms.TextBox { Name = "txtSharh", Location = new System.Drawing.Point(12, 20), Size = new System.Drawing.Size(300, 30) };
            SettingDialog.Layout(this, 130, "FrmAdAdd", "افزودن متن تبلیغات", this.FrmAdAdd_Load, this.btnOk_Click, this.btnCancel_Click,
                out this.btnOk, out this.btnCancel, out this.contextMenuStrip1, SettingDialog.Caption("متن تبلیغات :", 20), this.txtSharh);
            this.ResumeLayout(false);
        }
    }
}
