/*
 * JSON body holding one barcode, posted by TakinFactorBLL's sale lookups.
 */
namespace PrineRo.Models.CasScale
{
    public class CasBarcode
    {
        public string barCode { set; get; }
    }
}
