/*
 * Data shape that pairs a barcode with its scale ID and receipt number.
 */
namespace ShopAcc._04Scales.CasScale
{
    public class CasTotalBarcode
    {
        public int scaleId { get; set; }

        public int receiptNumber { get; set; }

        public string barcode { get; set; }
    }
}
