/*
 * Opens the warehouse, label-printing, stock-report and production forms as child windows inside
 * the main MDI window, one menu click handler per form. Each handler follows the same order. It
 * creates the child form, then checks a non-admin user's lstUserAllow entries for that form's
 * FormsId. If there is no match, it shows a modal access-denied FrmMessageOk and returns. If there
 * is a match, it passes only the matching entries to the child, runs CommonSetting.FormSetting,
 * copies IsAdmin, UserId, ConnectionString, SalMali and the shared theme colours, and calls Show.
 * Sizing differs between handlers: some derive the size from deskWidth and deskHeight after
 * GetScreenRes, while others lock the form's own opening size as its minimum, and also as its
 * maximum for the label form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._03Documents.DocumentsForms;
using Telerik.WinControls.UI;
namespace ShopAcc
{
	public partial class FrmMain : RadForm
	{
		#region ConfigurationRegion
		/// <summary>
		/// Opens FrmEnteghalAnbarAmaniList as a resizable MDI child sized to two thirds of the
		/// desktop, with an 800-pixel floor on width only.
		/// </summary>
		private void mnuEnteghalAnbarAmaniList_Click(object sender, EventArgs e)
        {
            FrmEnteghalAnbarAmaniList frm = new FrmEnteghalAnbarAmaniList();
            // Any IsAdmin value other than true takes the permission path. For admins the whole
            // check is skipped and the child's lstUserAllow is never assigned here.
            if (IsAdmin != true)
            {
                // FindAll builds a new list of the entries whose FormsId matches this form. An
                // empty result means the user has no grant, so the dialog is shown and the handler
                // returns before the already-created child is configured or shown.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmEnteghalAnbarAmaniList).Count <= 0)
                {
                    string msg = $"کاربر عزیز؛ شما به این فرم دسترسی ندارید";

                    // ShowDialog makes the message modal, so the main window waits until the user
                    // dismisses it before the handler returns.
                    FrmMessageOk frmOk = new FrmMessageOk();
                    frmOk.message = msg;
                    frmOk.caption = "خطای دسترسی";
                    frmOk.font = softFont;
                    frmOk.iconText = "info-circle";
                    frmOk.iconColor = Color.Blue;
                    frmOk.Width = 480;
                    frmOk.Height = 200;
                    // This second iconColor assignment replaces the Color.Blue set a few lines
                    // above, so the dialog uses the shared theme icon colour together with the
                    // theme hover colour.
                    frmOk.iconColor = iconColor;
                    frmOk.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmOk);
                    frmOk.ShowDialog();
                    return;
                }
                else
                {
                    // Only this form's own entries are handed over, so the child receives the
                    // user's grants for itself and none for other forms.
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmEnteghalAnbarAmaniList);
                }
            }

            // This overload is given the context menu and the grid along with the form, so those
            // controls go through the shared setting routine as well.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            // Setting MdiParent to the main form makes the child open inside the main window
            // instead of as a separate top-level window.
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            // The child works against the same ConnectionString and SalMali value as the main
            // form, so both see the same data.
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // deskHeight and deskWidth are read immediately after this call to compute the opening
            // size.
            GetScreenRes();

            // Integer division removes one third of each dimension. For example, a 1920×1080
            // desktop gives w = 1920 - 640 = 1280 and h = 1080 - 360 = 720.
            int h = deskHeight - deskHeight / 3;
            int w = deskWidth - deskWidth / 3;
            // Only width is clamped. A 1000-pixel-wide desktop gives 1000 - 333 = 667, which is
            // raised to 800, while height keeps whatever the formula yields.
            if (w < 800) w = 800;

            frm.Height = h;
            frm.Width = w;

            Size size = new Size(w, h);
            // Because MinimumSize equals the opening size, the user can enlarge the window but
            // never shrink it below where it started.
            frm.MinimumSize = size;

            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            // The enter and leave colour pairs are passed on unchanged from the main form, so
            // every child opened here uses the same pairs.
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.Show();
        }
        /// <summary>
        /// Opens the label-printing form as a fixed-size MDI child that cannot be resized or
        /// maximised.
        /// </summary>
        private void mnuPrintLabel_Click(object sender, EventArgs e)
        {
            _02Definition.DefinitionForms.FrmPrintLabel frm = new _02Definition.DefinitionForms.FrmPrintLabel();
            if (IsAdmin != true)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmPrintLabel).Count <= 0)
                {
                    string msg = $"کاربر عزیز؛ شما به این فرم دسترسی ندارید";

                    FrmMessageOk frmOk = new FrmMessageOk();
                    frmOk.message = msg;
                    frmOk.caption = "خطای دسترسی";
                    frmOk.font = softFont;
                    frmOk.iconText = "info-circle";
                    frmOk.iconColor = Color.Blue;
                    frmOk.Width = 480;
                    frmOk.Height = 200;
                    frmOk.iconColor = iconColor;
                    frmOk.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmOk);
                    frmOk.ShowDialog();
                    return;
                }
                else
                {
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmPrintLabel);
                }
            }
            // Only the context menu is passed to FormSetting here, since this handler supplies no
            // grid, unlike the list handlers.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;

            // The button, combo and background colours and IsBorder are copied only when night
            // mode is not on. In night mode the child keeps whatever values it starts with, while
            // the enter/leave and icon colours below are copied in both modes.
            if (IsNightMode != true)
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
            // Minimum and maximum are both set to the form's current size and the maximise box is
            // hidden, so the window stays at exactly its opening size.
            Size size = new Size(frm.Width, frm.Height);
            frm.MinimumSize = size;
            frm.MaximumSize = size;
            frm.MaximizeBox = false;
            frm.Show();
        }
        /// <summary>
        /// Opens FrmAnbarGardani with the same permission and theme steps as the list handlers, but
        /// its width floor is 1000 pixels instead of 800.
        /// </summary>
        private void mnuAnbarGardani_Click(object sender, EventArgs e)
        {
            _03Documents.DocumentsForms.FrmAnbarGardani frm = new _03Documents.DocumentsForms.FrmAnbarGardani();
            if (IsAdmin != true)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmAnbarGardani).Count <= 0)
                {
                    string msg = $"کاربر عزیز؛ شما به این فرم دسترسی ندارید";

                    FrmMessageOk frmOk = new FrmMessageOk();
                    frmOk.message = msg;
                    frmOk.caption = "خطای دسترسی";
                    frmOk.font = softFont;
                    frmOk.iconText = "info-circle";
                    frmOk.iconColor = Color.Blue;
                    frmOk.Width = 480;
                    frmOk.Height = 200;
                    frmOk.iconColor = iconColor;
                    frmOk.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmOk);
                    frmOk.ShowDialog();
                    return;
                }
                else
                {
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmAnbarGardani);
                }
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
            // For example, on a 1366-wide desktop w = 1366 - 455 = 911, which is raised to 1000,
            // while a 1920-wide desktop keeps 1280. Height is not clamped.
            if (w < 1000) w = 1000;

            frm.Height = h;
            frm.Width = w;

            Size size = new Size(w, h);
            frm.MinimumSize = size;

            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;

            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.Show();
        }
        /// <summary>
        /// Opens FrmAnbarGardaniList with the same permission check, two-thirds sizing and
        /// 800-pixel width floor as the first handler, keyed on its own FormsId.
        /// </summary>
        private void mnuAnbarGardaniList_Click(object sender, EventArgs e)
        {
            _03Documents.DocumentsForms.FrmAnbarGardaniList frm = new _03Documents.DocumentsForms.FrmAnbarGardaniList();
            if (IsAdmin != true)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmAnbarGardaniList).Count <= 0)
                {
                    string msg = $"کاربر عزیز؛ شما به این فرم دسترسی ندارید";

                    FrmMessageOk frmOk = new FrmMessageOk();
                    frmOk.message = msg;
                    frmOk.caption = "خطای دسترسی";
                    frmOk.font = softFont;
                    frmOk.iconText = "info-circle";
                    frmOk.iconColor = Color.Blue;
                    frmOk.Width = 480;
                    frmOk.Height = 200;
                    frmOk.iconColor = iconColor;
                    frmOk.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmOk);
                    frmOk.ShowDialog();
                    return;
                }
                else
                {
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmAnbarGardaniList);
                }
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
            // On a 1024×768 desktop, w = 1024 - 341 = 683, which is raised to 800, and h = 768 -
            // 256 = 512. The window opens at 800×512 with that as its minimum.
            if (w < 800) w = 800;
            frm.Height = h;
            frm.Width = w;

            Size size = new Size(w, h);
            frm.MinimumSize = size;

            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;

            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.Show();
        }
        /// <summary>
        /// Opens the RptCommodityGardesh report form. It uses its designer size rather than
        /// desktop-based sizing, and its colours are gated by night mode.
        /// </summary>
        private void mnuCommodityGardesh_Click(object sender, EventArgs e)
        {
            _03Documents.DocumentReports.AnbarReports.RptCommodityGardesh frm
                = new _03Documents.DocumentReports.AnbarReports.RptCommodityGardesh();
            if (IsAdmin != true)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptCommodityGardesh).Count <= 0)
                {
                    string msg = $"کاربر عزیز؛ شما به این فرم دسترسی ندارید";

                    FrmMessageOk frmOk = new FrmMessageOk();
                    frmOk.message = msg;
                    frmOk.caption = "خطای دسترسی";
                    frmOk.font = softFont;
                    frmOk.iconText = "info-circle";
                    frmOk.iconColor = Color.Blue;
                    frmOk.Width = 480;
                    frmOk.Height = 200;
                    // Unlike the handlers above, this access dialog gets no second iconColor or
                    // iconHoverColor assignment, so its icon keeps the Color.Blue set above.
                    CommonSetting.FormSetting(frmOk);
                    frmOk.ShowDialog();
                    return;
                }
                else
                {
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptCommodityGardesh);
                }
            }

            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // This report also receives btnSearchComColor along with the colours the label form
            // gets, again only when night mode is off.
            if (IsNightMode != true)
            {
                frm.btnPaintColor = btnPaintColor;
                frm.btnPrevewColor = btnPrevewColor;
                frm.btnCloseColor = btnCloseColor;
                frm.btnPrintColor = btnPrintColor;
                frm.btnSearchComColor = btnSearchComColor;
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
            // MinimumSize is taken from the report's own current size and no maximum is set, so
            // the report can grow but cannot shrink below its opening size.
            Size size = new Size(frm.Width, frm.Height);
            frm.MinimumSize = size;
            frm.Show();
        }
        /// <summary>
        /// Opens RptCommodityGardeshPrice using exactly the same permission, theme and sizing steps
        /// as the preceding report handler.
        /// </summary>
        private void mnuCommodityGardeshPrice_Click(object sender, EventArgs e)
        {
            _03Documents.DocumentReports.AnbarReports.RptCommodityGardeshPrice frm
                = new _03Documents.DocumentReports.AnbarReports.RptCommodityGardeshPrice();
            if (IsAdmin != true)
            {
                // The lookup uses the price report's own FormsId, so a grant for the plain
                // RptCommodityGardesh report does not open this one.
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptCommodityGardeshPrice).Count <= 0)
                {
                    string msg = $"کاربر عزیز؛ شما به این فرم دسترسی ندارید";

                    FrmMessageOk frmOk = new FrmMessageOk();
                    frmOk.message = msg;
                    frmOk.caption = "خطای دسترسی";
                    frmOk.font = softFont;
                    frmOk.iconText = "info-circle";
                    frmOk.iconColor = Color.Blue;
                    frmOk.Width = 480;
                    frmOk.Height = 200;
                    CommonSetting.FormSetting(frmOk);
                    frmOk.ShowDialog();
                    return;
                }
                else
                {
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptCommodityGardeshPrice);
                }
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            if (IsNightMode != true)
            {
                frm.btnPaintColor = btnPaintColor;
                frm.btnPrevewColor = btnPrevewColor;
                frm.btnCloseColor = btnCloseColor;
                frm.btnPrintColor = btnPrintColor;
                frm.btnSearchComColor = btnSearchComColor;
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
            Size size = new Size(frm.Width, frm.Height);
            frm.MinimumSize = size;
            frm.Show();
        }
        /// <summary>
        /// Opens the RptMojudi report with the same gatekeeping and designer-size minimum as the
        /// other report handlers.
        /// </summary>
        private void mnuMojudiReport_Click(object sender, EventArgs e)
        {
            _03Documents.DocumentReports.AnbarReports.RptMojudi frm
                = new _03Documents.DocumentReports.AnbarReports.RptMojudi();
            // As in the other handlers, an admin bypasses the lookup entirely, so no access dialog
            // can appear for them regardless of the contents of lstUserAllow.
            if (IsAdmin != true)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptMojudi).Count <= 0)
                {
                    string msg = $"کاربر عزیز؛ شما به این فرم دسترسی ندارید";

                    FrmMessageOk frmOk = new FrmMessageOk();
                    frmOk.message = msg;
                    frmOk.caption = "خطای دسترسی";
                    frmOk.font = softFont;
                    frmOk.iconText = "info-circle";
                    frmOk.iconColor = Color.Blue;
                    frmOk.Width = 480;
                    frmOk.Height = 200;
                    CommonSetting.FormSetting(frmOk);
                    frmOk.ShowDialog();
                    return;
                }
                else
                {
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.RptMojudi);
                }
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // Uses the same night-mode gate as the other reports but does not pass
            // btnSearchComColor.
            if (IsNightMode != true)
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
            Size size = new Size(frm.Width, frm.Height);
            frm.MinimumSize = size;
            frm.Show();
        }
        /// <summary>
        /// Opens FrmProductionFormula with its designer size as the minimum. No night-mode colours
        /// or UserId are passed from this handler.
        /// </summary>
        private void mnuProductionFormula_Click(object sender, EventArgs e)
        {
            _03Documents.Production.ProductionForms.FrmProductionFormula frm
                = new _03Documents.Production.ProductionForms.FrmProductionFormula();
            if (IsAdmin != true)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmProductionFormula).Count <= 0)
                {
                    string msg = $"کاربر عزیز؛ شما به این فرم دسترسی ندارید";

                    FrmMessageOk frmOk = new FrmMessageOk();
                    frmOk.message = msg;
                    frmOk.caption = "خطای دسترسی";
                    frmOk.font = softFont;
                    frmOk.iconText = "info-circle";
                    frmOk.iconColor = Color.Blue;
                    frmOk.Width = 480;
                    frmOk.Height = 200;
                    frmOk.iconColor = iconColor;
                    frmOk.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmOk);
                    frmOk.ShowDialog();
                    return;
                }
                else
                {
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmProductionFormula);
                }
            }
            // FormSetting is called here with the form alone, without a context menu or grid.
            CommonSetting.FormSetting(frm);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.SalMali = SalMali;
            frm.ConnectionString = ConnectionString;
            frm.enterBackColor = enterBackColor;
            frm.leaveBackColor = leaveBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveForeColor = leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;

            GetScreenRes();

            // h and w come from the form's current size rather than from deskHeight and deskWidth,
            // so the minimum equals the form's opening size whatever the desktop size is.
            int h = frm.Height;
            int w = frm.Width;

            Size size = new Size(w, h);
            frm.MinimumSize = size;
            frm.Show();
        }
        /// <summary>
        /// Opens FrmProduction either at two thirds of the desktop or maximised, depending on how
        /// much width is available.
        /// </summary>
        private void mnuProduction_Click(object sender, EventArgs e)
        {
            _03Documents.Production.ProductionForms.FrmProduction frm = new _03Documents.Production.ProductionForms.FrmProduction();
            if (IsAdmin != true)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmProduction).Count <= 0)
                {
                    string msg = $"کاربر عزیز؛ شما به این فرم دسترسی ندارید";

                    FrmMessageOk frmOk = new FrmMessageOk();
                    frmOk.message = msg;
                    frmOk.caption = "خطای دسترسی";
                    frmOk.font = softFont;
                    frmOk.iconText = "info-circle";
                    frmOk.iconColor = Color.Blue;
                    frmOk.Width = 480;
                    frmOk.Height = 200;
                    frmOk.iconColor = iconColor;
                    frmOk.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmOk);
                    frmOk.ShowDialog();
                    return;
                }
                else
                {
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmProduction);
                }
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
            // The strict test means the two-thirds width must exceed 1000. A 1500-wide desktop
            // gives 1500 - 500 = 1000 and is maximised, while a 1920×1080 desktop gives a 1280×720
            // window with that size as its minimum.
            if (w > 1000)
            {
                frm.Height = h;
                frm.Width = w;

                Size size = new Size(w, h);
                frm.MinimumSize = size;
            }
            else
            {
                // When the form is maximised, Height, Width and MinimumSize keep the form's own
                // values, since none of them is assigned on this path.
                frm.WindowState = FormWindowState.Maximized;
            }

            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.Show();
        }
        /// <summary>
        /// Opens FrmProductionList with the same permission check, theme copying and two-thirds
        /// sizing as the other list forms.
        /// </summary>
        private void mnuProductionList_Click(object sender, EventArgs e)
        {
            _03Documents.Production.ProductionForms.FrmProductionList frm = new _03Documents.Production.ProductionForms.FrmProductionList();
            if (IsAdmin != true)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmProductionList).Count <= 0)
                {
                    string msg = $"کاربر عزیز؛ شما به این فرم دسترسی ندارید";

                    FrmMessageOk frmOk = new FrmMessageOk();
                    frmOk.message = msg;
                    frmOk.caption = "خطای دسترسی";
                    frmOk.font = softFont;
                    frmOk.iconText = "info-circle";
                    frmOk.iconColor = Color.Blue;
                    frmOk.Width = 480;
                    frmOk.Height = 200;
                    frmOk.iconColor = iconColor;
                    frmOk.iconHoverColor = iconHoverColor;
                    CommonSetting.FormSetting(frmOk);
                    frmOk.ShowDialog();
                    return;
                }
                else
                {
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmProductionList);
                }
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
            // The same 800-pixel width floor as the other list forms applies, and the clamped
            // width becomes both the opening width and the minimum width.
            if (w < 800) w = 800;

            frm.Height = h;
            frm.Width = w;

            Size size = new Size(w, h);
            frm.MinimumSize = size;

            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;

            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.Show();
        }
        #endregion Production
	}
}
