namespace ShopAcc._01System.SystemForms
{
    partial class FrmSoftwareInfo
    {
        private System.Windows.Forms.ListView lstInfo;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        private void InitializeComponent()
        {
            this.lstInfo = new System.Windows.Forms.ListView { Name = "lstInfo", Dock = System.Windows.Forms.DockStyle.Fill, View = System.Windows.Forms.View.Details, FullRowSelect = true, RightToLeftLayout = true };
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.SuspendLayout();
            this.lstInfo.Columns.Add("عنوان", 200);
            this.lstInfo.Columns.Add("مقدار", 400);
            this.contextMenuStrip1.Items.Add("بستن", null, this.tsClose_Click);
            this.Controls.Add(this.lstInfo);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Font = new System.Drawing.Font("IRANSansFaNum", 11.25F);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Name = "FrmSoftwareInfo";
            this.Text = "اطلاعات نرم افزار";
            this.Load += new System.EventHandler(this.FrmSoftwareInfo_Load);
            this.ResumeLayout(false);
        }
    }
}
