using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmPriceChecker
    {
        private void InitializeComponent()
        {
            AddButton("Close", btnClose_Click);
            lblPrice = Row("قیمت :", new Label(), "lblPrice");
            lblName = Row("کالا :", new Label(), "lblName");
            txtBarcode = Row("بارکد :", new RadTextBox(), "txtBarcode");
            EndLayout("FrmPriceChecker", "استعلام قیمت", 560, 260, FrmPriceChecker_Load);
            pnlFields.Dock = DockStyle.Top;
            pnlFields.Padding = new Padding(0, 4, 0, 4);
        }

        private Label lblPrice, lblName;
        private RadTextBox txtBarcode;
    }
}
