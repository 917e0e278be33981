using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>تنظیمات سیستم: the settings of SystemSettingModel, shown from and saved through the model's own Get and Set.</summary>
    public partial class FrmSystemSetting : FrmSettingBase
    {
        public FrmSystemSetting()
        {
            InitializeComponent();
        }

        protected override void FillBox()
        {
            Fill(cmbSalMali, SalMaliBLL.GetList(ConnectionString), "ID", "SalMali");
            Fill(cmbUser, UserTableBLL.GetList(ConnectionString), "ID", "Name");
            SystemSettingModel model = SystemSettingModel.Get();
            if (model != null)
                ShowModel(model);
        }

        /// <summary>The stored model is read first, so its settings this form does not show are kept.</summary>
        protected override void Save()
        {
            SystemSettingModel model = SystemSettingModel.Get() ?? new SystemSettingModel();
            TakeModel(model);
            SystemSettingModel.Set(model);
        }
    }
}
