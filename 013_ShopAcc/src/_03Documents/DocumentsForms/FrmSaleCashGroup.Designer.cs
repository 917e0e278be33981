namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmSaleCashGroup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            this.lblName.Text = "عنوان گروه";
            this.lblName.SetBounds(250, 15, 90, 30);
            this.txtName.Name = "txtName";
            this.txtName.SetBounds(15, 15, 225, 30);
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "تایید";
            this.btnOk.SetBounds(120, 60, 100, 32);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "انصراف";
            this.btnCancel.SetBounds(15, 60, 100, 32);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(350, 105);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblName, this.txtName, this.btnOk, this.btnCancel });
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "FrmSaleCashGroup";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تعریف گروه در فرم فروش سریع";
            this.Load += new System.EventHandler(this.FrmSaleCashGroup_Load);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Label lblName;
        private Telerik.WinControls.UI.RadTextBox txtName;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
    }
}
