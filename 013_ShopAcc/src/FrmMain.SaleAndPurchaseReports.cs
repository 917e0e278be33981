/*
 * Menu click handlers that each open one report window as an MDI child of the main form. Every
 * handler follows the same path. For a non-admin user it filters lstUserAllow by a FormsId
 * constant. When nothing matches, it shows a modal refusal box and stops. Otherwise it hands the
 * matching entries to the report. The report then receives the session state FrmMain holds
 * (IsAdmin, UserId, ConnectionString and, for all but the comparison report, SalMali) plus focus
 * and icon colours. Most reports also get the theme colours, but only when IsNightMode is false.
 */
using System;
using System.Drawing;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._03Documents.DocumentReports.SaleReports;
using ShopAcc._03Documents.Restaurant.RestaurantReports;
using ShopAcc._04Scales.ScalesForms;
using Telerik.WinControls.UI;

namespace ShopAcc
{
    public partial class FrmMain : RadForm
    {
        #region Open Forms

        /// <summary>
        /// Opens rptSaleCommodity. Each click builds a fresh instance, so clicking the menu twice
        /// leaves two copies of the report open in the MDI area.
        /// </summary>
        private void nuSaleCommodityKholase_Click(object sender, EventArgs e)
        {
            // The report is constructed before the permission check, so its constructor also runs
            // for a user who is then refused and never sees it.
            rptSaleCommodity frmCommodity = new rptSaleCommodity();
            // Admins skip the check entirely. Their report's lstUserAllow is never assigned here,
            // so it keeps whatever value the report form starts with.
            if (IsAdmin == false)
            {
                // FindAll collects the permission entries whose FormsId equals this report's
                // constant. A count of zero means the user has no entry for the form at all, and
                // that is the only case that blocks access.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptSaleCommodity).Count == 0)
                {
                    // Refusal path: a 480 by 200 message box in the application font, styled
                    // through CommonSetting. It is shown with ShowDialog, so the handler waits
                    // until the user closes it and then returns without showing the report.
                    FrmMessageOk frm = new FrmMessageOk();
                    frm.message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    frm.caption = "خطای دسترسی";
                    frm.font = softFont;
                    frm.iconText = "info-circle";
                    frm.iconColor = Color.Blue;
                    frm.Width = 480;
                    frm.Height = 200;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return;
                }
                // Only the entries for this form are handed over, never the user's whole list. The
                // filter runs a second time because the first result was only counted, not kept.
                frmCommodity.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptSaleCommodity);
            }
            CommonSetting.FormSetting(frmCommodity);
            // MdiParent makes the report open inside FrmMain's client area rather than as a
            // separate top-level window.
            frmCommodity.MdiParent = this;
            frmCommodity.IsAdmin = IsAdmin;
            frmCommodity.UserId = UserId;
            frmCommodity.ConnectionString = ConnectionString;
            frmCommodity.SalMali = SalMali;
            // In night mode the seven theme values (four button colours, combo and form back
            // colour, border flag) are not copied, leaving the report with its own values for
            // them. The focus and icon colours below are copied in either mode.
            if (IsNightMode == false)
            {
                frmCommodity.btnPaintColor = btnPaintColor;
                frmCommodity.btnPrevewColor = btnPrevewColor;
                frmCommodity.btnCloseColor = btnCloseColor;
                frmCommodity.btnPrintColor = btnPrintColor;
                frmCommodity.cmbBackColor = cmbBackColor;
                frmCommodity.FormBackColor = FormBackColor;
                frmCommodity.IsBorder = IsBorder;
            }
            frmCommodity.enterBackColor = enterBackColor;
            frmCommodity.leaveBackColor = leaveBackColor;
            frmCommodity.enterForeColor = enterForeColor;
            frmCommodity.leaveForeColor = leaveForeColor;
            frmCommodity.iconColor = iconColor;
            frmCommodity.iconHoverColor = iconHoverColor;
            // Show is non-modal: the handler returns at once and the report stays open beside any
            // other MDI children.
            frmCommodity.Show();
        }

