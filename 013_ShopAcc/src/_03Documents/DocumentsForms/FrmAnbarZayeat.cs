namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>A transfer to waste (انتقال به ضایعات): the goods leave their warehouse for the waste warehouse.</summary>
    public class FrmAnbarZayeat : FrmEnteghalAnbar
    {
        public FrmAnbarZayeat()
        {
            DocTypeID = new _00Constant.DocType()._Zaieat;
            Text = "انتقال به ضایعات";
            lblToAnbar.Text = "انبار ضایعات :";
        }
    }
}
