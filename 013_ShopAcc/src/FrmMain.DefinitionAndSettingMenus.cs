/*
 * Opens the definition, scales, restaurant hall and settings windows from the main window's menu
 * items. The handlers share one path. Each builds a new child form. For a non-admin user it looks
 * in lstUserAllow for rows whose FormsId matches a FormsTableBLL id; with no rows it shows a modal
 * access-denied message and stops, otherwise it passes the matching rows to the child. The child
 * then goes through CommonSetting.FormSetting, becomes an MDI child of this window, receives
 * IsAdmin, ConnectionString and FrmMain's focus and icon colors, is optionally sized, and is shown
 * non-modally.
 */
using Telerik.WinControls.UI;
using ShopAcc._00Settings;
using Telerik.WinControls;
using ShopAcc._00Settings.SettingsBLL;
using System.Drawing;
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Windows.Forms;
using SettingForms = ShopAcc._00Settings.SettingForms;

namespace ShopAcc
{
    public partial class FrmMain : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Opens the FrmAnbarLocations window. A new instance is built on every click and never
        /// reused, so clicking the menu item twice leaves two independent copies open inside the
        /// main window.
        /// </summary>
        private void mnuAnbarLocations_Click(object sender, EventArgs e)
        {
            // The form is created before the permission check, so its constructor runs even when
            // access is refused below; in that case the instance is simply never shown.
            _02Definition.DefinitionForms.FrmAnbarLocations FrmAnbarLocations = new _02Definition.DefinitionForms.FrmAnbarLocations();

            // Admins skip the lookup. Their child form gets IsAdmin set to true and no filtered
            // permission list, so for them the child has only IsAdmin to go on, not lstUserAllow.
            if (!IsAdmin)
            {
                // FindAll returns a new list of every permission row whose FormsId equals this
                // form's id. A count of zero means the user has no row at all for the form, and
                // the open is refused outright.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmAnbarLocations).Count == 0)
                {
                    // The message text and the caption set just below are the access-denied
                    // strings repeated unchanged in every handler of this file, so changing the
                    // wording means editing each copy.
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    SettingForms.FrmMessageOk frmMessageOk = new SettingForms.FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    // softFont and the two icon colors assigned further down are FrmMain's own
                    // fields, so the message box uses the same font and icon colors as the main
                    // window.
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    // The dialog gets a fixed 480 by 200 size before CommonSetting.FormSetting is
                    // applied to it.
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    frmMessageOk.iconColor = this.iconColor;
                    frmMessageOk.iconHoverColor = this.iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    // ShowDialog blocks until the user closes the message. The return then leaves
                    // the handler, so the form built above is never configured or shown.
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                {
                    // Only the rows for this form id are handed to the child, so the child sees
                    // just its own permissions rather than the user's full list.
                    FrmAnbarLocations.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmAnbarLocations);
                }
            }

            // This overload receives the form together with its context menu and grid. It runs
            // before MdiParent, IsAdmin, the connection string and the colors are assigned.
            CommonSetting.FormSetting(FrmAnbarLocations, FrmAnbarLocations.contextMenuStrip1, FrmAnbarLocations.radGridView1);

            // Setting MdiParent before Show makes the window open inside FrmMain's client area
            // instead of as a separate top-level window.
            FrmAnbarLocations.MdiParent = this;
            FrmAnbarLocations.IsAdmin = IsAdmin;
            // The child receives the ConnectionString value FrmMain holds at the moment of the
            // click.
            FrmAnbarLocations.ConnectionString = ConnectionString;
            // The back, fore and icon colors are copied once here. Color is a value type, so later
            // changes to FrmMain's fields do not reach windows that are already open.
            FrmAnbarLocations.enterBackColor = this.enterBackColor;
            FrmAnbarLocations.leaveBackColor = this.leaveBackColor;
            FrmAnbarLocations.enterForeColor = this.enterForeColor;
            FrmAnbarLocations.leaveForeColor = this.leaveForeColor;
            FrmAnbarLocations.iconColor = this.iconColor;
            FrmAnbarLocations.iconHoverColor = this.iconHoverColor;

            // Show is non-modal: the handler returns at once, and the user can keep using the main
            // menu while this window stays open.
            FrmAnbarLocations.Show();
        }
        /// <summary>
        /// Opens FrmTolidCompany with the same permission check and setup as the locations window,
        /// gated on FormsTableBLL.FrmTolidCompany.
        /// </summary>
        private void mnuTolidCompany_Click(object sender, EventArgs e)
        {
            _02Definition.DefinitionForms.FrmTolidCompany FrmTolidCompany = new _02Definition.DefinitionForms.FrmTolidCompany();

            if (!IsAdmin)
            {
                // Zero matching rows for FormsTableBLL.FrmTolidCompany means the user is refused
                // and the form is never opened.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmTolidCompany).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    SettingForms.FrmMessageOk frmMessageOk = new SettingForms.FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    frmMessageOk.iconColor = this.iconColor;
                    frmMessageOk.iconHoverColor = this.iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                {
                    // The list passed here is a new List instance. Adding or removing rows in the
                    // child's list leaves FrmMain's lstUserAllow unchanged.
                    FrmTolidCompany.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmTolidCompany);
                }
            }

