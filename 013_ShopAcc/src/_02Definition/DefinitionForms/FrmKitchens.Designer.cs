using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmKitchens
    {
        private void InitializeComponent()
        {
            AddButton("Close", btnClose_Click);
            AddButton("Ok", btnOk_Click);
            cmbPrinterName = Row("پرینتر :", new ComboBox(), "cmbPrinterName");
            txtName = Row("عنوان :", new RadTextBox(), "txtName");
            AddGrid(radGridView1_CellDoubleClick, "Name", "عنوان", "PrinterName", "پرینتر");
            EndLayout("FrmKitchens", "تعریف آشپزخانه", 600, 480, FrmKitchens_Load);
        }

        private ComboBox cmbPrinterName;
        private RadTextBox txtName;
    }
}