        /// <summary>
        /// Opens FrmCasScaleSaleList, guarded by its own FormsId entry and set up with the same
        /// values and night-mode rule as the sale commodity report.
        /// </summary>
        private void mnuCasScaleSaleReport_Click(object sender, EventArgs e)
        {
            FrmCasScaleSaleList Frm = new FrmCasScaleSaleList();
            if (IsAdmin == false)
            {
                // A non-admin without a FrmCasScaleSaleList entry gets the refusal box. The Frm
                // instance created above is then simply dropped, unshown.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCasScaleSaleList).Count == 0)
                {
                    FrmMessageOk frm = new FrmMessageOk();
                    frm.message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    frm.caption = "خطای دسترسی";
                    frm.font = softFont;
                    frm.iconText = "info-circle";
                    frm.iconColor = Color.Blue;
                    frm.Width = 480;
                    frm.Height = 200;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return;
                }
                // The scale list receives just the entries filtered for its own FormsId.
                Frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCasScaleSaleList);
            }
            CommonSetting.FormSetting(Frm);
            Frm.MdiParent = this;
            Frm.IsAdmin = IsAdmin;
            Frm.UserId = UserId;
            Frm.ConnectionString = ConnectionString;
            Frm.SalMali = SalMali;
            // The same seven theme values are applied only outside night mode. The focus and icon
            // colours that follow are applied regardless.
            if (IsNightMode == false)
            {
                Frm.btnPaintColor = btnPaintColor;
                Frm.btnPrevewColor = btnPrevewColor;
                Frm.btnCloseColor = btnCloseColor;
                Frm.btnPrintColor = btnPrintColor;
                Frm.cmbBackColor = cmbBackColor;
                Frm.FormBackColor = FormBackColor;
                Frm.IsBorder = IsBorder;
            }
            Frm.enterBackColor = enterBackColor;
            Frm.leaveBackColor = leaveBackColor;
            Frm.enterForeColor = enterForeColor;
            Frm.leaveForeColor = leaveForeColor;
            Frm.iconColor = iconColor;
            Frm.iconHoverColor = iconHoverColor;
            Frm.Show();
        }
        /// <summary>
        /// Opens FrmCasComparisonReport. Unlike the other handlers, this one sizes the window from
        /// the screen and copies neither SalMali nor the theme colours.
        /// </summary>
        private void mnuCasComparisonReport_Click(object sender, EventArgs e)
        {
            FrmCasComparisonReport frm = new FrmCasComparisonReport();
            if (IsAdmin == false)
            {
                // The refusal box is named frm2 here because frm already holds the report.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCasComparisonReport).Count == 0)
                {
                    FrmMessageOk frm2 = new FrmMessageOk();
                    frm2.message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    frm2.caption = "خطای دسترسی";
                    frm2.font = softFont;
                    frm2.iconText = "info-circle";
                    frm2.iconColor = Color.Blue;
                    frm2.Width = 480;
                    frm2.Height = 200;
                    CommonSetting.FormSetting(frm2);
                    frm2.ShowDialog();
                    return;
                }
                frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmCasComparisonReport);
            }

            // This FormSetting overload is handed the report's context menu and grid as well as
            // the form itself.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;

            // GetScreenRes is called immediately before deskHeight and deskWidth are read, so the
            // size below is based on whatever values they hold after it runs.
            GetScreenRes();

            // Integer division keeps about two thirds of each desktop dimension. For a 1366 by 768
            // desktop: w = 1366 - 455 = 911 and h = 768 - 256 = 512.
            int h = deskHeight - (deskHeight / 3);
            int w = deskWidth - (deskWidth / 3);
            // Width has a floor of 800 but height has none. For a 1024-wide desktop, w = 1024 -
            // 341 = 683, which is then raised to 800.
            if (w < 800) w = 800;
            frm.Height = h;
            frm.Width = w;
            Size size = new Size(w, h);
            // MinimumSize equals the opening size, so the user can enlarge the window but cannot
            // shrink it below the computed size.
            frm.MinimumSize = size;
            // Only the icon and focus colours are passed to this report; it receives no button,
            // combo, back colour or border settings.
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            // Opened non-modally as an MDI child, like the other reports.
            frm.Show();
        }

        /// <summary>
        /// Opens RptSalePersons under its own FormsId entry. Its setup matches the sale commodity
        /// report, including the single-argument FormSetting call.
        /// </summary>
        private void mnuSalePersonsReport_Click(object sender, EventArgs e)
        {
            RptSalePersons frm = new RptSalePersons();
            if (IsAdmin == false)
            {
                // No matching entry means refusal. Any number of matching entries, even one, lets
                // the user in.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptSalePersons).Count == 0)
                {
                    FrmMessageOk frm2 = new FrmMessageOk();
                    frm2.message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    frm2.caption = "خطای دسترسی";
                    frm2.font = softFont;
                    frm2.iconText = "info-circle";
                    frm2.iconColor = Color.Blue;
                    frm2.Width = 480;
                    frm2.Height = 200;
                    CommonSetting.FormSetting(frm2);
                    frm2.ShowDialog();
                    return;
                }
                // As in every handler, the report gets only the entries for its own form.
                frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptSalePersons);
            }
            CommonSetting.FormSetting(frm);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // The theme colours are skipped in night mode so the report keeps its own.
            if (IsNightMode == false)
            {
                frm.btnPaintColor = btnPaintColor;
                frm.btnPrevewColor = btnPrevewColor;
                frm.btnCloseColor = btnCloseColor;
                frm.btnPrintColor = btnPrintColor;
                frm.cmbBackColor = cmbBackColor;
                frm.FormBackColor = FormBackColor;
                frm.IsBorder = IsBorder;
            }
            frm.enterBackColor = enterBackColor;
            frm.leaveBackColor = leaveBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveForeColor = leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.Show();
        }

        /// <summary>
        /// Opens RptKharidCommodity, checked against the RptKharidCommodity entry and configured
        /// with the full set of session and colour values.
        /// </summary>
        private void mnuKharidCommodityReport_Click(object sender, EventArgs e)
        {
            RptKharidCommodity frm = new RptKharidCommodity();
            if (IsAdmin == false)
            {
                // An empty match stops the handler after the modal box, before any session value
                // reaches the report.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptKharidCommodity).Count == 0)
                {
                    FrmMessageOk frm2 = new FrmMessageOk();
                    frm2.message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    frm2.caption = "خطای دسترسی";
                    frm2.font = softFont;
                    frm2.iconText = "info-circle";
                    frm2.iconColor = Color.Blue;
                    frm2.Width = 480;
                    frm2.Height = 200;
                    CommonSetting.FormSetting(frm2);
                    frm2.ShowDialog();
                    return;
                }
                // The filtered list passed here contains only RptKharidCommodity entries.
                frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptKharidCommodity);
            }
            CommonSetting.FormSetting(frm);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // Outside night mode the main form's theme values are copied. In night mode they are
            // left untouched.
            if (IsNightMode == false)
            {
                frm.btnPaintColor = btnPaintColor;
                frm.btnPrevewColor = btnPrevewColor;
                frm.btnCloseColor = btnCloseColor;
                frm.btnPrintColor = btnPrintColor;
                frm.cmbBackColor = cmbBackColor;
                frm.FormBackColor = FormBackColor;
                frm.IsBorder = IsBorder;
            }
            frm.enterBackColor = enterBackColor;
            frm.leaveBackColor = leaveBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveForeColor = leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.Show();

        }

        /// <summary>
        /// Opens RptKharidPersons with the same gate and setup as the other report handlers.
        /// </summary>
        private void mnuKharidPersonsReport_Click(object sender, EventArgs e)
        {
            RptKharidPersons frm = new RptKharidPersons();
            if (IsAdmin == false)
            {
                // The user needs at least one entry with the RptKharidPersons FormsId to get past
                // this point.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptKharidPersons).Count == 0)
                {
                    FrmMessageOk frm2 = new FrmMessageOk();
                    frm2.message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    frm2.caption = "خطای دسترسی";
                    frm2.font = softFont;
                    frm2.iconText = "info-circle";
                    frm2.iconColor = Color.Blue;
                    frm2.Width = 480;
                    frm2.Height = 200;
                    CommonSetting.FormSetting(frm2);
                    frm2.ShowDialog();
                    return;
                }
                frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptKharidPersons);
            }
            CommonSetting.FormSetting(frm);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // The theme values are copied only when night mode is off.
            if (IsNightMode == false)
            {
                frm.btnPaintColor = btnPaintColor;
                frm.btnPrevewColor = btnPrevewColor;
                frm.btnCloseColor = btnCloseColor;
                frm.btnPrintColor = btnPrintColor;
                frm.cmbBackColor = cmbBackColor;
                frm.FormBackColor = FormBackColor;
                frm.IsBorder = IsBorder;

            }

            // The focus and icon colours are passed whatever the mode.
            frm.enterBackColor = enterBackColor;
            frm.leaveBackColor = leaveBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveForeColor = leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.Show();
        }

        /// <summary>
        /// Opens RptDailySale. The report variable is frmSale and the refusal box takes the name
        /// frm, the reverse of the naming in the handlers above.
        /// </summary>
        private void mnuSaleDaily_Click(object sender, EventArgs e)
        {
            RptDailySale frmSale = new RptDailySale();
            if (IsAdmin == false)
            {
                // Gated by the RptDailySale entry. A non-admin without one sees the refusal box
                // and the handler ends.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptDailySale).Count == 0)
                {
                    FrmMessageOk frm = new FrmMessageOk();
                    frm.message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    frm.caption = "خطای دسترسی";
                    frm.font = softFont;
                    frm.iconText = "info-circle";
                    frm.iconColor = Color.Blue;
                    frm.Width = 480;
                    frm.Height = 200;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return;
                }
                // The report receives only the RptDailySale permission entries.
                frmSale.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptDailySale);
            }
            CommonSetting.FormSetting(frmSale);
            frmSale.MdiParent = this;
            frmSale.IsAdmin = IsAdmin;
            frmSale.UserId = UserId;
            frmSale.ConnectionString = ConnectionString;
            frmSale.SalMali = SalMali;
            // The theme values are applied only when IsNightMode is false.
            if (IsNightMode == false)
            {
                frmSale.btnPaintColor = btnPaintColor;
                frmSale.btnPrevewColor = btnPrevewColor;
                frmSale.btnCloseColor = btnCloseColor;
                frmSale.btnPrintColor = btnPrintColor;
                frmSale.cmbBackColor = cmbBackColor;
                frmSale.FormBackColor = FormBackColor;
                frmSale.IsBorder = IsBorder;
            }
            frmSale.enterBackColor = enterBackColor;
            frmSale.leaveBackColor = leaveBackColor;
            frmSale.enterForeColor = enterForeColor;
            frmSale.leaveForeColor = leaveForeColor;
            frmSale.iconColor = iconColor;
            frmSale.iconHoverColor = iconHoverColor;
            frmSale.Show();
        }

        /// <summary>
        /// Opens RptDailyKharid. It reuses the frmSale variable name, but the object is an
        /// RptDailyKharid, gated by its own FormsId entry.
        /// </summary>
        private void mnuKharidDaily_Click(object sender, EventArgs e)
        {
            RptDailyKharid frmSale = new RptDailyKharid();
            if (IsAdmin == false)
            {
                // No RptDailyKharid entry for a non-admin means the modal refusal box and an early
                // return.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptDailyKharid).Count == 0)
                {
                    FrmMessageOk frm = new FrmMessageOk();
                    frm.message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    frm.caption = "خطای دسترسی";
                    frm.font = softFont;
                    frm.iconText = "info-circle";
                    frm.iconColor = Color.Blue;
                    frm.Width = 480;
                    frm.Height = 200;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return;
                }
                // The daily report keeps only the entries for its own form.
                frmSale.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptDailyKharid);
            }
            CommonSetting.FormSetting(frmSale);
            frmSale.MdiParent = this;
            frmSale.IsAdmin = IsAdmin;
            frmSale.UserId = UserId;
            frmSale.ConnectionString = ConnectionString;
            frmSale.SalMali = SalMali;
            // The same night-mode rule applies as in the other reports.
            if (IsNightMode == false)
            {
                frmSale.btnPaintColor = btnPaintColor;
                frmSale.btnPrevewColor = btnPrevewColor;
                frmSale.btnCloseColor = btnCloseColor;
                frmSale.btnPrintColor = btnPrintColor;
                frmSale.cmbBackColor = cmbBackColor;
                frmSale.FormBackColor = FormBackColor;
                frmSale.IsBorder = IsBorder;
            }
            frmSale.enterBackColor = enterBackColor;
            frmSale.leaveBackColor = leaveBackColor;
            frmSale.enterForeColor = enterForeColor;
            frmSale.leaveForeColor = leaveForeColor;
            frmSale.iconColor = iconColor;
            frmSale.iconHoverColor = iconHoverColor;
            frmSale.Show();
        }

        /// <summary>
        /// Opens rptCommoditySood under its own permission entry, with the grid passed to
        /// FormSetting.
        /// </summary>
        private void mnuCommoditySood_Click(object sender, EventArgs e)
        {
            rptCommoditySood frm = new rptCommoditySood();
            if (IsAdmin == false)
            {
                // Refused users get the modal box and the report is never shown.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptCommoditySood).Count == 0)
                {
                    FrmMessageOk frm2 = new FrmMessageOk();
                    frm2.message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    frm2.caption = "خطای دسترسی";
                    frm2.font = softFont;
                    frm2.iconText = "info-circle";
                    frm2.iconColor = Color.Blue;
                    frm2.Width = 480;
                    frm2.Height = 200;
                    CommonSetting.FormSetting(frm2);
                    frm2.ShowDialog();
                    return;
                }
                frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptCommoditySood);
            }
            // FormSetting is given the report's grid as well, like the comparison report but
            // without the context menu.
            CommonSetting.FormSetting(frm, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // Theme values are copied only outside night mode.
            if (IsNightMode == false)
            {
                frm.btnPaintColor = btnPaintColor;
                frm.btnPrevewColor = btnPrevewColor;
                frm.btnCloseColor = btnCloseColor;
                frm.btnPrintColor = btnPrintColor;
                frm.cmbBackColor = cmbBackColor;
                frm.FormBackColor = FormBackColor;
                frm.IsBorder = IsBorder;
            }
            frm.enterBackColor = enterBackColor;
            frm.leaveBackColor = leaveBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveForeColor = leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.Show();
        }

        /// <summary>
        /// Opens rptCommoditySoodTotal, gated by the rptCommoditySoodTotal entry and styled through
        /// the grid-taking FormSetting overload.
        /// </summary>
        private void mnuCommoditySoodTotal_Click(object sender, EventArgs e)
        {
            rptCommoditySoodTotal frm = new rptCommoditySoodTotal();
            if (IsAdmin == false)
            {
                // A count of zero for this FormsId means the refusal box is shown and the handler
                // returns.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptCommoditySoodTotal).Count == 0)
                {
                    FrmMessageOk frm2 = new FrmMessageOk();
                    frm2.message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    frm2.caption = "خطای دسترسی";
                    frm2.font = softFont;
                    frm2.iconText = "info-circle";
                    frm2.iconColor = Color.Blue;
                    frm2.Width = 480;
                    frm2.Height = 200;
                    CommonSetting.FormSetting(frm2);
                    frm2.ShowDialog();
                    return;
                }
                // Only entries for rptCommoditySoodTotal are handed to the report.
                frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptCommoditySoodTotal);
            }
            // As with rptCommoditySood, the report's grid goes to FormSetting along with the form.
            CommonSetting.FormSetting(frm, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            if (IsNightMode == false)
            {
                frm.btnPaintColor = btnPaintColor;
                frm.btnPrevewColor = btnPrevewColor;
                frm.btnCloseColor = btnCloseColor;
                frm.btnPrintColor = btnPrintColor;
                frm.cmbBackColor = cmbBackColor;
                frm.FormBackColor = FormBackColor;
                frm.IsBorder = IsBorder;

            }
            frm.enterBackColor = enterBackColor;
            frm.leaveBackColor = leaveBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveForeColor = leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.Show();
        }

        /// <summary>
        /// Opens RptReservation as an MDI child, with the full set of session values and, outside
        /// night mode, the theme colours.
        /// </summary>
        private void mnuReservation_Click(object sender, EventArgs e)
        {
            RptReservation frm = new RptReservation();
            // Admins skip straight to setup. For other users, an empty filter result ends the
            // handler after the modal box.
            if (IsAdmin == false)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptCommoditySoodTotal).Count == 0)
                {
                    FrmMessageOk frm2 = new FrmMessageOk();
                    frm2.message = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    frm2.caption = "خطای دسترسی";
                    frm2.font = softFont;
                    frm2.iconText = "info-circle";
                    frm2.iconColor = Color.Blue;
                    frm2.Width = 480;
                    frm2.Height = 200;
                    CommonSetting.FormSetting(frm2);
                    frm2.ShowDialog();
                    return;
                }
                frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptCommoditySoodTotal);
            }
            // The grid-taking FormSetting overload is used here too, with the report's grid.
            CommonSetting.FormSetting(frm, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // In night mode the seven theme values stay as the report sets them. The focus and
            // icon colours are still copied below.
            if (IsNightMode == false)
            {
                frm.btnPaintColor = btnPaintColor;
                frm.btnPrevewColor = btnPrevewColor;
                frm.btnCloseColor = btnCloseColor;
                frm.btnPrintColor = btnPrintColor;
                frm.cmbBackColor = cmbBackColor;
                frm.FormBackColor = FormBackColor;
                frm.IsBorder = IsBorder;

            }
            frm.enterBackColor = enterBackColor;
            frm.leaveBackColor = leaveBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveForeColor = leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            // The report opens non-modally, so repeated clicks add further reservation windows
            // rather than reusing an open one.
            frm.Show();
        }
        #endregion  

    }
}
