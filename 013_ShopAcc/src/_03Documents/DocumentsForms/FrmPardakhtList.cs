/*
 * Lists payment documents. The constructor sets the document type and caption, and opening a
 * listed document hands its id to EditResid.
 */
namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>لیست اسناد پرداخت</summary>
    public partial class FrmPardakhtList : FrmDocList
    {
        public FrmPardakhtList()
        {
            DocTypeID = new _00Constant.DocType()._Pardakht;
            Text = "لیست اسناد پرداخت";
        }

        protected override void OpenDoc(long id)
        {
            EditResid(id);
        }

        /// <summary>FrmPardakhtList.Edit.cs: the payment in FrmPardakhtEdit.</summary>
        partial void EditResid(long id);
    }
}
