/*
 * Plain data for one barcode row of a commodity; CommodityBLL keeps a list of these, filled by
 * JSON deserialization.
 */
namespace ShopAcc.ConvertData.CalsatoOld.Models
{
    public class BarcodeBLL
    {
        public static string TableName = "Barcode";

        #region Properties
        public int ID { get; set; }

        public int CommodityID { get; set; }

        public string Name { get; set; }

        public float DefaultQnt { get; set; }

        public int SizeID { get; set; }

        public int ColorID { get; set; }
        #endregion
    }
}
