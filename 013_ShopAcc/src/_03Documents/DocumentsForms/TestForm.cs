using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>The developer's test window the main form's hidden button opens: an empty form.</summary>
    public partial class TestForm : RadForm
    {
        public TestForm()
        {
            InitializeComponent();
        }
    }
}
