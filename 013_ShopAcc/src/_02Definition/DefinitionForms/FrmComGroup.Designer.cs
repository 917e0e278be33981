using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmComGroup
    {
        private void InitializeComponent()
        {
            AddButton("Cancel", btnCancel_Click, Keys.F12);
            AddButton("Ok", btnOk_Click);
            txtName = Row("عنوان گروه :", new RadTextBox(), "txtName");
            EndLayout("FrmComGroup", "تعریف گروه کالا", 480, 146, FrmComGroup_Load);
            StartPosition = FormStartPosition.CenterScreen;
        }

        private RadTextBox txtName;
    }
}
