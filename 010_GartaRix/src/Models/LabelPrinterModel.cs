/*
 * Stores the label-printer choices the same way as the other settings models: Set serializes the
 * object to JSON, encrypts it under the shared key string and overwrites its file, and Get
 * reverses those steps.
 */
using System.Windows.Forms;

namespace GartaRix.Models
{
    /// <summary>
    /// Label-printer options saved the same way, in CyrorexSetting\LabelPrinter.stn.
    /// </summary>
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
            // Creating the folder first keeps WriteAllText from failing on a missing directory.
            if (!System.IO.Directory.Exists(Application.StartupPath + "\\CyrorexSetting"))
            {
                System.IO.Directory.CreateDirectory(Application.StartupPath + "\\CyrorexSetting");
            }

            string jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(model);
            string encryptString = CommonSetting.EncryptStringAES(jsonString, "Cs");
            System.IO.File.WriteAllText(Application.StartupPath + "\\CyrorexSetting\\LabelPrinter.stn", encryptString);
        }

        public static LabelPrinterModel Get()
        {
            // Without a saved file, Name, the three file names and every Var field come back null
            // and ColumnsCount is zero, so readers must allow for null strings.
            LabelPrinterModel model = new LabelPrinterModel();
            if (System.IO.File.Exists(Application.StartupPath + "/CyrorexSetting/LabelPrinter.stn"))
            {
                var file = System.IO.File.ReadAllText(Application.StartupPath + "/CyrorexSetting/LabelPrinter.stn");
                var jsonText = CommonSetting.DecryptStringAES(file, "Cs");
                model = Newtonsoft.Json.JsonConvert.DeserializeObject<LabelPrinterModel>(jsonText);
            }
            return model;
        }
    }
}
