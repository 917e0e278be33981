/*
 * Reads scale barcodes into rows of the current restaurant sale invoice and moves between saved
 * restaurant sale documents by their OrderYear number. GetScaleBarcode chooses a parser from the
 * scales setting. CalbevanBarcode takes a commodity id and a weight from fixed positions in
 * txtBarcode, then adds a row or adds to an existing row in factorBLL.FactorDetail. It then
 * refreshes the payable total and the grid. The previous, next and current methods load a document
 * into the shared docRef field and pass it to FillBox.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AlriLio.RegData;
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._04Scales.CasScale;
using Stimulsoft.Report;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurantWpf : FrmSaleRestaurantBase
    {
        /// <summary>
        /// Adds one scanned weighed item to factorBLL and leaves the new or changed grid row in
        /// edit mode, then readies txtBarcode for the next scan.
        /// </summary>
        private void CalbevanBarcode()
        {
            int factorDetailResualt = 0;
            string barcode = txtBarcode.Text;
            // Characters 0–1 are the prefix, 2–6 the commodity id and 7–11 the weight. For
            // "2000123012500" the id is 123 and the weight is 1250.
            int commodityId = Convert.ToInt32(barcode.Substring(2, 5));
            float weight = float.Parse(barcode.Substring(7, 5));
            float qnt = 0;
            CommodityBLL commodity = new CommodityBLL();
            if (commodityId != 0)
            {
                // Takes the first match only. An id with no match ends the scan without changes.
                commodity = CommodityBLL.Retrieve(ConnectionString, commodityId.ToString()).FirstOrDefault();
                if (commodity == null)
                    return;
            }
            // Both the invoice and its detail list are created on demand, so the Find below always
            // has a list to search.
            if (factorBLL == null)
                factorBLL = new FactorBLL();
            if (factorBLL.FactorDetail == null)
                factorBLL.FactorDetail = new List<FactorDetailBLL>();
            // A match means this commodity is already on the invoice. Whether the scan is merged
            // into that row or added as a new one then depends on SumCommodity.
            FactorDetailBLL factor = factorBLL.FactorDetail.Find(x => x.CommodityID == commodity.ID);
            if (factor == null)
            {
                // Prefix "20" divides the weight by 1000, so 1250 becomes 1.25. Prefix "21" uses
                // the weight as the quantity. Any other prefix leaves qnt at 0.
                if (barcode.Substring(0, 2) == "20")
                    qnt = float.Parse(weight.ToString()) / 1000;
                if (barcode.Substring(0, 2) == "21")
                    qnt = (float.Parse(weight.ToString()));
                var comdiscountPercent = commodity.DiscountPercent;
                decimal comDiscount = 0;
                var comSaleVal = commodity.SaleTable[0].Price;
                if (comdiscountPercent != 0)
                {
                    // The discount is stored per unit. A price of 200,000 at 10 percent gives
                    // 20,000.
                    comDiscount = comSaleVal * Convert.ToDecimal(comdiscountPercent) / 100;
                }
                FactorDetailBLL changeFactor = new FactorDetailBLL();
                // detailId is a form-level counter that goes up once for each added row. It also
                // gives the grid position used at the end of the method.
                detailId = detailId + 1;
                changeFactor.DetailID = detailId;
                changeFactor.CommodityID = commodity.ID;
                if (commodity.KharidTable != null)
                    changeFactor.KharidPrice = commodity.KharidTable[0].Price;
                changeFactor.SalePrice = comSaleVal;
                changeFactor.RowDiscount = comDiscount;
                changeFactor.Quantity = float.Parse(qnt.ToString());
                // Quantity is a float and is turned into decimal for money. 1.25 units at 200,000
                // gives 250,000; the discount is taken away below.
                changeFactor.RowTotalPrice = comSaleVal * Convert.ToDecimal(changeFactor.Quantity);
                // Tax is charged only when both the global setting and the commodity's flag are
                // on. It is 9 percent of the total after discount. With 250,000 and 25,000 of
                // discount, the tax is 20,250 and the payable amount is 245,250.
                if (settingModel.IsTax)
                {
                    if (commodity.IsTax)
                    {
                        var unitpricerow = changeFactor.RowTotalPrice - (comDiscount * Convert.ToDecimal(changeFactor.Quantity));
                        changeFactor.RowTax = unitpricerow * 9 / 100;
                        changeFactor.IsTax = true;
                    }
                }
                // The payable amount takes the discount times quantity away from RowTotalPrice.
                changeFactor.RowPayablePrice = changeFactor.RowTotalPrice - (comDiscount * Convert.ToDecimal(changeFactor.Quantity)) + changeFactor.RowTax;
                if (changeFactor.Commodity == null)
                    changeFactor.Commodity = new List<CommodityBLL>();
                changeFactor.Commodity.Add(commodity);
                factorBLL.FactorDetail.Add(changeFactor);
                factorDetailResualt = changeFactor.DetailID;
            }
            else
            {
                // With SumCommodity on, the scan adds to the existing row. Otherwise a second row
                // for the same commodity is added.
                if (settingModel.SumCommodity)
                {
                    FactorDetailBLL freeFactor = new FactorDetailBLL();
                    freeFactor = factorBLL.FactorDetail.Find(x => x.CommodityID == commodity.ID);
                    if (barcode.Substring(0, 2) == "20")
                        qnt = float.Parse(weight.ToString()) / 1000;
                    if (barcode.Substring(0, 2) == "21")
                        qnt = float.Parse(weight.ToString());
                    // Quantities add up, so 1.25 and then 0.5 give 1.75. Tax and payable amount
                    // are then recomputed from the combined quantity.
                    freeFactor.Quantity = freeFactor.Quantity + float.Parse(qnt.ToString());
                    // After a merge the total is rebuilt from SalePrice times the combined
                    // quantity. As for a new row, it does not take RowDiscount away here.
                    freeFactor.RowTotalPrice = freeFactor.SalePrice * Convert.ToDecimal(freeFactor.Quantity);
                    if (settingModel.IsTax)
                    {
                        if (freeFactor.IsTax)
                        {
                            // The merged row uses its stored RowDiscount and IsTax rather than
                            // reading the commodity again.
                            var unitpricerow = freeFactor.RowTotalPrice - (freeFactor.RowDiscount * Convert.ToDecimal(freeFactor.Quantity));
                            freeFactor.RowTax = unitpricerow * 9 / 100;
                        }
                    }
                    freeFactor.RowPayablePrice = freeFactor.RowTotalPrice - (freeFactor.RowDiscount * Convert.ToDecimal(freeFactor.Quantity)) + freeFactor.RowTax;
                    factorDetailResualt = freeFactor.DetailID;
                }
                else
                {
                    if (barcode.Substring(0, 2) == "20")
                        qnt = float.Parse(weight.ToString()) / 1000;
                    if (barcode.Substring(0, 2) == "21")
                        qnt = float.Parse(weight.ToString());
                    var comdiscountPercent = commodity.DiscountPercent;
                    decimal comDiscount = 0;
                    var comSaleVal = commodity.SaleTable[0].Price;
                    if (comdiscountPercent != 0)
                    {
                        comDiscount = comSaleVal * Convert.ToDecimal(comdiscountPercent) / 100;
                    }
                    FactorDetailBLL changeFactor = new FactorDetailBLL();
                    detailId = detailId + 1;
                    changeFactor.DetailID = detailId;
                    changeFactor.CommodityID = commodity.ID;
                    if (commodity.KharidTable != null)
                        changeFactor.KharidPrice = commodity.KharidTable[0].Price;
                    changeFactor.SalePrice = comSaleVal;
                    changeFactor.RowDiscount = comDiscount;
                    changeFactor.Quantity = float.Parse(qnt.ToString());
                    // This path sets the row total to the unit price times the scanned quantity,
                    // like the first-scan path above.
                    changeFactor.RowTotalPrice = commodity.SaleTable[0].Price * Convert.ToDecimal(changeFactor.Quantity);
                    if (settingModel.IsTax)
                    {
                        if (commodity.IsTax)
                        {
                            var unitpricerow = changeFactor.RowTotalPrice -
                                               (comDiscount * Convert.ToDecimal(changeFactor.Quantity));
                            changeFactor.RowTax = unitpricerow * 9 / 100;
                            changeFactor.IsTax = true;
                        }
                    }
                    changeFactor.RowPayablePrice = changeFactor.RowTotalPrice -
                                                   (comDiscount * Convert.ToDecimal(changeFactor.Quantity)) +
                                                   changeFactor.RowTax;
                    if (changeFactor.Commodity == null)
                        changeFactor.Commodity = new List<CommodityBLL>();
                    changeFactor.Commodity.Add(commodity);
                    factorBLL.FactorDetail.Add(changeFactor);
                    factorDetailResualt = changeFactor.DetailID;
                }
            }
            // The box shows the sum over all rows. The "###,###" format groups thousands and gives
            // an empty string for a zero total.
            txtPayablePrice.Text = factorBLL.FactorDetail.Sum(x => x.RowPayablePrice).ToString("###,###");
            CalDiscountPercent();
            FillDataGrid();
            // The row is found by DetailID minus one, so this depends on DetailIDs starting at 1
            // and matching grid order.
            radGridView1.Rows[factorDetailResualt - 1].Cells[0].BeginEdit();
            // Clearing and selecting the box lets the next scan replace its text.
            txtBarcode.Text = "";
            txtBarcode.Focus();
            txtBarcode.SelectAll();
        }

        /// <summary>
        /// Chooses a barcode parser from settingModel.ScalesCompany. Value 2 and any value not
        /// listed do nothing.
        /// </summary>
        private void GetScaleBarcode()
        {
            switch (settingModel.ScalesCompany)
            {
                case 0:
                    // For setting 0, the parser is picked by length: 24 characters go to
                    // CasBarcode and 13 to LabelBarcode. Other lengths are ignored.
                    if (txtBarcode.Text.Length == 24)
                        CasBarcode();
                    if (txtBarcode.Text.Length == 13)
                        LabelBarcode();
                    break;
                case 1:
                    LabelBarcode();
                    break;
                case 2:
                    return;
                case 3:
                    CalbevanBarcode();
                    break;
            }
        }

        /// <summary>
        /// Loads the nearest existing restaurant sale document below the shown OrderYear. With an
        /// empty box it loads the last document instead.
        /// </summary>
        private void GetPrevFactor()
        {
            if (txtOrderYear.Text != "")
            {
                int _id = Convert.ToInt32(txtOrderYear.Text);
                // At number 1 or below there is nothing earlier, so nothing is loaded.
                if (_id > 1)
                {
                    int _prevId = 0;
                    _prevId = _id - 1;
                    docRef = DocRefrenceBLL.Retrieve(ConnectionString, _prevId, docType._RestaurantSale, SalMali);
                    // Numbers with no document are skipped downward, stopping at 1. If nothing is
                    // found, docRef is null when passed to FillBox.
                    while (docRef == null && _prevId > 1)
                    {
                        _prevId--;
                        docRef = DocRefrenceBLL.Retrieve(ConnectionString, _prevId, docType._RestaurantSale, SalMali);
                    }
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
        /// Loads the nearest existing document above the shown OrderYear, using the last document's
        /// number as the upper limit.
        /// </summary>
        private void GetNextFactor()
        {
            // Reading the last document first gives the highest number to search up to. With no
            // documents at all, the method does nothing.
            docRef = DocRefrenceBLL.RetrieveLastDoc(ConnectionString, docType._RestaurantSale, SalMali);
            if (docRef != null)
            {
                int maxOrderYear = docRef.OrderYear;
                if (txtOrderYear.Text != "")
                {
                    int _id = Convert.ToInt32(txtOrderYear.Text);
                    // At the highest number nothing is loaded, but docRef now holds the last
                    // document from the lookup above.
                    if (_id < maxOrderYear)
                    {
                        int _nextId = 0;
                        _nextId = _id + 1;
                        docRef = DocRefrenceBLL.Retrieve(ConnectionString, _nextId, docType._RestaurantSale, SalMali);
                        // Gaps are skipped upward until a document is found or maxOrderYear is
                        // reached.
                        while (docRef == null && _nextId < maxOrderYear)
                        {
                            _nextId++;
                            docRef = DocRefrenceBLL.Retrieve(ConnectionString, _nextId, docType._RestaurantSale, SalMali);
                        }
                        FillBox(docRef);
                    }
                }
                else
                {
                    FillBox(docRef);
                }
            }
        }

        /// <summary>
        /// Opens the document whose number is typed in txtOrderYear, or starts a new invoice. Every
        /// path ends with the number box disabled.
        /// </summary>
        private void GetCurrentFactor()
        {
            if (txtOrderYear.Text.Trim() != "")
            {
                // Convert.ToInt32 runs on the untrimmed text, so text that is not a number throws
                // here.
                docRef = DocRefrenceBLL.Retrieve(ConnectionString, Convert.ToInt32(txtOrderYear.Text), docType._RestaurantSale, SalMali);
                if (docRef != null)
                {
                    FillBox(docRef);
                    txtOrderYear.Enabled = false;
                    txtOrderYear.BackColor = leaveBackColor;
                    return;
                }
                else
                {
                    // An unknown number is reported and then replaced by a new invoice, not left
                    // in the box.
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
