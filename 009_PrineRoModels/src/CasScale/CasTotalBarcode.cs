/*
 * Plain data holder tying a barcode to a scale id and a receipt number.
 */
namespace PrineRo.Models.CasScale
{
    public class CasTotalBarcode
    {
        public int scaleId { set; get; }
        public int receiptNumber { set; get; }
        public string barcode { set; get; }
    }
}
