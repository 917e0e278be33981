/*
 * Handles the main window's menu and toolbar clicks, its startup and shutdown, and two background
 * loops. Menu handlers check lstUserAllow for non-admin users, then copy connection strings,
 * colors and user data into a child form and show it inside this window as an MDI child.
 * FrmMain_Load connects, reads settings, starts the periodic backup and site-upload workers, and
 * then lays out the screen. Each worker sleeps, does its job once, and is restarted from its own
 * completed handler. The shortcut labels share one owner-drawn tooltip whose text is kept in
 * popupMessage, so the Popup and Draw handlers measure and paint the same string. Closing asks for
 * confirmation unless IsUpdate is set, and can take a last backup.
 */
using System;
using System.Collections.Generic;
namespace ShopAcc {
    public partial class FrmMain:Telerik.WinControls.UI.RadForm {
        /// <summary>
        /// Non-admin users need at least one lstUserAllow entry with the checked FormsId. With
        /// none, a message dialog is shown and the method returns before the form is configured.
        /// With some, only those matching entries are passed to the form, so it receives the rights
        /// for that one form rather than the whole list.
        /// </summary>
        private void mnuTaxMapping_Click(object sender,EventArgs e) {
            _02Definition.DefinitionForms.FrmTaxMapping frm = new _02Definition.DefinitionForms.FrmTaxMapping();
            if(IsAdmin == false) {
                if(lstUserAllow.FindAll(x => x.FormsId == _00Settings.SettingsBLL.FormsTableBLL.FrmHallTables).Count == 0) {
                    string msg = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";
                    _00Settings.SettingForms.FrmMessageOk frmMessage = new _00Settings.SettingForms.FrmMessageOk();
                    frmMessage.message = msg;
                    frmMessage.caption = "خطای دسترسی";
                    frmMessage.font = softFont;
                    frmMessage.iconText = "info-circle";
                    frmMessage.iconColor = System.Drawing.Color.Blue;
                    frmMessage.Width = 480;
                    frmMessage.Height = 200;
                    frmMessage.iconColor = iconColor;
                    frmMessage.iconHoverColor = iconHoverColor;
                    _00Settings.SettingsBLL.CommonSetting.FormSetting(frmMessage);
                    frmMessage.ShowDialog();
                    return;
                } else {
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == _00Settings.SettingsBLL.FormsTableBLL.FrmHallTables);
                }
            }
            _00Settings.SettingsBLL.CommonSetting.FormSetting(frm,frm.contextMenuStrip1,frm.radGridView2);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.WebConnectionString = WebConnectionString;
            frm.ConnectionString = ConnectionString;
            frm.enterBackColor = enterBackColor;
            frm.leaveBackColor = leaveBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveForeColor = leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;

