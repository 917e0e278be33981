/*
 * Lists this fiscal year's non-deleted _CashTasvie documents through FrmDocList, and passes the
 * chosen id (0 for a new one) to ShowDoc with a new FrmCashClose.
 */
namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>لیست تسویه های صندوق</summary>
    public class FrmCashCloseList : FrmDocList
    {
        public FrmCashCloseList()
        {
            DocTypeID = new _00Constant.DocType()._CashTasvie;
            Text = "لیست تسویه های صندوق";
        }

        protected override void OpenDoc(long id)
        {
            ShowDoc(new FrmCashClose(), id);
        }
    }
}
