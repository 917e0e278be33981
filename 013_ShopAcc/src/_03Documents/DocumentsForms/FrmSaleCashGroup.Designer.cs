using System.Windows.Forms;
using Telerik.WinControls.UI;
using W = ShopAcc._03Documents.WindowLayout;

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
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.ClientSize = new System.Drawing.Size(350, 105);
            this.Controls.AddRange(new Control[] { lblName = W.At(new Label { Text = "عنوان گروه" }, 250, 15, 90, 30), txtName = W.At(new RadTextBox { Name = "txtName" }, 15, 15, 225, 30),
                btnOk = W.At(W.Button("btnOk", "تایید", btnOk_Click), 120, 60, 100, 32), btnCancel = W.At(W.Button("btnCancel", "انصراف", btnCancel_Click), 15, 60, 100, 32) });
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "FrmSaleCashGroup";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "تعریف گروه در فرم فروش سریع";
            this.Load += this.FrmSaleCashGroup_Load;
        }

        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Label lblName;
        private Telerik.WinControls.UI.RadTextBox txtName;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
    }
}
