namespace ShopAcc._00Settings.SettingForms
{
    partial class FrmContactUs
    {
        private System.Windows.Forms.Label lblContact;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblContact = new System.Windows.Forms.Label { Name = "lblContact", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(496, 140), TextAlign = System.Drawing.ContentAlignment.TopRight };
            SettingDialog.Layout(this, 220, "FrmContactUs", "ارتباط با ما", this.FrmContactUs_Load, this.btnOk_Click, this.btnCancel_Click,
                out this.btnOk, out this.btnCancel, out this.contextMenuStrip1, this.lblContact);
            this.btnCancel.Visible = false;
            this.ResumeLayout(false);
        }
    }
}
