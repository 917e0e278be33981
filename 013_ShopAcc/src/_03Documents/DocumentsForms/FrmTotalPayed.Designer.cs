using System.Windows.Forms;
using Telerik.WinControls.UI;
using W = ShopAcc._03Documents.WindowLayout;

namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmTotalPayed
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
            tlp = W.Table("tlp", 4, new ColumnStyle(SizeType.Percent, 50F), new ColumnStyle(SizeType.Percent, 50F));
            txtCash = new RadTextBox { Name = "txtCash" };
            txtCash.TextChanged += txtCash_TextChanged;
            txtPos = new RadTextBox { Name = "txtPos" };
            txtPos.TextChanged += txtPos_TextChanged;
            W.Cells(tlp, true, new Label { Text = "مبلغ قابل پرداخت :" }, lblPayablePrice = new Label { Name = "lblPayablePrice" },
                cmbCash = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Name = "cmbCash" }, txtCash,
                cmbPos = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Name = "cmbPos" }, txtPos,
                btnOk = W.Button("btnOk", "تایید", btnOk_Click), btnCancel = W.Button("btnCancel", "انصراف", btnCancel_Click));
            W.Dialog(this, "FrmTotalPayed", 420, 180, "تسویه ترکیبی", FrmTotalPayed_Load, tlp);
        }

        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.Label lblPayablePrice;
        private System.Windows.Forms.ComboBox cmbCash;
        private Telerik.WinControls.UI.RadTextBox txtCash;
        private System.Windows.Forms.ComboBox cmbPos;
        private Telerik.WinControls.UI.RadTextBox txtPos;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
    }
}
