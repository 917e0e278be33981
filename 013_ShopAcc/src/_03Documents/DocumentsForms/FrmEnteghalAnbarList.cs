/*
 * Lists warehouse-transfer documents of the EnteghalAnbar type and opens a chosen one by its ID in
 * FrmEnteghalAnbar.
 */
namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>لیست اسناد انتقال بین انبارها</summary>
    public class FrmEnteghalAnbarList : FrmDocList
    {
        public FrmEnteghalAnbarList()
        {
            DocTypeID = new _00Constant.DocType()._EnteghalAnbar;
            Text = "لیست اسناد انتقال بین انبارها";
        }

        protected override void OpenDoc(long id)
        {
            ShowDoc(new FrmEnteghalAnbar(), id);
        }
    }
}
