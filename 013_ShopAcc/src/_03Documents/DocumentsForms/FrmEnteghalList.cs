/*
 * Lists money-transfer documents of the Enteghal type and opens a chosen one by its ID in
 * FrmEnteghalEdit.
 */
namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>لیست اسناد انتقال وجه</summary>
    public class FrmEnteghalList : FrmDocList
    {
        public FrmEnteghalList()
        {
            DocTypeID = new _00Constant.DocType()._Enteghal;
            Text = "لیست اسناد انتقال وجه";
        }

        protected override void OpenDoc(long id)
        {
            ShowDoc(new FrmEnteghalEdit(), id);
        }
    }
}
