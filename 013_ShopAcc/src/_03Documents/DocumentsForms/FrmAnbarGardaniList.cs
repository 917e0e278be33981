/*
 * Lists this fiscal year's non-deleted _AnbarGardani documents through FrmDocList, and passes the
 * chosen id (0 for a new one) to ShowDoc with a new FrmAnbarGardani.
 */
namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>لیست اسناد انبارگردانی</summary>
    public class FrmAnbarGardaniList : FrmDocList
    {
        public FrmAnbarGardaniList()
        {
            DocTypeID = new _00Constant.DocType()._AnbarGardani;
            Text = "لیست اسناد انبارگردانی";
        }

        protected override void OpenDoc(long id)
        {
            ShowDoc(new FrmAnbarGardani(), id);
        }
    }
}
