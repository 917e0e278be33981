/*
 * Packages the kiosk data and uploads it through FileUploadManagement. UploadKiosk zips the
 * KioskImage folder into Kiosk.zip, then uploads the local .stn settings and layout files to
 * /GartaRix under .json names and the zip to /Kiosk. Last, it writes KioskUpdate.json and uploads
 * it to /Kiosk.
 */
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Zip.Extensions;
using ShopAcc._01System.SystemBLL;
namespace ShopAcc._00Settings.KioskDesign
{
    public class KioskImageManager
    {

        private static void CreateKioskDirectory(string softwareCode)
        {
            FileUploadManagement.CreateFTPDirectory(softwareCode);
            FileUploadManagement.CreateFTPDirectory(softwareCode + "/Kiosk");
            FileUploadManagement.CreateFTPDirectory(softwareCode + "/GartaRix");

        }



        private static void SetKioskUpdate()
        {
            File.WriteAllText(Application.StartupPath + @"\KioskUpdate.json", "False");
        }
        public static void UploadKiosk(RadProgressBar progressBar1)
        {

            var remoteFolder = "/Kiosk";
            var localPath = Application.StartupPath + @"\Kiosk.zip";
            //بایگانی کردن عکس  های منو
            if (File.Exists(Application.StartupPath + @"\Kiosk.zip")) File.Delete(Application.StartupPath + @"\Kiosk.zip");
            ZipFile.CreateFromDirectory(Application.StartupPath + @"\KioskImage", Application.StartupPath + @"\Kiosk.zip");
            FileUploadManagement.UploadFile("KioskSetting.json", "/GartaRix", Application.StartupPath + @"\GartaRix\KioskSetting.stn", progressBar1);
            FileUploadManagement.UploadFile("Kiosk.json", "/GartaRix", Application.StartupPath + @"\GartaRix\Kiosk.stn", progressBar1);
            FileUploadManagement.UploadFile("Kiosk.zip", remoteFolder, localPath, progressBar1);
            // The flag file is rewritten just before its upload, so the uploaded KioskUpdate.json
            // always holds False. One progress bar is shared by all four uploads.
            SetKioskUpdate();
            FileUploadManagement.UploadFile("KioskUpdate.json", remoteFolder, Application.StartupPath + "/KioskUpdate.json", progressBar1);


        }

    }



}
