/*
 * Keeps the sale settings as one encrypted JSON object in their own file. Set saves the whole
 * object, and Get reads it back and returns null while no file exists.
 */
using Newtonsoft.Json;
using System.IO;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingsBLL
{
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
        public bool IsTahvil { get; set; }
        public bool IsPishFactor { get; set; }
        /// <summary>
        /// IsVisitor, IsDelivery, IsProjectCenter and IsAnbarAmani each sit beside an id property;
        /// the id is saved whatever the flag holds, so clearing a flag does not clear its id.
        /// </summary>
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
        /// <summary>
        /// PrintSizeConstant, PrintSize and AskPrintSize are independent properties; this class
        /// sets no rule on which one applies.
        /// </summary>
        public bool PrintSizeConstant { get; set; }
        public int PrintSize { get; set; }
        public bool AskPrintSize { get; set; }
        public static void Set(SaleSettingModel model)
        {
            if (!Directory.Exists(Application.StartupPath + "\\GartaRix"))
                Directory.CreateDirectory(Application.StartupPath + "\\GartaRix");

            var jsonString = JsonConvert.SerializeObject(model);
            var jsonStringEncrypted = CommonSetting.EncryptStringAES(jsonString, "Cs");
            // Each Set replaces the whole file, so a model that is changed and saved must carry
            // every other property unchanged, or those values are lost.
            File.WriteAllText(Application.StartupPath + "\\GartaRix\\Sale.stn", jsonStringEncrypted);

        }
        public static SaleSettingModel Get()
        {
            var model = new SaleSettingModel();
            if (File.Exists(Application.StartupPath + "/GartaRix/Sale.stn"))
            {
                var jsonStringEncrypted = File.ReadAllText(Application.StartupPath + "/GartaRix/Sale.stn");
                var jsonString = CommonSetting.DecryptStringAES(jsonStringEncrypted, "Cs");
                model = JsonConvert.DeserializeObject<SaleSettingModel>(jsonString);
                return model;
            }
            else
                return null;


        }
    }
}
