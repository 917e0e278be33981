/*
 * Drives the restaurant sale form's table lookup, its quick-sale group and subgroup buttons, and
 * the adding of goods rows and payments to the open invoice. Group buttons are labelled from
 * SaleCashGroupBLL. Clicking one stores groupId and buttonBll before the subgroup panel is filled.
 * Clicking a subgroup button dispatches on the item's ItemType: it adds a row to factorBLL,
 * records a payment line in docRef's receipt and saves, or selects a person. A group click must
 * therefore come before any subgroup click, and docRef must be loaded before a payment is taken.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurant : FrmSaleRestaurantBase
    {
        #region Setting Methode

        /// <summary>
        /// Loads the document of the reservation on the selected table (hallTablesId) into the form
        /// and starts settlement through SetTasvie.
        /// </summary>
        private void tsSetTasvie_Click(object sender, EventArgs e)
        {
            try
            {
                // Find returns null when no reservation in lstReserve is on the selected table,
                // and reading DocRefrenceID then throws, which lands in the catch below.
                long docRefId = lstReserve.Find(x => x.HallTableID == hallTablesId).DocRefrenceID;
                docRef = DocRefrenceBLL.Retrieve(ConnectionString, docRefId);

                // Only a retrieved document is shown and settled; a null result leaves the form
                // unchanged with no message.
                if (docRef != null)
                {
                    FillBox(docRef);

                    // The order year is locked with the leave colour so the loaded document's year
                    // cannot be edited while it is settled.
                    txtOrderYear.ReadOnly = true;
                    txtOrderYear.BackColor = leaveBackColor;

                    SetTasvie();
                }
            }
            catch
            {
                // Every exception from the lookup, the retrieve, FillBox or SetTasvie ends here
                // and shows the same informational dialog, then the handler returns.
                string msg = "میز انتخابی خالی است";
                FrmMessageOk frmMessageOk = new FrmMessageOk();
                frmMessageOk.message = msg;
                frmMessageOk.caption = "خطا";
                frmMessageOk.font = softFont;
                frmMessageOk.iconText = "info-circle";
                frmMessageOk.iconColor = Color.Blue;
                frmMessageOk.Width = 480;
                frmMessageOk.Height = 240;

                CommonSetting.FormSetting(frmMessageOk);

                frmMessageOk.ShowDialog();
                return;
            }
        }
        /// <summary>
        /// Reloads the reservations whenever the meal changes, but only once a reservation date has
        /// been typed.
        /// </summary>
        private void cmbMeal_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtReserveDate.Text != "")
            {
                try
                {
                    // The meal is passed as the combo's SelectedIndex, so the order of its items
                    // must match what ReservasionBLL.GetList expects; any failure is ignored and
                    // the previous list and buttons stay.
                    lstReserve = ReservasionBLL.GetList(ConnectionString, txtReserveDate.Text, cmbReserveMeal.SelectedIndex);

                    FillHallTablesBtn();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Runs on every keystroke in the date box, so a partial date may make GetList throw; the
        /// empty catch keeps the last good list and buttons.
        /// </summary>
        private void txtReserveDate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                lstReserve = ReservasionBLL.GetList(ConnectionString, txtReserveDate.Text, cmbReserveMeal.SelectedIndex);
                FillHallTablesBtn();
            }
            catch
            {
            }
        }

        #endregion

        #region Button Letters And Clicks

        /// <summary>
        /// Refreshes buttonList from SaleCashGroupBLL and writes each group's Name onto the group
        /// button at the same index; GroupButtons must hold at least as many buttons as there are
        /// groups.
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
        /// Labels and styles the subgroup buttons for the group whose Id equals groupId, so groupId
        /// must be set first; an unknown groupId makes Find return null and throws.
        /// </summary>
        private void SetSubGroupButtonName()
        {
            buttonList = SaleCashGroupBLL.Get();
            // The loop bound is the selected group's SaleCashSubGroup count, and SubGroupButtons
            // must have at least that many entries.
            for (int i = 0; i < buttonList.Find(x => x.Id == groupId).SaleCashSubGroup.Count; i++)
            {
                // Each button starts from softFont and keeps it unless the item sets a nonzero
                // FontSize.
                System.Drawing.Font myFont = softFont;
                FontColorSettingModel font = new FontColorSettingModel();
                font = FontColorSettingModel.GetFontColor();
                SubGroupButtons[i].Text = buttonList.Find(x => x.Id == groupId).SaleCashSubGroup[i].ItemName;
                // An empty ItemColor or FontColor leaves the button's current colour in place
                // rather than clearing it.
                if (!buttonList.Find(x => x.Id == groupId).SaleCashSubGroup[i].ItemColor.IsEmpty)
                    SubGroupButtons[i].BackColor = buttonList.Find(x => x.Id == groupId).SaleCashSubGroup[i].ItemColor;
                if (!buttonList.Find(x => x.Id == groupId).SaleCashSubGroup[i].FontColor.IsEmpty)
                    SubGroupButtons[i].ForeColor = buttonList.Find(x => x.Id == groupId).SaleCashSubGroup[i].FontColor;
                // A nonzero size builds a bold font in the configured SoftFontName, so a size of
                // 14 gives a 14-point bold face of that family.
                if (buttonList.Find(x => x.Id == groupId).SaleCashSubGroup[i].FontSize != 0)
                    myFont = new System.Drawing.Font(font.SoftFontName, (float)buttonList.Find(x => x.Id == groupId).SaleCashSubGroup[i].FontSize, System.Drawing.FontStyle.Bold);
                SubGroupButtons[i].Font = myFont;
            }
            // buttonBll is reset to the freshly loaded group so later subgroup clicks read the
            // same data that labelled the buttons.
            buttonBll = buttonList.Find(x => x.Id == groupId);
        }
        /// <summary>
        /// Handles a quick-sale item click; the button's Name must hold the subgroup Id as an
        /// integer string, and the item is looked up in buttonBll, the group clicked last.
        /// </summary>
        private void btnSubGroup_Click(object sender, EventArgs e)
        {
            RadButton btn = (RadButton)sender;
            subGroupId = Convert.ToInt32(btn.Name);
            // ItemType selects the action below, and ItemId is passed on as the commodity, account
            // or person id that the action uses.
            string lbl = buttonBll.SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemType;
            int lblId = buttonBll.SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemId;
            // The previous balance label is read as zero when empty; a nonzero value can be added
            // to the payment.
            decimal mande = 0;
            if (lblMandeHesab.Text != "")
                mande = Convert.ToDecimal(lblMandeHesab.Text);

            switch (lbl)
            {
                // A commodity click adds one unit, or the current weight for weighed goods,
                // through SetCommodity.
                case "Commodity":
                    SetCommodity(lblId, 1);
                    break;
                case "Cash":
                    // An empty payable box records no payment; SetCommodity writes the total with
                    // the "###,###" format, which gives an empty string for a zero total, so a
                    // zero invoice is never paid here.
                    if (txtPayablePrice.Text != "")
                    {
                        // The question is asked only when a previous balance exists and the
                        // MandeHesabShow setting is on; otherwise only the invoice amount is paid.
                        if (mande != 0 && settingModel.MandeHesabShow)
                        {
                            string cap = "مانده حساب";
                            string msg = "طرف حساب دارای مانده حساب قبلی می باشد" + Environment.NewLine + "آیا می خواهید مانده حساب قبلی اعمال شود؟";
                            string msgYes = "مانده حساب قبلی نیز اعمال شود";
                            string msgNo = "فقط مبلغ فاکتور اعمال شود";
                            FrmMessageYesNo frmMessageOk = new FrmMessageYesNo();
                            frmMessageOk.caption = cap;
                            frmMessageOk.message = msg;
                            frmMessageOk.YesDesc = msgYes;
                            frmMessageOk.NoDesc = msgNo;
                            frmMessageOk.Width = 480;
                            frmMessageOk.Height = 300;
                            frmMessageOk.ShowDialog();
                            // Only a Yes result adds the balance, so payable 120,000 with a
                            // balance of 30,000 records 150,000; closing the dialog any other way
                            // records 120,000.
                            if (frmMessageOk.DialogResult == System.Windows.Forms.DialogResult.Yes)
                            {
                                SetCash(lblId, Convert.ToDecimal(txtPayablePrice.Text) + mande);
                            }
                            else
                            {
                                SetCash(lblId, Convert.ToDecimal(txtPayablePrice.Text));
                            }
                        }
                        else
                        {
                            SetCash(lblId, Convert.ToDecimal(txtPayablePrice.Text));
                        }
                    }
                    break;
                // Bank, Pos and TotalPayed follow the same balance question as Cash and differ
                // only in the method that records the payment.
                case "Bank":
                    if (txtPayablePrice.Text != "")
                    {
                        if (mande != 0 && settingModel.MandeHesabShow)
                        {
                            string cap = "مانده حساب";
                            string msg = "طرف حساب دارای مانده حساب قبلی می باشد" + Environment.NewLine + "آیا می خواهید مانده حساب قبلی اعمال شود؟";
                            string msgYes = "مانده حساب قبلی نیز اعمال شود";
                            string msgNo = "فقط مبلغ فاکتور اعمال شود";
                            FrmMessageYesNo frmMessageOk = new FrmMessageYesNo();
                            frmMessageOk.caption = cap;
                            frmMessageOk.message = msg;
                            frmMessageOk.YesDesc = msgYes;
                            frmMessageOk.NoDesc = msgNo;
                            frmMessageOk.Width = 480;
                            frmMessageOk.Height = 300;
                            frmMessageOk.ShowDialog();
                            if (frmMessageOk.DialogResult == System.Windows.Forms.DialogResult.Yes)
                            {
                                SetBank(lblId, Convert.ToDecimal(txtPayablePrice.Text) + mande);
                            }
                            else
                            {
                                SetBank(lblId, Convert.ToDecimal(txtPayablePrice.Text));
                            }
                        }
                        else
                        {
                            SetBank(lblId, Convert.ToDecimal(txtPayablePrice.Text));
                        }
                    }
                    break;
                case "Pos":
                    if (txtPayablePrice.Text != "")
                    {
                        if (mande != 0 && settingModel.MandeHesabShow)
                        {
                            string cap = "مانده حساب";
                            string msg = "طرف حساب دارای مانده حساب قبلی می باشد" + Environment.NewLine + "آیا می خواهید مانده حساب قبلی اعمال شود؟";
                            string msgYes = "مانده حساب قبلی نیز اعمال شود";
                            string msgNo = "فقط مبلغ فاکتور اعمال شود";
                            FrmMessageYesNo frmMessageOk = new FrmMessageYesNo();
                            frmMessageOk.caption = cap;
                            frmMessageOk.message = msg;
                            frmMessageOk.YesDesc = msgYes;
                            frmMessageOk.NoDesc = msgNo;
                            frmMessageOk.Width = 480;
                            frmMessageOk.Height = 300;
                            frmMessageOk.ShowDialog();
                            if (frmMessageOk.DialogResult == System.Windows.Forms.DialogResult.Yes)
                            {
                                SetPos(lblId, Convert.ToDecimal(txtPayablePrice.Text) + mande);
                            }
                            else
                            {
                                SetPos(lblId, Convert.ToDecimal(txtPayablePrice.Text));
                            }
                        }
                        else
                        {
                            SetPos(lblId, Convert.ToDecimal(txtPayablePrice.Text));
                        }
                    }
                    break;
                // A person item selects that person in cmbPersons, which later becomes the
                // receipt's TafsiliID.
                case "Persons":
                    SetPersons(lblId);
                    break;
                case "Anbar":
                    SetAnbar(lblId);
                    break;
                case "TotalPayed":
                    if (txtPayablePrice.Text != "")
                    {
                        if (mande != 0 && settingModel.MandeHesabShow)
                        {
                            string cap = "مانده حساب";
                            string msg = "طرف حساب دارای مانده حساب قبلی می باشد" + Environment.NewLine + "آیا می خواهید مانده حساب قبلی اعمال شود؟";
                            string msgYes = "مانده حساب قبلی نیز اعمال شود";
                            string msgNo = "فقط مبلغ فاکتور اعمال شود";
                            FrmMessageYesNo frmMessageOk = new FrmMessageYesNo();
                            frmMessageOk.caption = cap;
                            frmMessageOk.message = msg;
                            frmMessageOk.YesDesc = msgYes;
                            frmMessageOk.NoDesc = msgNo;
                            frmMessageOk.Width = 480;
                            frmMessageOk.Height = 300;
                            frmMessageOk.ShowDialog();
                            if (frmMessageOk.DialogResult == System.Windows.Forms.DialogResult.Yes)
                            {
                                SetTotalPayed(lblId, Convert.ToDecimal(txtPayablePrice.Text) + mande);
                            }
                            else
                            {
                                SetTotalPayed(lblId, Convert.ToDecimal(txtPayablePrice.Text));
                            }
                        }
                        else
                        {
                            SetTotalPayed(lblId, Convert.ToDecimal(txtPayablePrice.Text));
                        }
                    }
                    break;
                // Discount items are handed to SetDiscount with the item's id.
                case "Discount":
                    SetDiscount(lblId);
                    break;
                // An ItemType outside these cases does nothing.
                default:
                    break;
            }
        }
        /// <summary>
        /// Stores the clicked group's Id and data in groupId and buttonBll, then fills the subgroup
        /// panel and passes the group button's background colour to FillSubGroup.
        /// </summary>
        private void btnGroup_Click(object sender, EventArgs e)
        {
            RadButton btn = (RadButton)sender;
            groupId = Convert.ToInt32(btn.Name);
            // buttonBll must be set here because btnSubGroup_Click and btnSubGroup_MouseHover read
            // it, and both throw while it is null.
            buttonBll = buttonList.Find(x => x.Id == groupId);
            FillSubGroup(btn.BackColor);
        }
        /// <summary>
        /// Hovering a group changes only groupId; buttonBll keeps the group that was last clicked.
        /// </summary>
        private void btnGroup_MouseHover(object sender, EventArgs e)
        {
            RadButton btn = (RadButton)sender;
            groupId = Convert.ToInt32(btn.Name);
        }
        /// <summary>
        /// Records which subgroup item the pointer is over; buttonBll must already be set by a
        /// group click.
        /// </summary>
        private void btnSubGroup_MouseHover(object sender, EventArgs e)
        {
            RadButton btn = (RadButton)sender;
            subGroupId = Convert.ToInt32(btn.Name);
            // The button's menu acts on the group its click sells from, not on a group hovered before.
            groupId = buttonBll.Id;
        }
        /// <summary>
        /// Lays subgroup buttons out in a grid of columnCount columns, with rows 83 pixels apart.
        /// </summary>
        private void SetSubGroupButtonWidth()
        {
            int total = 0;
            // 20 pixels are held back when the vertical scrollbar shows and 5 when it does not.
            if (pnlSubGroup.VerticalScroll.Visible)
            {
                total = pnlSubGroup.Width - 20;
            }
            else
            {
                total = pnlSubGroup.Width - 5;
            }
            int t = 0;
            for (int i = 0; i < SubGroupButtons.Count; i++)
            {
                // Every button is its column width minus a 5-pixel gap; panel width 425 with no
                // scrollbar and 3 columns gives total 420, column 140 and button width 135.
                SubGroupButtons[i].Width = (total / columnCount) - (5);
                // t is the current column index, and for column counts 1 to 5 it equals i %
                // columnCount; in the example above, button 4 gets t = 1, so x = 140 and y = (4 /
                // 3) * 83 = 83.
                switch (t)
                {
                    case 0:
                        SubGroupButtons[i].Location = new Point(t * (total / columnCount), (i / columnCount) * 83);
                        if (columnCount == 1)
                            t = 0;
                        else
                            t = 1;
                        break;
                    case 1:
                        SubGroupButtons[i].Location = new Point(t * (total / columnCount), (i / columnCount) * 83);
                        if (columnCount == 2)
                            t = 0;
                        else
                            t = 2;
                        break;
                    case 2:
                        SubGroupButtons[i].Location = new Point(t * (total / columnCount), (i / columnCount) * 83);
                        if (columnCount == 3)
                            t = 0;
                        else
                            t = 3;
                        break;
                    case 3:
                        SubGroupButtons[i].Location = new Point(t * (total / columnCount), (i / columnCount) * 83);
                        if (columnCount == 4)
                            t = 0;
                        else
                            t = 4;
                        break;
                    case 4:
                        SubGroupButtons[i].Location = new Point(t * (total / columnCount), (i / columnCount) * 83);
                        if (columnCount == 5)
                            t = 0;
                        else
                            t = 5;
                        break;
                    default:
                        break;
                }

            }
        }
        /// <summary>
        /// Stacks the group buttons in one column at the full usable width, with the same scrollbar
        /// allowance as the subgroup panel.
        /// </summary>
        private void SetGroupButtonWidth()
        {
            int total = 0;
            if (pnlGroup.VerticalScroll.Visible)
            {
                total = pnlGroup.Width - 20;
            }
            else
            {
                total = pnlGroup.Width - 5;
            }
            for (int i = 0; i < GroupButtons.Count; i++)
            {
                GroupButtons[i].Width = total;
                // Each group button sits 83 pixels below the one before it, starting at the top.
                GroupButtons[i].Location = new Point(0, i * 83);
            }
        }

        #endregion


        /// <summary>
        /// Adds qnt units of a commodity to factorBLL, or raises the quantity of its existing row,
        /// then recomputes the row's prices and tax and the payable total.
        /// </summary>
        private void SetCommodity(int itemId, float qnt)
        {
            int id = 0;
            int comId = itemId;
            // Id 0 is ignored and nothing changes.
            if (comId != 0)
            {
                if (factorBLL == null)
                    factorBLL = new FactorBLL();
                if (factorBLL.FactorDetail == null)
                    factorBLL.FactorDetail = new List<FactorDetailBLL>();

                // Each commodity has at most one row; a repeated click updates the quantity
                // instead of adding a new line.
                if (factorBLL.FactorDetail.Find(x => x.CommodityID == comId) == null)
                {
                    CommodityBLL com = new CommodityBLL();
                    com = CommodityBLL.Retrieve(ConnectionString, comId);
                    float comDiscount = com.DiscountPercent;
                    decimal disPrice = 0;
                    decimal salePrice = 0;
                    if (comDiscount != 0)
                    {
                        // The discount is per unit, taken from the first sale price entry; price
                        // 100,000 with 10 percent gives disPrice 10,000.
                        disPrice = (com.SaleTable[0].Price * (decimal)comDiscount) / 100;
                    }
                    salePrice = com.SaleTable[0].Price;
                    FactorDetailBLL facDetail = new FactorDetailBLL();
                    // detailId is a running counter across the form, and the new row's DetailID is
                    // taken from it after the increment.
                    detailId++;
                    facDetail.DetailID = detailId;
                    facDetail.CommodityID = com.ID;
                    // The purchase price is copied from the first KharidTable entry only when that
                    // table exists.
                    if (com.KharidTable != null)
                        facDetail.KharidPrice = com.KharidTable[0].Price;
                    facDetail.SalePrice = salePrice;
                    facDetail.RowDiscount = disPrice;
                    // With the scale setting on, a commodity of UnitKind 1 takes its quantity from
                    // the weight label, which must parse as a float, and the scale labels show its
                    // name, unit price and total.
                    if (settingModel.IsTakinScale)
                    {
                        if (com.UnitKind == 1)
                        {
                            qnt = float.Parse(lblWeigth.Text);
                            lblCommodityName.Text = com.Name;
                            lblTakinSalePrice.Text = salePrice.ToString("###,###");
                            lblTakinTotalPrice.Text = (salePrice * (decimal)qnt).ToString("###,###");
                        }
                    }
                    facDetail.Quantity = qnt;
                    // The row total is the unit price times the quantity before discount and tax.
                    facDetail.RowTotalPrice = facDetail.SalePrice * (decimal)facDetail.Quantity;
                    if (settingModel.IsTax)
                    {
                        if (com.IsTax)
                        {
                            // Tax is 9 percent of the total after the per-unit discount times the
                            // quantity; with price 100,000, 10 percent discount and qty 2 the base
                            // is 180,000 and the tax 16,200.
                            decimal forTax = facDetail.RowTotalPrice - (disPrice * (decimal)facDetail.Quantity);
                            facDetail.RowTax = forTax * (decimal)9 / (decimal)100;
                            facDetail.IsTax = true;
                        }
                    }
                    // The payable amount is the total minus the discount plus the tax, so the
                    // example gives 200,000 - 20,000 + 16,200 = 196,200.
                    facDetail.RowPayablePrice = facDetail.RowTotalPrice - (disPrice * (decimal)facDetail.Quantity) + facDetail.RowTax;
                    // The retrieved commodity is kept on the row in its Commodity list.
                    if (facDetail.Commodity == null)
                        facDetail.Commodity = new List<CommodityBLL>();
                    facDetail.Commodity.Add(com);
                    factorBLL.FactorDetail.Add(facDetail);
                    id = facDetail.DetailID;
                }
                else
                {
                    // For an existing row the stored SalePrice, RowDiscount and IsTax are reused
                    // and the commodity is not reloaded, except to read UnitKind under the scale
                    // setting.
                    FactorDetailBLL facDetail = new FactorDetailBLL();
                    facDetail = factorBLL.FactorDetail.Find(x => x.CommodityID == comId);
                    if (settingModel.IsTakinScale)
                    {
                        CommodityBLL comm = new CommodityBLL();
                        comm = CommodityBLL.Retrieve(ConnectionString, comId);
                        if (comm.UnitKind == 1)
                        {
                            // A weighed item's quantity is replaced by the current weight rather
                            // than added to it.
                            facDetail.Quantity = float.Parse(lblWeigth.Text);
                            lblTakinTotalPrice.Text = (facDetail.SalePrice * (decimal)facDetail.Quantity).ToString("###,###");
                        }
                        else
                        {
                            facDetail.Quantity = facDetail.Quantity + qnt;
                        }
                    }
                    else
                    {
                        facDetail.Quantity = facDetail.Quantity + qnt;
                    }
                    // Totals are recomputed from the new quantity with the same formulas as for a
                    // new row.
                    facDetail.RowTotalPrice = facDetail.SalePrice * (decimal)facDetail.Quantity;
                    // RowTax is recomputed only when the tax setting is on; otherwise the stored
                    // tax is kept.
                    if (settingModel.IsTax)
                    {
                        if (facDetail.IsTax)
                        {
                            decimal forTax = facDetail.RowTotalPrice - (facDetail.RowDiscount * (decimal)facDetail.Quantity);
                            facDetail.RowTax = forTax * (decimal)9 / (decimal)100;
                        }
                    }
                    // RowDiscount is per unit, so it is multiplied by the new quantity here.
                    facDetail.RowPayablePrice = facDetail.RowTotalPrice - (facDetail.RowDiscount * (decimal)facDetail.Quantity) + facDetail.RowTax;
                    id = facDetail.DetailID;
                }

                // The payable box shows the sum of every row's payable amount in "###,###", which
                // groups thousands, shows no decimals and is empty for zero.
                txtPayablePrice.Text = factorBLL.FactorDetail.Sum(x => x.RowPayablePrice).ToString("###,###");
                CalDiscountPercent();
                FillDataGrid();
                // Opens the first cell of the affected row for editing; this relies on grid row
                // index DetailID - 1, so rows must be shown in DetailID order starting at 1.
                radGridView1.Rows[id - 1].Cells[0].BeginEdit();

                txtQnt.Focus();
            }
        }
        private void SetAnbar(int itemId)
        {
        }
        /// <summary>
        /// Selects the person with the given id in cmbPersons by value.
        /// </summary>
        private void SetPersons(int itemId)
        {
            cmbPersons.SelectedValue = itemId;
        }
        /// <summary>
        /// Records a bank payment of price as a new line on the document's receipt, saves, prints
        /// according to settings and starts a new invoice if the save succeeds.
        /// </summary>
        private void SetBank(int itemId, decimal price)
        {
            PayKind payKind = new PayKind();

            ResidBLL res = new ResidBLL();
            ResidDetailBLL resDetail = new ResidDetailBLL();
            // The first receipt on docRef is reused when a receipt list exists, so payments gather
            // on one receipt; docRef itself must not be null.
            if (docRef.Resid != null)
            {
                res = docRef.Resid[0];
            }
            if (res.ResidDetail == null)
                res.ResidDetail = new List<ResidDetailBLL>();
            // A return invoice books the receipt to the payable account; otherwise it goes to the
            // receivable account.
            if (!chkIsReturn.Checked)
                res.MoeinID = moein._HesabDaryaftani;
            else
                res.MoeinID = moein._HesabPardakhtani;
            res.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
            // BankSum and PriceSum are rebuilt from the existing lines plus the new price, so
            // earlier bank lines of 50,000 and a new 30,000 give BankSum 80,000.
            res.BankSum = res.ResidDetail.Where(x=>x.PayKind == payKind.BankPayed).Sum(x => x.Price) + price;
            res.PriceSum = res.ResidDetail.Sum(x => x.Price) + price;
            // The new line's DetailID is one more than the current line count, so lines number 1,
            // 2, 3 as they are added.
            resDetail.DetailID = res.ResidDetail.Count + 1;
            resDetail.MoeinID = moein._BankRial;
            // The line is booked to the bank account with the clicked item's id as its detail
            // account.
            resDetail.TafsiliID = itemId;
            resDetail.PayKind = payKind.BankPayed;
            resDetail.Price = price;
            res.ResidDetail.Add(resDetail);

            if (docRef.Resid == null)
                docRef.Resid = new List<ResidBLL>();
            // The receipt is added only when the list does not already contain it, so a reused
            // first receipt is not listed twice.
            if (!docRef.Resid.Contains(res))
                docRef.Resid.Add(res);

            // Printing and NewFactor(false) run only after Save returns true.
            if (Save())
            {
                if (IsPrinterOn)
                {
                    // A fully paid invoice (PayablePrice equal to PayedPrice) prints the slips
                    // enabled for settlement; a partly paid one prints those enabled for save.
                    if (factorBLL.PayablePrice == factorBLL.PayedPrice)
                    {
                        if (settingModel.IsPrintFishTasvie)
                            PrintFish();
                        if (settingModel.IsPrintKitchenFishTasvie)
                            PrintKitchenFish();
                        if (settingModel.IsOtherFishTasvie)
                            PrintOtherFish();
                    }
                    else
                    {
                        if (settingModel.IsPrintFishSave)
                            PrintFish();
                        if (settingModel.IsPrintKitchenFishSave)
                            PrintKitchenFish();
                        if (settingModel.IsOtherFishSave)
                            PrintOtherFish();
                    }
                }
                // NewFactor(false) clears the form for the next invoice after a successful save.
                NewFactor(false);
            }
        }
        /// <summary>
        /// Records a cash payment the same way SetBank records a bank one, with the cash account,
        /// the CashPayed kind and CashSum in place of BankSum.
        /// </summary>
        protected override void SetCash(int itemId, decimal price)
        {
            // Nothing is recorded unless txtMande has text.
            if (txtMande.Text != "")
            {
                PayKind payKind = new PayKind();

                ResidBLL res = new ResidBLL();
                ResidDetailBLL resDetail = new ResidDetailBLL();
                if (docRef.Resid != null)
                {
                    res = docRef.Resid[0];
                }
                if (res.ResidDetail == null)
                    res.ResidDetail = new List<ResidDetailBLL>();
                if (!chkIsReturn.Checked)
                    res.MoeinID = moein._HesabDaryaftani;
                else
                    res.MoeinID = moein._HesabPardakhtani;
                res.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                // CashSum adds the new price to the cash lines already on the receipt, and
                // PriceSum adds it to all lines of every kind.
                res.CashSum = res.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + price;
                res.PriceSum = res.ResidDetail.Sum(x => x.Price) + price;
                resDetail.DetailID = res.ResidDetail.Count + 1;
                resDetail.MoeinID = moein._CashRial;
                resDetail.TafsiliID = itemId;
                resDetail.PayKind = payKind.CashPayed;
                resDetail.Price = price;
                res.ResidDetail.Add(resDetail);

                if (docRef.Resid == null)
                    docRef.Resid = new List<ResidBLL>();
                if (!docRef.Resid.Contains(res))
                    docRef.Resid.Add(res);

                if (Save())
                {
                    if (IsPrinterOn)
                    {
                        if (factorBLL.PayablePrice == factorBLL.PayedPrice)
                        {
                            if (settingModel.IsPrintFishTasvie)
                                PrintFish();
                            if (settingModel.IsPrintKitchenFishTasvie)
                                PrintKitchenFish();
                            if (settingModel.IsOtherFishTasvie)
                                PrintOtherFish();
                        }
                        else
                        {
                            if (settingModel.IsPrintFishSave)
                                PrintFish();
                            if (settingModel.IsPrintKitchenFishSave)
                                PrintKitchenFish();
                            if (settingModel.IsOtherFishSave)
                                PrintOtherFish();
                        }
                    }
                    NewFactor(false);
                }
            }
        }
    }
}
