/*
 * Looks up a commodity's price by barcode. Load sets up the buttons, enlarges the result labels
 * and attaches the Enter handler. Each Enter in the barcode box searches by the trimmed text and
 * shows the name of the first match and the first price in its sale table.
 */
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>Price checker: a barcode scanned (or typed, then Enter) shows the commodity's name and its sale price.</summary>
    public partial class FrmPriceChecker : FrmDefinitionBase
    {
        public FrmPriceChecker()
        {
            InitializeComponent();
        }

        private void ShowPrice()
        {
            List<CommodityBLL> lst = CommodityBLL.GetList(ConnectionString, txtBarcode.Text.Trim());
            lblName.Text = lst.Count == 0 ? "کالایی با این بارکد یافت نشد" : lst[0].Name;
            // The price stays empty when nothing matches or the commodity has no sale prices. The
            // "###,###" format also turns a price of 0 into an empty string.
            lblPrice.Text = lst.Count == 0 || lst[0].SaleTable == null || lst[0].SaleTable.Count == 0 ? "" : lst[0].SaleTable[0].Price.ToString("###,###");
            // The barcode text is selected so the next scan or typed code replaces it.
            txtBarcode.SelectAll();
        }

        #region Events
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ShowPrice();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmPriceChecker_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, true, null, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            lblName.Font = lblPrice.Font = new Font(txtBarcode.Font.FontFamily, 20, FontStyle.Bold);
            // The key handler is attached here in Load, not in InitializeComponent.
            txtBarcode.KeyDown += txtBarcode_KeyDown;
        }
        #endregion
    }
}
