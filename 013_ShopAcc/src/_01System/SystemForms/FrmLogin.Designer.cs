namespace ShopAcc._01System.SystemForms
{
    partial class FrmLogin
    {
        private System.Windows.Forms.ComboBox cmbUser;
        private System.Windows.Forms.ComboBox cmbSalMali;
        private System.Windows.Forms.TextBox txtPass;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;

        private void InitializeComponent()
        {
            this.cmbUser = new System.Windows.Forms.ComboBox { Name = "cmbUser", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(24, 20), Size = new System.Drawing.Size(230, 30) };
            this.txtPass = new System.Windows.Forms.TextBox { Name = "txtPass", UseSystemPasswordChar = true, Location = new System.Drawing.Point(24, 60), Size = new System.Drawing.Size(230, 30) };
            this.cmbSalMali = new System.Windows.Forms.ComboBox { Name = "cmbSalMali", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(24, 100), Size = new System.Drawing.Size(230, 30) };
            this.btnOk = new Telerik.WinControls.UI.RadButton { Name = "btnOk", Text = "ورود", Location = new System.Drawing.Point(154, 150), Size = new System.Drawing.Size(100, 34) };
            this.btnCancel = new Telerik.WinControls.UI.RadButton { Name = "btnCancel", Text = "انصراف", Location = new System.Drawing.Point(24, 150), Size = new System.Drawing.Size(100, 34) };
            this.SuspendLayout();
            this.Controls.Add(new System.Windows.Forms.Label { Text = "نام کاربر :", Location = new System.Drawing.Point(264, 20), Size = new System.Drawing.Size(110, 30), TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            this.Controls.Add(new System.Windows.Forms.Label { Text = "رمز عبور :", Location = new System.Drawing.Point(264, 60), Size = new System.Drawing.Size(110, 30), TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            this.Controls.Add(new System.Windows.Forms.Label { Text = "سال مالی :", Location = new System.Drawing.Point(264, 100), Size = new System.Drawing.Size(110, 30), TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            this.Controls.Add(this.cmbUser);
            this.Controls.Add(this.txtPass);
            this.Controls.Add(this.cmbSalMali);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.txtPass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPass_KeyDown);
            this.ClientSize = new System.Drawing.Size(390, 200);
            this.Font = new System.Drawing.Font("IRANSansFaNum", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Name = "FrmLogin";
            this.Text = "ورود به نرم افزار";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.ResumeLayout(false);
        }
    }
}
