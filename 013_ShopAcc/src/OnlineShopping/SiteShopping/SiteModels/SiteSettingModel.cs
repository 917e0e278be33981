/*
 * Flat settings record for the online shop: caption, image size, discount, three Tafsili ids, bank
 * details, payment flags, UploadDelay and DelPrice. It holds no logic and checks no ranges.
 */
using System;

namespace ShopAcc.OnlineShopping.SiteShopping.SiteModels
{
    public class SiteSettingModel
    {
        public int ID { get; set; }
        public String Caption { get; set; }
        public String Tablo { get; set; }
        public int ImgSettingId { get; set; }
        public int ImageWidth { get; set; }
        public int ImageHeight { get; set; }
        /// <summary>
        /// An int here, so whole percentages only, while CommodityBLL stores its DiscountPercent as
        /// a float.
        /// </summary>
        public int DiscountPercent { get; set; }
        public int BankTafsiliId { get; set; }
        public int PersonsTafsiliId { get; set; }
        public int AnbarTafsiliId { get; set; }
        public string ManagerName { get; set; }
        public string BankName { get; set; }
        public string KartNo { get; set; }
        public string HesabNo { get; set; }
        public string ShabaNo { get; set; }
        /// <summary>
        /// PersonsOne and PersonsAll are independent flags; nothing here stops both being true or
        /// both false.
        /// </summary>
        public bool PersonsOne { get; set; }
        public bool PersonsAll { get; set; }
        public bool IsUnavailable { get; set; }
        public int UploadDelay { get; set; }
        public bool IsOnlinePay { get; set; }
        public bool IsHomePay { get; set; }
        public bool IsCreditkardPay { get; set; }
        public decimal DelPrice { get; set; }
    }
}
