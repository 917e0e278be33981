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
            this.btnOk = new Telerik.WinControls.UI.RadButton { Name = "btnOk", Text = "تایید", Size = new System.Drawing.Size(100, 34), Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right };
            this.btnCancel = new Telerik.WinControls.UI.RadButton { Name = "btnCancel", Text = "انصراف", Size = new System.Drawing.Size(100, 34), Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right };
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.contextMenuStrip1.Items.Add("تایید", null, this.btnOk_Click);
            this.contextMenuStrip1.Items.Add("انصراف", null, this.btnCancel_Click);
            this.SuspendLayout();
            this.Controls.Add(new System.Windows.Forms.Label { Text = "عنوان گروه :", Location = new System.Drawing.Point(320, 20), Size = new System.Drawing.Size(180, 30), TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            this.txtCaption = new System.Windows.Forms.TextBox { Name = "txtCaption", Location = new System.Drawing.Point(12, 20), Size = new System.Drawing.Size(300, 30) };
            this.Controls.Add(this.txtCaption);
            this.ClientSize = new System.Drawing.Size(520, 130);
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
            this.Name = "FrmKioskGroupAdd";
            this.Text = "عنوان گروه کیوسک";
            this.Load += new System.EventHandler(this.FrmKioskGroupAdd_Load);
            this.ResumeLayout(false);
        }
    }
}
