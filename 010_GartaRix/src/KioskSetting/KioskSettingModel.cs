/*
 * Holds the kiosk's display and device settings: grid counts, fonts and colors for each screen
 * element, printer names, ids and print flags. Set serializes the whole model to JSON, passes it
 * through CommonSetting.EncryptStringAES with the string "Cs" and overwrites KioskSetting.stn in
 * the CyrorexSetting folder. Get reverses this with DecryptStringAES and the same string. Get
 * returns null when the file does not exist, and GroupControlModel.SetDefault checks for that null
 * before it builds default groups.
 */
using GartaRix.Models;
using Newtonsoft.Json;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GartaRix.KioskSetting
{
    public class KioskSettingModel
    {
        public int Id { get; set; }
        /// <summary>
        /// GroupItemsCount sets how many groups GroupControlModel.SetDefault creates, and
        /// SubGroupItemsCount sets how many subgroups it creates in each group.
        /// </summary>
        public int GroupItemsCount { get; set; }
        public int SubGroupItemsCount { get; set; }
        public int ColumnCount { get; set; }
        public Font GroupFont { get; set; }
        public Color GroupColor { get; set; }
        public Font ComNameFont { get; set; }
        public Color ComNameColor { get; set; }
        public Font ComPriceFont { get; set; }
        public Color ComPriceColor { get; set; }
        public Font ComQntFont { get; set; }
        public Color ComQntColor { get; set; }
        /// <summary>
        /// The sizes of the increment and decrement buttons are kept as strings, unlike the numeric
        /// counts above.
        /// </summary>
        public string btnIncSize { get; set; }
        public Color btnIncColor { get; set; }
        public string btnIncText { get; set; }
        public string btnDecSize { get; set; }
        public Color btnDecColor { get; set; }
        public string btnDecText { get; set; }
        public Font GroupCaptionFont { get; set; }
        public Color GroupCaptionColor { get; set; }
        public Font GridFont { get; set; }
        public Color GridColor { get; set; }
        public Font GridHeaderFont { get; set; }
        public Color GridHeaderColor { get; set; }
        public Font PayablePriceFont { get; set; }
        public Color PayablePriceColor { get; set; }

        public Font btnPaymentFont { get; set; }
        public Color btnPaymentColor { get; set; }

        public Font btnDeleteFont { get; set; }
        public Color btnDeleteColor { get; set; }

        public string PrinterName1 { get; set; }
        public string PrinterName2 { get; set; }
        public int PosId { get; set; }
        public int AnbarTafsiliId { get; set; }
        public int TarafTafsiliId { get; set; }
        public bool IsTax { get; set; }
        public bool IsPrintFish1 { get; set; }
        public bool IsPrintFish2 { get; set; }
        public static void Set(KioskSettingModel model)
        {
            if (!Directory.Exists(Application.StartupPath + "\\CyrorexSetting"))
            {
                DirectoryInfo directoryInfo = Directory.CreateDirectory(Application.StartupPath + "\\CyrorexSetting");
            }
            var JSONData = JsonConvert.SerializeObject(model);
            // Get passes the same string to DecryptStringAES when it reads this file back, so the
            // two must change together.
            var encriptedModel = CommonSetting.EncryptStringAES(JSONData, "Cs");
            File.WriteAllText(Application.StartupPath + "\\CyrorexSetting\\KioskSetting.stn", encriptedModel);
        }
        public static KioskSettingModel Get()
        {
            KioskSettingModel model = new KioskSettingModel();
            // Unlike the SoftIndexSetting and SystemSettingModel readers, a missing file yields
            // null rather than a default instance, so callers must check for null.
            if (File.Exists(Application.StartupPath + "/CyrorexSetting/KioskSetting.stn"))
            {
                var text = File.ReadAllText(Application.StartupPath + "/CyrorexSetting/KioskSetting.stn");
                var decryptedModel = CommonSetting.DecryptStringAES(text, "Cs");
                model = JsonConvert.DeserializeObject<KioskSettingModel>(decryptedModel);
                return model;
            }
            else            
                return null;            
        }
    }
}
