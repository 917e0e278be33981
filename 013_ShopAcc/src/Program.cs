using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._01System.SystemForms;
using System;
using System.Windows.Forms;

namespace ShopAcc
{
    static class Program
    {
        /// <summary>
        /// The splash, then the licence check: any answer but an empty one is shown and the program ends.
        /// Behind it the login, then the main window for the user who signed in.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            new FrmSplashScreen().ShowDialog();

            string answer;
            try
            {
                answer = AlriLio.RegData.CustomersBLL.CheckRegistery();
            }
            catch (Exception ex)
            {
                // A licence server that cannot be reached refuses too.
                answer = ex.Message;
            }
            if (!string.IsNullOrEmpty(answer))
            {
                FrmMessageOk frmMessage = new FrmMessageOk();
                frmMessage.message = answer;
                frmMessage.caption = "فعالسازی نرم افزار";
                frmMessage.iconText = "info-circle";
                CommonSetting.FormSetting(frmMessage);
                frmMessage.ShowDialog();
                return;
            }

            FrmLogin frmLogin = new FrmLogin();
            frmLogin.HowOpen = "Start";
            if (frmLogin.ShowDialog() != DialogResult.OK) return;
            FrmMain frmMain = new FrmMain();
            frmMain.UserId = frmLogin.UserId;
            frmMain.IsAdmin = frmLogin.IsAdmin;
            Application.Run(frmMain);
        }
    }
}
