/*
 * Menu click handlers on the main MDI window that open report and document forms: RptHazineTotal,
 * RptHazineDetail, the two cheque turnover reports, FrmFirstMojudi, and the FrmEnteghalAnbar,
 * FrmAnbarZayeat and FrmEnteghalAnbarAmani forms and lists. Every handler follows the same
 * sequence: build the target form; for a non-admin user, filter lstUserAllow by that form's id and
 * either show a modal refusal dialog and stop, or hand the matching rows to the form; apply
 * CommonSetting.FormSetting; make the form an MDI child; copy the session values and theme
 * colours; size it; and show it non-modally. The handlers keep no state of their own and only read
 * fields of the main form. Two sizing rules apply: the first four handlers fix the minimum size at
 * the form's designed size, and the other six size the form from the desktop dimensions.
 */
using ShopAcc._00Settings;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._03Documents.DocumentsForms;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using ShopAcc._03Documents.DocumentReports.CheckReports;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentReports.CostReports;

namespace ShopAcc
{
    public partial class FrmMain
    {
        //........................
        private void mnuHazineTotalReport_Click(object sender, EventArgs e)
        {
            // The form is constructed before the permission check, so its constructor runs even
            // when access is refused; in that case the instance is simply never shown.
            RptHazineTotal frm = new RptHazineTotal();

            // Admins skip the check, and from here their form receives no lstUserAllow rows; the
            // form learns the user is an admin through IsAdmin below. A non-admin needs at least
            // one row in lstUserAllow whose FormsId equals RptHazineTotal.
            if (IsAdmin == false)
            {
                // FindAll builds a new list of matching rows, and a count of zero means no row
                // exists for this form, whatever rows the user holds for other forms. When there
                // are several matching rows, the else branch passes all of them to the form.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptHazineTotal).Count == 0)
                {
                    string text = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    // The refusal dialog has a fixed 480 by 200 size, and its icon stays
                    // Color.Blue here because nothing reassigns it after the object initializer.
                    FrmMessageOk frmMessageOk = new FrmMessageOk
                    {
                        message = text,
                        caption = "خطای دسترسی",
                        font = softFont,
                        iconText = "info-circle",
                        iconColor = Color.Blue,
                        Width = 480,
                        Height = 200,
                    };
                    CommonSetting.FormSetting(frmMessageOk);
                    // ShowDialog blocks until the user closes the dialog; the return then leaves
                    // the handler with frm never displayed or parented.
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptHazineTotal);
            }

            // Here FormSetting receives only the context menu, while the cheque and later handlers
            // also pass radGridView1.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            // Setting MdiParent before Show makes the report open inside the main window. Show is
            // non-modal, so the handler returns at once, and each click opens another independent
            // instance.
            frm.MdiParent = this;
            // IsAdmin, UserId, ConnectionString and SalMali are copied before Show, so they are
            // already set when the form is first displayed.
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // At this point Width and Height still hold the form's designed size. Using them as
            // MinimumSize lets the user enlarge the report but never shrink it below its layout.
            Size formSize = new Size(frm.Width, frm.Height);
            frm.MinimumSize = formSize;
            //اضافه کردن رنگ آیکون های فرم
            frm.iconColor = iconColor;
            // Each colour is copied field by field from the main form, so a new theme colour needs
            // a matching line in every handler of this file.
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;

            // The form is shown only after permissions, session values, size and colours are all
            // in place.
            frm.Show();

        }//........
        private void mnuHazineDetailReport_Click(object sender, EventArgs e)
        {
            // This handler is the same as the RptHazineTotal one, but every check and filter uses
            // the RptHazineDetail id.
            RptHazineDetail frm = new RptHazineDetail();

            if (IsAdmin == false)
            {
                // Only rows whose FormsId is RptHazineDetail count; permission for the total
                // report does not open this one.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptHazineDetail).Count == 0)
                {
                    string text = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk
                    {
                        message = text,
                        caption = "خطای دسترسی",
                        font = softFont,
                        iconText = "info-circle",
                        iconColor = Color.Blue,
                        Width = 480,
                        Height = 200,
                    };
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    // On refusal nothing else runs, and the report instance is discarded unshown.
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptHazineDetail);
            }

            // FormSetting gets only the context menu, as in the total report.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // The minimum size is again taken from the designed size, before any colour or session
            // value can change the layout.
            Size formSize = new Size(frm.Width, frm.Height);
            frm.MinimumSize = formSize;
            //اضافه کردن رنگ آیکون های فرم
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;

            // The form is shown as an MDI child without blocking the main window.
            frm.Show();

        }//........

