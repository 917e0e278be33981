using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>تنظیمات فرم فروش کافه و رستوران: the settings of RestaurantModel, shown from and saved through the model's own Get and Set.</summary>
    public partial class FrmRestaurantSetting : FrmSettingBase
    {
        public FrmRestaurantSetting()
        {
            InitializeComponent();
        }

        protected override void FillBox()
        {
            FillAnbar(cmbAnbar);
            FillPersons(cmbPersons);
            FillPersons(cmbPeik);
            FillPos(cmbPos);
            FillCash(cmbCash);
            cmbTakinPort.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            RestaurantModel model = RestaurantModel.Get();
            if (model != null)
                ShowModel(model);
        }

        /// <summary>The stored model is read first, so its settings this form does not show are kept.</summary>
        protected override void Save()
        {
            RestaurantModel model = RestaurantModel.Get() ?? new RestaurantModel();
            TakeModel(model);
            RestaurantModel.Set(model);
        }
    }
}
