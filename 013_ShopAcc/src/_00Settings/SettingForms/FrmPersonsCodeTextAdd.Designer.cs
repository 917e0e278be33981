namespace ShopAcc._00Settings.SettingForms
{
    partial class FrmPersonsCodeTextAdd
    {
        private System.Windows.Forms.TextBox txtPersonsText;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txtPersonsText = new System.Windows.Forms.TextBox { Name = "txtPersonsText", Multiline = true, Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(496, 140) };
            SettingDialog.Layout(this, 220, "FrmPersonsCodeTextAdd", "متن فیش کد اشتراک", this.FrmPersonsCodeTextAdd_Load, this.btnOk_Click, this.btnCancel_Click,
                out this.btnOk, out this.btnCancel, out this.contextMenuStrip1, this.txtPersonsText);
            this.ResumeLayout(false);
        }
    }
}
