/*
 * Set turns the whole object into JSON, encrypts it with the shared key string and overwrites its
 * file; Get decrypts and deserializes it. A single Set after changing any field therefore saves
 * every field together.
 */
using System.Windows.Forms;

namespace GartaRix.Models
{
    /// <summary>
    /// Sales-form options stored as AES-encrypted JSON in CyrorexSetting\Sale.stn.
    /// </summary>
    public class SaleSettingModel
    {
        public bool DateNow { get; set; }
        public int TasvieDateDay { get; set; }
        public int TarafTafsiliId { get; set; }
        public int AnbarTafsiliId { get; set; }
        public int SaleKindId { get; set; }
        public bool MandeHesabShow { get; set; }
        public bool IsReturnFactor { get; set; }
        public bool IsFactorType { get; set; }
        /// <summary>
        /// Several options come as a flag and an id, such as IsVisitor with VisitorTafsiliId;
        /// nothing here ties them, so an id is saved and restored even while its flag is false.
        /// </summary>
        public bool IsTahvil { get; set; }
        public bool IsPishFactor { get; set; }
        public bool IsVisitor { get; set; }
        public int VisitorTafsiliId { get; set; }
        public bool IsDelivery { get; set; }
        public int DeliveryTafsiliId { get; set; }
        public bool IsProjectCenter { get; set; }
        public int ProjectCenterId { get; set; }
        public bool IsAnbarAmani { get; set; }
        public int AnbarAmaniTafsiliId { get; set; }
        public bool AutoNewFactor { get; set; }
        public bool ShowSaveMessage { get; set; }
        public bool IsPrintPersonsCode { get; set; }
        public string PersonsCodeText { get; set; }
        public int LockTime { get; set; }
        public bool FactorSood { get; set; }

        public static void Set(SaleSettingModel model)
        {
            // The folder must exist before WriteAllText, which does not create directories.
            if (!System.IO.Directory.Exists(Application.StartupPath + "\\CyrorexSetting"))
            {
                System.IO.Directory.CreateDirectory(Application.StartupPath + "\\CyrorexSetting");
            }

            string jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(model);
            string encryptString = CommonSetting.EncryptStringAES(jsonString, "Cs");
            System.IO.File.WriteAllText(Application.StartupPath + "\\CyrorexSetting\\Sale.stn", encryptString);
        }

        public static SaleSettingModel Get()
        {
            // If no file exists the defaults apply: flags are false, ids and LockTime are zero,
            // and PersonsCodeText is null.
            SaleSettingModel model = new SaleSettingModel();
            if (System.IO.File.Exists(Application.StartupPath + "/CyrorexSetting/Sale.stn"))
            {
                var file = System.IO.File.ReadAllText(Application.StartupPath + "/CyrorexSetting/Sale.stn");
                var jsonText = CommonSetting.DecryptStringAES(file, "Cs");
                // Fields missing from the stored JSON stay at the defaults set by the constructor.
                model = Newtonsoft.Json.JsonConvert.DeserializeObject<SaleSettingModel>(jsonText);
            }
            return model;
        }
    }
}
