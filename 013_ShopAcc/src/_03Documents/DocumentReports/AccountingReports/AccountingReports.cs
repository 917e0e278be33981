/*
 * Defines the account-turnover and account-balance reports on top of FrmReport. Each class passes
 * Setup a template name, a flag, a chooser caption and pairs of column key and caption. It then
 * overrides FilterItems to fill the chooser and Rows to turn BLL results into grid rows. Rows
 * reads the chosen key through Filter and the fiscal year through SalMali. A null list from a BLL
 * call yields an empty report rather than an exception.
 */
using ShopAcc._00Constant;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentReports.ReportBLL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ShopAcc._03Documents.DocumentReports.AccountingReports
{
    /// <summary>
    /// The turnover of one account between two dates: each ledger line with its running balance. The chooser lists
    /// the accounts of one level; Moein 0 reports the account under every ledger heading.
    /// </summary>
    public class RptGardesh : FrmReport
    {
        /// <summary>
        /// The level picks which accounts the chooser lists, matched against TafsiliLevel1ID. A
        /// moein of 0 selects GardeshTafsili; any other value is passed on to GardeshNaghdOBank.
        /// </summary>
        int level, moein;

        /// <summary>
        /// The constructor is protected, so only the subclasses below create this report; each one
        /// fixes the level, the moein and the chooser caption.
        /// </summary>
        protected RptGardesh(int Level, int Moein, string Account)
        {
            level = Level;
            moein = Moein;
            Setup("AccountGardesh", true, Account, "ReDate", "تاریخ", "Sharh", "شرح", "+DebitPrice", "بدهکار", "+CreditPrice", "بستانکار",
                "RowMande", "مانده", "Tashkhis", "تشخیص");
        }

        /// <summary>
        /// Only accounts of this report's level are listed, keyed by their account ID, which
        /// becomes Filter.
        /// </summary>
        protected override IEnumerable<KeyValuePair<int, string>> FilterItems()
        {
            return AccountTafsiliBLL.GetList(ConnectionString).Where(x => x.TafsiliLevel1ID == level)
                .Select(x => new KeyValuePair<int, string>(x.ID, x.Name));
        }

        protected override IEnumerable<object[]> Rows(DateTime From, DateTime To)
        {
            // For example, rptPersonsGardesh passes Moein 0 and takes the first call, while
            // rptBankGardesh passes _BankRial and takes the second call with that moein.
            var rows = moein == 0 ? GardeshReportBLL.GardeshTafsili(ConnectionString, From, To, Filter, SalMali)
                : GardeshReportBLL.GardeshNaghdOBank(ConnectionString, From, To, moein, Filter, SalMali);
            // The balance column shows the absolute value, grouped by the current culture, and the
            // last column gives its side as a word. A RowMande of -2500 shows 2,500 with the
            // creditor label, and a RowMande of 0 leaves the label empty.
            return (rows ?? new List<GardeshReportBLL>()).Select(x => new object[] { x.ReDate, x.Sharh, x.DebitPrice, x.CreditPrice,
                Math.Abs(x.RowMande).ToString("#,0"), x.RowMande > 0 ? "بدهکار" : x.RowMande < 0 ? "بستانکار" : "" });
        }
    }

    /// <summary>
    /// This subclass and the two after it differ only in the level, the moein constant and the
    /// chooser caption they hand to the base.
    /// </summary>
    public class rptBankGardesh : RptGardesh
    {
        public rptBankGardesh() : base(new TafsiliLevel1Const()._Bank, new MoeinConst()._BankRial, "حساب بانکی") { }
    }

    public class rptCashCardesh : RptGardesh
    {
        public rptCashCardesh() : base(new TafsiliLevel1Const()._Cash, new MoeinConst()._CashRial, "صندوق") { }
    }

    public class rptTankhahGardesh : RptGardesh
    {
        public rptTankhahGardesh() : base(new TafsiliLevel1Const()._Tankhah, new MoeinConst()._TankhahRial, "تنخواه") { }
    }

    /// <summary>A party's turnover; the sale and purchase forms open it on one party through TafsiliId.</summary>
    public class rptPersonsGardesh : RptGardesh
    {
        /// <summary>
        /// TafsiliId only reads and writes Filter, so a caller can set the party the report runs
        /// on.
        /// </summary>
        public int TafsiliId
        {
            get { return Filter; }
            set { Filter = value; }
        }

        /// <summary>
        /// Moein 0 routes this report to GardeshTafsili, so the party's lines are gathered under
        /// every ledger heading.
        /// </summary>
        public rptPersonsGardesh() : base(new TafsiliLevel1Const()._Persons, 0, "طرف حساب") { }
    }

    /// <summary>The balance of every account, or of the parties of one persons group.</summary>
    public class rptMandeHesab : FrmReport
    {
        public rptMandeHesab()
        {
            // The flag is false here, and Rows below never reads From or To.
            Setup("MandeHesab", false, "گروه طرف حساب", "Name", "حساب", "+DebitPrice", "بدهکار", "+CreditPrice", "بستانکار",
                "Mande", "مانده", "Tashkhis", "تشخیص");
        }

        protected override IEnumerable<KeyValuePair<int, string>> FilterItems()
        {
            // Key 0 comes first and means every account; the keys after it are persons-group IDs.
            yield return new KeyValuePair<int, string>(0, "همه حسابها");
            foreach (var group in PersonsGroupBLL.GetList(ConnectionString))
                yield return new KeyValuePair<int, string>(group.ID, group.Name);
        }

        protected override IEnumerable<object[]> Rows(DateTime From, DateTime To)
        {
            // Both calls depend only on the fiscal year. Filter 0 gives the total over all
            // accounts, and any other key gives that group's parties.
            var rows = Filter == 0 ? MandeHesabBLL.MandeHesabTotal(ConnectionString, SalMali) : MandeHesabBLL.MandeHesabGroup(ConnectionString, SalMali, Filter);
            // Only the magnitude of Mande is shown; unlike the turnover report, the side word
            // comes ready-made from the BLL in Tashkhis.
            return (rows ?? new List<MandeHesabBLL>()).Select(x => new object[] { x.Name, x.DebitPrice, x.CreditPrice, Math.Abs(x.Mande).ToString("#,0"), x.Tashkhis });
        }
    }
}
