/*
 * Keeps the system settings as one encrypted JSON file that Set writes whole: year value, user id,
 * periodic backup options and two day counts. Get returns null while no file exists.
 */
using Newtonsoft.Json;
using System.IO;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingsBLL
{
    public class SystemSettingModel
    {
        public int SalMali { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// IsPeriodBackUp, PeriodBackUp and BackUpFolder are separate properties; the number and
        /// the folder are saved whether or not the flag is set.
        /// </summary>
        public bool IsPeriodBackUp { get; set; }
        public int PeriodBackUp { get; set; }
        public string BackUpFolder { get; set; }
        public int CheckAlertInDay { get; set; }
        public int CheckAlertOutDay { get; set; }
        public static void Set(SystemSettingModel model)
        {
            if (!Directory.Exists(Application.StartupPath + "\\GartaRix"))
                Directory.CreateDirectory(Application.StartupPath + "\\GartaRix");

            var jsonString = JsonConvert.SerializeObject(model);
            var jsonStringEncrypted = CommonSetting.EncryptStringAES(jsonString, "Cs");
            File.WriteAllText(Application.StartupPath + "\\GartaRix\\SystemSetting.stn", jsonStringEncrypted);
        }
        public static SystemSettingModel Get()
        {
            var model = new SystemSettingModel();
            if (File.Exists(Application.StartupPath + "/GartaRix/SystemSetting.stn"))
            {
                var jsonStringEncrypted = File.ReadAllText(Application.StartupPath + "/GartaRix/SystemSetting.stn");
                var jsonString = CommonSetting.DecryptStringAES(jsonStringEncrypted, "Cs");
                // Properties missing from an older file keep their defaults, so a model read back
                // may carry 0 for PeriodBackUp or the day counts and a null BackUpFolder.
                model = JsonConvert.DeserializeObject<SystemSettingModel>(jsonString);
                return model;
            }
            else
                return null;
        }
    }

}
