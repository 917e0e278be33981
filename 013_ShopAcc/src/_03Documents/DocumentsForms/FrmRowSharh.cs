namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// The description of one invoice line: FrmFactorSharh's editor under its own title.
    /// </summary>
    public class FrmRowSharh : FrmFactorSharh
    {
        public FrmRowSharh()
        {
            Text = "شرح ردیف";
        }
    }
}
