using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>تنظیمات فرم خرید: the settings of KharidSettingModel, shown from and saved through the model's own Get and Set.</summary>
    public partial class FrmKharidSetting : FrmSettingBase
    {
        public FrmKharidSetting()
        {
            InitializeComponent();
        }

        protected override void FillBox()
        {
            FillPersons(cmbPersons);
            FillAnbar(cmbAnbar);
            FillProjectCenter(cmbProjectCenter);
            KharidSettingModel model = KharidSettingModel.Get();
            if (model != null)
                ShowModel(model);
        }

        /// <summary>The stored model is read first, so its settings this form does not show are kept.</summary>
        protected override void Save()
        {
            KharidSettingModel model = KharidSettingModel.Get() ?? new KharidSettingModel();
            TakeModel(model);
            KharidSettingModel.Set(model);
        }
    }
}
