/*
 * A data-only class of public get/set properties: mostly double amounts plus strings, with one int
 * (pmt) and one long (pdt). It has no methods, so any checks, totals or conversions are up to the
 * code that fills or reads it. With default Newtonsoft settings, these lower-case names pass
 * through unchanged as JSON keys.
 */
using ShopAcc._03Documents.Tax.TaxModels;

namespace ShopAcc._03Documents.Tax.TaxModels
{
    public class TaxBody
    {
        public string sstid { get; set; }
        public string sstt { get; set; }
        /// <summary>
        /// Amounts are double, so they carry binary floating-point rounding. For example, 0.1 + 0.2
        /// is not exactly 0.3, so sums built from these fields need rounding before they are
        /// compared or printed.
        /// </summary>
        public double am { get; set; }
        public string mu { get; set; }
        public double nw { get; set; }
        public double fee { get; set; }
        public double cfee { get; set; }
        public string cut { get; set; }
        public double exr { get; set; }
        public double ssrv { get; set; }
        public double sscv { get; set; }
        public double prdis { get; set; }
        public double dis { get; set; }
        public double adis { get; set; }
        public double vra { get; set; }
        public double vam { get; set; }
        public string odt { get; set; }
        public double odr { get; set; }
        public double odam { get; set; }
        public string olt { get; set; }
        public double olr { get; set; }
        public double olam { get; set; }
        public double consfee { get; set; }
        public double spro { get; set; }
        public double bros { get; set; }
        public double tcpbs { get; set; }
        public double cop { get; set; }
        public double vop { get; set; }
        public string bsrn { get; set; }
        public double tsstam { get; set; }
        public string iinn { get; set; }
        public string acn { get; set; }
        public string trmn { get; set; }
        public int pmt { get; set; }
        public string trn { get; set; }
        public string pcn { get; set; }
        public string pid { get; set; }
        /// <summary>
        /// pdt is the only long, so it holds whole values of any size up to Int64 and takes no
        /// fractions, unlike the double fields around it.
        /// </summary>
        public long pdt { get; set; }
        public double pv { get; set; }
        public double pspd { get; set; }
        public double cui { get; set; }
    }
}
