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
        private void CalbevanBarcode()
        {
            int factorDetailResualt = 0;
            string barcode = txtBarcode.Text;
            // Fixed layout of the scale barcode: characters 0-1 are a prefix, 2-6 a five-digit
            // commodity id and 7-11 a five-digit weight or count. A barcode shorter than 12
            // characters throws here, before any state changes.
            int commodityId = Convert.ToInt32(barcode.Substring(2, 5));
            // The weight is parsed as a whole number of units; the prefix below decides how to
            // scale it.
            float weight = float.Parse(barcode.Substring(7, 5));
            float qnt = 0;
            CommodityBLL commodity = new CommodityBLL();
            // An id of zero skips the lookup, so the empty CommodityBLL created above is used. It
            // then has no SaleTable, and pricing further down depends on it.
            if (commodityId != 0)
            {
                // Takes the first match only. The retrieve is expected to return at least one row
                // for a nonzero id.
                commodity = CommodityBLL.Retrieve(ConnectionString, commodityId.ToString())[0];
            }
            if (factorBLL == null)
                factorBLL = new FactorBLL();
            if (factorBLL.FactorDetail == null)
                factorBLL.FactorDetail = new List<FactorDetailBLL>();
            // Finding an existing row for the same commodity decides between adding a new row and,
            // when SumCommodity is set, merging into that row.
            FactorDetailBLL factor = factorBLL.FactorDetail.Find(x => x.CommodityID == commodity.ID);
            if (factor == null)
            {
                // Prefix "20" means the five digits are grams, so 01250 becomes 1.25. Prefix "21"
                // takes the number as it stands. Any other prefix leaves qnt at 0 and still adds a
                // row.
                if (barcode.Substring(0, 2) == "20")
                    qnt = float.Parse(weight.ToString()) / 1000;
                if (barcode.Substring(0, 2) == "21")
                    qnt = (float.Parse(weight.ToString()));
                var comdiscountPercent = commodity.DiscountPercent;
                decimal comDiscount = 0;
                var comSaleVal = commodity.SaleTable[0].Price;
                if (comdiscountPercent != 0)
                {
                    // The discount is per unit: a price of 200,000 at 10 percent gives 20,000. It
                    // is taken from the first SaleTable entry.
                    comDiscount = comSaleVal * Convert.ToDecimal(comdiscountPercent) / 100;
                }
                FactorDetailBLL changeFactor = new FactorDetailBLL();
                // DetailID is a running 1-based counter kept in the form. Each new row takes the
                // next value, and the grid row lookup at the end relies on it.
                detailId = detailId + 1;
                changeFactor.DetailID = detailId;
                changeFactor.CommodityID = commodity.ID;
                if (commodity.KharidTable != null)
                    changeFactor.KharidPrice = commodity.KharidTable[0].Price;
                changeFactor.SalePrice = comSaleVal;
                changeFactor.RowDiscount = comDiscount;
                changeFactor.Quantity = float.Parse(qnt.ToString());
                // Quantity is a float and is turned into decimal for money. 1.25 units at 200,000
                // less a 20,000 discount gives 230,000.
                changeFactor.RowTotalPrice = (comSaleVal * Convert.ToDecimal(changeFactor.Quantity)) - comDiscount;
                if (settingModel.IsTax)
                {
                    if (commodity.IsTax)
                    {
                        var unitpricerow = changeFactor.RowTotalPrice - (comDiscount * Convert.ToDecimal(changeFactor.Quantity));
                        // The tax rate is fixed at 9 percent of the row total after the per-unit
                        // discount is multiplied by quantity. Tax is added only when tax is
                        // enabled both in settings and on the commodity.
                        changeFactor.RowTax = unitpricerow * 9 / 100;
                        changeFactor.IsTax = true;
                    }
                }
                // The payable amount takes the discount times quantity away from RowTotalPrice,
                // even though RowTotalPrice has already had the discount removed once.
                changeFactor.RowPayablePrice = changeFactor.RowTotalPrice - (comDiscount * Convert.ToDecimal(changeFactor.Quantity)) + changeFactor.RowTax;
                if (changeFactor.Commodity == null)
                    changeFactor.Commodity = new List<CommodityBLL>();
                changeFactor.Commodity.Add(commodity);
                factorBLL.FactorDetail.Add(changeFactor);
                factorDetailResualt = changeFactor.DetailID;
            }
            else
            {
                // SumCommodity merges repeated scans of one commodity into a single row by adding
                // quantities. Otherwise every scan adds a separate row.
                if (settingModel.SumCommodity)
                {
                    FactorDetailBLL freeFactor = new FactorDetailBLL();
                    freeFactor = factorBLL.FactorDetail.Find(x => x.CommodityID == commodity.ID);
                    if (barcode.Substring(0, 2) == "20")
                        qnt = float.Parse(weight.ToString()) / 1000;
                    if (barcode.Substring(0, 2) == "21")
                        qnt = float.Parse(weight.ToString());
                    freeFactor.Quantity = freeFactor.Quantity + float.Parse(qnt.ToString());
                    // After a merge the total is rebuilt from SalePrice times the combined
                    // quantity. Unlike a new row, it does not take RowDiscount away here.
                    freeFactor.RowTotalPrice = freeFactor.SalePrice * Convert.ToDecimal(freeFactor.Quantity);
                    if (settingModel.IsTax)
                    {
                        if (freeFactor.IsTax)
                        {
                            // RowTax is changed only for rows already marked IsTax. Otherwise it
                            // keeps its earlier value, which still feeds the payable amount below.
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
                    // This path sets the row total to one unit price less the discount and ignores
                    // the scanned quantity, unlike the first-scan path above.
                    changeFactor.RowTotalPrice = commodity.SaleTable[0].Price - comDiscount;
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
            // The payable total is the sum of all rows. The format "###,###" shows a zero total as
            // an empty string.
            txtPayablePrice.Text = factorBLL.FactorDetail.Sum(x => x.RowPayablePrice).ToString("###,###");
            CalDiscountPercent();
            FillDataGrid();
            // Assumes the grid lists rows in DetailID order starting at 1, so DetailID N sits at
            // grid row N-1. If DetailIDs have gaps or the grid is sorted differently, this edits
            // the wrong row or throws.
            radGridView1.Rows[factorDetailResualt - 1].Cells[0].BeginEdit();
            txtBarcode.Text = "";
            txtBarcode.Focus();
            txtBarcode.SelectAll();
        }

        private void GetScaleBarcode()
        {
            // ScalesCompany picks the barcode format. 0 routes by length, 24 characters to the Cas
            // reader and 13 to the label reader. 1 always uses the label reader, 2 ignores scale
            // barcodes and 3 uses the fixed layout above. Other values do nothing.
            switch (settingModel.ScalesCompany)
            {
                case 0:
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
        /// Steps back from the number shown and skips gaps until it finds a stored bill or reaches
        /// number 1. If nothing is found, docRef is null when it goes to FillBox.
        /// </summary>
        private void GetPrevFactor()
        {
            // An empty number box jumps straight to the most recent bill.
            if (txtOrderYear.Text != "")
            {
                int _id = Convert.ToInt32(txtOrderYear.Text);
                if (_id > 1)
                {
                    int _prevId = 0;
                    _prevId = _id - 1;
                    docRef = DocRefrenceBLL.Retrieve(ConnectionString, _prevId, docType._RestaurantSale, SalMali);
                    // Each missing number costs one database retrieve, so a wide gap means a
                    // retrieve for every skipped number.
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

        private void GetNextFactor()
        {
            // The last stored bill sets the upper bound, so forward browsing never goes past it.
            // If there are no bills, nothing happens.
            docRef = DocRefrenceBLL.RetrieveLastDoc(ConnectionString, docType._RestaurantSale, SalMali);
            if (docRef != null)
            {
                int maxOrderYear = docRef.OrderYear;
                if (txtOrderYear.Text != "")
                {
                    int _id = Convert.ToInt32(txtOrderYear.Text);
                    // At or beyond the last bill the form is left as it is.
                    if (_id < maxOrderYear)
                    {
                        int _nextId = 0;
                        _nextId = _id + 1;
                        docRef = DocRefrenceBLL.Retrieve(ConnectionString, _nextId, docType._RestaurantSale, SalMali);
                        // Skips missing numbers moving forward. This always stops at maxOrderYear
                        // because RetrieveLastDoc returned that bill.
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
                    // An empty number box shows the last bill.
                    FillBox(docRef);
                }
            }
        }

        private void GetCurrentFactor()
        {
            if (txtOrderYear.Text.Trim() != "")
            {
                // Loads the bill typed into the number box. A non-numeric entry throws in
                // Convert.ToInt32.
                docRef = DocRefrenceBLL.Retrieve(ConnectionString, Convert.ToInt32(txtOrderYear.Text), docType._RestaurantSale, SalMali);
                if (docRef != null)
                {
                    FillBox(docRef);
                    // The number box is locked on every path through this method, so a new number
                    // can only be typed after the box is unlocked elsewhere.
                    txtOrderYear.Enabled = false;
                    txtOrderYear.BackColor = leaveBackColor;
                    return;
                }
                else
                {
                    // An unknown number shows a message and then starts a fresh bill instead of
                    // keeping the failed entry.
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

        private void ComSearch(string searchText)
        {
            int mySaleTableName = 0;
            mySaleTableName = PriceType.SalePrice;
            FrmSearchSaleV1 frm = new FrmSearchSaleV1();
            CommonSetting.FormSetting(frm, frm.radGridView1);
            frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            // GetDetailId is called before the dialog opens. Which detailId it sets decides
            // whether the picked item is inserted or replaces a row.
            GetDetailId();
            frm.priceType = mySaleTableName;
            frm.SalMali = SalMali;
           frm.searchText = searchText;
            frm.anbarTafsiliId = settingModel.AnbarTafsiliId;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                // The FactorDetail null check comes before the factorBLL null check below, so a
                // null factorBLL throws here. This check only passes when the commodity is not
                // already on the bill.
                if (factorBLL.FactorDetail == null ||
                    factorBLL.FactorDetail.Find(x => x.CommodityID == frm.factorDetailBLL.CommodityID) == null)
                {
                    detailId++;
                    if (factorBLL == null)
                        factorBLL = new FactorBLL();
                    if (factorBLL.FactorDetail == null)
                        factorBLL.FactorDetail = new List<FactorDetailBLL>();
                    if (detailId > 1)
                    {
                        // Inserts at position detailId by moving every row at or after it down one
                        // place, so DetailIDs stay unique and in order.
                        for (int i = 0; i < factorBLL.FactorDetail.Count; i++)
                        {
                            if (factorBLL.FactorDetail[i].DetailID >= detailId)
                                factorBLL.FactorDetail[i].DetailID = factorBLL.FactorDetail[i].DetailID + 1;
                        }
                    }
                    frm.factorDetailBLL.DetailID = detailId;
                    factorBLL.FactorDetail.Add(frm.factorDetailBLL);
                    // A linked award row gets the same DetailID as the item it belongs to, so the
                    // two rows sort together.
                    if (frm.factorDetailAwaredBLL.IsAwared)
                    {
                        frm.factorDetailAwaredBLL.DetailID = detailId;
                        factorBLL.FactorDetail.Add(frm.factorDetailAwaredBLL);
                    }
                    // Sorting by DetailID keeps the list order matching the numbers that the grid
                    // and the scale code rely on.
                    factorBLL.FactorDetail.Sort((x, y) => x.DetailID.CompareTo(y.DetailID));
                    FillDataGrid();
                    radGridView1.CurrentRow = radGridView1.Rows[radGridView1.RowCount - 1];
                    radGridView1.Focus();
                }
                else
                {
                    // When the commodity is already on the bill, the row numbered detailId is
                    // removed and the new pick takes its number.
                    factorBLL.FactorDetail.Remove(factorBLL.FactorDetail.Find(x => x.DetailID == detailId));
                    frm.factorDetailBLL.DetailID = detailId;
                    factorBLL.FactorDetail.Add(frm.factorDetailBLL);
                    if (frm.factorDetailAwaredBLL.IsAwared)
                    {
                        frm.factorDetailAwaredBLL.DetailID = detailId;
                        factorBLL.FactorDetail.Add(frm.factorDetailAwaredBLL);
                    }
                    factorBLL.FactorDetail.Sort((x, y) => x.DetailID.CompareTo(y.DetailID));
                    FillDataGrid();
                    radGridView1.Focus();
                }
            }
        }

        private void NewFactor(bool confirm)
        {
            // Without confirmation, the form is reset only when AutoNewFactor is set. Callers that
            // pass true always get a reset.
            if (!settingModel.AutoNewFactor && !confirm)
                return;
            refId = 0;
            // Resets the DetailID counter, so the rows of the new bill are numbered from 1 again.
            detailId = 0;
            docRef = new DocRefrenceBLL();
            factorBLL = new FactorBLL();
            factorBLL.FactorDetail = new List<FactorDetailBLL>();
            lstCasBarcode = new List<CasTotalBarcode>();
            // The DataSource is cleared first so that giving the grid a fresh list makes it rebind
            // instead of keeping the old columns and rows.
            radGridView1.DataSource = null;
            radGridView1.DataSource = factorBLL.FactorDetail;
            txtOrderYear.Text = "";
            txtOrderDay.Text = "";
            txtRecordDate.Text = now;
            cmbPersons.SelectedValue = settingModel.PersonsTafsiliId;
            cmbMeal.SelectedIndex = settingModel.MealID;
            cmbReserveMeal.SelectedIndex = settingModel.MealID;
            // The reserve date starts equal to the record date that was just set.
            txtReserveDate.Text = txtRecordDate.Text;
            chkIsReturn.Checked = false;
            txtBarcode.Text = "";
            txtSumRowDiscount.Text = "";
            txtFactorDiscount.Text = "";
            numDiscountPercent.Value = 0;
            txtTotalDiscount.Text = "";
            txtSumRowTax.Text = "";
            txtDiscountTax.Text = "";
            txtTotalTax.Text = "";
            txtTotalPrice.Text = "";
            txtPayablePrice.Text = "";
            txtSalePrice.Text = "";
            txtRowDiscount.Text = "";
            txtQnt.Text = "";
            txtMande.Text = "";
            lblTakinSalePrice.Text = "00.000";
            lblCommodityName.Text = "";
            CurrentComId = 0;
            lblMojudi.Text = "";
            deliveryTafsiliID = 0;
            UnLockForm();
        }

        private void PrintFish()
        {
            PersonsBLL personsBLL = new PersonsBLL();
            // Looks up the selected customer for the address. If none matches, personsBLL is null
            // and the address line throws.
            personsBLL = PersonsBLL.GetList(ConnectionString)
                .Find(x => x.TafsiliID == Convert.ToInt32(cmbPersons.SelectedValue));
            DataSet dataSet = new DataSet();
            DataTable dtFactor = new DataTable();
            DataTable itemsDataTable = new DataTable();
            DataTable customerDataTable = new DataTable();
            var version = new AlriLio.RegData.CustomersBLL();
            version = AlriLio.RegData.CustomersBLL.Get();
            customerDataTable.Clear();
            customerDataTable.Columns.Add("StoreName", typeof(string));
            customerDataTable.Columns.Add("StoreAddress", typeof(string));
            customerDataTable.Columns.Add("StorePhone", typeof(string));
            customerDataTable.Rows.Add();
            customerDataTable.Rows[0]["StoreName"] = version.StoreName;
            customerDataTable.Rows[0]["StoreAddress"] = version.StoreAddress;
            customerDataTable.Rows[0]["StorePhone"] = version.Phone;
            dtFactor.Clear();
            dtFactor.Columns.Add("FactorNo", typeof(string));
            dtFactor.Columns.Add("RecordDate", typeof(string));
            dtFactor.Columns.Add("RecordTime", typeof(string));
            dtFactor.Columns.Add("PersonsName", typeof(string));
            dtFactor.Columns.Add("PersonsAddress", typeof(string));
            dtFactor.Columns.Add("TotalPrice", typeof(string));
            dtFactor.Columns.Add("TotalDiscount", typeof(string));
            dtFactor.Columns.Add("PayablePrice", typeof(string));
            dtFactor.Columns.Add("CashPayed", typeof(string));
            dtFactor.Columns.Add("PosPayed", typeof(string));
            dtFactor.Columns.Add("Sharh", typeof(string));
            dtFactor.Rows.Add();
            // Both receipts print from the stored docRef, not from the on-screen grid, so the bill
            // must be saved and loaded before printing.
            dtFactor.Rows[0]["FactorNo"] = docRef.OrderYear.ToString();
            dtFactor.Rows[0]["RecordDate"] = docRef.RecordDate;
            dtFactor.Rows[0]["RecordTime"] = DateTime.Now.ToShortTimeString();
            dtFactor.Rows[0]["PersonsName"] = cmbPersons.Text;
            dtFactor.Rows[0]["PersonsAddress"] = personsBLL.Address1;
            // Sharh is written twice, here and again below, with the same value.
            dtFactor.Rows[0]["Sharh"] = docRef.Factor[0].Sharh;
            dtFactor.Rows[0]["TotalPrice"] = docRef.Factor[0].TotalPrice.ToString("###,###");
            dtFactor.Rows[0]["TotalDiscount"] = docRef.Factor[0].TotalDiscount.ToString("###,###");
            dtFactor.Rows[0]["PayablePrice"] = docRef.Factor[0].PayablePrice.ToString("###,###");
            dtFactor.Rows[0]["Sharh"] = docRef.Factor[0].Sharh;
            // Payment fields are filled only when there are receipt records. Otherwise they stay
            // empty.
            if (docRef.Resid != null)
            {
                dtFactor.Rows[0]["CashPayed"] = docRef.Resid[0].CashSum.ToString("###,###");
                dtFactor.Rows[0]["PosPayed"] = docRef.Resid[0].BankSum.ToString("###,###");
            }
            itemsDataTable.Clear();
            itemsDataTable.Columns.Add("ComName", typeof(string));
            itemsDataTable.Columns.Add("Quantity", typeof(string));
            itemsDataTable.Columns.Add("SalePrice", typeof(string));
            itemsDataTable.Columns.Add("DiscountPrice", typeof(string));
            itemsDataTable.Columns.Add("RowTotal", typeof(string));
            itemsDataTable.Columns.Add("Sharh", typeof(string));
            // Only the first factor of the document is printed.
            foreach (var item in docRef.Factor[0].FactorDetail)
            {
                string comName = "";
                // The unit price after the per-unit discount.
                decimal discPrice = item.SalePrice - item.RowDiscount;
                DataRow itemRow = itemsDataTable.NewRow();
                // The note goes on its own line under the item name, and the Sharh column is left
                // empty.
                if (item.Sharh != null && item.Sharh != "")
                    comName = item.Commodity[0].Name + Environment.NewLine + item.Sharh;
                else
                    comName = item.Commodity[0].Name;
                itemRow["ComName"] = comName;
                itemRow["Quantity"] = item.Quantity.ToString();
                itemRow["SalePrice"] = item.SalePrice.ToString("###,###");
                itemRow["DiscountPrice"] = discPrice.ToString("###,###");
                itemRow["RowTotal"] = item.RowPayablePrice.ToString("###,###");
                itemsDataTable.Rows.Add(itemRow);
            }
            dataSet.Tables.Clear();
            dataSet.Tables.Add(customerDataTable);
            dataSet.Tables.Add(dtFactor);
            dataSet.Tables.Add(itemsDataTable);
            StiReport stiReport = new StiReport();
            // The report file is loaded from a Report folder next to the executable. The three
            // tables are registered under their default names, so the report template must use
            // those names.
            stiReport.Load(Application.StartupPath + @"\Report\SaleFish.mrt");
            stiReport.RegData(customerDataTable);
            stiReport.RegData(dtFactor);
            stiReport.RegData(itemsDataTable);
            // The customer receipt goes to the main receipt printer. The second copy uses Name3.
            stiReport.PrinterSettings.PrinterName = fishPrinterSetting.Name;
            // Passing false prints without showing the print dialog.
            stiReport.Print(false);
        }

        /// <summary>
        /// Same layout as PrintFish, but the item note goes in its own Sharh column instead of
        /// being joined to the name. It prints to the printer set in Name3.
        /// </summary>
        private void PrintOtherFish()
        {
            PersonsBLL personsBLL = new PersonsBLL();
            personsBLL = PersonsBLL.GetList(ConnectionString)
                .Find(x => x.TafsiliID == Convert.ToInt32(cmbPersons.SelectedValue));
            DataSet dataSet = new DataSet();
            DataTable dtFactor = new DataTable();
            DataTable itemsDataTable = new DataTable();
            DataTable customerDataTable = new DataTable();
            var version = new AlriLio.RegData.CustomersBLL();
            version = AlriLio.RegData.CustomersBLL.Get();
            customerDataTable.Clear();
            customerDataTable.Columns.Add("StoreName", typeof(string));
            customerDataTable.Columns.Add("StoreAddress", typeof(string));
            customerDataTable.Columns.Add("StorePhone", typeof(string));
            customerDataTable.Rows.Add();
            customerDataTable.Rows[0]["StoreName"] = version.StoreName;
            customerDataTable.Rows[0]["StoreAddress"] = version.StoreAddress;
            customerDataTable.Rows[0]["StorePhone"] = version.Phone;
            dtFactor.Clear();
            dtFactor.Columns.Add("FactorNo", typeof(string));
            dtFactor.Columns.Add("RecordDate", typeof(string));
            dtFactor.Columns.Add("RecordTime", typeof(string));
            dtFactor.Columns.Add("PersonsName", typeof(string));
            dtFactor.Columns.Add("PersonsAddress", typeof(string));
            dtFactor.Columns.Add("TotalPrice", typeof(string));
            dtFactor.Columns.Add("TotalDiscount", typeof(string));
            dtFactor.Columns.Add("PayablePrice", typeof(string));
            dtFactor.Columns.Add("CashPayed", typeof(string));
            dtFactor.Columns.Add("PosPayed", typeof(string));
            dtFactor.Columns.Add("Sharh", typeof(string));
            dtFactor.Rows.Add();
            dtFactor.Rows[0]["FactorNo"] = docRef.OrderYear.ToString();
            dtFactor.Rows[0]["RecordDate"] = docRef.RecordDate;
            dtFactor.Rows[0]["RecordTime"] = DateTime.Now.ToShortTimeString();
            dtFactor.Rows[0]["PersonsName"] = cmbPersons.Text;
            dtFactor.Rows[0]["PersonsAddress"] = personsBLL.Address1;
            dtFactor.Rows[0]["Sharh"] = docRef.Factor[0].Sharh;
            dtFactor.Rows[0]["TotalPrice"] = docRef.Factor[0].TotalPrice.ToString("###,###");
            dtFactor.Rows[0]["TotalDiscount"] = docRef.Factor[0].TotalDiscount.ToString("###,###");
            dtFactor.Rows[0]["PayablePrice"] = docRef.Factor[0].PayablePrice.ToString("###,###");
            if (docRef.Resid != null)
            {
                dtFactor.Rows[0]["CashPayed"] = docRef.Resid[0].CashSum.ToString("###,###");
                dtFactor.Rows[0]["PosPayed"] = docRef.Resid[0].BankSum.ToString("###,###");
            }
            itemsDataTable.Clear();
            itemsDataTable.Columns.Add("ComName", typeof(string));
            itemsDataTable.Columns.Add("Quantity", typeof(string));
            itemsDataTable.Columns.Add("SalePrice", typeof(string));
            itemsDataTable.Columns.Add("DiscountPrice", typeof(string));
            itemsDataTable.Columns.Add("RowTotal", typeof(string));
            itemsDataTable.Columns.Add("Sharh", typeof(string));
            foreach (var item in docRef.Factor[0].FactorDetail)
            {
                decimal discPrice = item.SalePrice - item.RowDiscount;
                DataRow itemRow = itemsDataTable.NewRow();
                itemRow["ComName"] = item.Commodity[0].Name;
                itemRow["Quantity"] = item.Quantity.ToString();
                itemRow["SalePrice"] = item.SalePrice.ToString("###,###");
                itemRow["DiscountPrice"] = discPrice.ToString("###,###");
                itemRow["RowTotal"] = item.RowPayablePrice.ToString("###,###");
                itemRow["Sharh"] = item.Sharh;
                itemsDataTable.Rows.Add(itemRow);
            }
            dataSet.Tables.Clear();
            dataSet.Tables.Add(customerDataTable);
            dataSet.Tables.Add(dtFactor);
            dataSet.Tables.Add(itemsDataTable);
            StiReport stiReport = new StiReport();
            stiReport.Load(Application.StartupPath + @"\Report\SaleFish.mrt");
            stiReport.RegData(customerDataTable);
            stiReport.RegData(dtFactor);
            stiReport.RegData(itemsDataTable);
            stiReport.PrinterSettings.PrinterName = fishPrinterSetting.Name3;
            stiReport.Print(false);
        }
    }
}
