using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmTaxMapping
    {
        private void InitializeComponent()
        {
            AddButton("Close", btnClose_Click);
            AddButton("Refresh", btnRefresh_Click);
            AddButton("Ok", btnOk_Click);
            AddGrid(null, "Code", "کد", "Name", "کالا", "TaxID", "شناسه مالیاتی");
            RadGridView commodities = radGridView1;
            AddGrid(null, "Code", "شناسه", "Name", "عنوان", "Vat", "نرخ ارزش افزوده");
            radGridView2 = radGridView1;
            radGridView2.Name = "radGridView2";
            radGridView2.Dock = DockStyle.Left;
            radGridView1 = commodities;
            EndLayout("FrmTaxMapping", "تطبیق کالا با شناسه مالیاتی", 800, 560, FrmTaxMapping_Load);
            Controls.Remove(pnlFields);
            pnlEditButton.TabIndex = 2;
        }

        public RadGridView radGridView2;
    }
}
