/*
 * The caller sets ConnectionString, priceType and optionally searchText before showing the form.
 * Load reads every commodity once, and Fill shows the ones matching the search box as rows of ID,
 * code, name and price text. Choose re-reads the picked row's commodity by its ID to build the
 * line. Keys drive it: Down moves into the grid, Enter in either control chooses, and Escape
 * cancels.
 */
using ShopAcc._00Constant;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// Commodity search of the sale screens: the chosen commodity comes back as an invoice line
    /// (factorDetailBLL, one unit at its price of priceType, less its discount).
    /// </summary>
    public partial class FrmSearchSaleV1 : RadForm
    {
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public int UserId = 0;
        public string SalMali = "";
        public string searchText = "";
        /// <summary>
        /// Selects the price list: PriceType.MajorPrice and PriceType.HamkarPrice choose their own
        /// tables, and any other value uses the sale table.
        /// </summary>
        public int priceType = 0;
        public int anbarTafsiliId = 0;
        public FactorDetailBLL factorDetailBLL = new FactorDetailBLL();
        public FactorDetailBLL factorDetailAwaredBLL = new FactorDetailBLL();
        public Color iconColor, iconHoverColor, enterBackColor, leaveBackColor, enterForeColor, leaveForeColor;
        List<CommodityBLL> commodities = new List<CommodityBLL>();

        public FrmSearchSaleV1()
        {
            InitializeComponent();
        }

        private void FrmSearchSaleV1_Load(object sender, EventArgs e)
        {
            commodities = CommodityBLL.GetList(ConnectionString);
            txtSearch.Text = searchText;
            // Setting Text to the value it already holds raises no TextChanged, so this call fills
            // the grid even when searchText is empty.
            Fill();
            txtSearch.Focus();
        }

        void Fill()
        {
            string t = txtSearch.Text;
            // Empty text lists everything. Otherwise a row qualifies when its name contains the
            // text, its code equals it, or a barcode's Name equals it, with no trimming; searching
            // 12 finds code 12 but not code A12.
            radGridView1.DataSource = commodities
                .FindAll(x => t == "" || (x.Name ?? "").Contains(t) || x.Code == t || (x.Barcode != null && x.Barcode.Any(b => b.Name == t)))
                .Select(x => new { x.ID, x.Code, x.Name, Price = Price(x).ToString("N0") }).ToList();
        }

        decimal Price(CommodityBLL c)
        {
            List<ComPriceBLL> table = priceType == PriceType.MajorPrice ? c.MajorTable : priceType == PriceType.HamkarPrice ? c.HamkarTable : c.SaleTable;
            // Takes the first row of the chosen table; a null or empty table gives 0.
            return table != null && table.Count != 0 ? table[0].Price : 0;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e) { Fill(); }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down) radGridView1.Focus();
            if (e.KeyCode == Keys.Return) Choose();
            if (e.KeyCode == Keys.Escape) DialogResult = DialogResult.Cancel;
        }

        private void radGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking the key handled keeps the grid from also acting on Enter.
            if (e.KeyCode == Keys.Return) { e.Handled = true; Choose(); }
        }

        private void radGridView1_CellDoubleClick(object sender, EventArgs e) { Choose(); }

        void Choose()
        {
            if (radGridView1.CurrentRow == null) return;
            CommodityBLL c = CommodityBLL.Retrieve(ConnectionString, Convert.ToInt32(radGridView1.CurrentRow.Cells["ID"].Value));
            decimal price = Price(c);
            // For a price of 200,000 and DiscountPercent 10, the discount is 20,000 and
            // RowPayablePrice is 180,000; KharidPrice falls back to 0 the same way Price does.
            decimal discount = price * Convert.ToDecimal(c.DiscountPercent) / 100;
            factorDetailBLL = new FactorDetailBLL
            {
                CommodityID = c.ID, SalePrice = price, RowDiscount = discount, Quantity = 1, IsTax = c.IsTax,
                KharidPrice = c.KharidTable != null && c.KharidTable.Count != 0 ? c.KharidTable[0].Price : 0,
                RowTotalPrice = price, RowPayablePrice = price - discount, Commodity = new List<CommodityBLL> { c }
            };
            DialogResult = DialogResult.OK;
        }
    }
}
