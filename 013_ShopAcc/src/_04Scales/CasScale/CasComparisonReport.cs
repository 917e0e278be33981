namespace ShopAcc._04Scales.CasScale
{
    /// <summary>
    /// Compares CAS scale totals with system totals per commodity; QntDiff and PriceDiff hold the
    /// differences.
    /// </summary>
    public class CasComparisonReport
    {
        public string FastCode { get; set; }
        public int ComId { get; set; }
        public string ComName { get; set; }
        //Cas
        public decimal CasPrice { get; set; }
        public float CasWeigth { get; set; }
        public int CasQnt { get; set; }
        //System
        public decimal SystemPrice { get; set; }
        public decimal SystemPriceRe { get; set; }
        public decimal SystemPriceKhales { get; set; }
        public float SystemQnt { get; set; }
        public float SystemQntRe { get; set; }
        public float SystemQntKhales { get; set; }
        public float QntDiff { get; set; }
        public decimal PriceDiff { get; set; }
    }
}
