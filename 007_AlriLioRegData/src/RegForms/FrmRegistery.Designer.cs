namespace AlriLio.RegForms
{
    partial class FrmRegistery
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblSoftwareCode = new System.Windows.Forms.Label();
            this.txtSoftwareCode = new System.Windows.Forms.TextBox();
            this.lblRegID = new System.Windows.Forms.Label();
            this.txtRegID = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSoftwareCode
            // 
            this.lblSoftwareCode.Location = new System.Drawing.Point(250, 15);
            this.lblSoftwareCode.Name = "lblSoftwareCode";
            this.lblSoftwareCode.Size = new System.Drawing.Size(100, 23);
            this.lblSoftwareCode.Text = "کد نرم افزار";
            // 
            // txtSoftwareCode
            // 
            this.txtSoftwareCode.Location = new System.Drawing.Point(15, 15);
            this.txtSoftwareCode.Name = "txtSoftwareCode";
            this.txtSoftwareCode.Size = new System.Drawing.Size(225, 23);
            this.txtSoftwareCode.TabIndex = 0;
            // 
            // lblRegID
            // 
            this.lblRegID.Location = new System.Drawing.Point(250, 50);
            this.lblRegID.Name = "lblRegID";
            this.lblRegID.Size = new System.Drawing.Size(100, 23);
            this.lblRegID.Text = "شماره ثبت";
            // 
            // txtRegID
            // 
            this.txtRegID.Location = new System.Drawing.Point(15, 50);
            this.txtRegID.Name = "txtRegID";
            this.txtRegID.Size = new System.Drawing.Size(225, 23);
            this.txtRegID.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(15, 90);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 30);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "تایید";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(140, 90);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف";
            // 
            // FrmRegistery
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(365, 135);
            this.Controls.Add(this.lblSoftwareCode);
            this.Controls.Add(this.txtSoftwareCode);
            this.Controls.Add(this.lblRegID);
            this.Controls.Add(this.txtRegID);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRegistery";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فعالسازی نرم افزار";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblSoftwareCode;
        private System.Windows.Forms.TextBox txtSoftwareCode;
        private System.Windows.Forms.Label lblRegID;
        private System.Windows.Forms.TextBox txtRegID;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
