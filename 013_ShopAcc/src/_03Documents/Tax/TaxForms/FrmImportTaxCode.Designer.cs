using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.Tax.TaxForms
{
    partial class FrmImportTaxCode
    {
        private void InitializeComponent()
        {
            AddButton("Close", btnClose_Click);
            AddButton("Refresh", btnRefresh_Click);
            AddButton("Insert", btnInsert_Click);
            txtFileName = Row("فایل :", new RadTextBox(), "txtFileName");
            AddGrid(null, "Code", "شناسه", "Name", "عنوان", "Vat", "نرخ ارزش افزوده");
            EndLayout("FrmImportTaxCode", "ورود شناسه های کالای سازمان امور مالیاتی", 800, 560, FrmImportTaxCode_Load);
        }

        private RadTextBox txtFileName;
    }
}
