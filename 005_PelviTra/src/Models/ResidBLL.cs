using System.Collections.Generic;

namespace PelviTra.Models
{
    /// <summary>
    /// A receipt or payment document header (the Resid columns) with its lines, as SP_Document's
    /// JSON carries it.
    /// </summary>
    public class ResidBLL
    {
        public long ID { get; set; }
        public long DocRefrenceID { get; set; }
        public int DocTypeID { get; set; }
        public int MoeinID { get; set; }
        public int TafsiliID { get; set; }
        public string Sharh { get; set; }
        public decimal CashSum { get; set; }
        public decimal ShortCheckSum { get; set; }
        public decimal LongCheckSum { get; set; }
        public decimal BankSum { get; set; }
        public decimal TankhahSum { get; set; }
        public decimal PriceSum { get; set; }
        public decimal PayablePrice { get; set; }
        public decimal Karmozd { get; set; }
        public decimal EnteghalSum { get; set; }
        public List<ResidDetailBLL> ResidDetail { get; set; }
    }
}
