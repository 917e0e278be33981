using System.Windows.Forms;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmPrintLabel
    {
        private void InitializeComponent()
        {
            AddButton("Close", btnClose_Click);
            AddButton("Print", btnPrint_Click);
            AddButton("Delete", btnDelete_Click);
            AddButton("Insert", btnInsert_Click);
            numCount = Row("تعداد لیبل :", Number(), "numCount");
            cmbCommodity = Row("کالا :", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cmbCommodity");
            AddGrid(null, "CommodityName", "کالا", "Barcode", "بارکد", "SalePrice", "قیمت", "Count", "تعداد");
            EndLayout("FrmPrintLabel", "چاپ لیبل", 800, 560, FrmPrintLabel_Load);
        }

        private NumericUpDown numCount;
        private ComboBox cmbCommodity;
    }
}
