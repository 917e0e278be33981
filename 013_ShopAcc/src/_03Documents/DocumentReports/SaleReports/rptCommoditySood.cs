/*
 * Shows, for one commodity picked by the opener or through a search dialog, its stock movements
 * with cost, sale totals and profit in a Telerik grid, and sends the same rows to a Stimulsoft
 * report for preview or printing. The opener sets ConnectionString, SalMali, CommodityID, the
 * colour fields and the permission fields before the form loads, because Load reads all of them.
 * Load builds the grid columns, fills the grid when CommodityID is not zero, applies permissions
 * and then colours. lstGardesh holds the last loaded rows and is shared by the grid and both
 * report paths, which reuse it and query again only when it is empty.
 */
using AlriLio.RegData;
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentReports.ReportBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentReports.SaleReports
{
    public partial class rptCommoditySood : RadForm
    {
        /// <summary>
        /// Set by the opener; passed unchanged to every AnbarReportBLL query and to the commodity
        /// search dialog.
        /// </summary>
        public string ConnectionString = "";
        public string SalMali = "";
        /// <summary>
        /// Zero means no commodity chosen yet, so Load skips the grid fill; btnComSearch_Click
        /// replaces it with the picked item's ID.
        /// </summary>
        public int CommodityID = 0;

        /// <summary>
        /// Rows from the last FillDataGrid call; GetReport and PrintReport reuse them as they are,
        /// so once a commodity is loaded the report shows the same rows as the grid.
        /// </summary>
        List<AnbarReportBLL> lstGardesh = new List<AnbarReportBLL>();
        DocType docType = new DocType();
        /// <summary>
        /// Fonts and label height are read from FontColorSettingModel once, when the form is
        /// constructed.
        /// </summary>
        int labelHeigth = FontColorSettingModel.IconLabelHeigth();
        Font softFont = FontColorSettingModel.SoftFont();
        Font iconFont = FontColorSettingModel.IconFont();
        Font textFont = FontColorSettingModel.IconTextFont();
        Font gridFont = FontColorSettingModel.GridHeaderFont();
        /// <summary>
        /// Persian date taken at construction and used as the report date, while the report time is
        /// read at each preview or print, so a form left open pairs its opening date with the
        /// current time.
        /// </summary>
        string now = CommonSetting.GetPersianDate(DateTime.Now);
        /// <summary>
        /// Plain public colour fields that start as Color.Empty; the opener has to set them before
        /// the form loads, since Load applies them through SetFormDesign.
        /// </summary>
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        public Color btnPrevewColor;
        public Color btnPrintColor;
        public Color btnPaintColor;
        public Color btnSearchComColor;
        public Color btnCloseColor;
        public Color FormBackColor;
        public Color cmbBackColor;

        /// <summary>
        /// Permission entries for the current user; only ButtonsId 69, 70 and 71 have any effect,
        /// in SetUserAllow, and IsAdmin true skips that step so the designer's enabled buttons stay
        /// enabled.
        /// </summary>
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        public bool IsAdmin = false;
        public int UserId = 0;
        /// <summary>
        /// Read by SetFormDesign to give the two top panels a single border or none.
        /// </summary>
        public bool IsBorder = false;

        public rptCommoditySood()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the public colour fields onto the buttons, the size combo and the form, and
        /// toggles the panel borders; Load calls it after permissions and then overwrites the combo
        /// colours with the leave colours.
        /// </summary>
        public void SetFormDesign()
        {
            btnPaint.BackColor = btnPaintColor;
            btnPreview.BackColor = btnPrevewColor;
            btnPrint.BackColor = btnPrintColor;
            btnClose.BackColor = btnCloseColor;
            btnComSearch.BackColor = btnSearchComColor;

            cmbPrintSize.BackColor = cmbBackColor;

            this.BackColor = FormBackColor;

            if (IsBorder)
            {
                panel2.BorderStyle = BorderStyle.FixedSingle;
                panel8.BorderStyle = BorderStyle.FixedSingle;
            }
            else
            {
                panel2.BorderStyle = BorderStyle.None;
                panel8.BorderStyle = BorderStyle.None;
            }
        }

        /// <summary>
        /// Disables design, preview and print, keeps close on, then turns a button back on for each
        /// entry with a matching ButtonsId; other ids are ignored and duplicates change nothing, so
        /// an empty list leaves only close usable.
        /// </summary>
        private void SetUserAllow()
        {
            btnPaint.Enabled = false;
            btnPreview.Enabled = false;
            btnClose.Enabled = true;
            btnPrint.Enabled = false;

            for (int u = 0; u < lstUserAllow.Count; u++)
            {
                switch (lstUserAllow[u].ButtonsId)
                {
                    case 69:
                        btnPaint.Enabled = true;
                        break;
                    case 70:
                        btnPreview.Enabled = true;
                        break;
                    case 71:
                        btnPrint.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Reads year, month and day at fixed offsets 0–3, 5–6 and 8–9 of a Persian date string
        /// shaped like YYYY/MM/DD, skipping the separators, and builds the Gregorian DateTime with
        /// the given hours and minutes and zero seconds; a shorter or non-numeric string throws.
        /// </summary>
        private DateTime Miladi(string date, TimeSpan time)
        {
            PersianCalendar p = new PersianCalendar();
            DateTime dateTime = p.ToDateTime(
                Convert.ToInt32(date.Substring(0, 4)),
                Convert.ToInt32(date.Substring(5, 2)),
                Convert.ToInt32(date.Substring(8, 2)),
                time.Hours, time.Minutes, 0, 0);
            return dateTime;
        }

        /// <summary>
        /// Clears and rebuilds the columns; each column's name and field name are the same
        /// AnbarReportBLL property, so binding fills it, and FillDataGrid and FillSumRow find
        /// columns by these names.
        /// </summary>
        private void setRadColums()
        {
            radGridView1.Columns.Clear();

            radGridView1.Columns.Add("AnbarName", "نام انبار", "AnbarName");
            radGridView1.Columns["AnbarName"].Width = 150;

            radGridView1.Columns.Add("RecordDate", "تاریخ", "RecordDate");
            radGridView1.Columns["RecordDate"].Width = 150;

            radGridView1.Columns.Add("Sharh", "شرح", "Sharh");
            radGridView1.Columns["Sharh"].Width = 150;

            radGridView1.Columns.Add("Quantity", "تعداد", "Quantity");
            radGridView1.Columns["Quantity"].Width = 80;

            radGridView1.Columns.Add("KharidPrice", "بهای خرید", "KharidPrice");
            radGridView1.Columns["KharidPrice"].Width = 100;
            // The money columns use {0:###,###}, which shows 1234567 as 1,234,567 and a zero value
            // as an empty cell.
            radGridView1.Columns["KharidPrice"].FormatString = "{0:###,###}";

            radGridView1.Columns.Add("FixPrice", "بهای تمام شده", "FixPrice");
            radGridView1.Columns["FixPrice"].Width = 100;
            radGridView1.Columns["FixPrice"].FormatString = "{0:###,###}";

            radGridView1.Columns.Add("SalePrice", "بهای فروش", "SalePrice");
            radGridView1.Columns["SalePrice"].Width = 100;
            radGridView1.Columns["SalePrice"].FormatString = "{0:###,###}";

            radGridView1.Columns.Add("SumSalePrice", "جمع بهای فروش", "SumSalePrice");
            radGridView1.Columns["SumSalePrice"].Width = 100;
            radGridView1.Columns["SumSalePrice"].FormatString = "{0:###,###}";

            radGridView1.Columns.Add("TotalFixPriceIn", "وارده", "TotalFixPriceIn");
            radGridView1.Columns["TotalFixPriceIn"].Width = 100;
            radGridView1.Columns["TotalFixPriceIn"].FormatString = "{0:###,###}";

            radGridView1.Columns.Add("TotalFixPriceOut", "صادره", "TotalFixPriceOut");
            radGridView1.Columns["TotalFixPriceOut"].Width = 100;
            radGridView1.Columns["TotalFixPriceOut"].FormatString = "{0:###,###}";

            radGridView1.Columns.Add("PriceMande", "مانده ریالی", "PriceMande");
            radGridView1.Columns["PriceMande"].Width = 100;
            radGridView1.Columns["PriceMande"].FormatString = "{0:###,###}";

            // No format string here, so the count balance is shown as the raw number.
            radGridView1.Columns.Add("Mande", "مانده تعدادی", "Mande");
            radGridView1.Columns["Mande"].Width = 80;

            radGridView1.Columns.Add("Sood", "سود کالا", "Sood");
            radGridView1.Columns["Sood"].Width = 100;
            radGridView1.Columns["Sood"].FormatString = "{0:###,###}";
        }

        /// <summary>
        /// Fetches the price movements for CommodityID and SalMali through GardeshPrice, binds
        /// them, then fills the warehouse, date and description cells that come from nested lists.
        /// </summary>
        private void FillDataGrid()
        {
            lstGardesh = AnbarReportBLL.GardeshPrice(ConnectionString, CommodityID, SalMali);
            radGridView1.DataSource = lstGardesh;

            if (radGridView1.RowCount != 0)
            {
                // Grid row i is paired with list item i, relying on the bound rows keeping the
                // list order; only the first warehouse and the first kardex document of each item
                // are read.
                for (int i = 0; i < lstGardesh.Count; i++)
                {
                    // An item missing any of those nested entries throws here, the empty catch
                    // moves on, and that row keeps blank cells while the others are still filled.
                    try
                    {
                        radGridView1.Rows[i].Cells["AnbarName"].Value = lstGardesh[i].FromAnbar[0].Name;
                        radGridView1.Rows[i].Cells["RecordDate"].Value = lstGardesh[i].Kardex[0].DocRefrence[0].RecordDate;
                        radGridView1.Rows[i].Cells["Sharh"].Value = lstGardesh[i].Kardex[0].DocRefrence[0].Sharh;
                    }
                    catch
                    {

                    }
                }
            }

            // Rebuilt after every fill, including each new commodity from the search dialog.
            FillSumRow();
        }

        /// <summary>
        /// Clearing first keeps repeated fills from stacking summary rows; the single row sums four
        /// columns, and each item's Name must match a column name from setRadColums to sit under
        /// it.
        /// </summary>
        private void FillSumRow()
        {
            radGridView1.SummaryRowsBottom.Clear();
            GridViewSummaryRowItem summaryRow = new GridViewSummaryRowItem();

            //مبلغ وارده
            GridViewSummaryItem summaryItemCash = new GridViewSummaryItem();
            summaryItemCash = new GridViewSummaryItem();
            summaryItemCash.Name = "TotalFixPriceIn";
            summaryItemCash.Aggregate = GridAggregateFunction.Sum;
            summaryItemCash.FormatString = "{0:###,###}";
            summaryRow.Add(summaryItemCash);

            //مبلغ صادره
            summaryItemCash = new GridViewSummaryItem();
            summaryItemCash.Name = "TotalFixPriceOut";
            summaryItemCash.Aggregate = GridAggregateFunction.Sum;
            summaryItemCash.FormatString = "{0:###,###}";
            summaryRow.Add(summaryItemCash);
            
            //جمع بهای فروش
            summaryItemCash = new GridViewSummaryItem();
            summaryItemCash.Name = "SumSalePrice";
            summaryItemCash.Aggregate = GridAggregateFunction.Sum;
            summaryItemCash.FormatString = "{0:###,###}";
            summaryRow.Add(summaryItemCash);

            //مبلغ سود
            summaryItemCash = new GridViewSummaryItem();
            summaryItemCash.Name = "Sood";
            summaryItemCash.Aggregate = GridAggregateFunction.Sum;
            summaryItemCash.FormatString = "{0:###,###}";
            summaryRow.Add(summaryItemCash);

            radGridView1.SummaryRowsBottom.Add(summaryRow);
        }

        /// <summary>
        /// Builds three tables for the report template: one row of store details, one row of report
        /// variables, and one data row per movement item, then opens a preview.
        /// </summary>
        private void GetReport()
        {
            // With nothing loaded yet it queries AnbarReportBLL.Gardesh with the same connection,
            // commodity and SalMali; otherwise the grid's rows are reused.
            if (lstGardesh.Count == 0)
                lstGardesh = AnbarReportBLL.Gardesh(ConnectionString, CommodityID, SalMali);

            if (lstGardesh != null)
            {
                DataSet dataSet = new DataSet();

                DataTable dtData = new DataTable();
                DataTable dtVariable = new DataTable();
                DataTable dtSet = new DataTable();

                CustomersBLL customersBLL = new CustomersBLL();
                customersBLL = CustomersBLL.Get();

                // Store name, address and phone come from CustomersBLL.Get() and fill the single
                // row of this table.
                dtSet.Clear();
                dtSet.Columns.Add("StoreName", typeof(string));
                dtSet.Columns.Add("StoreAddress", typeof(string));
                dtSet.Columns.Add("StorePhone", typeof(string));
                dtSet.Rows.Add();
                dtSet.Rows[0]["StoreName"] = customersBLL.StoreName;
                dtSet.Rows[0]["StoreAddress"] = customersBLL.StoreAddress;
                dtSet.Rows[0]["StorePhone"] = customersBLL.Phone;

                dtVariable.Clear();
                dtVariable.Columns.Add("CommodityName", typeof(string));
                dtVariable.Columns.Add("ReportDate", typeof(string));
                dtVariable.Columns.Add("ReportTime", typeof(string));
                dtVariable.Rows.Add();

                // The commodity name is taken from the label, so it is whatever the grid load or
                // the search dialog last wrote there.
                dtVariable.Rows[0]["CommodityName"] = lblCommodityName.Text;
                dtVariable.Rows[0]["ReportDate"] = now;
                dtVariable.Rows[0]["ReportTime"] = DateTime.Now.ToShortTimeString();

                dtData.Clear();

                dtData.Columns.Add("AnbarName", typeof(string));
                dtData.Columns.Add("RecordDate", typeof(string));
                dtData.Columns.Add("Sharh", typeof(string));
                // Quantity is stored as text in the row below and the DataRow converts it to this
                // float column.
                dtData.Columns.Add("Quantity", typeof(float));
                dtData.Columns.Add("TotalFixPriceOut", typeof(decimal));
                dtData.Columns.Add("SumSalePrice", typeof(decimal));
                dtData.Columns.Add("PriceMande", typeof(decimal));
                dtData.Columns.Add("Sood", typeof(decimal));

                // A row with no FromAnbar, Kardex or DocRefrence entry keeps those cells blank,
                // as in FillDataGrid, and the report is still shown.
                foreach (AnbarReportBLL gardesh in lstGardesh)
                {
                    DataRow dr = dtData.NewRow();

                    try
                    {
                        dr["AnbarName"] = gardesh.FromAnbar[0].Name;//محل خروج انبار
                        dr["RecordDate"] = gardesh.Kardex[0].DocRefrence[0].RecordDate;//تاریخ سندمرجع
                        dr["Sharh"] = gardesh.Kardex[0].DocRefrence[0].Sharh;//شرح کالا
                    }
                    catch
                    {

                    }
                    dr["Quantity"] = gardesh.Quantity.ToString();//تعداد
                    dr["TotalFixPriceOut"] = gardesh.TotalFixPriceOut;//جمع بهای تمام شده خروج
                    dr["SumSalePrice"] = gardesh.SumSalePrice;//جمع بهای فروش
                    dr["PriceMande"] = gardesh.PriceMande;//مانده ریالی
                    dr["Sood"] = gardesh.Sood;// سود

                    dtData.Rows.Add(dr);
                }

                dataSet.Tables.Clear();

                dataSet.Tables.Add(dtData);
                dataSet.Tables.Add(dtVariable);
                dataSet.Tables.Add(dtSet);

                // The template is loaded from the Report folder beside the executable, the three
                // tables are registered one by one with RegData, and Show opens the preview
                // window.
                StiReport stiReport = new StiReport();

                stiReport.Load(Application.StartupPath + @"\Report\CommoditySood.mrt");
                stiReport.RegData(dtData);
                stiReport.RegData(dtVariable);
                stiReport.RegData(dtSet);
                stiReport.Show();
            }
            else
            {
                // Shown when the list is null after the fallback query.
                string message = "هیچ کالایی برای گزارشگیری انتخاب نشده است";
                FrmMessageOk frmMessage = new FrmMessageOk();

                frmMessage.message = message;
                frmMessage.caption = "خطای انتخاب کالا";

                frmMessage.font = softFont;
                frmMessage.iconText = "info-circle";
                frmMessage.iconColor = Color.Blue;

                frmMessage.Width = 480;
                frmMessage.Height = 200;

                CommonSetting.FormSetting(frmMessage);
                frmMessage.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the same three tables as GetReport from the same rows and fallback query; the
        /// only difference is that Print(true) prints with the print dialog shown instead of
        /// opening a preview.
        /// </summary>
        private void PrintReport()
        {
            if (lstGardesh.Count == 0)
                lstGardesh = AnbarReportBLL.Gardesh(ConnectionString, CommodityID, SalMali);

            if (lstGardesh != null)
            {
                DataSet dataSet = new DataSet();

                DataTable dtData = new DataTable();
                DataTable dtVariable = new DataTable();
                DataTable dtSet = new DataTable();

                CustomersBLL customersBLL = new CustomersBLL();
                customersBLL = CustomersBLL.Get();

                dtSet.Clear();
                dtSet.Columns.Add("StoreName", typeof(string));
                dtSet.Columns.Add("StoreAddress", typeof(string));
                dtSet.Columns.Add("StorePhone", typeof(string));
                dtSet.Rows.Add();
                dtSet.Rows[0]["StoreName"] = customersBLL.StoreName;
                dtSet.Rows[0]["StoreAddress"] = customersBLL.StoreAddress;
                dtSet.Rows[0]["StorePhone"] = customersBLL.Phone;

                dtVariable.Clear();
                dtVariable.Columns.Add("CommodityName", typeof(string));
                dtVariable.Columns.Add("ReportDate", typeof(string));
                dtVariable.Columns.Add("ReportTime", typeof(string));
                dtVariable.Rows.Add();

                dtVariable.Rows[0]["CommodityName"] = lblCommodityName.Text;
                dtVariable.Rows[0]["ReportDate"] = now;
                dtVariable.Rows[0]["ReportTime"] = DateTime.Now.ToShortTimeString();

                dtData.Clear();

                dtData.Columns.Add("AnbarName", typeof(string));
                dtData.Columns.Add("RecordDate", typeof(string));
                dtData.Columns.Add("Sharh", typeof(string));
                dtData.Columns.Add("Quantity", typeof(float));
                dtData.Columns.Add("TotalFixPriceOut", typeof(decimal));
                dtData.Columns.Add("SumSalePrice", typeof(decimal));
                dtData.Columns.Add("PriceMande", typeof(decimal));
                dtData.Columns.Add("Sood", typeof(decimal));

                foreach (AnbarReportBLL gardesh in lstGardesh)
                {
                    DataRow dr = dtData.NewRow();

                    try
                    {
                        dr["AnbarName"] = gardesh.FromAnbar[0].Name;//محل خروج انبار
                        dr["RecordDate"] = gardesh.Kardex[0].DocRefrence[0].RecordDate;//تاریخ سندمرجع
                        dr["Sharh"] = gardesh.Kardex[0].DocRefrence[0].Sharh;//شرح کالا
                    }
                    catch
                    {

                    }
                    dr["Quantity"] = gardesh.Quantity.ToString();//تعداد
                    dr["TotalFixPriceOut"] = gardesh.TotalFixPriceOut;//جمع بهای تمام شده خروج
                    dr["SumSalePrice"] = gardesh.SumSalePrice;//جمع بهای فروش
                    dr["PriceMande"] = gardesh.PriceMande;//مانده ریالی
                    dr["Sood"] = gardesh.Sood;// سود

                    dtData.Rows.Add(dr);
                }

                dataSet.Tables.Clear();

                dataSet.Tables.Add(dtData);
                dataSet.Tables.Add(dtVariable);
                dataSet.Tables.Add(dtSet);

                StiReport stiReport = new StiReport();

                stiReport.Load(Application.StartupPath + @"\Report\CommoditySood.mrt");
                stiReport.RegData(dtData);
                stiReport.RegData(dtVariable);
                stiReport.RegData(dtSet);
                stiReport.Print(true);
            }
            else
            {
                string message = "هیچ کالایی برای گزارشگیری انتخاب نشده است";
                FrmMessageOk frmMessage = new FrmMessageOk();

                frmMessage.message = message;
                frmMessage.caption = "خطای انتخاب کالا";

                frmMessage.font = softFont;
                frmMessage.iconText = "info-circle";
                frmMessage.iconColor = Color.Blue;

                frmMessage.Width = 480;
                frmMessage.Height = 200;

                CommonSetting.FormSetting(frmMessage);
                frmMessage.ShowDialog();
            }
        }

        /// <summary>
        /// Only the print and close buttons and the size combo get the soft font; the other buttons
        /// keep the designer font.
        /// </summary>
        private void SetIcons()
        {
            btnPrint.Font = softFont;
            btnClose.Font = softFont;
            cmbPrintSize.Font = softFont;
        }

        /// <summary>
        /// Shared by any ComboBox wired to it; the sender is cast, so it must be a ComboBox, and
        /// focus swaps in the enter background.
        /// </summary>
        void cmb_Enter(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            cmb.BackColor = enterBackColor;
        }

        /// <summary>
        /// Restores the leave background when the combo loses focus.
        /// </summary>
        void cmb_Leave(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            cmb.BackColor = leaveBackColor;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Preview uses whatever rows lstGardesh already holds.
            GetReport();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintReport();
        }

        /// <summary>
        /// Order matters: columns must exist before FillDataGrid writes cells by name, and
        /// permissions are applied before colours.
        /// </summary>
        private void rptCommoditySood_Load(object sender, EventArgs e)
        {
            string now = CommonSetting.GetPersianDate(DateTime.Now);

            SetIcons();
            setRadColums();

            // Starts the size choice on A4, the first item the designer added.
            cmbPrintSize.SelectedIndex = 0;

            if (CommodityID != 0)
            {
                FillDataGrid();
                // The name is read from the first row when GardeshPrice returned any rows.
                if (lstGardesh.Count > 0)
                    lblCommodityName.Text = lstGardesh[0].Commodity[0].Name;
            }

            // Admins keep every button the designer enabled; other users get SetUserAllow's
            // per-button rules.
            if (!IsAdmin)
                SetUserAllow();

            SetFormDesign();

            // Overrides the cmbBackColor set by SetFormDesign, so the combo starts in its
            // not-focused colours.
            cmbPrintSize.BackColor = leaveBackColor;
            cmbPrintSize.ForeColor = leaveForeColor;
        }

        /// <summary>
        /// Loads every DocRefrence record, rebuilds RecordDateTime from its Persian RecordDate at
        /// the same offsets as Miladi plus the full RecordTime down to milliseconds, and passes
        /// each record to DocRefrenceBLL.Insert; an empty list does nothing, and a malformed date
        /// throws and stops the loop.
        /// </summary>
        private void SetDocRefDate()
        {
            PersianCalendar p = new PersianCalendar();
            DateTime dDate;
            dDate = new DateTime();

            List<DocRefrenceBLL> lstDocRef = new List<DocRefrenceBLL>();
            lstDocRef = DocRefrenceBLL.GetListAll(ConnectionString);
            foreach (DocRefrenceBLL d in lstDocRef)
            {
                dDate = p.ToDateTime(
                    Convert.ToInt32(d.RecordDate.Substring(0, 4)),
                    Convert.ToInt32(d.RecordDate.Substring(5, 2)),
                    Convert.ToInt32(d.RecordDate.Substring(8, 2)),
                    d.RecordTime.Hours, d.RecordTime.Minutes, d.RecordTime.Seconds, d.RecordTime.Milliseconds);
                d.RecordDateTime = dDate;

                DocRefrenceBLL.Insert(ConnectionString, d);
            }
        }

        /// <summary>
        /// Every cell the grid formats gets the soft font.
        /// </summary>
        private void rad_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.Font = softFont;
        }

        /// <summary>
        /// Header cells are switched to the grid header font; other cells are left as they are.
        /// </summary>
        private void rad_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            GridHeaderCellElement cell = e.CellElement as GridHeaderCellElement;
            if (cell != null)
            {
                cell.Font = gridFont;
            }
        }

        /// <summary>
        /// Opens the commodity search as admin with this form's connection and SalMali, and waits
        /// for it to close.
        /// </summary>
        private void btnComSearch_Click(object sender, EventArgs e)
        {
            FrmSearchCommodity frmCommodity = new FrmSearchCommodity();
            CommonSetting.FormSetting(frmCommodity, frmCommodity.radGridView1);

            frmCommodity.IsAdmin = true;
            frmCommodity.ConnectionString = ConnectionString;
            frmCommodity.SalMali = SalMali;

            frmCommodity.ShowDialog();

            // Only OK replaces the commodity, its label and the grid rows; cancelling leaves the
            // current selection and lstGardesh as they were.
            if (frmCommodity.DialogResult == DialogResult.OK)
            {
                CommodityID = frmCommodity.comBll.ID;
                lblCommodityName.Text = frmCommodity.comBll.Name;
                FillDataGrid();
            }
        }
    }
}
