/*
 * Menu handlers on the main window, each of which opens one child window: the FrmCheck* list
 * forms, FrmEftetah, or one of the rpt* report forms. Every handler follows the same path. It
 * builds the form, and a non-admin gets through only if lstUserAllow holds an entry whose FormsId
 * equals that form's FormsTableBLL id; otherwise a modal message is shown and the handler stops.
 * Past that check, the child receives this form's IsAdmin, UserId, ConnectionString, SalMali and
 * colour settings, becomes an MDI child of this window and is shown without blocking. The
 * FrmCheck* and FrmEftetah handlers size the child from deskWidth and deskHeight, while the rpt*
 * handlers keep the size the form has after construction.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using ShopAcc._00Settings;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents;
using ShopAcc._03Documents.CheckDocForms;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._03Documents.DocumentReports.AccountingReports;
using Stimulsoft.Report;
using SettingForms = ShopAcc._00Settings.SettingForms;

namespace ShopAcc
{
    public partial class FrmMain : RadForm
    {
        /// <summary>
        /// Opens FrmCheckInReturnSaleList. Each click builds a new instance and nothing checks for
        /// one already open, so repeated clicks leave several copies side by side inside this MDI
        /// window.
        /// </summary>
        private void mnuCheckInReturnSaleList_Click(object sender, EventArgs e)
        {
            // The form is created before the access check, so when access is refused this instance
            // is simply never shown.
            FrmCheckInReturnSaleList frmCheckInReturnSaleList = new FrmCheckInReturnSaleList();
            // Admins skip the whole check, and the child's lstUserAllow is not assigned for them;
            // only IsAdmin tells the child it is running for an admin.
            if (IsAdmin == false)
            {
                // A count of zero means the user has no entry at all for this form's id; one or
                // more matching entries let the user in.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckInReturnSaleList).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    string caption = "خطای دسترسی";
                    // ShowDialog is modal and blocks until the user closes the message, and the
                    // return after it ends the handler without opening the requested window.
                    SettingForms.FrmMessageOk frm = new SettingForms.FrmMessageOk();
                    frm.message = message;
                    frm.caption = caption;
                    frm.font = softFont;
                    frm.iconText = "info-circle";
                    frm.iconColor = Color.Blue;
                    frm.Width = 480;
                    frm.Height = 200;
                    // This runs after the Color.Blue assignment above, so the dialog ends up with
                    // the main form's iconColor, not blue.
                    frm.iconColor = iconColor;
                    frm.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return;
                }
                // Only the entries for this form are handed down. For example, if the user has
                // five entries and two carry this form's id, the child receives a two-item list.
                frmCheckInReturnSaleList.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckInReturnSaleList);
            }
            // The three-argument overload receives the form itself, its context menu and its grid.
            CommonSetting.FormSetting(frmCheckInReturnSaleList, frmCheckInReturnSaleList.contextMenuStrip1, frmCheckInReturnSaleList.radGridView1);
            // MdiParent is set before Show so the window opens inside this form's MDI client area
            // and not as a separate top-level window.
            frmCheckInReturnSaleList.MdiParent = this;
            frmCheckInReturnSaleList.IsAdmin = IsAdmin;
            frmCheckInReturnSaleList.UserId = UserId;
            // The connection string and SalMali are copied before Show, so they are already set
            // when the child's Load event runs on first display.
            frmCheckInReturnSaleList.ConnectionString = ConnectionString;
            frmCheckInReturnSaleList.SalMali = SalMali;
            // GetScreenRes runs before deskHeight and deskWidth are read for the size below; keep
            // that order when moving these lines.
            GetScreenRes();
            // Integer arithmetic gives two thirds, rounded up by the truncated division. For
            // example, 1080 - 1080/3 = 1080 - 360 = 720, and 1000 - 333 = 667. Height has no lower
            // bound.
            var tmpHeight = deskHeight - deskHeight / 3;
            var tmpWidth = deskWidth - deskWidth / 3;
            // Width floor. A 1024-wide desktop gives 1024 - 341 = 683, which is raised to 800. A
            // 1920-wide desktop gives 1280, which stays.
            if (tmpWidth < 800)
                tmpWidth = 800;
            frmCheckInReturnSaleList.Height = tmpHeight;
            frmCheckInReturnSaleList.Width = tmpWidth;
            var tmpSize = new Size(tmpWidth, tmpHeight);
            // MinimumSize equals the starting size, so the user can enlarge the window but not
            // shrink it below two thirds of the desktop (or 800 wide).
            frmCheckInReturnSaleList.MinimumSize = tmpSize;
            // Colour settings are copied from the main form so that every child opened from this
            // menu uses the same values.
            frmCheckInReturnSaleList.enterBackColor = enterBackColor;
            frmCheckInReturnSaleList.leaveBackColor = leaveBackColor;
            frmCheckInReturnSaleList.enterForeColor = enterForeColor;
            frmCheckInReturnSaleList.leaveForeColor = leaveForeColor;
            frmCheckInReturnSaleList.iconColor = iconColor;
            frmCheckInReturnSaleList.iconHoverColor = iconHoverColor;
            // Show is non-modal, so the handler returns at once and the new window stays open
            // alongside any others.
            frmCheckInReturnSaleList.Show();
        }

        /// <summary>
        /// Opens FrmCheckOutVosulList along the same path as the FrmCheckInReturnSaleList handler,
        /// using FormsTableBLL.FrmCheckOutVosulList both for the check and for the list passed
        /// down.
        /// </summary>
        private void mnuCheckOutVosulList_Click(object sender, EventArgs e)
        {
            FrmCheckOutVosulList frmCheckOutVosulList = new FrmCheckOutVosulList();
            if (IsAdmin == false)
            {
                // The id tested here and the id filtered on when the list is passed down must stay
                // the same, or a user could pass the check yet hand the child an empty list.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckOutVosulList).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    string caption = "خطای دسترسی";
                    SettingForms.FrmMessageOk frm = new SettingForms.FrmMessageOk();
                    frm.message = message;
                    frm.caption = caption;
                    frm.font = softFont;
                    frm.iconText = "info-circle";
                    frm.iconColor = Color.Blue;
                    frm.Width = 480;
                    frm.Height = 200;
                    frm.iconColor = iconColor;
                    frm.iconHoverColor = iconHoverColor;
                    // The one-argument FormSetting overload is applied to the message dialog
                    // before it is shown.
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return;
                }
                // The filtered list belongs to the new form, so the main form's lstUserAllow is
                // not shared with it.
                frmCheckOutVosulList.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckOutVosulList);
            }
            CommonSetting.FormSetting(frmCheckOutVosulList, frmCheckOutVosulList.contextMenuStrip1, frmCheckOutVosulList.radGridView1);
            frmCheckOutVosulList.MdiParent = this;
            frmCheckOutVosulList.IsAdmin = IsAdmin;
            frmCheckOutVosulList.UserId = UserId;
            frmCheckOutVosulList.ConnectionString = ConnectionString;
            frmCheckOutVosulList.SalMali = SalMali;
            // Sizing depends on deskWidth and deskHeight read after this call.
            GetScreenRes();
            // For example, a 768-pixel-high desktop gives 768 - 256 = 512 for the starting and
            // minimum height.
            var tmpHeight = deskHeight - deskHeight / 3;
            var tmpWidth = deskWidth - deskWidth / 3;
            if (tmpWidth < 800)
                tmpWidth = 800;
            frmCheckOutVosulList.Height = tmpHeight;
            frmCheckOutVosulList.Width = tmpWidth;
            var tmpSize = new Size(tmpWidth, tmpHeight);
            frmCheckOutVosulList.MinimumSize = tmpSize;
            frmCheckOutVosulList.enterBackColor = enterBackColor;
            frmCheckOutVosulList.leaveBackColor = leaveBackColor;
            frmCheckOutVosulList.enterForeColor = enterForeColor;
            frmCheckOutVosulList.leaveForeColor = leaveForeColor;
            frmCheckOutVosulList.iconColor = iconColor;
            frmCheckOutVosulList.iconHoverColor = iconHoverColor;
            frmCheckOutVosulList.Show();
        }

        /// <summary>
        /// Opens FrmCheckOutReturnList along the same path: access check, session hand-off,
        /// two-thirds sizing with an 800-pixel minimum width, then a non-blocking Show.
        /// </summary>
        private void mnuCheckOutReturnList_Click(object sender, EventArgs e)
        {
            FrmCheckOutReturnList frmCheckOutReturnList = new FrmCheckOutReturnList();
            if (IsAdmin == false)
            {
                // Access depends only on whether a matching FormsId entry exists; the content of
                // the entries is not checked here.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckOutReturnList).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    string caption = "خطای دسترسی";
                    SettingForms.FrmMessageOk frm = new SettingForms.FrmMessageOk();
                    frm.message = message;
                    frm.caption = caption;
                    frm.font = softFont;
                    frm.iconText = "info-circle";
                    frm.iconColor = Color.Blue;
                    frm.Width = 480;
                    frm.Height = 200;
                    frm.iconColor = iconColor;
                    frm.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return;
                }
                frmCheckOutReturnList.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckOutReturnList);
            }
            // This form exposes contextMenuStrip1 and radGridView1, so the three-argument
            // FormSetting overload is used.
            CommonSetting.FormSetting(frmCheckOutReturnList, frmCheckOutReturnList.contextMenuStrip1, frmCheckOutReturnList.radGridView1);
            frmCheckOutReturnList.MdiParent = this;
            frmCheckOutReturnList.IsAdmin = IsAdmin;
            frmCheckOutReturnList.UserId = UserId;
            frmCheckOutReturnList.ConnectionString = ConnectionString;
            frmCheckOutReturnList.SalMali = SalMali;
            GetScreenRes();
            var tmpHeight = deskHeight - deskHeight / 3;
            var tmpWidth = deskWidth - deskWidth / 3;
            // Only width is floored at 800; a short desktop can still give a small height.
            if (tmpWidth < 800)
                tmpWidth = 800;
            frmCheckOutReturnList.Height = tmpHeight;
            frmCheckOutReturnList.Width = tmpWidth;
            var tmpSize = new Size(tmpWidth, tmpHeight);
            frmCheckOutReturnList.MinimumSize = tmpSize;
            frmCheckOutReturnList.enterBackColor = enterBackColor;
            frmCheckOutReturnList.leaveBackColor = leaveBackColor;
            frmCheckOutReturnList.enterForeColor = enterForeColor;
            frmCheckOutReturnList.leaveForeColor = leaveForeColor;
            frmCheckOutReturnList.iconColor = iconColor;
            frmCheckOutReturnList.iconHoverColor = iconHoverColor;
            frmCheckOutReturnList.Show();
        }

        /// <summary>
        /// Opens FrmCheckInList. The region marks the access check that the other handlers also
        /// carry.
        /// </summary>
        private void mnuCheckInList_Click(object sender, EventArgs e)
        {
            FrmCheckInList frmCheckInList = new FrmCheckInList();
            #region Access
            if (IsAdmin == false)
            {
                // FindAll builds a new list on every call; here the check and the hand-off each
                // filter lstUserAllow separately.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckInList).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    string caption = "خطای دسترسی";
                    SettingForms.FrmMessageOk frm = new SettingForms.FrmMessageOk();
                    frm.message = message;
                    frm.caption = caption;
                    frm.font = softFont;
                    frm.iconText = "info-circle";
                    frm.iconColor = Color.Blue;
                    frm.Width = 480;
                    frm.Height = 200;
                    frm.iconColor = iconColor;
                    frm.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return;
                }
                // For a non-admin who passes the check, the list assigned here always has at least
                // one entry, since the check above just counted it.
                frmCheckInList.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckInList);
            }
            #endregion
            // Applied before MdiParent and the session values are set, so FormSetting runs on a
            // form that has not yet been given a connection string.
            CommonSetting.FormSetting(frmCheckInList, frmCheckInList.contextMenuStrip1, frmCheckInList.radGridView1);
            frmCheckInList.MdiParent = this;
            frmCheckInList.IsAdmin = IsAdmin;
            frmCheckInList.UserId = UserId;
            frmCheckInList.ConnectionString = ConnectionString;
            frmCheckInList.SalMali = SalMali;
            GetScreenRes();
            var tmpHeight = deskHeight - deskHeight / 3;
            var tmpWidth = deskWidth - deskWidth / 3;
            if (tmpWidth < 800)
                tmpWidth = 800;
            frmCheckInList.Height = tmpHeight;
            frmCheckInList.Width = tmpWidth;
            var tmpSize = new Size(tmpWidth, tmpHeight);
            // Starting size and minimum size come from the same Size value, so they cannot differ.
            frmCheckInList.MinimumSize = tmpSize;
            frmCheckInList.enterBackColor = enterBackColor;
            frmCheckInList.leaveBackColor = leaveBackColor;
            frmCheckInList.enterForeColor = enterForeColor;
            frmCheckInList.leaveForeColor = leaveForeColor;
            frmCheckInList.iconColor = iconColor;
            frmCheckInList.iconHoverColor = iconHoverColor;
            frmCheckInList.Show();
        }

        /// <summary>
        /// Opens FrmCheckOutList with the same check and sizing as the other FrmCheck* handlers.
        /// </summary>
        private void mnuCheckOutList_Click(object sender, EventArgs e)
        {

            FrmCheckOutList frmCheckOutList = new FrmCheckOutList();
            #region Access
            if (IsAdmin == false)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckOutList).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    string caption = "خطای دسترسی";
                    SettingForms.FrmMessageOk frm = new SettingForms.FrmMessageOk();
                    frm.message = message;
                    frm.caption = caption;
                    frm.font = softFont;
                    frm.iconText = "info-circle";
                    frm.iconColor = Color.Blue;
                    frm.Width = 480;
                    frm.Height = 200;
                    frm.iconColor = iconColor;
                    frm.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    // Returning here leaves frmCheckOutList constructed but unshown.
                    return;
                }
                frmCheckOutList.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckOutList);
            }
            #endregion
            // This three-argument call needs the form's contextMenuStrip1 and radGridView1.
            CommonSetting.FormSetting(frmCheckOutList, frmCheckOutList.contextMenuStrip1, frmCheckOutList.radGridView1);
            frmCheckOutList.MdiParent = this;
            frmCheckOutList.IsAdmin = IsAdmin;
            frmCheckOutList.UserId = UserId;
            frmCheckOutList.ConnectionString = ConnectionString;
            frmCheckOutList.SalMali = SalMali;
            GetScreenRes();
            var tmpHeight = deskHeight - deskHeight / 3;
            var tmpWidth = deskWidth - deskWidth / 3;
            if (tmpWidth < 800)
                tmpWidth = 800;
            frmCheckOutList.Height = tmpHeight;
            frmCheckOutList.Width = tmpWidth;
            var tmpSize = new Size(tmpWidth, tmpHeight);
            frmCheckOutList.MinimumSize = tmpSize;
            frmCheckOutList.enterBackColor = enterBackColor;
            frmCheckOutList.leaveBackColor = leaveBackColor;
            frmCheckOutList.enterForeColor = enterForeColor;
            frmCheckOutList.leaveForeColor = leaveForeColor;
            frmCheckOutList.iconColor = iconColor;
            frmCheckOutList.iconHoverColor = iconHoverColor;
            // Each click opens another independent window; closing one does not affect the others.
            frmCheckOutList.Show();

        }

        /// <summary>
        /// Opens FrmEftetah. The path matches the list handlers except for the FormSetting call,
        /// which is given no grid.
        /// </summary>
        private void mnuEftetah_Click(object sender, EventArgs e)
        {
            FrmEftetah frmEftetah = new FrmEftetah();
            #region Access
            if (IsAdmin == false)
            {
                // Access is tested against FormsTableBLL.FrmEftetah, the same id used when the
                // list is passed down.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmEftetah).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    string caption = "خطای دسترسی";
                    SettingForms.FrmMessageOk frm = new SettingForms.FrmMessageOk();
                    frm.message = message;
                    frm.caption = caption;
                    frm.font = softFont;
                    frm.iconText = "info-circle";
                    frm.iconColor = Color.Blue;
                    frm.Width = 480;
                    frm.Height = 200;
                    frm.iconColor = iconColor;
                    frm.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return;
                }
                frmEftetah.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmEftetah);
            }
            #endregion
            // The two-argument overload is used because only the context menu is passed for this
            // form.
            CommonSetting.FormSetting(frmEftetah, frmEftetah.contextMenuStrip1);
            frmEftetah.MdiParent = this;
            frmEftetah.IsAdmin = IsAdmin;
            frmEftetah.UserId = UserId;
            frmEftetah.ConnectionString = ConnectionString;
            frmEftetah.SalMali = SalMali;
            GetScreenRes();
            var tmpHeight = deskHeight - deskHeight / 3;
            var tmpWidth = deskWidth - deskWidth / 3;
            // Same 800-pixel width floor as the list forms.
            if (tmpWidth < 800)
                tmpWidth = 800;
            frmEftetah.Height = tmpHeight;
            frmEftetah.Width = tmpWidth;
            var tmpSize = new Size(tmpWidth, tmpHeight);
            frmEftetah.MinimumSize = tmpSize;
            frmEftetah.enterBackColor = enterBackColor;
            frmEftetah.leaveBackColor = leaveBackColor;
            frmEftetah.enterForeColor = enterForeColor;
            frmEftetah.leaveForeColor = leaveForeColor;
            frmEftetah.iconColor = iconColor;
            frmEftetah.iconHoverColor = iconHoverColor;
            frmEftetah.Show();
        }
        /// <summary>
        /// Opens rptBankGardesh. Unlike the handlers above, it does not call GetScreenRes and keeps
        /// the report's built size. Its access dialog also keeps Color.Blue, and iconHoverColor is
        /// never set on it.
        /// </summary>
        private void mnuBankGardesh_Click(object sender, EventArgs e)
        {
            rptBankGardesh frmBankGardesh = new rptBankGardesh();
            if (IsAdmin == false)
            {
                // A non-admin needs at least one entry with FormsTableBLL.rptBankGardesh as
                // FormsId.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptBankGardesh).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    string caption = "خطای دسترسی";
                    SettingForms.FrmMessageOk frm = new SettingForms.FrmMessageOk();
                    frm.message = message;
                    frm.caption = caption;
                    frm.font = softFont;
                    frm.iconText = "info-circle";
                    frm.iconColor = Color.Blue;
                    frm.Width = 480;
                    frm.Height = 200;
                    // No iconColor or iconHoverColor assignment precedes this call, so the dialog
                    // shows with the blue icon set above.
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return;
                }
                frmBankGardesh.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptBankGardesh);
            }
            CommonSetting.FormSetting(frmBankGardesh, frmBankGardesh.contextMenuStrip1, frmBankGardesh.radGridView1);
            frmBankGardesh.MdiParent = this;
            frmBankGardesh.IsAdmin = IsAdmin;
            frmBankGardesh.UserId = UserId;
            frmBankGardesh.ConnectionString = ConnectionString;
            frmBankGardesh.SalMali = SalMali;
            // The minimum is taken from the Width and Height the report form has after its
            // constructor. The window can grow from there but cannot shrink below that size.
            var tmpSize = new Size(frmBankGardesh.Width, frmBankGardesh.Height);
            frmBankGardesh.MinimumSize = tmpSize;
            // Colours are assigned after the size here, but all assignments still happen before
            // Show.
            frmBankGardesh.iconColor = iconColor;
            frmBankGardesh.iconHoverColor = iconHoverColor;
            frmBankGardesh.enterBackColor = enterBackColor;
            frmBankGardesh.enterForeColor = enterForeColor;
            frmBankGardesh.leaveBackColor = leaveBackColor;
            frmBankGardesh.leaveForeColor = leaveForeColor;
            frmBankGardesh.Show();
        }

        /// <summary>
        /// Opens rptCashCardesh along the same path as the rptBankGardesh handler: access check,
        /// session hand-off, constructed size as minimum, non-blocking Show.
        /// </summary>
        private void mnuCashGardesh_Click(object sender, EventArgs e)
        {
            rptCashCardesh frmCashGardesh = new rptCashCardesh();
            if (IsAdmin == false)
            {
                // The form class, the FormsTableBLL member and the filter on 386 all use the name
                // rptCashCardesh; they must match each other for the check to work.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptCashCardesh).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    string caption = "خطای دسترسی";
                    SettingForms.FrmMessageOk frm = new SettingForms.FrmMessageOk();
                    frm.message = message;
                    frm.caption = caption;
                    frm.font = softFont;
                    frm.iconText = "info-circle";
                    frm.iconColor = Color.Blue;
                    frm.Width = 480;
                    frm.Height = 200;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return;
                }
                frmCashGardesh.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptCashCardesh);
            }
            CommonSetting.FormSetting(frmCashGardesh, frmCashGardesh.contextMenuStrip1, frmCashGardesh.radGridView1);
            frmCashGardesh.MdiParent = this;
            frmCashGardesh.IsAdmin = IsAdmin;
            frmCashGardesh.UserId = UserId;
            frmCashGardesh.ConnectionString = ConnectionString;
            frmCashGardesh.SalMali = SalMali;
            // The Width and Height read here are whatever the constructor left, so changing the
            // report's designed size changes its minimum too.
            var tmpSize = new Size(frmCashGardesh.Width, frmCashGardesh.Height);
            frmCashGardesh.MinimumSize = tmpSize;
            frmCashGardesh.iconColor = iconColor;
            frmCashGardesh.iconHoverColor = iconHoverColor;
            frmCashGardesh.enterBackColor = enterBackColor;
            frmCashGardesh.enterForeColor = enterForeColor;
            frmCashGardesh.leaveBackColor = leaveBackColor;
            frmCashGardesh.leaveForeColor = leaveForeColor;
            frmCashGardesh.Show();

        }

        /// <summary>
        /// Opens rptTankhahGardesh along the same report path, sized from its own constructed
        /// dimensions and not from the desktop.
        /// </summary>
        private void mnuTankhahGardesh_Click(object sender, EventArgs e)
        {
            rptTankhahGardesh frmTankhahGardesh = new rptTankhahGardesh();
            if (IsAdmin == false)
            {
                // Users without a FormsTableBLL.rptTankhahGardesh entry get the blue-icon message
                // and the report is not opened.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptTankhahGardesh).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    string caption = "خطای دسترسی";
                    SettingForms.FrmMessageOk frm = new SettingForms.FrmMessageOk();
                    frm.message = message;
                    frm.caption = caption;
                    frm.font = softFont;
                    frm.iconText = "info-circle";
                    frm.iconColor = Color.Blue;
                    frm.Width = 480;
                    frm.Height = 200;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return;
                }
                frmTankhahGardesh.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptTankhahGardesh);
            }
            // The report's context menu and grid go through the same three-argument FormSetting
            // overload as the list forms.
            CommonSetting.FormSetting(frmTankhahGardesh, frmTankhahGardesh.contextMenuStrip1, frmTankhahGardesh.radGridView1);
            frmTankhahGardesh.MdiParent = this;
            frmTankhahGardesh.IsAdmin = IsAdmin;
            frmTankhahGardesh.UserId = UserId;
            frmTankhahGardesh.ConnectionString = ConnectionString;
            frmTankhahGardesh.SalMali = SalMali;
            var tmpSize = new Size(frmTankhahGardesh.Width, frmTankhahGardesh.Height);
            frmTankhahGardesh.MinimumSize = tmpSize;
            frmTankhahGardesh.iconColor = iconColor;
            frmTankhahGardesh.iconHoverColor = iconHoverColor;
            frmTankhahGardesh.enterBackColor = enterBackColor;
            frmTankhahGardesh.enterForeColor = enterForeColor;
            frmTankhahGardesh.leaveBackColor = leaveBackColor;
            frmTankhahGardesh.leaveForeColor = leaveForeColor;
            frmTankhahGardesh.Show();
        }

        /// <summary>
        /// Opens rptPersonsGardesh along the same report path: the check against its FormsTableBLL
        /// id, then the session values, the minimum size from the constructed form, the colours and
        /// a non-modal Show.
        /// </summary>
        private void mnuPersonsGardesh_Click(object sender, EventArgs e)
        {
            rptPersonsGardesh frmPersonsGardesh = new rptPersonsGardesh();
            if (IsAdmin == false)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptPersonsGardesh).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    string caption = "خطای دسترسی";
                    SettingForms.FrmMessageOk frm = new SettingForms.FrmMessageOk();
                    frm.message = message;
                    frm.caption = caption;
                    frm.font = softFont;
                    frm.iconText = "info-circle";
                    frm.iconColor = Color.Blue;
                    frm.Width = 480;
                    frm.Height = 200;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return;
                }
                // The child receives only its own permission entries, filtered by
                // FormsTableBLL.rptPersonsGardesh.
                frmPersonsGardesh.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptPersonsGardesh);
            }
            CommonSetting.FormSetting(frmPersonsGardesh, frmPersonsGardesh.contextMenuStrip1, frmPersonsGardesh.radGridView1);
            frmPersonsGardesh.MdiParent = this;
            frmPersonsGardesh.IsAdmin = IsAdmin;
            frmPersonsGardesh.UserId = UserId;
            frmPersonsGardesh.ConnectionString = ConnectionString;
            frmPersonsGardesh.SalMali = SalMali;
            // No desktop-based resizing happens here, so on a small screen the report keeps its
            // built size as its minimum.
            var tmpSize = new Size(frmPersonsGardesh.Width, frmPersonsGardesh.Height);
            frmPersonsGardesh.MinimumSize = tmpSize;
            frmPersonsGardesh.iconColor = iconColor;
            frmPersonsGardesh.iconHoverColor = iconHoverColor;
            frmPersonsGardesh.enterBackColor = enterBackColor;
            frmPersonsGardesh.enterForeColor = enterForeColor;
            frmPersonsGardesh.leaveBackColor = leaveBackColor;
            frmPersonsGardesh.leaveForeColor = leaveForeColor;
            frmPersonsGardesh.Show();
        }

        /// <summary>
        /// Opens rptMandeHesab along the same report path as the other rpt* handlers.
        /// </summary>
        private void mnuMandeHesab_Click(object sender, EventArgs e)
        {
            rptMandeHesab frmMandeHesab = new rptMandeHesab();
            if (IsAdmin == false)
            {
                // An admin never reaches this check. A non-admin with an empty lstUserAllow always
                // gets the message.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptMandeHesab).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    string caption = "خطای دسترسی";
                    SettingForms.FrmMessageOk frm = new SettingForms.FrmMessageOk();
                    frm.message = message;
                    frm.caption = caption;
                    frm.font = softFont;
                    frm.iconText = "info-circle";
                    frm.iconColor = Color.Blue;
                    frm.Width = 480;
                    frm.Height = 200;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return;
                }
                // The same FormsId filter as the check above, assigned only on the non-admin
                // branch.
                frmMandeHesab.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptMandeHesab);
            }
            CommonSetting.FormSetting(frmMandeHesab, frmMandeHesab.contextMenuStrip1, frmMandeHesab.radGridView1);
            frmMandeHesab.MdiParent = this;
            frmMandeHesab.IsAdmin = IsAdmin;
            frmMandeHesab.UserId = UserId;
            frmMandeHesab.ConnectionString = ConnectionString;
            frmMandeHesab.SalMali = SalMali;
            // The constructed Width and Height become the minimum before Show, so the report opens
            // at that size and cannot be made smaller.
            var tmpSize = new Size(frmMandeHesab.Width, frmMandeHesab.Height);
            frmMandeHesab.MinimumSize = tmpSize;
            frmMandeHesab.iconColor = iconColor;
            frmMandeHesab.iconHoverColor = iconHoverColor;
            frmMandeHesab.enterBackColor = enterBackColor;
            frmMandeHesab.enterForeColor = enterForeColor;
            frmMandeHesab.leaveBackColor = leaveBackColor;
            frmMandeHesab.leaveForeColor = leaveForeColor;
            // Non-modal: control returns to the main window immediately while the report stays
            // open.
            frmMandeHesab.Show();
        }
    }
}
