/*
 * Windows form that shows one commodity's price movement in a grid and passes the same rows to a
 * Stimulsoft report. A commodity is chosen by the caller through CommodityID or by the search
 * button. FillDataGrid then loads AnbarReportBLL.GardeshPrice rows into lstGardesh, binds them to
 * the grid and copies nested warehouse, date and description values into their cells. Preview and
 * Print reuse lstGardesh to build DataTables for CommodityGardesh.mrt, and fall back to
 * AnbarReportBLL.Gardesh when the list is empty. Callers set the connection, SalMali, permission
 * list and color fields before the form loads, because the Load handler reads them once.
 */
#region Using Directives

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
using ShopAcc._03Documents.DocumentsForms;
using Stimulsoft.Report;
using Telerik.WinControls.UI;

#endregion

namespace ShopAcc._03Documents.DocumentReports.AnbarReports
{
    public class RptCommodityGardeshPrice : RadForm
    {
        #region property
        /// <summary>
        /// Color fields are public so the opening code can set them before Load; SetFormDesign and
        /// the focus handlers read them, and any left unset stay at default(Color), which is
        /// Color.Empty.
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
        #endregion
        #region member variable declarations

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

        private Button btnComSearch;
        #endregion

        /// <summary>
        /// The grid gets its columns from setRadColums at Load and its rows from FillDataGrid.
        /// </summary>
        public RadGridView radGridView1;

        /// <summary>
        /// ConnectionString, SalMali and CommodityID are passed unchanged to every BLL call; a
        /// CommodityID of 0 means Load leaves the grid empty until a commodity is picked.
        /// </summary>
        public string ConnectionString = "";

        public string SalMali = "";

        public int CommodityID = 0;

        /// <summary>
        /// Shared by the grid and both report builders; FillDataGrid replaces it on each commodity
        /// change, so Preview and Print report the last loaded commodity.
        /// </summary>
        private List<AnbarReportBLL> lstGardesh = new List<AnbarReportBLL>();

        private DocType docType = new DocType();

        private int labelHeigth = FontColorSettingModel.IconLabelHeigth();

        private Font softFont = FontColorSettingModel.SoftFont();

        private Font iconFont = FontColorSettingModel.IconFont();

        private Font textFont = FontColorSettingModel.IconTextFont();

        private Font gridFont = FontColorSettingModel.GridHeaderFont();

        /// <summary>
        /// Computed once when the form is constructed, so the report date stays fixed even if the
        /// form stays open past midnight, while the report time is taken fresh on each run.
        /// </summary>
        private string now = CommonSetting.GetPersianDate(DateTime.Now);

        /// <summary>
        /// Permission rows read by SetUserAllow; it is only consulted when IsAdmin is false.
        /// </summary>
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();

        public bool IsAdmin = false;

        public int UserId = 0;

        public bool IsBorder = false;

        private IContainer components = null;
        #region constructor
        public RptCommodityGardeshPrice()
        {
            this.InitializeComponent();
        }
        #endregion

        #region UserDefineFunction
        /// <summary>
        /// Applies the caller-supplied colors to the buttons, combo and form, and draws or removes
        /// the borders of the commodity-picker panel and the button bar according to IsBorder.
        /// </summary>
        public void SetFormDesign()
        {
            this.btnPaint.BackColor = this.btnPaintColor;
            this.btnPreview.BackColor = this.btnPrevewColor;
            this.btnPrint.BackColor = this.btnPrintColor;
            this.btnClose.BackColor = this.btnCloseColor;
            this.btnComSearch.BackColor = this.btnSearchComColor;
            this.cmbPrintSize.BackColor = this.cmbBackColor;
            this.BackColor = this.FormBackColor;
            if (this.IsBorder)
            {
                this.panel2.BorderStyle = BorderStyle.FixedSingle;
                this.panel8.BorderStyle = BorderStyle.FixedSingle;
            }
            else
            {
                this.panel2.BorderStyle = BorderStyle.None;
                this.panel8.BorderStyle = BorderStyle.None;
            }
        }

