/*
 * Carries one detail line of a product: commodity ID and name, quantity, sale and total price, the
 * owning product's ID and a list of commodity records, filled by JSON deserialization or by
 * callers.
 */
using ShopAcc._02Definition.DefinitionBLL;
using System.Collections.Generic;

namespace ShopAcc._03Documents.Production.ProductionBLL
{
    public class ProductDetailBLL
    {
        public long ID { get; set; }
        public long ProductID { get; set; }
        public int DetailID { get; set; }
        public int CommodityID { get; set; }
        public string CommodityName { get; set; }
        public decimal Quantity { get; set; }
        public decimal SalePrice { get; set; }
        public decimal TotalPrice { get; set; }
        public List<CommodityBLL> Commodity { get; set; }
    }
}
