/*
 * Main-window menu handlers that open the sales, restaurant, kiosk, price checker, purchase list,
 * sale list and cash sale report forms. Most handlers follow the same sequence. They create the
 * form. For a non-admin user they filter lstUserAllow by the form's FormsTableBLL id, and they
 * refuse with a modal FrmMessageOk when nothing matches. Then they assign SalMali, IsAdmin,
 * UserId, ConnectionString and the main window's theme colours to the form and show it. The list
 * menus share one window class and differ only in the document type id they set, plus SaleType for
 * one menu. Window sizes come from deskHeight and deskWidth, which GetScreenRes refreshes, each
 * reduced by a third.
 */
using BCSApi;
using System;
using System.Drawing;
using System.Data.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using ShopAcc._00Settings;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionDAL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._03Documents.DocumentReports.SaleReports;
using ShopAcc._03Documents.Restaurant.RestaurantForms;
namespace ShopAcc
{
    public partial class FrmMain : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Opens the restaurant sale window as a top-level window. Unlike the list forms, it gets
        /// no MdiParent and is not passed through CommonSetting.FormSetting here. The static
        /// FrmSaleRestaurant.IsOn flag is read first. While it reads true, only a message box is
        /// shown and no second form is created.
        /// </summary>
        private void mnuRestaurant_Click(object sender, EventArgs e)
        {
            if (FrmSaleRestaurant.IsOn == false)
            {



                // The form is built before the permission check, so for a refused user it is
                // constructed and then dropped without being shown.
                FrmSaleRestaurant frm = new FrmSaleRestaurant();


                // Admins skip the check entirely, and frm.lstUserAllow is then left unassigned. A
                // non-admin needs at least one lstUserAllow entry whose FormsId equals
                // FormsTableBLL.FrmSaleRestaurant.
                if (IsAdmin == false)
                {
                    // Count == 0 after FindAll means no matching entry. On a match, the same
                    // filter runs again in the else branch so the form gets only the entries for
                    // its own id. For example, a user with three entries, one for this form,
                    // passes a one-item list.
                    if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSaleRestaurant).Count == 0)
                    {
                        string mymessage = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                        FrmMessageOk frmMessageOk = new FrmMessageOk();

                        frmMessageOk.message = mymessage;
                        frmMessageOk.caption = "خطای دسترسی";
                        frmMessageOk.font = softFont;
                        frmMessageOk.iconText = "info-circle";
                        frmMessageOk.iconColor = Color.Blue;
                        frmMessageOk.Width = 480;
                        frmMessageOk.Height = 200;
                        // This assignment replaces the Color.Blue set a few lines above, so the
                        // message icon takes the main window's iconColor.
                        frmMessageOk.iconColor = iconColor;
                        frmMessageOk.iconHoverColor = iconHoverColor;
                        // FormSetting is applied after the message properties are set and before
                        // ShowDialog. ShowDialog blocks this handler until the message is closed,
                        // and the return then ends the click.
                        CommonSetting.FormSetting(frmMessageOk);
                        frmMessageOk.ShowDialog();
                        return;
                    }
                    else
                        frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSaleRestaurant);
                }
                // The session values are passed to the new form as they stand: SalMali, the admin
                // flag, the user id and the connection string.
                frm.SalMali = SalMali;
                frm.IsAdmin = IsAdmin;
                frm.UserId = UserId;
                frm.ConnectionString = ConnectionString;

                // The button, combo and form colours plus IsBorder carry the main window's theme
                // onto the new form.
                frm.btnPaintColor = btnPaintColor;
                frm.btnPrevewColor = btnPrevewColor;
                frm.btnCloseColor = btnCloseColor;
                frm.btnPrintColor = btnPrintColor;
                frm.btnSearchComColor = btnSearchComColor;
                frm.cmbBackColor = cmbBackColor;

                frm.FormBackColor = FormBackColor;
                frm.IsBorder = IsBorder;

                frm.iconColor = iconColor;
                frm.iconHoverColor = iconHoverColor;

                frm.enterBackColor = enterBackColor;
                frm.enterForeColor = enterForeColor;

                frm.leaveBackColor = leaveBackColor;
                frm.leaveForeColor = leaveForeColor;

                // isMain is set to true just before Show. Of the forms opened in this file, only
                // the restaurant, cash sale and sale forms receive it.
                frm.isMain = true;
                frm.Show();
            }
            else
            {
                // Reached when IsOn is true. It uses the same caption as the permission refusal
                // and is modal like that branch.
                string mymessage = "فرم فروش رستوران باز است";
                FrmMessageOk frmMessageOk = new FrmMessageOk();

                frmMessageOk.message = mymessage;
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
        }
        /// <summary>
        /// Opens the cash sale form with the same IsOn guard and permission check as the restaurant
        /// menu, then may open a second window, FrmCashSale2. No MdiParent is assigned, so both
        /// windows are top-level.
        /// </summary>
        private void mnuSaleCash_Click(object sender, EventArgs e)
        {
            if (FrmSaleCash.IsOn == false)
            {
                FrmSaleCash frm = new FrmSaleCash();
                // The check uses FormsTableBLL.FrmSaleCash. A refused user sees the modal message
                // and nothing else opens, including FrmCashSale2.
                if (IsAdmin == false)
                {
                    if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSaleCash).Count == 0)
                    {
                        string mymessage = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                        FrmMessageOk frmMessageOk = new FrmMessageOk();

                        frmMessageOk.message = mymessage;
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
                    else
                        frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSaleCash);
                }

                // Here FormSetting runs on the form before any of its properties are assigned.
                CommonSetting.FormSetting(frm);
                frm.SalMali = SalMali;
                frm.IsAdmin = IsAdmin;
                frm.UserId = UserId;
                frm.ConnectionString = ConnectionString;

                frm.btnPaintColor = btnPaintColor;
                frm.btnPrevewColor = btnPrevewColor;
                frm.btnCloseColor = btnCloseColor;
                frm.btnPrintColor = btnPrintColor;
                frm.btnSearchComColor = btnSearchComColor;
                frm.cmbBackColor = cmbBackColor;

                frm.FormBackColor = FormBackColor;
                frm.IsBorder = IsBorder;

                frm.iconColor = iconColor;
                frm.iconHoverColor = iconHoverColor;

                frm.enterBackColor = enterBackColor;
                frm.enterForeColor = enterForeColor;

                frm.leaveBackColor = leaveBackColor;
                frm.leaveForeColor = leaveForeColor;

                frm.isMain = true;
                frm.Show();

                // The result of CashSaleModel.Get replaces the instance created on the line
                // before. A null result skips the second window.
                CashSaleModel cashSaleModel = new CashSaleModel();
                cashSaleModel = CashSaleModel.Get();
                if (cashSaleModel != null)
                {
                    // IsActiveSaleCash2 decides whether FrmCashSale2 opens as well. It opens after
                    // frm.Show, so both windows appear together. It receives the connection string
                    // and colours but not SalMali or UserId.
                    if (cashSaleModel.IsActiveSaleCash2 == true)
                    {
                        FrmCashSale2 frmCashSale2 = new FrmCashSale2();
                        CommonSetting.FormSetting(frmCashSale2);
                        frmCashSale2.IsAdmin = true;
                        frmCashSale2.ConnectionString = ConnectionString;
                        frmCashSale2.iconColor = iconColor;
                        frmCashSale2.iconHoverColor = iconHoverColor;
                        frmCashSale2.enterBackColor = enterBackColor;
                        frmCashSale2.enterForeColor = enterForeColor;
                        frmCashSale2.leaveBackColor = leaveBackColor;
                        frmCashSale2.leaveForeColor = leaveForeColor;
                        frmCashSale2.Show();
                    }
                }
            }
            else
            {
                string mymessage = "فرم فروش صندوق و ترازو باز است";
                FrmMessageOk frmMessageOk = new FrmMessageOk();

                frmMessageOk.message = mymessage;
                frmMessageOk.caption = "خطای دسترسی";
                frmMessageOk.font = softFont;
                frmMessageOk.iconText = "info-circle";
                frmMessageOk.iconColor = Color.Blue;
                frmMessageOk.Width = 480;
                frmMessageOk.Height = 200;
                frmMessageOk.iconColor = iconColor;
                frmMessageOk.iconHoverColor = iconHoverColor;
                CommonSetting.FormSetting(frmMessageOk);
                // In this branch the message uses Show instead of ShowDialog. It is modeless, and
                // the handler ends without waiting for it to close.
                frmMessageOk.Show();
            }
        }
        /// <summary>
        /// Opens the kiosk form as an MDI child of this window with no IsOn guard and no permission
        /// check. Every click creates a new instance, for admins and others alike.
        /// </summary>
        private void mnuKiosk_Click(object sender, EventArgs e)
        {
            FrmKiosk frm = new FrmKiosk();
            CommonSetting.FormSetting(frm);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.Show();
        }
        /// <summary>
        /// Opens the price checker as an MDI child without a permission check and without
        /// CommonSetting.FormSetting. It receives only the connection string and the icon and
        /// enter/leave colours, with no user, admin flag or SalMali.
        /// </summary>
        private void mnuPriceChecker_Click(object sender, EventArgs e)
        {
            FrmPriceChecker frm = new FrmPriceChecker();

            frm.MdiParent = this;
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
        /// Opens the sale form as an MDI child after the permission check for
        /// FormsTableBLL.FrmSale. There is no IsOn guard, so each click opens another instance.
        /// </summary>
        private void mnuSale_Click(object sender, EventArgs e)
        {
            FrmSale frm = new FrmSale();
            if (IsAdmin == false)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSale).Count == 0)
                {
                    string mymessage = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();

                    frmMessageOk.message = mymessage;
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
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSale);
            }
            // FormSetting receives the form's contextMenuStrip1 and radGridView1 in addition to
            // the form itself.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            frm.enterBackColor = enterBackColor;
            frm.leaveBackColor = leaveBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveForeColor = leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.isMain = true;
            int DeskHeight, DeskWidth;
            // GetScreenRes is called before deskHeight and deskWidth are read, so the sizes below
            // use the values it leaves in those fields.
            GetScreenRes();
            // Integer division takes a third off each dimension: a 1920 by 1080 screen gives 1280
            // by 720.
            DeskHeight = deskHeight - deskHeight / 3;
            DeskWidth = deskWidth - deskWidth / 3;
            // A reduced width above 1000 becomes a fixed size that is also the minimum size;
            // otherwise the form opens maximized. For example, a 1366-wide screen gives 1366 - 455
            // = 911, which is not above 1000, so the form is maximized.
            if (DeskWidth > 1000)
            {
                frm.Height = DeskHeight;
                frm.Width = DeskWidth;
                frm.MinimumSize = new Size(DeskWidth, DeskHeight);
            }
            else
                frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        private void mnuKhadamat_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens FrmKharidList as an MDI child after checking FormsTableBLL.FrmKharidList. No
        /// isMain is set.
        /// </summary>
        private void mnuKharidList_Click(object sender, EventArgs e)
        {
            FrmKharidList frm = new FrmKharidList();
            if (IsAdmin == false)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmKharidList).Count == 0)
                {
                    string mymessage = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();

                    frmMessageOk.message = mymessage;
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
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmKharidList);
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            int DeskHeight, DeskWidth;
            GetScreenRes();
            DeskHeight = deskHeight - deskHeight / 3;
            DeskWidth = deskWidth - deskWidth / 3;
            // Unlike the sale form, small screens are not maximized. The width is raised to at
            // least 800 while the height keeps its reduced value. A 1024 by 768 screen gives 683
            // by 512 before the clamp, then 800 by 512, and MinimumSize stops the user shrinking
            // it below that.
            if (DeskWidth < 800)
                DeskWidth = 800;
            frm.Height = DeskHeight;
            frm.Width = DeskWidth;
            frm.MinimumSize = new Size(DeskWidth, DeskHeight);


            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.Show();
        }
        private void mnuSaleList_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens FrmSaleList filtered to docType._CashSale. All four list menus in this file share
        /// the FrmSaleList class and the single FormsTableBLL.FrmSaleList permission, so a user
        /// allowed one of these lists can open all four.
        /// </summary>
        private void mnuSaleCashList_Click(object sender, EventArgs e)
        {
            // A new DocType instance is created only to read a document type id from it.
            DocType docType = new DocType();
            FrmSaleList frm = new FrmSaleList();
            if (IsAdmin == false)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSaleList).Count == 0)
                {
                    string mymessage = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();

                    frmMessageOk.message = mymessage;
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
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSaleList);
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // _docTypeId is the value that sets this handler apart from the other list menus. It
            // is assigned after FormSetting and before Show.
            frm._docTypeId = docType._CashSale;
            int DeskHeight, DeskWidth;
            GetScreenRes();
            DeskHeight = deskHeight - deskHeight / 3;
            DeskWidth = deskWidth - deskWidth / 3;
            if (DeskWidth < 800)
                DeskWidth = 800;
            frm.Height = DeskHeight;
            frm.Width = DeskWidth;
            frm.MinimumSize = new Size(DeskWidth, DeskHeight);


            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.Show();
        }
        /// <summary>
        /// Opens FrmSaleList for docType._SaleOnly with SaleType left at the form's own default.
        /// That default is what separates it from the menu that pairs the same type id with
        /// "PishFactor".
        /// </summary>
        private void mnuSaleList_Click_1(object sender, EventArgs e)
        {
            DocType docType = new DocType();
            FrmSaleList frm = new FrmSaleList();
            if (IsAdmin == false)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSaleList).Count == 0)
                {
                    string mymessage = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();

                    frmMessageOk.message = mymessage;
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
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSaleList);
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // The same type id as the PishFactor menu, but SaleType is not assigned here.
            frm._docTypeId = docType._SaleOnly;
            int DeskHeight, DeskWidth;
            GetScreenRes();
            DeskHeight = deskHeight - deskHeight / 3;
            DeskWidth = deskWidth - deskWidth / 3;
            if (DeskWidth < 800)
                DeskWidth = 800;
            frm.Height = DeskHeight;
            frm.Width = DeskWidth;
            frm.MinimumSize = new Size(DeskWidth, DeskHeight);


            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.Show();
        }
        /// <summary>
        /// The same list window, filtered by docType._RestaurantSale. The sizing and permission
        /// rules are identical to the other list menus.
        /// </summary>
        private void mnuRestaurantList_Click(object sender, EventArgs e)
        {
            DocType docType = new DocType();
            FrmSaleList frm = new FrmSaleList();
            if (IsAdmin == false)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSaleList).Count == 0)
                {
                    string mymessage = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();

                    frmMessageOk.message = mymessage;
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
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSaleList);
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            frm._docTypeId = docType._RestaurantSale;
            int DeskHeight, DeskWidth;
            GetScreenRes();
            DeskHeight = deskHeight - deskHeight / 3;
            DeskWidth = deskWidth - deskWidth / 3;
            if (DeskWidth < 800)
                DeskWidth = 800;
            frm.Height = DeskHeight;
            frm.Width = DeskWidth;
            frm.MinimumSize = new Size(DeskWidth, DeskHeight);


            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.Show();
        }
        /// <summary>
        /// The same list window and permission id as the other list menus, with one extra property
        /// set, as the note below describes.
        /// </summary>
        private void mnuPishFactor_Click(object sender, EventArgs e)
        {
            DocType docType = new DocType();
            FrmSaleList frm = new FrmSaleList();
            if (IsAdmin == false)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSaleList).Count == 0)
                {
                    string mymessage = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();

                    frmMessageOk.message = mymessage;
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
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.FrmSaleList);
            }
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // This menu combines the sale invoices' _SaleOnly type with SaleType "PishFactor". The form reads
            // the two together to pick the pre-invoice view.
            frm._docTypeId = docType._SaleOnly;
            frm.SaleType = "PishFactor";
            int DeskHeight, DeskWidth;
            GetScreenRes();
            DeskHeight = deskHeight - deskHeight / 3;
            DeskWidth = deskWidth - deskWidth / 3;
            if (DeskWidth < 800)
                DeskWidth = 800;
            frm.Height = DeskHeight;
            frm.Width = DeskWidth;
            frm.MinimumSize = new Size(DeskWidth, DeskHeight);


            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.Show();
        }
        #region Reports
        // گزارشات فروش نقدی
        private void SaleCashUserReport_Click(object sender, EventArgs e)
        {
            // Opens rptSaleCashUserSummery as an MDI child after checking its own FormsTableBLL
            // id, which is separate from the list permission.
            rptSaleCashUserSummery frm = new rptSaleCashUserSummery();
            if (IsAdmin == false)
            {
                if (lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptSaleCashUserSummery).Count == 0)
                {
                    string mymessage = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();
                    frmMessageOk.message = mymessage;
                    frmMessageOk.caption = "خطای دسترسی";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    // This message gets no iconColor or iconHoverColor from the main window, so
                    // Color.Blue remains, unlike the refusal messages in the menu handlers above.
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    return;
                }
                else
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == FormsTableBLL.rptSaleCashUserSummery);
            }
            // FormSetting is called with the form alone, without a context menu or grid.
            CommonSetting.FormSetting(frm);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            // In night mode the button, combo and form colours and IsBorder are not passed, so the
            // report keeps whatever values the form holds itself. The enter/leave and icon colours
            // below are passed in both modes.
            if (!IsNightMode)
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
    }
    #endregion
}
