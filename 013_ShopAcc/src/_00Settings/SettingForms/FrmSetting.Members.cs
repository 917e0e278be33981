/*
 * Runs the settings form. Load reads the stored font and colour model, wires the edit buttons,
 * fills every lookup combo, and then fills each page from its stored model. OK writes every page
 * back in turn, and each Save re-reads the stored model so fields this form does not show survive.
 * The shortcut page edits the shared buttonName list in place through the grid's key handler. The
 * kiosk font buttons locate their font field by reflection from the button's own name. Enter and
 * Leave handlers recolour the focused input, and Return moves focus forward.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using ShopAcc._00Settings.KioskDesign;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionForms;
using Telerik.WinControls.UI;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>
    /// The form's own code: each page shows its setting model (Fill...) and OK writes every page back
    /// through the model's own Set (Save...); the page bar shows one page at a time.
    /// </summary>
    public partial class FrmSetting : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Built in InitializeComponent around the OK/Cancel buttons, labels, menu items and
        /// panels, so it must exist before Load calls SetButtons and SetIcons.
        /// </summary>
        EditButtons buttons;

        #region Form
        /// <summary>
        /// The order matters. SetButtons loads lstControls, which FillShortcut reads for captions,
        /// and the combos are filled before the Fill pages so that a stored id assigned to
        /// SelectedValue can match an item.
        /// </summary>
        private void FrmSetting_Load(object sender, EventArgs e)
        {
            fontColor = FontColorSettingModel.GetFontColor();
            SetButtons();
            SetIcons();
            FillCash(cmbCashCashSale);
            FillPos(cmbPosCashSale);
            FillPersons(cmbPersonsCashSale);
            FillAnbar(cmbAnbarCashSale);
            FillPersons(cmbPersonsSale);
            FillAnbar(cmbAnbarSale);
            FillPersons(cmbDeliverySale);
            FillPersons(cmbVisitorSale);
            FillProjectCenter(cmbProjectCenterSale);
            FillAnbar(cmbAnbarAmaniSale);
            FillPersons(cmbPersonsKharid);
            FillAnbar(cmbAnbarKharid);
            FillProjectCenter(cmbProjectCenterKharid);
            FillSalMali(cmbSalMaliSystem);
            FillUser(cmbUserSystem);
            FillPersons(cmbKioskPersons);
            FillAnbar(cmbKioskAnbar);
            FillPos(cmbKioskPos);
            FillPrinters(cmbKioskPrinter1);
            FillPrinters(cmbKioskPrinter2);
            LoadComPorts();
            FillColor();
            FillShortcut();
            FillCashSale();
            FillCashSale2();
            FillFishPrinter();
            FillLabelPrinter();
            FillSale();
            FillKharid();
            FillSystemSetting();
            FillKiosk();
            // pageName names the page to open on (its group box); without it the first page shows.
            Control[] page = pageName == "" ? new Control[0] : Controls.Find(pageName, false);
            // Falls back to gbColor when pageName matches nothing among the form's direct controls
            // or names something other than a group box, such as a page button.
            ShowPage(page.Length > 0 && page[0] is GroupBox ? (GroupBox)page[0] : gbColor);
        }

        private void SetButtons()
        {
            // Kept in a field because FillShortcut later looks each button's caption up in this
            // same list.
            lstControls = ControlsTableBLL.GetList(ConnectionString);
            buttons.SetButtons(lstControls, btnOk_Click, btnCancel_Click, IsAdmin, lstUserAllow);
        }

        private void SetIcons()
        {
            buttons.SetIcons(iconFont, iconColor, textFont, labelHeigth);
            // These inputs start in the leave colours so they match the state cmb_Leave and
            // num_Leave restore after focus moves away.
            foreach (Control c in new Control[] { cmbIconSize, cmbFontSize, cmbIconFont, cmbCashCashSale, cmbPosCashSale, cmbPersonsCashSale, cmbAnbarCashSale,
                cmbTakinPort, cmbScalesCompanyCashSale, numColumnCount, numLockTimeCashSale, cmbAdvertising, numGridFontSize, numStoreFontSize })
            {
                c.Font = softFont;
                c.BackColor = leaveBackColor;
                c.ForeColor = leaveForeColor;
            }
            radGridView1.Font = softFont;
            SetFontFishPrinter();
            SetFontLabelPrinter();
            SetFontSale();
            SetFontKharid();
            SetFontSystemSetting();
            SetFontKiosk();
        }

        /// <summary>
        /// Pages are written one after another; the shortcut list goes back as it stands, already
        /// changed in place by radGridView1_KeyDown.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            SaveColor();
            // buttonName is the list FillShortcut loaded and the grid's key handler edited.
            ShortcutModel.SetShortcut(buttonName);
            SaveCashSale();
            SaveCashSale2();
            SaveFishPrinter();
            SaveLabelPrinter();
            SaveSale();
            SaveKharid();
            SaveSystemSetting();
            SaveKiosk();
            EditButtons.SaveMassage(softFont);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ShowPage(GroupBox page)
        {
            // Exactly one group box from this list ends up visible. A group box outside the list
            // keeps whatever visibility it has.
            foreach (GroupBox gb in new[] { gbColor, gbShortcut, gbCashSale, gbCashSale2, gbFishPrinter, gbLabelPrinter, gbSale, gbKharid, gbSystemSetting, gbKiosk })
                gb.Visible = gb == page;
        }

        private void btnColorPage_Click(object sender, EventArgs e) { ShowPage(gbColor); }
        private void btnShortcutPage_Click(object sender, EventArgs e) { ShowPage(gbShortcut); }
        private void btnSystemSettingPage_Click(object sender, EventArgs e) { ShowPage(gbSystemSetting); }
        private void btnKharidPage_Click(object sender, EventArgs e) { ShowPage(gbKharid); }

        /// <summary>The other page buttons: btnCashSalePage shows gbCashSale, btnCashSale2 gbCashSale2, and so on.</summary>
        private void PageButton_Click(object sender, EventArgs e)
        {
            // The handler is shared by the buttons PageButton gave it to. Any button not matched
            // below opens gbKiosk, which is how btnKioskPage reaches its page.
            ToolStripItem btn = (ToolStripItem)sender;
            ShowPage(btn == btnCashSalePage ? gbCashSale : btn == btnCashSale2 ? gbCashSale2 : btn == btnFishPrinterPage ? gbFishPrinter
                : btn == btnLabelPrinterPage ? gbLabelPrinter : btn == btnSalePage ? gbSale : gbKiosk);
        }
        #endregion

        #region Color
        private void FillColor()
        {
            // Every installed font family is offered. Setting Text afterwards shows the stored
            // IconFontName.
            foreach (FontFamily family in new InstalledFontCollection().Families)
                cmbIconFont.Items.Add(family.Name);
            radIconColor.Value = fontColor.IconColor;
            radIconHoverColor.Value = fontColor.IconHoverColor;
            // The index is 0 to 2, matching the small, medium and large items added in
            // InitializeComponent.
            cmbIconSize.SelectedIndex = fontColor.IconFontSize;
            cmbFontSize.SelectedIndex = fontColor.SoftFontSize;
            cmbIconFont.Text = fontColor.IconFontName;
            swNightMode.Value = fontColor.IsNightMode;
        }

        /// <summary>The stored model is read first, so what this page does not show (the text font, the label and hover sizes) is kept.</summary>
        private void SaveColor()
        {
            FontColorSettingModel model = FontColorSettingModel.GetFontColor();
            model.IconColor = radIconColor.Value;
            model.IconHoverColor = radIconHoverColor.Value;
            model.IconFontSize = cmbIconSize.SelectedIndex;
            model.SoftFontSize = cmbFontSize.SelectedIndex;
            model.IconFontName = cmbIconFont.Text;
            model.IsNightMode = swNightMode.Value;
            // The model is written back through FontColorUser with the page's values replacing the
            // stored ones.
            FontColorSettingModel.FontColorUser(model);
        }
        #endregion

        #region Shortcut
        /// <summary>One row a button: its caption (ControlsTable) and its shortcut; a key pressed on a row becomes its shortcut.</summary>
        private void FillShortcut()
        {
            // buttonName and the rows of dt share one order. radGridView1_KeyDown relies on this,
            // using a row index as the list index.
            buttonName = ShortcutModel.GetShortcut();
            dt = new DataTable();
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Caption", typeof(string));
            dt.Columns.Add("ShortcutCaption", typeof(string));
            foreach (ShortcutModel item in buttonName)
            {
                ControlsTableBLL control = lstControls.Find(x => x.Name == item.Name);
                // A button with no ControlsTable entry shows its Name as the caption.
                dt.Rows.Add(item.Name, control == null ? item.Name : control.Caption, item.ShortcutCaption);
            }
            radGridView1.DataSource = dt;
            radGridView1.Columns["Name"].IsVisible = false;
            radGridView1.Columns["Caption"].HeaderText = "کلید";
            radGridView1.Columns["ShortcutCaption"].HeaderText = "کلید میانبر";
            // With editing off, key presses on a row reach radGridView1_KeyDown instead of opening
            // a cell editor.
            radGridView1.AllowEditRow = false;
        }

        /// <summary>A function key, or a key with Ctrl/Alt, becomes the current row's shortcut (caption as "Ctrl+S").</summary>
        private void radGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            bool isFunction = e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F24;
            // A bare modifier press is ignored, so pressing Ctrl alone never stores a shortcut
            // such as "Ctrl+ControlKey".
            bool isModifier = e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Menu || e.KeyCode == Keys.ShiftKey;
            // Letters need Ctrl or Alt; Shift alone does not count. For example, Shift+S is
            // ignored, while F5 is accepted without any modifier.
            if (radGridView1.CurrentRow == null || isModifier || !(isFunction || e.Control || e.Alt))
                return;
            int index = radGridView1.CurrentRow.Index;
            buttonName[index].Shortcut = e.KeyData;
            // For Ctrl+Shift+S, KeyData is S with the Control and Shift flags, and the caption
            // becomes "Ctrl+Shift+S". F5 alone gives "F5".
            buttonName[index].ShortcutCaption = (e.Control ? "Ctrl+" : "") + (e.Alt ? "Alt+" : "") + (e.Shift ? "Shift+" : "") + e.KeyCode;
            // Writing into dt updates the bound grid cell straight away.
            dt.Rows[index]["ShortcutCaption"] = buttonName[index].ShortcutCaption;
            // Marked handled so the grid does not act on the same key as well.
            e.Handled = true;
        }
        #endregion

        #region CashSale
        private void FillCashSale()
        {
            CashSaleModel model = CashSaleModel.Get();
            // With no stored model, every control keeps its designer default.
            if (model == null)
                return;
            cmbCashCashSale.SelectedValue = model.CashTafsiliId;
            cmbPosCashSale.SelectedValue = model.PosId;
            cmbPersonsCashSale.SelectedValue = model.PersonsTafsiliId;
            cmbAnbarCashSale.SelectedValue = model.AnbarTafsiliId;
            // A stored 0 counts as not set, as in FillSystemSetting: the control keeps its default.
            if (model.ColumnCount != 0)
                numColumnCount.Value = model.ColumnCount;
            chkIsTax.Checked = model.IsTax;
            chkIsActiveSaleCash2.Checked = model.IsActiveSaleCash2;
            chkShowLastPayablePrice.Checked = model.IsShowLastPayablePrice;
            chkIsLeftHand.Checked = model.IsLeftHand;
            chkTakinScale.Checked = model.IsTakinScale;
            // cmbTakinPort was filled by LoadComPorts earlier in Load. A null name leaves its
            // selection unchanged.
            if (model.TakinComPortName != null)
                cmbTakinPort.SelectedItem = model.TakinComPortName;
            chkSumCommodity.Checked = model.SumCommodity;
            chkPrintFish.Checked = model.IsPrintFish;
            chkPrintScaleFish.Checked = model.IsPrintScaleFish;
            // ScalesCompany is stored as an item index.
            cmbScalesCompanyCashSale.SelectedIndex = model.ScalesCompany;
            chkMandeHesabShowCashSale.Checked = model.MandeHesabShow;
            chkAutoNewFactorCashSale.Checked = model.AutoNewFactor;
            chkShowSaveMessageCashSale.Checked = model.ShowSaveMessage;
            chkIsPrintPersonsCodeCashSale.Checked = model.IsPrintPersonsCode;
            // The text stays in a field while the page is open. It changes only through
            // btnPersonsCodeTextCashSale_Click and is stored by SaveCashSale.
            personsTextCashSale = model.PersonsCodeText;
            chkFactorSoodCashSale.Checked = model.FactorSood;
            numLockTimeCashSale.Value = model.LockTime;
        }

        /// <summary>The stored model is read first, so its settings this page does not show (touch monitor, printer on) are kept.</summary>
        private void SaveCashSale()
        {
            // With nothing stored yet, a fresh model is filled and saved.
            CashSaleModel model = CashSaleModel.Get() ?? new CashSaleModel();
            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty combo is stored as 0.
            model.CashTafsiliId = Convert.ToInt32(cmbCashCashSale.SelectedValue);
            model.PosId = Convert.ToInt32(cmbPosCashSale.SelectedValue);
            model.PersonsTafsiliId = Convert.ToInt32(cmbPersonsCashSale.SelectedValue);
            model.AnbarTafsiliId = Convert.ToInt32(cmbAnbarCashSale.SelectedValue);
            model.ColumnCount = Convert.ToInt32(numColumnCount.Value);
            model.IsTax = chkIsTax.Checked;
            model.IsActiveSaleCash2 = chkIsActiveSaleCash2.Checked;
            model.IsShowLastPayablePrice = chkShowLastPayablePrice.Checked;
            model.IsLeftHand = chkIsLeftHand.Checked;
            model.IsTakinScale = chkTakinScale.Checked;
            // The port is stored both as its list index and as its text. FillCashSale selects it
            // again by the text.
            model.TakinComPortId = cmbTakinPort.SelectedIndex;
            model.TakinComPortName = cmbTakinPort.Text;
            model.SumCommodity = chkSumCommodity.Checked;
            model.IsPrintFish = chkPrintFish.Checked;
            model.IsPrintScaleFish = chkPrintScaleFish.Checked;
            model.ScalesCompany = cmbScalesCompanyCashSale.SelectedIndex;
            model.MandeHesabShow = chkMandeHesabShowCashSale.Checked;
            model.AutoNewFactor = chkAutoNewFactorCashSale.Checked;
            model.ShowSaveMessage = chkShowSaveMessageCashSale.Checked;
            model.IsPrintPersonsCode = chkIsPrintPersonsCodeCashSale.Checked;
            model.PersonsCodeText = personsTextCashSale;
            model.FactorSood = chkFactorSoodCashSale.Checked;
            model.LockTime = Convert.ToInt32(numLockTimeCashSale.Value);
            CashSaleModel.Set(model);
        }

        private void btnPersonsCodeTextCashSale_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current text. Only OK replaces it, and even then it is
            // stored only when OK is pressed on this form.
            FrmPersonsCodeTextAdd frm = new FrmPersonsCodeTextAdd { ConnectionString = ConnectionString, personsText = personsTextCashSale };
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
                personsTextCashSale = frm.personsText;
        }

        /// <summary>
        /// The page's browse buttons, as the sale page's: the definition list (FrmPersons, FrmAnbar, FrmCash or FrmPos) opens
        /// to pick a row (IsFast); on OK the combo is refilled, so a row added there is in it, and shows the pick: its
        /// TafsiliId, a card reader (whose list gives back its name) by its text.
        /// </summary>
        private void Browse(dynamic frm, ComboBox cmb, Action<ComboBox> fill)
        {
            // frm is dynamic so the same steps can set IsAdmin, ConnectionString and IsFast on any
            // of the four list forms. Its members are resolved at run time, so each form must have
            // them.
            CommonSetting.FormSetting((Form)frm, (ContextMenuStrip)frm.contextMenuStrip1, (RadGridView)frm.radGridView1);
            frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            frm.IsFast = true;
            frm.ShowDialog();
            if (frm.DialogResult != DialogResult.OK)
                return;
            // The combo is refilled before the pick is shown, so a row just added in the list form
            // is already among its items.
            fill(cmb);
            if (frm is FrmPos)
                cmb.Text = frm.PosName;
            else
                cmb.SelectedValue = frm.TafsiliId;
        }

        private void btnBrowsePersonsCashSale_Click(object sender, EventArgs e) { Browse(new FrmPersons(), cmbPersonsCashSale, FillPersons); }
        private void btnBrowseAnbarCashSale_Click(object sender, EventArgs e) { Browse(new FrmAnbar(), cmbAnbarCashSale, FillAnbar); }
        private void btnBrowseCashCashSale_Click(object sender, EventArgs e) { Browse(new FrmCash(), cmbCashCashSale, FillCash); }
        private void btnBrowsePosCashSale_Click(object sender, EventArgs e) { Browse(new FrmPos(), cmbPosCashSale, FillPos); }
        #endregion

        #region CashSale2
        private void FillAdvertising(List<CashSale2AdvertisingModel> lst)
        {
            // The binding is cleared before ValueMember and DisplayMember change, then the list is
            // bound again.
            cmbAdvertising.DataSource = null;
            cmbAdvertising.ValueMember = "Id";
            cmbAdvertising.DisplayMember = "Sharh";
            cmbAdvertising.DataSource = lst;
        }

        private void FillCashSale2()
        {
            // The loaded model is kept in cashSale2Model as well as being shown here.
            cashSale2Model = CashSale2Model.Get();
            if (cashSale2Model == null)
                return;
            txtLogoPath.Text = cashSale2Model.LogoPath;
            // The same path feeds the preview picture as well as the text box.
            imgLogo.ImageLocation = cashSale2Model.LogoPath;
            // A stored 0 counts as not set, and the font size box keeps its default.
            if (cashSale2Model.GridFontSize != 0)
                numGridFontSize.Value = cashSale2Model.GridFontSize;
            if (cashSale2Model.StoreFontSize != 0)
                numStoreFontSize.Value = cashSale2Model.StoreFontSize;
            chkIsScale.Checked = cashSale2Model.IsScale;
            chkIsSelectedAd.Checked = cashSale2Model.IsSelectedAd;
            // adList is carried over and saved back as it stands. This page only chooses the
            // active advert, by Id.
            adList = cashSale2Model.Advertising;
            if (adList != null)
            {
                FillAdvertising(adList);
                cmbAdvertising.SelectedValue = cashSale2Model.AdActiveId;
            }
        }

        private void SaveCashSale2()
        {
            CashSale2Model model = CashSale2Model.Get() ?? new CashSale2Model();
            model.LogoPath = txtLogoPath.Text;
            model.GridFontSize = Convert.ToInt32(numGridFontSize.Value);
            model.StoreFontSize = Convert.ToInt32(numStoreFontSize.Value);
            model.IsScale = chkIsScale.Checked;
            model.IsSelectedAd = chkIsSelectedAd.Checked;
            model.Advertising = adList;
            // With no list bound, SelectedValue is null and the active id is stored as 0.
            model.AdActiveId = Convert.ToInt32(cmbAdvertising.SelectedValue);
            CashSale2Model.Set(model);
        }

        private void btnBrowseLogo_Click(object sender, EventArgs e)
        {
            // Only jpg, jpeg, png and bmp files are offered. Cancelling leaves the path and
            // preview unchanged.
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Image Files|*.jpg;*.jpeg;*.png;*.bmp" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txtLogoPath.Text = dialog.FileName;
                    imgLogo.ImageLocation = dialog.FileName;
                }
            }
        }
        #endregion

        #region Kiosk
        private void ShowKioskFonts()
        {
            // Each label shows a font as its name and size, for example "IRANSansFaNum 11.25".
            lblKioskGroupFont.Text = GroupFont.Name + " " + GroupFont.Size;
            lblKioskComNameFont.Text = ComNameFont.Name + " " + ComNameFont.Size;
            lblKioskComPriceFont.Text = ComPriceFont.Name + " " + ComPriceFont.Size;
            lblKioskComQntFont.Text = ComQntFont.Name + " " + ComQntFont.Size;
            lblKioskGroupCaptionFont.Text = GroupCaptionFont.Name + " " + GroupCaptionFont.Size;
            lblKioskGridFont.Text = GridFont.Name + " " + GridFont.Size;
            lblKioskGridHeaderFont.Text = GridHeaderFont.Name + " " + GridHeaderFont.Size;
            lblKioskPayablePriceFont.Text = PayablePriceFont.Name + " " + PayablePriceFont.Size;
            lblKioskPaymentFont.Text = btnPaymentFont.Name + " " + btnPaymentFont.Size;
            lblKioskDeleteFont.Text = btnDeleteFont.Name + " " + btnDeleteFont.Size;
        }

        /// <summary>btnKioskGroupFont picks GroupFont, btnKioskPaymentFont btnPaymentFont, and so on.</summary>
        private void btnKioskFont_Click(object sender, EventArgs e)
        {
            // The field name comes from the button's name. btnKioskGroupFont gives "GroupFont",
            // found directly. btnKioskPaymentFont gives "PaymentFont", which is not a field, so
            // the lookup retries with "btnPaymentFont".
            string name = ((Control)sender).Name.Substring("btnKiosk".Length);
            var field = typeof(FrmSetting).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                ?? typeof(FrmSetting).GetField("btn" + name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // The dialog opens on the current font. Only OK replaces the field and refreshes the
            // labels.
            fontDialog1.Font = (Font)field.GetValue(this);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                field.SetValue(this, fontDialog1.Font);
                ShowKioskFonts();
            }
        }

        private void FillKiosk()
        {
            KioskSettingModel model = KioskSettingModel.Get();
            if (model != null)
            {
                // A stored count of 0 counts as not set, and the box keeps its default.
                if (model.GroupItemsCount != 0)
                    numKioskGroupCount.Value = model.GroupItemsCount;
                if (model.SubGroupItemsCount != 0)
                    numKioskSubGroupCount.Value = model.SubGroupItemsCount;
                if (model.ColumnCount != 0)
                    numKioskColumnCount.Value = model.ColumnCount;
                // These combos were filled earlier in Load, so a stored TafsiliId or PosId can
                // select its row.
                cmbKioskPersons.SelectedValue = model.TarafTafsiliId;
                cmbKioskAnbar.SelectedValue = model.AnbarTafsiliId;
                cmbKioskPos.SelectedValue = model.PosId;
                // Printers are set by Text, the name FillPrinters listed.
                cmbKioskPrinter1.Text = model.PrinterName1;
                cmbKioskPrinter2.Text = model.PrinterName2;
                chkKioskIsTax.Checked = model.IsTax;
                cmbKioskInc.Text = model.btnIncText;
                cmbKioskIncSize.Text = model.btnIncSize;
                cmbKioskDec.Text = model.btnDecText;
                cmbKioskDecSize.Text = model.btnDecSize;
                // Fonts and colours not stored yet keep the form's defaults.
                GroupFont = model.GroupFont ?? GroupFont;
                ComNameFont = model.ComNameFont ?? ComNameFont;
                ComPriceFont = model.ComPriceFont ?? ComPriceFont;
                ComQntFont = model.ComQntFont ?? ComQntFont;
                GroupCaptionFont = model.GroupCaptionFont ?? GroupCaptionFont;
                GridFont = model.GridFont ?? GridFont;
                GridHeaderFont = model.GridHeaderFont ?? GridHeaderFont;
                PayablePriceFont = model.PayablePriceFont ?? PayablePriceFont;
                btnPaymentFont = model.btnPaymentFont ?? btnPaymentFont;
                btnDeleteFont = model.btnDeleteFont ?? btnDeleteFont;
                // boxes and colors line up by position. Adding a colour means adding it to both
                // arrays at the same place.
                RadColorBox[] boxes = { clrKioskGroupColor, clrKioskComNameColor, clrKioskComPriceColor, clrKioskComQntColor, clrKioskGroupCaptionColor,
                    clrKioskGridColor, clrKioskGridHeaderColor, clrKioskPayablePriceColor, clrKioskPaymentColor, clrKioskDeleteColor, clrKioskIncColor, clrKioskDecColor };
                Color[] colors = { model.GroupColor, model.ComNameColor, model.ComPriceColor, model.ComQntColor, model.GroupCaptionColor,
                    model.GridColor, model.GridHeaderColor, model.PayablePriceColor, model.btnPaymentColor, model.btnDeleteColor, model.btnIncColor, model.btnDecColor };
                for (int i = 0; i < boxes.Length; i++)
                    if (!colors[i].IsEmpty)
                        boxes[i].Value = colors[i];
            }
            // The labels are refreshed even with no stored model, showing the form's default
            // fonts.
            ShowKioskFonts();
        }

        /// <summary>
        /// The stored model is read first, so its settings this page does not show (the third printer, the
        /// print switches) are kept. Set sends the file on to the kiosk server (FtpServer setting); a server
        /// that does not answer leaves the setting saved here, as on FrmKioskSetting.
        /// </summary>
        private void SaveKiosk()
        {
            // With nothing stored yet, a fresh model is filled and saved.
            KioskSettingModel model = KioskSettingModel.Get() ?? new KioskSettingModel();
            model.GroupItemsCount = Convert.ToInt32(numKioskGroupCount.Value);
            model.SubGroupItemsCount = Convert.ToInt32(numKioskSubGroupCount.Value);
            model.ColumnCount = Convert.ToInt32(numKioskColumnCount.Value);
            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty combo is stored as 0.
            model.TarafTafsiliId = Convert.ToInt32(cmbKioskPersons.SelectedValue);
            model.AnbarTafsiliId = Convert.ToInt32(cmbKioskAnbar.SelectedValue);
            model.PosId = Convert.ToInt32(cmbKioskPos.SelectedValue);
            model.PrinterName1 = cmbKioskPrinter1.Text;
            model.PrinterName2 = cmbKioskPrinter2.Text;
            model.IsTax = chkKioskIsTax.Checked;
            model.btnIncText = cmbKioskInc.Text;
            model.btnIncSize = cmbKioskIncSize.Text;
            model.btnIncColor = clrKioskIncColor.Value;
            model.btnDecText = cmbKioskDec.Text;
            model.btnDecSize = cmbKioskDecSize.Text;
            model.btnDecColor = clrKioskDecColor.Value;
            // The fonts come from the form's fields, as changed by btnKioskFont_Click, not from
            // any control.
            model.GroupFont = GroupFont;
            model.GroupColor = clrKioskGroupColor.Value;
            model.ComNameFont = ComNameFont;
            model.ComNameColor = clrKioskComNameColor.Value;
            model.ComPriceFont = ComPriceFont;
            model.ComPriceColor = clrKioskComPriceColor.Value;
            model.ComQntFont = ComQntFont;
            model.ComQntColor = clrKioskComQntColor.Value;
            model.GroupCaptionFont = GroupCaptionFont;
            model.GroupCaptionColor = clrKioskGroupCaptionColor.Value;
            model.GridFont = GridFont;
            model.GridColor = clrKioskGridColor.Value;
            model.GridHeaderFont = GridHeaderFont;
            model.GridHeaderColor = clrKioskGridHeaderColor.Value;
            model.PayablePriceFont = PayablePriceFont;
            model.PayablePriceColor = clrKioskPayablePriceColor.Value;
            model.btnPaymentFont = btnPaymentFont;
            model.btnPaymentColor = clrKioskPaymentColor.Value;
            model.btnDeleteFont = btnDeleteFont;
            model.btnDeleteColor = clrKioskDeleteColor.Value;
            try
            {
                // A fresh progress bar is handed over because Set takes one; it is never placed on
                // this form.
                KioskSettingModel.Set(model, new RadProgressBar());
            }
            catch (System.Net.WebException)
            {
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// A combo, NumericUpDown or CheckBox that gets focus takes the enter colours, and the
        /// matching Leave handler puts the leave colours back.
        /// </summary>
        private void cmb_Enter(object sender, EventArgs e)
        {
            ((ComboBox)sender).BackColor = enterBackColor;
            ((ComboBox)sender).ForeColor = enterForeColor;
        }

        private void cmb_Leave(object sender, EventArgs e)
        {
            ((ComboBox)sender).BackColor = leaveBackColor;
            ((ComboBox)sender).ForeColor = leaveForeColor;
        }

        private void num_Enter(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).BackColor = enterBackColor;
            ((NumericUpDown)sender).ForeColor = enterForeColor;
        }

        private void num_Leave(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).BackColor = leaveBackColor;
            ((NumericUpDown)sender).ForeColor = leaveForeColor;
        }

        private void chk_Enter(object sender, EventArgs e)
        {
            ((CheckBox)sender).BackColor = enterBackColor;
        }

        private void chk_Leave(object sender, EventArgs e)
        {
            ((CheckBox)sender).BackColor = BackColor;
        }

        private void cmb_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves focus to the next tab stop, searching nested containers without
            // wrapping, so the last control keeps focus.
            if (e.KeyCode == Keys.Return)
                SelectNextControl(ActiveControl, true, true, true, false);
        }

        /// <summary>
        /// NumericUpDown and CheckBox inputs share the combo's Return handling.
        /// </summary>
        private void num_KeyDown(object sender, KeyEventArgs e) { cmb_KeyDown(sender, e); }
        private void chk_KeyDown(object sender, KeyEventArgs e) { cmb_KeyDown(sender, e); }

        private void txt_Paint(object sender, PaintEventArgs e)
        {
            RadTextBox txt = (RadTextBox)sender;
            // The font and theme are set again on every paint, so a text box always shows softFont
            // and the form's current theme.
            txt.Font = softFont;
            txt.ThemeName = this.ThemeName;
        }

        private void colorBox_Paint(object sender, PaintEventArgs e)
        {
            ((RadColorBox)sender).ThemeName = this.ThemeName;
        }
        #endregion
    }
}
