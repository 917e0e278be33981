/*
 * Turns a scanned barcode in txtBarcode into sale rows on factorBLL.FactorDetail, and moves the
 * form between saved restaurant sale documents. GetScaleBarcode picks a parser from
 * settingModel.ScalesCompany and the barcode length. CasBarcode loads a whole scale receipt
 * through TakinFactorBLL, while LabelBarcode and CalbevanBarcode read fixed-position fields from a
 * 13-character label. All three share the detailId counter and the SumCommodity and IsTax
 * settings, and each ends by refreshing txtPayablePrice, CalDiscountPercent and FillDataGrid, then
 * opening the touched grid row. GetPrevFactor, GetNextFactor and GetCurrentFactor read
 * txtOrderYear, set docRef and hand the result to FillBox or NewFactor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Constant;
using ShopAcc._03Documents.Restaurant.RestaurantForms;
using ShopAcc._04Scales.CasScale;
using ShopAcc._00Settings;
using ShopAcc;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurant : FrmSaleRestaurantBase
    {
        #region Cas Scale

        /// <summary>
        /// باز کردن بارکد ترازو کاس
        /// </summary>
        private void CasBarcode()
        {
            CasBarcode casBarcode = new CasBarcode();
            casBarcode.barCode = txtBarcode.Text;
            TakinFactorBLL takin = new TakinFactorBLL();
            // The whole scanned text is the lookup key, and the returned object supplies every
            // value used below: isRead, receiptNumber, sceleId and the item list.
            takin = TakinFactorBLL.GetSale(ConnectionString, txtBarcode.Text);
            // A receipt flagged isRead is refused before lstCasBarcode or any row is touched, so a
            // rejected scan leaves the form unchanged.
            if (takin.isRead)
            {
                string message = "فاکتور قبلا در سیستم ثبت شده است";
                FrmMessageOk frm = new FrmMessageOk();
                frm.message = message;
                frm.caption = "خطای ذخیره";
                frm.font = softFont;
                frm.iconText = "info-circle";
                frm.iconColor = Color.Blue;
                frm.Width = 480;
                frm.Height = 200;
                CommonSetting.FormSetting(frm);
                // ShowDialog blocks until the user closes the box, so the return happens only
                // after the message has been dismissed.
                frm.ShowDialog();
                return;
            }
            int recepitNumber = takin.receiptNumber;
            // The instance is created outside the duplicate check so that the catch block can pass
            // this same object to Remove.
            CasTotalBarcode cas = new CasTotalBarcode();
          
            // The same receipt barcode can be added only once per session. It goes into
            // lstCasBarcode before its items are processed and is taken out again if the
            // try block below fails.
            if (lstCasBarcode.Find(x => x.barcode == txtBarcode.Text) == null)
            {
                cas.scaleId = takin.sceleId;
                cas.receiptNumber = recepitNumber;
                cas.barcode = txtBarcode.Text;
                lstCasBarcode.Add(cas);
            }
            else
            {
                string message = "بارکد تکراری است";
                FrmMessageOk frm = new FrmMessageOk();
                frm.message = message;
                frm.caption = "خطای فراخوانی اطلاعات";
                frm.font = softFont;
                frm.iconText = "times-circle";
                frm.iconColor = Color.Red;
                frm.Width = 480;
                frm.Height = 200;
                CommonSetting.FormSetting(frm);
                frm.ShowDialog();
                return;
            }
            // The counter is captured before any row is added, because every new row below
            // increments detailId and a failed scan must hand the old value back.
            var savedDetailId = detailId;
            List<Tuple<FactorDetailBLL, float, decimal, decimal, decimal>> savedRows = null;
            try
            {
                int FactorDetailID = 0;
                if (factorBLL == null)
                    factorBLL = new FactorBLL();
                if (factorBLL.FactorDetail == null)
                    factorBLL.FactorDetail = new List<FactorDetailBLL>();
                // The snapshot is taken only after factorBLL and its FactorDetail list are known
                // to exist; if anything throws before this assignment, savedRows stays null and
                // the catch block skips the restore.
                savedRows = SaveRows();
                float quantity = 0;
                float discount = 0;
                foreach (var item in takin.items)
                {
                    CommodityBLL commodity = new CommodityBLL();
                    // A nonzero item code takes the first commodity with that code, and an empty
                    // result makes the indexer throw into the catch block. A zero code picks by
                    // UnitKind instead: 1 when the item carries a weight and 0 when it carries a
                    // count.
                    if (item.itemCode != 0)
                        commodity = CommodityBLL.Retrieve(ConnectionString, item.itemCode.ToString())[0];
                    else
                    {
                        if (item.weight != 0)
                            commodity = CommodityBLL.Retrieve(ConnectionString,item.itemCode.ToString()).Find(x => x.UnitKind == 1);
                        else
                            commodity = CommodityBLL.Retrieve(ConnectionString,item.itemCode.ToString()).Find(x => x.UnitKind == 0);
                    }
                    // No row exists yet for this commodity, so a new one is built whatever
                    // SumCommodity says.
                    if (factorBLL.FactorDetail.Find(x => x.CommodityID == commodity.ID) == null)
                    {
                        if (item.weight != 0)
                        {
                            // The weight is divided by 1000 to get the quantity, so a weight of
                            // 1500 gives a quantity of 1.5.
                            quantity = float.Parse(item.weight.ToString()) / 1000;
                        }
                        else
                        {
                            quantity= item.quantity;
                        }
                        float durate = commodity.DiscountPercent;
                        decimal rDiscount = 0;
                        // The receipt gives a line total, so the unit price is derived from it.
                        // For example, price 60000 over quantity 1.5 gives rprice 40000. A zero
                        // quantity makes this decimal division throw, and the catch block then
                        // rolls the scan back.
                        decimal rprice = (decimal)item.price / (decimal)quantity;
                        if (durate != 0)
                        {
                            // The discount is stored per unit. A 10% discount on 40000 gives
                            // rDiscount 4000, which is later multiplied by the quantity.
                            rDiscount = rprice * (decimal)durate / 100;
                        }
                        FactorDetailBLL factor = new FactorDetailBLL();
                        // The counter goes up before it is used, so detail IDs run 1, 2, 3 in the
                        // order rows are added; the grid focus after the loop depends on that
                        // numbering.
                        detailId++;
                        factor.DetailID = detailId;
                        factor.CommodityID = commodity.ID;
                        // The purchase price comes from the first KharidTable entry only when the
                        // table exists; otherwise KharidPrice is left as it was on the new row.
                        if (commodity.KharidTable != null)
                            factor.KharidPrice = commodity.KharidTable[0].Price;
                        factor.SalePrice = rprice;
                        factor.RowDiscount = rDiscount;
                        factor.Quantity = float.Parse(quantity.ToString());
                        // The row total is the scale's own line price, not rprice times quantity,
                        // so any rounding in the derived unit price does not change it.
                        factor.RowTotalPrice = (decimal)item.price;
                        if (settingModel.IsTax)
                        {
                            if (commodity.IsTax)
                            {
                                // Tax is 9% of the total less the whole-row discount, and only
                                // when both the global IsTax setting and the commodity flag are
                                // on. Continuing the example, 60000 - 4000 × 1.5 = 54000, the tax
                                // is 4860 and the payable amount is 58860.
                                decimal taxBase = factor.RowTotalPrice - rDiscount * (decimal)factor.Quantity;
                                factor.RowTax = taxBase * 9 / 100;
                                factor.IsTax = true;
                            }
                        }
                        // In the untaxed case RowTax is not assigned here, so the payable amount
                        // is the total less the discount plus whatever RowTax the new row already
                        // holds.
                        factor.RowPayablePrice = factor.RowTotalPrice - rDiscount * (decimal)factor.Quantity + factor.RowTax;
                        if (factor.Commodity == null)
                            factor.Commodity = new List<CommodityBLL>();
                        factor.Commodity.Add(commodity);
                        factorBLL.FactorDetail.Add(factor);
                        // FactorDetailID keeps the ID of the last row touched in the loop, and the
                        // grid opens that row for editing after the loop.
                        FactorDetailID = factor.DetailID;

                    }
                    else
                    {
                        // With SumCommodity on, a repeated commodity is merged into its existing
                        // row instead of adding a second row.
                        if (settingModel.SumCommodity)
                        {
                            FactorDetailBLL factor = new FactorDetailBLL();
                            factor = factorBLL.FactorDetail.Find(x => x.CommodityID == commodity.ID);
                            if (item.weight != 0)
                            {
                                quantity = float.Parse(item.weight.ToString()) / 1000;
                            }
                            else
                            {
                                quantity = item.quantity;
                            }
                            // Quantities add up, and the total is rebuilt from the stored
                            // SalePrice, so the new item's own receipt price is not used. For
                            // example, a row at 1.5 × 40000 plus a 0.5 item becomes 2.0 and 80000.
                            factor.Quantity = factor.Quantity + float.Parse(quantity.ToString());
                            factor.RowTotalPrice = factor.SalePrice * (decimal)factor.Quantity;
                            // Tax is recalculated only when both the setting and the row's IsTax
                            // flag are on; otherwise RowTax keeps its earlier value.
                            if (settingModel.IsTax)
                            {
                                if (factor.IsTax)
                                {
                                    // The merged row keeps its original per-unit RowDiscount,
                                    // applied to the new total quantity.
                                    decimal taxBase = factor.RowTotalPrice - factor.RowDiscount * (decimal)factor.Quantity;
                                    factor.RowTax = taxBase * 9 / 100;
                                }
                            }
                            factor.RowPayablePrice = factor.RowTotalPrice - factor.RowDiscount * (decimal)factor.Quantity + factor.RowTax;
                            // Focus goes to the merged row rather than to a new one.
                            FactorDetailID = factor.DetailID;
                        }
                        else
                        {
                            // With SumCommodity off, a repeated commodity gets its own row, built
                            // exactly as in the first branch.
                            if (item.weight != 0)
                            {
                                quantity = float.Parse(item.weight.ToString()) / 1000;
                            }
                            else
                            {
                                quantity = item.quantity;
                            }
                            float durate = commodity.DiscountPercent;
                            decimal rDiscount = 0;
                            decimal rprice = (decimal)item.price / (decimal)quantity;
                            if (durate != 0)
                            {
                                rDiscount = rprice * (decimal)durate / 100;
                            }
                            FactorDetailBLL factor = new FactorDetailBLL();
                            detailId++;
                            factor.DetailID = detailId;
                            factor.CommodityID = commodity.ID;
                            if (commodity.KharidTable != null)
                                factor.KharidPrice = commodity.KharidTable[0].Price;
                            factor.SalePrice = rprice;
                            factor.RowDiscount = rDiscount;
                            factor.Quantity = float.Parse(quantity.ToString());
                            factor.RowTotalPrice = (decimal)item.price;

                            if (settingModel.IsTax)
                            {
                                if (commodity.IsTax)
                                {
                                    decimal taxBase = factor.RowTotalPrice - rDiscount * (decimal)factor.Quantity;
                                    factor.RowTax = taxBase * 9 / 100;
                                    factor.IsTax = true;
                                }
                            }
                            factor.RowPayablePrice = factor.RowTotalPrice - rDiscount * (decimal)factor.Quantity + factor.RowTax;
                            if (factor.Commodity == null)
                                factor.Commodity = new List<CommodityBLL>();
                            factor.Commodity.Add(commodity);
                            factorBLL.FactorDetail.Add(factor);
                            FactorDetailID = factor.DetailID;
                        }
                    }
                }
                // The sum covers every row on the factor, not just this receipt. The "###,###"
                // format groups thousands and drops decimals, and a zero sum formats as an empty
                // string.
                txtPayablePrice.Text = factorBLL.FactorDetail.Sum(x => x.RowPayablePrice).ToString("###,###");
                CalDiscountPercent();
                // The grid is rebuilt from FactorDetail before one of its rows is indexed.
                FillDataGrid();
                // The row index is DetailID minus one, which holds only while detail IDs match
                // grid positions.
                if (radGridView1.RowCount != 0)
                    radGridView1.Rows[FactorDetailID-1].Cells[0].BeginEdit();
                // The barcode text is kept but selected, so the next scan replaces it.
                txtBarcode.Focus();
                txtBarcode.SelectAll();
            }
            catch (Exception ex)
            {
                // The rollback removes the receipt from lstCasBarcode so it can be scanned again,
                // then puts back the rows and the detailId from before the scan and recomputes the
                // totals and grid from them.
                lstCasBarcode.Remove(cas);
                if (savedRows != null)
                {
                    RestoreRows(savedRows);
                    detailId = savedDetailId;
                    txtPayablePrice.Text = factorBLL.FactorDetail.Sum(x => x.RowPayablePrice).ToString("###,###");
                    CalDiscountPercent();
                    FillDataGrid();
                }
                // The user sees a fixed message with the exception text on a new line.
                string message = "فروش به سیستم ارسال نشده است" + Environment.NewLine + ex.Message;
                FrmMessageOk frm = new FrmMessageOk();
                frm.message = message;
                frm.caption = "خطای فراخوانی اطلاعات";
                frm.font = softFont;
                frm.iconText = "times-circle";
                frm.iconColor = Color.Red;
                frm.Width = 480;
                frm.Height = 200;
                CommonSetting.FormSetting(frm);
                frm.ShowDialog();
                txtBarcode.Focus();
                txtBarcode.SelectAll();
                return;
            }
        }

        /// <summary>
        /// Reads a 13-character label barcode: characters 0–1 are a prefix, 2–6 an item code and
        /// 7–11 a weight, and the thirteenth character is not read. For example, "2100123012505"
        /// gives prefix "21", item 123 and weight 1250, which is a quantity of 1.25. A shorter or
        /// non-numeric text throws out of this method, because nothing here catches it.
        /// </summary>
        private void LabelBarcode()
        {
            int FactorDetailID = 0;
            string barcode = txtBarcode.Text;
            int commodityID = Convert.ToInt32(barcode.Substring(2, 5));
            string barSign = barcode.Substring(0, 2);
            float weight = float.Parse(barcode.Substring(7, 5));
            float quantity = 0;
            CommodityBLL commodity = new CommodityBLL();
            // FirstOrDefault can return null for an unknown code, which the check below handles.
            if (commodityID != 0)
                commodity = CommodityBLL.Retrieve(ConnectionString, commodityID.ToString()).FirstOrDefault();
            else
            {
                // A zero item code picks by prefix: "21" selects the UnitKind 1 commodity and "22"
                // the UnitKind 0 one.
                if (barcode.Substring(0, 2) == "21")
                    commodity = CommodityBLL.Retrieve(ConnectionString, commodityID.ToString()).Find(x => x.UnitKind == 1);
                if (barcode.Substring(0, 2) == "22")
                    commodity = CommodityBLL.Retrieve(ConnectionString, commodityID.ToString()).Find(x => x.UnitKind == 0);
            }
            // An item code with no commodity ends the scan without changes.
            if (commodity == null)
                return;
            if (factorBLL == null)
                factorBLL = new FactorBLL();
            if (factorBLL.FactorDetail == null)
                factorBLL.FactorDetail = new List<FactorDetailBLL>();
            // This is the first row for this commodity on the factor.
            if (factorBLL.FactorDetail.Find(x => x.CommodityID == commodity.ID) == null)
            {
                // Here the weight is always divided by 1000, whatever the prefix says.
                quantity = float.Parse(weight.ToString()) / 1000;
                float durate = commodity.DiscountPercent;
                decimal rDiscount = 0;
                // The unit price comes from the commodity's first SaleTable entry, unlike the
                // scale receipt, where it is derived from the line total.
                decimal rprice = commodity.SaleTable[0].Price;
                if (durate != 0)
                {
                    rDiscount = rprice * (decimal)durate / 100;
                }
                FactorDetailBLL factor = new FactorDetailBLL();
                detailId++;
                factor.DetailID = detailId;
                factor.CommodityID = commodity.ID;
                if (commodity.KharidTable != null)
                    factor.KharidPrice = commodity.KharidTable[0].Price;
                factor.SalePrice = rprice;
                factor.RowDiscount = rDiscount;
                factor.Quantity = float.Parse(quantity.ToString());
                // Example: price 40000, quantity 1.25 and 10% discount give rDiscount 4000 and
                // RowTotalPrice 50000. The tax base is 50000 - 5000 = 45000, the
                // tax is 4050, and the payable amount is 49050.
                factor.RowTotalPrice = rprice * (decimal)factor.Quantity;
                if (settingModel.IsTax)
                {
                    if (commodity.IsTax)
                    {
                        decimal taxBase = factor.RowTotalPrice - rDiscount * (decimal)factor.Quantity;
                        factor.RowTax = taxBase * 9 / 100;
                        factor.IsTax = true;
                    }
                }
                factor.RowPayablePrice = factor.RowTotalPrice - rDiscount * (decimal)factor.Quantity + factor.RowTax;
                if (factor.Commodity == null)
                    factor.Commodity = new List<CommodityBLL>();
                factor.Commodity.Add(commodity);
                factorBLL.FactorDetail.Add(factor);
                FactorDetailID = factor.DetailID;
            }
            else
            {
                // Merging follows the same rule as in CasBarcode: quantities add, the total is
                // SalePrice × the new quantity, and tax is recalculated only when the row and the
                // setting are both taxed.
                if (settingModel.SumCommodity)
                {
                    FactorDetailBLL factor = new FactorDetailBLL();
                    factor = factorBLL.FactorDetail.Find(x => x.CommodityID == commodity.ID);
                    quantity = float.Parse(weight.ToString()) / 1000;
                    factor.Quantity = factor.Quantity + float.Parse(quantity.ToString());
                    factor.RowTotalPrice = factor.SalePrice * (decimal)factor.Quantity;
                    if (settingModel.IsTax)
                    {
                        if (factor.IsTax)
                        {
                            decimal taxBase = factor.RowTotalPrice - factor.RowDiscount * (decimal)factor.Quantity;
                            factor.RowTax = taxBase * 9 / 100;
                        }
                    }
                    factor.RowPayablePrice = factor.RowTotalPrice - factor.RowDiscount * (decimal)factor.Quantity + factor.RowTax;
                    FactorDetailID = factor.DetailID;
                }
                else
                {
                    // With SumCommodity off, each scan of the same label adds a separate row
                    // priced from SaleTable.
                    quantity = float.Parse(weight.ToString()) / 1000;
                    float durate = commodity.DiscountPercent;
                    decimal rDiscount = 0;
                    decimal rprice = commodity.SaleTable[0].Price;
                    if (durate != 0)
                    {
                        rDiscount = rprice * (decimal)durate / 100;
                    }
                    FactorDetailBLL factor = new FactorDetailBLL();
                    detailId++;
                    factor.DetailID = detailId;
                    factor.CommodityID = commodity.ID;
                    if (commodity.KharidTable != null)
                        factor.KharidPrice = commodity.KharidTable[0].Price;
                    factor.SalePrice = rprice;
                    factor.RowDiscount = rDiscount;
                    factor.Quantity = float.Parse(quantity.ToString());
                    factor.RowTotalPrice = rprice * (decimal)factor.Quantity;

                    if (settingModel.IsTax)
                    {
                        if (commodity.IsTax)
                        {
                            decimal taxBase = factor.RowTotalPrice - rDiscount * (decimal)factor.Quantity;
                            factor.RowTax = taxBase * 9 / 100;
                            factor.IsTax = true;
                        }
                    }
                    factor.RowPayablePrice = factor.RowTotalPrice - rDiscount * (decimal)factor.Quantity + factor.RowTax;
                    if (factor.Commodity == null)
                        factor.Commodity = new List<CommodityBLL>();
                    factor.Commodity.Add(commodity);
                    factorBLL.FactorDetail.Add(factor);
                    FactorDetailID = factor.DetailID;
                }
            }
            // The payable total covers every row on the factor, and a zero sum shows as an empty
            // string under the "###,###" format.
            txtPayablePrice.Text = factorBLL.FactorDetail.Sum(x => x.RowPayablePrice).ToString("###,###");
            CalDiscountPercent();
            FillDataGrid();
            // Each branch above sets FactorDetailID, so this opens the new or merged row for
            // editing.
            radGridView1.Rows[FactorDetailID-1].Cells[0].BeginEdit();
            // Unlike the scale receipt path, the box is cleared after a successful label scan.
            txtBarcode.Text = "";
            txtBarcode.Focus();
            txtBarcode.SelectAll();
        }

        #endregion

        #region Calbevan

        /// <summary>
        /// باز کردن بارکد ترازو های مهک
        /// </summary>
        private void CalbevanBarcode()
        {
            // Uses the same 13-character layout as LabelBarcode: prefix, then a five-digit item
            // code, then five digits of weight or count.
            int FactorDetailID = 0;
            string barcode = txtBarcode.Text;
            int commodityID = Convert.ToInt32(barcode.Substring(2, 5));
            string barSign = barcode.Substring(0, 2);
            float weight = float.Parse(barcode.Substring(7, 5));
            float quantity = 0;
            CommodityBLL commodity = new CommodityBLL();
            // An unknown nonzero code ends the scan with no change. With item code 0 the lookup is
            // skipped, and commodity stays the empty CommodityBLL created above.
            if (commodityID != 0)
            {
                commodity = CommodityBLL.Retrieve(ConnectionString, commodityID.ToString()).FirstOrDefault();
                if (commodity == null)
                    return;
            }
            else
            {
            }
            if (factorBLL == null)
                factorBLL = new FactorBLL();
            if (factorBLL.FactorDetail == null)
                factorBLL.FactorDetail = new List<FactorDetailBLL>();
            if (factorBLL.FactorDetail.Find(x => x.CommodityID == commodity.ID) == null)
            {
                // Prefix "20" treats the field as a weight divided by 1000, so "01250" gives 1.25.
                // Prefix "21" takes it as a count, so "00003" gives 3. Any other prefix leaves the
                // quantity at 0.
                if (barcode.Substring(0, 2) == "20")
                    quantity = float.Parse(weight.ToString()) / 1000;
                if (barcode.Substring(0, 2) == "21")
                    quantity = float.Parse(weight.ToString());
                float durate = commodity.DiscountPercent;
                decimal rDiscount = 0;
                // The price comes from the first SaleTable entry, and the total is that price
                // times the quantity.
                decimal rprice = commodity.SaleTable[0].Price;
                if (durate != 0)
                {
                    rDiscount = rprice * (decimal)durate / 100;
                }
                FactorDetailBLL factor = new FactorDetailBLL();
                detailId++;
                factor.DetailID = detailId;
                factor.CommodityID = commodity.ID;
                if (commodity.KharidTable != null)
                    factor.KharidPrice = commodity.KharidTable[0].Price;
                factor.SalePrice = rprice;
                factor.RowDiscount = rDiscount;
                factor.Quantity = float.Parse(quantity.ToString());
                factor.RowTotalPrice = rprice * (decimal)factor.Quantity;
                if (settingModel.IsTax)
                {
                    if (commodity.IsTax)
                    {
                        decimal taxBase = factor.RowTotalPrice - rDiscount * (decimal)factor.Quantity;
                        factor.RowTax = taxBase * 9 / 100;
                        factor.IsTax = true;
                    }
                }
                factor.RowPayablePrice = factor.RowTotalPrice - rDiscount * (decimal)factor.Quantity + factor.RowTax;
                if (factor.Commodity == null)
                    factor.Commodity = new List<CommodityBLL>();
                factor.Commodity.Add(commodity);
                factorBLL.FactorDetail.Add(factor);
                FactorDetailID = factor.DetailID;
            }
            else
            {
                // A merge adds the quantity to the existing row, using the same prefix rule, and
                // rebuilds the total, tax and payable amount from the stored SalePrice and
                // RowDiscount.
                if (settingModel.SumCommodity)
                {
                    FactorDetailBLL factor = new FactorDetailBLL();
                    factor = factorBLL.FactorDetail.Find(x => x.CommodityID == commodity.ID);
                    if (barcode.Substring(0, 2) == "20")
                        quantity = float.Parse(weight.ToString()) / 1000;
                    if (barcode.Substring(0, 2) == "21")
                        quantity = float.Parse(weight.ToString());
                    factor.Quantity = factor.Quantity + float.Parse(quantity.ToString());
                    factor.RowTotalPrice = factor.SalePrice * (decimal)factor.Quantity;
                    if (settingModel.IsTax)
                    {
                        if (factor.IsTax)
                        {
                            decimal taxBase = factor.RowTotalPrice - factor.RowDiscount * (decimal)factor.Quantity;
                            factor.RowTax = taxBase * 9 / 100;
                        }
                    }
                    factor.RowPayablePrice = factor.RowTotalPrice - factor.RowDiscount * (decimal)factor.Quantity + factor.RowTax;
                    FactorDetailID = factor.DetailID;
                }
                else
                {
                    // With SumCommodity off, a repeated commodity gets its own row, computed
                    // exactly as in the first branch.
                    if (barcode.Substring(0, 2) == "20")
                        quantity = float.Parse(weight.ToString()) / 1000;
                    if (barcode.Substring(0, 2) == "21")
                        quantity = float.Parse(weight.ToString());
                    float durate = commodity.DiscountPercent;
                    decimal rDiscount = 0;
                    decimal rprice = commodity.SaleTable[0].Price;
                    if (durate != 0)
                    {
                        rDiscount = rprice * (decimal)durate / 100;
                    }
                    FactorDetailBLL factor = new FactorDetailBLL();
                    detailId++;
                    factor.DetailID = detailId;
                    factor.CommodityID = commodity.ID;
                    if (commodity.KharidTable != null)
                        factor.KharidPrice = commodity.KharidTable[0].Price;
                    factor.SalePrice = rprice;
                    factor.RowDiscount = rDiscount;
                    factor.Quantity = float.Parse(quantity.ToString());
                    factor.RowTotalPrice = rprice * (decimal)factor.Quantity;
                    if (settingModel.IsTax)
                    {
                        if (commodity.IsTax)
                        {
                            decimal taxBase = factor.RowTotalPrice - rDiscount * (decimal)factor.Quantity;
                            factor.RowTax = taxBase * 9 / 100;
                            factor.IsTax = true;
                        }
                    }
                    factor.RowPayablePrice = factor.RowTotalPrice - rDiscount * (decimal)factor.Quantity + factor.RowTax;
                    if (factor.Commodity == null)
                        factor.Commodity = new List<CommodityBLL>();
                    factor.Commodity.Add(commodity);
                    factorBLL.FactorDetail.Add(factor);
                    FactorDetailID = factor.DetailID;
                }
            }
            // After the change, the payable total, discount percent and grid are refreshed in the
            // same order as the other scan paths.
            txtPayablePrice.Text = factorBLL.FactorDetail.Sum(x => x.RowPayablePrice).ToString("###,###");
            CalDiscountPercent();
            FillDataGrid();
            // FactorDetailID is set on every path that reaches this point, so it indexes the row
            // just added or merged.
            radGridView1.Rows[FactorDetailID-1].Cells[0].BeginEdit();
            txtBarcode.Text = "";
            txtBarcode.Focus();
            txtBarcode.SelectAll();
        }

        #endregion

        #region Total

        /// <summary>
        /// باز کردن بارکد با توجه به شرکت ترازو
        /// </summary>
        private void GetScaleBarcode()
        {
            // The scale company setting decides which parser runs. Values 2 and any value without
            // a case do nothing with the scan.
            switch (settingModel.ScalesCompany)
            {
                case 0:
                    // Company 0 chooses by length: 24 characters is a receipt barcode and 13 is a
                    // label; any other length is ignored.
                    if (txtBarcode.Text.Length == 24)
                    {
                        CasBarcode();
                    }
                    if (txtBarcode.Text.Length == 13)
                    {
                      
                         LabelBarcode();
                    }
                    break;
                case 1:
                        // Company 1 always uses the label layout, whatever the length of the text.
                        LabelBarcode();
                    break;
                case 2:
                    break;
                case 3:
                    // Company 3 uses the layout where the prefix decides between weight and count.
                    CalbevanBarcode();
                    break;
            }
        }
        /// <summary>
        /// فرا خوانی فاکتور قبلی
        /// </summary>
        private void GetPrevFactor()
        {
            // An empty order box shows the last saved restaurant sale for the current fiscal year.
            if (txtOrderYear.Text != "")
            {
                int orderYear = Convert.ToInt32(txtOrderYear.Text);
                // Document 1 or less has no earlier document, so nothing changes.
                if (orderYear > 1)
                {
                    int i = 0;
                    i = orderYear - 1;
                    docRef = DocRefrenceBLL.Retrieve(ConnectionString, i, docType._RestaurantSale, SalMali);
                    // Missing numbers are skipped downward. For example, from 7 with 6 and 5
                    // missing, the loop tries 6, 5, then 4 and stops at the first one found. It
                    // stops at 1 even if nothing is found.
                    while (docRef == null && i > 1)
                    {
                        i--;
                        docRef = DocRefrenceBLL.Retrieve(ConnectionString, i, docType._RestaurantSale, SalMali);
                    }
                    // docRef can be null here when no earlier document exists, and it is passed to
                    // FillBox as is.
                    FillBox(docRef);
                }
            }
            else
            {
                docRef = DocRefrenceBLL.RetrieveLastDoc(ConnectionString, docType._RestaurantSale, SalMali);
                FillBox(docRef);
            }
        }
        /// <summary>
        /// فراخوانی فاکتور بعدی
        /// </summary>
        private void GetNextFactor()
        {
            // docRef is replaced by the last document on every call, even when no move follows.
            docRef = DocRefrenceBLL.RetrieveLastDoc(ConnectionString, docType._RestaurantSale, SalMali);
            if (docRef != null)
            {
                int lastOrderID = docRef.OrderYear;
                if (txtOrderYear.Text != "")
                {
                    int orderYear = Convert.ToInt32(txtOrderYear.Text);
                    // Only a number below the last one can move forward; at or past the last
                    // document nothing is filled.
                    if (orderYear < lastOrderID)
                    {
                        int i = 0;
                        i = orderYear + 1;
                        docRef = DocRefrenceBLL.Retrieve(ConnectionString, i, docType._RestaurantSale, SalMali);
                        // Missing numbers are skipped upward until a document is found or the
                        // counter reaches the last document's number.
                        while (docRef == null && i < lastOrderID)
                        {
                            i++;
                            docRef = DocRefrenceBLL.Retrieve(ConnectionString, i, docType._RestaurantSale, SalMali);
                        }
                        FillBox(docRef);
                    }
                }
                else
                {
                    // An empty order box jumps straight to the last document.
                    FillBox(docRef);
                }
            }
        }
        /// <summary>
        /// فاکتور فعلی فراخوانده میشود
        /// </summary>
        private void GetCurrentFactor()
        {
            if (txtOrderYear.Text.Trim() != "")
            {
                // The typed number is looked up in the current fiscal year for restaurant sales.
                docRef = DocRefrenceBLL.Retrieve(ConnectionString, Convert.ToInt32(txtOrderYear.Text),
                    docType._RestaurantSale, SalMali);
                if (docRef != null)
                {
                    FillBox(docRef);
                    txtOrderYear.Enabled = false;
                    txtOrderYear.BackColor = leaveBackColor;
                }
                else
                {
                    // An unknown number shows the not-found message and then starts a new factor.
                    FactorNotFountMessage();
                    NewFactor(true);
                    // On every path the order number box ends up disabled and given the leave
                    // colour, so the number can't be edited once a factor is shown or started.
                    txtOrderYear.Enabled = false;
                    txtOrderYear.BackColor = leaveBackColor;
                }
            }
            else
            {
                // An empty box starts a new factor without a lookup.
                NewFactor(true);
                txtOrderYear.Enabled = false;
                txtOrderYear.BackColor = leaveBackColor;
            }
        } 
        #endregion
    }
}
