using ShopAcc._03Documents.CheckDocForms;

namespace ShopAcc._03Documents.DocumentReports.CheckReports
{
    // The turnover of the received and of the issued cheques: each receipt and move between two dates.

    public class RptCheckInGardesh : FrmCheckList
    {
        public RptCheckInGardesh()
        {
            Text = "گزارش گردش چک های دریافتی";
            Setup(0, null, false, true);
        }
    }

    public class RptCheckOutGardesh : FrmCheckList
    {
        public RptCheckOutGardesh()
        {
            Text = "گزارش گردش چک های پرداختی";
            Setup(0, null, true, true);
        }
    }
}
