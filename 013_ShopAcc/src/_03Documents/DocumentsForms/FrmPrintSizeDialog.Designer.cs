using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmPrintSizeDialog
    {
        private void InitializeComponent()
        {
            this.rdbA4 = new RadioButton { Name = "rdbA4", Text = "A4", Checked = true, Location = new Point(150, 20), AutoSize = true };
            this.rdbA5 = new RadioButton { Name = "rdbA5", Text = "A5", Location = new Point(60, 20), AutoSize = true };
            this.btnOk = new RadButton { Name = "btnOk", Text = "تایید", Location = new Point(130, 60), Size = new Size(80, 28) };
            this.btnCancel = new RadButton { Name = "btnCancel", Text = "انصراف", Location = new Point(30, 60), Size = new Size(80, 28) };
            this.btnOk.Click += this.btnOk_Click;
            this.btnCancel.Click += this.btnCancel_Click;
            this.Controls.AddRange(new Control[] { rdbA4, rdbA5, btnOk, btnCancel });
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(240, 105);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FrmPrintSizeDialog";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "اندازه چاپ فاکتور";
        }

        private RadioButton rdbA4, rdbA5;
        private RadButton btnOk, btnCancel;
    }
}
