/*
 * Saves and loads the system settings, including the backup options, as JSON in SystemSetting.stn
 * under the CyrorexSetting folder. The JSON is passed through CommonSetting.EncryptStringAES and
 * DecryptStringAES with the string "Cs", the same string KioskSettingModel uses for its own file.
 */
using Newtonsoft.Json;
using System.IO;
using System.Windows.Forms;

namespace GartaRix.Models
{
    public class SystemSettingModel
    {
        public int SalMali { get; set; }
        public int UserId { get; set; }
        public bool IsPeriodBackUp { get; set; }
        public int PeriodBackUp { get; set; }
        public string BackUpFolder { get; set; }
        /// <summary>
        /// Overwrites any earlier file with the full model.
        /// </summary>
        public static void Set(SystemSettingModel model)
        {
            if (!Directory.Exists(Application.StartupPath + "\\CyrorexSetting"))
            {
                DirectoryInfo directoryInfo = Directory.CreateDirectory(Application.StartupPath + "\\CyrorexSetting");
            }
            var JSONData = JsonConvert.SerializeObject(model);
            var encriptedModel = CommonSetting.EncryptStringAES(JSONData, "Cs");
            File.WriteAllText(Application.StartupPath + "\\CyrorexSetting\\SystemSetting.stn", encriptedModel);
        }
        public static SystemSettingModel Get()
        {
            // Returned when the file is missing: SalMali and UserId are 0, IsPeriodBackUp is false
            // and BackUpFolder is null.
            SystemSettingModel model = new SystemSettingModel();
            if (File.Exists(Application.StartupPath + "/CyrorexSetting/SystemSetting.stn"))
            {
                var text = File.ReadAllText(Application.StartupPath + "/CyrorexSetting/SystemSetting.stn");
                var decryptedModel = CommonSetting.DecryptStringAES(text, "Cs");
                 model = JsonConvert.DeserializeObject<SystemSettingModel>(decryptedModel);
            }
            return model;
        }
    }
}
