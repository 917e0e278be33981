using ShopAcc._00Settings.SettingsBLL;
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

namespace ShopAcc._01System.SystemForms
{
    /// <summary>
    /// Downloads the latest update of this software (SoftwareCode) from the update server named in the
    /// UpdateServer setting as CalsatoAccountingUpdate.exe beside the program, showing its progress; closes
    /// with OK once it is there, so the main form can offer to run it. A server that does not answer is
    /// told and the form stays open.
    /// </summary>
    public partial class FrmSoftwareUpdate : Telerik.WinControls.UI.RadForm
    {
        public string SoftwareCode = "";
        public string WebConnectionString = "";
        WebClient client;

        public FrmSoftwareUpdate()
        {
            InitializeComponent();
        }

        private void FrmSoftwareUpdate_Load(object sender, EventArgs e)
        {
            lblStatus.Font = FontColorSettingModel.SoftFont();
            lblStatus.Text = "نسخه فعلی : " + Application.ProductVersion;
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            btnDownload.Enabled = false;
            lblStatus.Text = "در حال دریافت بروزرسانی ...";
            client = new WebClient();
            client.DownloadProgressChanged += (s, a) => progressBar.Value = a.ProgressPercentage;
            client.DownloadFileCompleted += client_DownloadFileCompleted;
            client.DownloadFileAsync(new Uri(Properties.Settings.Default.UpdateServer.TrimEnd('/') + "/" + SoftwareCode + "/CalsatoAccountingUpdate.exe"),
                Application.StartupPath + "\\CalsatoAccountingUpdate.exe");
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            client.Dispose();
            if (e.Cancelled || e.Error != null)
            {
                lblStatus.Text = "ارتباط با سرور بروزرسانی برقرار نشد";
                btnDownload.Enabled = true;
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (client != null)
                client.CancelAsync();
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
