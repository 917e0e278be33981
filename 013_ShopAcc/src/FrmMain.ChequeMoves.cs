/*
 * Menu click handlers on the main MDI window, each opening one cheque-related child form by the
 * same sequence. A non-admin user is first checked against lstUserAllow for rows whose FormsId
 * matches the target form. With no match, a modal notice is shown and the handler returns without
 * showing the child. Otherwise the child gets the matching permission rows, shared settings from
 * CommonSetting.FormSetting, the session values, a size taken from the desktop dimensions and the
 * main window's colours, and is then shown non-modally inside this window. Only the first four
 * handlers also set isMain on their child.
 */
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.CheckDocForms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc
{
    partial class FrmMain
    {
        /// <summary>
        /// Opens FrmCheckInSale. The child is created before the permission check, so on the denial
        /// path it is built but never shown. Admins skip the check entirely.
        /// </summary>
        private void mnuCheckInSale_Click(object sender, EventArgs e)
        {
            FrmCheckInSale frm = new FrmCheckInSale();
            if (!IsAdmin)
            {
                // List.FindAll returns a new list of this user's permission rows for this form id.
                // An empty result means no row exists for this form, whatever other forms the user
                // may open.
                var userallow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckInSale);
                if (userallow.Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    // The denial notice uses the main form's font and icon colours at a fixed 480
                    // by 200 size, so it matches the rest of the interface.
                    FrmMessageOk
                        f = new FrmMessageOk
                        {
                            message = message,
                            caption = "خطای دسترسی",
                            font = this.softFont,
                            iconText = "info-circle",
                            Width = 480,
                            Height = 200,
                            iconColor = this.iconColor,
                            iconHoverColor = this.iconHoverColor,
                        };
                    // Shared settings are applied to the notice before ShowDialog, which blocks
                    // until the user closes it.
                    CommonSetting.FormSetting(f);
                    f.ShowDialog();
                    // Returning here leaves the child unshown, with no MdiParent and no session
                    // values.
                    return;
                }
                // Only the rows for this form id reach the child. For admins this assignment is
                // skipped, and the child keeps whatever lstUserAllow it was constructed with.
                frm.lstUserAllow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckInSale);
            }
            // Shared settings are applied with the child's context menu and grid passed in, before
            // any session value below is assigned.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);

            // Setting MdiParent opens the child inside the main window's MDI area rather than as a
            // separate top-level window.
            frm.MdiParent = this;
            // Session values are copied from the main form, so the child works with the same user,
            // admin flag, connection string and SalMali.
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // isMain is set to true here and in the next three handlers. The five list handlers
            // further down leave it unset.
            frm.isMain = true;
            // The size calculation below reads deskHeight and deskWidth directly after
            // GetScreenRes.
            GetScreenRes();
            // Each side is the desktop size minus a third, using integer division. On 1920 by
            // 1080: h = 1080 - 360 = 720 and w = 1920 - 640 = 1280.
            int h = deskHeight - deskHeight / 3;
            int w = deskWidth - deskWidth / 3;
            // Width has a floor of 800 and height has none. A 1024-wide desktop gives 1024 - 341 =
            // 683, which is raised to 800.
            if (w < 800)
                w = 800;
            frm.Height = h;
            frm.Width = w;
            Size s = new Size(w, h);
            // MinimumSize equals the opening size, so the user can enlarge the child but cannot
            // shrink it below where it started.
            frm.MinimumSize = s;

            // The main form's enter, leave and icon colours are handed on, so the child uses the
            // same theme values as the main window.
            frm.enterBackColor = this.enterBackColor;
            frm.leaveBackColor = this.leaveBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.iconColor = this.iconColor;
            frm.iconHoverColor = this.iconHoverColor;
            // Show is non-modal, so the handler returns at once and the main window stays usable.
            // Each click creates another instance.
            frm.Show();
        }
        /// <summary>
        /// Opens FrmCheckInReturnSale through the same check, setup and sizing steps as the handler
        /// above, keyed on FormsTableBLL.FrmCheckInReturnSale.
        /// </summary>
        private void mnuCheckInReturnSale_Click(object sender, EventArgs e)
        {
            FrmCheckInReturnSale frm = new FrmCheckInReturnSale();
            if (!IsAdmin)
            {
                // The FormsId compared here must name the same form that is opened. Otherwise
                // another form's permission rows would decide access.
                var userallow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckInReturnSale);
                if (userallow.Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk
                        f = new FrmMessageOk
                        {
                            message = message,
                            caption = "خطای دسترسی",
                            font = this.softFont,
                            iconText = "info-circle",
                            Width = 480,
                            Height = 200,
                            iconColor = this.iconColor,
                            iconHoverColor = this.iconHoverColor,
                        };
                    CommonSetting.FormSetting(f);
                    f.ShowDialog();
                    return;
                }
                // The same filter runs a second time to give the child its own list of matching
                // rows.
                frm.lstUserAllow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckInReturnSale);
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);

            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // isMain is set to true for this child as well.
            frm.isMain = true;
            GetScreenRes();
            // On a 1366 by 768 desktop: h = 768 - 256 = 512 and w = 1366 - 455 = 911, which is
            // above the 800 floor, so no adjustment follows.
            int h = deskHeight - deskHeight / 3;
            int w = deskWidth - deskWidth / 3;
            if (w < 800)
                w = 800;
            frm.Height = h;
            frm.Width = w;
            Size s = new Size(w, h);
            frm.MinimumSize = s;

            frm.enterBackColor = this.enterBackColor;
            frm.leaveBackColor = this.leaveBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.iconColor = this.iconColor;
            frm.iconHoverColor = this.iconHoverColor;
            // Shown non-modally as an MDI child of the main window.
            frm.Show();
        }
        /// <summary>
        /// Opens FrmCheckOutVosul, gated for non-admins by FormsTableBLL.FrmCheckOutVosul.
        /// </summary>
        private void mnuCheckOutVosul_Click(object sender, EventArgs e)
        {
            FrmCheckOutVosul frm = new FrmCheckOutVosul();
            if (!IsAdmin)
            {
                var userallow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckOutVosul);
                if (userallow.Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk
                        f = new FrmMessageOk
                        {
                            message = message,
                            caption = "خطای دسترسی",
                            font = this.softFont,
                            iconText = "info-circle",
                            Width = 480,
                            Height = 200,
                            iconColor = this.iconColor,
                            iconHoverColor = this.iconHoverColor,
                        };
                    CommonSetting.FormSetting(f);
                    f.ShowDialog();
                    // The early return skips all child setup, including MdiParent and sizing.
                    return;
                }
                frm.lstUserAllow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckOutVosul);
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);

            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // isMain is set here, as in the two handlers above.
            frm.isMain = true;
            GetScreenRes();
            int h = deskHeight - deskHeight / 3;
            int w = deskWidth - deskWidth / 3;
            // The floor applies below a 1199-pixel desktop width: 1199 - 399 = 800 passes, while
            // 1198 - 399 = 799 is raised to 800.
            if (w < 800)
                w = 800;
            frm.Height = h;
            frm.Width = w;
            Size s = new Size(w, h);
            frm.MinimumSize = s;

            frm.enterBackColor = this.enterBackColor;
            frm.leaveBackColor = this.leaveBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.iconColor = this.iconColor;
            frm.iconHoverColor = this.iconHoverColor;
            frm.Show();
        }
        /// <summary>
        /// Opens FrmCheckOutReturn, keyed on FormsTableBLL.FrmCheckOutReturn for both the access
        /// check and the rows handed to the child.
        /// </summary>
        private void mnuCheckOutReturn_Click(object sender, EventArgs e)
        {
            FrmCheckOutReturn frm = new FrmCheckOutReturn();
            if (!IsAdmin)
            {
                var userallow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckOutReturn);
                if (userallow.Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk
                        f = new FrmMessageOk
                        {
                            message = message,
                            caption = "خطای دسترسی",
                            font = this.softFont,
                            iconText = "info-circle",
                            Width = 480,
                            Height = 200,
                            iconColor = this.iconColor,
                            iconHoverColor = this.iconHoverColor,
                        };
                    CommonSetting.FormSetting(f);
                    f.ShowDialog();
                    return;
                }
                // The child receives only the permission rows for FrmCheckOutReturn.
                frm.lstUserAllow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckOutReturn);
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);

            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // This is the last handler here that sets isMain on its child.
            frm.isMain = true;
            GetScreenRes();
            int h = deskHeight - deskHeight / 3;
            int w = deskWidth - deskWidth / 3;
            if (w < 800)
                w = 800;
            frm.Height = h;
            frm.Width = w;
            Size s = new Size(w, h);
            frm.MinimumSize = s;

            frm.enterBackColor = this.enterBackColor;
            frm.leaveBackColor = this.leaveBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.iconColor = this.iconColor;
            frm.iconHoverColor = this.iconHoverColor;
            frm.Show();
        }
        /// <summary>
        /// Opens FrmCheckInVosulCashList. Unlike the four handlers above, it leaves isMain unset,
        /// so the child keeps its own initial value.
        /// </summary>
        private void mnuCheckInVosulCashList_Click(object sender, EventArgs e)
        {
            FrmCheckInVosulCashList frm = new FrmCheckInVosulCashList();
            if (!IsAdmin)
            {
                // A non-admin needs at least one row with FormsId equal to
                // FormsTableBLL.FrmCheckInVosulCashList to get past this point.
                var userallow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckInVosulCashList);
                if (userallow.Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk
                        f = new FrmMessageOk
                        {
                            message = message,
                            caption = "خطای دسترسی",
                            font = this.softFont,
                            iconText = "info-circle",
                            Width = 480,
                            Height = 200,
                            iconColor = this.iconColor,
                            iconHoverColor = this.iconHoverColor,
                        };
                    CommonSetting.FormSetting(f);
                    f.ShowDialog();
                    return;
                }
                // The child receives only the rows whose FormsId is
                // FormsTableBLL.FrmCheckInVosulCashList.
                frm.lstUserAllow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckInVosulCashList);
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);

            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // Uses the same two-thirds sizing with the 800-pixel width floor. Height still follows
            // the desktop height alone.
            GetScreenRes();
            int h = deskHeight - deskHeight / 3;
            int w = deskWidth - deskWidth / 3;
            if (w < 800)
                w = 800;
            frm.Height = h;
            frm.Width = w;
            Size s = new Size(w, h);
            frm.MinimumSize = s;

            frm.enterBackColor = this.enterBackColor;
            frm.leaveBackColor = this.leaveBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.iconColor = this.iconColor;
            frm.iconHoverColor = this.iconHoverColor;
            frm.Show();
        }
        /// <summary>
        /// Opens FrmCheckInReturnCashList with the same gated setup, again without setting isMain.
        /// </summary>
        private void mnuCheckInReturnCashList_Click(object sender, EventArgs e)
        {
            FrmCheckInReturnCashList frm = new FrmCheckInReturnCashList();
            if (!IsAdmin)
            {
                // Access depends on rows keyed by FormsTableBLL.FrmCheckInReturnCashList.
                var userallow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckInReturnCashList);
                if (userallow.Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk
                        f = new FrmMessageOk
                        {
                            message = message,
                            caption = "خطای دسترسی",
                            font = this.softFont,
                            iconText = "info-circle",
                            Width = 480,
                            Height = 200,
                            iconColor = this.iconColor,
                            iconHoverColor = this.iconHoverColor,
                        };
                    CommonSetting.FormSetting(f);
                    f.ShowDialog();
                    return;
                }
                frm.lstUserAllow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckInReturnCashList);
            }
            // Shared settings receive the child's context menu and grid before MdiParent and the
            // session values are set.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            GetScreenRes();
            int h = deskHeight - deskHeight / 3;
            int w = deskWidth - deskWidth / 3;
            if (w < 800)
                w = 800;
            frm.Height = h;
            frm.Width = w;
            Size s = new Size(w, h);
            frm.MinimumSize = s;

            frm.enterBackColor = this.enterBackColor;
            frm.leaveBackColor = this.leaveBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.iconColor = this.iconColor;
            frm.iconHoverColor = this.iconHoverColor;
            frm.Show();
        }
        /// <summary>
        /// Opens FrmCheckInSendBankList. A non-admin with no matching row sees the denial notice
        /// instead.
        /// </summary>
        private void mnuCheckInSendBankList_Click(object sender, EventArgs e)
        {
            FrmCheckInSendBankList frm = new FrmCheckInSendBankList();
            if (!IsAdmin)
            {
                var userallow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckInSendBankList);
                if (userallow.Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk
                        f = new FrmMessageOk
                        {
                            message = message,
                            caption = "خطای دسترسی",
                            font = this.softFont,
                            iconText = "info-circle",
                            Width = 480,
                            Height = 200,
                            iconColor = this.iconColor,
                            iconHoverColor = this.iconHoverColor,
                        };
                    CommonSetting.FormSetting(f);
                    f.ShowDialog();
                    return;
                }
                // The filtered rows passed here are the child's only view of this user's
                // permissions.
                frm.lstUserAllow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckInSendBankList);
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);

            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // Sizing follows the same arithmetic as the other handlers, so every child opens at
            // the same size on a given desktop.
            GetScreenRes();
            int h = deskHeight - deskHeight / 3;
            int w = deskWidth - deskWidth / 3;
            if (w < 800)
                w = 800;
            frm.Height = h;
            frm.Width = w;
            Size s = new Size(w, h);
            frm.MinimumSize = s;

            frm.enterBackColor = this.enterBackColor;
            frm.leaveBackColor = this.leaveBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.iconColor = this.iconColor;
            frm.iconHoverColor = this.iconHoverColor;
            frm.Show();
        }
        /// <summary>
        /// Opens FrmCheckInReturnBankList through the same permission check and setup, without
        /// isMain.
        /// </summary>
        private void mnuCheckInReturnBankList_Click(object sender, EventArgs e)
        {
            FrmCheckInReturnBankList frm = new FrmCheckInReturnBankList();
            if (!IsAdmin)
            {
                // The permission key is FormsTableBLL.FrmCheckInReturnBankList.
                var userallow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckInReturnBankList);
                if (userallow.Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk
                        f = new FrmMessageOk
                        {
                            message = message,
                            caption = "خطای دسترسی",
                            font = this.softFont,
                            iconText = "info-circle",
                            Width = 480,
                            Height = 200,
                            iconColor = this.iconColor,
                            iconHoverColor = this.iconHoverColor,
                        };
                    CommonSetting.FormSetting(f);
                    f.ShowDialog();
                    return;
                }
                frm.lstUserAllow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckInReturnBankList);
            }
            // Shared settings are applied to the child, its context menu and its grid before the
            // session values.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            GetScreenRes();
            int h = deskHeight - deskHeight / 3;
            int w = deskWidth - deskWidth / 3;
            if (w < 800)
                w = 800;
            frm.Height = h;
            frm.Width = w;
            Size s = new Size(w, h);
            frm.MinimumSize = s;

            frm.enterBackColor = this.enterBackColor;
            frm.leaveBackColor = this.leaveBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.iconColor = this.iconColor;
            frm.iconHoverColor = this.iconHoverColor;
            frm.Show();
        }
        /// <summary>
        /// Opens FrmCheckInVosulBankList, gated by FormsTableBLL.FrmCheckInVosulBankList for
        /// non-admins.
        /// </summary>
        private void mnuCheckInVosulBankList_Click(object sender, EventArgs e)
        {
            FrmCheckInVosulBankList frm = new FrmCheckInVosulBankList();
            if (!IsAdmin)
            {
                var userallow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckInVosulBankList);
                if (userallow.Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk
                        f = new FrmMessageOk
                        {
                            message = message,
                            caption = "خطای دسترسی",
                            font = this.softFont,
                            iconText = "info-circle",
                            Width = 480,
                            Height = 200,
                            iconColor = this.iconColor,
                            iconHoverColor = this.iconHoverColor,
                        };
                    CommonSetting.FormSetting(f);
                    f.ShowDialog();
                    return;
                }
                // Only this form's permission rows are handed to the child.
                frm.lstUserAllow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckInVosulBankList);
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);

            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            GetScreenRes();
            int h = deskHeight - deskHeight / 3;
            int w = deskWidth - deskWidth / 3;
            if (w < 800)
                w = 800;
            frm.Height = h;
            frm.Width = w;
            Size s = new Size(w, h);
            frm.MinimumSize = s;

            frm.enterBackColor = this.enterBackColor;
            frm.leaveBackColor = this.leaveBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.iconColor = this.iconColor;
            frm.iconHoverColor = this.iconHoverColor;
            frm.Show();
        }
        /// <summary>
        /// Opens FrmCheckInSaleList. As in the other list handlers, isMain is not set.
        /// </summary>
        private void mnuCheckInSaleList_Click(object sender, EventArgs e)
        {
            FrmCheckInSaleList frm = new FrmCheckInSaleList();
            if (!IsAdmin)
            {
                // A non-admin needs at least one row keyed by FormsTableBLL.FrmCheckInSaleList.
                // Without one, the notice is shown and nothing opens.
                var userallow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckInSaleList);
                if (userallow.Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk
                        f = new FrmMessageOk
                        {
                            message = message,
                            caption = "خطای دسترسی",
                            font = this.softFont,
                            iconText = "info-circle",
                            Width = 480,
                            Height = 200,
                            iconColor = this.iconColor,
                            iconHoverColor = this.iconHoverColor,
                        };
                    CommonSetting.FormSetting(f);
                    f.ShowDialog();
                    return;
                }
                frm.lstUserAllow = lstUserAllow.FindAll(X => X.FormsId == FormsTableBLL.FrmCheckInSaleList);
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);

            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            GetScreenRes();
            int h = deskHeight - deskHeight / 3;
            int w = deskWidth - deskWidth / 3;
            // The width is raised to 800 on narrow desktops. The height is taken as computed, even
            // on short screens.
            if (w < 800)
                w = 800;
            frm.Height = h;
            frm.Width = w;
            Size s = new Size(w, h);
            frm.MinimumSize = s;

            frm.enterBackColor = this.enterBackColor;
            frm.leaveBackColor = this.leaveBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.iconColor = this.iconColor;
            frm.iconHoverColor = this.iconHoverColor;
            // Nothing checks for an already open instance, so repeated clicks open several of
            // these list windows side by side.
            frm.Show();
        }
    }
}
