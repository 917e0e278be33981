/*
 * Handlers for the main window's system menu, each opening a child form or running a maintenance
 * action. Eight of them (cash-sale settings, system settings, kiosk settings, users, change
 * password, software info, account coding and purchase) follow one pattern. A non-admin must have
 * at least one lstUserAllow entry whose FormsId matches the form, or an access-error dialog is
 * shown and the handler returns. After the check, the handler copies the shared state (IsAdmin,
 * ConnectionString, theme colours and sometimes UserId and SalMali) into the form, sizes it from
 * deskWidth/deskHeight after calling GetScreenRes, and shows it. The update, exit and fiscal-year
 * flows set IsUpdate before calling Application.Exit.
 */
using ShopAcc._00Settings.KioskDesign;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._01System.SystemBLL;
using ShopAcc._01System.SystemForms;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionDAL;
using ShopAcc._02Definition.DefinitionForms;
using ShopAcc._03Documents.DocumentsForms;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;

namespace ShopAcc
{
    public partial class FrmMain : RadForm
    {
        /// <summary>
        /// Opens the cash-sale settings form as a non-modal MDI child. For a non-admin,
        /// lstUserAllow is filtered twice: once to test for access and once to hand the matching
        /// rows to the form.
        /// </summary>
        private void mnuCashSale2Setting_Click(object sender, EventArgs e)
        {
            // The form is built before the permission check, so on a denied request it is created
            // but never shown.
            FrmCashSale2Setting frm = new FrmCashSale2Setting();
            // Admins skip the check entirely, and frm.lstUserAllow is left at whatever the form
            // itself initialises it to.
            if (!IsAdmin)
            {
                // FindAll returns a new list of rows for this form id; a count of zero means the
                // user has no grant for it.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCashSale2Setting).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    // This assignment comes after the Color.Blue one, so the dialog ends up with
                    // the theme iconColor rather than blue.
                    frmMessageOk.iconColor = iconColor;
                    frmMessageOk.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    // ShowDialog blocks until the message is closed; the return that follows
                    // leaves frm unused.
                    frmMessageOk.ShowDialog();
                    return;
                }
                // The form receives only the permission rows for its own id, not the user's whole
                // list.
                frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCashSale2Setting);
            }
            // Shared styling is applied to the form and its context menu before any of the
            // per-user properties are set.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.ConnectionString = ConnectionString;
            frm.enterBackColor = enterBackColor;
            frm.leaveBackColor = leaveBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveForeColor = leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            // GetScreenRes refreshes deskHeight and deskWidth, so it must run before the size
            // arithmetic below reads them.
            GetScreenRes();
            // Integer division keeps two thirds of the desktop: for 1920x1080 the form is 1280
            // wide and 720 high. Only the width has a floor; for a 1024-wide desktop, 1024 - 341 =
            // 683 is raised to 800, but the height is never clamped.
            int formHeight = deskHeight - (deskHeight / 3);
            int formWidth = deskWidth - (deskWidth / 3);
            if (formWidth < 800)
                formWidth = 800;
            frm.Height = formHeight;
            frm.Width = formWidth;
            // Setting the minimum size equal to the start size means the user can enlarge the
            // window but not shrink it below its opening size.
            Size minSize = new Size(formWidth, formHeight);
            frm.MinimumSize = minSize;
            frm.Show();
        }

        /// <summary>
        /// System settings are shown modally with this window as owner, so no MdiParent is
        /// assigned. The handler waits for the dialog to close before deciding whether to call
        /// SetMode.
        /// </summary>
        private void mnuSystemSetting_Click(object sender, EventArgs e)
        {
            FrmSystemSetting frm = new FrmSystemSetting();
            if (!IsAdmin)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSystemSetting).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    frmMessageOk.iconColor = iconColor;
                    frmMessageOk.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSystemSetting);
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.IsAdmin = IsAdmin;
            frm.ConnectionString = ConnectionString;
            frm.enterBackColor = enterBackColor;
            frm.leaveBackColor = leaveBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveForeColor = leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            GetScreenRes();
            int formHeight = deskHeight - (deskHeight / 3);
            int formWidth = deskWidth - (deskWidth / 3);
            if (formWidth < 800)
                formWidth = 800;
            frm.Height = formHeight;
            frm.Width = formWidth;
            Size minSize = new Size(formWidth, formHeight);
            frm.MinimumSize = minSize;
            frm.ShowDialog(this);
            // SetMode runs for every result other than OK, including Cancel or closing the window.
            if (frm.DialogResult != DialogResult.OK)
                SetMode();
        }

        /// <summary>
        /// Kiosk settings go through the same permission check, MDI hosting and two-thirds sizing
        /// as the cash-sale settings handler.
        /// </summary>
        private void mnuKioskSetting_Click(object sender, EventArgs e)
        {
            FrmKioskSetting frm = new FrmKioskSetting();
            if (!IsAdmin)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmKioskSetting).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    frmMessageOk.iconColor = iconColor;
                    frmMessageOk.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmKioskSetting);
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.ConnectionString = ConnectionString;
            frm.enterBackColor = enterBackColor;
            frm.leaveBackColor = leaveBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveForeColor = leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            GetScreenRes();
            int formHeight = deskHeight - (deskHeight / 3);
            int formWidth = deskWidth - (deskWidth / 3);
            if (formWidth < 800)
                formWidth = 800;
            frm.Height = formHeight;
            frm.Width = formWidth;
            Size minSize = new Size(formWidth, formHeight);
            frm.MinimumSize = minSize;
            frm.Show();
        }

        /// <summary>
        /// The kiosk panel designer is opened without any permission check and keeps its designer
        /// size. It is the only kiosk form here that receives UserId.
        /// </summary>
        private void mnuKioskPanelDesign_Click(object sender, EventArgs e)
        {
            FrmKioskPanelDesign frm = new FrmKioskPanelDesign();
            CommonSetting.FormSetting(frm);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.Show();
        }

        /// <summary>
        /// The user table form receives no theme colours. Its access-error dialog gets no iconColor
        /// override, so it keeps Color.Blue.
        /// </summary>
        private void mnuUserTable_Click(object sender, EventArgs e)
        {
            FrmUserTable frm = new FrmUserTable();
            if (!IsAdmin)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmUserTable).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmUserTable);
            }
            // This overload also receives the form's grid, so the shared styling reaches
            // radGridView1 as well.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.ConnectionString = ConnectionString;
            GetScreenRes();
            int formHeight = deskHeight - (deskHeight / 3);
            int formWidth = deskWidth - (deskWidth / 3);
            if (formWidth < 800)
                formWidth = 800;
            frm.Height = formHeight;
            frm.Width = formWidth;
            Size minSize = new Size(formWidth, formHeight);
            frm.MinimumSize = minSize;
            frm.Show();
        }

        /// <summary>
        /// Runs the download dialog with the web connection string and the fixed software code
        /// "18". Only an OK result leads to the prompt that offers to apply the update.
        /// </summary>
        private void mnuUpdateSoftware_Click(object sender, EventArgs e)
        {
            FrmSoftwareUpdate frm = new FrmSoftwareUpdate();
            CommonSetting.FormSetting(frm);
            frm.WebConnectionString = WebConnectionString;
            frm.SoftwareCode = "18";
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                string message = "فایل آخرین بروزرسانی نرم افزار با موفقیت دانلود شد" + Environment.NewLine + "آیا مایل به بروزرسانی نرم افزار می باشید؟";
                FrmMessageYesNo frmMessageYesNo = new FrmMessageYesNo();
                frmMessageYesNo.message = message;
                frmMessageYesNo.caption = "بروزرسانی نرم افزار";
                frmMessageYesNo.font = softFont;
                frmMessageYesNo.iconText = "info-circle";
                frmMessageYesNo.iconColor = Color.Blue;
                frmMessageYesNo.YesDesc = "خروج از نرم افزار و اعمال بروزرسانی";
                frmMessageYesNo.NoDesc = "انصراف و بستن فرم";
                frmMessageYesNo.Width = 480;
                frmMessageYesNo.Height = 260;
                CommonSetting.FormSetting(frmMessageYesNo);
                frmMessageYesNo.ShowDialog();
                // The yes/no form is tested against DialogResult.OK rather than Yes. Any other
                // result leaves the application running with the downloaded file in place.
                if (frmMessageYesNo.DialogResult == DialogResult.OK)
                {
                    // IsUpdate is set before exiting, just as in the exit and fiscal-year
                    // handlers.
                    IsUpdate = true;
                    string addres = Application.StartupPath + "\\CalsatoAccountingUpdate.exe";
                    // The updater is started as a separate process from the application's startup
                    // folder. Application.Exit is called after it, so the updater starts while
                    // this process is still shutting down.
                    Process.Start(addres);
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Database schema or data updates are handled entirely by UpdateDBase; this menu item only
        /// triggers it.
        /// </summary>
        private void mnuUpdateDataBase_Click(object sender, EventArgs e)
        {
            UpdateDBase();
        }

        /// <summary>
        /// The folder dialog is disposed by the using block on every path. A cancelled dialog or a
        /// blank path does nothing.
        /// </summary>
        private void mnuBackUp_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                DialogResult result = folderBrowserDialog.ShowDialog();
                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(folderBrowserDialog.SelectedPath))
                {
                    // The success message is shown as soon as GetBackUp returns; no result from it
                    // is checked here.
                    CalsatoBackUp.GetBackUp(ConnectionString, folderBrowserDialog.SelectedPath);
                    string message = "فایل پشتیبان با موفقیت ذخیره شد";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "ذخیره فایل پشتیبان";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Shows the exit confirmation. isBackup is copied from the dialog whatever the user
        /// answers, so a cancelled exit still updates that field.
        /// </summary>
        private void mnuExit_Click(object sender, EventArgs e)
        {
            FrmMessageExit frmMessageExit = new FrmMessageExit();
            frmMessageExit.ShowDialog();
            isBackup = frmMessageExit.isBackup;
            // Only DialogResult.Yes closes the application; any other result returns to the main
            // window.
            if (frmMessageExit.DialogResult == DialogResult.Yes)
            {
                IsUpdate = true;
                Application.Exit();
            }
        }

        /// <summary>
        /// Change password is opened as an MDI child with the current UserId. Unlike the larger
        /// forms, it keeps its designer size.
        /// </summary>
        private void mnuChangePassword_Click(object sender, EventArgs e)
        {
            FrmChangePassword frm = new FrmChangePassword();
            if (!IsAdmin)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmChangePassword).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmChangePassword);
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            // The minimum size is taken from the form's current Width and Height, so the designer
            // size becomes the smallest allowed size.
            Size minSize = new Size(frm.Width, frm.Height);
            frm.MinimumSize = minSize;
            frm.Show();
        }

        /// <summary>
        /// Software info follows the two-thirds sizing pattern. It also receives SalMali, and the
        /// theme colours are copied after sizing rather than before.
        /// </summary>
        private void mnuSoftwareInfo_Click(object sender, EventArgs e)
        {
            FrmSoftwareInfo frm = new FrmSoftwareInfo();
            if (!IsAdmin)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSoftwareInfo).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSoftwareInfo);
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.SalMali = SalMali;
            frm.ConnectionString = ConnectionString;
            GetScreenRes();
            int formHeight = deskHeight - (deskHeight / 3);
            int formWidth = deskWidth - (deskWidth / 3);
            if (formWidth < 800)
                formWidth = 800;
            frm.Height = formHeight;
            frm.Width = formWidth;
            Size minSize = new Size(formWidth, formHeight);
            frm.MinimumSize = minSize;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.Show();
        }

        private void mnuCalculator_Click(object sender, EventArgs e)
        {
            // Starts the Windows calculator through the shell; the process is not tracked
            // afterwards.
            Process.Start("calc.exe");
        }

        /// <summary>
        /// Reopens the login form in "Edit" mode to switch fiscal year. Cancelling the login exits
        /// the application instead of returning to the current session.
        /// </summary>
        private void mnuSalMaliChange_Click(object sender, EventArgs e)
        {
            FrmLogin frmLogin = new FrmLogin();
            frmLogin.HowOpen = "Edit";
            frmLogin.ShowDialog();
            if(frmLogin.DialogResult == DialogResult.OK)
            {
                // When GetConnection returns false, nothing below runs and the previous session
                // state stays in place.
                if (GetConnection())
                {
                    // Fonts and colours are reset and the Persian grid localization provider is
                    // reinstalled before the backup worker and the screen info are set up again.
                    FontColorSettingModel.FontColorDefault();
                    LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new MyPersianRadGridView();
                    StartBackUpWorker();
                    SetUpInfo();
                    // Permissions are reloaded from the current ConnectionString and UserId, so
                    // later checks in these handlers read the new list.
                    lstUserAllow = UserAllowBLL.Retrieve(ConnectionString, UserId);
                }
            }
            else
            {
                IsUpdate = true;
                Application.Exit();
            }
        }

        private void mnuRestoreBackup_Click(object sender, EventArgs e)
        {
            // The restore flow, including any confirmation, is handled by Restore.
            Restore();
        }

        /// <summary>
        /// The number-sound form is opened without a permission check and gets only theme colours,
        /// with no connection string or user id.
        /// </summary>
        private void mnuNumSound_Click(object sender, EventArgs e)
        {
            FrmNumSound frm = new FrmNumSound();
            CommonSetting.FormSetting(frm);
            frm.MdiParent = this;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.Show();
        }

        /// <summary>
        /// Account coding uses the standard permission check but keeps its designer size as its
        /// minimum, like change password.
        /// </summary>
        private void mnuTreeCoding_Click(object sender, EventArgs e)
        {
            FrmAccountCoding frm = new FrmAccountCoding();
            if (!IsAdmin)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmAccountCoding).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmAccountCoding);
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.ConnectionString = ConnectionString;
            Size minSize = new Size(frm.Width, frm.Height);
            frm.MinimumSize = minSize;
            frm.Show();
        }

        /// <summary>
        /// The purchase form is opened with isMain set to true, plus the user, connection and
        /// fiscal-year values.
        /// </summary>
        private void mnuKharid_Click(object sender, EventArgs e)
        {
            FrmKharid frm = new FrmKharid();
            if (!IsAdmin)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmKharid).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    frmMessageOk.iconColor = iconColor;
                    frmMessageOk.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmKharid);
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            frm.isMain = true;
            GetScreenRes();
            int formHeight = deskHeight - (deskHeight / 3);
            int formWidth = deskWidth - (deskWidth / 3);
            // Unlike the other handlers, small screens get a maximized window instead of an 800
            // floor. A 1366-wide desktop gives 1366 - 455 = 911, which is not over 1000, so the
            // form is maximized. A 1920-wide desktop gives 1280, so the form is sized at two
            // thirds of the desktop.
            if (formWidth > 1000)
            {
                frm.Height = formHeight;
                frm.Width = formWidth;
                Size minSize = new Size(formWidth, formHeight);
                frm.MinimumSize = minSize;
            }
            else
            {
                // When maximized, the computed formHeight and formWidth are not applied and no
                // minimum size is set.
                frm.WindowState = FormWindowState.Maximized;
            }
            // The theme colours are assigned after the sizing branch, so both the sized and the
            // maximized paths receive them before Show.
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.Show();
        }
    }
}
