/*
 * Edits one product's formula. Choosing a product loads its saved parts, labour and overhead, and
 * the row buttons add or remove raw materials in the grid. Saving rebuilds the whole formula from
 * the grid and the two cost boxes. The loaded or returned formula id is kept in formulaId, so a
 * later save of the same product carries it.
 */
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._03Documents.Production.ProductionBLL;
using System;
using System.Collections.Generic;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.Production.ProductionForms
{
    /// <summary>A product's formula (فرمول تولید): the raw materials and quantities one unit is made of, and its labour and overhead costs.</summary>
    public partial class FrmProductionFormula : FrmDocBase
    {
        public FrmProductionFormula()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zero while the chosen product has no saved formula; set on selection and replaced by the
        /// id Insert returns.
        /// </summary>
        long formulaId = 0;

        private void FrmProductionFormula_Load(object sender, EventArgs e)
        {
            SetUserAllow(btnInsertRow, btnDeleteRow, btnOk, btnClose);
            cmbProduct.DisplayMember = cmbCommodity.DisplayMember = "Name";
            cmbProduct.ValueMember = cmbCommodity.ValueMember = "ID";
            cmbCommodity.DataSource = CommodityBLL.GetList(ConnectionString);
            // Binding a non-empty list selects its first item, which raises SelectedIndexChanged
            // and loads that product's formula; the members are set first so items show their
            // Name.
            cmbProduct.DataSource = CommodityBLL.GetList(ConnectionString);
        }

        /// <summary>Shows the chosen product's saved formula, or an empty one.</summary>
        private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(cmbProduct.SelectedItem is CommodityBLL product)) return;
            ProductionBLL.ProductionBLL formula = ProductionBLL.ProductionBLL.GetList(ConnectionString).Find(x => x.CommodityID == product.ID);
            formulaId = formula == null ? 0 : formula.ID;
            // Costs are shown with no decimals, so 1250.6 shows as 1251 and is saved as 1251 on
            // the next save.
            txtDastmozd.Text = formula == null ? "0" : formula.DastmozdPrice.ToString("0");
            txtHazine.Text = formula == null ? "0" : formula.HazinePrice.ToString("0");
            radGridView1.Rows.Clear();
            if (formula != null && formula.ProductDetail != null)
                foreach (ProductDetailBLL part in formula.ProductDetail)
                    radGridView1.Rows.Add(part.CommodityID, part.CommodityName, part.Quantity);
        }

        private void btnInsertRow_Click(object sender, EventArgs e)
        {
            // A row is added only for a chosen raw material and a quantity that parses above zero;
            // otherwise nothing happens and no message is shown. The same material may be added
            // more than once.
            if (cmbCommodity.SelectedItem is CommodityBLL commodity && decimal.TryParse(txtQuantity.Text, out decimal quantity) && quantity > 0)
            {
                radGridView1.Rows.Add(commodity.ID, commodity.Name, quantity);
                txtQuantity.Text = "";
            }
        }

        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow != null)
                radGridView1.Rows.Remove(radGridView1.CurrentRow);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!(cmbProduct.SelectedItem is CommodityBLL product)) return;
            ProductionBLL.ProductionBLL formula = new ProductionBLL.ProductionBLL { ID = formulaId, CommodityID = product.ID, ProductDetail = new List<ProductDetailBLL>() };
            // Text that does not parse leaves the cost at zero.
            decimal.TryParse(txtDastmozd.Text, out decimal dastmozd);
            decimal.TryParse(txtHazine.Text, out decimal hazine);
            formula.DastmozdPrice = dastmozd;
            formula.HazinePrice = hazine;
            foreach (GridViewRowInfo row in radGridView1.Rows)
                formula.ProductDetail.Add(new ProductDetailBLL { DetailID = formula.ProductDetail.Count + 1, CommodityID = Convert.ToInt32(row.Cells["CommodityID"].Value), Quantity = Convert.ToDecimal(row.Cells["Quantity"].Value) });
            formulaId = ProductionBLL.ProductionBLL.Insert(ConnectionString, formula);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
