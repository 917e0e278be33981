/*
 * Keeps the index percentages, the year value and the current user details in their own encrypted
 * JSON file. It uses a different encryption argument from the other settings files.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingsBLL
{
    public class SoftIndexSetting
    {
        public float IndexMaliatPercent { get; set; }
        public float IndexAvarezPercent { get; set; }
        public int IndexUserID { get; set; }
        /// <summary>
        /// IndexSalMali is a string here, while SystemSettingModel stores SalMali as an int.
        /// </summary>
        public string IndexSalMali { get; set; }
        public bool IsSalMaliLocked { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
        public bool IsAdmin { get; set; }
        public static void Set(SoftIndexSetting model)
        {
            if (!Directory.Exists(Application.StartupPath + "\\GartaRix"))
                Directory.CreateDirectory(Application.StartupPath + "\\GartaRix");

            var jsonString = JsonConvert.SerializeObject(model);
            var jsonStringEncrypted = CommonSetting.EncryptStringAES(jsonString, "stn");
            File.WriteAllText(Application.StartupPath + "\\GartaRix\\Index.stn", jsonStringEncrypted);
        }
        /// <summary>
        /// Unlike the other settings models, a missing file gives a new model with 0, false and
        /// null values instead of null, so callers can read it without a null check in that case.
        /// </summary>
        public static SoftIndexSetting Get()
        {
            var model = new SoftIndexSetting();
            if (File.Exists(Application.StartupPath + "/GartaRix/Index.stn"))
            {
                var jsonStringEncrypted = File.ReadAllText(Application.StartupPath + "/GartaRix/Index.stn");
                var jsonString = CommonSetting.DecryptStringAES(jsonStringEncrypted, "stn");
                model = JsonConvert.DeserializeObject<SoftIndexSetting>(jsonString);
            }
            return model;
        }
    }
}
