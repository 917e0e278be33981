/*
 * Plain data holder with no logic: an ID, a TafsiliLevel1ID link, a name, a code and the
 * FirstDebit and FirstCredit decimal amounts.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MelsaLor.DocumentModels
{
    public class AccountTafsiliBLL
    {
        public int ID { get; set; }
        public int TafsiliLevel1ID { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public decimal FirstDebit { get; set; }
        public decimal FirstCredit { get; set; }
    }
}
