namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmSaleCashDiscount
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
            this.lblPercent = new System.Windows.Forms.Label();
            this.numPercent = new System.Windows.Forms.NumericUpDown();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            this.lblPercent.Location = new System.Drawing.Point(200, 20);
            this.lblPercent.Size = new System.Drawing.Size(110, 25);
            this.lblPercent.Text = "درصد تخفیف :";
            this.numPercent.Location = new System.Drawing.Point(40, 20);
            this.numPercent.Name = "numPercent";
            this.numPercent.Size = new System.Drawing.Size(150, 25);
            this.btnOk.Location = new System.Drawing.Point(170, 70);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 35);
            this.btnOk.Text = "تایید";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new System.Drawing.Point(40, 70);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 35);
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(330, 120);
            this.Controls.Add(this.lblPercent);
            this.Controls.Add(this.numPercent);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Name = "FrmSaleCashDiscount";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دکمه تخفیف";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblPercent;
        private System.Windows.Forms.NumericUpDown numPercent;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
    }
}
