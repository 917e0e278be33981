/*
 * Prepares the restaurant sale form. It reads the saved sale settings, limits toolbar and menu
 * buttons to the user's permissions, applies fonts, sizes and grid columns, and binds invoice
 * detail rows to the grid. LoadFormSetting must return true before SetIcons runs, because SetIcons
 * reads settingModel.IsTax to choose the taxed or untaxed column set. SetButtons fills captions
 * and shortcut keys from stored lists, wires the menu items to the button handlers, and calls
 * SetButtonAllow for non-admin users. LockForm and UnLockForm switch editing off and on through
 * control states and the EditMode flag, and FillDataGrid rebinds factorBLL.FactorDetail and then
 * recalculates totals.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._03Documents.DocumentsBLL;
using Telerik.WinControls.UI;
using AlriLio.RegData;
using System.Windows.Forms.Integration;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurantWpf : FrmSaleRestaurantBase
    {
        /// <summary>
        /// Disables the party, date and entry panels and every save, confirm, payment and
        /// description control, then clears EditMode. UnLockForm is the counterpart that turns
        /// these same controls back on.
        /// </summary>
        private void LockForm()
        {
            cmbPersons.Enabled = false;
            txtRecordDate.Enabled = false;
            pnlBoxSum1.Enabled = false;
            pnlBox3.Enabled = false;
            pnlBox4.Enabled = false;
            btnDeleteRowS.Enabled = false;
            btnInsertRow.Enabled = false;
            btnSaveTemp.Enabled = false;
            tsSaveTemp.Enabled = false;
            btnOk.Enabled = false;
            tsOk.Enabled = false;
            btnPayment.Enabled = false;
            tsPayment.Enabled = false;
            btnRowSharh.Enabled = false;
            btnSharh.Enabled = false;
            EditMode = false;
        }

        /// <summary>
        /// Re-enables everything LockForm turned off. The buttons under a permission come back only
        /// for a user who holds it, as SetButtonAllow left them.
        /// </summary>
        protected override void UnLockForm()
        {
            cmbPersons.Enabled = true;
            txtRecordDate.Enabled = true;
            pnlBoxSum1.Enabled = true;
            pnlBox3.Enabled = true;
            pnlBox4.Enabled = true;
            btnDeleteRowS.Enabled = HasAllow(ControlsTableBLL.btnDeleteRowS);
            btnInsertRow.Enabled = HasAllow(ControlsTableBLL.btnInsertRow);
            btnSaveTemp.Enabled = HasAllow(ControlsTableBLL.btnSaveTemp);
            tsSaveTemp.Enabled = HasAllow(ControlsTableBLL.btnSaveTemp);
            btnOk.Enabled = HasAllow(ControlsTableBLL.btnOk);
            // Payment, row-description and description controls come back without any permission
            // check, unlike the gated buttons above.
            btnPayment.Enabled = true;
            tsPayment.Enabled = true;
            tsOk.Enabled = HasAllow(ControlsTableBLL.btnOk);
            btnRowSharh.Enabled = true;
            btnSharh.Enabled = true;
            EditMode = true;
        }

        /// <summary>
        /// Loads the restaurant sale settings into settingModel and applies them to the form.
        /// Returns true on success. When no settings are stored, it shows a modal message and
        /// returns false, leaving settingModel null, so callers must stop before SetIcons.
        /// </summary>
        private bool LoadFormSetting()
        {
            settingModel = RestaurantModel.Get();
            if (settingModel != null)
            {
                buttonList = SaleCashGroupBLL.Get();
                // An empty cash-group list causes default groups to be written through
                // SaleCashGroupBLL.
                if (buttonList.Count == 0) 
                    SaleCashGroupBLL.SetDefault();

                columnCount = settingModel.ColumnCount;
                // Group Id 1 is selected on load. Find returns null when no group in buttonList
                // has that Id, which leaves buttonBll null.
                groupId = 1;
                buttonBll = buttonList.Find(x => x.Id == groupId);
                pnlLastPrice.Visible = settingModel.IsShowLastPayablePrice;
                var Port = new CustomersBLL();
                Port = CustomersBLL.Get();
                // btnScale is made visible only when the customer module list is non-null and
                // non-empty, holds an entry with ModolsID 4, and IsTakinScale is set. In every
                // other case btnScale keeps its designer visibility.
                if (Port.CustomerModels != null)
                {
                    if (Port.CustomerModels.Count != 0)
                    {
                        if (Port.CustomerModels.Find(x => x.ModolsID == 4) != null)
                        {
                            if (settingModel.IsTakinScale)
                            {
                                btnScale.Visible = true;
                            }
                        }
                    }
                }

                // With MandeHesabShow off, its caption, value and lblTashkhis labels are hidden.
                // With it on, they keep their designer visibility.
                if (!settingModel.MandeHesabShow)
                {
                    lblMandeHesabCaption.Visible = false;
                    lblMandeHesab.Visible = false;
                    lblTashkhis.Visible = false;
                }

                // IsPrinterOn is copied from the settings, and the printer button colour reflects
                // it: GreenYellow when on, Red when off.
                IsPrinterOn = settingModel.IsPrinterOn;
                if (IsPrinterOn)
                {
                    btnPrinterPower.ForeColor = System.Drawing.Color.GreenYellow;
                }
                else
                {
                    btnPrinterPower.ForeColor = System.Drawing.Color.Red;
                }
                cmbPersons.SelectedValue = settingModel.PersonsTafsiliId;
                // MealID is used as a position in cmbMeal's items, not as a value, so it has to
                // fall within the combo's item range.
                cmbMeal.SelectedIndex = settingModel.MealID;
                return true;
            }
            else
            {
                // The caption and message text are fixed strings. The dialog is sized 480 by 240
                // and styled by CommonSetting.FormSetting before it is shown modally.
                var message = "لطفا ابتدا تنظیمات فرم فروش صندوق و ترازو را از منوی تنظیمات نرم افزار انجام دهید";
                var frm = new FrmMessageOk();
                frm.message = message;
                frm.caption = "خطای تنظیمات فرم فروش صندوق و ترازو";
                frm.font = softFont;
                frm.iconText = "info-circle";
                frm.iconColor = Color.Blue;
                frm.Width = 480;
                frm.Height = 240;
                CommonSetting.FormSetting(frm);
                frm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Enables only the controls that match the user's permission entries in lstUserAllow. For
        /// example, a user holding ButtonsId 6 and 33 ends with btnOk, tsOk and btnMovaghatNext
        /// enabled, and btnMovaghatPrev, btnInsert and the rest disabled.
        /// </summary>
        private void SetButtonAllow()
        {
            // Every gated control starts disabled, so a control ends enabled only when a matching
            // case below turns it on. Payment, printer-power and description buttons are not
            // touched here.
            btnInsert.Enabled = false;
            btnOk.Enabled = false;
            btnPrintFish.Enabled = false;
            btnPrintFactor.Enabled = false;
            btnSaveTemp.Enabled = false;
            tsSaveTemp.Enabled = false;
            btnClose.Enabled = false;
            btnMovaghatNext.Enabled = false;
            btnMovaghatPrev.Enabled = false;
            btnDeleteRowS.Enabled = false;
            btnEdit.Enabled = false;
            btnInsertRow.Enabled = false;
            tsInsert.Enabled = false;
            tsOk.Enabled = false;
            tsClose.Enabled = false;
            tsPrintFactor.Enabled = false;
            tsPrintFish.Enabled = false;
            btnCommodityKartScale.Enabled = false;
            btnParsang.Enabled = false;
            btnZero.Enabled = false;
            btnClearParsang.Enabled = false;
            btnAddPersons.Enabled = false;
            btnGardeshHesab.Enabled = false;
            btnPersonsInfo.Enabled = false;
            btnCommodityGardesh.Enabled = false;

            // Enabling is never undone inside the loop. Duplicate IDs or a different order of
            // entries therefore give the same result.
            for (int i = 0; i < lstUserAllow.Count; i++)
            {
                switch (lstUserAllow[i].ButtonsId)
                {
                    case 1:
                        btnInsert.Enabled = true;
                        tsInsert.Enabled = true;
                        break;
                    case 2:
                        break;
                    case 5:
                        btnClose.Enabled = true;
                        tsClose.Enabled = true;
                        break;
                    case 6:
                        btnOk.Enabled = true;
                        tsOk.Enabled = true;
                        break;
                    case 8:
                        btnInsertRow.Enabled = true;
                        break;
                    case 31:
                        btnDeleteRowS.Enabled = true;
                        break;
                    case 10:
                        btnPrintFactor.Enabled = true;
                        tsPrintFactor.Enabled = true;
                        break;
                    case 11:
                        btnPrintFish.Enabled = true;
                        tsPrintFish.Enabled = true;
                        break;
                    // ID 14 also enables both Movaghat navigation buttons, while IDs 33 and 34
                    // enable each one on its own.
                    case 14:
                        btnSaveTemp.Enabled = true;
                        tsSaveTemp.Enabled = true;
                        btnMovaghatPrev.Enabled = true;
                        btnMovaghatNext.Enabled = true;
                        break;
                    case 15:
                        btnAddPersons.Enabled = true;
                        break;
                    case 16:
                        break;
                    case 17:
                        break;
                    case 18:
                        break;
                    case 24:
                        break;
                    case 25:
                        break;
                    case 26:
                        btnCommodityGardesh.Enabled = true;
                        btnCommodityKartScale.Enabled = true;
                        break;
                    case 27:
                        btnParsang.Enabled = true;
                        break;
                    case 28:
                        btnZero.Enabled = true;
                        break;
                    case 29:
                        btnClearParsang.Enabled = true;
                        break;
                    case 30:
                        btnPersonsInfo.Enabled = true;
                        break;
                    case 32:
                        btnEdit.Enabled = true;
                        break;
                    case 33:
                        btnMovaghatNext.Enabled = true;
                        break;
                    case 34:
                        btnMovaghatPrev.Enabled = true;
                        break;
                    case 52:
                        btnGardeshHesab.Enabled = true;
                        break;
                    // These IDs, like any ID with no case, leave every control unchanged.
                    case 36: break;
                    case 37: break;
                    case 38: break;
                    case 39: break;
                    case 40: break;
                    case 41: break;
                    case 42: break;
                    case 43: break;
                    case 44: break;
                    case 45: break;
                    case 46: break;
                    case 47: break;
                    case 48: break;
                    case 49: break;
                    case 50: break;
                    case 51: break;
                }
            }
        }

        /// <summary>
        /// Fills the caption and shortcut labels under each main button, sets menu item shortcut
        /// keys, wires menu items to the button handlers and sets the icon glyphs. Permission
        /// gating runs only for non-admin users.
        /// </summary>
        private void SetButtons()
        {
            // Captions and shortcuts are looked up by control name through nameof. Renaming a
            // button changes the key searched for in both lists.
            lstButtons = ControlsTableBLL.GetList(ConnectionString);
            var lstShortcuts = new List<ShortcutModel>();
            lstShortcuts = ShortcutModel.GetShortcut();
            lblInsert.Text = lstButtons.Find(x => x.Name == nameof(btnInsert)).Caption;
            lblInsertShortcut.Text = lstShortcuts.Find(x => x.Name == nameof(btnInsert)).ShortcutCaption;
            lblOk.Text = lstButtons.Find(x => x.Name == nameof(btnOk)).Caption;
            lblOkShortcut.Text = lstShortcuts.Find(x => x.Name == nameof(btnOk)).ShortcutCaption;
            lblPrintFish.Text = lstButtons.Find(x => x.Name == nameof(btnPrintFish)).Caption;
            lblPrintFishShortcut.Text = lstShortcuts.Find(x => x.Name == nameof(btnPrintFish)).ShortcutCaption;
            lblPrintFactor.Text = lstButtons.Find(x => x.Name == nameof(btnPrintFactor)).Caption;
            lblPrintFactorShortcut.Text = lstShortcuts.Find(x => x.Name == nameof(btnPrintFactor)).ShortcutCaption;
            lblSaveTemp.Text = lstButtons.Find(x => x.Name == nameof(btnSaveTemp)).Caption;
            lblSaveTempShortcut.Text = lstShortcuts.Find(x => x.Name == nameof(btnSaveTemp)).ShortcutCaption;
            lblClose.Text = lstButtons.Find(x => x.Name == nameof(btnClose)).Caption;
            lblCloseShortcut.Text = lstShortcuts.Find(x => x.Name == nameof(btnClose)).ShortcutCaption;
            // The payment caption is a fixed literal rather than a ControlsTableBLL entry, but its
            // shortcut is still read from lstShortcuts.
            lblPayment.Text = "تسویه";
            lblPaymentShortcut.Text = lstShortcuts.Find(x => x.Name == nameof(btnPayment)).ShortcutCaption;
            // Shortcut keys are set on the menu items and not on the buttons, so a key press
            // reaches the action through the menu item.
            tsInsert.ShortcutKeys = lstShortcuts.Find(x => x.Name == nameof(btnInsert)).Shortcut;
            tsOk.ShortcutKeys = lstShortcuts.Find(x => x.Name == nameof(btnOk)).Shortcut;
            tsPrintFactor.ShortcutKeys = lstShortcuts.Find(x => x.Name == nameof(btnPrintFactor)).Shortcut;
            tsPrintFish.ShortcutKeys = lstShortcuts.Find(x => x.Name == nameof(btnPrintFish)).Shortcut;
            tsSaveTemp.ShortcutKeys = lstShortcuts.Find(x => x.Name == nameof(btnSaveTemp)).Shortcut;
            tsClose.ShortcutKeys = lstShortcuts.Find(x => x.Name == nameof(btnClose)).Shortcut;
            tsPayment.ShortcutKeys = lstShortcuts.Find(x => x.Name == nameof(btnPayment)).Shortcut;
            // Menu items reuse the button click handlers, so a shortcut and a button click run the
            // same code. Each += adds a subscription, so the handler fires once for every time
            // SetButtons has run.
            tsInsert.Click += btnInsert_Click;
            tsOk.Click += btnOk_Click;
            tsPrintFactor.Click += btnPrintFactor_Click;
            tsPrintFish.Click += btnPrintFish_Click;
            tsClose.Click += btnClose_Click;
            tsSaveTemp.Click += btnSaveTemp_Click;
            tsPayment.Click += btnPayment_Click;
            // The button Text holds IconText glyph strings. They display as icons because SetIcons
            // assigns iconFont to these buttons.
            btnInsert.Text = IconText.icPlus;
            btnOk.Text = IconText.icOk;
            btnPrintFactor.Text = IconText.icPrintFactor;
            btnPrintFish.Text = IconText.icPrintFish;
            btnSaveTemp.Text = IconText.icSaveTemp;
            btnClose.Text = IconText.icClose;
            btnPayment.Text = IconText.icPayment;
            // Admin users skip SetButtonAllow and keep the enabled states the controls already
            // had.
            if (!IsAdmin)
                SetButtonAllow();

        }

        /// <summary>
        /// Applies fonts, colours, themes and sizes to the form's controls and derives panel sizes
        /// from the control heights. It also builds the grid columns through setRadColumsTax or
        /// setRadColums, depending on settingModel.IsTax, so it must run after LoadFormSetting has
        /// returned true.
        /// </summary>
        private void SetIcons()
        {
            btnInsert.Font = iconFont;
            btnOk.Font = iconFont;
            btnPrintFactor.Font = iconFont;
            btnPrintFish.Font = iconFont;
            btnClose.Font = iconFont;
            btnSaveTemp.Font = iconFont;
            btnPrinterPower.Font = iconFont;
            btnMovaghatPrev.Font = iconFont;
            btnMovaghatNext.Font = iconFont;
            btnPayment.Font = iconFont;

            btnInsert.ForeColor = iconColor;
            btnOk.ForeColor = iconColor;
            btnPrintFactor.ForeColor = iconColor;
            btnPrintFish.ForeColor = iconColor;
            btnClose.ForeColor = iconColor;
            btnSaveTemp.ForeColor = iconColor;
            btnMovaghatPrev.ForeColor = iconColor;
            btnMovaghatNext.ForeColor = iconColor;
            btnPayment.ForeColor = iconColor;

            lblInsert.Font = textFont;
            lblInsertShortcut.Font = textFont;
            lblOk.Font = textFont;
            lblOkShortcut.Font = textFont;
            lblPrintFish.Font = textFontSmall;
            lblPrintFishShortcut.Font = textFont;
            lblPrintFactor.Font = textFontSmall;
            lblPrintFactorShortcut.Font = textFont;
            lblClose.Font = textFont;
            lblCloseShortcut.Font = textFont;
            lblSaveTemp.Font = textFontSmall;
            lblSaveTempShortcut.Font = textFont;
            lblPrinterPower.Font = textFont;
            lblMovaghatCaption.Font = textFont;
            lblLastPrice.Font = captionFont;
            lblLastPriceData.Font = captionFont;
            lblPayment.Font = textFont;
            lblPaymentShortcut.Font = textFont;

            // A shared labelHeigth keeps every caption and shortcut label the same height, so the
            // button stacks line up.
            lblInsert.Height = labelHeigth;
            lblInsertShortcut.Height = labelHeigth;
            lblOk.Height = labelHeigth;
            lblOkShortcut.Height = labelHeigth;
            lblPrintFish.Height = labelHeigth;
            lblPrintFishShortcut.Height = labelHeigth;
            lblPrintFactor.Height = labelHeigth;
            lblPrintFactorShortcut.Height = labelHeigth;
            lblClose.Height = labelHeigth;
            lblCloseShortcut.Height = labelHeigth;
            lblSaveTemp.Height = labelHeigth;
            lblSaveTempShortcut.Height = labelHeigth;
            lblPrinterPower.Height = labelHeigth;
            lblPayment.Height = labelHeigth;
            lblPaymentShortcut.Height = labelHeigth;

            txtOrderYear.Font = softFont;
            txtOrderDay.Font = softFont;
            txtRecordDate.Font = softFont;
            cmbPersons.Font = softFont;
            chkIsReturn.Font = softFont;
            txtBarcode.Font = softFont;
            contextMenuStrip1.Font = softFont;
            txtTotalDiscount.Font = softFont;
            txtSumRowDiscount.Font = softFont;
            numDiscountPercent.Font = softFont;
            txtFactorDiscount.Font = softFont;
            txtQnt.Font = softFont;
            txtSalePrice.Font = softFont;
            txtRowDiscount.Font = softFont;
            txtSumRowTax.Font = softFont;
            txtDiscountTax.Font = softFont;
            txtTotalTax.Font = softFont;
            txtMovaghatNo.Font = bigFont;
            lstPersons.Font = softFont;
            chkOutGo.Font = softFont;
            // The text boxes take the form's own ThemeName so they match the rest of the form.
            txtOrderYear.ThemeName = this.ThemeName;
            txtOrderDay.ThemeName = this.ThemeName;
            txtRecordDate.ThemeName = this.ThemeName;
            txtBarcode.ThemeName = this.ThemeName;
            txtTotalDiscount.ThemeName = this.ThemeName;
            txtSumRowDiscount.ThemeName = this.ThemeName;
            txtFactorDiscount.ThemeName = this.ThemeName;
            txtQnt.ThemeName = this.ThemeName;
            txtSalePrice.ThemeName = this.ThemeName;
            txtRowDiscount.ThemeName = this.ThemeName;
            txtSumRowTax.ThemeName = this.ThemeName;
            txtDiscountTax.ThemeName = this.ThemeName;
            txtTotalTax.ThemeName = this.ThemeName;
            txtTotalPrice.ThemeName = this.ThemeName;
            txtMovaghatNo.Height = btnMovaghatNext.Height;
            // Each button panel is sized to its button's width, so the caption labels beneath sit
            // exactly under the icon.
            pnlInsert.Width = btnInsert.Width;
            pnlOk.Width = btnOk.Width;
            pnlPrintFactor.Width = btnPrintFactor.Width;
            pnlPrintFish.Width = btnPrintFish.Width;
            pnlClose.Width = btnClose.Width;
            pnlSaveTemp.Width = btnSaveTemp.Width;
            pnlPrinterPower.Width = btnPrinterPower.Width;
            pnlPayment.Width = btnPayment.Width;
            txtQnt.Width = txtOrderDay.Width;
            lblMojudi.Height = txtQnt.Height;
            // The insert panel's height is the full stack of button, caption and shortcut label.
            // It is used below to centre the printer and last-price blocks.
            pnlInsertButton.Height = btnInsert.Height + lblInsert.Height + lblInsertShortcut.Height;
            // The row-box height h is one text box plus 2 pixels. For example, a 30-pixel
            // txtOrderYear gives h = 32.
            int h = txtOrderYear.Height + 2;
            pnlBox1.Height = h;
            pnlBox3.Height = h;
            pnlBox4.Height = btnDecQnt.Height + 2;
            // pnlBox1's height is counted twice, plus 35. With h = 32 and a 40-pixel btnDecQnt,
            // the result is 32 + 32 + 42 + 32 + 35 = 173.
            pnlBox.Height = pnlBox1.Height + pnlBox3.Height + pnlBox4.Height + pnlBox1.Height + 35; ;
            // In the taxed layout the second sum row is shown and pnlBoxSum is sized to three rows
            // plus 28. With h = 32 and a 36-pixel txtPayablePrice, that is 32 + 32 + 36 + 28 =
            // 128.
            if (settingModel.IsTax)
            {
                setRadColumsTax();
                pnlBoxSum2.Visible = true;
                pnlBoxSum1.Height = h;
                pnlBoxSum2.Height = h;
                pnlBoxSum3.Height = txtPayablePrice.Height;
                var setHeight = pnlBoxSum1.Height + pnlBoxSum2.Height + pnlBoxSum3.Height + 28;
                pnlBoxSum.Height = setHeight;
            }
            else
            {
                setRadColums();
                pnlBoxSum2.Visible = false;
                pnlBoxSum1.Height = h;
                pnlBoxSum3.Height = txtPayablePrice.Height;
                // In the untaxed layout pnlBoxSum2 is hidden, and pnlBoxSum's height comes from
                // the three row-action buttons stacked vertically instead of from the sum rows.
                var setheight = btnInsertRow.Height + btnEdit.Height + btnDeleteRowS.Height;
                pnlBoxSum.Height = setheight;
            }
            pnlMovaghat.Width = btnMovaghatPrev.Width + btnMovaghatNext.Width + txtMovaghatNo.Width;
            pnlMovaghatButton.Height = btnMovaghatNext.Height;
            // h1 is half the leftover height beside the printer block, so the spacer labels centre
            // it vertically. For example, (100 − (50 + 20)) / 2 = 15. The integer division drops
            // an odd pixel.
            int h1 = (pnlInsertButton.Height - (btnPrinterPower.Height + lblPrinterPower.Height))/2;
            lblMovaghatDis.Height = h1;
            lblPrinterPowerDis.Height = h1;
            lblLastPriceDis.Height = h1;
            lblLastPrice.Height = btnPrinterPower.Height;
            // lblJame fills the width of btnUpdateWeight plus lblFee minus the two scale buttons.
            // For example, (80 + 120) − (60 + 60) = 80.
            int f1 = btnUpdateWeight.Width + lblFee.Width;
            lblJame.Width = f1 - (btnParsang.Width + btnZero.Width);

            cmsHalls.Font = softFont;

            cmbReserveMeal.Font = softFont;
            txtReserveDate.Font = softFont;
            cmbMeal.Font = softFont;
        }

        /// <summary>
        /// Builds the six grid columns for the untaxed layout. Only Quantity, SalePrice and
        /// RowDiscount can be edited in the grid, and the other columns are read-only.
        /// </summary>
        private void setRadColums()
        {
            // Clearing first lets this method or setRadColumsTax run again without duplicating
            // columns.
            radGridView1.Columns.Clear();
            radGridView1.AllowEditRow = true;
            // Each Add takes a column name, a header text and the bound property name. Here the
            // name and the property match, so cells can be reached by the property name.
            radGridView1.Columns.Add("DetailID", "ردیف", "DetailID");
            radGridView1.Columns["DetailID"].Width = 60;
            radGridView1.Columns["DetailID"].ReadOnly = true;
            radGridView1.Columns.Add("CommodityName", "نام کالا", "CommodityName");
            radGridView1.Columns["CommodityName"].Width = 250;
            radGridView1.Columns["CommodityName"].ReadOnly = true;
            radGridView1.Columns.Add("Quantity", "تعداد", "Quantity");
            radGridView1.Columns["Quantity"].Width = 80;
            radGridView1.Columns["Quantity"].ReadOnly = false;
            radGridView1.Columns.Add("SalePrice", "فی فروش", "SalePrice");
            radGridView1.Columns["SalePrice"].Width = 100;
            // The "###,###" format groups thousands and shows no decimals. For example, 1500000
            // shows as 1,500,000 and 1234.6 as 1,235, while zero shows as an empty cell because
            // every digit placeholder is optional.
            radGridView1.Columns["SalePrice"].FormatString = "{0:###,###}";
            radGridView1.Columns["SalePrice"].ReadOnly = false;
            radGridView1.Columns.Add("RowDiscount", "تخفیف", "RowDiscount");
            radGridView1.Columns["RowDiscount"].Width = 100;
            radGridView1.Columns["RowDiscount"].FormatString = "{0:###,###}";
            radGridView1.Columns["RowDiscount"].ReadOnly = false;
            radGridView1.Columns.Add("RowPayablePrice", "قابل پرداخت", "RowPayablePrice");
            radGridView1.Columns["RowPayablePrice"].Width = 110;
            radGridView1.Columns["RowPayablePrice"].FormatString = "{0:###,###}";
            radGridView1.Columns["RowPayablePrice"].ReadOnly = true;

        }

        /// <summary>
        /// Builds the same columns as setRadColums plus a read-only RowTax column, placed between
        /// RowDiscount and RowPayablePrice.
        /// </summary>
        private void setRadColumsTax()
        {
            radGridView1.Columns.Clear();
            radGridView1.AllowEditRow = true;
            radGridView1.Columns.Add("DetailID", "ردیف", "DetailID");
            radGridView1.Columns["DetailID"].Width = 60;
            radGridView1.Columns["DetailID"].ReadOnly = true;
            radGridView1.Columns.Add("CommodityName", "نام کالا", "CommodityName");
            radGridView1.Columns["CommodityName"].Width = 250;
            radGridView1.Columns["CommodityName"].ReadOnly = true;
            radGridView1.Columns.Add("Quantity", "تعداد", "Quantity");
            radGridView1.Columns["Quantity"].Width = 80;
            radGridView1.Columns["Quantity"].ReadOnly = false;
            radGridView1.Columns.Add("SalePrice", "فی فروش", "SalePrice");
            radGridView1.Columns["SalePrice"].Width = 100;
            radGridView1.Columns["SalePrice"].FormatString = "{0:###,###}";
            radGridView1.Columns["SalePrice"].ReadOnly = false;
            radGridView1.Columns.Add("RowDiscount", "تخفیف", "RowDiscount");
            radGridView1.Columns["RowDiscount"].Width = 100;
            radGridView1.Columns["RowDiscount"].FormatString = "{0:###,###}";
            radGridView1.Columns["RowDiscount"].ReadOnly = false;
            radGridView1.Columns.Add("RowTax", "مالیات", "RowTax");
            radGridView1.Columns["RowTax"].Width = 100;
            radGridView1.Columns["RowTax"].FormatString = "{0:###,###}";
            radGridView1.Columns["RowTax"].ReadOnly = true;
            radGridView1.Columns.Add("RowPayablePrice", "قابل پرداخت", "RowPayablePrice");
            radGridView1.Columns["RowPayablePrice"].Width = 110;
            radGridView1.Columns["RowPayablePrice"].FormatString = "{0:###,###}";
            radGridView1.Columns["RowPayablePrice"].ReadOnly = true;

        }

        protected override void FillDataGrid()
        {
            // Resetting DataSource to null before assigning the list makes the grid rebind even
            // when FactorDetail is the same list object as before.
            radGridView1.DataSource = null;
            radGridView1.DataSource = factorBLL.FactorDetail;
            // The loop assumes grid row i shows FactorDetail[i], meaning rows stay in list order
            // with no sort or filter applied.
            for (int i = 0; i < factorBLL.FactorDetail.Count; i++)
            {
                // The CommodityName cell is written from the first entry of each detail's
                // Commodity list, so every detail must carry at least one commodity.
                radGridView1.Rows[i].Cells["CommodityName"].Value = factorBLL.FactorDetail[i].Commodity[0].Name;
                // A row whose Sharh is non-null and non-empty gets a YellowGreen DetailID cell,
                // marking that it has a description.
                if ((factorBLL.FactorDetail[i].Sharh != null) && (factorBLL.FactorDetail[i].Sharh != ""))
                {
                    var ss = radGridView1.Rows[i].Cells["DetailID"];
                    ss.Style.CustomizeFill = true;
                    ss.Style.BackColor = Color.YellowGreen;
                    ss.Style.DrawFill = true;
                }
                else
                {
                    // Rows without a Sharh have their cell style reset, so a highlight from an
                    // earlier binding does not remain on a row that no longer has a description.
                    var ss = radGridView1.Rows[i].Cells["DetailID"];
                    ss.Style.CustomizeFill = true;
                    ss.Style.Reset();
                    ss.Style.DrawFill = true;
                }
            }
            // Totals are recalculated through CalSum after every rebind, so the sum boxes match
            // the rows just shown.
            CalSum();
        }

        /// <summary>
        /// Sets detailId to the DetailID of the row under the grid cursor. It falls back to 0 when
        /// the grid is empty or the lookup fails.
        /// </summary>
        protected override void GetDetailId()
        {
            try
            {
                // The cast happens before the RowCount check. With no current row, CurrentRow is
                // null, the property access throws, and the catch below takes over.
                var model = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
                if (radGridView1.RowCount != 0)
                    detailId = model.DetailID;
                else
                    detailId = 0;

            }
            catch
            {
                // Any exception, such as a missing current row or a bound item that is not a
                // FactorDetailBLL, yields 0. Callers therefore treat 0 as meaning no row is
                // selected.
                detailId = 0;
            }
        }
    }
}
