using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>تنظیمات فرم فروش: the settings of SaleSettingModel, shown from and saved through the model's own Get and Set.</summary>
    public partial class FrmSaleSetting : FrmSettingBase
    {
        public FrmSaleSetting()
        {
            InitializeComponent();
        }

        protected override void FillBox()
        {
            FillPersons(cmbPersons);
            FillAnbar(cmbAnbar);
            FillPersons(cmbDelivery);
            FillPersons(cmbVisitor);
            FillProjectCenter(cmbProjectCenter);
            FillAnbar(cmbAnbarAmani);
            SaleSettingModel model = SaleSettingModel.Get();
            if (model != null)
                ShowModel(model);
        }

        /// <summary>The stored model is read first, so its settings this form does not show are kept.</summary>
        protected override void Save()
        {
            SaleSettingModel model = SaleSettingModel.Get() ?? new SaleSettingModel();
            TakeModel(model);
            SaleSettingModel.Set(model);
        }
    }
}