            // Pinning MinimumSize to the size the form has right after construction stops the user
            // from shrinking it below its designed layout.
            System.Drawing.Size s;
            s = new System.Drawing.Size(frm.Width,frm.Height);
            frm.MinimumSize = s;
            frm.Show();
        }
        /// <summary>
        /// Uses the same gate as the tax-mapping handler: a message and early return when no entry
        /// matches, otherwise only the matching entries go to the form. This form receives UserId
        /// instead of the color settings.
        /// </summary>
        private void mnuTaxInfo_Click(object sender,EventArgs e) {
            _02Definition.DefinitionForms.FrmTaxInfo frm = new _02Definition.DefinitionForms.FrmTaxInfo();
            if(IsAdmin == false) {
                if(lstUserAllow.FindAll(x => x.FormsId == _00Settings.SettingsBLL.FormsTableBLL.FrmChangePassword).Count == 0) {
                    string msg = "کاربر عزیز؛ شما به این فرم دسترسی ندارید";

                    _00Settings.SettingForms.FrmMessageOk frmMessage = new _00Settings.SettingForms.FrmMessageOk();
                    frmMessage.message = msg;
                    frmMessage.caption = "خطای دسترسی";
                    frmMessage.font = softFont;
                    frmMessage.iconText = "info-circle";
                    frmMessage.iconColor = System.Drawing.Color.Blue;
                    frmMessage.Width = 480;
                    frmMessage.Height = 200;
                    _00Settings.SettingsBLL.CommonSetting.FormSetting(frmMessage);
                    frmMessage.ShowDialog();
                    return;
                } else {
                    frm.lstUserAllow = lstUserAllow.FindAll(x => x.FormsId == _00Settings.SettingsBLL.FormsTableBLL.FrmChangePassword);
                }
            }
            _00Settings.SettingsBLL.CommonSetting.FormSetting(frm,frm.contextMenuStrip1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            System.Drawing.Size s;
            s = new System.Drawing.Size(frm.Width,frm.Height);
            frm.MinimumSize = s;
            frm.Show();
        }
        private void mnuTaxFactors_Click(object sender,EventArgs e) {
            // The executable is looked up in the application's own startup folder. If it is not
            // there, Process.Start throws, and nothing here catches the exception.
            var Path = System.Windows.Forms.Application.StartupPath + "\\MelsaLor.exe";
            System.Diagnostics.Process.Start(Path);
        }


        private void btnHelp_Click(object sender,EventArgs e) {
            string helpPath = System.Windows.Forms.Application.StartupPath + "\\GarvonixHelp.exe";
            System.Diagnostics.Process.Start(helpPath);
        }
        /// <summary>
        /// Reopens the login dialog in "Edit" mode. On OK it repeats part of FrmMain_Load's setup
        /// and ends by loading lstUserAllow for the new UserId; the site worker is not restarted
        /// here. Any other result sets IsUpdate before exiting, so FrmMain_FormClosing skips its
        /// confirmation dialog.
        /// </summary>
        private void btnUserChange_Click(object sender,EventArgs e) {
            _01System.SystemForms.FrmLogin frmLogin = new _01System.SystemForms.FrmLogin();
            frmLogin.HowOpen = "Edit";
            frmLogin.ShowDialog();
            if(frmLogin.DialogResult == System.Windows.Forms.DialogResult.OK) {
                if(GetConnection()) {
                    _00Settings.SettingsBLL.FontColorSettingModel.FontColorDefault();
                    Telerik.WinControls.Localization.LocalizationProvider<Telerik.WinControls.UI.Localization.RadGridLocalizationProvider>.CurrentProvider = new _00Settings.SettingsBLL.MyPersianRadGridView();
                    StartBackUpWorker();
                    SetUpInfo();
                    lstUserAllow = _02Definition.DefinitionBLL.UserAllowBLL.Retrieve(ConnectionString,UserId);
                }
            } else {
                IsUpdate = true;
                System.Windows.Forms.Application.Exit();
            }

        }
        private void btnCalculator_Click(object sender,EventArgs e) {
            System.Diagnostics.Process.Start("calc.exe");

        }
        /// <summary>
        /// Builds a fixed-size dialog: equal minimum and maximum sizes plus hidden minimize and
        /// maximize boxes. It is shown modeless and, unlike the menu forms, not as an MDI child.
        /// </summary>
        private void btnPhone_Click(object sender,EventArgs e) {
            _00Settings.SettingForms.FrmContactUs frm = new _00Settings.SettingForms.FrmContactUs();
            _00Settings.SettingsBLL.CommonSetting.FormSetting(frm);
            System.Drawing.Size s = new System.Drawing.Size(frm.Width,frm.Height);
            frm.MinimumSize = s;
            frm.MaximumSize = s;
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.Show();
        }
        /// <summary>
        /// Shared MouseHover handler for the shortcut labels. It picks the text by the sender's
        /// Name, and a name not listed leaves the text empty. popupMessage is set before SetToolTip
        /// so toolTip1_Popup measures the new string rather than the previous one.
        /// </summary>
        private void btnShortcutMenu_MouseHover(object sender,EventArgs e) {
            System.Windows.Forms.Label lbl = (System.Windows.Forms.Label)sender;
            string tooltipMsg = "";
            switch(lbl.Name) {
                case "btnMenu":
                    tooltipMsg = "منوی دسترسی سریع";
                    break;
                case "btnKharidIcon":
                    tooltipMsg = "خرید و برگشت از خرید";
                    break;
                case "btnSaleIcon":
                    tooltipMsg = "فروش و برگشت از فروش";
                    break;
                case "btnSaleCashIcon":
                    tooltipMsg = "فروش صندوق و ترازو";
                    break;
                case "btnDaryaftIcon":
                    tooltipMsg = "دریافت";
                    break;
                case "btnPardakhtIcon":
                    tooltipMsg = "پرداخت";
                    break;
                case "btnSaleCashUserReportIcon":
                    tooltipMsg = "گزارش فروش کاربر صندوق و ترازو";
                    break;
                case "btnMandeHesabIcon":
                    tooltipMsg = "گزارش مانده حساب اشخاص";
                    break;
                case "btnMojudiIcon":
                    tooltipMsg = "گزارش موجودی کالا";
                    break;
                case "btnCommodityGardeshIcon":
                    tooltipMsg = "گزارش گردش کالا";
                    break;
                case "btnBackUpIcon":
                    tooltipMsg = "پشتیبان گیری از اطلاعات";
                    break;
                case "btnCalculator":
                    tooltipMsg = "ماشین حساب";
                    break;
                case "btnPhone":
                    tooltipMsg = "اطلاعات تماس با شرکت نوگستر";
                    break;
                case "btnUserChange":
                    tooltipMsg = "تغییر کاربر، سال مالی و قفل سیستم";
                    break;
                case "btnHelp":
                    tooltipMsg = "پشتیبانی آنلاین نوگستر";
                    break;
            }
            popupMessage = tooltipMsg;
            tTip.SetToolTip(lbl,tooltipMsg);
        }
        /// <summary>
        /// With OwnerDraw on, the tooltip's size comes from here. The text is measured in softFont,
        /// the same font toolTip1_Draw paints with, so the painted text fits the box.
        /// </summary>
        private void toolTip1_Popup(object sender,System.Windows.Forms.PopupEventArgs e) {
            //Measure the Text  
            e.ToolTipSize = System.Windows.Forms.TextRenderer.MeasureText(popupMessage,softFont);
        }

        private void toolTip1_Draw(object sender,System.Windows.Forms.DrawToolTipEventArgs e) {
            // Draw the standard background.  
            e.DrawBackground();
            e.DrawBorder();
            // Syncing popupMessage with the text actually shown keeps the next Popup measurement
            // consistent with what was drawn.
            popupMessage = e.ToolTipText;
            e.Graphics.DrawString(e.ToolTipText,
                            softFont,
                            System.Drawing.Brushes.Black,
                            0,
                            0);
        }


        /// <summary>
        /// Runs on a worker thread: it waits one backup period and then writes one backup.
        /// PeriodBackUp is in hours; for example, 2 gives 2 × 3,600,000 = 7,200,000 ms. With no
        /// settings model it waits one hour. Above 596 hours the product no longer fits in an int.
        /// </summary>
        private void backupWorker_DoWork(object sender,System.ComponentModel.DoWorkEventArgs e) {
 
            int hour = 1;
            if(systemSettingModel != null) {
                hour = systemSettingModel.PeriodBackUp;
            }
            int delayTime = hour * 3600000;
            var worker = sender as System.ComponentModel.BackgroundWorker;
            if(worker.CancellationPending)
                worker.CancelAsync();
            else {
                System.Threading.Thread.Sleep(delayTime);
                _01System.SystemBLL.CalsatoBackUp.GetBackUp(ConnectionString,systemSettingModel.BackUpFolder);
            }
        }

        /// <summary>
        /// Restarting here turns the single-run worker into a loop of sleep, back up, complete and
        /// start again, which continues for as long as StartBackUpWorker agrees to start it.
        /// </summary>
        private void backupWorker_RunWorkerCompleted(object sender,System.ComponentModel.RunWorkerCompletedEventArgs e) {
            StartBackUpWorker();
        }
        // Periodic backups run only when they are ticked in the system settings (IsPeriodBackUp).
        private void StartBackUpWorker() {
            // The IsBusy check avoids the InvalidOperationException that RunWorkerAsync throws on
            // a worker that is already running.
            if(!backupWorker.IsBusy && systemSettingModel.IsPeriodBackUp)
                backupWorker.RunWorkerAsync();
        }




        /// <summary>
        /// Follows the same loop as the backup worker but counts in minutes. UploadDelay is used
        /// only when a saved site setting exists, meaning it is non-null with a non-zero ID;
        /// otherwise the wait is one minute. For example, UploadDelay 5 gives 300,000 ms. After the
        /// wait, data for the current SalMali is uploaded.
        /// </summary>
        private void siteWorker_DoWork(object sender,System.ComponentModel.DoWorkEventArgs e) {

            int minute = 1;
            if(siteSetting != null && siteSetting.ID != 0) {
                minute = siteSetting.UploadDelay;
            }
            int delayTime = minute * 60000;

            if(siteWorker.CancellationPending)
                siteWorker.CancelAsync();
            else {
                System.Threading.Thread.Sleep(delayTime);
                OnlineShopping.SiteShopping.UploadDataModel.Upload(ConnectionString, SalMali);
            }
        }

        private void siteWorker_RunWorkerCompleted(object sender,System.ComponentModel.RunWorkerCompletedEventArgs e) {
            StartSiteWorker();
        }
        /// <summary>
        /// Unlike StartBackUpWorker there is no settings check, so once started the upload loop
        /// keeps restarting from siteWorker_RunWorkerCompleted.
        /// </summary>
        private void StartSiteWorker() {
            if(!siteWorker.IsBusy)
                siteWorker.RunWorkerAsync();
        }
        /// <summary>
        /// Everything that needs the database runs only when GetConnection succeeds, while the
        /// layout steps after that block run either way. GetSystemSetting comes before
        /// StartBackUpWorker, which reads systemSettingModel.IsPeriodBackUp. The grid localization
        /// provider is set here, so grids built later by the menu forms use it.
        /// </summary>
        private void FrmMain_Load(object sender,EventArgs e) {
            if(GetConnection()) {
                systemBll = _01System.SystemBLL.SoftwareUpdateBLL.Get();
                // The schema update runs before settings are read, so the settings come from the
                // updated database.
                if(!systemBll.IsDatabaseUpdated)
                    UpdateDBase();
                GetSystemSetting();
                _00Settings.SettingsBLL.FontColorSettingModel.FontColorDefault();
                Telerik.WinControls.Localization.LocalizationProvider<Telerik.WinControls.UI.Localization.RadGridLocalizationProvider>.CurrentProvider = new _00Settings.SettingsBLL.MyPersianRadGridView();
                StartBackUpWorker();
                StartSiteWorker();
                SetUpInfo();
                lstUserAllow = _02Definition.DefinitionBLL.UserAllowBLL.Retrieve(ConnectionString,UserId);
            }
            GetScreenRes();
            SetReportFormDesign();
            pnlShortcutMenu.Visible = false;
            tTip.SetToolTip(button1,popupMessage);
            tTip = new System.Windows.Forms.ToolTip();
            // OwnerDraw makes the tooltip raise Popup and Draw, which the handlers wired next use
            // to size and paint the text with softFont.
            tTip.OwnerDraw = true;
            tTip.Draw += new System.Windows.Forms.DrawToolTipEventHandler(toolTip1_Draw);
            tTip.Popup += new System.Windows.Forms.PopupEventHandler(toolTip1_Popup);
            SetModels();
            SetMode();
            SetBackground("01");
            SetMenuFont();
            ShowAlert();
        }
        /// <summary>
        /// Ends the helper process recorded in serviceProcId, if there is one. GetProcessById
        /// throws when that process has already exited, and Kill can throw as well. Both are
        /// ignored so that closing continues.
        /// </summary>
        private void FrmMain_FormClosed(object sender,System.Windows.Forms.FormClosedEventArgs e) {
            if(serviceProcId != 0) {
                try {
                    System.Diagnostics.Process prC = System.Diagnostics.Process.GetProcessById(serviceProcId);
                    prC.Kill();
                } catch { }
            }
        }
        /// <summary>
        /// Unless IsUpdate is set, asks for confirmation; No cancels closing. The backup is taken here
        /// (Mono's Application.Exit, which mnuExit calls, raises FormClosing but no FormClosed).
        /// </summary>
        private void FrmMain_FormClosing(object sender,System.Windows.Forms.FormClosingEventArgs e) {
            if(!IsUpdate) {
                _00Settings.SettingForms.FrmMessageExit frm = new _00Settings.SettingForms.FrmMessageExit();
                _00Settings.SettingsBLL.CommonSetting.FormSetting(frm);
                frm.iconColor = iconColor;
                frm.iconHoverColor = iconHoverColor;
                frm.ShowDialog();
                isBackup = frm.isBackup;
                // Only No cancels closing. Any other result, including dismissing the dialog, lets
                // the window close.
                if(frm.DialogResult == System.Windows.Forms.DialogResult.No) e.Cancel = true;
            }
            // Final backup only when the user asked for it in the exit dialog and closing goes on.
            if(isBackup && !e.Cancel) _01System.SystemBLL.CalsatoBackUp.GetBackUp(ConnectionString,systemSettingModel.BackUpFolder);
        }
        private void button1_Click(object sender,EventArgs e) {
            ShopAcc._03Documents.DocumentsForms.TestForm frm = new _03Documents.DocumentsForms.TestForm();
            frm.Show();
        }
        /// <summary>
        /// Copies prices from each document's first factor onto the matching rows of its first
        /// kardex, matched by CommodityID, and saves each row through KardexDetailBLL.Insert. When
        /// a row has no matching factor detail, Find returns null and the property access throws.
        /// The catch then skips just that row.
        /// </summary>
        private void SetKardexPrice() {
            List<_03Documents.DocumentsBLL.DocRefrenceBLL> lstDocRef = new List<_03Documents.DocumentsBLL.DocRefrenceBLL>();
            lstDocRef = _03Documents.DocumentsBLL.DocRefrenceBLL.GetList(ConnectionString);
            foreach(_03Documents.DocumentsBLL.DocRefrenceBLL doc in lstDocRef) {
                if(doc.Kardex != null) {
                    if(doc.Kardex[0].KardexDetail != null) {
                        foreach(var det in doc.Kardex[0].KardexDetail) {
                            if(doc.Factor != null) {
                                try {
                                    det.Price = doc.Factor[0].FactorDetail.Find(x => x.CommodityID == det.CommodityID).SalePrice;
                                    det.TotalPrice = doc.Factor[0].FactorDetail.Find(x => x.CommodityID == det.CommodityID).RowPayablePrice;
                                    _03Documents.DocumentsBLL.KardexDetailBLL.Insert(ConnectionString,det);
                                } catch {
                                }
                            }
                        }
                    }
                }
            }
        }

        private void btnMenu_Click(object sender,EventArgs e) {
            if(pnlShortcutMenu.Visible) pnlShortcutMenu.Visible = false;
            else pnlShortcutMenu.Visible = true;
        }
        /// <summary>
        /// Reapplies the current ThemeName every time the button paints, so the buttons follow a
        /// theme change without being updated anywhere else.
        /// </summary>
        private void btn_Paint(object sender,System.Windows.Forms.PaintEventArgs e) {
            Telerik.WinControls.UI.RadButton btn = (Telerik.WinControls.UI.RadButton)sender;
            btn.ThemeName = ThemeName;
        }
        private void FrmMain_MouseMove(object sender,System.Windows.Forms.MouseEventArgs e) {
        }

        /// <summary>
        /// Shared by the background menu items. Each item's Name maps to a two-digit code that is
        /// passed to SetBackground, and a name not listed does nothing.
        /// </summary>
        private void tsBg1_Click(object sender,EventArgs e) {
            System.Windows.Forms.ToolStripItem ts = ( System.Windows.Forms.ToolStripItem)sender;
            switch(ts.Name) {
                case "tsBg1":
                    SetBackground("01");
                    break;
                case "tsBg2":
                    SetBackground("02");
                    break;
                case "tsBg3":
                    SetBackground("03");
                    break;
                case "tsBg4":
                    SetBackground("04");
                    break;
                case "tsBg5":
                    SetBackground("05");
                    break;
                case "tsBg6":
                    SetBackground("06");
                    break;
                case "tsBg7":
                    SetBackground("07");
                    break;
                case "tsBg8":
                    SetBackground("08");
                    break;
            }
        }

        private void label10_Click(object sender,EventArgs e) {

        }

        /// <summary>
        /// Sizes the form to two thirds of the desktop, using integer division, with a width of at
        /// least 800. For example, 1024×768 gives 1024 - 341 = 683, raised to 800, by 768 - 256 =
        /// 512. GetScreenRes runs before deskHeight and deskWidth are read.
        /// </summary>
        private void mnuTax_Click(object sender,EventArgs e) {
            ShopAcc._03Documents.Tax.TaxForms.FrmImportTaxCode frm = new ShopAcc._03Documents.Tax.TaxForms.FrmImportTaxCode();
            _00Settings.SettingsBLL.CommonSetting.FormSetting(frm,frm.contextMenuStrip1,frm.radGridView1);

            frm.MdiParent = this;
            frm.ConnectionString = ConnectionString;
            frm.enterBackColor = enterBackColor;
            frm.leaveBackColor = leaveBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveForeColor = leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            GetScreenRes();
            var dH = deskHeight - (deskHeight / 3);
            var dW = deskWidth - (deskWidth / 3);
            if(dW<800) dW = 800;
            frm.Height = dH;
            frm.Width = dW;
            System.Drawing.Size s;
            s = new System.Drawing.Size(dW,dH);
            frm.MinimumSize = s;
            frm.Show();
        }
        async System.Threading.Tasks.Task SendTax() {
        }

        /// <summary>
        /// Opens the data conversion form from a double-click on the label. It passes the same
        /// admin flag, UserId and connection string as mnuTaxInfo.
        /// </summary>
        private void label7_DoubleClick(object sender,EventArgs e) {
            ShopAcc.ConvertData.Forms.FrmConvertData frm = new ShopAcc.ConvertData.Forms.FrmConvertData();
            _00Settings.SettingsBLL.CommonSetting.FormSetting(frm,frm.contextMenuStrip1);
            frm.MdiParent = this;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            System.Drawing.Size s;
            s = new System.Drawing.Size(frm.Width,frm.Height);
            frm.MinimumSize = s;
            frm.Show();
        }

        /// <summary>
        /// Releases the designer's components container before the base form cleans up. On a call
        /// with disposing false, only the base runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
