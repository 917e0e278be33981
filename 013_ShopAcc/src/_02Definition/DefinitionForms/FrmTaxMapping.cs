/*
 * Matches commodities to tax codes using two grids: radGridView1 lists the commodities with their
 * TaxID, and radGridView2 lists the TaxCommCodeModel codes. FillGrid rebinds both grids from the
 * database. btnOk_Click copies the current code onto the current commodity, saves it, then rebinds
 * and moves back to the same row.
 */
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.Tax.TaxModels;
using System;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Commodities matched to the tax office's codes: the commodities (with their TaxID) beside the imported
    /// codes (TaxCommCode); Ok gives the current commodity the current code.
    /// </summary>
    public partial class FrmTaxMapping : FrmDefinitionBase
    {
        public FrmTaxMapping()
        {
            InitializeComponent();
        }

        #region Variable
        public string WebConnectionString = "";
        #endregion

        private void FillGrid()
        {
            radGridView1.DataSource = CommodityBLL.GetList(ConnectionString);
            radGridView2.DataSource = TaxCommCodeModel.GetList(ConnectionString);
        }

        #region Events
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Both grids need a current row, or nothing happens.
            if (radGridView1.CurrentRow == null || radGridView2.CurrentRow == null) return;
            int index = radGridView1.CurrentRow.Index;
            // The commodity is fetched again by ID, and the whole record is written back with only
            // TaxID changed.
            CommodityBLL com = CommodityBLL.Retrieve(ConnectionString, ((CommodityBLL)radGridView1.CurrentRow.DataBoundItem).ID);
            com.TaxID = ((TaxCommCodeModel)radGridView2.CurrentRow.DataBoundItem).Code;
            CommodityBLL.Insert(ConnectionString, com);
            FillGrid();
            // Selection is restored by position, which lands on the same commodity only while
            // GetList keeps its order after the refresh.
            radGridView1.CurrentRow = radGridView1.Rows[index];
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmTaxMapping_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            FillGrid();
        }
        #endregion
    }
}
