/*
 * Stores the second cash-sale screen's settings (logo path, font sizes, scale flag, advertising
 * texts) as an AES-encrypted JSON file under GartaRix beside the executable. Set creates the
 * folder when needed and overwrites the file, while Get reverses the steps with the same key
 * string, so a file written by Set reads back as an equal model.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingsBLL
{
    /// <summary>
    /// One advertising entry; a list of these is serialized inside CashSale2Model.Advertising as
    /// part of the same JSON text.
    /// </summary>
    public class CashSale2AdvertisingModel
    {
        public int Id { get; set; }
        public string Sharh { get; set; }
    }
    public class CashSale2Model
    {
        public int Id { get; set; }
        public string LogoPath { get; set; }
        public int GridFontSize { get; set; }
        public bool IsScale { get; set; }
        public int AdActiveId { get; set; }
        public bool IsSelectedAd { get; set; }
        /// <summary>
        /// Saved and restored together with the rest of the model; a JSON null or a missing key
        /// leaves this null after Get.
        /// </summary>
        public List<CashSale2AdvertisingModel> Advertising { get; set; }
        public int StoreFontSize { get; set; }
        /// <summary>
        /// Saves the whole model as JSON, AES-encrypted with the same key string that Get uses,
        /// into GartaRix beside the executable; an existing file is overwritten.
        /// </summary>
        public static void Set(CashSale2Model model)
        {
            if (!Directory.Exists(Application.StartupPath + "\\GartaRix"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\GartaRix");
            }
            //----------------------------------------------------------------------//
            string jsonModel = Newtonsoft.Json.JsonConvert.SerializeObject(model);
            //----------------------------------------------------------------------//
            string encrypted = CommonSetting.EncryptStringAES(jsonModel, "Cs");
            //----------------------------------------------------------------------//
            File.WriteAllText(Application.StartupPath + "\\GartaRix\\CashSale2.stn", encrypted);
        }

        /// <summary>
        /// Reads CashSale2.stn, decrypts it with "Cs" and deserializes it; returns null when the
        /// file is absent, so callers must handle a null result.
        /// </summary>
        public static CashSale2Model Get()
        {
            CashSale2Model model = new CashSale2Model();
            // Forward slashes here and backslashes in Set both resolve to the same file on
            // Windows.
            if (File.Exists(Application.StartupPath + "/GartaRix/CashSale2.stn"))
            {
                //----------------------------------------------------------------------//
                string encrypted = File.ReadAllText(Application.StartupPath + "/GartaRix/CashSale2.stn");
                //----------------------------------------------------------------------//
                string decrypted = CommonSetting.DecryptStringAES(encrypted, "Cs");
                //----------------------------------------------------------------------//
                model = Newtonsoft.Json.JsonConvert.DeserializeObject<CashSale2Model>(decrypted);
                return model;
            }
            else
            {
                return null;
            }
        }
        

    }
}
