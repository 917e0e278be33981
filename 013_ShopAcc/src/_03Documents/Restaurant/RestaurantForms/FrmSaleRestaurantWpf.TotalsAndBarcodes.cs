/*
 * Turns a sale document's rows into totals and adds rows from scanned barcodes. FillBox loads a
 * stored reference into the form, and CalSum derives the discount, tax, payable and remaining
 * amounts from factorBLL.FactorDetail. CalDiscountPercent and CalDiscount convert between the
 * discount amount and the discount percent, in opposite directions. GetComBarcode, CasBarcode and
 * LabelBarcode add or merge rows from a plain barcode, a scale receipt barcode or a weight label.
 * They share factorBLL, the detailId counter and lstCasBarcode, then refresh the payable text, the
 * discount percent and the grid in that order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlriLio;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._00Settings.SettingsBLL;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;
using ShopAcc._03Documents.Restaurant.RestaurantForms;
using Telerik.WinControls;
using Stimulsoft.Base;
using Stimulsoft.Report;
using System.Windows;
using CasScale = ShopAcc._04Scales.CasScale;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurantWpf : FrmSaleRestaurantBase
    {
        #region Methods

        /// <summary>
        /// Copies a stored reference into the controls and then locks the form; a null reference
        /// leaves the form untouched. Values come from the first reservation and the first factor.
        /// </summary>
        private void FillBox(DocRefrenceBLL docRef)
        {
            if (docRef != null)
            {
                List<ReservasionBLL> reservasionBLL = new List<ReservasionBLL>();
                // The list built on the line above is replaced by this query result, which may be
                // null or empty; in either case the reservation controls keep their values.
                reservasionBLL = ReservasionBLL.GetList(ConnectionString, docRef.ID);
                if (reservasionBLL != null && reservasionBLL.Count != 0)
                {
                    // MealID is used directly as the combo box index, so it must match the order
                    // of the combo's items.
                    cmbReserveMeal.SelectedIndex = reservasionBLL[0].MealID;
                    txtReserveDate.Text = reservasionBLL[0].ReserveDate;
                }


                txtOrderYear.Text = docRef.OrderYear.ToString();
                txtOrderDay.Text = docRef.OrderDay.ToString();
                txtRecordDate.Text = docRef.RecordDate;

                // The form always ends up with a factor object, even when the reference holds no
                // factor rows.
                if (factorBLL == null) factorBLL = new FactorBLL();

                if (docRef.Factor != null)
                {
                    // Only the first factor of the reference is shown; its party, return flag,
                    // delivery id, discount, meal and take-out flag fill the header before the
                    // grid is rebuilt.
                    factorBLL = docRef.Factor[0];
                    cmbPersons.SelectedValue = factorBLL.TarafTafsiliID;

                    chkIsReturn.Checked = factorBLL.IsReturnFactor;
                    deliveryTafsiliID = factorBLL.DeliveryTafsiliID;
                    txtFactorDiscount.Text = factorBLL.FactorDiscount.ToString();
                    cmbMeal.SelectedIndex = factorBLL.MealID;
                    chkOutGo.Checked = factorBLL.OutGo;
                    FillDataGrid();
                }
                else
                {
                    // With no factor, the party and meal come from the first reservation, and the
                    // meal index is copied from the reservation meal combo set above.
                    cmbPersons.SelectedValue = reservasionBLL[0].PersonsID;
                    cmbMeal.SelectedIndex = cmbReserveMeal.SelectedIndex;
                    FillDataGrid();
                }
                txtBarcode.Focus();
                txtBarcode.SelectAll();


                // Storing the id makes FillPersons stop filtering out inactive persons on later
                // calls.
                refId = docRef.ID;
                // The remaining-amount box turns green only when its text is exactly "0".
                if (txtMande.Text == "0") txtMande.BackColor = Color.Green;
                else txtMande.BackColor = System.Drawing.SystemColors.ActiveCaptionText;

                LockForm();
            }
        }

        /// <summary>
        /// Loads the party list into cmbPersons, with TafsiliID as the value and Name as the text.
        /// </summary>
        private void FillPersons()
        {
            persons = PersonsBLL.GetList(ConnectionString);
            // While refId is zero only active persons are listed. After a reference is loaded, all
            // persons are listed, so a stored party that is now inactive can still be selected.
            if (refId == 0) persons = persons.FindAll(x => x.IsActive == true);

            cmbPersons.ValueMember = "TafsiliID";
            cmbPersons.DisplayMember = "Name";
            cmbPersons.DataSource = persons;

            // A nonzero default party from the settings is preselected; zero leaves the combo's
            // own first selection.
            if (settingModel.PersonsTafsiliId != 0)
                cmbPersons.SelectedValue = settingModel.PersonsTafsiliId;
        }

        /// <summary>
        /// Parses the text as a decimal and formats it with group separators, for example "1234567"
        /// becomes "1,234,567". Zero formats as an empty string because every digit placeholder is
        /// optional.
        /// </summary>
        private string GetMoney(string money)
        {
            return Convert.ToDecimal(money).ToString("###,###");
        }

        /// <summary>
        /// Recomputes every totals box from the rows, the discount box and the first receipt of
        /// docRef, and enables payment only while something remains to pay.
        /// </summary>
        protected override void CalSum()
        {
            decimal sumRowDiscount = 0;

            // Row discounts are stored per unit, so each is multiplied by its quantity; for
            // example, 10 on a row with quantity 2 adds 20.
            for (int i = 0; i < factorBLL.FactorDetail.Count; i++)
            {
                sumRowDiscount += factorBLL.FactorDetail[i].RowDiscount * (decimal)factorBLL.FactorDetail[i].Quantity;
            }

            decimal factorDiscount = 0;
            // An empty discount box counts as zero; any other text must parse as a decimal.
            if (txtFactorDiscount.Text != "")
                factorDiscount = Convert.ToDecimal(txtFactorDiscount.Text);

            decimal totalDiscount = sumRowDiscount + factorDiscount;

            decimal sumRowTax = 0;
            decimal totalTax = 0;
            decimal discountTax = 0;
            // Tax is counted only when the tax setting is on. The factor discount then reduces tax
            // by 9 percent of itself, and only if at least one row carries tax.
            if (settingModel.IsTax)
            {
                sumRowTax = factorBLL.FactorDetail.Sum(x => x.RowTax);
                if (sumRowTax != 0) discountTax = factorDiscount * 9 / 100;
                totalTax = sumRowTax - discountTax;
            }
            decimal totalprice = factorBLL.FactorDetail.Sum(x => x.RowTotalPrice);
            decimal servicePrice = 0;
            if (docRef.Resid != null) servicePrice = docRef.Resid[0].PriceSum;
            // Worked example: rows total 1000, row discounts 20 and factor discount 50 give a
            // total discount of 70. Row tax of 90 minus 4.5 gives a total tax of 85.5, so 1000 +
            // 85.5 - 70 = 1015.5 is payable.
            decimal payableprice = totalprice + totalTax - totalDiscount;
            // The remaining amount subtracts what the first receipt of docRef already covers, so
            // in the example above a receipt of 15.5 leaves 1000.
            decimal mande = payableprice - servicePrice;

            txtSumRowDiscount.Text = sumRowDiscount.ToString();
            txtTotalDiscount.Text = totalDiscount.ToString();
            txtSumRowTax.Text = sumRowTax.ToString();
            txtDiscountTax.Text = discountTax.ToString();
            txtTotalTax.Text = totalTax.ToString();
            txtTotalPrice.Text = totalprice.ToString();
            txtPayablePrice.Text = payableprice.ToString();
            txtMande.Text = mande.ToString();
            // Payment stays possible for any nonzero remainder, including a negative one.
            if (mande != 0)
            {
                btnPayment.Enabled = true;
                tsPayment.Enabled = true;
            }
            else
            {
                btnPayment.Enabled = false;
                tsPayment.Enabled = false;
            }

            if (txtMande.Text == "0") txtMande.BackColor = Color.Green;
            else txtMande.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
        }

        /// <summary>
        /// Turns the discount amount in the text box into a percent of the row total and stores the
        /// amount on the factor. For example, a discount of 50 on a total of 1000 sets the percent
        /// to 5.
        /// </summary>
        private void CalDiscountPercent()
        {
            decimal totalprice = 0;
            decimal totalDiscount = 0;
            decimal factorDiscount = 0;

            totalprice = factorBLL.FactorDetail.Sum(x => x.RowTotalPrice);
            if (txtFactorDiscount.Text != "")
                factorDiscount = Convert.ToDecimal(txtFactorDiscount.Text);

            // A zero or empty discount sets the percent to zero without dividing by the total.
            if (factorDiscount != 0)
            {
                totalDiscount = factorDiscount * 100 / totalprice;
                numDiscountPercent.Value = totalDiscount;
            }
            else
            {
                numDiscountPercent.Value = 0;
            }

            // The factor keeps the amount, not the percent, so the amount is what gets saved.
            factorBLL.FactorDiscount = factorDiscount;
        }

        /// <summary>
        /// Works in the opposite direction to CalDiscountPercent: turns the percent control into an
        /// amount, writes it to the discount box and stores it on the factor. Nothing changes while
        /// the factor has no row list.
        /// </summary>
        private void CalDiscount()
        {
            if (factorBLL.FactorDetail != null)
            {
                decimal totalprice = 0;
                decimal discountPercent = 0;
                decimal factorDiscount = 0;

                totalprice = factorBLL.FactorDetail.Sum(x => x.RowTotalPrice);
                discountPercent = numDiscountPercent.Value;

                if (discountPercent != 0)
                {
                    // For example, 5 percent of a total of 1000 gives a discount of 50.
                    factorDiscount = (totalprice * discountPercent) / 100;
                }
                else
                {
                    factorDiscount = 0;
                }

                txtFactorDiscount.Text = factorDiscount.ToString();
                factorBLL.FactorDiscount = factorDiscount;
            }
        }

        /// <summary>
        /// Looks up the barcode text. Exactly one match is added straight away; no match, several
        /// matches or any exception opens the commodity search with the same text instead.
        /// </summary>
        private void GetComBarcode()
        {
            List<CommodityBLL> commodity = new List<CommodityBLL>();

            try
            {
                commodity = CommodityBLL.GetList(ConnectionString, txtBarcode.Text);

                if (commodity != null)
                {
                    if (commodity.Count == 1)
                    {
                        // The quantity is the first barcode's default quantity when the commodity
                        // has barcodes, otherwise 1.
                        if (commodity[0].Barcode != null) SetCommodity(commodity[0].ID, commodity[0].Barcode[0].DefaultQnt);
                        else SetCommodity(commodity[0].ID, 1);
                    }
                    else
                    {
                        ComSearch(txtBarcode.Text);
                    }
                }
                else
                {
                    ComSearch(txtBarcode.Text);
                }
            }
            catch
            {
                ComSearch(txtBarcode.Text);
            }
        }

        /// <summary>
        /// Handles a barcode printed by a scale. It fetches the sale receipt for the barcode,
        /// refuses receipts already read or barcodes already scanned in this form, and then builds
        /// or merges one row per receipt item.
        /// </summary>
        private void CasBarcode()
        {
            CasScale.CasBarcode cBarcode = new CasScale.CasBarcode();
            cBarcode.barCode = txtBarcode.Text;

            CasScale.TakinFactorBLL takinfactor = new CasScale.TakinFactorBLL();

            takinfactor = CasScale.TakinFactorBLL.GetSale(ConnectionString, txtBarcode.Text);
            // A receipt already read only shows an information dialog; no rows change and the
            // barcode is not recorded.
            if (takinfactor.isRead)
            {
                string message = "فاکتور قبلا در سیستم ثبت شده است";

                FrmMessageOk frmMessageOk = new FrmMessageOk();
                frmMessageOk.message = message;
                frmMessageOk.caption = "خطای ذخیره";
                frmMessageOk.font = softFont;
                frmMessageOk.iconText = "info-circle";
                frmMessageOk.iconColor = Color.Blue;
                frmMessageOk.Width = 480;
                frmMessageOk.Height = 200;

                CommonSetting.FormSetting(frmMessageOk);
                frmMessageOk.ShowDialog();
            }
            else
            {
                int receiptNumber = takinfactor.receiptNumber;

                CasScale.CasTotalBarcode casTotalBarcode = new CasScale.CasTotalBarcode();
                // The barcode is recorded before any row is built, so a second scan of the same
                // receipt is refused while this one is in the form.
                if (lstCasBarcode.Find(x => x.barcode == txtBarcode.Text) == null)
                {
                    casTotalBarcode.scaleId = takinfactor.sceleId;
                    casTotalBarcode.receiptNumber = receiptNumber;
                    casTotalBarcode.barcode = txtBarcode.Text;
                    lstCasBarcode.Add(casTotalBarcode);
                }
                else
                {
                    string message = "بارکد تکراری است";

                    FrmMessageOk frmMessageOk = new FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای فراخوانی اطلاعات";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "times-circle";
                    frmMessageOk.iconColor = Color.Red;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    // A duplicate barcode stops here, after the dialog, without touching the rows.
                    return;
                }

                // The rows as they stand before this receipt: if one of its items cannot be
                // added, they are put back and the barcode is freed, so a rescan adds each line
                // once.
                int savedDetailId = detailId;
                List<Tuple<FactorDetailBLL, float, decimal, decimal, decimal>> savedRows = null;
                bool itemsAdded = false;
                try
                {
                    int factorDetailID = 0;

                    if (factorBLL == null) factorBLL = new FactorBLL();
                    // The row list must exist before SaveRows takes its snapshot and the loop adds
                    // to it.
                    if (factorBLL.FactorDetail == null)
                        factorBLL.FactorDetail = new List<FactorDetailBLL>();
                    savedRows = SaveRows();
                    float countQun = 0;
                    float weightPacket = 0;
                    foreach (CasScale.TakinFactorDetailBLL item in takinfactor.items)
                    {
                        CommodityBLL commodityBLL = new CommodityBLL();
                        // A nonzero item code takes the first commodity found for it. A zero code
                        // searches for code "0" and picks the first commodity with unit kind 1 for
                        // weighed items or unit kind 0 for counted items.
                        if (item.itemCode != 0)
                            commodityBLL = CommodityBLL.Retrieve(ConnectionString, item.itemCode.ToString())[0];
                        else
                        {
                            if (item.weight != 0)
                                commodityBLL = CommodityBLL.Retrieve(ConnectionString, item.itemCode.ToString())
                                    .Find(x => x.UnitKind == 1);
                            else
                                commodityBLL = CommodityBLL.Retrieve(ConnectionString, item.itemCode.ToString())
                                    .Find(x => x.UnitKind == 0);
                        }

                        // A commodity not yet in the factor always gets a new row. An existing one
                        // is merged when SumCommodity is on and gets another row when it is off.
                        if (factorBLL.FactorDetail.Find(x => x.CommodityID == commodityBLL.ID) == null)
                        {
                            if (item.weight != 0)
                            {
                                // The weight is divided by 1000 to give the quantity, so a weight
                                // of 1500 becomes 1.5.
                                countQun = float.Parse(item.weight.ToString()) / 1000f;
                            }
                            else
                            {
                                countQun = item.quantity;
                            }

                            float discountpercent = commodityBLL.DiscountPercent;
                            decimal rowDiscount = 0;

                            // The unit price is derived from the receipt's line price: a price of
                            // 30000 for quantity 1.5 gives 20000. A zero quantity would make this
                            // division throw, which the catch below handles.
                            decimal salePrice = item.price / (decimal)countQun;
                            if (discountpercent != 0)
                            {
                                // The row discount is a per-unit amount; for example, 10 percent
                                // of 20000 is 2000.
                                rowDiscount = salePrice * (decimal)discountpercent / 100;
                            }

                            FactorDetailBLL factorDetailBLL = new FactorDetailBLL();
                            // detailId is the shared counter for row ids; it is restored in the
                            // catch when the items fail to go in.
                            detailId++;
                            factorDetailBLL.DetailID = detailId;
                            factorDetailBLL.CommodityID = commodityBLL.ID;
                            if (commodityBLL.KharidTable != null)
                                factorDetailBLL.KharidPrice = commodityBLL.KharidTable[0].Price;
                            factorDetailBLL.SalePrice = salePrice;
                            factorDetailBLL.RowDiscount = rowDiscount;
                            factorDetailBLL.Quantity = float.Parse(countQun.ToString());
                            // The row total is the receipt price as sent, not a recalculation of
                            // SalePrice times Quantity.
                            factorDetailBLL.RowTotalPrice = item.price;
                            if (settingModel.IsTax)
                            {
                                if (commodityBLL.IsTax)
                                {
                                    // Tax is 9 percent of the row total less the whole row
                                    // discount. For example, 30000 - 2000 × 1.5 = 27000 gives a
                                    // tax of 2430. It is added only when both the tax setting and
                                    // the commodity's own tax flag are on.
                                    decimal roomTax = factorDetailBLL.RowTotalPrice -
                                                      rowDiscount * (decimal)factorDetailBLL.Quantity;
                                    factorDetailBLL.RowTax = roomTax * 9 / 100;
                                    factorDetailBLL.IsTax = true;
                                }
                            }

                            // The payable amount is the total minus the discount for the whole
                            // quantity plus tax; with the numbers above, 30000 - 3000 + 2430 =
                            // 29430.
                            factorDetailBLL.RowPayablePrice = factorDetailBLL.RowTotalPrice -
                                                              rowDiscount *
                                                              (decimal)factorDetailBLL.Quantity +
                                                              factorDetailBLL.RowTax;

                            if (factorDetailBLL.Commodity == null)
                                factorDetailBLL.Commodity = new List<CommodityBLL>();

                            factorDetailBLL.Commodity.Add(commodityBLL);

                            factorBLL.FactorDetail.Add(factorDetailBLL);

                            factorDetailID = factorDetailBLL.DetailID;
                        }
                        else
                        {
                            if (settingModel.SumCommodity)
                            {
                                FactorDetailBLL FactorDetailBLL = new FactorDetailBLL();
                                // Merging reuses the existing row, so its SalePrice and
                                // RowDiscount stay as first set. Only the quantity, total, tax and
                                // payable amount change.
                                FactorDetailBLL = factorBLL.FactorDetail.Find(x => x.CommodityID == commodityBLL.ID);

                                if (item.weight != 0)
                                {
                                    countQun = float.Parse(item.weight.ToString()) / 1000f;
                                }
                                else
                                {
                                    countQun = item.quantity;
                                }

                                FactorDetailBLL.Quantity = FactorDetailBLL.Quantity +
                                                           float.Parse(countQun.ToString());
                                // The merged total is SalePrice times the new quantity, without
                                // the row discount, as a newly created row's total is.
                                FactorDetailBLL.RowTotalPrice = FactorDetailBLL.SalePrice *
                                                                (decimal)
                                                                FactorDetailBLL.Quantity;

                                // Tax on a merged row is recomputed only if the row was already
                                // marked as taxed, not from the commodity's current flag.
                                if (settingModel.IsTax)
                                {
                                    if (FactorDetailBLL.IsTax)
                                    {
                                        decimal roomTax = FactorDetailBLL.RowTotalPrice -
                                                          FactorDetailBLL.RowDiscount *
                                                          (decimal)FactorDetailBLL.Quantity;
                                        FactorDetailBLL.RowTax = roomTax * 9 / 100;
                                    }
                                }

                                FactorDetailBLL.RowPayablePrice = FactorDetailBLL.RowTotalPrice -
                                                                  FactorDetailBLL.RowDiscount *
                                                                  (decimal)
                                                                  FactorDetailBLL.Quantity +
                                                                  FactorDetailBLL.RowTax;
                                // The id of the last row touched is kept so the grid can start
                                // editing that row afterwards.
                                factorDetailID = FactorDetailBLL.DetailID;
                            }
                            else
                            {
                                if (item.weight != 0)
                                {
                                    countQun = float.Parse(item.weight.ToString()) / 1000f;
                                }
                                else
                                {
                                    countQun = item.quantity;
                                }

                                // With merging off, a repeated commodity gets its own row, built
                                // exactly as a new row is above.
                                float discountpercent = commodityBLL.DiscountPercent;
                                decimal rowDiscount = 0;

                                decimal salePrice = item.price / (decimal)countQun;
                                if (discountpercent != 0)
                                {
                                    rowDiscount = salePrice * (decimal)discountpercent / 100;
                                }

                                FactorDetailBLL factorDetailBLL = new FactorDetailBLL();
                                detailId++;
                                factorDetailBLL.DetailID = detailId;
                                factorDetailBLL.CommodityID = commodityBLL.ID;
                                if (commodityBLL.KharidTable != null)
                                    factorDetailBLL.KharidPrice = commodityBLL.KharidTable[0].Price;
                                factorDetailBLL.SalePrice = salePrice;
                                factorDetailBLL.RowDiscount = rowDiscount;
                                factorDetailBLL.Quantity = float.Parse(countQun.ToString());
                                factorDetailBLL.RowTotalPrice = item.price;
                                if (settingModel.IsTax)
                                {
                                    if (commodityBLL.IsTax)
                                    {
                                        decimal roomTax = factorDetailBLL.RowTotalPrice -
                                                          rowDiscount * (decimal)factorDetailBLL.Quantity;
                                        factorDetailBLL.RowTax = roomTax * 9 / 100;
                                        factorDetailBLL.IsTax = true;
                                    }
                                }

                                factorDetailBLL.RowPayablePrice = factorDetailBLL.RowTotalPrice -
                                                                  rowDiscount *
                                                                  (decimal)factorDetailBLL.Quantity +
                                                                  factorDetailBLL.RowTax;

                                if (factorDetailBLL.Commodity == null)
                                    factorDetailBLL.Commodity = new List<CommodityBLL>();

                                factorDetailBLL.Commodity.Add(commodityBLL);

                                factorBLL.FactorDetail.Add(factorDetailBLL);

                                factorDetailID = factorDetailBLL.DetailID;
                            }
                        }
                    }
                    // Set only after every item is in, so a failure during the later refresh keeps
                    // the rows and the recorded barcode.
                    itemsAdded = true;

                    // The payable box is filled from the sum of the row payable amounts, before
                    // the factor discount is applied.
                    txtPayablePrice.Text = factorBLL.FactorDetail.Sum(x => x.RowPayablePrice).ToString("###,###");

                    // The percent is refreshed from the discount box because the row total has
                    // changed.
                    CalDiscountPercent();
                    FillDataGrid();
                    // DetailID minus one is used as the grid row index, so this relies on row ids
                    // running from 1 in grid order.
                    if (radGridView1.RowCount != 0)
                        radGridView1.Rows[factorDetailID - 1].Cells[0].BeginEdit();
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }
                catch
                {
                    // Any failure while building rows from the receipt is reported as a scale
                    // network error.
                    if (!itemsAdded)
                    {
                        lstCasBarcode.Remove(casTotalBarcode);
                        detailId = savedDetailId;
                        if (savedRows != null)
                            RestoreRows(savedRows);
                    }
                    string message = "فروش به سیستم ارسال نشده است" + Environment.NewLine +
                                     "لطفا اتصال شبکه ترازو را چک کنید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای ارتباط ترازو";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "times-circle";
                    frmMessageOk.iconColor = Color.Red;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();

                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }
            }
        }

        /// <summary>
        /// Handles a weight label barcode: characters 0–1 are the prefix, 2–6 the item code and
        /// 7–11 the weight. For example, "210012301250" gives code 123 and weight 1250, so the
        /// quantity is 1.25. The price comes from the commodity's first sale price rather than from
        /// the barcode.
        /// </summary>
        private void LabelBarcode()
        {
            int factorDetailID = 0;
            string str = txtBarcode.Text;
            // The text must be at least 12 characters long and hold digits in those places, or the
            // conversions throw.
            int code = Convert.ToInt32(str.Substring(2, 5));
            string versioncode = str.Substring(0, 2);
            float weight = float.Parse(str.Substring(7, 5));

            float countQun = 0;
            CommodityBLL commodity = new CommodityBLL();
            // A nonzero code takes the first commodity found for it. A zero code uses the prefix
            // instead: "21" picks unit kind 1 and "22" picks unit kind 0. Any other prefix leaves
            // the empty commodity created above.
            if (code != 0)
                commodity = CommodityBLL.Retrieve(ConnectionString, code.ToString()).FirstOrDefault();
            else
            {
                if (str.Substring(0, 2) == "21")
                    commodity = CommodityBLL.Retrieve(ConnectionString, code.ToString()).Find(x => x.UnitKind == 1);
                if (str.Substring(0, 2) == "22")
                    commodity = CommodityBLL.Retrieve(ConnectionString, code.ToString()).Find(x => x.UnitKind == 0);
            }
            // An item code with no commodity ends the scan without changes.
            if (commodity == null)
                return;

            if (factorBLL == null) factorBLL = new FactorBLL();
            if (factorBLL.FactorDetail == null)
                factorBLL.FactorDetail = new List<FactorDetailBLL>();

            if (factorBLL.FactorDetail.Find(x => x.CommodityID == commodity.ID) == null)
            {
                // The weight field is divided by 1000 to give the quantity.
                countQun = float.Parse(weight.ToString()) / 1000f;


                float discountpercent = commodity.DiscountPercent;
                decimal rowDiscount = 0;
                // Unlike CasBarcode, the unit price is the commodity's first sale price, and the
                // row total is that price times the quantity.
                decimal salePrice = commodity.SaleTable[0].Price;
                if (discountpercent != 0)
                {
                    rowDiscount = salePrice * (decimal)discountpercent / 100;
                }

                FactorDetailBLL factorDetailBLL = new FactorDetailBLL();
                detailId++;
                factorDetailBLL.DetailID = detailId;
                factorDetailBLL.CommodityID = commodity.ID;
                if (commodity.KharidTable != null) factorDetailBLL.KharidPrice = commodity.KharidTable[0].Price;
                factorDetailBLL.SalePrice = salePrice;
                factorDetailBLL.RowDiscount = rowDiscount;
                factorDetailBLL.Quantity = float.Parse(countQun.ToString());
                factorDetailBLL.RowTotalPrice =
                    (salePrice * (decimal)factorDetailBLL.Quantity);
                if (settingModel.IsTax)
                {
                    if (commodity.IsTax)
                    {
                        decimal roomTax = factorDetailBLL.RowTotalPrice -
                                          rowDiscount * (decimal)factorDetailBLL.Quantity;
                        // Same 9 percent rule as the scale path: the taxable base is the row total
                        // less the per-unit discount times the quantity.
                        factorDetailBLL.RowTax = roomTax * 9 / 100;
                        factorDetailBLL.IsTax = true;
                    }

                }

                factorDetailBLL.RowPayablePrice = factorDetailBLL.RowTotalPrice -
                                                  rowDiscount * (decimal)factorDetailBLL.Quantity +
                                                  factorDetailBLL.RowTax;

                if (factorDetailBLL.Commodity == null)
                    factorDetailBLL.Commodity = new List<CommodityBLL>();

                factorDetailBLL.Commodity.Add(commodity);

                factorBLL.FactorDetail.Add(factorDetailBLL);

                factorDetailID = factorDetailBLL.DetailID;
            }
            else
            {
                if (settingModel.SumCommodity)
                {

                    FactorDetailBLL FactorDetailBLL = new FactorDetailBLL();
                    // Merging adds the weight to the existing row's quantity and recomputes the
                    // total from the row's stored SalePrice.
                    FactorDetailBLL = factorBLL.FactorDetail.Find(x => x.CommodityID == commodity.ID);


                    countQun = float.Parse(weight.ToString()) / 1000f;


                    FactorDetailBLL.Quantity = FactorDetailBLL.Quantity + float.Parse(countQun.ToString());
                    FactorDetailBLL.RowTotalPrice = FactorDetailBLL.SalePrice * (decimal)FactorDetailBLL.Quantity;
                    if (settingModel.IsTax)
                    {
                        if (FactorDetailBLL.IsTax)
                        {
                            decimal roomTax = FactorDetailBLL.RowTotalPrice -
                                              FactorDetailBLL.RowDiscount * (decimal)FactorDetailBLL.Quantity;
                            FactorDetailBLL.RowTax = roomTax * 9 / 100;
                        }
                    }
                    FactorDetailBLL.RowPayablePrice = FactorDetailBLL.RowTotalPrice -
                                                      FactorDetailBLL.RowDiscount *
                                                      (decimal)FactorDetailBLL.Quantity +
                                                      FactorDetailBLL.RowTax;
                    factorDetailID = FactorDetailBLL.DetailID;
                }
                else
                {

                    // With merging off, a repeated commodity gets a separate row with its own id.
                    countQun = float.Parse(weight.ToString()) / 1000f;

                    float discountpercent = commodity.DiscountPercent;
                    decimal rowDiscount = 0;
                    decimal salePrice = commodity.SaleTable[0].Price;
                    if (discountpercent != 0)
                    {
                        rowDiscount = salePrice * (decimal)discountpercent / 100;
                    }

                    FactorDetailBLL factorDetailBLL = new FactorDetailBLL();
                    detailId++;
                    factorDetailBLL.DetailID = detailId;
                    factorDetailBLL.CommodityID = commodity.ID;
                    if (commodity.KharidTable != null) factorDetailBLL.KharidPrice = commodity.KharidTable[0].Price;
                    factorDetailBLL.SalePrice = salePrice;
                    factorDetailBLL.RowDiscount = rowDiscount;
                    factorDetailBLL.Quantity = float.Parse(countQun.ToString());
                    factorDetailBLL.RowTotalPrice =
                        (salePrice * (decimal)factorDetailBLL.Quantity);
                    if (settingModel.IsTax)
                    {
                        if (commodity.IsTax)
                        {
                            decimal roomTax = factorDetailBLL.RowTotalPrice -
                                              rowDiscount * (decimal)factorDetailBLL.Quantity;
                            factorDetailBLL.RowTax = roomTax * 9 / 100;
                            factorDetailBLL.IsTax = true;
                        }

                    }
                    factorDetailBLL.RowPayablePrice = factorDetailBLL.RowTotalPrice -
                                                      rowDiscount * (decimal)factorDetailBLL.Quantity +
                                                      factorDetailBLL.RowTax;

                    if (factorDetailBLL.Commodity == null)
                        factorDetailBLL.Commodity = new List<CommodityBLL>();

                    factorDetailBLL.Commodity.Add(commodity);

                    factorBLL.FactorDetail.Add(factorDetailBLL);

                    factorDetailID = factorDetailBLL.DetailID;
                }
            }

            // The payable box holds the row payable sum, before the factor discount, formatted
            // with group separators.
            txtPayablePrice.Text = factorBLL.FactorDetail.Sum(x => x.RowPayablePrice).ToString("###,###");

            CalDiscountPercent();
            FillDataGrid();
            // This starts editing the row with that id, which relies on the same row-id-to-index
            // match as in CasBarcode.
            radGridView1.Rows[factorDetailID - 1].Cells[0].BeginEdit();
            // Unlike CasBarcode, the barcode box is cleared before focus returns, ready for the
            // next label.
            txtBarcode.Text = "";
            txtBarcode.Focus();
            txtBarcode.SelectAll();
        }

        #endregion
    }
}
