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
    public partial class FrmSaleRestaurant : FrmSaleRestaurantBase
    {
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
