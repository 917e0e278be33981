using System.IO;
using System.Net;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingsBLL;
using Telerik.WinControls.UI;

namespace ShopAcc._01System.SystemBLL
{
    /// <summary>
    /// FTP of the kiosk and online-shop files: the server comes from the FtpServer setting, the
    /// account from ServerProp.
    /// </summary>
    public class FileUploadManagement
    {
        static FtpWebRequest Request(string remotePath, string method)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(Properties.Settings.Default.FtpServer.TrimEnd('/') + "/" + remotePath.TrimStart('/'));
            request.Method = method;
            request.Credentials = new NetworkCredential(ServerProp.FtpUserName, ServerProp.FtpPassword);
            return request;
        }

        /// <summary>Makes a folder on the server; one that is there already is left as it is.</summary>
        public static void CreateFTPDirectory(string remoteFolder)
        {
            try
            {
                using (Request(remoteFolder, WebRequestMethods.Ftp.MakeDirectory).GetResponse()) { }
            }
            catch (WebException ex) when ((ex.Response as FtpWebResponse)?.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
            {
            }
        }

        /// <summary>Sends a local file as remoteFolder/fileName, showing the share sent on the progress bar.</summary>
        public static void UploadFile(string fileName, string remoteFolder, string localPath, RadProgressBar progressBar)
        {
            FtpWebRequest request = Request(remoteFolder.TrimEnd('/') + "/" + fileName, WebRequestMethods.Ftp.UploadFile);
            using (FileStream file = File.OpenRead(localPath))
            using (Stream remote = request.GetRequestStream())
            {
                byte[] buffer = new byte[8192];
                int read;
                long sent = 0;
                while ((read = file.Read(buffer, 0, buffer.Length)) > 0)
                {
                    remote.Write(buffer, 0, read);
                    sent += read;
                    progressBar.Value = (int)(sent * 100 / file.Length);
                    Application.DoEvents();
                }
            }
            using (request.GetResponse()) { }
        }

        /// <summary>Sends a file the online shop export wrote in the CalsatoOnline folder to the same folder on the server.</summary>
        public static void UploadOnlineFile(string fileName)
        {
            FtpWebRequest request = Request("CalsatoOnline/" + fileName, WebRequestMethods.Ftp.UploadFile);
            byte[] data = File.ReadAllBytes(Application.StartupPath + "/CalsatoOnline/" + fileName);
            using (Stream remote = request.GetRequestStream()) remote.Write(data, 0, data.Length);
            using (request.GetResponse()) { }
        }
    }
}
