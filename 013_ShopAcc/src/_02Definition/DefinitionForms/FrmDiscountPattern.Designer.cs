using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmDiscountPattern
    {
        private void InitializeComponent()
        {
            AddButton("Cancel", btnCancel_Click, Keys.F12);
            AddButton("Ok", btnOk_Click);
            txtSharh = Row("توضیحات :", new RadTextBox(), "txtSharh");
            numDiscountPercent = Row("درصد تخفیف :", new NumericUpDown(), "numDiscountPercent");
            txtName = Row("عنوان الگو :", new RadTextBox(), "txtName");
            EndLayout("FrmDiscountPattern", "تعریف الگوی تخفیف", 480, 214, FrmDiscountPattern_Load);
            StartPosition = FormStartPosition.CenterScreen;
        }

        private RadTextBox txtSharh, txtName;
        private NumericUpDown numDiscountPercent;
    }
}
