using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmProjectCenters
    {
        private void InitializeComponent()
        {
            AddSaveButtons((sender, e) => Save(OriginalBLL), btnDelete_Click, btnClose_Click);
            txtSharh = Row("شرح :", new RadTextBox(), "txtSharh");
            txtName = Row("عنوان :", new RadTextBox(), "txtName");
            AddGrid(radGridView1_CellDoubleClick, "Name", "عنوان", "Sharh", "شرح");
            EndLayout("FrmProjectCenters", "تعریف مراکز پروژه", 600, 480, FrmProjectCenters_Load);
        }

        private RadTextBox txtSharh;
    }
}
