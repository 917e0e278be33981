using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmCommodityUnit
    {
        private void InitializeComponent()
        {
            txtName = NameListLayout("عنوان واحد :", btnOk_Click, btnDelete_Click, btnClose_Click, radGridView1_CellDoubleClick);
            EndLayout("FrmCommodityUnit", "تعریف واحد کالا", 520, 480, FrmCommodityUnit_Load);
        }

        private RadTextBox txtName;
    }
}
