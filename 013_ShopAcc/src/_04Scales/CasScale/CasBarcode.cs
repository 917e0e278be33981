/*
 * Carries a single barcode string as a data shape for the CasScale code.
 */
namespace ShopAcc._04Scales.CasScale
{
    public class CasBarcode
    {
        public string barCode { get; set; }
    }
}
