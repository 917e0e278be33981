/*
 * Opens the definition windows from the main form's menu, with one click handler per window and
 * each following the same sequence. A non-admin user is first checked against lstUserAllow for
 * entries whose FormsId matches the target window. If there are none, a modal message box built
 * from the main form's font and icon colors is shown and the handler returns. Otherwise only the
 * matching entries are handed to the child. The child then goes through CommonSetting.FormSetting,
 * becomes an MDI child of this form, receives the admin flag, connection string and color fields,
 * is sized, and is shown; seven handlers size it from the screen through GetScreenRes, and the
 * other four keep the designed size.
 */
using System;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._00Settings;
using System.Drawing;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Localization;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;

namespace ShopAcc
{
    public partial class FrmMain : RadForm
    {
        /// <summary>
        /// Handles the menu click for FrmAnbar. The same sequence is repeated in every handler
        /// below, so a change to the access check or the child setup has to be made in each of
        /// them.
        /// </summary>
        private void mnuAnbar_Click(object sender, EventArgs e)
        {
            // The form is constructed before the access check, so its constructor runs even when
            // access is refused and the handler returns without showing it.
            FrmAnbar frm = new FrmAnbar();

            // Admins skip the permission lookup entirely, and in that case this handler never
            // assigns the child's lstUserAllow.
            if (!IsAdmin)
            {
                // Access is granted when at least one lstUserAllow entry has FormsId equal to
                // FormsTableBLL.FrmAnbar, and then only those matching entries are passed to the
                // child. A match count of zero means the user holds no right on this window.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmAnbar).Count == 0)
                {
                    // The message and caption are fixed access-denied text shown in the dialog.
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOK = new FrmMessageOk();
                    frmMessageOK.message = message;
                    frmMessageOK.caption = "خطای دسترسی";
                    frmMessageOK.font = softFont;
                    frmMessageOK.iconText = "info-circle";
                    frmMessageOK.iconColor = Color.Blue;
                    frmMessageOK.Width = 480;
                    frmMessageOK.Height = 200;
                    // The dialog ends up with the main form's iconColor, because this assignment
                    // runs after the Color.Blue one.
                    frmMessageOK.iconColor = iconColor;
                    frmMessageOK.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOK);
                    // ShowDialog is modal, so the handler waits here until the user closes the
                    // message and then returns without opening FrmAnbar.
                    frmMessageOK.ShowDialog();
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmAnbar);
            }

            // Shared setup from CommonSetting runs on the form together with its context menu and
            // grid, before the remaining fields are copied.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            // Setting MdiParent places the window inside this main form, and WinForms requires the
            // parent to be an MDI container for this assignment.
            frm.MdiParent = this;

            // The admin flag, connection string and enter/leave colors are copied before Show, so
            // they are already set when the form's Load event fires on first display.
            frm.IsAdmin = this.IsAdmin;
            frm.ConnectionString = ConnectionString;
            frm.enterBackColor = this.enterBackColor;
            frm.leaveBackColor = this.leaveBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;

            // deskHeight and deskWidth are read only after GetScreenRes() has run, so the size
            // follows whatever values it leaves in them.
            GetScreenRes();
            // Each dimension is reduced by a third using integer division. A 1920 by 1080 desktop
            // gives 1920 - 640 = 1280 wide and 1080 - 360 = 720 high.
            int deskHeightF = deskHeight - deskHeight / 3;
            int deskWidthF = deskWidth - deskWidth / 3;
            // Only the width has a floor. On a 1024-wide desktop, 1024 - 341 = 683 is raised to
            // 800, while the height is never clamped.
            if (deskWidthF < 800)
                deskWidthF = 800;

            frm.Height = deskHeightF;
            frm.Width = deskWidthF;

            var InitialFormSize = new Size(deskWidthF, deskHeightF);

            // Using the starting size as MinimumSize lets the user enlarge the window but not
            // shrink it below its opening size.
            frm.MinimumSize = InitialFormSize;

            // Show is non-modal, so the handler returns at once and the window stays open
            // alongside other MDI children.
            frm.Show();
        }

