using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmSemat
    {
        private void InitializeComponent()
        {
            AddButton("Cancel", btnCancel_Click, Keys.F12);
            AddButton("Ok", btnOk_Click);
            txtSharh = Row("توضیحات :", new RadTextBox(), "txtSharh");
            txtName = Row("عنوان سمت :", new RadTextBox(), "txtName");
            EndLayout("FrmSemat", "تعریف سمت", 480, 180, FrmSemat_Load);
            StartPosition = FormStartPosition.CenterScreen;
        }

        private RadTextBox txtSharh, txtName;
    }
}
