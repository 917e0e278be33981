/*
 * Lists production documents and opens the chosen id in a new FrmProduction through ShowDoc, with
 * the list's own type and caption.
 */
using ShopAcc._03Documents.DocumentsForms;

namespace ShopAcc._03Documents.Production.ProductionForms
{
    /// <summary>لیست اسناد تولید</summary>
    public class FrmProductionList : FrmDocList
    {
        public FrmProductionList()
        {
            DocTypeID = new _00Constant.DocType()._Tolid;
            Text = "لیست اسناد تولید";
        }

        protected override void OpenDoc(long id)
        {
            ShowDoc(new FrmProduction(), id);
        }
    }
}
