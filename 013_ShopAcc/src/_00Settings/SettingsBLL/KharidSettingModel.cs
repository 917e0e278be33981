/*
 * Saves and loads the purchase settings as one JSON object, encrypted through CommonSetting, in a
 * file that each Set overwrites whole. Get runs the steps in reverse with the same encryption
 * argument. It returns null when the file does not exist, so a caller must handle null until Set
 * has run once.
 */
using Newtonsoft.Json;
using System.IO;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingsBLL
{
    /// <summary>
    /// Purchase settings stored in Kharid.stn under the GartaRix folder beside the program.
    /// </summary>
    public class KharidSettingModel
    {
        public bool DateNow { get; set; }
        public int TasvieDateDay { get; set; }
        public int TarafTafsiliId { get; set; }
        public int AnbarTafsiliId { get; set; }
        public bool MandeHesabShow { get; set; }
        public bool IsReturnFactor { get; set; }
        public bool IsFactorType { get; set; }
        public bool IsProjectCenter { get; set; }
        public int ProjectCenterId { get; set; }
        public bool AutoNewFactor { get; set; }
        public bool ShowSaveMessage { get; set; }
        public int LockTime { get; set; }
        public static void Set(KharidSettingModel model)
        {
            // WriteAllText does not create missing folders, so the directory is made first.
            if (!Directory.Exists(Application.StartupPath + "\\GartaRix"))
                Directory.CreateDirectory(Application.StartupPath + "\\GartaRix");
            var jsonString = JsonConvert.SerializeObject(model);
            var jsonStringEncrypted = CommonSetting.EncryptStringAES(jsonString, "Cs");
            File.WriteAllText(Application.StartupPath + "\\GartaRix\\Kharid.stn", jsonStringEncrypted);

        }
        public static KharidSettingModel Get()
        {
            var model = new KharidSettingModel();
            // Get builds the path with forward slashes and Set with backslashes; Windows treats
            // both as separators, so they name the same file.
            if (File.Exists(Application.StartupPath + "/GartaRix/Kharid.stn"))
            {
                var jsonStringEncrypted = File.ReadAllText(Application.StartupPath + "/GartaRix/Kharid.stn");
                var jsonString = CommonSetting.DecryptStringAES(jsonStringEncrypted, "Cs");
                // Properties absent from the stored JSON keep their defaults, false or 0, so an
                // older file without a newer property still loads.
                model = JsonConvert.DeserializeObject<KharidSettingModel>(jsonString);
                return model;
            }
            else
                return null;


        }
    }
}
