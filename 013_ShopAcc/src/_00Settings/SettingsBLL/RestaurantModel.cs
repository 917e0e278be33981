/*
 * Holds restaurant options, mostly integer ids and on-off flags plus a scale port name, delivery
 * values and a lock time, and keeps them as one encrypted JSON file. Set overwrites the file with
 * the whole model. Get returns null until a file exists, following the same steps as the other
 * settings models.
 */
using Newtonsoft.Json;
using System.IO;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingsBLL
{
    public class RestaurantModel
    {

        public int Id { get; set; }
        public int ColumnCount { get; set; }
        public int HallTablesColumnCount { get; set; }
        public int CashTafsiliId { get; set; }
        public int PosId { get; set; }
        public int PersonsTafsiliId { get; set; }
        public int AnbarTafsiliId { get; set; }
        public int PeikTafsiliId { get; set; }
        public bool IsTax { get; set; }
        public bool IsActiveSaleCash2 { get; set; }
        public bool IsShowLastPayablePrice { get; set; }
        public bool IsLeftHand { get; set; }
        public bool IsTakinScale { get; set; }
        /// <summary>
        /// The port id and the port name are stored as separate values; nothing here keeps them
        /// pointing at the same port.
        /// </summary>
        public int TakinComPortId { get; set; }
        public string TakinComPortName { get; set; }
        public bool SumCommodity { get; set; }
        /// <summary>
        /// These are six independent print flags, three ending in Save and three ending in Tasvie;
        /// the class does not link any flag to another.
        /// </summary>
        public bool IsPrintFishSave { get; set; }
        public bool IsPrintKitchenFishSave { get; set; }
        public bool IsOtherFishSave { get; set; }
        public bool IsPrintFishTasvie { get; set; }
        public bool IsPrintKitchenFishTasvie { get; set; }
        public bool IsOtherFishTasvie { get; set; }
        public int ScalesCompany { get; set; }
        public bool MandeHesabShow { get; set; }
        public bool AutoNewFactor { get; set; }
        public bool ShowSaveMessage { get; set; }
        public bool IsPrintPersonsCode { get; set; }
        public string PersonsCodeText { get; set; }
        public bool FactorSood { get; set; }
        public int LockTime { get; set; }
        public bool IsTouchMonitor { get; set; }
        public bool IsFreeWithTasvie { get; set; }
        /// <summary>
        /// Both delivery flags and both delivery amounts are separate properties, so both flags can
        /// be true at once; which one applies is not decided here.
        /// </summary>
        public bool IsDeliveryPercent { get; set; }
        public bool IsDeliveryPrice { get; set; }
        public int DeliveryPercent { get; set; }
        /// <summary>
        /// DeliveryPrice is decimal, so the JSON keeps the amount without binary floating-point
        /// rounding.
        /// </summary>
        public decimal DeliveryPrice { get; set; }
        public bool IsPrinterOn { get; set; }
        public int MealID { get; set; }
        public static void Set(RestaurantModel model)
        {
            if (!Directory.Exists(Application.StartupPath + "\\GartaRix"))
                Directory.CreateDirectory(Application.StartupPath + "\\GartaRix");

            var jsonString = JsonConvert.SerializeObject(model);
            var jsonStringEncrypted = CommonSetting.EncryptStringAES(jsonString, "Cs");
            File.WriteAllText(Application.StartupPath + "\\GartaRix\\Restaurant.stn", jsonStringEncrypted);
        }
        /// <summary>
        /// A missing file gives null rather than a default model, so callers must check for null
        /// before reading any option.
        /// </summary>
        public static RestaurantModel Get()
        {
            var model = new RestaurantModel();
            if (File.Exists(Application.StartupPath + "/GartaRix/Restaurant.stn"))
            {
                var jsonStringEncrypted = File.ReadAllText(Application.StartupPath + "/GartaRix/Restaurant.stn");
                var jsonString = CommonSetting.DecryptStringAES(jsonStringEncrypted, "Cs");
                model = JsonConvert.DeserializeObject<RestaurantModel>(jsonString);
                return model;
            }
            else
                return null;
        }
    }
}
