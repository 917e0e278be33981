/*
 * Keeps the purchase-form options as one object that Set writes whole and Get reads back. Set
 * serializes with Json.NET, encrypts through CommonSetting with a fixed key string and overwrites
 * the file; Get decrypts and deserializes in the reverse order. Both methods must use the same key
 * string and file name, or Get cannot read what Set wrote.
 */
using System.Windows.Forms;

namespace GartaRix.Models
{
    /// <summary>
    /// Purchase-form options saved as AES-encrypted JSON in CyrorexSetting\Kharid.stn under the
    /// program folder.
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
            // The folder is created first because File.WriteAllText throws when the target
            // directory is missing.
            if (!System.IO.Directory.Exists(Application.StartupPath + "\\CyrorexSetting"))
            {
                System.IO.Directory.CreateDirectory(Application.StartupPath + "\\CyrorexSetting");
            }

            string jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(model);
            string encryptString = CommonSetting.EncryptStringAES(jsonString, "Cs");
            System.IO.File.WriteAllText(Application.StartupPath + "\\CyrorexSetting\\Kharid.stn", encryptString);
        }

        public static KharidSettingModel Get()
        {
            // With no file, callers get a fresh object in which every bool is false and every int
            // is zero.
            KharidSettingModel model = new KharidSettingModel();
            // Forward slashes here and backslashes in Set name the same path on Windows.
            if (System.IO.File.Exists(Application.StartupPath + "/CyrorexSetting/Kharid.stn"))
            {
                var file = System.IO.File.ReadAllText(Application.StartupPath + "/CyrorexSetting/Kharid.stn");
                var jsonText = CommonSetting.DecryptStringAES(file, "Cs");
                // A property absent from the stored JSON keeps its default, since Json.NET sets
                // only the members it finds.
                model = Newtonsoft.Json.JsonConvert.DeserializeObject<KharidSettingModel>(jsonText);
            }
            return model;
        }
    }
}
