using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmColorList
    {
        private void InitializeComponent()
        {
            txtName = NameListLayout("عنوان رنگ :", btnOk_Click, btnDelete_Click, btnClose_Click, radGridView1_CellDoubleClick);
            EndLayout("FrmColorList", "تعریف رنگ", 520, 480, FrmColorList_Load);
        }

        private RadTextBox txtName;
    }
}
