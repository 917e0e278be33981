namespace ShopAcc._00Settings.KioskDesign
{
    partial class FrmKioskGroupAdd
    {
        private System.Windows.Forms.TextBox txtCaption;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txtCaption = new System.Windows.Forms.TextBox { Name = "txtCaption", Location = new System.Drawing.Point(12, 20), Size = new System.Drawing.Size(300, 30) };
            SettingForms.SettingDialog.Layout(this, 130, "FrmKioskGroupAdd", "عنوان گروه کیوسک", this.FrmKioskGroupAdd_Load, this.btnOk_Click, this.btnCancel_Click,
                out this.btnOk, out this.btnCancel, out this.contextMenuStrip1, SettingForms.SettingDialog.Caption("عنوان گروه :", 20), this.txtCaption);
            this.ResumeLayout(false);
        }
    }
}
