using Newtonsoft.Json;
using System.IO;
using System.Windows.Forms;

namespace ShopAcc._01System.SystemBLL
{
    /// <summary>
    /// The update state of this installation, kept in SoftwareUpdate.stn beside the program: whether
    /// the database has been brought up to this version. Without a stored file it has not.
    /// </summary>
    public class SoftwareUpdateBLL
    {
        public bool IsDatabaseUpdated { get; set; }

        public static void Set(SoftwareUpdateBLL model)
        {
            if (!Directory.Exists(Application.StartupPath + "\\GartaRix"))
                Directory.CreateDirectory(Application.StartupPath + "\\GartaRix");
            File.WriteAllText(Application.StartupPath + "\\GartaRix\\SoftwareUpdate.stn", _00Settings.SettingsBLL.CommonSetting.EncryptStringAES(JsonConvert.SerializeObject(model), "Su"));
        }

        public static SoftwareUpdateBLL Get()
        {
            if (!File.Exists(Application.StartupPath + "/GartaRix/SoftwareUpdate.stn")) return new SoftwareUpdateBLL();
            var jsonString = _00Settings.SettingsBLL.CommonSetting.DecryptStringAES(File.ReadAllText(Application.StartupPath + "/GartaRix/SoftwareUpdate.stn"), "Su");
            return JsonConvert.DeserializeObject<SoftwareUpdateBLL>(jsonString);
        }
    }
}
