/*
 * Turns a scanned scale barcode into rows of the open cash-sale invoice, and moves the form
 * between saved cash-sale documents. GetScaleBarcode picks a parser from the ScalesCompany setting
 * and, for setting 0, the barcode length. Each parser finds the commodity, then adds a new
 * FactorDetailBLL row or, when SumCommodity is on and the commodity is already on the invoice,
 * adds to that row's quantity and recomputes its totals. All parsers share factorBLL, the detailId
 * counter and settingModel, and end by refreshing the payable total, the discount percent and the
 * grid. GetPrevFactor, GetNextFactor and GetCurrentFactor look up DocRefrenceBLL records by order
 * number and pass them to FillBox.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using AlriLio;
using ShopAcc._00Constant;
using ShopAcc._00Settings;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._04Scales.CasScale;



namespace ShopAcc._03Documents.DocumentsForms
{
    public partial class FrmSaleCash : FrmSaleScreen
    {
        /// <summary>
        /// Handles a barcode that names a receipt held by the scale system (called for 24-character
        /// input under setting 0). TakinFactorBLL.GetSale fetches that receipt, and each of its
        /// items becomes or updates an invoice row. Unlike the label parsers, prices come from the
        /// receipt's own item prices, not from the commodity's sale table.
        /// </summary>
        private void CasBarcode()
        {
            CasBarcode casBarcode = new CasBarcode();
            casBarcode.barCode = txtBarcode.Text;
            TakinFactorBLL takinFactorBLL = TakinFactorBLL.GetSale(ConnectionString, txtBarcode.Text);
            // When isRead is set on the fetched receipt, only a message is shown and the invoice
            // is left as it was.
            if (takinFactorBLL.isRead)
            {
                string message = "فاکتور قبلا در سیستم ثبت شده است";
                FrmMessageOk frmMessageOk = new FrmMessageOk();
                {
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای ذخیره";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "info-circle";
                    frmMessageOk.iconColor = Color.Blue;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                }

                CommonSetting.FormSetting(frmMessageOk);
                frmMessageOk.ShowDialog();
            }
            else
            {
                // lstCasBarcode holds the barcodes already accepted on this form, so the same
                // receipt barcode cannot be added twice. The barcode is recorded before its items
                // are processed, so it stays recorded even when the catch below runs.
                int receiptNumber = takinFactorBLL.receiptNumber;
                CasTotalBarcode item = new CasTotalBarcode();
                if (lstCasBarcode.Find(x => x.barcode == txtBarcode.Text) == null)
                {
                    item.scaleId = takinFactorBLL.sceleId;
                    item.receiptNumber = receiptNumber;
                    item.barcode = txtBarcode.Text;
                    lstCasBarcode.Add(item);
                }
                else
                {
                    string message = "بارکد تکراری است";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();
                    {
                        frmMessageOk.message = message;
                        frmMessageOk.caption = "خطای فراخوانی اطلاعات";
                        frmMessageOk.font = softFont;
                        frmMessageOk.iconText = "times-circle";
                        frmMessageOk.iconColor = Color.Red;
                        frmMessageOk.Width = 480;
                        frmMessageOk.Height = 200;
                    }

                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    // Returning here leaves factorBLL and the barcode box as they were.
                    return;
                }
                // Any exception from the lookups or the arithmetic below goes to the catch, which
                // shows a scale-connection message. Rows added to factorBLL before the failure
                // stay on the invoice.
                try
                {
                    int dtlId = 0;
                    // factorBLL and its detail list are created on first use, so the first scan of
                    // a new sale sets them up.
                    if (factorBLL == null) factorBLL = new FactorBLL();
                    if (factorBLL.FactorDetail == null) factorBLL.FactorDetail = new List<FactorDetailBLL>();

                    float quantity = 0;
                    float rowPrice = 0;

                    foreach (TakinFactorDetailBLL itm in takinFactorBLL.items)
                    {
                        CommodityBLL commodityItem = new CommodityBLL();

                        // A nonzero item code is looked up directly and the first match is taken.
                        // For code zero the commodity is chosen by UnitKind: 1 when the item has a
                        // weight and 0 when it does not.
                        if (itm.itemCode != 0)
                            commodityItem = CommodityBLL.Retrieve(ConnectionString, itm.itemCode.ToString())[0];
                        else
                        {
                            if (itm.weight != 0)
                                commodityItem = CommodityBLL.Retrieve(ConnectionString, itm.itemCode.ToString()).Find(x => x.UnitKind == 1);
                            else
                                commodityItem = CommodityBLL.Retrieve(ConnectionString, itm.itemCode.ToString()).Find(x => x.UnitKind == 0);
                        }

                        // Rows are matched by CommodityID, so two receipts with the same commodity
                        // end up in one row or two, depending on SumCommodity.
                        if (factorBLL.FactorDetail.Find(x => x.CommodityID == commodityItem.ID) == null)
                        {
                            if (itm.weight != 0)
                            {
                                // Weight is divided by 1000: a weight of 750 gives a quantity of
                                // 0.75. Items without a weight use their own quantity.
                                quantity = float.Parse(itm.weight.ToString()) / 1000;
                            }
                            else
                            {
                                quantity = itm.quantity;
                            }
                            
                            float discountPercent = commodityItem.DiscountPercent;
                            decimal _DiscountAmount = 0;
                            // The unit price comes from the receipt's row price divided by the
                            // quantity: 60000 over 1.5 gives 40000. A 10 percent discount then
                            // gives 4000 off each unit.
                            decimal _rowPrice = (decimal)itm.price / (decimal)quantity;
                            if (discountPercent != 0)
                            {
                                _DiscountAmount = (_rowPrice * (decimal)discountPercent / 100);
                            }
                            
                            FactorDetailBLL factorDetail = new FactorDetailBLL();
                            // detailId is the row counter shared by all parsers, and the new row
                            // takes its next value. dtlId keeps that number so the grid can select
                            // the row afterwards.
                            detailId++;
                            factorDetail.DetailID = detailId;
                            factorDetail.CommodityID = commodityItem.ID;
                            // The purchase price is copied from the first KharidTable entry, when
                            // the table exists.
                            if (commodityItem.KharidTable != null) factorDetail.KharidPrice = commodityItem.KharidTable[0].Price;
                            factorDetail.SalePrice = _rowPrice;
                            factorDetail.RowDiscount = _DiscountAmount;
                            factorDetail.Quantity = float.Parse(quantity.ToString());
                            // The row total is the receipt's price as given, not SalePrice times
                            // Quantity.
                            factorDetail.RowTotalPrice = itm.price;
                            if (settingModel.IsTax)
                            {
                                if (commodityItem.IsTax)
                                {
                                    // Tax is 9 percent of the row total after the per-unit
                                    // discount has been multiplied by the quantity. With the
                                    // numbers above: 60000 - 4000 * 1.5 = 54000, and the tax is
                                    // 4860. It applies only when both the global IsTax setting and
                                    // the commodity's IsTax are on.
                                    decimal rowPriceTax = factorDetail.RowTotalPrice - (_DiscountAmount * (decimal)factorDetail.Quantity);
                                    factorDetail.RowTax = rowPriceTax * 9 / 100;
                                    factorDetail.IsTax = true;
                                }
                            }
                            // Payable is the total, minus the discount per unit times the
                            // quantity, plus the tax. With the numbers above: 60000 - 6000 + 4860
                            // = 58860. When the tax branch is skipped, RowTax is not set here.
                            factorDetail.RowPayablePrice = factorDetail.RowTotalPrice - (_DiscountAmount * (decimal)factorDetail.Quantity) + factorDetail.RowTax;
                            if (factorDetail.Commodity == null) factorDetail.Commodity = new List<CommodityBLL>();
                            factorDetail.Commodity.Add(commodityItem);
                            factorBLL.FactorDetail.Add(factorDetail);
                            dtlId = factorDetail.DetailID;
                        }
                        else
                        {
                            // With SumCommodity on, the existing row for this commodity is
                            // extended. Otherwise a separate row is built, in the same way as the
                            // new-row branch above.
                            if (settingModel.SumCommodity)
                            {
                                FactorDetailBLL cmdty = factorBLL.FactorDetail.Find(x => x.CommodityID == commodityItem.ID);
                                if (itm.weight != 0)
                                {
                                    quantity = float.Parse(itm.weight.ToString()) / 1000;
                                }
                                else
                                {
                                    quantity = itm.quantity;
                                }
                                // The new quantity is added to the row's quantity.
                                cmdty.Quantity = cmdty.Quantity + float.Parse(quantity.ToString());
                                // The total is rebuilt from the row's stored SalePrice, so merged
                                // rows stop matching the receipt prices. For example, 1.5 at 40000
                                // plus another 0.5 gives 2 * 40000 = 80000, whatever price the
                                // second receipt carried.
                                cmdty.RowTotalPrice = cmdty.SalePrice * (decimal)cmdty.Quantity;
                                if (settingModel.IsTax)
                                {
                                    if (cmdty.IsTax)
                                    {
                                        // Tax is recomputed only if the row was marked IsTax when
                                        // it was created. The per-unit RowDiscount from that first
                                        // creation is reused.
                                        decimal rowPriceTax = cmdty.RowTotalPrice - (cmdty.RowDiscount * (decimal)cmdty.Quantity);
                                        cmdty.RowTax = rowPriceTax * 9 / 100;
                                    }
                                }
                                cmdty.RowPayablePrice = cmdty.RowTotalPrice - (cmdty.RowDiscount * (decimal)cmdty.Quantity) + cmdty.RowTax;
                                // dtlId points at the merged row, so that row is the one selected
                                // in the grid.
                                dtlId = cmdty.DetailID;
                            }
                            else
                            {
                                if (itm.weight != 0)
                                {
                                    quantity = float.Parse(itm.weight.ToString()) / 1000;
                                }
                                else
                                {
                                    quantity = itm.quantity;
                                }

                                float discountPercent = commodityItem.DiscountPercent;
                                decimal _DiscountAmount = 0;
                                decimal _rowPrice = (decimal)itm.price / (decimal)quantity;
                                if (discountPercent != 0)
                                {
                                    _DiscountAmount = (_rowPrice * (decimal)discountPercent / 100);
                                }

                                FactorDetailBLL factorDetail = new FactorDetailBLL();
                                detailId++;
                                factorDetail.DetailID = detailId;
                                factorDetail.CommodityID = commodityItem.ID;
                                if (commodityItem.KharidTable != null) factorDetail.KharidPrice = commodityItem.KharidTable[0].Price;
                                factorDetail.SalePrice = _rowPrice;
                                factorDetail.RowDiscount = _DiscountAmount;
                                factorDetail.Quantity = float.Parse(quantity.ToString());
                                factorDetail.RowTotalPrice = itm.price;
                                if (settingModel.IsTax)
                                {
                                    if (commodityItem.IsTax)
                                    {
                                        decimal rowPriceTax = factorDetail.RowTotalPrice - (_DiscountAmount * (decimal)factorDetail.Quantity);
                                        factorDetail.RowTax = rowPriceTax * 9 / 100;
                                        factorDetail.IsTax = true;
                                    }
                                }
                                factorDetail.RowPayablePrice = factorDetail.RowTotalPrice - (_DiscountAmount * (decimal)factorDetail.Quantity) + factorDetail.RowTax;
                                if (factorDetail.Commodity == null) factorDetail.Commodity = new List<CommodityBLL>();
                                factorDetail.Commodity.Add(commodityItem);
                                factorBLL.FactorDetail.Add(factorDetail);
                                dtlId = factorDetail.DetailID;
                            }
                        }
                    }
                    // The payable box shows the sum over all rows with group separators. The
                    // "###,###" format turns a sum of zero into an empty string.
                    txtPayablePrice.Text = factorBLL.FactorDetail.Sum(x => x.RowPayablePrice).ToString("###,###");
                    CalDiscountPercent();
                    FillDataGrid();
                    // Rows[dtlId - 1] relies on grid rows being in DetailID order starting at 1.
                    // The first cell of the last row touched by the loop goes into edit.
                    if (radGridView1.RowCount != 0) radGridView1.Rows[dtlId - 1].Cells[0].BeginEdit();
                    // Unlike the label parsers, the barcode text is kept and only selected, so the
                    // next scan replaces it.
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }
                catch
                {
                    // Shown for any failure after the barcode was accepted. Focus then returns to
                    // the selected barcode text.
                    string message = "فروش به سیستم ارسال نشده است" + Environment.NewLine + "لطفا اتصال شبکه ترازو را چک کنید";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();
                    {
                        frmMessageOk.message = message;
                        frmMessageOk.caption = "خطای ارتباط ترازو";
                        frmMessageOk.font = softFont;
                        frmMessageOk.iconText = "times-circle";
                        frmMessageOk.iconColor = Color.Red;
                        frmMessageOk.Width = 480;
                        frmMessageOk.Height = 200;
                    }

                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();

                }

            }

        }

        /// <summary>
        /// Handles a 13-character label barcode whose digits carry a commodity id and a weight, and
        /// prices the row from the commodity's first sale-table price. Positions 0 to 1 are a
        /// prefix, 2 to 6 the id, and 7 to 11 the weight; the thirteenth character is not read.
        /// Shorter or non-digit input makes Substring, Convert.ToInt32 or float.Parse throw, and
        /// this method does not catch that.
        /// </summary>
        private void LabelBarcode()
        {
            int dtlId = 0;
            string barcodeItem = txtBarcode.Text;

            // For example, "2100125012507" gives prefix "21", id 125 and weight 1250.
            int commodityId = Convert.ToInt32(barcodeItem.Substring(2, 5));//3101253   
            string unitKind = barcodeItem.Substring(0, 2);//01
            float weight = float.Parse(barcodeItem.Substring(7, 5));//1250

            float quantity = 0;
            CommodityBLL commodityItem = new CommodityBLL();

            // A nonzero id that matches no commodity returns without adding a row, and the barcode
            // text stays in the box.
            if (commodityId != 0)
            {
                commodityItem = CommodityBLL.Retrieve(ConnectionString, commodityId.ToString()).FirstOrDefault();
                if (commodityItem == null)
                    return;
            }
            else
            {
                // For id zero, prefix "21" selects the UnitKind 1 commodity and "22" the UnitKind
                // 0 one. Any other prefix keeps the empty CommodityBLL created above.
                if (barcodeItem.Substring(0, 2) == "21") //weight
                    commodityItem = CommodityBLL.Retrieve(ConnectionString, commodityId.ToString()).Find(x => x.UnitKind == 1);
                if (barcodeItem.Substring(0, 2) == "22") //number
                    commodityItem = CommodityBLL.Retrieve(ConnectionString, commodityId.ToString()).Find(x => x.UnitKind == 0);
            }

            if (factorBLL == null) factorBLL = new FactorBLL();
            if (factorBLL.FactorDetail == null) factorBLL.FactorDetail = new List<FactorDetailBLL>();


            if (factorBLL.FactorDetail.Find(x => x.CommodityID == commodityItem.ID) == null)
            {
                // Quantity is always the weight divided by 1000 here, whatever the prefix, so 1250
                // becomes 1.25.
                quantity = float.Parse(weight.ToString()) / 1000;
                float discountPercent = commodityItem.DiscountPercent;
                decimal _DiscountAmount = 0;
                // The unit price is the first SaleTable entry. At 40000 with a 5 percent discount,
                // RowDiscount is 2000 per unit.
                decimal _SalePrice = commodityItem.SaleTable[0].Price;

                if (discountPercent != 0)
                {
                    _DiscountAmount = (_SalePrice * (decimal)discountPercent / 100);
                }

                FactorDetailBLL factorDetail = new FactorDetailBLL();
                detailId++;
                factorDetail.DetailID = detailId;
                factorDetail.CommodityID = commodityItem.ID;
                if (commodityItem.KharidTable != null) factorDetail.KharidPrice = commodityItem.KharidTable[0].Price;
                factorDetail.SalePrice = _SalePrice;
                factorDetail.RowDiscount = _DiscountAmount;
                factorDetail.Quantity = float.Parse(quantity.ToString());
                // For example, unit price 40000 at 1.25 kg gives 50000. The discount per unit is
                // taken off in the payable price below.
                factorDetail.RowTotalPrice = _SalePrice * (decimal)factorDetail.Quantity;
                // With the numbers above, the taxable amount is 50000 - 2000 * 1.25 = 47500 and
                // the tax is 4275. The payable amount becomes 50000 - 2500 + 4275 = 51775.
                if (settingModel.IsTax)
                {
                    if (commodityItem.IsTax)
                    {
                        decimal rowPriceTax = factorDetail.RowTotalPrice - (_DiscountAmount * (decimal)factorDetail.Quantity);
                        factorDetail.RowTax = rowPriceTax * 9 / 100;
                        factorDetail.IsTax = true;
                    }
                }
                factorDetail.RowPayablePrice = factorDetail.RowTotalPrice - (_DiscountAmount * (decimal)factorDetail.Quantity) + factorDetail.RowTax;
                if (factorDetail.Commodity == null) factorDetail.Commodity = new List<CommodityBLL>();
                factorDetail.Commodity.Add(commodityItem);
                factorBLL.FactorDetail.Add(factorDetail);
                dtlId = factorDetail.DetailID;
            }
            else
            {
                if (settingModel.SumCommodity)
                {
                    // The row for this commodity is reused: its quantity grows, and total, tax and
                    // payable are rebuilt from the row's stored SalePrice and RowDiscount.
                    FactorDetailBLL cmdty = factorBLL.FactorDetail.Find(x => x.CommodityID == commodityItem.ID);
                    quantity = float.Parse(weight.ToString()) / 1000;
                    cmdty.Quantity = cmdty.Quantity + float.Parse(quantity.ToString());
                    cmdty.RowTotalPrice = cmdty.SalePrice * (decimal)cmdty.Quantity;
                    if (settingModel.IsTax)
                    {
                        if (cmdty.IsTax)
                        {
                            decimal rowPriceTax = cmdty.RowTotalPrice - (cmdty.RowDiscount * (decimal)cmdty.Quantity);
                            cmdty.RowTax = rowPriceTax * 9 / 100;
                        }
                    }
                    cmdty.RowPayablePrice = cmdty.RowTotalPrice - (cmdty.RowDiscount * (decimal)cmdty.Quantity) + cmdty.RowTax;
                    dtlId = cmdty.DetailID;
                }
                else
                {
                    // SumCommodity is off, so the same commodity gets another row with its own
                    // DetailID.
                    quantity = float.Parse(weight.ToString()) / 1000;
                    float discountPercent = commodityItem.DiscountPercent;
                    decimal _DiscountAmount = 0;
                    decimal _SalePrice = commodityItem.SaleTable[0].Price;

                    if (discountPercent != 0)
                    {
                        _DiscountAmount = (_SalePrice * (decimal)discountPercent / 100);
                    }

                    FactorDetailBLL factorDetail = new FactorDetailBLL();
                    detailId++;
                    factorDetail.DetailID = detailId;
                    factorDetail.CommodityID = commodityItem.ID;

                    if (commodityItem.KharidTable != null) factorDetail.KharidPrice = commodityItem.KharidTable[0].Price;
                    factorDetail.SalePrice = _SalePrice;
                    factorDetail.RowDiscount = _DiscountAmount;
                    factorDetail.Quantity = float.Parse(quantity.ToString());
                    factorDetail.RowTotalPrice = _SalePrice * (decimal)factorDetail.Quantity;
                    if (settingModel.IsTax)
                    {
                        if (commodityItem.IsTax)
                        {
                            decimal rowPriceTax = factorDetail.RowTotalPrice - (_DiscountAmount * (decimal)factorDetail.Quantity);
                            factorDetail.RowTax = rowPriceTax * 9 / 100;
                            factorDetail.IsTax = true;
                        }
                    }
                    factorDetail.RowPayablePrice = factorDetail.RowTotalPrice - (_DiscountAmount * (decimal)factorDetail.Quantity) + factorDetail.RowTax;
                    if (factorDetail.Commodity == null) factorDetail.Commodity = new List<CommodityBLL>();
                    factorDetail.Commodity.Add(commodityItem);
                    factorBLL.FactorDetail.Add(factorDetail);
                    dtlId = factorDetail.DetailID;
                }
            }

            // The total is formatted the same way as in CasBarcode.
            txtPayablePrice.Text = factorBLL.FactorDetail.Sum(x => x.RowPayablePrice).ToString("###,###");

            CalDiscountPercent();
            FillDataGrid();
            // The row is put into edit without the row-count check that CasBarcode makes.
            radGridView1.Rows[dtlId - 1].Cells[0].BeginEdit();
            // The box is cleared before focusing, ready for the next label.
            txtBarcode.Text = "";
            txtBarcode.Focus();
            txtBarcode.SelectAll();
        }

        /// <summary>
        /// Reads a label barcode from a Solrivel, using the same character positions as the
        /// label barcode. A commodity id of zero is not looked up, so the empty commodity is used.
        /// </summary>
        private void CalbevanBarcode()
        {
            int dtlId = 0;
            string barcodeItem = txtBarcode.Text;

            // The positions are the same as in LabelBarcode, for example "2000125012507" gives
            // prefix "20", id 125 and weight 1250.
            int commodityId = Convert.ToInt32(barcodeItem.Substring(2, 5));//3101253   
            string unitKind = barcodeItem.Substring(0, 2);//01
            float weight = float.Parse(barcodeItem.Substring(7, 5));//1250

            float quantity = 0;
            CommodityBLL commodityItem = new CommodityBLL();

            if (commodityId != 0)
            {
                // A nonzero id that matches no commodity ends the method with the invoice
                // unchanged.
                commodityItem = CommodityBLL.Retrieve(ConnectionString, commodityId.ToString()).FirstOrDefault();
                if (commodityItem == null)
                    return;
            }

            if (factorBLL == null) factorBLL = new FactorBLL();
            if (factorBLL.FactorDetail == null) factorBLL.FactorDetail = new List<FactorDetailBLL>();


            if (factorBLL.FactorDetail.Find(x => x.CommodityID == commodityItem.ID) == null)
            {
                // Prefix "20" reads the digits as thousandths, so 1250 becomes 1.25. Prefix "21"
                // reads them as a whole count, so 00003 becomes 3. Any other prefix leaves the
                // quantity at 0, which makes the row total 0.
                if (barcodeItem.Substring(0, 2) == "20") quantity = float.Parse(weight.ToString()) / 1000;
                if (barcodeItem.Substring(0, 2) == "21") quantity = float.Parse(weight.ToString());

                float discountPercent = commodityItem.DiscountPercent;
                decimal _DiscountAmount = 0;
                // The unit price comes from the commodity's first SaleTable entry, as in
                // LabelBarcode.
                decimal _SalePrice = commodityItem.SaleTable[0].Price;

                if (discountPercent != 0)
                {
                    _DiscountAmount = (_SalePrice * (decimal)discountPercent / 100);
                }

                FactorDetailBLL factorDetail = new FactorDetailBLL();
                detailId++;
                factorDetail.DetailID = detailId;
                factorDetail.CommodityID = commodityItem.ID;
                if (commodityItem.KharidTable != null) factorDetail.KharidPrice = commodityItem.KharidTable[0].Price;
                factorDetail.SalePrice = _SalePrice;
                factorDetail.RowDiscount = _DiscountAmount;
                factorDetail.Quantity = float.Parse(quantity.ToString());
                factorDetail.RowTotalPrice = _SalePrice * (decimal)factorDetail.Quantity;
                if (settingModel.IsTax)
                {
                    if (commodityItem.IsTax)
                    {
                        decimal rowPriceTax = factorDetail.RowTotalPrice - (_DiscountAmount * (decimal)factorDetail.Quantity);
                        factorDetail.RowTax = rowPriceTax * 9 / 100;
                        factorDetail.IsTax = true;
                    }
                }
                factorDetail.RowPayablePrice = factorDetail.RowTotalPrice - (_DiscountAmount * (decimal)factorDetail.Quantity) + factorDetail.RowTax;
                if (factorDetail.Commodity == null) factorDetail.Commodity = new List<CommodityBLL>();
                factorDetail.Commodity.Add(commodityItem);
                factorBLL.FactorDetail.Add(factorDetail);
                dtlId = factorDetail.DetailID;
            }
            else
            {
                if (settingModel.SumCommodity)
                {
                    // The merge path rebuilds the total from the stored SalePrice and the summed
                    // quantity. For example, 1.25 plus 0.5 at 40000 gives 70000.
                    FactorDetailBLL cmdty = factorBLL.FactorDetail.Find(x => x.CommodityID == commodityItem.ID);
                    if (barcodeItem.Substring(0, 2) == "20") quantity = float.Parse(weight.ToString()) / 1000;
                    if (barcodeItem.Substring(0, 2) == "21") quantity = float.Parse(weight.ToString());

                    cmdty.Quantity = cmdty.Quantity + float.Parse(quantity.ToString());
                    cmdty.RowTotalPrice = cmdty.SalePrice * (decimal)cmdty.Quantity;
                    if (settingModel.IsTax)
                    {
                        if (cmdty.IsTax)
                        {
                            decimal rowPriceTax = cmdty.RowTotalPrice - (cmdty.RowDiscount * (decimal)cmdty.Quantity);
                            cmdty.RowTax = rowPriceTax * 9 / 100;
                        }
                    }
                    cmdty.RowPayablePrice = cmdty.RowTotalPrice - (cmdty.RowDiscount * (decimal)cmdty.Quantity) + cmdty.RowTax;
                    dtlId = cmdty.DetailID;
                }
                else
                {
                    // The prefix rule above is applied again here, because this branch builds a
                    // separate row.
                    if (barcodeItem.Substring(0, 2) == "20") quantity = float.Parse(weight.ToString()) / 1000;
                    if (barcodeItem.Substring(0, 2) == "21") quantity = float.Parse(weight.ToString());

                    float discountPercent = commodityItem.DiscountPercent;
                    decimal _DiscountAmount = 0;
                    decimal _SalePrice = commodityItem.SaleTable[0].Price;

                    if (discountPercent != 0)
                    {
                        _DiscountAmount = (_SalePrice * (decimal)discountPercent / 100);
                    }

                    FactorDetailBLL factorDetail = new FactorDetailBLL();
                    detailId++;
                    factorDetail.DetailID = detailId;
                    factorDetail.CommodityID = commodityItem.ID;

                    if (commodityItem.KharidTable != null) factorDetail.KharidPrice = commodityItem.KharidTable[0].Price;
                    factorDetail.SalePrice = _SalePrice;
                    factorDetail.RowDiscount = _DiscountAmount;
                    factorDetail.Quantity = float.Parse(quantity.ToString());
                    factorDetail.RowTotalPrice = _SalePrice * (decimal)factorDetail.Quantity;
                    if (settingModel.IsTax)
                    {
                        if (commodityItem.IsTax)
                        {
                            decimal rowPriceTax = factorDetail.RowTotalPrice - (_DiscountAmount * (decimal)factorDetail.Quantity);
                            factorDetail.RowTax = rowPriceTax * 9 / 100;
                            factorDetail.IsTax = true;
                        }
                    }
                    factorDetail.RowPayablePrice = factorDetail.RowTotalPrice - (_DiscountAmount * (decimal)factorDetail.Quantity) + factorDetail.RowTax;
                    if (factorDetail.Commodity == null) factorDetail.Commodity = new List<CommodityBLL>();
                    factorDetail.Commodity.Add(commodityItem);
                    factorBLL.FactorDetail.Add(factorDetail);
                    dtlId = factorDetail.DetailID;
                }
            }

            // The steps after the rows are built match LabelBarcode: the payable sum,
            // CalDiscountPercent, FillDataGrid, editing the touched row, then clearing the box.
            txtPayablePrice.Text = factorBLL.FactorDetail.Sum(x => x.RowPayablePrice).ToString("###,###");

            CalDiscountPercent();
            FillDataGrid();
            radGridView1.Rows[dtlId - 1].Cells[0].BeginEdit();
            txtBarcode.Text = "";
            txtBarcode.Focus();
            txtBarcode.SelectAll();
        }

        /// <summary>
        /// Sends the barcode text to a parser based on settingModel.ScalesCompany. For 0 only
        /// lengths 24 and 13 are handled, and any other length is ignored. 1 always uses
        /// LabelBarcode, 2 and unlisted values do nothing, and 3 uses CalbevanBarcode.
        /// </summary>
        private void GetScaleBarcode()
        {

            switch (settingModel.ScalesCompany)
            {
                case 0:
                    //Cas Scale
                    if (txtBarcode.Text.Length == 24) CasBarcode();
                    // CasBarcode does not clear the box, so a 24-character barcode does not also
                    // reach this check.
                    if (txtBarcode.Text.Length == 13) LabelBarcode();
                    break;
                case 1:
                    LabelBarcode();
                    break;
                case 2:
                    break;
                case 3:
                    //SolriVel
                    CalbevanBarcode();
                    break;
            }
        }   
        
        /// <summary>
        /// Steps back from the typed order number to the nearest lower number that has a cash-sale
        /// document for SalMali. For example, from 10 with 9 and 8 missing, it loads 7. Numbers of
        /// 1 or below do nothing. An empty box loads the last document instead.
        /// </summary>
        private void GetPrevFactor()
        {
            if (txtOrderYear.Text != "")
            { 
            int orderYear = Convert.ToInt32(txtOrderYear.Text);
                if (orderYear > 1)
                {
                    int _orderYear = 0;
                    _orderYear = orderYear - 1;
                    docRef = null;
                    docRef = DocRefrenceBLL.Retrieve(ConnectionString, _orderYear, docType._CashSale, SalMali);
                    // The search stops after trying number 1. If nothing is found, docRef stays
                    // null and the form is not refilled.
                    while (docRef == null && _orderYear > 1)
                    {
                        _orderYear--;
                        docRef = DocRefrenceBLL.Retrieve(ConnectionString, _orderYear, docType._CashSale, SalMali);
                    }
                    if (docRef != null) FillBox(docRef); 
                }
            }
            else
            {
                docRef = DocRefrenceBLL.RetrieveLastDoc(ConnectionString, docType._CashSale, SalMali);
                FillBox(docRef); 
            }
        }
        /// <summary>
        /// Steps forward from the typed order number to the nearest higher document, never past the
        /// last document's OrderYear. At or beyond that number nothing changes. An empty box loads
        /// the last document.
        /// </summary>
        private void GetNextFactor()
        {
            docRef = DocRefrenceBLL.RetrieveLastDoc(ConnectionString, docType._CashSale, SalMali);
            // The last document is read first, because its OrderYear is the upper limit for the
            // search below.
            int lastNumber = docRef.OrderYear;
            if (txtOrderYear.Text != "")
            {
                int orderYear = Convert.ToInt32(txtOrderYear.Text);
                if (orderYear < lastNumber)
                {
                    int _orderYear = 0;
                    _orderYear = orderYear + 1;
                    docRef = null;
                    docRef = DocRefrenceBLL.Retrieve(ConnectionString, _orderYear, docType._CashSale, SalMali);
                    // The loop ends no later than lastNumber, which is the number of the document
                    // RetrieveLastDoc just returned.
                    while (docRef == null && _orderYear < lastNumber)
                    {
                        _orderYear++;
                        docRef = DocRefrenceBLL.Retrieve(ConnectionString, _orderYear, docType._CashSale, SalMali);
                    }
                    FillBox(docRef);
                }
            }
            else
            {
                FillBox(docRef);
            }
                
        }
        /// <summary>
        /// Loads the document with the typed order number, or starts a new invoice through
        /// NewFactor(true) when the box is blank or no document matches. In every path the order
        /// box is then disabled and given leaveBackColor.
        /// </summary>
        private void GetCurrentFactor()
        {
            if (txtOrderYear.Text.Trim() != "")
            {
                docRef = DocRefrenceBLL.Retrieve(ConnectionString, Convert.ToInt32(txtOrderYear.Text), docType._CashSale, SalMali);
                if (docRef != null)
                {
                    FillBox(docRef);
                    txtOrderYear.Enabled = false;
                    txtOrderYear.BackColor = leaveBackColor;
                }
                else
                {
                    // A missing number shows the not-found message before the new invoice replaces
                    // the form's contents.
                    FactorNotFountMessage();
                    NewFactor(true);
                    txtOrderYear.Enabled = false;
                    txtOrderYear.BackColor = leaveBackColor;
                }
            }
            else
            {
                NewFactor(true);
                txtOrderYear.Enabled = false;
                txtOrderYear.BackColor = leaveBackColor;
            }

        }
    }
}
