/*
 * Lists this fiscal year's non-deleted _Daryaft documents through FrmDocList; opening the chosen
 * one, or id 0 for a new one, is handed to the partial method EditResid instead of ShowDoc.
 */
namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>لیست اسناد دریافت</summary>
    public partial class FrmDaryaftList : FrmDocList
    {
        public FrmDaryaftList()
        {
            DocTypeID = new _00Constant.DocType()._Daryaft;
            Text = "لیست اسناد دریافت";
        }

        protected override void OpenDoc(long id)
        {
            EditResid(id);
        }

        /// <summary>FrmDaryaftList.Edit.cs: the receipt in FrmDaryaftEdit.</summary>
        partial void EditResid(long id);
    }
}
