/*
 * Holds one header record as public get/set properties with no logic or validation; unset strings
 * stay null and unset numbers stay zero.
 */
namespace ShopAcc._03Documents.Tax.TaxModels
{
    public class TaxHeader
    {
        public string taxid { get; set; }
        /// <summary>
        /// These two are long rather than int, so they can hold values beyond int's limit of
        /// 2,147,483,647.
        /// </summary>
        public long indatim { get; set; }
        public long Indati2m { get; set; }
        public int inty { get; set; }
        public string inno { get; set; }
        public string irtaxid { get; set; }
        public int inp { get; set; }
        public int ins { get; set; }
        public string tins { get; set; }
        public string tinb { get; set; }
        public int tob { get; set; }
        public string sbc { get; set; }
        public string bid { get; set; }
        public string pbc { get; set; }
        public string bbc { get; set; }
        public string bpc { get; set; }
        public int ft { get; set; }
        public int scln { get; set; }
        public int scc { get; set; }
        public int crn { get; set; }
        public string cdcn { get; set; }
        public string cdcd { get; set; }
        public string billid { get; set; }
        /// <summary>
        /// The fields from here on are double, so values like 0.1 are stored inexactly and sums can
        /// drift slightly.
        /// </summary>
        public double tprdis { get; set; }
        public double tdis { get; set; }
        public double tadis { get; set; }
        public double tvam { get; set; }
        public double todam { get; set; }
        public double tbill { get; set; }
        public double tonw { get; set; }
        public double torv { get; set; }
        public double tocv { get; set; }
        public int setm { get; set; }
        public double cap { get; set; }
        public double insp { get; set; }
        public double tvop { get; set; }
        /// <summary>
        /// C# is case-sensitive, so Tax17 and Indati2m need their leading capitals, unlike the
        /// rest.
        /// </summary>
        public double Tax17 { get; set; }
    }
}
