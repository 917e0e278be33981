/*
 * Lists this fiscal year's non-deleted _Zaieat documents through FrmDocList, and passes the chosen
 * id (0 for a new one) to ShowDoc with a new FrmAnbarZayeat.
 */
namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>لیست اسناد انتقال به ضایعات</summary>
    public class FrmAnbarZayeatList : FrmDocList
    {
        public FrmAnbarZayeatList()
        {
            DocTypeID = new _00Constant.DocType()._Zaieat;
            Text = "لیست اسناد انتقال به ضایعات";
        }

        protected override void OpenDoc(long id)
        {
            ShowDoc(new FrmAnbarZayeat(), id);
        }
    }
}
