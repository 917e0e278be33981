using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmAnbarLocations
    {
        private void InitializeComponent()
        {
            AddSaveButtons(btnOk_Click, btnDelete_Click, btnClose_Click);
            txtSharh = Row("شرح :", new RadTextBox(), "txtSharh");
            txtName = Row("عنوان :", new RadTextBox(), "txtName");
            cmbAnbar = Row("انبار :", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cmbAnbar");
            AddGrid(radGridView1_CellDoubleClick, "Name", "عنوان", "Sharh", "شرح");
            EndLayout("FrmAnbarLocations", "تعریف محل های انبار", 800, 560, FrmAnbarLocations_Load);
        }

        private RadTextBox txtSharh, txtName;
        private ComboBox cmbAnbar;
    }
}