        /// <summary>
        /// Opens FrmBank with the same access check, setup and screen-based sizing as
        /// mnuAnbar_Click, keyed on FormsTableBLL.FrmBank.
        /// </summary>
        private void mnuBank_Click(object sender, EventArgs e)
        {
            FrmBank frm = new FrmBank();

            if (!IsAdmin)
            {
                // Only the entries whose FormsId is FormsTableBLL.FrmBank are later handed to the
                // child, so FrmBank sees no permissions for other windows.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmBank).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOK = new FrmMessageOk();
                    frmMessageOK.message = message;
                    frmMessageOK.caption = "خطای دسترسی";
                    frmMessageOK.font = softFont;
                    frmMessageOK.iconText = "info-circle";
                    frmMessageOK.iconColor = Color.Blue;
                    frmMessageOK.Width = 480;
                    frmMessageOK.Height = 200;
                    frmMessageOK.iconColor = iconColor;
                    frmMessageOK.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOK);
                    frmMessageOK.ShowDialog();
                    // Returning here leaves the constructed FrmBank unused and never shown.
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmBank);
            }

            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;

            frm.IsAdmin = this.IsAdmin;
            frm.ConnectionString = ConnectionString;
            frm.enterBackColor = this.enterBackColor;
            frm.leaveBackColor = this.leaveBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;

            GetScreenRes();
            // On a 1280 by 720 desktop this gives 1280 - 426 = 854 wide and 720 - 240 = 480 high;
            // the width is already above the 800 floor, so it is kept.
            int deskHeightF = deskHeight - deskHeight / 3;
            int deskWidthF = deskWidth - deskWidth / 3;
            if (deskWidthF < 800)
                deskWidthF = 800;

            frm.Height = deskHeightF;
            frm.Width = deskWidthF;

            var InitialFormSize = new Size(deskWidthF, deskHeightF);

            // The minimum equals the computed opening size, so the smallest allowed window changes
            // with the desktop size.
            frm.MinimumSize = InitialFormSize;

            frm.Show();
        }

        /// <summary>
        /// Opens FrmCash, keyed on FormsTableBLL.FrmCash, following the same screen-sized path as
        /// mnuAnbar_Click.
        /// </summary>
        private void mnuCash_Click(object sender, EventArgs e)
        {
            FrmCash frm = new FrmCash();

            if (!IsAdmin)
            {
                // List.FindAll returns a new list on each call, and the check and the later
                // assignment each filter lstUserAllow separately.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCash).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOK = new FrmMessageOk();
                    frmMessageOK.message = message;
                    frmMessageOK.caption = "خطای دسترسی";
                    frmMessageOK.font = softFont;
                    frmMessageOK.iconText = "info-circle";
                    frmMessageOK.iconColor = Color.Blue;
                    frmMessageOK.Width = 480;
                    frmMessageOK.Height = 200;
                    frmMessageOK.iconColor = iconColor;
                    frmMessageOK.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOK);
                    frmMessageOK.ShowDialog();
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCash);
            }

            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;

            frm.IsAdmin = this.IsAdmin;
            frm.ConnectionString = ConnectionString;
            frm.enterBackColor = this.enterBackColor;
            frm.leaveBackColor = this.leaveBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;

            GetScreenRes();
            int deskHeightF = deskHeight - deskHeight / 3;
            int deskWidthF = deskWidth - deskWidth / 3;
            // With a 1152-wide desktop, the computed 1152 - 384 = 768 falls under the floor and
            // becomes 800.
            if (deskWidthF < 800)
                deskWidthF = 800;

            frm.Height = deskHeightF;
            frm.Width = deskWidthF;

            var InitialFormSize = new Size(deskWidthF, deskHeightF);

            // MinimumSize uses the clamped width, so after clamping the window cannot be narrowed
            // below 800.
            frm.MinimumSize = InitialFormSize;

            frm.Show();
        }

        /// <summary>
        /// Opens FrmCommodityUnit. Unlike the screen-sized handlers, it skips GetScreenRes and
        /// keeps whatever size the form has after construction and setup.
        /// </summary>
        private void mnuCommodityUnit_Click(object sender, EventArgs e)
        {
            FrmCommodityUnit frmCommodityUnit = new FrmCommodityUnit();

            if (!IsAdmin)
            {
                // The check is keyed on FormsTableBLL.FrmCommodityUnit, so rights given for any
                // other window do not open this one.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCommodityUnit).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOK = new FrmMessageOk();
                    frmMessageOK.message = message;
                    frmMessageOK.caption = "خطای دسترسی";
                    frmMessageOK.font = softFont;
                    frmMessageOK.iconText = "info-circle";
                    frmMessageOK.iconColor = Color.Blue;
                    frmMessageOK.Width = 480;
                    frmMessageOK.Height = 200;
                    frmMessageOK.iconColor = iconColor;
                    frmMessageOK.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOK);
                    frmMessageOK.ShowDialog();
                    return;
                }
                else
                    frmCommodityUnit.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCommodityUnit);
            }

            // FormSetting runs before the size is read, so any size it sets is the one captured as
            // the minimum.
            CommonSetting.FormSetting(frmCommodityUnit, frmCommodityUnit.contextMenuStrip1, frmCommodityUnit.radGridView1);
            frmCommodityUnit.MdiParent = this;

            frmCommodityUnit.IsAdmin = this.IsAdmin;
            frmCommodityUnit.ConnectionString = ConnectionString;
            frmCommodityUnit.enterBackColor = this.enterBackColor;
            frmCommodityUnit.leaveBackColor = this.leaveBackColor;
            frmCommodityUnit.enterForeColor = this.enterForeColor;
            frmCommodityUnit.leaveForeColor = this.leaveForeColor;
            frmCommodityUnit.iconColor = iconColor;
            frmCommodityUnit.iconHoverColor = iconHoverColor;

            // The form's current Width and Height become its MinimumSize, so it can grow but never
            // shrink below that size.
            var InitialFormSize = new Size(frmCommodityUnit.Width, frmCommodityUnit.Height);
            frmCommodityUnit.MinimumSize = InitialFormSize;

            frmCommodityUnit.Show();
        }

        /// <summary>
        /// Opens FrmPos through the same access check and screen-based sizing as mnuAnbar_Click,
        /// keyed on FormsTableBLL.FrmPos.
        /// </summary>
        private void mnuPos_Click(object sender, EventArgs e)
        {
            FrmPos frm = new FrmPos();

            if (!IsAdmin)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmPos).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOK = new FrmMessageOk();
                    frmMessageOK.message = message;
                    frmMessageOK.caption = "خطای دسترسی";
                    frmMessageOK.font = softFont;
                    frmMessageOK.iconText = "info-circle";
                    frmMessageOK.iconColor = Color.Blue;
                    frmMessageOK.Width = 480;
                    frmMessageOK.Height = 200;
                    frmMessageOK.iconColor = iconColor;
                    frmMessageOK.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOK);
                    frmMessageOK.ShowDialog();
                    // A refused user never reaches the setup below, so none of the main form's
                    // fields are copied into FrmPos.
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmPos);
            }

            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;

            frm.IsAdmin = this.IsAdmin;
            frm.ConnectionString = ConnectionString;
            frm.enterBackColor = this.enterBackColor;
            frm.leaveBackColor = this.leaveBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;

            GetScreenRes();
            // Height has no floor here either. On an 800 by 600 desktop the width is 800 - 266 =
            // 534, raised to 800, and the height is 600 - 200 = 400.
            int deskHeightF = deskHeight - deskHeight / 3;
            int deskWidthF = deskWidth - deskWidth / 3;
            if (deskWidthF < 800)
                deskWidthF = 800;

            frm.Height = deskHeightF;
            frm.Width = deskWidthF;

            var InitialFormSize = new Size(deskWidthF, deskHeightF);

            frm.MinimumSize = InitialFormSize;

            // The window opens at the computed size and cannot be made smaller than it afterwards.
            frm.Show();
        }

        /// <summary>
        /// Opens FrmSalMali at its designed size, with the access check keyed on
        /// FormsTableBLL.FrmSalMali.
        /// </summary>
        private void mnuSalMali_Click(object sender, EventArgs e)
        {
            FrmSalMali frmSalMali = new FrmSalMali();

            if (!IsAdmin)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSalMali).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOK = new FrmMessageOk();
                    frmMessageOK.message = message;
                    frmMessageOK.caption = "خطای دسترسی";
                    frmMessageOK.font = softFont;
                    frmMessageOK.iconText = "info-circle";
                    frmMessageOK.iconColor = Color.Blue;
                    frmMessageOK.Width = 480;
                    frmMessageOK.Height = 200;
                    frmMessageOK.iconColor = iconColor;
                    frmMessageOK.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOK);
                    frmMessageOK.ShowDialog();
                    // A refused user only sees the modal message; FrmSalMali was created but is
                    // not shown.
                    return;
                }
                else
                    frmSalMali.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSalMali);
            }

            CommonSetting.FormSetting(frmSalMali, frmSalMali.contextMenuStrip1, frmSalMali.radGridView1);
            frmSalMali.MdiParent = this;

            frmSalMali.IsAdmin = this.IsAdmin;
            frmSalMali.ConnectionString = ConnectionString;
            frmSalMali.enterBackColor = this.enterBackColor;
            frmSalMali.leaveBackColor = this.leaveBackColor;
            frmSalMali.enterForeColor = this.enterForeColor;
            frmSalMali.leaveForeColor = this.leaveForeColor;
            frmSalMali.iconColor = iconColor;
            frmSalMali.iconHoverColor = iconHoverColor;

            // Width and Height are read after FormSetting and the field copies, and become the
            // lower bound for resizing.
            var InitialFormSize = new Size(frmSalMali.Width, frmSalMali.Height);
            frmSalMali.MinimumSize = InitialFormSize;

            frmSalMali.Show();
        }

        /// <summary>
        /// Opens FrmSizeList at its designed size. Apart from the form type and FormsId, it matches
        /// mnuSalMali_Click.
        /// </summary>
        private void mnuSizeList_Click(object sender, EventArgs e)
        {
            FrmSizeList frm = new FrmSizeList();

            if (!IsAdmin)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSizeList).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOK = new FrmMessageOk();
                    frmMessageOK.message = message;
                    frmMessageOK.caption = "خطای دسترسی";
                    frmMessageOK.font = softFont;
                    frmMessageOK.iconText = "info-circle";
                    frmMessageOK.iconColor = Color.Blue;
                    frmMessageOK.Width = 480;
                    frmMessageOK.Height = 200;
                    frmMessageOK.iconColor = iconColor;
                    frmMessageOK.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOK);
                    frmMessageOK.ShowDialog();
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSizeList);
            }

            // Shared setup takes the form's contextMenuStrip1 and radGridView1, so each form
            // opened here exposes both members.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;

            frm.IsAdmin = this.IsAdmin;
            frm.ConnectionString = ConnectionString;
            frm.enterBackColor = this.enterBackColor;
            frm.leaveBackColor = this.leaveBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;

            // No screen-based calculation is done, so the minimum is the form's own size at this
            // point.
            var InitialFormSize = new Size(frm.Width, frm.Height);
            frm.MinimumSize = InitialFormSize;

            frm.Show();
        }

        /// <summary>
        /// Opens FrmColorList at its designed size, keyed on FormsTableBLL.FrmColorList.
        /// </summary>
        private void mnuColorList_Click(object sender, EventArgs e)
        {
            FrmColorList frm = new FrmColorList();

            if (!IsAdmin)
            {
                // Admins bypass this lookup; for other users an empty result blocks the window.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmColorList).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOK = new FrmMessageOk();
                    frmMessageOK.message = message;
                    frmMessageOK.caption = "خطای دسترسی";
                    frmMessageOK.font = softFont;
                    frmMessageOK.iconText = "info-circle";
                    frmMessageOK.iconColor = Color.Blue;
                    frmMessageOK.Width = 480;
                    frmMessageOK.Height = 200;
                    frmMessageOK.iconColor = iconColor;
                    frmMessageOK.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOK);
                    frmMessageOK.ShowDialog();
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmColorList);
            }

            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;

            frm.IsAdmin = this.IsAdmin;
            frm.ConnectionString = ConnectionString;
            frm.enterBackColor = this.enterBackColor;
            frm.leaveBackColor = this.leaveBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;

            // The current size is captured as the minimum just before Show, so the window can only
            // be enlarged.
            var InitialFormSize = new Size(frm.Width, frm.Height);
            frm.MinimumSize = InitialFormSize;

            frm.Show();
        }

        /// <summary>
        /// Opens FrmTankhah through the screen-based sizing path, keyed on
        /// FormsTableBLL.FrmTankhah.
        /// </summary>
        private void mnuTankhah_Click(object sender, EventArgs e)
        {
            FrmTankhah frm = new FrmTankhah();

            if (!IsAdmin)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmTankhah).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOK = new FrmMessageOk();
                    frmMessageOK.message = message;
                    frmMessageOK.caption = "خطای دسترسی";
                    frmMessageOK.font = softFont;
                    frmMessageOK.iconText = "info-circle";
                    frmMessageOK.iconColor = Color.Blue;
                    frmMessageOK.Width = 480;
                    frmMessageOK.Height = 200;
                    frmMessageOK.iconColor = iconColor;
                    frmMessageOK.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOK);
                    frmMessageOK.ShowDialog();
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmTankhah);
            }

            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;

            frm.IsAdmin = this.IsAdmin;
            frm.ConnectionString = ConnectionString;
            frm.enterBackColor = this.enterBackColor;
            frm.leaveBackColor = this.leaveBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;

            // GetScreenRes runs on every click, and deskHeight and deskWidth are read after it
            // each time rather than from an earlier call.
            GetScreenRes();
            int deskHeightF = deskHeight - deskHeight / 3;
            int deskWidthF = deskWidth - deskWidth / 3;
            if (deskWidthF < 800)
                deskWidthF = 800;

            frm.Height = deskHeightF;
            frm.Width = deskWidthF;

            var InitialFormSize = new Size(deskWidthF, deskHeightF);

            frm.MinimumSize = InitialFormSize;

            // Each click creates and shows a new FrmTankhah, so repeated clicks open separate
            // windows.
            frm.Show();
        }

        /// <summary>
        /// Opens FrmPersons, keyed on FormsTableBLL.FrmPersons, with the same steps and sizing as
        /// mnuAnbar_Click.
        /// </summary>
        private void mnuPersons_Click(object sender, EventArgs e)
        {
            FrmPersons frm = new FrmPersons();

            if (!IsAdmin)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmPersons).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOK = new FrmMessageOk();
                    frmMessageOK.message = message;
                    frmMessageOK.caption = "خطای دسترسی";
                    frmMessageOK.font = softFont;
                    frmMessageOK.iconText = "info-circle";
                    frmMessageOK.iconColor = Color.Blue;
                    frmMessageOK.Width = 480;
                    frmMessageOK.Height = 200;
                    frmMessageOK.iconColor = iconColor;
                    frmMessageOK.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOK);
                    frmMessageOK.ShowDialog();
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmPersons);
            }

            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;

            // These fields come from the main form, so the child uses the same connection string
            // and color scheme as the main window.
            frm.IsAdmin = this.IsAdmin;
            frm.ConnectionString = ConnectionString;
            frm.enterBackColor = this.enterBackColor;
            frm.leaveBackColor = this.leaveBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;

            GetScreenRes();
            int deskHeightF = deskHeight - deskHeight / 3;
            int deskWidthF = deskWidth - deskWidth / 3;
            if (deskWidthF < 800)
                deskWidthF = 800;

            frm.Height = deskHeightF;
            frm.Width = deskWidthF;

            // The size pair reuses the clamped width and the unclamped height computed above.
            var InitialFormSize = new Size(deskWidthF, deskHeightF);

            frm.MinimumSize = InitialFormSize;

            frm.Show();
        }

        /// <summary>
        /// Opens FrmCommodityV1. The permission key used is FormsTableBLL.FrmCommodityV1, so rights
        /// must be stored under that id for this window to open for non-admins.
        /// </summary>
        private void mnuCommodity_Click(object sender, EventArgs e)
        {
            FrmCommodityV1 frm = new FrmCommodityV1();

            if (!IsAdmin)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCommodityV1).Count == 0)
                {
                    string message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOK = new FrmMessageOk();
                    frmMessageOK.message = message;
                    frmMessageOK.caption = "خطای دسترسی";
                    frmMessageOK.font = softFont;
                    frmMessageOK.iconText = "info-circle";
                    frmMessageOK.iconColor = Color.Blue;
                    frmMessageOK.Width = 480;
                    frmMessageOK.Height = 200;
                    frmMessageOK.iconColor = iconColor;
                    frmMessageOK.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOK);
                    frmMessageOK.ShowDialog();
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCommodityV1);
            }

            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;

            frm.IsAdmin = this.IsAdmin;
            frm.ConnectionString = ConnectionString;
            frm.enterBackColor = this.enterBackColor;
            frm.leaveBackColor = this.leaveBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;

            // Same sizing as mnuAnbar_Click: two thirds of each desktop dimension, with the width
            // raised to at least 800.
            GetScreenRes();
            int deskHeightF = deskHeight - deskHeight / 3;
            int deskWidthF = deskWidth - deskWidth / 3;
            if (deskWidthF < 800)
                deskWidthF = 800;

            frm.Height = deskHeightF;
            frm.Width = deskWidthF;

            var InitialFormSize = new Size(deskWidthF, deskHeightF);

            frm.MinimumSize = InitialFormSize;

            // Show returns immediately, so the form's own Load handling runs after every field
            // above has been set.
            frm.Show();
        }
    }
}
