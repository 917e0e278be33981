namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// The receipt dialog (money received for a document): FrmPardakhtEdit's screen and lines,
    /// posted to the receivable side and with received cheques.
    /// </summary>
    public class FrmDaryaftEdit : FrmPardakhtEdit
    {
        public FrmDaryaftEdit()
        {
            IsDaryaft = true;
            Text = "دریافت";
        }
    }
}
