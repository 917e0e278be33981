using Newtonsoft.Json;
using ShopAcc._01System.SystemBLL;
using ShopAcc._00Settings.SettingsBLL;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._00Settings.KioskDesign
{
    /// <summary>
    /// Kiosk layout and sale options. They are stored as AES-encrypted JSON and uploaded after
    /// every save.
    /// </summary>
    public class KioskSettingModel
    {
        public int Id { get; set; }
        public int GroupItemsCount { get; set; }
        public int SubGroupItemsCount { get; set; }
        public int ColumnCount { get; set; }

        //فونت دسته گروه ها
        public Font GroupFont { get; set; }
        // رنگ دسته گروه ها
        public Color GroupColor { get; set; }

        // فونت عنوان اقلام هر دسته گروه
        public Font ComNameFont { get; set; }
        // رنگ عنوان اقلام هر دسته گروه
        public Color ComNameColor { get; set; }

        // فونت قیمت اقلام هر دسته گروه
        public Font ComPriceFont { get; set; }
        // رنگ قیمت اقلام هر دسته گروه
        public Color ComPriceColor { get; set; }

        // فونت تعداد اقلام هر دسته گروه
        public Font ComQntFont { get; set; }
        // رنگ تعداد اقلام هر دسته گروه
        public Color ComQntColor { get; set; }



        /// <summary>
        /// Button sizes are held as text, not as numbers.
        /// </summary>
        public string btnIncSize { get; set; }
        public Color btnIncColor { get; set; }
        public string btnIncText { get; set; }
        public string btnDecSize { get; set; }
        public Color btnDecColor { get; set; }
        public string btnDecText { get; set; }

        //فونت عنوان گروه ها
        public Font GroupCaptionFont { get; set; }
        // رنگ عنوان دسته گروه ها
        public Color GroupCaptionColor { get; set; }

        //فونت لیست فاکتور
        public Font GridFont { get; set; }
        // رنگ لیست فاکتور
        public Color GridColor { get; set; }

        //فونت هدر فاکتور
        public Font GridHeaderFont { get; set; }
        // رنگ هدر فاکتور
        public Color GridHeaderColor { get; set; }

        //فونت مبلغ قابل پرداخت
        public Font PayablePriceFont { get; set; }
        // رنگ مبلغ قابل پرداخت
        public Color PayablePriceColor { get; set; }

        //فونت دکمه پرداخت 
        public Font btnPaymentFont { get; set; }
        // رنگ دکمه پرداخت 
        public Color btnPaymentColor { get; set; }

        //فونت دکمه  حذف 
        public Font btnDeleteFont { get; set; }
        // رنگ دکمه  حذف 
        public Color btnDeleteColor { get; set; }

        /// <summary>
        /// There are three printer slots, matching IsPrintFish1 to IsPrintFish3.
        /// </summary>
        public string PrinterName1 { get; set; }
        public string PrinterName2 { get; set; }
        public string PrinterName3 { get; set; }
        public int PosId { get; set; }
        public int AnbarTafsiliId { get; set; }
        public int TarafTafsiliId { get; set; }
        public bool IsTax { get; set; }
        public bool IsPrintFish1 { get; set; }
        public bool IsPrintFish2 { get; set; }
        public bool IsPrintFish3 { get; set; }


        /// <summary>
        /// Always sends the local KioskSetting.stn; fileName only sets the name of the remote copy.
        /// </summary>
        private static void UploadSetting(string fileName, RadProgressBar progressBar)
        {
            var remoteFolder = "/GartaRix";
            var localPath = Application.StartupPath + @"\GartaRix\KioskSetting.stn";
            FileUploadManagement.UploadFile(fileName, remoteFolder, localPath, progressBar);
        }
        /// <summary>
        /// The JSON is encrypted before it is written, so Get must decrypt it with the same "Cs"
        /// key. The upload comes after the write so that the remote copy matches the local file.
        /// </summary>
        public static void Set(KioskSettingModel model, RadProgressBar progressBar)
        {
            if (!Directory.Exists(Application.StartupPath + @"\GartaRix"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\GartaRix");
            }
            var json = JsonConvert.SerializeObject(model);
            var encrypt = CommonSetting.EncryptStringAES(json, "Cs");
            File.WriteAllText(Application.StartupPath + @"\GartaRix\KioskSetting.stn", encrypt);
            UploadSetting("KioskSetting.json", progressBar);
        }

        /// <summary>
        /// Returns null when the file is absent, so callers must check for null. A file that fails
        /// to decrypt or parse throws.
        /// </summary>
        public static KioskSettingModel Get()
        {
            var model = new KioskSettingModel();
            if (File.Exists(Application.StartupPath + @"\GartaRix\KioskSetting.stn"))
            {
                var data = File.ReadAllText(Application.StartupPath + @"\GartaRix\KioskSetting.stn");
                var decrypted = CommonSetting.DecryptStringAES(data, "Cs");
                model = JsonConvert.DeserializeObject<KioskSettingModel>(decrypted);

                return model;

            }
            else return null;



        }
    }
}
