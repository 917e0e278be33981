using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._01System.SystemBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc
{
    /// <summary>
    /// The main window's start-up helpers: the connection, the settings it reads, the look, and the
    /// database update.
    /// </summary>
    public partial class FrmMain
    {
        /// <summary>
        /// Reads the stored connection (a new installation names the database on this machine) and the
        /// year and user the login chose (the login creates a database that does not exist yet). True
        /// when the database answers.
        /// </summary>
        bool GetConnection()
        {
            ConnectionBLL conn = ConnectionBLL.Get();
            ConnectionString = conn.ConnectionString;
            WebConnectionString = "Data Source=tcp:" + ServerProp.WebDataSource + ";Initial Catalog=" + ServerProp.WebInitialCatalog + ";User ID=" + ServerProp.WebUserId + ";Password=" + ServerProp.WebPassword;
            SiteConnectionString = new SqlConnectionStringBuilder(ConnectionString) { InitialCatalog = conn.SiteDatabaseName }.ConnectionString;
            systemSettingModel = SystemSettingModel.Get() ?? new SystemSettingModel();
            if (systemSettingModel.UserId != 0) UserId = systemSettingModel.UserId;
            try
            {
                UserTableBLL user = UserTableBLL.GetList(ConnectionString).Find(x => x.ID == UserId);
                if (user != null) IsAdmin = user.IsAdmin;
                // The login keeps the year's ID; the forms are given its text.
                SalMaliBLL year = SalMaliBLL.GetList(ConnectionString).Find(x => x.ID == systemSettingModel.SalMali);
                if (year != null) SalMali = year.SalMali;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Brings the database up to this version: tables and columns, the site database, and the
        /// screens, controls and their designs the permission lists name.
        /// </summary>
        void UpdateDBase()
        {
            UpdateDataBase.UpdateDB(ConnectionString);
            UpdateDataBase.UpdateSiteDB(SiteConnectionString);
            FormsTableBLL.AddForms(ConnectionString);
            ControlsTableBLL.AddControls(ConnectionString);
            FormDesignBLL.FormControlsAdd(ConnectionString);
            systemBll.IsDatabaseUpdated = true;
            SoftwareUpdateBLL.Set(systemBll);
        }

        /// <summary>The cheque alert periods of the system settings GetConnection read, and the cheques still open:
        /// received ones not collected, issued ones not cleared.</summary>
        void GetSystemSetting()
        {
            LimitDayIn = systemSettingModel.CheckAlertInDay;
            LimitDayOut = systemSettingModel.CheckAlertOutDay;
            checkListIn = CheckBLL.Current(CheckBLL.GetList(ConnectionString, false))
                .FindAll(x => x.State == 0 || x.State == 54 || x.State == 55 || x.State == 57).ConvertAll<ResidDetailBLL>(x => x);
            checkListOut = CheckBLL.Current(CheckBLL.GetList(ConnectionString, true)).FindAll(x => x.State == 0).ConvertAll<ResidDetailBLL>(x => x);
        }

        void GetScreenRes()
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            deskWidth = area.Width;
            deskHeight = area.Height;
        }

        /// <summary>Who is signed in, the year and the date, and the shop's phone, in the top bar.</summary>
        void SetUpInfo()
        {
            UserTableBLL user = UserTableBLL.GetList(ConnectionString).Find(x => x.ID == UserId);
            lblUserName.Text = user != null ? user.Name : "";
            lblSalMali.Text = SalMali;
            lblDate.Text = now;
            lblTime.Text = DateTime.Now.ToString("HH:mm");
            try
            {
                customersBLL = AlriLio.RegData.CustomersBLL.Get();
                lblCompanyPhone.Text = customersBLL.Phone;
            }
            catch
            {
                lblCompanyPhone.Text = "";
            }
        }

        /// <summary>The screens' button designs, stored with the screens when the table is still empty.</summary>
        void SetReportFormDesign()
        {
            try
            {
                if (FormDesignBLL.GetList(ConnectionString).Count == 0) FormDesignBLL.FormControlsAdd(ConnectionString);
            }
            catch
            {
            }
        }

        /// <summary>The layout files and shortcuts the sale screens read, written where none are stored yet.</summary>
        void SetModels()
        {
            if (_03Documents.DocumentsBLL.SaleCashGroupBLL.Get().Count == 0)
                _03Documents.DocumentsBLL.SaleCashGroupBLL.SetDefault();
            if (_03Documents.DocumentsBLL.SaleCashGroupBLL.Getkiosk().Count == 0)
                _03Documents.DocumentsBLL.SaleCashGroupBLL.SetDefaultKiosk();
            try
            {
                ShortcutModel.SetDefaultShortcut(ConnectionString);
            }
            catch
            {
            }
        }

        /// <summary>Day or night theme and the colours the opened forms are given.</summary>
        void SetMode()
        {
            FontColorSettingModel fontColor = FontColorSettingModel.GetFontColor() ?? new FontColorSettingModel();
            IsNightMode = fontColor.IsNightMode;
            ThemeName = IsNightMode ? FontColorSettingModel.NightModeTheme : FontColorSettingModel.DayModeTheme;
            iconColor = FontColorSettingModel.GetIconColor();
            iconHoverColor = FontColorSettingModel.GetIconHoverColor();
            enterBackColor = IsNightMode ? Color.FromArgb(70, 70, 70) : Color.LightYellow;
            leaveBackColor = IsNightMode ? Color.FromArgb(45, 45, 48) : Color.White;
            enterForeColor = IsNightMode ? Color.White : Color.Black;
            leaveForeColor = IsNightMode ? Color.Gainsboro : Color.Black;
            FormBackColor = IsNightMode ? Color.FromArgb(37, 37, 38) : Color.WhiteSmoke;
            cmbBackColor = leaveBackColor;
            btnPaintColor = btnPrevewColor = btnPrintColor = btnSearchComColor = iconColor;
            btnCloseColor = Color.IndianRed;
            IsBorder = !IsNightMode;
        }

        /// <summary>Background picture "01".."08" from the Background folder beside the program.</summary>
        void SetBackground(string code)
        {
            string file = Path.Combine(Application.StartupPath, "Background", code + ".png");
            if (File.Exists(file)) BackgroundImage = Image.FromFile(file);
        }

        void SetMenuFont()
        {
            menuStrip1.Font = menuFont;
            foreach (RadMenuItem item in menuStrip1.Items) item.Font = menuFont;
        }

        /// <summary>The open cheques due within the alert periods, counted in the desktop alert.</summary>
        void ShowAlert()
        {
            string today = CommonSetting.GetPersianDate(DateTime.Now);
            string lastIn = CommonSetting.GetPersianDate(DateTime.Now.AddDays(LimitDayIn));
            string lastOut = CommonSetting.GetPersianDate(DateTime.Now.AddDays(LimitDayOut));
            int dueIn = checkListIn.FindAll(x => string.CompareOrdinal(x.CheckDate, today) >= 0 && string.CompareOrdinal(x.CheckDate, lastIn) <= 0).Count;
            int dueOut = checkListOut.FindAll(x => string.CompareOrdinal(x.CheckDate, today) >= 0 && string.CompareOrdinal(x.CheckDate, lastOut) <= 0).Count;
            if (dueIn == 0 && dueOut == 0) return;
            radDesktopAlert1.CaptionText = "سررسید چک";
            radDesktopAlert1.ContentText = "چک های دریافتی: " + dueIn + "\nچک های پرداختی: " + dueOut;
            radDesktopAlert1.Show();
        }

        /// <summary>Restores a backup file the user picks over the current database; the program closes after it.</summary>
        void Restore()
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "Backup (*.bak)|*.bak|All files (*.*)|*.*" };
            if (dialog.ShowDialog() != DialogResult.OK) return;
            ConnectionBLL conn = ConnectionBLL.Get();
            UpdateDataBase.RestoreBackup(conn.ServerName, conn.DatabaseName, dialog.FileName);
            FrmMessageOk frmMessage = new FrmMessageOk();
            frmMessage.message = "بازیابی اطلاعات با موفقیت انجام شد؛ برنامه بسته می شود";
            frmMessage.caption = "بازیابی";
            frmMessage.font = softFont;
            frmMessage.iconText = "info-circle";
            frmMessage.iconColor = iconColor;
            frmMessage.iconHoverColor = iconHoverColor;
            CommonSetting.FormSetting(frmMessage);
            frmMessage.ShowDialog();
            IsUpdate = true;
            Application.Exit();
        }
    }
}
