/*
 * Turns a production document into stock movements: each grid row names a product and a quantity,
 * and Lines expands it through the product's saved formula. The formula's raw materials leave the
 * first warehouse and the product enters the second. The warehouse-transfer form is reused, with
 * its own document type, captions, the products offered and how lines are built and shown.
 */
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._03Documents.Production.ProductionBLL;
using System;
using System.Collections.Generic;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.Production.ProductionForms
{
    /// <summary>
    /// A production document (تولید): for each product made, its formula's raw materials leave the raw
    /// materials' warehouse and the product enters the products' warehouse.
    /// </summary>
    public class FrmProduction : FrmEnteghalAnbar
    {
        public FrmProduction()
        {
            // Marks saved documents as production, the same type FrmProductionList lists.
            DocTypeID = new _00Constant.DocType()._Tolid;
            Text = "تولید";
            lblFromAnbar.Text = "انبار مواد اولیه :";
            lblToAnbar.Text = "انبار محصول :";
            lblCommodity.Text = "محصول :";
        }

        /// <summary>The commodities that have a formula.</summary>
        protected override List<CommodityBLL> Commodities()
        {
            List<ProductionBLL.ProductionBLL> formulas = ProductionBLL.ProductionBLL.GetList(ConnectionString);
            // Only products with a saved formula are offered, since Lines expands every row
            // through its formula.
            return CommodityBLL.GetList(ConnectionString).FindAll(c => formulas.Exists(f => f.CommodityID == c.ID));
        }

        /// <summary>
        /// Only the product lines entering the products' warehouse are grid rows; the raw-material
        /// lines are rebuilt by Lines from the formulas.
        /// </summary>
        protected override bool IsGridLine(KardexDetailBLL line) { return line.IsAnbarIn; }

        protected override List<KardexDetailBLL> Lines(int fromAnbar, int toAnbar)
        {
            List<ProductionBLL.ProductionBLL> formulas = ProductionBLL.ProductionBLL.GetList(ConnectionString);
            List<KardexDetailBLL> lines = new List<KardexDetailBLL>();
            foreach (GridViewRowInfo row in radGridView1.Rows)
            {
                int productId = Convert.ToInt32(row.Cells["CommodityID"].Value);
                float quantity = Convert.ToSingle(row.Cells["Quantity"].Value);
                // Each part's per-unit quantity is scaled by the row's quantity: 2.5 flour per
                // unit and a row of 4 gives 10 flour leaving fromAnbar. A formula whose parts are
                // null adds no outgoing lines.
                foreach (ProductDetailBLL part in formulas.Find(f => f.CommodityID == productId).ProductDetail ?? new List<ProductDetailBLL>())
                    lines.Add(new KardexDetailBLL { CommodityID = part.CommodityID, Quantity = (float)part.Quantity * quantity, AnbarTafsiliID = fromAnbar, IsAnbarIn = false });
                // Each row yields its materials first, then the product's incoming line.
                lines.Add(new KardexDetailBLL { CommodityID = productId, Quantity = quantity, AnbarTafsiliID = toAnbar, IsAnbarIn = true });
            }
            return lines;
        }
    }
}
