using Newtonsoft.Json;
using System.IO;
using System.Windows.Forms;

namespace GartaRix.Models
{
    /// <summary>
    /// Receipt printer settings: the printer name and the text printed above and below. They are
    /// stored as AES-encrypted JSON in the CyrorexSetting folder under the application's startup
    /// path.
    /// </summary>
    public class FishPrinterModel
    {
        public string Name { get; set; }
        public string UpText { get; set; }
        public string BottomText { get; set; }

        /// <summary>
        /// Creates the settings folder if needed, then overwrites FishPrinter.stn with the
        /// encrypted JSON of the model. Get must use the same key string to read it back.
        /// </summary>
        public static void Set(FishPrinterModel model)
        {
            if (!Directory.Exists(Application.StartupPath + "\\CyrorexSetting"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\CyrorexSetting");
            }
            string str = JsonConvert.SerializeObject(model);
            string str2 = CommonSetting.EncryptStringAES(str, "YOUR_SHARED_SECRET");
            File.WriteAllText(Application.StartupPath + "\\CyrorexSetting\\FishPrinter.stn", str2);
        }

        /// <summary>
        /// Returns a model with all properties null when the file does not exist. Set writes the
        /// path with backslashes and this reads it with forward slashes; Windows resolves both to
        /// the same file.
        /// </summary>
        public static FishPrinterModel Get()
        {
            FishPrinterModel model = new FishPrinterModel();
            if (File.Exists(Application.StartupPath + "/CyrorexSetting/FishPrinter.stn"))
            {
                string str = File.ReadAllText(Application.StartupPath + "/CyrorexSetting/FishPrinter.stn");
                string str2 = CommonSetting.DecryptStringAES(str, "YOUR_SHARED_SECRET");
                model = JsonConvert.DeserializeObject<FishPrinterModel>(str2);
            }
            return model;
        }
    }
}
