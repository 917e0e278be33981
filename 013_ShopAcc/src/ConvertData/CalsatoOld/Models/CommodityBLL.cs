/*
 * Plain data for one commodity of the old catalogue, with no logic of its own.
 * CommodityGroupBLL.GetList fills it as part of one nested JSON parse, group to sub-group to
 * commodity to barcode, so any field missing from that JSON keeps its default of zero, false or
 * null.
 */
using System.Collections.Generic;

namespace ShopAcc.ConvertData.CalsatoOld.Models
{
    public class CommodityBLL
    {
        #region Properties
        public int ID { get; set; }

        public int CommoditySubGroupID { get; set; }

        public int CommodityGroupID { get; set; }

        public int CommodityUnitID { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string FastSearchCode { get; set; }

        public decimal LastKharidPrice { get; set; }

        public decimal SalePrice { get; set; }

        public float MinQuantity { get; set; }

        public float MaxQuantity { get; set; }

        public int BarcodeID { get; set; }

        public string Sharh { get; set; }

        public string Serial { get; set; }

        public bool IsTax { get; set; }

        public bool IsActive { get; set; }

        public float DefQnt { get; set; }

        public decimal LastAverageFixPrice { get; set; }

        public decimal LastFifoFixPrice { get; set; }

        public int CommodityKindID { get; set; }

        public string PicLink { get; set; }

        public bool IsBotSale { get; set; }

        public decimal Discount { get; set; }

        public float DiscountPercent { get; set; }

        public int PicQuality { get; set; }

        public bool IsAndShop { get; set; }

        public float FirstQnt { get; set; }

        public float SrmZarib { get; set; }

        public int CommoditySUnitID { get; set; }

        /// <summary>
        /// SizeID and ColorID sit beside SizeName and ColorName; nothing in this class keeps the
        /// ids and the names consistent.
        /// </summary>
        public int SizeID { get; set; }

        public int ColorID { get; set; }

        public string SizeName { get; set; }

        public string ColorName { get; set; }

        public bool IsOnlineShop { get; set; }

        /// <summary>
        /// Stays null, not an empty list, when the source object has no Barcode member.
        /// </summary>
        public List<BarcodeBLL> Barcode { get; set; }
        #endregion
    }
}
