/*
 * Persists the main cash-sale settings (accounts, scale and COM port, printing and display
 * options, lock time) as AES-encrypted JSON in GartaRix\CashSale.stn beside the executable. Set
 * serializes the whole model, encrypts it with the key string "Cs" and overwrites the file; Get
 * undoes those steps. CashSale2Model uses the same key and folder but its own file, so the two
 * settings sets never overwrite each other.
 */
using System.IO;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingsBLL
{
    public class CashSaleModel
    {
        public int Id { get; set; }
        public int ColumnCount { get; set; }
        public int CashTafsiliId { get; set; }
        public int PosId { get; set; }
        public int PersonsTafsiliId { get; set; }
        public int AnbarTafsiliId { get; set; }
        public bool IsTax { get; set; }
        public bool IsActiveSaleCash2 { get; set; }
        public bool IsShowLastPayablePrice { get; set; }
        public bool IsLeftHand { get; set; }
        public bool IsTakinScale { get; set; }
        /// <summary>
        /// Stored next to TakinComPortName; Set and Get never check that the two agree.
        /// </summary>
        public int TakinComPortId { get; set; }
        public string TakinComPortName { get; set; }
        public bool SumCommodity { get; set; }
        public bool IsPrintFish { get; set; }
        public bool IsPrintScaleFish { get; set; }
        public int ScalesCompany { get; set; }
        public bool MandeHesabShow { get; set; }
        public bool AutoNewFactor { get; set; }
        public bool ShowSaveMessage { get; set; }
        //این تنظیم برای چاپ کد حساب در فاکتور فروش است
        public bool IsPrintPersonsCode { get; set; }
        public string PersonsCodeText { get; set; }
        //مشخص می کند که آیا در فاکتور سود فاکتور نمایش داده شود یا خیر
        public bool FactorSood { get; set; }
        /// <summary>
        /// Saved as a plain integer; its unit is not set by this class.
        /// </summary>
        public int LockTime { get; set; }
        public bool IsTouchMonitor { get; set; }
        public bool IsPrinterOn { get; set; }
        /// <summary>
        /// Writes the model as one JSON string, so every property is saved together and the
        /// previous file is replaced whole.
        /// </summary>
        public static void Set(CashSaleModel model)
        {
            // Creating the folder first is needed because File.WriteAllText does not create
            // missing directories.
            if (!Directory.Exists(Application.StartupPath + "\\GartaRix"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\GartaRix");
            }
            //----------------------------------------------------------------------//
            string jsonModel = Newtonsoft.Json.JsonConvert.SerializeObject(model);
            //----------------------------------------------------------------------//
            string encrypted = CommonSetting.EncryptStringAES(jsonModel, "Cs");
            //----------------------------------------------------------------------//
            File.WriteAllText(Application.StartupPath + "\\GartaRix\\CashSale.stn", encrypted);
        }

        /// <summary>
        /// Returns null instead of a default model when CashSale.stn does not exist, for example on
        /// first run before any Set call.
        /// </summary>
        public static CashSaleModel Get()
        {
            CashSaleModel model = new CashSaleModel();
            if (File.Exists(Application.StartupPath + "/GartaRix/CashSale.stn"))
            {
                //----------------------------------------------------------------------//
                string encrypted = File.ReadAllText(Application.StartupPath + "/GartaRix/CashSale.stn");
                //----------------------------------------------------------------------//
                string decrypted = CommonSetting.DecryptStringAES(encrypted, "Cs");
                //----------------------------------------------------------------------//
                model = Newtonsoft.Json.JsonConvert.DeserializeObject<CashSaleModel>(decrypted);
                return model;
            }
            else
            {
                return null;
            }
        }

    }
}
