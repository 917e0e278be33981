/*
 * Handles the restaurant sale form's table settlement, reservation reloading, invoice lines and
 * payments. Changing the reserve date or meal reloads lstReserve and the table buttons. The
 * settlement button loads the selected table's document into docRef. SetCommodity keeps
 * factorBLL.FactorDetail to one row per commodity and recomputes row totals, a 9% tax and payable
 * prices before refreshing the grid. SetBank and SetCash add a payment line to docRef's receipt
 * and call Save. On success they print slips chosen by settings and start a new invoice.
 */
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurantWpf : FrmSaleRestaurantBase
    {

        /// <summary>
        /// Looks up the reservation for the current hallTablesId. If none matches, Find returns
        /// null, reading DocRefrenceID throws, and the catch shows the empty-table message. Any
        /// other exception in the try ends in the same message.
        /// </summary>
        private void tsSetTasvie_Click(object sender, EventArgs e)
        {
            try
            {
                var id = lstReserve.Find(x => x.HallTableID == hallTablesId).DocRefrenceID;
                docRef = DocRefrenceBLL.Retrieve(ConnectionString, id);
                // When Retrieve returns null, nothing happens and no message is shown.
                if (docRef != null)
                {
                    FillBox(docRef);
                    txtOrderYear.ReadOnly = true;
                    txtOrderYear.BackColor = leaveBackColor;
                    // SetTasvie runs only after FillBox has loaded docRef into the form and the
                    // year box is locked.
                    SetTasvie();
                }
            }
            catch
            {
                string message = "میز انتخابی خالی است";
                FrmMessageOk pF = new FrmMessageOk();
                pF.message = message;
                pF.caption = "خطا";
                pF.font = softFont;
                pF.iconText = "info-circle";
                pF.iconColor = Color.Blue;
                pF.Width = 480;
                pF.Height = 240;
                CommonSetting.FormSetting(pF);
                pF.ShowDialog();
            }
        }

        /// <summary>
        /// Reloads only when a reserve date is entered, and it reads cmbReserveMeal's index.
        /// Exceptions are swallowed, so the previous list and buttons stay on screen.
        /// </summary>
        private void cmbMeal_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtReserveDate.Text != "")
            {
                try
                {
                    lstReserve = ReservasionBLL.GetList(ConnectionString, txtReserveDate.Text, cmbReserveMeal.SelectedIndex);
                    FillHallTablesBtn();
                }
                catch { }
            }
        }

        /// <summary>
        /// Unlike the meal handler, this runs even when the date is empty. Any failure is
        /// swallowed.
        /// </summary>
        private void txtReserveDate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                lstReserve = ReservasionBLL.GetList(ConnectionString, txtReserveDate.Text, cmbReserveMeal.SelectedIndex);
                FillHallTablesBtn();
            }
            catch { }
        }

        /// <summary>
        /// Adds a commodity row to the invoice, or raises the quantity of its existing row. An
        /// itemId of 0 is ignored.
        /// </summary>
        private void SetCommodity(int itemId, float qnt)
        {
            int indexRow = 0;
            int comId = itemId;
            if (comId != 0)
            {
                // factorBLL and its detail list are created on first use, so a commodity can be
                // added before any invoice exists.
                if (factorBLL == null)
                    factorBLL = new FactorBLL();
                if (factorBLL.FactorDetail == null)
                    factorBLL.FactorDetail = new List<FactorDetailBLL>();
                // Each commodity has at most one row. A repeat call takes the else branch and
                // changes that row's quantity instead of adding a row.
                if (factorBLL.FactorDetail.Find(x => x.CommodityID == comId) == null)
                {
                    CommodityBLL com = new CommodityBLL();
                    com = CommodityBLL.Retrieve(ConnectionString, comId);
                    float discount = com.DiscountPercent;
                    decimal discountMablagh = 0;
                    decimal salePrice = 0;
                    if (discount != 0)
                    {
                        // The discount is a per-unit amount taken from the first sale-price entry.
                        // For example, a price of 200,000 with 10 percent gives 20,000 per unit.
                        discountMablagh = com.SaleTable[0].Price * (decimal)discount / 100;
                    }
                    salePrice = com.SaleTable[0].Price;
                    FactorDetailBLL dt = new FactorDetailBLL();
                    // detailId is a form-level counter. DetailID is later used as a 1-based grid
                    // row index, so rows must stay in DetailID order.
                    detailId++;
                    dt.DetailID = detailId;
                    dt.CommodityID = com.ID;
                    if (com.KharidTable != null) dt.KharidPrice = com.KharidTable[0].Price;
                    dt.SalePrice = salePrice;
                    dt.RowDiscount = discountMablagh;
                    // With the scale enabled and UnitKind 1, the weight parsed from lblWeigth
                    // replaces the qnt argument. float.Parse throws if that label is not numeric.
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
                    dt.Quantity = qnt;
                    dt.RowTotalPrice = dt.SalePrice * (decimal)dt.Quantity;
                    if (settingModel.IsTax)
                    {
                        if (com.IsTax)
                        {
                            // Tax is 9% of the row total after the per-unit discount. With price
                            // 200,000, quantity 2 and a 20,000 discount, the total is 400,000, the
                            // net is 360,000 and the tax is 32,400.
                            decimal nakhaleskhal = dt.RowTotalPrice - discountMablagh * (decimal)dt.Quantity;
                            dt.RowTax = nakhaleskhal * 9 / 100;
                            dt.IsTax = true;
                        }
                    }
                    // Continuing the example, the payable amount is 400,000 − 40,000 + 32,400 =
                    // 392,400. RowTax is assigned only when both the setting and the commodity are
                    // taxed.
                    dt.RowPayablePrice = dt.RowTotalPrice - discountMablagh * (decimal)dt.Quantity + dt.RowTax;
                    if (dt.Commodity == null)
                        dt.Commodity = new List<CommodityBLL>();
                    dt.Commodity.Add(com);
                    factorBLL.FactorDetail.Add(dt);
                    indexRow = dt.DetailID;
                }
                else
                {
                    FactorDetailBLL dt = new FactorDetailBLL();
                    // The freshly created object is replaced at once by the existing row for this
                    // commodity.
                    dt = factorBLL.FactorDetail.Find(x => x.CommodityID == comId);
                    if (settingModel.IsTakinScale)
                    {
                        var com = new CommodityBLL();
                        com = CommodityBLL.Retrieve(ConnectionString, comId);
                        // For weighed goods, the scale reading replaces the quantity instead of
                        // being added to it.
                        if (com.UnitKind == 1)
                        {
                            dt.Quantity = float.Parse(lblWeigth.Text);
                            lblTakinTotalPrice.Text = (dt.SalePrice * (decimal)dt.Quantity).ToString("###,###");
                        }
                        else
                        {
                            dt.Quantity = dt.Quantity + qnt;
                        }
                    }
                    else
                    {
                        dt.Quantity = dt.Quantity + qnt;
                    }
                    dt.RowTotalPrice = dt.SalePrice * (decimal)dt.Quantity;
                    if (settingModel.IsTax)
                    {
                        if (dt.IsTax)
                        {
                            // Uses the per-unit RowDiscount and IsTax flag stored when the row was
                            // first added. A later change to the commodity does not affect this
                            // row.
                            decimal nakhaleskhal = dt.RowTotalPrice - dt.RowDiscount * (decimal)dt.Quantity;
                            dt.RowTax = nakhaleskhal * 9 / 100;
                        }
                    }
                    dt.RowPayablePrice = dt.RowTotalPrice - dt.RowDiscount * (decimal)dt.Quantity + dt.RowTax;
                    indexRow = dt.DetailID;
                }
                // The format "###,###" renders a zero sum as an empty string.
                txtPayablePrice.Text = factorBLL.FactorDetail.Sum(x => x.RowPayablePrice).ToString("###,###");
                CalDiscountPercent();
                FillDataGrid();
                // Opens the first cell of the affected row for editing, using DetailID − 1 as the
                // grid row index. Focus then moves to the quantity box.
                radGridView1.Rows[indexRow - 1].Cells[0].BeginEdit();
                txtQnt.Focus();
            }
        }
        private void SetAnbar(int itemId)
        {
        }
        /// <summary>
        /// Selects the person whose value equals itemId.
        /// </summary>
        private void SetPersons(int itemId)
        {
            cmbPersons.SelectedValue = itemId;
        }



        /// <summary>
        /// Records a bank payment of price on bank account itemId against docRef's first receipt,
        /// or on a new receipt if docRef has none. docRef must already be set.
        /// </summary>
        private void SetBank(int itemId, decimal price)
        {
            PayKind receptKind = new PayKind();

            ResidBLL residKarmozd = new ResidBLL();
            ResidDetailBLL residDetailKarmozd = new ResidDetailBLL();

            if (docRef.Resid != null)
            {
                residKarmozd = docRef.Resid[0];
            }

            if (residKarmozd.ResidDetail == null) residKarmozd.ResidDetail = new List<ResidDetailBLL>();
            // A return invoice posts the receipt to the payable account. Otherwise it posts to the
            // receivable account.
            if (!chkIsReturn.Checked)
                residKarmozd.MoeinID = moein._HesabDaryaftani;
            else
                residKarmozd.MoeinID = moein._HesabPardakhtani;
            residKarmozd.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
            // The sums are taken before the new detail is added, so price is added explicitly.
            // With existing bank 50,000 and cash 30,000 and a new payment of 20,000, BankSum is
            // 70,000 and PriceSum is 100,000.
            residKarmozd.BankSum = residKarmozd.ResidDetail.Where(x => x.PayKind == receptKind.BankPayed).Sum(x => x.Price) + price;
            residKarmozd.PriceSum = residKarmozd.ResidDetail.Sum(x => x.Price) + price;
            // Detail IDs are 1-based and follow the current count of details.
            residDetailKarmozd.DetailID = residKarmozd.ResidDetail.Count + 1;
            residDetailKarmozd.MoeinID = moein._BankRial;
            residDetailKarmozd.TafsiliID = itemId;
            residDetailKarmozd.PayKind = receptKind.BankPayed;
            residDetailKarmozd.Price = price;
            residKarmozd.ResidDetail.Add(residDetailKarmozd);

            if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();
            // The receipt is added to docRef.Resid only when the list does not hold it yet, so an
            // existing Resid[0] is not added again.
            if (!docRef.Resid.Contains(residKarmozd)) docRef.Resid.Add(residKarmozd);
            if (Save())
            {
                if (IsPrinterOn)
                {
                    // A fully paid invoice uses the settlement print settings. A partly paid one
                    // uses the save print settings.
                    if (factorBLL.PayablePrice == factorBLL.PayedPrice)
                    {
                        if(settingModel.IsPrintFishTasvie)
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
                // The form resets to a new invoice only when Save succeeds. After a failed save,
                // the receipt changes stay in docRef.
                NewFactor(false);
            }
        }

        /// <summary>
        /// Mirrors SetBank for a cash payment on cash account itemId. It does nothing while the
        /// remaining-amount box is empty.
        /// </summary>
        protected override void SetCash(int itemId, decimal price)
        {
            if (txtMande.Text != "")
            {
                PayKind receptKind = new PayKind();

                ResidBLL residKarmozd = new ResidBLL();
                ResidDetailBLL residDetailKarmozd = new ResidDetailBLL();

                if (docRef.Resid != null)
                {
                    residKarmozd = docRef.Resid[0];
                }

                if (residKarmozd.ResidDetail == null) residKarmozd.ResidDetail = new List<ResidDetailBLL>();
                if (!chkIsReturn.Checked)
                    residKarmozd.MoeinID = moein._HesabDaryaftani;
                else
                    residKarmozd.MoeinID = moein._HesabPardakhtani;
                residKarmozd.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                // CashSum counts only cash-paid details plus the new price. PriceSum counts every
                // kind of payment.
                residKarmozd.CashSum = residKarmozd.ResidDetail.Where(x => x.PayKind == receptKind.CashPayed).Sum(x => x.Price) + price;
                residKarmozd.PriceSum = residKarmozd.ResidDetail.Sum(x => x.Price) + price;
                residDetailKarmozd.DetailID = residKarmozd.ResidDetail.Count + 1;
                residDetailKarmozd.MoeinID = moein._CashRial;
                residDetailKarmozd.TafsiliID = itemId;
                residDetailKarmozd.PayKind = receptKind.CashPayed;
                residDetailKarmozd.Price = price;
                residKarmozd.ResidDetail.Add(residDetailKarmozd);

                if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();
                if (!docRef.Resid.Contains(residKarmozd)) docRef.Resid.Add(residKarmozd);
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
                    // As with bank payments, the new invoice is started only after a successful
                    // save.
                    NewFactor(false);
                }
            }
        }
    }
}
