using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>تنظیمات نمایشگر دوم: the settings of CashSale2Model, shown from and saved through the model's own Get and Set.</summary>
    public partial class FrmCashSale2Setting : FrmSettingBase
    {
        public FrmCashSale2Setting()
        {
            InitializeComponent();
        }

        protected override void FillBox()
        {
            CashSale2Model model = CashSale2Model.Get();
            if (model != null)
                ShowModel(model);
        }

        /// <summary>The stored model is read first, so its settings this form does not show are kept.</summary>
        protected override void Save()
        {
            CashSale2Model model = CashSale2Model.Get() ?? new CashSale2Model();
            TakeModel(model);
            CashSale2Model.Set(model);
        }
    }
}
