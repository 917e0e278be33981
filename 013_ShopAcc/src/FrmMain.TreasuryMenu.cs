/*
 * Opens the treasury and cheque document forms as MDI children of the main form, one Click handler
 * per menu item. Each handler builds its form, then checks rights: an admin passes straight
 * through, while any other user needs at least one lstUserAllow entry for that form's FormsId, or
 * gets a modal access-denied box and nothing opens. A form that passes gets the session state
 * (IsAdmin, UserId, ConnectionString, SalMali), the shared colours and common styling, then is
 * shown without blocking. All forms except the cash-close list are sized from the desktop through
 * GetScreenRes, deskWidth and deskHeight.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI.Localization;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._00Settings.SettingForms;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Components.TextFormats;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;

namespace ShopAcc
{
    public partial class FrmMain : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Opens FrmPardakhtList. The form object is created before the permission check, so a
        /// denied user still causes one construction that is then dropped.
        /// </summary>
        private void mnuPardakhtList_Click(object sender, EventArgs e)
        {
            ShopAcc._03Documents.DocumentsForms.FrmPardakhtList Frm1 = new ShopAcc._03Documents.DocumentsForms.FrmPardakhtList();

            // Admins skip the whole rights check and get no lstUserAllow on the child form. For
            // any other user lstUserAllow must be non-null, since FindAll is called on it
            // directly.
            if (IsAdmin == false)
            {
                // A user is denied only when no entry matches this form's FormsId; one matching
                // entry is enough to open it.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmPardakhtList).Count == 0)
                {
                    // Access-denied text and caption shown in the modal box; the same text is used
                    // by every handler in this file.
                    String msg = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk MsgFrm = new FrmMessageOk();
                    MsgFrm.message = msg;
                    MsgFrm.caption = "خطای دسترسی";
                    MsgFrm.font = softFont;
                    MsgFrm.iconText = "info-circle";
                    MsgFrm.iconColor = Color.Blue;
                    MsgFrm.Width = 480;
                    MsgFrm.Height = 200;
                    // This assignment runs after the Color.Blue one, so the box ends up with the
                    // main form's iconColor.
                    MsgFrm.iconColor = iconColor;
                    MsgFrm.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(MsgFrm);
                    // ShowDialog blocks until the user closes the box. The return that follows
                    // keeps the list form from ever being shown or given session data.
                    MsgFrm.ShowDialog();
                    return;
                }
                // Passes only the entries for this form, not the user's full permission list, so
                // the child sees just its own FormsId rows.
                Frm1.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmPardakhtList);
            }

            // Common styling is applied to the form, its context menu and its grid before
            // MdiParent and the session values are set.
            _00Settings.SettingsBLL.CommonSetting.FormSetting(Frm1, Frm1.contextMenuStrip1, Frm1.radGridView1);

            // Making it an MDI child keeps the window inside the main form's client area instead
            // of opening it as a separate top-level window.
            Frm1.MdiParent = this;
            Frm1.IsAdmin = IsAdmin;
            Frm1.UserId = UserId;
            Frm1.ConnectionString = ConnectionString;
            // SalMali is passed with ConnectionString and UserId as session values the list form
            // works with.
            Frm1.SalMali = SalMali;
            // GetScreenRes is called right before deskHeight and deskWidth are read, so the size
            // below uses whatever values it leaves in those fields.
            GetScreenRes();
            // Integer division gives about two-thirds of the desktop height, e.g. 1080 - 1080/3 =
            // 1080 - 360 = 720.
            int h = deskHeight - deskHeight / 3;
            // Same rule for width, e.g. 1920 - 640 = 1280. On a 1024-wide desktop it gives 1024 -
            // 341 = 683, which the check below raises to 800.
            int w = deskWidth - deskWidth / 3;
            // Only the width has a floor of 800; the height is used as computed, however small.
            if (w < 800)
                w = 800;
            Frm1.Height = h;
            Frm1.Width = w;
            Size minSize = new Size(w, h);
            // The minimum size equals the opening size, so the user can enlarge the window but
            // never shrink it below the size it opened at.
            Frm1.MinimumSize = minSize;
            // Icon colours and the enter/leave colour pairs are copied from the main form so every
            // child uses the same colour scheme.
            Frm1.iconColor = iconColor;
            Frm1.iconHoverColor = iconHoverColor;
            Frm1.enterBackColor = enterBackColor;
            Frm1.enterForeColor = enterForeColor;
            Frm1.leaveBackColor = leaveBackColor;
            Frm1.leaveForeColor = leaveForeColor;
            // Show is non-modal: the handler returns at once, and each click opens another,
            // independent instance.
            Frm1.Show();
        }
        /// <summary>
        /// Opens FrmDaryaftList using the same steps as the FrmPardakhtList handler: rights check
        /// against FormsTableBLL.FrmDaryaftList, styling, session values, two-thirds desktop
        /// sizing, colours, then a non-modal Show.
        /// </summary>
        private void mnuDaryaftList_Click(object sender, EventArgs e)
        {
            ShopAcc._03Documents.DocumentsForms.FrmDaryaftList Frm2 = new ShopAcc._03Documents.DocumentsForms.FrmDaryaftList();

            if (IsAdmin == false)
            {
                // An empty match list for FrmDaryaftList means no access; the caller leaves
                // without opening anything.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmDaryaftList).Count == 0)
                {
                    String msg = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk MsgFrm = new FrmMessageOk();
                    MsgFrm.message = msg;
                    MsgFrm.caption = "خطای دسترسی";
                    MsgFrm.font = softFont;
                    MsgFrm.iconText = "info-circle";
                    MsgFrm.iconColor = Color.Blue;
                    MsgFrm.Width = 480;
                    MsgFrm.Height = 200;
                    MsgFrm.iconColor = iconColor;
                    MsgFrm.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(MsgFrm);
                    MsgFrm.ShowDialog();
                    return;
                }
                // Only the rows for FrmDaryaftList are handed to the child form.
                Frm2.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmDaryaftList);
            }

            _00Settings.SettingsBLL.CommonSetting.FormSetting(Frm2, Frm2.contextMenuStrip1, Frm2.radGridView1);

            Frm2.MdiParent = this;
            Frm2.IsAdmin = IsAdmin;
            Frm2.UserId = UserId;
            Frm2.ConnectionString = ConnectionString;
            Frm2.SalMali = SalMali;
            // The size is computed again on every click, so a desktop resolution change is picked
            // up the next time the form opens.
            GetScreenRes();
            int h = deskHeight - deskHeight / 3;
            int w = deskWidth - deskWidth / 3;
            if (w < 800)
                w = 800;
            Frm2.Height = h;
            Frm2.Width = w;
            Size minSize = new Size(w, h);
            Frm2.MinimumSize = minSize;
            Frm2.iconColor = iconColor;
            Frm2.iconHoverColor = iconHoverColor;
            Frm2.enterBackColor = enterBackColor;
            Frm2.enterForeColor = enterForeColor;
            Frm2.leaveBackColor = leaveBackColor;
            Frm2.leaveForeColor = leaveForeColor;
            Frm2.Show();
        }
        /// <summary>
        /// Opens FrmHazineList. Its permission key is FormsTableBLL.FrmHazineList, and everything
        /// else matches the other list handlers.
        /// </summary>
        private void mnuHazineList_Click(object sender, EventArgs e)
        {
            ShopAcc._03Documents.DocumentsForms.FrmHazineList Frm3 = new ShopAcc._03Documents.DocumentsForms.FrmHazineList();

            if (IsAdmin == false)
            {
                // Denial depends only on whether a FormsId match exists; the number of matches
                // does not matter.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmHazineList).Count == 0)
                {
                    String msg = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk MsgFrm = new FrmMessageOk();
                    MsgFrm.message = msg;
                    MsgFrm.caption = "خطای دسترسی";
                    MsgFrm.font = softFont;
                    MsgFrm.iconText = "info-circle";
                    MsgFrm.iconColor = Color.Blue;
                    MsgFrm.Width = 480;
                    MsgFrm.Height = 200;
                    MsgFrm.iconColor = iconColor;
                    MsgFrm.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(MsgFrm);
                    MsgFrm.ShowDialog();
                    return;
                }
                // The filtered list given to the form may hold several rows if lstUserAllow has
                // duplicates for this FormsId.
                Frm3.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmHazineList);
            }

            _00Settings.SettingsBLL.CommonSetting.FormSetting(Frm3, Frm3.contextMenuStrip1, Frm3.radGridView1);

            Frm3.MdiParent = this;
            Frm3.IsAdmin = IsAdmin;
            Frm3.UserId = UserId;
            Frm3.ConnectionString = ConnectionString;
            Frm3.SalMali = SalMali;
            GetScreenRes();
            int h = deskHeight - deskHeight / 3;
            int w = deskWidth - deskWidth / 3;
            // Width floor: a computed width under 800 becomes 800, and that raised value is also
            // used for MinimumSize.
            if (w < 800)
                w = 800;
            Frm3.Height = h;
            Frm3.Width = w;
            Size minSize = new Size(w, h);
            Frm3.MinimumSize = minSize;
            Frm3.iconColor = iconColor;
            Frm3.iconHoverColor = iconHoverColor;
            Frm3.enterBackColor = enterBackColor;
            Frm3.enterForeColor = enterForeColor;
            Frm3.leaveBackColor = leaveBackColor;
            Frm3.leaveForeColor = leaveForeColor;
            Frm3.Show();
        }
        /// <summary>
        /// Opens FrmEnteghalList with the same gate and setup, keyed on
        /// FormsTableBLL.FrmEnteghalList.
        /// </summary>
        private void mnuEnteghalList_Click(object sender, EventArgs e)
        {
            ShopAcc._03Documents.DocumentsForms.FrmEnteghalList Frm4 = new ShopAcc._03Documents.DocumentsForms.FrmEnteghalList();

            if (IsAdmin == false)
            {
                // Non-admin gate for FrmEnteghalList; without a match the modal box below is shown
                // and the method ends.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmEnteghalList).Count == 0)
                {
                    String msg = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk MsgFrm = new FrmMessageOk();
                    MsgFrm.message = msg;
                    MsgFrm.caption = "خطای دسترسی";
                    MsgFrm.font = softFont;
                    MsgFrm.iconText = "info-circle";
                    MsgFrm.iconColor = Color.Blue;
                    MsgFrm.Width = 480;
                    MsgFrm.Height = 200;
                    MsgFrm.iconColor = iconColor;
                    MsgFrm.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(MsgFrm);
                    MsgFrm.ShowDialog();
                    return;
                }
                Frm4.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmEnteghalList);
            }

            _00Settings.SettingsBLL.CommonSetting.FormSetting(Frm4, Frm4.contextMenuStrip1, Frm4.radGridView1);

            // The MDI parent is set before Show, so the form opens inside the main window.
            Frm4.MdiParent = this;
            Frm4.IsAdmin = IsAdmin;
            Frm4.UserId = UserId;
            Frm4.ConnectionString = ConnectionString;
            Frm4.SalMali = SalMali;
            GetScreenRes();
            // Two-thirds of the desktop size again; for a 768-high desktop this is 768 - 256 =
            // 512.
            int h = deskHeight - deskHeight / 3;
            int w = deskWidth - deskWidth / 3;
            if (w < 800)
                w = 800;
            Frm4.Height = h;
            Frm4.Width = w;
            Size minSize = new Size(w, h);
            Frm4.MinimumSize = minSize;
            Frm4.iconColor = iconColor;
            Frm4.iconHoverColor = iconHoverColor;
            Frm4.enterBackColor = enterBackColor;
            Frm4.enterForeColor = enterForeColor;
            Frm4.leaveBackColor = leaveBackColor;
            Frm4.leaveForeColor = leaveForeColor;
            Frm4.Show();
        }
        /// <summary>
        /// Opens FrmCashCloseList. Unlike the other handlers it does not call GetScreenRes or
        /// compute a size, so the form opens at the size it already has when constructed.
        /// </summary>
        private void mnuCashClose_Click(object sender, EventArgs e)
        {
            ShopAcc._03Documents.DocumentsForms.FrmCashCloseList Frm6 = new ShopAcc._03Documents.DocumentsForms.FrmCashCloseList();

            if (IsAdmin == false)
            {
                // Rights check keyed on FormsTableBLL.FrmCashCloseList; the same access-denied
                // path as the other handlers.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCashCloseList).Count == 0)
                {
                    String msg = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk MsgFrm = new FrmMessageOk();
                    MsgFrm.message = msg;
                    MsgFrm.caption = "خطای دسترسی";
                    MsgFrm.font = softFont;
                    MsgFrm.iconText = "info-circle";
                    MsgFrm.iconColor = Color.Blue;
                    MsgFrm.Width = 480;
                    MsgFrm.Height = 200;
                    MsgFrm.iconColor = iconColor;
                    MsgFrm.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(MsgFrm);
                    MsgFrm.ShowDialog();
                    return;
                }
                Frm6.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCashCloseList);
            }

            _00Settings.SettingsBLL.CommonSetting.FormSetting(Frm6, Frm6.contextMenuStrip1, Frm6.radGridView1);

            Frm6.MdiParent = this;
            Frm6.IsAdmin = IsAdmin;
            Frm6.UserId = UserId;
            Frm6.ConnectionString = ConnectionString;
            Frm6.SalMali = SalMali;
            // The minimum size is taken from the form's own current Width and Height, so the
            // window cannot be made smaller than its constructed size.
            Size minSize = new Size(Frm6.Width , Frm6.Height);
            Frm6.MinimumSize = minSize;
            // Only colours are copied here; no size is taken from the desktop.
            Frm6.iconColor = iconColor;
            Frm6.iconHoverColor = iconHoverColor;
            Frm6.enterBackColor = enterBackColor;
            Frm6.enterForeColor = enterForeColor;
            Frm6.leaveBackColor = leaveBackColor;
            Frm6.leaveForeColor = leaveForeColor;
            Frm6.Show();
        }

        /// <summary>
        /// Opens FrmCheckInVosulCash from the CheckDocForms namespace. The setup matches the list
        /// handlers, plus an isMain flag that the list forms do not get.
        /// </summary>
        private void mnuCheckInVosulCash_Click(object sender, EventArgs e)
        {
            ShopAcc._03Documents.CheckDocForms.FrmCheckInVosulCash Frm7 = new ShopAcc._03Documents.CheckDocForms.FrmCheckInVosulCash();

            if (IsAdmin == false)
            {
                // Permission key for this cheque form is FormsTableBLL.FrmCheckInVosulCash.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckInVosulCash).Count == 0)
                {
                    String msg = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk MsgFrm = new FrmMessageOk();
                    MsgFrm.message = msg;
                    MsgFrm.caption = "خطای دسترسی";
                    MsgFrm.font = softFont;
                    MsgFrm.iconText = "info-circle";
                    MsgFrm.iconColor = Color.Blue;
                    MsgFrm.Width = 480;
                    MsgFrm.Height = 200;
                    MsgFrm.iconColor = iconColor;
                    MsgFrm.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(MsgFrm);
                    MsgFrm.ShowDialog();
                    return;
                }
                // Non-admin users pass the rows for this cheque form only.
                Frm7.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckInVosulCash);
            }
            // Styling is applied right after the rights check, before the form is attached to the
            // MDI parent.
            _00Settings.SettingsBLL.CommonSetting.FormSetting(Frm7, Frm7.contextMenuStrip1, Frm7.radGridView1);

            Frm7.MdiParent = this;
            Frm7.IsAdmin = IsAdmin;
            Frm7.UserId = UserId;
            Frm7.ConnectionString = ConnectionString;
            Frm7.SalMali = SalMali;
            // Each cheque-form handler sets isMain to true after the session values and before
            // sizing; what the form does with it is decided inside the form.
            Frm7.isMain = true;
            GetScreenRes();
            // Same two-thirds sizing with an 800-pixel width floor as the list forms.
            int h = deskHeight - deskHeight / 3;
            int w = deskWidth - deskWidth / 3;
            if (w < 800)
                w = 800;
            Frm7.Height = h;
            Frm7.Width = w;
            Size minSize = new Size(w, h);
            Frm7.MinimumSize = minSize;
            // The colours are the same ones as in the list handlers, assigned in a different
            // order; the order has no effect because each is a plain property assignment.
            Frm7.enterBackColor = enterBackColor;
            Frm7.leaveBackColor = leaveBackColor;
            Frm7.enterForeColor = enterForeColor;
            Frm7.leaveForeColor = leaveForeColor;
            Frm7.iconColor = iconColor;
            Frm7.iconHoverColor = iconHoverColor;
            Frm7.Show();
        }

        /// <summary>
        /// Opens FrmCheckInReturnCash with the same gate, session values and isMain flag as the
        /// other cheque handlers.
        /// </summary>
        private void mnuCheckInReturnCash_Click(object sender, EventArgs e)
        {
            ShopAcc._03Documents.CheckDocForms.FrmCheckInReturnCash Frm8 = new ShopAcc._03Documents.CheckDocForms.FrmCheckInReturnCash();

            if (IsAdmin == false)
            {
                // Denied when lstUserAllow has no row for FormsTableBLL.FrmCheckInReturnCash.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckInReturnCash).Count == 0)
                {
                    String msg = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk MsgFrm = new FrmMessageOk();
                    MsgFrm.message = msg;
                    MsgFrm.caption = "خطای دسترسی";
                    MsgFrm.font = softFont;
                    MsgFrm.iconText = "info-circle";
                    MsgFrm.iconColor = Color.Blue;
                    MsgFrm.Width = 480;
                    MsgFrm.Height = 200;
                    MsgFrm.iconColor = iconColor;
                    MsgFrm.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(MsgFrm);
                    MsgFrm.ShowDialog();
                    return;
                }
                Frm8.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckInReturnCash);
            }

            _00Settings.SettingsBLL.CommonSetting.FormSetting(Frm8, Frm8.contextMenuStrip1, Frm8.radGridView1);

            Frm8.MdiParent = this;
            Frm8.IsAdmin = IsAdmin;
            Frm8.UserId = UserId;
            Frm8.ConnectionString = ConnectionString;
            Frm8.SalMali = SalMali;
            // Marks this instance as opened from the main menu through isMain.
            Frm8.isMain = true;
            GetScreenRes();
            // For a 1366 by 768 desktop this gives h = 512 and w = 1366 - 455 = 911, both used as
            // the opening and minimum size.
            int h = deskHeight - deskHeight / 3;
            int w = deskWidth - deskWidth / 3;
            if (w < 800)
                w = 800;
            Frm8.Height = h;
            Frm8.Width = w;
            Size minSize = new Size(w, h);
            Frm8.MinimumSize = minSize;
            Frm8.enterBackColor = enterBackColor;
            Frm8.leaveBackColor = leaveBackColor;
            Frm8.enterForeColor = enterForeColor;
            Frm8.leaveForeColor = leaveForeColor;
            Frm8.iconColor = iconColor;
            Frm8.iconHoverColor = iconHoverColor;
            Frm8.Show();
        }

        /// <summary>
        /// Opens FrmCheckInSendBank with the same steps, keyed on FormsTableBLL.FrmCheckInSendBank.
        /// </summary>
        private void mnuCheckInSendBank_Click(object sender, EventArgs e)
        {
            ShopAcc._03Documents.CheckDocForms.FrmCheckInSendBank Frm9 = new ShopAcc._03Documents.CheckDocForms.FrmCheckInSendBank();

            if (IsAdmin == false)
            {
                // The lambda compares FormsId with the form's own constant, so each menu item
                // checks its own permission.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckInSendBank).Count == 0)
                {
                    String msg = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk MsgFrm = new FrmMessageOk();
                    MsgFrm.message = msg;
                    MsgFrm.caption = "خطای دسترسی";
                    MsgFrm.font = softFont;
                    MsgFrm.iconText = "info-circle";
                    MsgFrm.iconColor = Color.Blue;
                    MsgFrm.Width = 480;
                    MsgFrm.Height = 200;
                    MsgFrm.iconColor = iconColor;
                    MsgFrm.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(MsgFrm);
                    MsgFrm.ShowDialog();
                    return;
                }
                Frm9.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckInSendBank);
            }

            _00Settings.SettingsBLL.CommonSetting.FormSetting(Frm9, Frm9.contextMenuStrip1, Frm9.radGridView1);

            Frm9.MdiParent = this;
            Frm9.IsAdmin = IsAdmin;
            Frm9.UserId = UserId;
            Frm9.ConnectionString = ConnectionString;
            Frm9.SalMali = SalMali;
            // isMain is set before Show, so it is already true when the form first displays.
            Frm9.isMain = true;
            GetScreenRes();
            int h = deskHeight - deskHeight / 3;
            int w = deskWidth - deskWidth / 3;
            if (w < 800)
                w = 800;
            Frm9.Height = h;
            Frm9.Width = w;
            Size minSize = new Size(w, h);
            Frm9.MinimumSize = minSize;
            Frm9.enterBackColor = enterBackColor;
            Frm9.leaveBackColor = leaveBackColor;
            Frm9.enterForeColor = enterForeColor;
            Frm9.leaveForeColor = leaveForeColor;
            Frm9.iconColor = iconColor;
            Frm9.iconHoverColor = iconHoverColor;
            Frm9.Show();
        }

        /// <summary>
        /// Opens FrmCheckInReturnBank with the same steps, keyed on
        /// FormsTableBLL.FrmCheckInReturnBank.
        /// </summary>
        private void mnuCheckInReturnBank_Click(object sender, EventArgs e)
        {
            ShopAcc._03Documents.CheckDocForms.FrmCheckInReturnBank Frm10 = new ShopAcc._03Documents.CheckDocForms.FrmCheckInReturnBank();

            if (IsAdmin == false)
            {
                // A non-admin with no matching row sees the access-denied box, and the constructed
                // Frm10 is never shown.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckInReturnBank).Count == 0)
                {
                    String msg = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk MsgFrm = new FrmMessageOk();
                    MsgFrm.message = msg;
                    MsgFrm.caption = "خطای دسترسی";
                    MsgFrm.font = softFont;
                    MsgFrm.iconText = "info-circle";
                    MsgFrm.iconColor = Color.Blue;
                    MsgFrm.Width = 480;
                    MsgFrm.Height = 200;
                    MsgFrm.iconColor = iconColor;
                    MsgFrm.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(MsgFrm);
                    MsgFrm.ShowDialog();
                    return;
                }
                Frm10.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckInReturnBank);
            }

            _00Settings.SettingsBLL.CommonSetting.FormSetting(Frm10, Frm10.contextMenuStrip1, Frm10.radGridView1);

            Frm10.MdiParent = this;
            Frm10.IsAdmin = IsAdmin;
            Frm10.UserId = UserId;
            Frm10.ConnectionString = ConnectionString;
            Frm10.SalMali = SalMali;
            // isMain is true here as in the other cheque handlers opened from this menu.
            Frm10.isMain = true;
            GetScreenRes();
            int h = deskHeight - deskHeight / 3;
            int w = deskWidth - deskWidth / 3;
            if (w < 800)
                w = 800;
            Frm10.Height = h;
            Frm10.Width = w;
            Size minSize = new Size(w, h);
            Frm10.MinimumSize = minSize;
            Frm10.enterBackColor = enterBackColor;
            Frm10.leaveBackColor = leaveBackColor;
            Frm10.enterForeColor = enterForeColor;
            Frm10.leaveForeColor = leaveForeColor;
            Frm10.iconColor = iconColor;
            Frm10.iconHoverColor = iconHoverColor;
            Frm10.Show();
        }

        /// <summary>
        /// Opens FrmCheckInVosulBank. The local name Frm7 is reused from another handler, but each
        /// handler's local is separate, so the two do not interfere.
        /// </summary>
        private void mnuCheckInVosulBank_Click(object sender, EventArgs e)
        {
            ShopAcc._03Documents.CheckDocForms.FrmCheckInVosulBank Frm7 = new ShopAcc._03Documents.CheckDocForms.FrmCheckInVosulBank();

            if (IsAdmin == false)
            {
                // Rights check keyed on FormsTableBLL.FrmCheckInVosulBank.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckInVosulBank).Count == 0)
                {
                    String msg = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk MsgFrm = new FrmMessageOk();
                    MsgFrm.message = msg;
                    MsgFrm.caption = "خطای دسترسی";
                    MsgFrm.font = softFont;
                    MsgFrm.iconText = "info-circle";
                    MsgFrm.iconColor = Color.Blue;
                    MsgFrm.Width = 480;
                    MsgFrm.Height = 200;
                    MsgFrm.iconColor = iconColor;
                    MsgFrm.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(MsgFrm);
                    MsgFrm.ShowDialog();
                    return;
                }
                // Hands the form only its own permission rows.
                Frm7.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckInVosulBank);
            }
            _00Settings.SettingsBLL.CommonSetting.FormSetting(Frm7, Frm7.contextMenuStrip1, Frm7.radGridView1);

            Frm7.MdiParent = this;
            Frm7.IsAdmin = IsAdmin;
            Frm7.UserId = UserId;
            Frm7.ConnectionString = ConnectionString;
            Frm7.SalMali = SalMali;
            // Flags this cheque form as opened from the main menu, like the three handlers above.
            Frm7.isMain = true;
            GetScreenRes();
            // Desktop-based sizing again; the height has no floor, so a very short desktop gives a
            // short window and an equal minimum height.
            int h = deskHeight - deskHeight / 3;
            int w = deskWidth - deskWidth / 3;
            if (w < 800)
                w = 800;
            Frm7.Height = h;
            Frm7.Width = w;
            Size minSize = new Size(w, h);
            Frm7.MinimumSize = minSize;
            Frm7.enterBackColor = enterBackColor;
            Frm7.leaveBackColor = leaveBackColor;
            Frm7.enterForeColor = enterForeColor;
            Frm7.leaveForeColor = leaveForeColor;
            Frm7.iconColor = iconColor;
            Frm7.iconHoverColor = iconHoverColor;
            // Non-modal show; repeated clicks open further independent copies of this form.
            Frm7.Show();
        }
    }
}
