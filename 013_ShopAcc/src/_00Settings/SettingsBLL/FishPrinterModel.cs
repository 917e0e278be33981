/*
 * Stores the five strings of a FishPrinterModel as JSON, encrypted with
 * CommonSetting.EncryptStringAES, in a file under a subfolder of the application's startup
 * directory. Set creates that folder if needed and overwrites the file, and Get reverses the
 * steps.
 */
using Newtonsoft.Json;
using ShopAcc._00Settings.SettingsDAL;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingsBLL
{
    public class FishPrinterModel
    {

        public string Name { get; set; }
        public string UpText { get; set; }
        public string BottomText { get; set; }
        public string Name2 { get; set; }
        public string Name3 { get; set; }

        public static void Set(FishPrinterModel model)
        {
            if (!Directory.Exists(Application.StartupPath + "\\GartaRix"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\GartaRix");
            }
            var json = JsonConvert.SerializeObject(model);
            var encript = CommonSetting.EncryptStringAES(json, "Cs");
            File.WriteAllText(Application.StartupPath + "\\GartaRix\\FishPrinter.stn", encript);
        }

        public static FishPrinterModel Get()
        {

            FishPrinterModel model = new FishPrinterModel();

            // Get returns null, not an empty model, when the file is missing, so callers must
            // check for it. The forward slashes here and the backslashes in Set name the same file
            // on Windows.
            if (File.Exists(Application.StartupPath + "/GartaRix/FishPrinter.stn"))
            {
                string fileTxt = File.ReadAllText(Application.StartupPath + "/GartaRix/FishPrinter.stn");
                var decript = CommonSetting.DecryptStringAES(fileTxt, "Cs");
                model = JsonConvert.DeserializeObject<FishPrinterModel>(decript);
                return model;
            }
            else return null;



        }


    }
}