        private void mnuCheckInGardesh_Click(object sender, EventArgs e)
        {
            // Unlike the two expense reports, the id checked below is not the report's own, so
            // giving a user rights on the cheque list also opens this report.
            RptCheckInGardesh frm = new RptCheckInGardesh();

            if (IsAdmin == false)
            {
                // The turnover of the received cheques is the received cheques' list (FrmCheckList) as a report,
                // so it is allowed, and its buttons set, by the rows of that list.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckInList).Count == 0)
                {
                    string text = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk
                    {
                        message = text,
                        caption = "خطای دسترسی",
                        font = softFont,
                        iconText = "info-circle",
                        iconColor = Color.Blue,
                        Width = 480,
                        Height = 200,
                    };
                    // The refusal dialog is styled by FormSetting, but its icon colour is not
                    // themed, so it stays blue.
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckInList);
            }

            // Passing radGridView1 here as well as the context menu lets FormSetting apply to the
            // report's grid too.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1,frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // Like the expense reports, this keeps the designed size as the floor instead of
            // computing one from the screen.
            Size formSize = new Size(frm.Width, frm.Height);
            frm.MinimumSize = formSize;
            //اضافه کردن رنگ آیکون های فرم
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;

            // The report opens non-modally inside the main window, so a second click opens a
            // second copy.
            frm.Show();

        }//........

