using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmTolidCompany
    {
        private void InitializeComponent()
        {
            AddSaveButtons((sender, e) => Save(OriginalBLL), btnDelete_Click, btnClose_Click);
            txtSharh = Row("شرح :", new RadTextBox(), "txtSharh");
            txtAddress = Row("آدرس :", new RadTextBox(), "txtAddress");
            txtPhone = Row("تلفن :", new RadTextBox(), "txtPhone");
            txtName = Row("عنوان :", new RadTextBox(), "txtName");
            AddGrid(radGridView1_CellDoubleClick, "Name", "عنوان", "Phone", "تلفن", "Address", "آدرس");
            EndLayout("FrmTolidCompany", "تعریف شرکت های تولید کننده", 700, 520, FrmTolidCompany_Load);
        }

        private RadTextBox txtSharh, txtAddress, txtPhone;
    }
}
