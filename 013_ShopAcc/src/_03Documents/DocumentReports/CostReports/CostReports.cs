/*
 * Two expense reports built on FrmReport. Both pass the period as the strings FromDateS and
 * ToDateS and hand the BLL list to Values, which turns it into grid rows.
 */
using ShopAcc._00Constant;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ShopAcc._03Documents.DocumentReports.CostReports
{
    /// <summary>The expenses of a period summed per cost centre.</summary>
    public class RptHazineTotal : FrmReport
    {
        public RptHazineTotal()
        {
            // No chooser caption is given and FilterItems is not overridden, so this report never
            // reads Filter.
            Setup("HazineTotal", true, null, "Name", "هزینه", "+Price", "مبلغ");
        }

        protected override IEnumerable<object[]> Rows(DateTime From, DateTime To)
        {
            return Values(HazineReportBLL.Total(ConnectionString, SalMali, FromDateS, ToDateS));
        }
    }

    /// <summary>Each expense of a period, of one cost centre or of all.</summary>
    public class RptHazineDetail : FrmReport
    {
        public RptHazineDetail()
        {
            Setup("HazineDetail", true, "هزینه", "RecordDate", "تاریخ", "Name", "هزینه", "Sharh", "شرح", "+Price", "مبلغ");
        }

        protected override IEnumerable<KeyValuePair<int, string>> FilterItems()
        {
            // The chooser lists only accounts whose TafsiliLevel1ID is the cost-centre level
            // constant.
            int level = new TafsiliLevel1Const()._MarakezHazine;
            // Concat puts key 0 first, ahead of the cost centres, which are keyed by their account
            // ID.
            return new[] { new KeyValuePair<int, string>(0, "همه هزینه ها") }.Concat(AccountTafsiliBLL.GetList(ConnectionString)
                .Where(x => x.TafsiliLevel1ID == level).Select(x => new KeyValuePair<int, string>(x.ID, x.Name)));
        }

        protected override IEnumerable<object[]> Rows(DateTime From, DateTime To)
        {
            // Filter is passed straight through, so key 0 reaches the BLL as the all-centres
            // choice.
            return Values(HazineReportBLL.Detail(ConnectionString, SalMali, FromDateS, ToDateS, Filter));
        }
    }
}
