using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmSizeList
    {
        private void InitializeComponent()
        {
            txtName = NameListLayout("عنوان سایز :", btnOk_Click, btnDelete_Click, btnClose_Click, radGridView1_CellDoubleClick);
            EndLayout("FrmSizeList", "تعریف سایز", 520, 480, FrmSizeList_Load);
        }

        private RadTextBox txtName;
    }
}
