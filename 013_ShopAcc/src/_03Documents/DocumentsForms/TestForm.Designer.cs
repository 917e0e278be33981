namespace ShopAcc._03Documents.DocumentsForms
{
    partial class TestForm
    {
        private void InitializeComponent()
        {
            ClientSize = new System.Drawing.Size(400, 300);
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "TestForm";
        }
    }
}