        private void mnuCheckOutGardesh_Click(object sender, EventArgs e)
        {
            // Issued-cheque turnover, built the same way as the received-cheque handler above.
            RptCheckOutGardesh frm = new RptCheckOutGardesh();

            if (IsAdmin == false)
            {
                // Allowed, and its buttons set, by the rows of the issued cheques' list, as above.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckOutList).Count == 0)
                {
                    string text = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk
                    {
                        message = text,
                        caption = "خطای دسترسی",
                        font = softFont,
                        iconText = "info-circle",
                        iconColor = Color.Blue,
                        Width = 480,
                        Height = 200,
                    };
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    // Returning here leaves the report unshown and unparented.
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCheckOutList);
            }

            // The grid is included in FormSetting, as in the received-cheque report.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // The minimum size is the designed size, so the user can only enlarge the window.
            Size formSize = new Size(frm.Width, frm.Height);
            frm.MinimumSize = formSize;
            //اضافه کردن رنگ آیکون های فرم
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;

            // The form is shown only after all of its settings are applied.
            frm.Show();
        }//........
        private void mnuFirstMojudi_Click(object sender, EventArgs e)
        {
            // From this handler on, the form size is computed from the desktop instead of the
            // designer.
            FrmFirstMojudi frm = new FrmFirstMojudi();
         
            if (IsAdmin == false)
            {
                // Access depends only on rows whose FormsId is FrmFirstMojudi.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmFirstMojudi).Count == 0)
                {
                    string text = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk
                    {
                        message = text,
                        caption = "خطای دسترسی",
                        font = softFont,
                        iconText = "info-circle",
                        iconColor = Color.Blue,
                        Width = 480,
                        Height = 200,
                    };
                    // The object initializer has already set Color.Blue. These assignments run
                    // after it and replace that value with the main form's iconColor, and they
                    // also add the hover colour. This is done here and in the five handlers after
                    // it, but not in the four above.
                    frmMessageOk.iconColor = iconColor;
                    frmMessageOk.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmFirstMojudi);
            }

            // FormSetting gets the grid as well as the context menu.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;

            //ایجاد فرم در ا بعاد دلخواه ضمن یکنواخت ساختن اندازه فرم
            GetScreenRes();
            // GetScreenRes is called just before deskHeight and deskWidth are read. Integer
            // division keeps about two thirds of each dimension: for a 1920 by 1080 desktop, 1080
            // - 360 = 720 high and 1920 - 640 = 1280 wide.
            int height = deskHeight - (deskHeight / 3);
            int width = deskWidth - (deskWidth / 3);
            // Only the width has a floor. For a desktop 1024 wide, 1024 - 341 = 683 is raised to
            // 800, while the height is never clamped.
            if(width<800)
                width = 800;
            // Height and Width are assigned before MinimumSize, so the form opens at exactly its
            // minimum size and can only grow from there.
            frm.Height = height;
            frm.Width = width;
            Size formSize = new Size(width, height);
            frm.MinimumSize = formSize;
          
            //اضافه کردن رنگ آیکون های فرم
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;

            // The form is shown non-modally as an MDI child.
            frm.Show();
        }//.......لیست اسناد انتقال انبار
        private void mnuEnteghalAnbarList_Click(object sender, EventArgs e)
        {
            // List of FrmEnteghalAnbar documents, opened with the same screen-based sizing as
            // FrmFirstMojudi.
            FrmEnteghalAnbarList frm = new FrmEnteghalAnbarList();

            if (IsAdmin == false)
            {
                // Only rows whose FormsId is FrmEnteghalAnbarList grant access; rights on the
                // single-document form do not open the list.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmEnteghalAnbarList).Count == 0)
                {
                    string text = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk
                    {
                        message = text,
                        caption = "خطای دسترسی",
                        font = softFont,
                        iconText = "info-circle",
                        iconColor = Color.Blue,
                        Width = 480,
                        Height = 200,
                    };
                    // The main form's icon colours replace the initializer's blue before the
                    // dialog is styled and shown.
                    frmMessageOk.iconColor = iconColor;
                    frmMessageOk.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmEnteghalAnbarList);
            }

            // Both the context menu and the grid go to FormSetting.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;

            //ایجاد فرم در ا بعاد دلخواه ضمن یکنواخت ساختن اندازه فرم
            GetScreenRes();
            // Two thirds of the desktop height and width, with the width raised to at least 800 on
            // the next lines.
            int height = deskHeight - (deskHeight / 3);
            int width = deskWidth - (deskWidth / 3);
            if (width < 800)
                width = 800;
            frm.Height = height;
            frm.Width = width;
            Size formSize = new Size(width, height);
            // The minimum size equals the computed size, so on a small screen an 800 wide window
            // cannot be made narrower.
            frm.MinimumSize = formSize;

            //اضافه کردن رنگ آیکون های فرم
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;

            // Each click opens a new, independent list window.
            frm.Show();
        }//.......
        private void mnuEnteghalAnbar_Click(object sender, EventArgs e)
        {
            // The single-document form, with its own FormsId, separate from the list's.
            FrmEnteghalAnbar frm = new FrmEnteghalAnbar();

            if (IsAdmin == false)
            {
                // A user can be allowed the list but refused this form, or the other way round,
                // since each checks its own id.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmEnteghalAnbar).Count == 0)
                {
                    string text = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk
                    {
                        message = text,
                        caption = "خطای دسترسی",
                        font = softFont,
                        iconText = "info-circle",
                        iconColor = Color.Blue,
                        Width = 480,
                        Height = 200,
                    };
                    // The dialog icon follows the main form's theme, as in the list handler.
                    frmMessageOk.iconColor = iconColor;
                    frmMessageOk.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmEnteghalAnbar);
            }

            // The grid is passed to FormSetting as well.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;

            //ایجاد فرم در ا بعاد دلخواه ضمن یکنواخت ساختن اندازه فرم
            GetScreenRes();
            // Sizing is the same two thirds rule; for a 1366 by 768 desktop this gives 1366 - 455
            // = 911 wide and 768 - 256 = 512 high.
            int height = deskHeight - (deskHeight / 3);
            int width = deskWidth - (deskWidth / 3);
            if (width < 800)
                width = 800;
            frm.Height = height;
            frm.Width = width;
            Size formSize = new Size(width, height);
            // The computed size is also the floor the user cannot shrink below.
            frm.MinimumSize = formSize;

            //اضافه کردن رنگ آیکون های فرم
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;

            // Shown without blocking, so several transfer documents can be open at once.
            frm.Show();
        }//.........
        private void mnuEnteghalZaieatList_Click(object sender, EventArgs e)
        {
            // The handler name says Zaieat, but the form and id it uses are FrmAnbarZayeatList.
            FrmAnbarZayeatList frm = new FrmAnbarZayeatList();

            if (IsAdmin == false)
            {
                // Access is granted only by rows with the FrmAnbarZayeatList id.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmAnbarZayeatList).Count == 0)
                {
                    string text = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk
                    {
                        message = text,
                        caption = "خطای دسترسی",
                        font = softFont,
                        iconText = "info-circle",
                        iconColor = Color.Blue,
                        Width = 480,
                        Height = 200,
                    };
                    // The initializer's blue icon is replaced with the main form's colours.
                    frmMessageOk.iconColor = iconColor;
                    frmMessageOk.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmAnbarZayeatList);
            }

            // FormSetting receives both the context menu and the grid.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;

            //ایجاد فرم در ا بعاد دلخواه ضمن یکنواخت ساختن اندازه فرم
            GetScreenRes();
            // Same screen-derived size, width at least 800 and height unclamped.
            int height = deskHeight - (deskHeight / 3);
            int width = deskWidth - (deskWidth / 3);
            if (width < 800)
                width = 800;
            frm.Height = height;
            frm.Width = width;
            Size formSize = new Size(width, height);
            // MinimumSize equals the opening size.
            frm.MinimumSize = formSize;

            //اضافه کردن رنگ آیکون های فرم
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;

            // The list opens as a non-modal MDI child.
            frm.Show();
        }//......
        private void mnuEnteghalZaieat_Click(object sender, EventArgs e)
        {
            // Single document of the FrmAnbarZayeat kind, sized like the other document forms.
            FrmAnbarZayeat frm = new FrmAnbarZayeat();

            if (IsAdmin == false)
            {
                // Its own id is checked here, independent of the list above.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmAnbarZayeat).Count == 0)
                {
                    string text = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk
                    {
                        message = text,
                        caption = "خطای دسترسی",
                        font = softFont,
                        iconText = "info-circle",
                        iconColor = Color.Blue,
                        Width = 480,
                        Height = 200,
                    };
                    // The refusal dialog takes the main form's icon and hover colours.
                    frmMessageOk.iconColor = iconColor;
                    frmMessageOk.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmAnbarZayeat);
            }

            // The grid and the context menu are both passed for styling.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;

            //ایجاد فرم در ا بعاد دلخواه ضمن یکنواخت ساختن اندازه فرم
            GetScreenRes();
            // Two thirds of each desktop dimension, then the 800 width floor.
            int height = deskHeight - (deskHeight / 3);
            int width = deskWidth - (deskWidth / 3);
            if (width < 800)
                width = 800;
            frm.Height = height;
            frm.Width = width;
            Size formSize = new Size(width, height);
            // The form cannot be shrunk below its opening size.
            frm.MinimumSize = formSize;

            //اضافه کردن رنگ آیکون های فرم
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;

            // Shown non-modally, with a new instance on every click.
            frm.Show();
        }//.........
        private void mnuEnteghalAnbarAmani_Click(object sender, EventArgs e)
        {
            // FrmEnteghalAnbarAmani is opened with the same access, sizing and colour steps as the
            // other document forms.
            FrmEnteghalAnbarAmani frm = new FrmEnteghalAnbarAmani();

            if (IsAdmin == false)
            {
                // Only rows whose FormsId is FrmEnteghalAnbarAmani grant access, so rights on
                // FrmEnteghalAnbar do not carry over.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmEnteghalAnbarAmani).Count == 0)
                {
                    string text = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk
                    {
                        message = text,
                        caption = "خطای دسترسی",
                        font = softFont,
                        iconText = "info-circle",
                        iconColor = Color.Blue,
                        Width = 480,
                        Height = 200,
                    };
                    // The dialog icon is themed from the main form, replacing the initializer's
                    // blue.
                    frmMessageOk.iconColor = iconColor;
                    frmMessageOk.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmEnteghalAnbarAmani);
            }

            // FormSetting styles the context menu and the grid.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;

            //ایجاد فرم در ا بعاد دلخواه ضمن یکنواخت ساختن اندازه فرم
            GetScreenRes();
            // The size is computed from the desktop; a narrow desktop still gets an 800 wide
            // window.
            int height = deskHeight - (deskHeight / 3);
            int width = deskWidth - (deskWidth / 3);
            if (width < 800)
                width = 800;
            frm.Height = height;
            frm.Width = width;
            Size formSize = new Size(width, height);
            // The minimum size is fixed at the computed opening size.
            frm.MinimumSize = formSize;

            //اضافه کردن رنگ آیکون های فرم
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;

            // The form is displayed last, after session values, size and colours are set.
            frm.Show();
        }//......
    }//Classs
}//namespace
