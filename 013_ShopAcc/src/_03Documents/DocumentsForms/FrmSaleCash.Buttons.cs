/*
 * Drives the cash-sale screen's configurable button grid. Toolbar handlers rewrite the stored
 * settings of the selected sub-group slot through SaleCashGroupBLL.Get and Set, then redraw the
 * buttons with SetSubGroupButtonName. Clicking a sub-group button reads its stored ItemType and
 * acts on it: it adds or increments a commodity row in factorBLL, selects a person, or records a
 * payment against the payable total. Group buttons set groupId and refill and lay out the
 * sub-group panel. The handlers share groupId, subGroupId, buttonList and buttonBll, and
 * btnSubGroup_Click reads buttonBll, so one of SetSubGroupButtonName or btnGroup_Click must have
 * set it first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._00Constant;
using Telerik.WinControls.Data;
using Newtonsoft.Json;
using System.Data.SqlClient;
using Telerik.WinControls.Enumerations;


namespace ShopAcc._03Documents.DocumentsForms
{
    public partial class FrmSaleCash : FrmSaleScreen
    {
        #region ToolStrip events

        /// <summary>
        /// Turns the selected slot (groupId, subGroupId) into a "TotalPayed" button with a fixed
        /// item id and caption, saves it and redraws the captions, so later clicks on that slot go
        /// to SetTotalPayed. Each Find result is used without a check, so both ids must match
        /// existing entries.
        /// </summary>
        private void tsTotalPayed_Click(object sender, EventArgs e)
        {
            List<SaleCashGroupBLL> groupList = new List<SaleCashGroupBLL>();
            // Edits are made on the list that Get returns and take effect only when that list is
            // passed back to Set.
            groupList = SaleCashGroupBLL.Get();
            groupList.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemId = 8820;
            groupList.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemName = "تسویه ترکیبی";
            groupList.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemType = "TotalPayed";
            SaleCashGroupBLL.Set(groupList);
            SetSubGroupButtonName();
        }

        /// <summary>
        /// Opens the discount editor for the current slot with this screen's colours. Captions are
        /// redrawn only when the dialog returns OK, so a cancelled dialog leaves the buttons
        /// unchanged.
        /// </summary>
        private void tsDiscountAdd_Click(object sender, EventArgs e)
        {
            FrmSaleCashDiscount frm = new FrmSaleCashDiscount();
            CommonSetting.FormSetting(frm);
            frm.groupId = this.groupId;
            frm.subGroupId = this.subGroupId;
            frm.ItemType = "Discount";
            frm.leaveBackColor = this.leaveBackColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.enterBackColor = this.enterBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.iconColor = this.iconColor;
            frm.iconHoverColor = this.iconHoverColor;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
                SetSubGroupButtonName();
        }

        /// <summary>
        /// Uses the same flow as the discount editor, but opens the button settings form with
        /// ItemType "ButtonSetting".
        /// </summary>
        private void tsCashSaleButtonSetting_Click(object sender, EventArgs e)
        {
            FrmCashSaleBottonSetting frm = new FrmCashSaleBottonSetting();
            CommonSetting.FormSetting(frm);
            frm.groupId = this.groupId;
            frm.subGroupId = this.subGroupId;
            frm.ItemType = "ButtonSetting";
            frm.leaveBackColor = this.leaveBackColor;
            frm.leaveForeColor = this.leaveForeColor;
            frm.enterBackColor = this.enterBackColor;
            frm.enterForeColor = this.enterForeColor;
            frm.iconColor = this.iconColor;
            frm.iconHoverColor = this.iconHoverColor;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
                SetSubGroupButtonName();
        }

        /// <summary>
        /// Clears the selected slot after the user confirms. With ItemType set to "",
        /// btnSubGroup_Click matches no case, so the emptied button does nothing.
        /// </summary>
        private void tsItemDelete_Click(object sender, EventArgs e)
        {
            FrmMessageDelete frm = new FrmMessageDelete();
            frm.ShowDialog();
            // Only Yes goes ahead; any other result leaves the stored settings untouched.
            if (frm.DialogResult == DialogResult.Yes)
            {
                buttonList = SaleCashGroupBLL.Get();

                buttonList.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemId = 0;
                buttonList.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemName = "";
                buttonList.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemType = "";
                // GroupButtons[groupId - 1] assumes group ids start at 1 and follow the order of
                // GroupButtons. For example, groupId 3 takes the back colour of the third group
                // button.
                buttonList.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemColor = GroupButtons[groupId - 1].BackColor;
                // Convert.ToInt32 rounds the float size to the nearest integer, with ties going to
                // even, so 11.5 becomes 12 and 12.5 becomes 12.
                buttonList.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).FontSize = Convert.ToInt32(softFont.Size);
                buttonList.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).FontColor = Color.Black;
                SaleCashGroupBLL.Set(buttonList);

                SetSubGroupButtonName();

            }
        }

        #endregion

        /// <summary>
        /// Pairs settings entries with GroupButtons by position, not by Id. GroupButtons therefore
        /// needs at least as many buttons as there are stored groups.
        /// </summary>
        private void SetGroupButtonName()
        {
            buttonList = SaleCashGroupBLL.Get();
            for (int i = 0; i < buttonList.Count; i++)
            {
                GroupButtons[i].Text = buttonList[i].Name;
            }
        }

        /// <summary>
        /// Reloads the settings and styles SubGroupButtons[i] from SaleCashSubGroup[i] of the
        /// current group, again by position. It then caches that group in buttonBll, which
        /// btnSubGroup_Click reads without reloading.
        /// </summary>
        private void SetSubGroupButtonName()
        {
            buttonList = SaleCashGroupBLL.Get();
            for (int i = 0; i < buttonList.Find(x => x.Id == groupId).SaleCashSubGroup.Count; i++)
            {
                // The font is reset to softFont on each pass, so a custom size from an earlier
                // entry does not carry over to the next button.
                Font font = softFont;
                FontColorSettingModel fontColor = new FontColorSettingModel();
                fontColor = FontColorSettingModel.GetFontColor();
                SubGroupButtons[i].Text = buttonList.Find(x => x.Id == groupId).SaleCashSubGroup[i].ItemName;
                // An empty colour means no colour was stored, so the button keeps its current back
                // colour. The fore colour check below follows the same rule.
                if (!buttonList.Find(x => x.Id == groupId).SaleCashSubGroup[i].ItemColor.IsEmpty)
                    SubGroupButtons[i].BackColor = buttonList.Find(x => x.Id == groupId).SaleCashSubGroup[i].ItemColor;
                if (!buttonList.Find(x => x.Id == groupId).SaleCashSubGroup[i].FontColor.IsEmpty)
                    SubGroupButtons[i].ForeColor = buttonList.Find(x => x.Id == groupId).SaleCashSubGroup[i].FontColor;
                // A FontSize of 0 keeps softFont. For example, a FontSize of 14 gives a bold
                // 14-point font in the configured SoftFontName.
                if (buttonList.Find(x => x.Id == groupId).SaleCashSubGroup[i].FontSize != 0)
                    font = new Font(fontColor.SoftFontName, buttonList.Find(x => x.Id == groupId).SaleCashSubGroup[i].FontSize, FontStyle.Bold);
                SubGroupButtons[i].Font = font;
            }
            buttonBll = buttonList.Find(x => x.Id == groupId);
        }

        #region Button Events

        /// <summary>
        /// The button's Name holds its numeric sub-group id. Setting subGroupId here also points
        /// the toolbar handlers at the last clicked slot.
        /// </summary>
        private void btnSubGroup_Click(object sender, EventArgs e)
        {
            RadButton btn = (RadButton)sender;
            subGroupId = Convert.ToInt32(btn.Name);
            string itemType = buttonBll.SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemType;
            int itemId = buttonBll.SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemId;

            // An empty balance label counts as a zero balance.
            decimal mandeHesab = 0;
            if (lblMandeHesab.Text != "")
                mandeHesab = Convert.ToDecimal(lblMandeHesab.Text);

            // An empty or unknown ItemType, such as a cleared slot, matches no case and does
            // nothing.
            switch (itemType)
            {
                case "Commodity":
                    SetCommodity(itemId, 1);
                    break;

                case "Cash":
                    // The payable text is written with the "###,###" format, which renders 0 as
                    // "". An empty invoice therefore skips the payment. Convert.ToDecimal accepts
                    // the group separators.
                    if (txtPayablePrice.Text != "")
                    {
                        // The prompt appears only when there is a balance and MandeHesabShow is
                        // on. Yes adds the balance to the payable amount: 150,000 payable plus a
                        // 20,000 balance records 170,000. Any other answer records the invoice
                        // amount alone.
                        if (mandeHesab != 0 && settingModel.MandeHesabShow)
                        {

                            string _caption = "مانده حساب";
                            string _message = "طرف حساب دارای مانده حساب قبلی می باشد" + Environment.NewLine + "آیا می خواهید مانده حساب قبلی اعمال شود؟";
                            string _YesDesc = "مانده حساب قبلی نیز اعمال شود";
                            string _NoDesc = "فقط مبلغ فاکتور اعمال شود";

                            FrmMessageYesNo frmMessage = new FrmMessageYesNo();
                            frmMessage.caption = _caption;
                            frmMessage.message = _message;
                            frmMessage.YesDesc = _YesDesc;
                            frmMessage.NoDesc = _NoDesc;
                            frmMessage.Width = 480;
                            frmMessage.Height = 300;
                            frmMessage.ShowDialog();
                            if (frmMessage.DialogResult == DialogResult.Yes)
                            {
                                SetCash(itemId, Convert.ToDecimal(txtPayablePrice.Text) + mandeHesab);
                            }
                            else
                            {
                                SetCash(itemId, Convert.ToDecimal(txtPayablePrice.Text));
                            }
                        }
                        else
                        {
                            SetCash(itemId, Convert.ToDecimal(txtPayablePrice.Text));
                        }
                    }
                    break;

                // Follows the same balance rule as the cash case, but records the payment through
                // SetBank.
                case "Bank":
                    if (txtPayablePrice.Text != "")
                    {
                        if (mandeHesab != 0 && settingModel.MandeHesabShow)
                        {

                            string _caption = "مانده حساب";
                            string _message = "طرف حساب دارای مانده حساب قبلی می باشد" + Environment.NewLine + "آیا می خواهید مانده حساب قبلی اعمال شود؟";
                            string _YesDesc = "مانده حساب قبلی نیز اعمال شود";
                            string _NoDesc = "فقط مبلغ فاکتور اعمال شود";

                            FrmMessageYesNo frmMessage = new FrmMessageYesNo();
                            frmMessage.caption = _caption;
                            frmMessage.message = _message;
                            frmMessage.YesDesc = _YesDesc;
                            frmMessage.NoDesc = _NoDesc;
                            frmMessage.Width = 480;
                            frmMessage.Height = 300;
                            frmMessage.ShowDialog();
                            if (frmMessage.DialogResult == DialogResult.Yes)
                            {
                                SetBank(itemId, Convert.ToDecimal(txtPayablePrice.Text) + mandeHesab);
                            }
                            else
                            {
                                SetBank(itemId, Convert.ToDecimal(txtPayablePrice.Text));
                            }
                        }
                        else
                        {
                            SetBank(itemId, Convert.ToDecimal(txtPayablePrice.Text));
                        }
                    }
                    break;

                // Follows the same balance rule, routing to SetPos.
                case "Pos":
                    if (txtPayablePrice.Text != "")
                    {
                        if (mandeHesab != 0 && settingModel.MandeHesabShow)
                        {

                            string _caption = "مانده حساب";
                            string _message = "طرف حساب دارای مانده حساب قبلی می باشد" + Environment.NewLine + "آیا می خواهید مانده حساب قبلی اعمال شود؟";
                            string _YesDesc = "مانده حساب قبلی نیز اعمال شود";
                            string _NoDesc = "فقط مبلغ فاکتور اعمال شود";

                            FrmMessageYesNo frmMessage = new FrmMessageYesNo();
                            frmMessage.caption = _caption;
                            frmMessage.message = _message;
                            frmMessage.YesDesc = _YesDesc;
                            frmMessage.NoDesc = _NoDesc;
                            frmMessage.Width = 480;
                            frmMessage.Height = 300;
                            frmMessage.ShowDialog();
                            if (frmMessage.DialogResult == DialogResult.Yes)
                            {
                                SetPos(itemId, Convert.ToDecimal(txtPayablePrice.Text) + mandeHesab);
                            }
                            else
                            {
                                SetPos(itemId, Convert.ToDecimal(txtPayablePrice.Text));
                            }
                        }
                        else
                        {
                            SetPos(itemId, Convert.ToDecimal(txtPayablePrice.Text));
                        }
                    }
                    break;

                // Changes only the selected person in cmbPersons.
                case "Persons":
                    SetPersons(itemId);
                    break;

                case "Anbar":
                    SetAnbar(itemId);
                    break;

                // Follows the same balance rule, routing to SetTotalPayed.
                case "TotalPayed":
                    if (txtPayablePrice.Text != "")
                    {
                        if (mandeHesab != 0 && settingModel.MandeHesabShow)
                        {

                            string _caption = "مانده حساب";
                            string _message = "طرف حساب دارای مانده حساب قبلی می باشد" + Environment.NewLine + "آیا می خواهید مانده حساب قبلی اعمال شود؟";
                            string _YesDesc = "مانده حساب قبلی نیز اعمال شود";
                            string _NoDesc = "فقط مبلغ فاکتور اعمال شود";

                            FrmMessageYesNo frmMessage = new FrmMessageYesNo();
                            frmMessage.caption = _caption;
                            frmMessage.message = _message;
                            frmMessage.YesDesc = _YesDesc;
                            frmMessage.NoDesc = _NoDesc;
                            frmMessage.Width = 480;
                            frmMessage.Height = 300;
                            frmMessage.ShowDialog();
                            if (frmMessage.DialogResult == DialogResult.Yes)
                            {
                                SetTotalPayed(itemId, Convert.ToDecimal(txtPayablePrice.Text) + mandeHesab);
                            }
                            else
                            {
                                SetTotalPayed(itemId, Convert.ToDecimal(txtPayablePrice.Text));
                            }
                        }
                        else
                        {
                            SetTotalPayed(itemId, Convert.ToDecimal(txtPayablePrice.Text));
                        }
                    }
                    break;

                // The discount action receives only the stored item id, not an amount.
                case "Discount":
                    SetDiscount(itemId);
                    break;
            }
        }

        /// <summary>
        /// Reads the group from buttonList as last loaded, without calling Get again. The sub-group
        /// panel is filled with this button's back colour, and the widths are laid out afterwards
        /// so the layout covers the buttons left by FillSubGroup.
        /// </summary>
        private void btnGroup_Click(object sender, EventArgs e)
        {
            RadButton btn = (RadButton)sender;
            groupId = Convert.ToInt32(btn.Name);
            buttonBll = buttonList.Find(x => x.Id == groupId);
            FillSubGroup(btn.BackColor);
            SetSubGroupButtonWidth();
        }

        /// <summary>
        /// Hovering sets groupId, so the group menu's handlers, which read groupId, act on the group
        /// last hovered; pressing a shown button sets it back to the group shown for the button menu.
        /// </summary>
        private void btnGroup_MouseHover(object sender, EventArgs e)
        {
            RadButton btn = (RadButton)sender;
            groupId = Convert.ToInt32(btn.Name);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Lays SubGroupButtons out in a grid of columnCount columns. The usable width is the panel
        /// width minus 20 when a vertical scrollbar shows, otherwise minus 5. The variable i tracks
        /// the current column and wraps to 0 after the last one, so the switch handles 1 to 5
        /// columns. Each row is 83 pixels below the previous one.
        /// </summary>
        private void SetSubGroupButtonWidth()
        {
            int toatlSize = 0;
            if (pnlSubGroup.VerticalScroll.Visible)
            {
                toatlSize = pnlSubGroup.Width - 20;
            }
            else { toatlSize = pnlSubGroup.Width - 5; }
            int i = 0;
            for (int j = 0; j < SubGroupButtons.Count; j++)
            {
                // Each button is 5 pixels narrower than its cell, which leaves a gap. For example,
                // a 420-pixel panel with no scrollbar and 3 columns gives 415 / 3 = 138 per cell
                // and 133-pixel buttons.
                SubGroupButtons[j].Width = (toatlSize / columnCount) - 5;
                switch (i)
                {
                    case 0:
                        // Continuing that example, button j = 4 sits in column 1 and row 4 / 3 =
                        // 1, so it is placed at (138, 83).
                        SubGroupButtons[j].Location = new Point(i * (toatlSize / columnCount), (j / columnCount) * 83);
                        if (columnCount == 1)
                            i = 0;
                        else
                            i = 1;
                        break;

                    case 1:
                        SubGroupButtons[j].Location = new Point(i * (toatlSize / columnCount), (j / columnCount) * 83);
                        if (columnCount == 2)
                            i = 0;
                        else
                            i = 2;
                        break;

                    case 2:
                        SubGroupButtons[j].Location = new Point(i * (toatlSize / columnCount), (j / columnCount) * 83);
                        if (columnCount == 3)
                            i = 0;
                        else
                            i = 3;
                        break;

                    case 3:
                        SubGroupButtons[j].Location = new Point(i * (toatlSize / columnCount), (j / columnCount) * 83);
                        if (columnCount == 4)
                            i = 0;
                        else
                            i = 4;
                        break;

                    case 4:
                        SubGroupButtons[j].Location = new Point(i * (toatlSize / columnCount), (j / columnCount) * 83);
                        if (columnCount == 5)
                            i = 0;
                        else
                            i = 5;
                        break;
                }
            }
        }

        /// <summary>
        /// Stacks the group buttons in one full-width column, 83 pixels apart, so button index 2
        /// sits at y = 166. A visible scrollbar takes 20 pixels from the width, otherwise 5.
        /// </summary>
        private void SetGroupButtonWidth()
        {
            int toatlSize = 0;
            if (pnlGroup.VerticalScroll.Visible)
            {
                toatlSize = pnlGroup.Width - 20;
            }
            else { toatlSize = pnlGroup.Width - 5; }
            for (int i = 0; i < GroupButtons.Count; i++)
            {
                GroupButtons[i].Width = toatlSize;
                GroupButtons[i].Location = new Point(0, i * 83);
            }
        }

        /// <summary>
        /// An itemId of 0 (an empty slot) is ignored. A commodity not yet in factorBLL gets a new
        /// row. A commodity already there has its quantity increased by qnt, or replaced by the
        /// scale weight for weighed goods. Either way the row totals and the invoice total are
        /// recomputed.
        /// </summary>
        private void SetCommodity(int itemId, float qnt)
        {
            int rowDetailId = 0;
            int comId = itemId;
            if (comId != 0)
            {
                if (factorBLL == null) factorBLL = new FactorBLL();
                if (factorBLL.FactorDetail == null) factorBLL.FactorDetail = new List<FactorDetailBLL>();
                // Rows are matched by CommodityID, so a second click on the same commodity updates
                // its existing row instead of adding a new one.
                if (factorBLL.FactorDetail.Find(x => x.CommodityID == comId) == null)
                {
                    CommodityBLL commodityBll = new CommodityBLL();
                    commodityBll = CommodityBLL.Retrieve(ConnectionString, comId);

                    float commodityDiscountPercent = commodityBll.DiscountPercent;
                    decimal rowDiscount = 0;
                    decimal salePrice = 0;
                    if (commodityDiscountPercent != 0)
                    {
                        // The discount is per unit, taken from the first sale price. For example,
                        // a price of 200,000 at 5 percent gives 10,000 per unit.
                        rowDiscount = (commodityBll.SaleTable[0].Price) * Convert.ToDecimal(commodityDiscountPercent) / 100;
                    }
                    salePrice = commodityBll.SaleTable[0].Price;

                    FactorDetailBLL fBLL = new FactorDetailBLL();

                    // detailId numbers the rows in the order they are added. Later, rowDetailId -
                    // 1 is used as the grid row index, so the grid rows must follow DetailID order
                    // starting at 1.
                    detailId += 1;
                    fBLL.DetailID = detailId;
                    fBLL.CommodityID = commodityBll.ID;
                    if (commodityBll.KharidTable != null)
                        fBLL.KharidPrice = commodityBll.KharidTable[0].Price;
                    fBLL.SalePrice = salePrice;
                    fBLL.RowDiscount = rowDiscount;
                    // When IsTakinScale is on and UnitKind is 1, the weight in lblWeigth replaces
                    // qnt and the scale labels are filled. float.Parse uses the current culture.
                    if (settingModel.IsTakinScale)
                        if (commodityBll.UnitKind == 1)
                        {
                            qnt = float.Parse(lblWeigth.Text);
                            lblCommodityName.Text = commodityBll.Name;
                            lblTakinSalePrice.Text = salePrice.ToString("###,###");
                            lblTakinTotalPrice.Text = (salePrice * Convert.ToDecimal(qnt)).ToString("###,###");
                        }
                    fBLL.Quantity = qnt;
                    fBLL.RowTotalPrice = fBLL.SalePrice * Convert.ToDecimal(fBLL.Quantity);

                    if (settingModel.IsTax)
                    {
                        if (commodityBll.IsTax)
                        {
                            // Tax is charged on the total after discount. With a total of 400,000
                            // and a discount of 20,000, the base is 380,000, RowTax is 34,200, and
                            // RowPayablePrice is 414,200.
                            decimal a = fBLL.RowTotalPrice - (rowDiscount * Convert.ToDecimal(fBLL.Quantity));
                            fBLL.RowTax = a * 9 / 100;
                            fBLL.IsTax = true;
                        }
                    }
                    fBLL.RowPayablePrice = fBLL.RowTotalPrice - (rowDiscount * Convert.ToDecimal(fBLL.Quantity)) + fBLL.RowTax;

                    if (fBLL.Commodity == null) fBLL.Commodity = new List<CommodityBLL>();
                    fBLL.Commodity.Add(commodityBll);

                    factorBLL.FactorDetail.Add(fBLL);

                    rowDetailId = fBLL.DetailID;
                }
                else
                {
                    FactorDetailBLL fBLL = new FactorDetailBLL();
                    fBLL = factorBLL.FactorDetail.Find(x => x.CommodityID == comId);

                    // For weighed goods on the scale, a repeat click sets the quantity to the
                    // current weight instead of adding to it.
                    if (settingModel.IsTakinScale)
                    {
                        CommodityBLL commodityBll = new CommodityBLL();
                        commodityBll = CommodityBLL.Retrieve(ConnectionString, comId);
                        if (commodityBll.UnitKind == 1)
                        {
                            fBLL.Quantity = float.Parse(lblWeigth.Text);
                            lblTakinTotalPrice.Text = (fBLL.SalePrice * Convert.ToDecimal(fBLL.Quantity)).ToString("###,###");
                        }
                        else
                        {
                            fBLL.Quantity = fBLL.Quantity + qnt;
                        }
                    }
                    else
                    {
                        fBLL.Quantity = fBLL.Quantity + qnt;
                    }
                    fBLL.RowTotalPrice = fBLL.SalePrice * Convert.ToDecimal(fBLL.Quantity);

                    if (settingModel.IsTax)
                    {
                        if (fBLL.IsTax)
                        {
                            decimal a = fBLL.RowTotalPrice - (fBLL.RowDiscount * Convert.ToDecimal(fBLL.Quantity));
                            fBLL.RowTax = a * 9 / 100;
                        }
                    }
                    fBLL.RowPayablePrice = fBLL.RowTotalPrice - (fBLL.RowDiscount * Convert.ToDecimal(fBLL.Quantity)) + fBLL.RowTax;

                    rowDetailId = fBLL.DetailID;
                }
                // The invoice total is the sum of every row's RowPayablePrice, formatted with
                // group separators. A zero total shows as an empty string.
                txtPayablePrice.Text = factorBLL.FactorDetail.Sum(x => x.RowPayablePrice).ToString("###,###");

                CalDiscountPercent();

                FillDataGrid();
                // Puts the new or updated row's first cell into edit mode after the grid is
                // refilled, then moves focus to the quantity box.
                radGridView1.Rows[rowDetailId - 1].Cells[0].BeginEdit();
                
                txtQnt.Focus();
            }

        }

        private void SetAnbar(int itemId)
        {
            
        }

        /// <summary>
        /// Selects the entry in cmbPersons whose value equals the stored item id.
        /// </summary>
        private void SetPersons(int itemId)
        {
            cmbPersons.SelectedValue=itemId;
                        
        }

        /// <summary>
        /// Adds a bank payment line to the document's receipt, then saves. Only a successful Save
        /// leads to optional printing and then to NewFactor(false).
        /// </summary>
        private void SetBank(int itemId, decimal price)
        {
            // This instance is used only to read the BankPayed kind.
            PayKind payKind = new PayKind();

            ResidBLL resid = new ResidBLL();
            ResidDetailBLL residDetail = new ResidDetailBLL();

            // Reuses the document's first receipt if one exists, so repeated payments build up on
            // a single receipt.
            if (docRef.Resid != null)
            {
                resid = docRef.Resid[0];
            }

            if (resid.ResidDetail == null) resid.ResidDetail = new List<ResidDetailBLL>();
            // The receipt's MoeinID depends on chkIsReturn: _HesabDaryaftani for a sale and
            // _HesabPardakhtani for a return.
            if (!chkIsReturn.Checked)
                resid.MoeinID = moein._HesabDaryaftani;
            else
                resid.MoeinID = moein._HesabPardakhtani;

            resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
            // Both sums are taken over the lines that exist before the new one is added, with
            // price added once. For example, existing cash of 50,000 and bank of 30,000 plus a new
            // 100,000 gives a BankSum of 130,000 and a PriceSum of 180,000.
            resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + price;
            resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + price;

            // DetailID continues the receipt's line count, so the first line gets 1.
            residDetail.DetailID = resid.ResidDetail.Count + 1;
            residDetail.MoeinID = moein._BankRial;
            residDetail.TafsiliID = itemId;
            residDetail.PayKind = payKind.BankPayed;
            residDetail.Price = price;

            resid.ResidDetail.Add(residDetail);
            if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();
            // The Contains check stops the reused first receipt from being added to docRef.Resid a
            // second time.
            if (!docRef.Resid.Contains(resid)) docRef.Resid.Add(resid);
            if (Save())
            {
                // Printing happens only when IsPrinterOn is set, and each slip prints only if its
                // own setting is enabled.
                if (IsPrinterOn)
                {
                    if(settingModel.IsPrintFish)
                        PrintFish();
                    if(settingModel.IsPrintScaleFish)
                        PrintScaleFish();
                }
                NewFactor(false);
            }
        }

        #endregion

    }
}
