using System.Windows.Forms;
using Telerik.WinControls.UI;
using W = ShopAcc._03Documents.WindowLayout;

namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmSaleAdditionalInfo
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
            tlp = W.Table("tlp", 6, new ColumnStyle(SizeType.Absolute, 130F), new ColumnStyle(SizeType.Percent, 100F));
            W.Cells(tlp, true, new Label { Text = "ویزیتور :" }, cmbVisitor = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Name = "cmbVisitor" },
                new Label { Text = "پیک :" }, cmbDelivery = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Name = "cmbDelivery" },
                new Label { Text = "مرکز :" }, cmbMarkaz = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Name = "cmbMarkaz" },
                new Label { Text = "انبار امانی :" }, cmbAnbarAmani = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Name = "cmbAnbarAmani" });
            W.Cells(tlp, false, chkPishFactor = new CheckBox { Name = "chkPishFactor", Text = "پیش فاکتور" }, chkDelivered = new CheckBox { Name = "chkDelivered", Text = "تحویل شده" },
                btnOk = W.Button("btnOk", "تایید", btnOk_Click), btnCancel = W.Button("btnCancel", "انصراف", btnCancel_Click));
            W.Dialog(this, "FrmSaleAdditionalInfo", 420, 240, "اطلاعات تکمیلی فروش", FrmSaleAdditionalInfo_Load, tlp);
        }

        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.ComboBox cmbVisitor;
        private System.Windows.Forms.ComboBox cmbDelivery;
        private System.Windows.Forms.ComboBox cmbMarkaz;
        private System.Windows.Forms.ComboBox cmbAnbarAmani;
        private System.Windows.Forms.CheckBox chkPishFactor;
        private System.Windows.Forms.CheckBox chkDelivered;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
    }
}
