/*
 * Saves and loads one SoftIndexSetting as JSON in Index.stn under the CyrorexSetting folder. The
 * JSON is passed through CommonSetting.EncryptStringAES on write and DecryptStringAES on read,
 * both with the string "stn".
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows.Forms;

namespace GartaRix.Models
{
    public class SoftIndexSetting
    {
        public float IndexMaliatPercent { get; set; }
        public float IndexAvarezPercent { get; set; }
        public int IndexUserID { get; set; }
        public string IndexSalMali { get; set; }
        public bool IsSalMaliLocked { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
        public bool IsAdmin { get; set; }
        public static void Set(SoftIndexSetting model)
        {
            if (!Directory.Exists(Application.StartupPath + "\\CyrorexSetting"))
            {
                DirectoryInfo directoryInfo = Directory.CreateDirectory(Application.StartupPath + "\\CyrorexSetting");
            }
            var JSONData = JsonConvert.SerializeObject(model);
            // Get uses the same string for decryption, so the two must change together.
            var encriptedModel = CommonSetting.EncryptStringAES(JSONData, "stn");
            File.WriteAllText(Application.StartupPath + "\\CyrorexSetting\\Index.stn", encriptedModel);
        }
        public static SoftIndexSetting Get()
        {
            // Returned when Index.stn is missing: ids and percentages are zero, strings are null
            // and flags are false, so the missing-file case never gives callers null.
            SoftIndexSetting model = new SoftIndexSetting();
            if (File.Exists(Application.StartupPath + "/CyrorexSetting/Index.stn"))
            {
                var text = File.ReadAllText(Application.StartupPath + "/CyrorexSetting/Index.stn");
                var decryptedModel = CommonSetting.DecryptStringAES(text, "stn");
                model = JsonConvert.DeserializeObject<SoftIndexSetting>(decryptedModel);
            }
            return model;
        }
    }
}
