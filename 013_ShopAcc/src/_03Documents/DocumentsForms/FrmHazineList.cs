/*
 * Lists expense documents: the list is limited to the expense document type, and a chosen one
 * opens in FrmHazineEdit.
 */
namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>لیست اسناد هزینه</summary>
    public class FrmHazineList : FrmDocList
    {
        public FrmHazineList()
        {
            DocTypeID = new _00Constant.DocType()._Hazine;
            Text = "لیست اسناد هزینه";
        }

        protected override void OpenDoc(long id)
        {
            ShowDoc(new FrmHazineEdit(), id);
        }
    }
}
