/*
 * Lists documents of the EnteghalAnbarAmani type and opens a chosen one by its ID in
 * FrmEnteghalAnbarAmani through ShowDoc.
 */
namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>لیست حواله های تحویل از انبار امانی</summary>
    public class FrmEnteghalAnbarAmaniList : FrmDocList
    {
        public FrmEnteghalAnbarAmaniList()
        {
            DocTypeID = new _00Constant.DocType()._EnteghalAnbarAmani;
            Text = "لیست حواله های تحویل از انبار امانی";
        }

        protected override void OpenDoc(long id)
        {
            ShowDoc(new FrmEnteghalAnbarAmani(), id);
        }
    }
}
