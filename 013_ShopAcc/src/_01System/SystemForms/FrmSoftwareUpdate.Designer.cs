namespace ShopAcc._01System.SystemForms
{
    partial class FrmSoftwareUpdate
    {
        private System.Windows.Forms.Label lblStatus;
        private Telerik.WinControls.UI.RadProgressBar progressBar;
        private Telerik.WinControls.UI.RadButton btnDownload;
        private Telerik.WinControls.UI.RadButton btnCancel;

        private void InitializeComponent()
        {
            this.lblStatus = new System.Windows.Forms.Label { Name = "lblStatus", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(456, 40), TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            this.progressBar = new Telerik.WinControls.UI.RadProgressBar { Name = "progressBar", Location = new System.Drawing.Point(12, 60), Size = new System.Drawing.Size(456, 26) };
            this.btnDownload = new Telerik.WinControls.UI.RadButton { Name = "btnDownload", Text = "دریافت بروزرسانی", Location = new System.Drawing.Point(318, 100), Size = new System.Drawing.Size(150, 34) };
            this.btnCancel = new Telerik.WinControls.UI.RadButton { Name = "btnCancel", Text = "انصراف", Location = new System.Drawing.Point(12, 100), Size = new System.Drawing.Size(100, 34) };
            this.SuspendLayout();
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnCancel);
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(480, 150);
            this.Font = new System.Drawing.Font("IRANSansFaNum", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Name = "FrmSoftwareUpdate";
            this.Text = "بروزرسانی نرم افزار";
            this.Load += new System.EventHandler(this.FrmSoftwareUpdate_Load);
            this.ResumeLayout(false);
        }
    }
}
