using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>تنظیمات فرم فروش سریع: the settings of CashSaleModel, shown from and saved through the model's own Get and Set.</summary>
    public partial class FrmCashSaleSetting : FrmSettingBase
    {
        public FrmCashSaleSetting()
        {
            InitializeComponent();
        }

        protected override void FillBox()
        {
            FillAnbar(cmbAnbar);
            FillPersons(cmbPersons);
            FillPos(cmbPos);
            FillCash(cmbCash);
            cmbTakinPort.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            CashSaleModel model = CashSaleModel.Get();
            if (model != null)
                ShowModel(model);
        }

        /// <summary>The stored model is read first, so its settings this form does not show are kept.</summary>
        protected override void Save()
        {
            CashSaleModel model = CashSaleModel.Get() ?? new CashSaleModel();
            TakeModel(model);
            CashSaleModel.Set(model);
        }
    }
}
