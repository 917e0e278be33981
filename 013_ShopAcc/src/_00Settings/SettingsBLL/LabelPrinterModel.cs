/*
 * Stores one label printer's settings, including up to three label file names and four free text
 * values. It uses the same encrypt-and-write steps as the other settings models but writes to its
 * own file.
 */
using Newtonsoft;
using Newtonsoft.Json;
using System.IO;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingsBLL
{
    public class LabelPrinterModel
    {
        public string Name { get; set; }
        public int ColumnsCount { get; set; }
        public string LabelFileName1 { get; set; }
        public string LabelFileName2 { get; set; }
        public string LabelFileName3 { get; set; }
        public string Var1 { get; set; }
        public string Var2 { get; set; }
        public string Var3 { get; set; }
        public string Var4 { get; set; }
        public static void Set(LabelPrinterModel model)
        {
            if (!Directory.Exists(Application.StartupPath + "\\GartaRix"))
                Directory.CreateDirectory(Application.StartupPath + "\\GartaRix");

            var jsonString = JsonConvert.SerializeObject(model);
            var jsonStringEncrypted = CommonSetting.EncryptStringAES(jsonString, "Cs");
            // WriteAllText replaces any earlier file, so only the most recently saved printer is
            // kept.
            File.WriteAllText(Application.StartupPath + "\\GartaRix\\LabelPrinter.stn", jsonStringEncrypted);
        }
        /// <summary>
        /// Returns null, not an empty model, when nothing has been saved, so a caller must check
        /// for null before reading ColumnsCount or the file names.
        /// </summary>
        public static LabelPrinterModel Get()
        {
            var model = new LabelPrinterModel();
            if (File.Exists(Application.StartupPath + "/GartaRix/LabelPrinter.stn"))
            {
                var jsonStringEncrypted = File.ReadAllText(Application.StartupPath + "/GartaRix/LabelPrinter.stn");
                var jsonString = CommonSetting.DecryptStringAES(jsonStringEncrypted, "Cs");
                model = JsonConvert.DeserializeObject<LabelPrinterModel>(jsonString);
                return model;
            }
            else
                return null;
        }
    }
}
