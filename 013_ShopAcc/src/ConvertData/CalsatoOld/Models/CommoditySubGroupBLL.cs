/*
 * Middle level of the catalogue tree, filled from nested JSON, holding the commodities of one
 * group.
 */
using System.Collections.Generic;

namespace ShopAcc.ConvertData.CalsatoOld.Models
{
    public class CommoditySubGroupBLL
    {
        public int ID { get; set; }

        public int CommodityGroupID { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public List<CommodityBLL> Commodity { get; set; }
    }
}
