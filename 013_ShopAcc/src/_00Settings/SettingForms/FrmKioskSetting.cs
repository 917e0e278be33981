using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._00Settings.KioskDesign;
using ShopAcc._02Definition.DefinitionBLL;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>تنظیمات کیوسک سفارش: the settings of KioskSettingModel, shown from and saved through the model's own Get and Set.</summary>
    public partial class FrmKioskSetting : FrmSettingBase
    {
        Telerik.WinControls.UI.RadProgressBar progressBar = new Telerik.WinControls.UI.RadProgressBar { Dock = System.Windows.Forms.DockStyle.Bottom };

        public FrmKioskSetting()
        {
            InitializeComponent();
            gbSetting.Controls.Add(progressBar);
        }

        protected override void FillBox()
        {
            FillPersons(cmbPersons);
            FillAnbar(cmbAnbar);
            FillPos(cmbPos);
            FillPrinters(cmbPrinter1);
            FillPrinters(cmbPrinter2);
            FillPrinters(cmbPrinter3);
            KioskSettingModel model = KioskSettingModel.Get();
            if (model != null)
                ShowModel(model);
        }

        /// <summary>The stored model is read first, so its settings this form does not show are kept.</summary>
        protected override void Save()
        {
            KioskSettingModel model = KioskSettingModel.Get() ?? new KioskSettingModel();
            TakeModel(model);
            // Set writes the file here, then sends it to the kiosk server (FtpServer setting); a server
            // that does not answer leaves the setting saved on this machine.
            try
            {
                KioskSettingModel.Set(model, progressBar);
            }
            catch (System.Net.WebException)
            {
            }
        }
    }
}
