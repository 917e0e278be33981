namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>A delivery voucher from a consignment warehouse (حواله تحویل از انبار امانی).</summary>
    public class FrmEnteghalAnbarAmani : FrmEnteghalAnbar
    {
        public FrmEnteghalAnbarAmani()
        {
            DocTypeID = new _00Constant.DocType()._EnteghalAnbarAmani;
            Text = "حواله تحویل از انبار امانی";
            lblFromAnbar.Text = "از انبار امانی :";
        }
    }
}
