using System.Windows.Forms;

namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmFirstMojudi
    {
        private void InitializeComponent()
        {
            AddSaveButtons(btnOk_Click, btnDelete_Click, btnClose_Click);
            numQuantity = Row("مقدار :", Number(), "numQuantity");
            cmbColor = Row("رنگ :", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cmbColor");
            cmbSize = Row("سایز :", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cmbSize");
            cmbCommodity = Row("کالا :", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cmbCommodity");
            AddGrid(radGridView1_CellDoubleClick, "SalMali", "سال مالی", "Quantity", "مقدار");
            EndLayout("FrmFirstMojudi", "ثبت موجودی ابتدای دوره", 800, 560, FrmFirstMojudi_Load);
        }

        private NumericUpDown numQuantity;
        private ComboBox cmbColor, cmbSize, cmbCommodity;
    }
}