        /// <summary>
        /// Starts from a deny-all state with only Close enabled, then enables a button for each
        /// permission row whose ButtonsId matches: 69 for design, 70 for preview and 71 for print.
        /// Other IDs are ignored, duplicates have no extra effect, and an empty list leaves those
        /// three buttons disabled.
        /// </summary>
        private void SetUserAllow()
        {
            this.btnPaint.Enabled = false;
            this.btnPreview.Enabled = false;
            this.btnClose.Enabled = true;
            this.btnPrint.Enabled = false;
            for (int i = 0; i < this.lstUserAllow.Count; i++)
            {
                switch (this.lstUserAllow[i].ButtonsId)
                {
                    case 69:
                        this.btnPaint.Enabled = true;
                        break;
                    case 70:
                        this.btnPreview.Enabled = true;
                        break;
                    case 71:
                        this.btnPrint.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Converts a Persian date string plus a time of day into a DateTime, dropping seconds.
        /// </summary>
        private DateTime Miladi(string date, TimeSpan time)
        {
            PersianCalendar persianCalendar = new PersianCalendar();
            // The fixed substrings expect "yyyy?MM?dd" with single separators at indexes 4 and 7;
            // for example, "1402/05/09" gives year 1402, month 5 and day 9. A shorter string
            // throws ArgumentOutOfRangeException and non-digits throw FormatException.
            DateTime result = persianCalendar.ToDateTime(Convert.ToInt32(date.Substring(0, 4)), Convert.ToInt32(date.Substring(5, 2)), Convert.ToInt32(date.Substring(8, 2)), time.Hours, time.Minutes, 0, 0);
            return result;
        }
        #endregion
        /// <summary>
        /// Rebuilds the grid columns each time it runs; each column's name and field name are the
        /// same, so later code can address cells by those names.
        /// </summary>
        private void setRadColums()
        {
            this.radGridView1.Columns.Clear();
            this.radGridView1.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            this.radGridView1.Columns.Add("AnbarName", "نام انبار", "AnbarName");
            this.radGridView1.Columns["AnbarName"].Width = 150;
            this.radGridView1.Columns.Add("RecordDate", "تاریخ", "RecordDate");
            this.radGridView1.Columns["RecordDate"].Width = 150;
            this.radGridView1.Columns.Add("Sharh", "شرح", "Sharh");
            this.radGridView1.Columns["Sharh"].Width = 150;
            this.radGridView1.Columns.Add("Quantity", "تعداد", "Quantity");
            this.radGridView1.Columns["Quantity"].Width = 80;
            this.radGridView1.Columns.Add("FixPrice", "بهای تمام شده", "FixPrice");
            this.radGridView1.Columns["FixPrice"].Width = 100;
            // "###,###" groups thousands, so 1234567 shows as "1,234,567", while a value of zero
            // shows as an empty cell because the custom format has no required digit.
            this.radGridView1.Columns["FixPrice"].FormatString = "{0:###,###}";
            this.radGridView1.Columns.Add("TotalFixPriceIn", "وارده", "TotalFixPriceIn");
            this.radGridView1.Columns["TotalFixPriceIn"].Width = 100;
            this.radGridView1.Columns["TotalFixPriceIn"].FormatString = "{0:###,###}";
            this.radGridView1.Columns.Add("TotalFixPriceOut", "صادره", "TotalFixPriceOut");
            this.radGridView1.Columns["TotalFixPriceOut"].Width = 100;
            this.radGridView1.Columns["TotalFixPriceOut"].FormatString = "{0:###,###}";
            this.radGridView1.Columns.Add("PriceMande", "مانده ریالی", "PriceMande");
            this.radGridView1.Columns["PriceMande"].Width = 100;
            this.radGridView1.Columns["PriceMande"].FormatString = "{0:###,###}";
            this.radGridView1.Columns.Add("Mande", "مانده تعدادی", "Mande");
            this.radGridView1.Columns["Mande"].Width = 80;
        }

        /// <summary>
        /// Reloads the movement rows for the current CommodityID and SalMali and rebinds the grid
        /// to the new list.
        /// </summary>
        private void FillDataGrid()
        {
            this.lstGardesh = AnbarReportBLL.GardeshPrice(this.ConnectionString, this.CommodityID, this.SalMali);
            this.radGridView1.DataSource = this.lstGardesh;
            // The grid rows are in the same order as lstGardesh, so row i is filled from list item
            // i.
            if (this.radGridView1.RowCount != 0)
            {
                for (int i = 0; i < this.lstGardesh.Count; i++)
                {
                    try
                    {
                        // These values sit inside nested lists on each item; an empty or null list
                        // throws here, and the empty catch leaves that row's three cells blank
                        // without stopping the remaining rows.
                        this.radGridView1.Rows[i].Cells["AnbarName"].Value = this.lstGardesh[i].FromAnbar[0].Name;
                        this.radGridView1.Rows[i].Cells["RecordDate"].Value = this.lstGardesh[i].Kardex[0].DocRefrence[0].RecordDate;
                        this.radGridView1.Rows[i].Cells["Sharh"].Value = this.lstGardesh[i].Kardex[0].DocRefrence[0].Sharh;
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Builds the report data and opens the Stimulsoft viewer.
        /// </summary>
        private void GetReport()
        {

            // Only an empty list triggers a new query, and it uses Gardesh rather than
            // GardeshPrice, so a commodity with no price rows is reported from the Gardesh query
            // instead.
            if (this.lstGardesh.Count == 0)
                this.lstGardesh = AnbarReportBLL.Gardesh(this.ConnectionString, this.CommodityID, this.SalMali);
            DataSet dataSet = new DataSet();
            DataTable dataTable = new DataTable();
            DataTable dataTable2 = new DataTable();
            dataTable2.Clear();
            // One-row header table carrying the commodity label text, the report date and the
            // current short time.
            dataTable2.Columns.Add("CommodityName", typeof(string));
            dataTable2.Columns.Add("ReportDate", typeof(string));
            dataTable2.Columns.Add("ReportTime", typeof(string));
            dataTable2.Rows.Add(new object[0]);
            dataTable2.Rows[0]["CommodityName"] = this.lblCommodityName.Text;
            dataTable2.Rows[0]["ReportDate"] = this.now;
            dataTable2.Rows[0]["ReportTime"] = DateTime.Now.ToShortTimeString();
            dataTable.Clear();
            dataTable.Columns.Add("Sharh", typeof(string));
            dataTable.Columns.Add("RecordDate", typeof(string));
            dataTable.Columns.Add("AnbarName", typeof(string));
            dataTable.Columns.Add("QuantityIn", typeof(float));
            dataTable.Columns.Add("QuantityOut", typeof(float));
            dataTable.Columns.Add("Mande", typeof(float));

            // A row with an empty Kardex, DocRefrence or FromAnbar list keeps those cells blank, as
            // in FillDataGrid, and the report is still shown.
            foreach (AnbarReportBLL a in this.lstGardesh)
            {
                DataRow dataRow = dataTable.NewRow();
                try
                {
                    dataRow["Sharh"] = a.Kardex[0].DocRefrence[0].Sharh;
                    dataRow["RecordDate"] = a.Kardex[0].DocRefrence[0].RecordDate;
                    dataRow["AnbarName"] = a.FromAnbar[0].Name;
                }
                catch { }
                // The quantities are assigned as text to float-typed columns, so the DataRow
                // converts them back when they are stored.
                dataRow["QuantityIn"] = a.QuantityIn.ToString();
                dataRow["QuantityOut"] = a.QuantityOut.ToString();
                dataRow["Mande"] = a.Mande.ToString();
                dataTable.Rows.Add(dataRow);
            }
            dataSet.Tables.Clear();
            dataSet.Tables.Add(dataTable);
            dataSet.Tables.Add(dataTable2);
            StiReport stiReport = new StiReport();
            // The template is loaded from a Report folder under the application's startup
            // directory, so a missing file fails here.
            stiReport.Load(Application.StartupPath + "\\Report\\CommodityGardesh.mrt");
            // Each DataTable is registered with the report separately.
            stiReport.RegData(dataTable);
            stiReport.RegData(dataTable2);
            stiReport.Show();
        }

        /// <summary>
        /// Same data preparation as GetReport, but sends the report to the printer instead of the
        /// viewer.
        /// </summary>
        private void PrintReport()
        {
            if (this.lstGardesh.Count == 0)
                this.lstGardesh = AnbarReportBLL.Gardesh(this.ConnectionString, this.CommodityID, this.SalMali);
            DataSet dataSet = new DataSet();
            DataTable dataTable = new DataTable();
            DataTable dataTable2 = new DataTable();
            DataTable dataTable3 = new DataTable();
            // Store details for a third table are read from a CustomersBLL instance.
            AlriLio.RegData.CustomersBLL customersBLL = new AlriLio.RegData.CustomersBLL();
            dataTable3.Clear();
            dataTable3.Columns.Add("StoreName", typeof(string));
            dataTable3.Columns.Add("StoreAddress", typeof(string));
            dataTable3.Columns.Add("StorePhone", typeof(string));
            dataTable3.Rows.Add(new object[0]);
            dataTable3.Rows[0]["StoreName"] = customersBLL.StoreName;
            dataTable3.Rows[0]["StoreAddress"] = customersBLL.StoreAddress;
            dataTable3.Rows[0]["StorePhone"] = customersBLL.Phone;
            dataTable2.Clear();
            dataTable2.Columns.Add("CommodityName", typeof(string));
            dataTable2.Columns.Add("ReportDate", typeof(string));
            dataTable2.Columns.Add("ReportTime", typeof(string));
            dataTable2.Rows.Add(new object[0]);
            dataTable2.Rows[0]["CommodityName"] = this.lblCommodityName.Text;
            dataTable2.Rows[0]["ReportDate"] = this.now;
            dataTable2.Rows[0]["ReportTime"] = DateTime.Now.ToShortTimeString();
            dataTable.Clear();
            dataTable.Columns.Add("Sharh", typeof(string));
            dataTable.Columns.Add("RecordDate", typeof(string));
            dataTable.Columns.Add("AnbarName", typeof(string));
            dataTable.Columns.Add("QuantityIn", typeof(float));
            dataTable.Columns.Add("QuantityOut", typeof(float));
            dataTable.Columns.Add("Mande", typeof(float));
            foreach (AnbarReportBLL a in this.lstGardesh)
            {
                DataRow dataRow = dataTable.NewRow();
                try
                {
                    dataRow["Sharh"] = a.Kardex[0].DocRefrence[0].Sharh;
                    dataRow["RecordDate"] = a.Kardex[0].DocRefrence[0].RecordDate;
                    dataRow["AnbarName"] = a.FromAnbar[0].Name;
                }
                catch { }
                dataRow["QuantityIn"] = a.QuantityIn.ToString();
                dataRow["QuantityOut"] = a.QuantityOut.ToString();
                dataRow["Mande"] = a.Mande.ToString();
                dataTable.Rows.Add(dataRow);
            }
            dataSet.Tables.Clear();
            dataSet.Tables.Add(dataTable);
            dataSet.Tables.Add(dataTable2);
            StiReport stiReport = new StiReport();
            stiReport.Load(Application.StartupPath + "\\Report\\CommodityGardesh.mrt");
            stiReport.RegData(dataTable);
            stiReport.RegData(dataTable2);
            // Passing true to Print asks Stimulsoft to show the print dialog before printing.
            stiReport.Print(true);
        }
        /// <summary>
        /// Gives the print button, close button and size combo the application's soft font.
        /// </summary>
        private void SetIcons()
        {  
            this.btnPrint.Font = softFont;
            this.btnClose.Font = softFont;
            this.cmbPrintSize.Font = softFont;
        }

        /// <summary>
        /// Highlights the focused combo; cmb_Leave restores the normal color, and both cast the
        /// sender, so they must only be attached to ComboBox controls.
        /// </summary>
        private void cmb_Enter(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.BackColor = this.enterBackColor;
        }

        private void cmb_Leave(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.BackColor = this.leaveBackColor;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        private void btnPreview_Click(object sender, EventArgs e)
        {
            this.GetReport();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.PrintReport();
        }
        /// <summary>
        /// Order matters here: columns must exist before FillDataGrid binds data, and SetFormDesign
        /// runs after the permission step.
        /// </summary>
        private void RptCommodityGardeshPrice_Load(object sender, EventArgs e)
        {
            string persianDate = CommonSetting.GetPersianDate(DateTime.Now);
            this.SetIcons();
            this.setRadColums();
            // Selects the first size entry, "A4".
            this.cmbPrintSize.SelectedIndex = 0;
            if (this.CommodityID != 0)
            {
                this.FillDataGrid();
                // The label is taken from the first row's nested Commodity list, which must be
                // non-empty whenever rows exist.
                if (this.lstGardesh.Count > 0)
                    this.lblCommodityName.Text = lstGardesh[0].Commodity[0].Name;
            }
            // Admins skip SetUserAllow, so every button keeps the enabled state it was given at
            // design time.
            if (!this.IsAdmin)
                this.SetUserAllow();
            this.SetFormDesign();
            // These assignments come after SetFormDesign, so the combo ends up with the leave
            // colors rather than cmbBackColor.
            this.cmbPrintSize.BackColor = this.leaveBackColor;
            this.cmbPrintSize.ForeColor = this.leaveForeColor;


        }

        /// <summary>
        /// For every DocRefrence record, builds a full DateTime from the stored Persian date string
        /// and RecordTime, stores it in RecordDateTime and passes the record to
        /// DocRefrenceBLL.Insert.
        /// </summary>
        private void SetDocRefDate()
        {
            PersianCalendar persianCalendar = new PersianCalendar();
            DateTime dateTime = default(DateTime);
            List<DocRefrenceBLL> list = new List<DocRefrenceBLL>();
            list = DocRefrenceBLL.GetListAll(this.ConnectionString);
            foreach (DocRefrenceBLL docRefrenceBLL in list)
            {
                // Uses the same fixed "yyyy?MM?dd" offsets as Miladi, but keeps seconds and
                // milliseconds.
                dateTime = persianCalendar.ToDateTime(Convert.ToInt32(docRefrenceBLL.RecordDate.Substring(0, 4)), Convert.ToInt32(docRefrenceBLL.RecordDate.Substring(5, 2)), Convert.ToInt32(docRefrenceBLL.RecordDate.Substring(8, 2)), docRefrenceBLL.RecordTime.Hours, docRefrenceBLL.RecordTime.Minutes, docRefrenceBLL.RecordTime.Seconds, docRefrenceBLL.RecordTime.Milliseconds);
                docRefrenceBLL.RecordDateTime = dateTime;
                DocRefrenceBLL.Insert(this.ConnectionString, docRefrenceBLL);
            }
        }

        /// <summary>
        /// Gives every data cell the soft font.
        /// </summary>
        private void rad_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.Font = this.softFont;
        }

        /// <summary>
        /// ViewCellFormatting also fires for non-data elements, so only header cells, found by the
        /// type test, receive the header font.
        /// </summary>
        private void rad_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            GridHeaderCellElement gridHeaderCellElement = e.CellElement as GridHeaderCellElement;
            if (gridHeaderCellElement != null)
            {
                gridHeaderCellElement.Font = this.gridFont;
            }
        }

        /// <summary>
        /// Opens the commodity search form as a modal dialog, with admin rights and the current
        /// connection and SalMali.
        /// </summary>
        private void btnComSearch_Click(object sender, EventArgs e)
        {
            FrmSearchCommodity frmSearchCommodity = new FrmSearchCommodity();
            CommonSetting.FormSetting(frmSearchCommodity, frmSearchCommodity.radGridView1);
            frmSearchCommodity.IsAdmin = true;
            frmSearchCommodity.ConnectionString = this.ConnectionString;
            frmSearchCommodity.SalMali = this.SalMali;
            frmSearchCommodity.ShowDialog();
            // Only an OK result changes the commodity; the new ID and name replace the current
            // ones, and FillDataGrid then replaces lstGardesh.
            if (frmSearchCommodity.DialogResult == DialogResult.OK)
            {
                this.CommodityID = frmSearchCommodity.comBll.ID;
                this.lblCommodityName.Text = frmSearchCommodity.comBll.Name;
                this.FillDataGrid();
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. Docked controls are laid out in reverse order of
        /// addition, so panel6 (added last) sits at the very top, followed by the button bar
        /// panel8, a spacer, the commodity picker panel2, another spacer, and finally panel4, which
        /// fills the rest with the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.lblCommodityName = new Label();
            this.btnComSearch = new Button();
            this.panel3 = new Panel();
            this.panel4 = new Panel();
            this.radGridView1 = new RadGridView();
            this.panel6 = new Panel();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.tsPrintFactor = new ToolStripMenuItem();
            this.tsCancel = new ToolStripMenuItem();
            this.panel8 = new Panel();
            this.cmbPrintSize = new ComboBox();
            this.label14 = new Label();
            this.btnPreview = new Button();
            this.btnPrint = new Button();
            this.btnClose = new Button();
            this.btnPaint = new Button();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)this.radGridView1).BeginInit();
            ((ISupportInitialize)this.radGridView1.MasterTemplate).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel8.SuspendLayout();
            ((ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 47);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(689, 9);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblCommodityName);
            this.panel2.Controls.Add(this.btnComSearch);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(689, 36);
            this.panel2.TabIndex = 1;
            // 
            // lblCommodityName
            // 
            this.lblCommodityName.Dock = DockStyle.Right;
            this.lblCommodityName.Font = new Font("IRANSansFaNum", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCommodityName.Location = new Point(22, 0);
            this.lblCommodityName.Name = "lblCommodityName";
            this.lblCommodityName.Size = new Size(542, 34);
            this.lblCommodityName.TabIndex = 4;
            this.lblCommodityName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnComSearch
            // 
            this.btnComSearch.BackColor = Color.OldLace;
            this.btnComSearch.Dock = DockStyle.Right;
            this.btnComSearch.FlatStyle = FlatStyle.Flat;
            this.btnComSearch.Location = new Point(564, 0);
            this.btnComSearch.Name = "btnComSearch";
            this.btnComSearch.Size = new Size(123, 34);
            this.btnComSearch.TabIndex = 3;
            this.btnComSearch.Text = "انتخاب کالا";
            this.btnComSearch.UseVisualStyleBackColor = false;
            this.btnComSearch.Click += new EventHandler(this.btnComSearch_Click);
            // 
            // panel3
            // 
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 92);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(689, 9);
            this.panel3.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radGridView1);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(0, 101);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(689, 325);
            this.panel4.TabIndex = 3;
            // 
            // radGridView1
            // 
            this.radGridView1.Dock = DockStyle.Fill;
            this.radGridView1.Location = new Point(0, 0);
            this.radGridView1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.Size = new Size(689, 325);
            this.radGridView1.TabIndex = 0;
            this.radGridView1.CellFormatting += new CellFormattingEventHandler(this.rad_CellFormatting);
            this.radGridView1.ViewCellFormatting += new CellFormattingEventHandler(this.rad_ViewCellFormatting);
            // 
            // panel6
            // 
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(689, 9);
            this.panel6.TabIndex = 4;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = SystemColors.Control;
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.tsPrintFactor, this.tsCancel });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            this.contextMenuStrip1.Size = new Size(129, 48);
            // 
            // tsPrintFactor
            // 
            this.tsPrintFactor.Name = "tsPrintFactor";
            this.tsPrintFactor.Size = new Size(128, 22);
            this.tsPrintFactor.Text = "چاپ فاکتور";
            // 
            // tsCancel
            // 
            this.tsCancel.Name = "tsCancel";
            this.tsCancel.Size = new Size(128, 22);
            this.tsCancel.Text = "خروج";
            // 
            // panel8
            // 
            this.panel8.BorderStyle = BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.cmbPrintSize);
            this.panel8.Controls.Add(this.label14);
            this.panel8.Controls.Add(this.btnPreview);
            this.panel8.Controls.Add(this.btnPrint);
            this.panel8.Controls.Add(this.btnClose);
            this.panel8.Controls.Add(this.btnPaint);
            this.panel8.Dock = DockStyle.Top;
            this.panel8.Location = new Point(0, 9);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(689, 38);
            this.panel8.TabIndex = 159;
            // 
            // cmbPrintSize
            // 
            this.cmbPrintSize.BackColor = SystemColors.ButtonFace;
            this.cmbPrintSize.Dock = DockStyle.Right;
            this.cmbPrintSize.FlatStyle = FlatStyle.Flat;
            this.cmbPrintSize.FormattingEnabled = true;
            this.cmbPrintSize.Items.AddRange(new object[] { "A4", "A5", "8Cm", "6Cm" });
            this.cmbPrintSize.Location = new Point(382, 0);
            this.cmbPrintSize.Name = "cmbPrintSize";
            this.cmbPrintSize.Size = new Size(166, 21);
            this.cmbPrintSize.TabIndex = 5;
            this.cmbPrintSize.Enter += new EventHandler(this.cmb_Enter);
            this.cmbPrintSize.Leave += new EventHandler(this.cmb_Leave);
            // 
            // label14
            // 
            this.label14.Dock = DockStyle.Right;
            this.label14.Location = new Point(548, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(16, 36);
            this.label14.TabIndex = 4;
            this.label14.TextAlign = ContentAlignment.TopRight;
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = Color.Gold;
            this.btnPreview.Dock = DockStyle.Left;
            this.btnPreview.FlatStyle = FlatStyle.Flat;
            this.btnPreview.Location = new Point(246, 0);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new Size(123, 36);
            this.btnPreview.TabIndex = 2;
            this.btnPreview.Text = "مشاهده";
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = Color.LightSeaGreen;
            this.btnPrint.Dock = DockStyle.Left;
            this.btnPrint.FlatStyle = FlatStyle.Flat;
            this.btnPrint.Location = new Point(123, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(123, 36);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.LightGray;
            this.btnClose.Dock = DockStyle.Left;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Location = new Point(0, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(123, 36);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "انصراف";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnPaint
            // 
            this.btnPaint.BackColor = Color.OldLace;
            this.btnPaint.Dock = DockStyle.Right;
            this.btnPaint.FlatStyle = FlatStyle.Flat;
            this.btnPaint.Location = new Point(564, 0);
            this.btnPaint.Name = "btnPaint";
            this.btnPaint.Size = new Size(123, 36);
            this.btnPaint.TabIndex = 0;
            this.btnPaint.Text = "طراحی";
            this.btnPaint.UseVisualStyleBackColor = false;
            // 
            // RptCommodityGardeshPrice
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(689, 426);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel6);
            this.Font = new Font("IRANSansFaNum", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "RptCommodityGardeshPrice";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش گردش ریالی کالا";
            this.Load += new EventHandler(this.RptCommodityGardeshPrice_Load);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)this.radGridView1.MasterTemplate).EndInit();
            ((ISupportInitialize)this.radGridView1).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }
    }
}