            // Like the locations window, this form passes its grid as well as its context menu to
            // the shared setup routine.
            CommonSetting.FormSetting(FrmTolidCompany, FrmTolidCompany.contextMenuStrip1, FrmTolidCompany.radGridView1);

            FrmTolidCompany.MdiParent = this;
            FrmTolidCompany.IsAdmin = IsAdmin;
            FrmTolidCompany.ConnectionString = ConnectionString;
            FrmTolidCompany.enterBackColor = this.enterBackColor;
            FrmTolidCompany.leaveBackColor = this.leaveBackColor;
            FrmTolidCompany.enterForeColor = this.enterForeColor;
            FrmTolidCompany.leaveForeColor = this.leaveForeColor;
            FrmTolidCompany.iconColor = this.iconColor;
            FrmTolidCompany.iconHoverColor = this.iconHoverColor;

            // Non-modal show; the window then lives inside FrmMain until the user closes it.
            FrmTolidCompany.Show();
        }
        /// <summary>
        /// Opens FrmProjectCenters for the menu item mnuMarkazPro, gated on
        /// FormsTableBLL.FrmProjectCenters, with no sizing step. The window keeps the size it was
        /// created with.
        /// </summary>
        private void mnuMarkazPro_Click(object sender, EventArgs e)
        {
            _02Definition.DefinitionForms.FrmProjectCenters FrmProjectCenters = new _02Definition.DefinitionForms.FrmProjectCenters();
            if (!IsAdmin)
            {
                // Non-admins with no row for FormsTableBLL.FrmProjectCenters get the access-denied
                // dialog and nothing else.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmProjectCenters).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    SettingForms.FrmMessageOk frmMessageOk = new SettingForms.FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    frmMessageOk.iconColor = this.iconColor;
                    frmMessageOk.iconHoverColor = this.iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                {
                    FrmProjectCenters.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmProjectCenters);
                }
            }

            // The form's grid and context menu go to the same three-argument FormSetting overload
            // used by the other definition windows.
            CommonSetting.FormSetting(FrmProjectCenters, FrmProjectCenters.contextMenuStrip1, FrmProjectCenters.radGridView1);

            FrmProjectCenters.MdiParent = this;
            FrmProjectCenters.IsAdmin = IsAdmin;
            FrmProjectCenters.ConnectionString = ConnectionString;
            FrmProjectCenters.enterBackColor = this.enterBackColor;
            FrmProjectCenters.leaveBackColor = this.leaveBackColor;
            FrmProjectCenters.enterForeColor = this.enterForeColor;
            FrmProjectCenters.leaveForeColor = this.leaveForeColor;
            FrmProjectCenters.iconColor = this.iconColor;
            FrmProjectCenters.iconHoverColor = this.iconHoverColor;

            FrmProjectCenters.Show();
        }

        /// <summary>
        /// Opens FrmScales. It is the only grid window in this file that is also sized from the
        /// screen, the same way as the settings windows further down.
        /// </summary>
        private void mnuScales_Click(object sender, EventArgs e)
        {
            _04Scales.ScalesForms.FrmScales FrmScales = new _04Scales.ScalesForms.FrmScales();

            if (!IsAdmin)
            {
                // Access hinges on at least one row for FormsTableBLL.FrmScales; the same rows are
                // then given to the child in the else branch.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmScales).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    SettingForms.FrmMessageOk frmMessageOk = new SettingForms.FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    frmMessageOk.iconColor = this.iconColor;
                    frmMessageOk.iconHoverColor = this.iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                {
                    FrmScales.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmScales);
                }
            }

            // FormSetting is applied before the size is set below, so the size computed here is
            // what the window opens with.
            CommonSetting.FormSetting(FrmScales, FrmScales.contextMenuStrip1, FrmScales.radGridView1);

            FrmScales.MdiParent = this;
            FrmScales.IsAdmin = IsAdmin;
            FrmScales.ConnectionString = ConnectionString;
            FrmScales.enterBackColor = this.enterBackColor;
            FrmScales.leaveBackColor = this.leaveBackColor;
            FrmScales.enterForeColor = this.enterForeColor;
            FrmScales.leaveForeColor = this.leaveForeColor;
            FrmScales.iconColor = this.iconColor;
            FrmScales.iconHoverColor = this.iconHoverColor;

            // GetScreenRes is called right before deskHeight and deskWidth are read for the size
            // calculation.
            GetScreenRes();

            // Each side is the desktop size minus a third of it, using integer division. A 1920 by
            // 1080 desktop gives 1920 - 640 = 1280 wide and 1080 - 360 = 720 high.
            int Height = deskHeight - deskHeight / 3;
            int Width = deskWidth - deskWidth / 3;
            // Only the width has a floor. For a 1024-wide desktop, 1024 - 341 = 683, which is
            // raised to 800. The height is never adjusted.
            if (Width < 800)
                Width = 800;
            FrmScales.Height = Height;
            FrmScales.Width = Width;
            // The same size becomes MinimumSize, so the user can enlarge the window but cannot
            // shrink it below the size it opened with.
            var clientSize = new System.Drawing.Size(Width, Height);
            FrmScales.MinimumSize = clientSize;

            // Shown non-modally as an MDI child once its size and minimum are fixed.
            FrmScales.Show();
        }
        /// <summary>
        /// Opens FrmHallTables from the restaurant documents area, gated on
        /// FormsTableBLL.FrmHallTables. Unlike the settings windows, it keeps its own created size
        /// instead of being sized from the screen.
        /// </summary>
        private void mnuHalls_Click(object sender, EventArgs e)
        {
            _03Documents.Restaurant.RestaurantForms.FrmHallTables FrmHallTables = new _03Documents.Restaurant.RestaurantForms.FrmHallTables();

            if (!IsAdmin)
            {
                // No row for FormsTableBLL.FrmHallTables means the dialog is shown and the hall
                // window is not opened.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmHallTables).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    SettingForms.FrmMessageOk frmMessageOk = new SettingForms.FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    frmMessageOk.iconColor = this.iconColor;
                    frmMessageOk.iconHoverColor = this.iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                {
                    FrmHallTables.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmHallTables);
                }
            }

            CommonSetting.FormSetting(FrmHallTables, FrmHallTables.contextMenuStrip1, FrmHallTables.radGridView1);

            FrmHallTables.MdiParent = this;
            FrmHallTables.IsAdmin = IsAdmin;
            FrmHallTables.ConnectionString = ConnectionString;
            FrmHallTables.enterBackColor = this.enterBackColor;
            FrmHallTables.leaveBackColor = this.leaveBackColor;
            FrmHallTables.enterForeColor = this.enterForeColor;
            FrmHallTables.leaveForeColor = this.leaveForeColor;
            FrmHallTables.iconColor = this.iconColor;
            FrmHallTables.iconHoverColor = this.iconHoverColor;

            // MinimumSize is taken from the form's current Width and Height, the size it has after
            // construction and FormSetting. The window can grow but not become smaller than that.
            var clientSize = new System.Drawing.Size(FrmHallTables.Width, FrmHallTables.Height);
            FrmHallTables.MinimumSize = clientSize;

            FrmHallTables.Show();
        }
        /// <summary>
        /// Opens FrmKitchens with the same flow as the halls window, including the minimum size
        /// taken from the form's own starting dimensions.
        /// </summary>
        private void mnuKitchens_Click(object sender, EventArgs e)
        {
            _02Definition.DefinitionForms.FrmKitchens FrmKitchens = new _02Definition.DefinitionForms.FrmKitchens();

            if (!IsAdmin)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmHallTables).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    SettingForms.FrmMessageOk frmMessageOk = new SettingForms.FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    frmMessageOk.iconColor = this.iconColor;
                    frmMessageOk.iconHoverColor = this.iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                {
                    FrmKitchens.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmHallTables);
                }
            }

            // The kitchens form also passes its grid and context menu to the three-argument
            // overload.
            CommonSetting.FormSetting(FrmKitchens, FrmKitchens.contextMenuStrip1, FrmKitchens.radGridView1);

            FrmKitchens.MdiParent = this;
            FrmKitchens.IsAdmin = IsAdmin;
            FrmKitchens.ConnectionString = ConnectionString;
            FrmKitchens.enterBackColor = this.enterBackColor;
            FrmKitchens.leaveBackColor = this.leaveBackColor;
            FrmKitchens.enterForeColor = this.enterForeColor;
            FrmKitchens.leaveForeColor = this.leaveForeColor;
            FrmKitchens.iconColor = this.iconColor;
            FrmKitchens.iconHoverColor = this.iconHoverColor;

            // The form's post-construction size becomes its minimum, so resizing can only enlarge
            // it.
            var clientSize = new System.Drawing.Size(FrmKitchens.Width, FrmKitchens.Height);
            FrmKitchens.MinimumSize = clientSize;

            // Shown non-modally; a new kitchens window opens on each click.
            FrmKitchens.Show();
        }
        /// <summary>
        /// Opens FrmSetting. The settings handlers call the two-argument FormSetting overload with
        /// only the context menu, since no grid is passed, and size the window from the screen like
        /// FrmScales.
        /// </summary>
        private void mnuSetting_Click(object sender, EventArgs e)
        {
            SettingForms.FrmSetting FrmSetting = new SettingForms.FrmSetting();

            if (!IsAdmin)
            {
                // Access needs at least one row for FormsTableBLL.FrmSetting.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSetting).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    SettingForms.FrmMessageOk frmMessageOk = new SettingForms.FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    frmMessageOk.iconColor = this.iconColor;
                    frmMessageOk.iconHoverColor = this.iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                {
                    FrmSetting.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSetting);
                }
            }

            // Only the form and its context menu are passed; this overload takes no grid.
            CommonSetting.FormSetting(FrmSetting, FrmSetting.contextMenuStrip1);

            FrmSetting.MdiParent = this;
            FrmSetting.IsAdmin = IsAdmin;
            FrmSetting.ConnectionString = ConnectionString;
            FrmSetting.enterBackColor = this.enterBackColor;
            FrmSetting.leaveBackColor = this.leaveBackColor;
            FrmSetting.enterForeColor = this.enterForeColor;
            FrmSetting.leaveForeColor = this.leaveForeColor;
            FrmSetting.iconColor = this.iconColor;
            FrmSetting.iconHoverColor = this.iconHoverColor;

            // Refreshes the desktop dimensions just before they are read below.
            GetScreenRes();

            // For a 1366 by 768 desktop: 1366 - 455 = 911 wide and 768 - 256 = 512 high, so the
            // 800 floor does not come into play.
            int Height = deskHeight - deskHeight / 3;
            int Width = deskWidth - deskWidth / 3;
            if (Width < 800)
                Width = 800;
            FrmSetting.Height = Height;
            FrmSetting.Width = Width;
            var clientSize = new System.Drawing.Size(Width, Height);
            // Using the opening size as MinimumSize stops the user from shrinking the window below
            // two thirds of the desktop, or below 800 in width.
            FrmSetting.MinimumSize = clientSize;

            FrmSetting.Show();
        }

        /// <summary>
        /// Opens FrmRestaurantSetting, gated on FormsTableBLL.FrmRestaurantSetting, with the same
        /// context-menu-only setup and screen-based sizing as FrmSetting.
        /// </summary>
        private void mnuRestaurantSetting_Click(object sender, EventArgs e)
        {
            SettingForms.FrmRestaurantSetting FrmRestaurantSetting = new SettingForms.FrmRestaurantSetting();

            if (!IsAdmin)
            {
                // Non-admins need a row for FormsTableBLL.FrmRestaurantSetting; without one the
                // handler shows the dialog and returns.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmRestaurantSetting).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    SettingForms.FrmMessageOk frmMessageOk = new SettingForms.FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    frmMessageOk.iconColor = this.iconColor;
                    frmMessageOk.iconHoverColor = this.iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                {
                    FrmRestaurantSetting.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmRestaurantSetting);
                }
            }

            CommonSetting.FormSetting(FrmRestaurantSetting, FrmRestaurantSetting.contextMenuStrip1);

            FrmRestaurantSetting.MdiParent = this;
            FrmRestaurantSetting.IsAdmin = IsAdmin;
            FrmRestaurantSetting.ConnectionString = ConnectionString;
            FrmRestaurantSetting.enterBackColor = this.enterBackColor;
            FrmRestaurantSetting.leaveBackColor = this.leaveBackColor;
            FrmRestaurantSetting.enterForeColor = this.enterForeColor;
            FrmRestaurantSetting.leaveForeColor = this.leaveForeColor;
            FrmRestaurantSetting.iconColor = this.iconColor;
            FrmRestaurantSetting.iconHoverColor = this.iconHoverColor;

            GetScreenRes();

            // For a 1280 by 1024 desktop: 1280 - 426 = 854 wide and 1024 - 341 = 683 high.
            int Height = deskHeight - deskHeight / 3;
            int Width = deskWidth - deskWidth / 3;
            if (Width < 800)
                Width = 800;
            FrmRestaurantSetting.Height = Height;
            FrmRestaurantSetting.Width = Width;
            var clientSize = new System.Drawing.Size(Width, Height);
            // The computed size is also the minimum, so the restaurant settings window can only be
            // enlarged.
            FrmRestaurantSetting.MinimumSize = clientSize;

            FrmRestaurantSetting.Show();
        }

        /// <summary>
        /// Opens FrmCashSaleSetting, gated on FormsTableBLL.FrmCashSaleSetting, sized like the
        /// other settings windows.
        /// </summary>
        private void mnuCashSaleSetting_Click(object sender, EventArgs e)
        {
            SettingForms.FrmCashSaleSetting FrmCashSaleSetting = new SettingForms.FrmCashSaleSetting();

            if (!IsAdmin)
            {
                // No row for FormsTableBLL.FrmCashSaleSetting leads to the access-denied dialog.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCashSaleSetting).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    SettingForms.FrmMessageOk frmMessageOk = new SettingForms.FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    frmMessageOk.iconColor = this.iconColor;
                    frmMessageOk.iconHoverColor = this.iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                {
                    FrmCashSaleSetting.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCashSaleSetting);
                }
            }

            CommonSetting.FormSetting(FrmCashSaleSetting, FrmCashSaleSetting.contextMenuStrip1);

            FrmCashSaleSetting.MdiParent = this;
            FrmCashSaleSetting.IsAdmin = IsAdmin;
            FrmCashSaleSetting.ConnectionString = ConnectionString;
            FrmCashSaleSetting.enterBackColor = this.enterBackColor;
            FrmCashSaleSetting.leaveBackColor = this.leaveBackColor;
            FrmCashSaleSetting.enterForeColor = this.enterForeColor;
            FrmCashSaleSetting.leaveForeColor = this.leaveForeColor;
            FrmCashSaleSetting.iconColor = this.iconColor;
            FrmCashSaleSetting.iconHoverColor = this.iconHoverColor;

            GetScreenRes();

            // For a 1024 by 768 desktop: 1024 - 341 = 683 is raised to 800 wide, while 768 - 256 =
            // 512 stays as the height, so the window is wider than two thirds of the screen.
            int Height = deskHeight - deskHeight / 3;
            int Width = deskWidth - deskWidth / 3;
            if (Width < 800)
                Width = 800;
            FrmCashSaleSetting.Height = Height;
            FrmCashSaleSetting.Width = Width;
            var clientSize = new System.Drawing.Size(Width, Height);
            // The minimum equals the opening size computed above.
            FrmCashSaleSetting.MinimumSize = clientSize;

            FrmCashSaleSetting.Show();
        }
        /// <summary>
        /// Opens FrmSaleSetting, gated on FormsTableBLL.FrmSaleSetting, with the same setup and
        /// sizing.
        /// </summary>
        private void mnuSaleSetting_Click(object sender, EventArgs e)
        {
            SettingForms.FrmSaleSetting FrmSaleSetting = new SettingForms.FrmSaleSetting();

            if (!IsAdmin)
            {
                // Access requires a permission row for FormsTableBLL.FrmSaleSetting.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSaleSetting).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    SettingForms.FrmMessageOk frmMessageOk = new SettingForms.FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    frmMessageOk.iconColor = this.iconColor;
                    frmMessageOk.iconHoverColor = this.iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                {
                    FrmSaleSetting.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSaleSetting);
                }
            }

            CommonSetting.FormSetting(FrmSaleSetting, FrmSaleSetting.contextMenuStrip1);

            FrmSaleSetting.MdiParent = this;
            FrmSaleSetting.IsAdmin = IsAdmin;
            FrmSaleSetting.ConnectionString = ConnectionString;
            FrmSaleSetting.enterBackColor = this.enterBackColor;
            FrmSaleSetting.leaveBackColor = this.leaveBackColor;
            FrmSaleSetting.enterForeColor = this.enterForeColor;
            FrmSaleSetting.leaveForeColor = this.leaveForeColor;
            FrmSaleSetting.iconColor = this.iconColor;
            FrmSaleSetting.iconHoverColor = this.iconHoverColor;

            GetScreenRes();

            // For an 800 by 600 desktop: 800 - 266 = 534 is raised to 800, and 600 - 200 = 400. At
            // that width the window is as wide as the whole desktop.
            int Height = deskHeight - deskHeight / 3;
            int Width = deskWidth - deskWidth / 3;
            if (Width < 800)
                Width = 800;
            FrmSaleSetting.Height = Height;
            FrmSaleSetting.Width = Width;
            var clientSize = new System.Drawing.Size(Width, Height);
            // The minimum equals the opening size, so on small screens the window cannot be
            // narrowed below 800.
            FrmSaleSetting.MinimumSize = clientSize;

            FrmSaleSetting.Show();
        }
        /// <summary>
        /// Opens FrmKharidSetting, gated on FormsTableBLL.FrmKharidSetting, with the same
        /// context-menu-only setup and screen-based sizing.
        /// </summary>
        private void mnuKharidSetting_Click(object sender, EventArgs e)
        {
            SettingForms.FrmKharidSetting FrmKharidSetting = new SettingForms.FrmKharidSetting();

            if (!IsAdmin)
            {
                // Without a row for FormsTableBLL.FrmKharidSetting, the user sees only the
                // access-denied dialog.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmKharidSetting).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    SettingForms.FrmMessageOk frmMessageOk = new SettingForms.FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    frmMessageOk.iconColor = this.iconColor;
                    frmMessageOk.iconHoverColor = this.iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                {
                    FrmKharidSetting.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmKharidSetting);
                }
            }

            CommonSetting.FormSetting(FrmKharidSetting, FrmKharidSetting.contextMenuStrip1);

            FrmKharidSetting.MdiParent = this;
            FrmKharidSetting.IsAdmin = IsAdmin;
            FrmKharidSetting.ConnectionString = ConnectionString;
            FrmKharidSetting.enterBackColor = this.enterBackColor;
            FrmKharidSetting.leaveBackColor = this.leaveBackColor;
            FrmKharidSetting.enterForeColor = this.enterForeColor;
            FrmKharidSetting.leaveForeColor = this.leaveForeColor;
            FrmKharidSetting.iconColor = this.iconColor;
            FrmKharidSetting.iconHoverColor = this.iconHoverColor;

            GetScreenRes();

            // Same two-thirds rule: a 1600 by 900 desktop gives 1600 - 533 = 1067 wide and 900 -
            // 300 = 600 high.
            int Height = deskHeight - deskHeight / 3;
            int Width = deskWidth - deskWidth / 3;
            if (Width < 800)
                Width = 800;
            FrmKharidSetting.Height = Height;
            FrmKharidSetting.Width = Width;
            var clientSize = new System.Drawing.Size(Width, Height);
            FrmKharidSetting.MinimumSize = clientSize;

            FrmKharidSetting.Show();
        }

        /// <summary>
        /// Opens FrmFishPrinterSetting, gated on FormsTableBLL.FrmFishPrinterSetting, sized from
        /// the screen like the other settings windows.
        /// </summary>
        private void mnuFishPrinterSetting_Click(object sender, EventArgs e)
        {
            SettingForms.FrmFishPrinterSetting FrmFishPrinterSetting = new SettingForms.FrmFishPrinterSetting();

            if (!IsAdmin)
            {
                // Non-admins need a row for FormsTableBLL.FrmFishPrinterSetting; otherwise the
                // dialog is shown and the handler returns.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmFishPrinterSetting).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    SettingForms.FrmMessageOk frmMessageOk = new SettingForms.FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    frmMessageOk.iconColor = this.iconColor;
                    frmMessageOk.iconHoverColor = this.iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                {
                    FrmFishPrinterSetting.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmFishPrinterSetting);
                }
            }

            // As with the other settings forms, only the context menu goes to FormSetting.
            CommonSetting.FormSetting(FrmFishPrinterSetting, FrmFishPrinterSetting.contextMenuStrip1);

            FrmFishPrinterSetting.MdiParent = this;
            FrmFishPrinterSetting.IsAdmin = IsAdmin;
            FrmFishPrinterSetting.ConnectionString = ConnectionString;
            FrmFishPrinterSetting.enterBackColor = this.enterBackColor;
            FrmFishPrinterSetting.leaveBackColor = this.leaveBackColor;
            FrmFishPrinterSetting.enterForeColor = this.enterForeColor;
            FrmFishPrinterSetting.leaveForeColor = this.leaveForeColor;
            FrmFishPrinterSetting.iconColor = this.iconColor;
            FrmFishPrinterSetting.iconHoverColor = this.iconHoverColor;

            GetScreenRes();

            // Two thirds of each desktop side, with width floored at 800 and height unbounded
            // below.
            int Height = deskHeight - deskHeight / 3;
            int Width = deskWidth - deskWidth / 3;
            if (Width < 800)
                Width = 800;
            FrmFishPrinterSetting.Height = Height;
            FrmFishPrinterSetting.Width = Width;
            var clientSize = new System.Drawing.Size(Width, Height);
            FrmFishPrinterSetting.MinimumSize = clientSize;

            // Shown non-modally inside FrmMain; each click opens another copy of the printer
            // settings window.
            FrmFishPrinterSetting.Show();
        }
    }
}
