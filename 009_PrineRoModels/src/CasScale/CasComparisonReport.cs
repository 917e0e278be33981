/*
 * Plain data row setting a commodity's scale-side price, weight and quantity beside the system's
 * price and quantity figures and two difference fields. It computes nothing, so every value, the
 * differences included, is whatever the caller assigns.
 */
namespace PrineRo.Models.CasScale
{
    public class CasComparisonReport
    {
        public string FastCode { set; get; }
        public int ComId { set; get; }
        public string ComName { set; get; }
        public decimal CasPrice { set; get; }
        public float CasWeigth { set; get; }
        public int CasQnt { set; get; }
        public decimal SystemPrice { set; get; }
        public decimal SystemPriceRe { set; get; }
        public decimal SystemPriceKhales { set; get; }
        public float SystemQnt { set; get; }
        public float SystemQntRe { set; get; }
        public float SystemQntKhales { set; get; }
        public float QntDiff { set; get; }
        public decimal PriceDiff { set; get; }
    }
}
