/*
 * Shows a per-commodity summary of sale total, cost total, remaining value, remaining quantity and
 * Sood in a Telerik grid, and renders the same rows through a Stimulsoft report for preview or
 * printing. The caller sets the public fields (ConnectionString, SalMali, CommodityID,
 * permissions, colors, IsBorder) before the form loads. The Load handler builds the columns and
 * queries AnbarReportBLL.CommoditySood only when CommodityID is nonzero, then applies permissions
 * and colors. The query result is kept in lstGardesh, which feeds the grid, its summary row and
 * both report paths. Preview and print each build three DataTables (commodity rows, report date
 * and time, store details) and register them with the CommoditySoodTotal.mrt report file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentReports.ReportBLL;
using ShopAcc._03Documents.DocumentsBLL;
using Stimulsoft.Report;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentReports.SaleReports
{
    /// <summary>
    /// Report form whose behaviour depends on public fields assigned before Show. The designer
    /// layout is built in InitializeComponent and the data is loaded by the Load handler.
    /// </summary>
    public class rptCommoditySoodTotal : RadForm
    {
        /// <summary>
        /// Colors copied onto controls by SetFormDesign and by the combo Enter/Leave handlers. A
        /// field the caller never assigns stays Color.Empty.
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
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel6;
        public ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsPrintFactor;
        private ToolStripMenuItem tsCancel;
        private Panel panel8;
        private Button btnPrint;
        private Button btnPreview;
        private Button btnClose;
        private Button btnPaint;
        private ComboBox cmbPrintSize;
        private Label label14;
        private Label lblCommodityName;
        private Button btnRefresh;
        public RadGridView radGridView1;

        /// <summary>
        /// ConnectionString and SalMali are the two arguments passed to CommoditySood. CommodityID
        /// is never passed to the query; it only decides whether Load fills the grid.
        /// </summary>
        public string ConnectionString = "";
        public string SalMali = "";
        public int CommodityID = 0;
        /// <summary>
        /// Last query result, shared by the grid binding and both report builders. It starts empty,
        /// so preview and print run the query themselves when the grid was never filled.
        /// </summary>
        private List<AnbarReportBLL> lstGardesh = new List<AnbarReportBLL>();

        private DocType docType = new DocType();
        /// <summary>
        /// Fonts are read once from FontColorSettingModel when the form is constructed, not on each
        /// use.
        /// </summary>
        private readonly int labelHeigth = FontColorSettingModel.IconLabelHeigth();
        private readonly Font softFont = FontColorSettingModel.SoftFont();
        private readonly Font iconFont = FontColorSettingModel.IconFont();
        private readonly Font textFont = FontColorSettingModel.IconTextFont();
        private readonly Font gridFont = FontColorSettingModel.GridHeaderFont();
        /// <summary>
        /// Persian date string captured at construction, so a report shows the date the form was
        /// created. The time column is taken fresh at each preview or print.
        /// </summary>
        private string now = CommonSetting.GetPersianDate(DateTime.Now);
        /// <summary>
        /// Permission entries whose ButtonsId values SetUserAllow matches. The list is consulted
        /// only when IsAdmin is false.
        /// </summary>
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        public bool IsAdmin = false;
        public int UserId = 0;
        /// <summary>
        /// Chooses between FixedSingle and None borders for panel2 and panel8 in SetFormDesign.
        /// </summary>
        public bool IsBorder = false;
        private IContainer components = null;

        public rptCommoditySoodTotal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the color fields onto the buttons, the combo and the form. It runs at the end of
        /// Load and can be called again after the caller changes the colors.
        /// </summary>
        public void SetFormDesign()
        {
            btnPaint.BackColor = btnPaintColor;
            btnPreview.BackColor = btnPrevewColor;
            btnPrint.BackColor = btnPrintColor;
            btnClose.BackColor = btnCloseColor;
            btnRefresh.BackColor = btnSearchComColor;
            cmbPrintSize.BackColor = cmbBackColor;
            BackColor = FormBackColor;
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
        /// Disables Paint, Preview and Print, then re-enables each button whose id (69, 70 or 71)
        /// appears in lstUserAllow. Duplicate ids are harmless, and an empty list leaves only Close
        /// usable. btnRefresh is not affected.
        /// </summary>
        private void SetUserAllow()
        {
            btnPaint.Enabled = false;
            btnPreview.Enabled = false;
            btnClose.Enabled = true;
            btnPrint.Enabled = false;

            for (int i = 0; i < lstUserAllow.Count; i++)
            {
                switch (lstUserAllow[i].ButtonsId)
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
        /// Reads year from characters 0–3, month from 5–6 and day from 8–9 of date, ignoring the
        /// separators. It converts them with PersianCalendar to a DateTime, keeping hours and
        /// minutes but dropping seconds. A string shorter than ten characters or with non-digits in
        /// those positions throws from Substring or Convert.
        /// </summary>
        private DateTime Miladi(string date, TimeSpan time)
        {
            PersianCalendar pc = new PersianCalendar();
            DateTime sDate =
                pc.ToDateTime(Convert.ToInt32(date.Substring(0, 4)), Convert.ToInt32(date.Substring(5, 2)),
                    Convert.ToInt32(date.Substring(8, 2)), time.Hours, time.Minutes, 0, 0);
            return sDate;
        }

        /// <summary>
        /// Rebuilds the six grid columns, each bound by name to a property of AnbarReportBLL. The
        /// "{0:###,###}" format groups thousands, so 1234567 shows as "1,234,567", and a zero value
        /// shows as an empty cell. Mande has no format string.
        /// </summary>
        private void setRadColums()
        {
            radGridView1.Columns.Clear();
            radGridView1.Columns.Add("CommodityName", "نام کالا", "CommodityName");
            radGridView1.Columns["CommodityName"].Width = 150;
            radGridView1.Columns.Add("SumSalePrice", "جمع بهای فروش", "SumSalePrice");
            radGridView1.Columns["SumSalePrice"].Width = 100;
            radGridView1.Columns["SumSalePrice"].FormatString = "{0:###,###}";
            radGridView1.Columns.Add("TotalFixPriceOut", "جمع بهای تمام شده", "TotalFixPriceOut");
            radGridView1.Columns["TotalFixPriceOut"].Width = 100;
            radGridView1.Columns["TotalFixPriceOut"].FormatString = "{0:###,###}";
            radGridView1.Columns.Add("PriceMande", "مانده ریالی", "PriceMande");
            radGridView1.Columns["PriceMande"].Width = 100;
            radGridView1.Columns["PriceMande"].FormatString = "{0:###,###}";
            radGridView1.Columns.Add("Mande", "مانده تعدادی", "Mande");
            radGridView1.Columns["Mande"].Width = 80;
            radGridView1.Columns.Add("Sood", "سود کالا", "Sood");
            radGridView1.Columns["Sood"].Width = 100;
            radGridView1.Columns["Sood"].FormatString = "{0:###,###}";
        }

        /// <summary>
        /// Replaces lstGardesh with a fresh query result, rebinds the grid and rebuilds the summary
        /// row. Load and the refresh button both call it.
        /// </summary>
        private void FillDataGrid()
        {
            lstGardesh = AnbarReportBLL.CommoditySood(ConnectionString, SalMali);
            radGridView1.DataSource = lstGardesh;
            FillSumRow();
        }

        /// <summary>
        /// Clears existing bottom summary rows first so repeated refreshes do not stack totals.
        /// Each item's Name matches a column name created in setRadColums, which is how the grid
        /// links a sum to its column.
        /// </summary>
        private void FillSumRow()
        {
            radGridView1.SummaryRowsBottom.Clear();
            GridViewSummaryRowItem summaryRowItem = new GridViewSummaryRowItem();

            GridViewSummaryItem item = new GridViewSummaryItem();
            item = new GridViewSummaryItem();
            item.Name = "TotalFixPriceOut";
            item.Aggregate = GridAggregateFunction.Sum;
            item.FormatString = "{0:###,###}";
            summaryRowItem.Add(item);

            item = new GridViewSummaryItem();
            item.Name = "SumSalePrice";
            item.Aggregate = GridAggregateFunction.Sum;
            item.FormatString = "{0:###,###}";
            summaryRowItem.Add(item);

            item = new GridViewSummaryItem();
            item.Name = "PriceMande";
            item.Aggregate = GridAggregateFunction.Sum;
            item.FormatString = "{0:###,###}";
            summaryRowItem.Add(item);

            item = new GridViewSummaryItem();
            item.Name = "Sood";
            item.Aggregate = GridAggregateFunction.Sum;
            item.FormatString = "{0:###,###}";
            summaryRowItem.Add(item);

            item = new GridViewSummaryItem();
            item.Name = "Mande";
            item.Aggregate = GridAggregateFunction.Sum;
            // Quantity sum shows up to two decimals, for example 12.5 as "12.5". A zero sum shows
            // as empty.
            item.FormatString = "{0:#.##}";
            summaryRowItem.Add(item);

            radGridView1.SummaryRowsBottom.Add(summaryRowItem);
        }

        /// <summary>
        /// Builds the report data and opens the Stimulsoft preview. An empty lstGardesh is refilled
        /// from the query first, so preview works even when Load skipped FillDataGrid.
        /// </summary>
        private void GetReport()
        {
            if (lstGardesh.Count == 0) lstGardesh = AnbarReportBLL.CommoditySood(ConnectionString, SalMali);

            DataSet ds = new DataSet();
            DataTable factorDataTable = new DataTable();
            DataTable timeDataTable = new DataTable();
            DataTable storeDataTable = new DataTable();

            // Store details come from CustomersBLL.Get and fill the single row of the store table.
            AlriLio.RegData.CustomersBLL customer = new AlriLio.RegData.CustomersBLL();
            customer = AlriLio.RegData.CustomersBLL.Get();

            storeDataTable.Clear();
            storeDataTable.Columns.Add("StoreName", typeof(string));
            storeDataTable.Columns.Add("StoreAddress", typeof(string));
            storeDataTable.Columns.Add("StorePhone", typeof(string));
            // Rows.Add() with no arguments appends one empty row, which is then filled through
            // index 0.
            storeDataTable.Rows.Add();
            storeDataTable.Rows[0]["StoreName"] = customer.StoreName;
            storeDataTable.Rows[0]["StoreAddress"] = customer.StoreAddress;
            storeDataTable.Rows[0]["StorePhone"] = customer.Phone;

            timeDataTable.Clear();
            timeDataTable.Columns.Add("ReportDate", typeof(string));
            timeDataTable.Columns.Add("ReportTime", typeof(string));
            timeDataTable.Rows.Add();
            timeDataTable.Rows[0]["ReportDate"] = now;
            timeDataTable.Rows[0]["ReportTime"] = DateTime.Now.ToShortTimeString();

            factorDataTable.Clear();
            factorDataTable.Columns.Add("CommodityName", typeof(string));
            factorDataTable.Columns.Add("TotalFixPriceOut", typeof(decimal));
            factorDataTable.Columns.Add("SumSalePrice", typeof(decimal));
            factorDataTable.Columns.Add("PriceMande", typeof(decimal));
            // Mande is typed float while the amounts are decimal. DataRow assignment converts each
            // record value to its column type.
            factorDataTable.Columns.Add("Mande", typeof(float));
            factorDataTable.Columns.Add("Sood", typeof(decimal));
            
            // One table row per list entry. An empty list produces a report with no detail rows.
            foreach (var record in lstGardesh)
            {
                DataRow r = factorDataTable.NewRow();
                r["CommodityName"] = record.CommodityName;
                r["TotalFixPriceOut"] = record.TotalFixPriceOut;
                r["SumSalePrice"] = record.SumSalePrice;
                r["PriceMande"] = record.PriceMande;
                // The grid binds the Mande column by name, and the report table fills it from the
                // same Mande property.
                r["Mande"] = record.Mande;
                r["Sood"] = record.Sood;
                factorDataTable.Rows.Add(r);
            }

            // Adding the unnamed tables to ds gives them the default names Table1, Table2 and
            // Table3 in this order. RegData registers each table under its name, so the order of
            // these Add calls decides the names the report file sees.
            ds.Tables.Clear();
            ds.Tables.Add(factorDataTable);
            ds.Tables.Add(timeDataTable);
            ds.Tables.Add(storeDataTable);
            StiReport rpt = new StiReport();
            // The report layout is read from the Report folder beside the executable.
            rpt.Load(Application.StartupPath + "\\Report\\CommoditySoodTotal.mrt");
            rpt.RegData(factorDataTable);
            rpt.RegData(timeDataTable);
            rpt.RegData(storeDataTable);
            rpt.Show();
        }

        /// <summary>
        /// Repeats GetReport step for step but ends in Print instead of Show. A column change must
        /// be made in both methods to keep preview and print alike.
        /// </summary>
        private void PrintReport()
        {
            // On print, an empty list is refilled through CommoditySood, as in the preview, so
            // both buttons show the same data when nothing has been loaded yet.
            if (lstGardesh.Count == 0) lstGardesh = AnbarReportBLL.CommoditySood(ConnectionString, SalMali);
            DataSet ds = new DataSet();
            DataTable factorDataTable = new DataTable();
            DataTable timeDataTable = new DataTable();
            DataTable storeDataTable = new DataTable();

            AlriLio.RegData.CustomersBLL customer = new AlriLio.RegData.CustomersBLL();
            customer = AlriLio.RegData.CustomersBLL.Get();

            storeDataTable.Clear();
            storeDataTable.Columns.Add("StoreName", typeof(string));
            storeDataTable.Columns.Add("StoreAddress", typeof(string));
            storeDataTable.Columns.Add("StorePhone", typeof(string));
            storeDataTable.Rows.Add();
            storeDataTable.Rows[0]["StoreName"] = customer.StoreName;
            storeDataTable.Rows[0]["StoreAddress"] = customer.StoreAddress;
            storeDataTable.Rows[0]["StorePhone"] = customer.Phone;

            timeDataTable.Clear();
            timeDataTable.Columns.Add("ReportDate", typeof(string));
            timeDataTable.Columns.Add("ReportTime", typeof(string));
            timeDataTable.Rows.Add();
            timeDataTable.Rows[0]["ReportDate"] = now;
            timeDataTable.Rows[0]["ReportTime"] = DateTime.Now.ToShortTimeString();

            factorDataTable.Clear();
            factorDataTable.Columns.Add("CommodityName", typeof(string));
            factorDataTable.Columns.Add("TotalFixPriceOut", typeof(decimal));
            factorDataTable.Columns.Add("SumSalePrice", typeof(decimal));
            factorDataTable.Columns.Add("PriceMande", typeof(decimal));
            factorDataTable.Columns.Add("Mande", typeof(float));
            factorDataTable.Columns.Add("Sood", typeof(decimal));

            foreach (var record in lstGardesh)
            {
                DataRow r = factorDataTable.NewRow();
                r["CommodityName"] = record.CommodityName;
                r["TotalFixPriceOut"] = record.TotalFixPriceOut;
                r["SumSalePrice"] = record.SumSalePrice;
                r["PriceMande"] = record.PriceMande;
                r["Mande"] = record.Mande;
                r["Sood"] = record.Sood;
                factorDataTable.Rows.Add(r);
            }

            ds.Tables.Clear();
            ds.Tables.Add(factorDataTable);
            ds.Tables.Add(timeDataTable);
            ds.Tables.Add(storeDataTable);
            StiReport rpt = new StiReport();
            rpt.Load(Application.StartupPath + "\\Report\\CommoditySoodTotal.mrt");
            rpt.RegData(factorDataTable);
            rpt.RegData(timeDataTable);
            rpt.RegData(storeDataTable);
            // Print(true) prints the report with the print dialog shown.
            rpt.Print(true);
        }

        /// <summary>
        /// Applies softFont to Print, Close and the size combo only.
        /// </summary>
        private void SetIcons()
        {
            btnPrint.Font = softFont;
            btnClose.Font = softFont;
            cmbPrintSize.Font = softFont;
        }

        /// <summary>
        /// Enter and Leave swap the combo's BackColor between enterBackColor and leaveBackColor as
        /// focus moves in and out.
        /// </summary>
        private void cmb_Enter(object sender, EventArgs e)
        {
            ComboBox c = (ComboBox)sender;
            c.BackColor = enterBackColor;
        }

        private void cmb_Leave(object sender, EventArgs e)
        {
            ComboBox c = (ComboBox)sender;
            c.BackColor = leaveBackColor;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            GetReport();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintReport();
        }

        /// <summary>
        /// Columns are created before any data is bound, so the binding fills the defined columns.
        /// SelectedIndex 0 picks "A4". SetFormDesign runs after SetUserAllow, and the two combo
        /// lines after it override the cmbBackColor that SetFormDesign set.
        /// </summary>
        private void rptCommoditySood_Load(object sender, EventArgs e)
        {
            string date = CommonSetting.GetPersianDate(DateTime.Now);

            SetIcons();
            setRadColums();

            cmbPrintSize.SelectedIndex = 0;
            if (CommodityID != 0)
            {
                FillDataGrid();
                // The label is taken from the first row's commodity, when the query returned at
                // least one row that has at least one commodity.
                if (lstGardesh.Count > 0 && lstGardesh[0].Commodity != null && lstGardesh[0].Commodity.Count > 0)
                    lblCommodityName.Text = lstGardesh[0].Commodity[0].Name;
            }
            // Admins skip SetUserAllow, so every button keeps its designer Enabled state.
            if (!IsAdmin) SetUserAllow();
            SetFormDesign();
            cmbPrintSize.BackColor = leaveBackColor;
            cmbPrintSize.ForeColor = leaveForeColor;
        }

        /// <summary>
        /// Loads every DocRefrenceBLL record and rebuilds RecordDateTime from the RecordDate string
        /// and RecordTime. It uses the same substring layout as Miladi but keeps seconds and
        /// milliseconds, then passes each record to Insert.
        /// </summary>
        private void SetDocRefDate()
        {
            PersianCalendar pc = new PersianCalendar();
            DateTime now = new DateTime();
            List<DocRefrenceBLL> lstDocRe = new List<DocRefrenceBLL>();
            lstDocRe = DocRefrenceBLL.GetListAll(ConnectionString);
            foreach (var record in lstDocRe)
            {
                now = pc.ToDateTime(Convert.ToInt32(record.RecordDate.Substring(0, 4)),
                    Convert.ToInt32(record.RecordDate.Substring(5, 2)), Convert.ToInt32(record.RecordDate.Substring(8, 2)),
                    record.RecordTime.Hours, record.RecordTime.Minutes, record.RecordTime.Seconds,
                    record.RecordTime.Milliseconds);
                record.RecordDateTime = now;
                DocRefrenceBLL.Insert(ConnectionString, record);
            }
        }

        /// <summary>
        /// Runs for each data cell as it is formatted and sets softFont on it.
        /// </summary>
        private void rad_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.Font = softFont;
        }

        /// <summary>
        /// Only header cells match the cast and get gridFont; other cells pass through unchanged.
        /// </summary>
        private void rad_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            GridHeaderCellElement ce = e.CellElement as GridHeaderCellElement;
            if (ce != null)
            {
                ce.Font = gridFont;
            }
        }
        /// <summary>
        /// Refresh always reruns the query and rebinds, whatever the value of CommodityID.
        /// </summary>
        private void btnComSearch_Click(object sender, EventArgs e)
        {
            FillDataGrid();
        }

        /// <summary>
        /// Disposes the designer container, which owns contextMenuStrip1, before the base RadForm
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The last control added docks first, so from top to bottom the panels
        /// are panel6 (y 0), panel8 (y 9), panel1 (y 47), panel2 (y 56) and panel3 (y 92). panel4
        /// fills the remaining space from y 101 with the grid.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            panel1 = new Panel();
            panel2 = new Panel();
            lblCommodityName = new Label();
            btnRefresh = new Button();
            panel3 = new Panel();
            panel4 = new Panel();
            radGridView1 = new RadGridView();
            panel6 = new Panel();
            contextMenuStrip1 = new ContextMenuStrip(components);
            tsPrintFactor = new ToolStripMenuItem();
            tsCancel = new ToolStripMenuItem();
            panel8 = new Panel();
            cmbPrintSize = new ComboBox();
            label14 = new Label();
            btnPreview = new Button();
            btnPrint = new Button();
            btnClose = new Button();
            btnPaint = new Button();
            panel2.SuspendLayout();
            panel4.SuspendLayout();
            ((ISupportInitialize)(radGridView1)).BeginInit();
            ((ISupportInitialize)(radGridView1.MasterTemplate)).BeginInit();
            contextMenuStrip1.SuspendLayout();
            panel8.SuspendLayout();
            ((ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 47);
            panel1.Name = "panel1";
            panel1.Size = new Size(689, 9);
            panel1.TabIndex = 0;
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(lblCommodityName);
            panel2.Controls.Add(btnRefresh);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 56);
            panel2.Name = "panel2";
            panel2.Size = new Size(689, 36);
            panel2.TabIndex = 1;
            // 
            // lblCommodityName
            // 
            lblCommodityName.Dock = DockStyle.Right;
            lblCommodityName.Location = new Point(22, 0);
            lblCommodityName.Name = "lblCommodityName";
            lblCommodityName.Size = new Size(542, 34);
            lblCommodityName.TabIndex = 4;
            lblCommodityName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnRefresh
            // 
            btnRefresh.BackColor = Color.OldLace;
            btnRefresh.Dock = DockStyle.Right;
            btnRefresh.FlatStyle = FlatStyle.Flat;
            btnRefresh.Location = new Point(564, 0);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(123, 34);
            btnRefresh.TabIndex = 3;
            btnRefresh.Text = "فراخوانی";
            btnRefresh.UseVisualStyleBackColor = false;
            btnRefresh.Click += new EventHandler(btnComSearch_Click);
            // 
            // panel3
            // 
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 92);
            panel3.Name = "panel3";
            panel3.Size = new Size(689, 9);
            panel3.TabIndex = 2;
            // 
            // panel4
            // 
            panel4.Controls.Add(radGridView1);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(0, 101);
            panel4.Name = "panel4";
            panel4.Size = new Size(689, 325);
            panel4.TabIndex = 3;
            // 
            // radGridView1
            // 
            radGridView1.Dock = DockStyle.Fill;
            radGridView1.Location = new Point(0, 0);
            radGridView1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            radGridView1.Name = "radGridView1";
            radGridView1.Size = new Size(689, 325);
            radGridView1.TabIndex = 0;
            radGridView1.CellFormatting += new CellFormattingEventHandler(rad_CellFormatting);
            radGridView1.ViewCellFormatting += new CellFormattingEventHandler(rad_ViewCellFormatting);
            // 
            // panel6
            // 
            panel6.Dock = DockStyle.Top;
            panel6.Location = new Point(0, 0);
            panel6.Name = "panel6";
            panel6.Size = new Size(689, 9);
            panel6.TabIndex = 4;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.BackColor = SystemColors.Control;
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { tsPrintFactor, tsCancel });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            contextMenuStrip1.Size = new Size(129, 48);
            // 
            // tsPrintFactor
            // 
            tsPrintFactor.Name = "tsPrintFactor";
            tsPrintFactor.Size = new Size(128, 22);
            tsPrintFactor.Text = "چاپ فاکتور";
            // 
            // tsCancel
            // 
            tsCancel.Name = "tsCancel";
            tsCancel.Size = new Size(128, 22);
            tsCancel.Text = "خروج";
            // 
            // panel8
            // 
            panel8.BorderStyle = BorderStyle.FixedSingle;
            panel8.Controls.Add(cmbPrintSize);
            panel8.Controls.Add(label14);
            panel8.Controls.Add(btnPreview);
            panel8.Controls.Add(btnPrint);
            panel8.Controls.Add(btnClose);
            panel8.Controls.Add(btnPaint);
            panel8.Dock = DockStyle.Top;
            panel8.Location = new Point(0, 9);
            panel8.Name = "panel8";
            panel8.Size = new Size(689, 38);
            panel8.TabIndex = 159;
            // 
            // cmbPrintSize
            // 
            cmbPrintSize.BackColor = SystemColors.ButtonFace;
            cmbPrintSize.Dock = DockStyle.Right;
            cmbPrintSize.FlatStyle = FlatStyle.Flat;
            cmbPrintSize.FormattingEnabled = true;
            cmbPrintSize.Items.AddRange(new object[] { "A4", "A5", "8Cm", "6Cm" });
            cmbPrintSize.Location = new Point(382, 0);
            cmbPrintSize.Name = "cmbPrintSize";
            cmbPrintSize.Size = new Size(166, 21);
            cmbPrintSize.TabIndex = 5;
            cmbPrintSize.Enter += new EventHandler(cmb_Enter);
            cmbPrintSize.Leave += new EventHandler(cmb_Leave);
            // 
            // label14
            // 
            label14.Dock = DockStyle.Right;
            label14.Location = new Point(548, 0);
            label14.Name = "label14";
            label14.Size = new Size(16, 36);
            label14.TabIndex = 4;
            label14.TextAlign = ContentAlignment.TopRight;
            // 
            // btnPreview
            // 
            btnPreview.BackColor = Color.Gold;
            btnPreview.Dock = DockStyle.Left;
            btnPreview.FlatStyle = FlatStyle.Flat;
            btnPreview.Location = new Point(246, 0);
            btnPreview.Name = "btnPreview";
            btnPreview.Size = new Size(123, 36);
            btnPreview.TabIndex = 2;
            btnPreview.Text = "مشاهده";
            btnPreview.UseVisualStyleBackColor = false;
            btnPreview.Click += new EventHandler(btnPreview_Click);
            // 
            // btnPrint
            // 
            btnPrint.BackColor = Color.LightSeaGreen;
            btnPrint.Dock = DockStyle.Left;
            btnPrint.FlatStyle = FlatStyle.Flat;
            btnPrint.Location = new Point(123, 0);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(123, 36);
            btnPrint.TabIndex = 1;
            btnPrint.Text = "چاپ";
            btnPrint.UseVisualStyleBackColor = false;
            btnPrint.Click += new EventHandler(btnPrint_Click);
            // 
            // btnClose
            // 
            btnClose.BackColor = Color.LightGray;
            btnClose.Dock = DockStyle.Left;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Location = new Point(0, 0);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(123, 36);
            btnClose.TabIndex = 3;
            btnClose.Text = "انصراف";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // btnPaint
            // 
            btnPaint.BackColor = Color.OldLace;
            btnPaint.Dock = DockStyle.Right;
            btnPaint.FlatStyle = FlatStyle.Flat;
            btnPaint.Location = new Point(564, 0);
            btnPaint.Name = "btnPaint";
            btnPaint.Size = new Size(123, 36);
            btnPaint.TabIndex = 0;
            btnPaint.Text = "طراحی";
            btnPaint.UseVisualStyleBackColor = false;
            // 
            // rptCommoditySoodTotal
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(689, 426);
            Controls.Add(panel4);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(panel8);
            Controls.Add(panel6);
            Font = new Font("IRANSansFaNum", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Name = "rptCommoditySoodTotal";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "گزارش سود کالای خاص";
            Load += new EventHandler(rptCommoditySood_Load);
            panel2.ResumeLayout(false);
            panel4.ResumeLayout(false);
            ((ISupportInitialize)(radGridView1.MasterTemplate)).EndInit();
            ((ISupportInitialize)(radGridView1)).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            panel8.ResumeLayout(false);
            ((ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
        }
    }
}
