/*
 * A Telerik form that lists one commodity's stock movements across stores (store, date,
 * description, quantity in, quantity out, balance) and sends the same rows to a Stimulsoft report
 * for preview or printing. The caller sets the public fields (connection string, SalMali,
 * CommodityID, IsAdmin, lstUserAllow, colours) before showing it, because Load reads them. Load
 * builds the grid columns and, when CommodityID is non-zero, fills the grid from
 * AnbarReportBLL.Gardesh. The commodity search button can pick another commodity and refill the
 * grid. Preview and Print both read the shared lstGardesh list, querying again when it is empty.
 */
using ShopAcc._00Constant;
using ShopAcc._03Documents.DocumentReports.ReportBLL;
using ShopAcc._00Settings.SettingsBLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data;
using Stimulsoft.Report;
using AlriLio.RegData;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._02Definition.DefinitionBLL;
using System.Globalization;
using ShopAcc._03Documents.DocumentsBLL;

namespace ShopAcc._03Documents.DocumentReports.AnbarReports
{
    /// <summary>
    /// Grid, preview and print all work from the same lstGardesh, so whatever the grid last loaded
    /// is what gets printed.
    /// </summary>
    public class RptCommodityGardesh : RadForm
    {
        #region Fields & Properties
        /// <summary>
        /// Read only by SetUserAllow and only for non-admins: ButtonsId 69 enables btnPaint, 70
        /// enables btnPreview and 71 enables btnPrint.
        /// </summary>
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        public bool IsAdmin = false;
        public int UserId = 0;
        
        /// <summary>
        /// Passed as given to AnbarReportBLL.Gardesh and to the commodity search form, together
        /// with SalMali and CommodityID.
        /// </summary>
        public String ConnectionString = "";
        public String SalMali = "";
        /// <summary>
        /// Zero makes Load skip the initial query, so the grid stays empty until a commodity is
        /// chosen.
        /// </summary>
        public int CommodityID = 0;
        /// <summary>
        /// Replaced by FillDataGrid on each query. GetReport and PrintReport return early on null
        /// and query again on an empty list.
        /// </summary>
        List<AnbarReportBLL> lstGardesh = new List<AnbarReportBLL>();

        DocType docType = new DocType();
        private int labelHeigth = FontColorSettingModel.IconLabelHeigth();
        /// <summary>
        /// softFont is applied to the buttons, the combo box and every grid body cell; gridFont
        /// below is applied to header cells only.
        /// </summary>
        private Font softFont = FontColorSettingModel.SoftFont();
        private Font iconFont = FontColorSettingModel.IconFont();
        private Font textFont = FontColorSettingModel.IconTextFont();
        private Font gridFont = FontColorSettingModel.GridHeaderFont();
        /// <summary>
        /// Set once when the form is constructed and used as ReportDate, while ReportTime is taken
        /// at print time. A form left open past midnight therefore pairs the older date with the
        /// current time.
        /// </summary>
        string now = CommonSetting.GetPersianDate(DateTime.Now);

        /// <summary>
        /// Applied in SetFormDesign and by the combo box Enter/Leave handlers; a colour the caller
        /// never sets stays at Color.Empty.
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
        public bool IsBorder = false;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsPrintFactor;
        private System.Windows.Forms.ToolStripMenuItem tsCancel;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnPaint;
        private System.Windows.Forms.ComboBox cmbPrintSize;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblCommodityName;
        private System.Windows.Forms.Button btnComSearch;
        public Telerik.WinControls.UI.RadGridView radGridView1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Methods
        public RptCommodityGardesh()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Public so a caller can reapply colours. Load calls it after permissions are set; it only
        /// touches colours and panel borders, never Enabled.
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
                panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                panel2.BorderStyle = System.Windows.Forms.BorderStyle.None;
                panel8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            }
        }
        /// <summary>
        /// First disables Paint, Preview and Print and leaves Close enabled, then turns buttons
        /// back on for each matching ButtonsId. Unknown ids are ignored and duplicates are
        /// harmless. For example, ids {70, 71} enable Preview and Print while Paint stays off; an
        /// empty list leaves only Close usable.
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
        /// Reads a Persian date by fixed positions: year from characters 0–3, month from 5–6, day
        /// from 8–9, so any separator works but zero-padded fields are required. Seconds are
        /// dropped. A shorter or unpadded string throws from Substring or Convert.ToInt32.
        /// </summary>
        private DateTime Miladi(string date, TimeSpan time)
        {
            PersianCalendar p = new PersianCalendar();
            DateTime pdate = p.ToDateTime(Convert.ToInt32(date.Substring(0, 4)),
                            Convert.ToInt32(date.Substring(5, 2)),
                            Convert.ToInt32(date.Substring(8, 2)),
                            time.Hours,
                            time.Minutes,
                            0,
                            0);
            return pdate;
        }

        /// <summary>
        /// Clears and rebuilds the six columns. FillDataGrid writes to them by the names given
        /// here, so renaming one here means changing it there too. In Fill mode the grid spreads
        /// the columns across its width.
        /// </summary>
        private void setRadColums()
        {
            radGridView1.Columns.Clear();
            radGridView1.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            radGridView1.Columns.Add("AnbarName", "نام انبار", "AnbarName");
            radGridView1.Columns["AnbarName"].Width = 150;
            radGridView1.Columns.Add("RecordDate", "تاریخ", "RecordDate");
            radGridView1.Columns["RecordDate"].Width = 150;
            radGridView1.Columns.Add("Sharh", "شرح", "Sharh");
            radGridView1.Columns["Sharh"].Width = 150;
            radGridView1.Columns.Add("QuantityIn", "وارده", "QuantityIn");
            radGridView1.Columns["QuantityIn"].Width = 80;
            radGridView1.Columns.Add("QuantityOut", "صادره", "QuantityOut");
            radGridView1.Columns["QuantityOut"].Width = 80;
            radGridView1.Columns.Add("Mande", "مانده", "Mande");
            radGridView1.Columns["Mande"].Width = 80;
        }

        /// <summary>
        /// Binds the list and then copies store name, date and description from the first element
        /// of each row's nested lists into the cells. This relies on grid row i matching list item
        /// i. A missing nested entry throws inside the per-row try, so that row keeps blank cells
        /// and the remaining rows are still filled.
        /// </summary>
        private void FillDataGrid()
        {
            lstGardesh = AnbarReportBLL.Gardesh(ConnectionString, CommodityID, SalMali);
            radGridView1.DataSource = lstGardesh;
            if (radGridView1.RowCount != 0)
                for (int i = 0; i < lstGardesh.Count; i++)
                {
                    try
                    {
                        radGridView1.Rows[i].Cells["AnbarName"].Value = lstGardesh[i].FromAnbar[0].Name;
                        radGridView1.Rows[i].Cells["RecordDate"].Value = lstGardesh[i].Kardex[0].DocRefrence[0].RecordDate;
                        radGridView1.Rows[i].Cells["Sharh"].Value = lstGardesh[i].Kardex[0].DocRefrence[0].Sharh;
                    }
                    catch { }
                }
        }
        /// <summary>
        /// Builds three tables: Print with one row per movement, PrintGroup with one header row
        /// (commodity name, date, time), and PrintDesign with one row of store details. It
        /// registers them with Report\CommodityGardesh.mrt under the startup folder and opens a
        /// preview. Table and column names must match the data sources in that template.
        /// </summary>
        private void GetReport()
        {
            if (lstGardesh == null) return;
            // With nothing loaded yet, this queries with the current CommodityID, which may still
            // be 0.
            if (lstGardesh.Count == 0) lstGardesh = AnbarReportBLL.Gardesh(ConnectionString, CommodityID, SalMali);
            DataSet dataSet = new DataSet();
            DataTable Print = new DataTable();
            DataTable PrintGroup = new DataTable();
            DataTable PrintDesign = new DataTable();

            CustomersBLL bll = new CustomersBLL();
            // The freshly constructed instance is discarded; only the object returned by Get
            // supplies the store name, address and phone.
            bll = CustomersBLL.Get();

            PrintDesign.Clear();
            PrintDesign.Columns.Add("StoreName", typeof(string));
            PrintDesign.Columns.Add("StoreAddress", typeof(string));
            PrintDesign.Columns.Add("StorePhone", typeof(string));
            PrintDesign.Rows.Add();
            PrintDesign.Rows[0]["StoreName"] = bll.StoreName;
            PrintDesign.Rows[0]["StoreAddress"] = bll.StoreAddress;
            PrintDesign.Rows[0]["StorePhone"] = bll.Phone;

            PrintGroup.Clear();
            PrintGroup.Columns.Add("CommodityName", typeof(string));
            PrintGroup.Columns.Add("ReportDate", typeof(string));
            PrintGroup.Columns.Add("ReportTime", typeof(string));
            PrintGroup.Rows.Add();
            // Taken from the label, so the report heading shows the same name the user sees,
            // whether it came from Load or from the search dialog.
            PrintGroup.Rows[0]["CommodityName"] = lblCommodityName.Text;
            PrintGroup.Rows[0]["ReportDate"] = now;
            PrintGroup.Rows[0]["ReportTime"] = DateTime.Now.ToShortTimeString();
            

            Print.Clear();
            Print.Columns.Add("Sharh", typeof(string));
            Print.Columns.Add("RecordDate", typeof(string));
            Print.Columns.Add("AnbarName", typeof(string));
            Print.Columns.Add("QuantityIn", typeof(float));
            Print.Columns.Add("QuantityOut", typeof(float));
            Print.Columns.Add("Mande", typeof(float));

            // An item with no Kardex, DocRefrence or FromAnbar entry keeps those cells blank, as in
            // FillDataGrid, and the report is still shown.
            foreach (var item in lstGardesh)
            {
                DataRow r = Print.NewRow();
                try
                {
                    r["Sharh"] = item.Kardex[0].DocRefrence[0].Sharh;
                    r["RecordDate"] = item.Kardex[0].DocRefrence[0].RecordDate;
                    r["AnbarName"] = item.FromAnbar[0].Name;
                }
                catch { }
                // The quantities are turned into strings, and the float columns convert them back
                // on assignment. A string the column cannot parse throws here, outside the try.
                r["QuantityIn"] = item.QuantityIn.ToString();
                r["QuantityOut"] = item.QuantityOut.ToString();
                r["Mande"] = item.Mande.ToString();
                Print.Rows.Add(r);
            }

            dataSet.Tables.Clear();
            dataSet.Tables.Add(Print);
            dataSet.Tables.Add(PrintGroup);
            dataSet.Tables.Add(PrintDesign);


            StiReport report = new StiReport();
            // Resolved against the executable's folder, not the working directory; Load throws if
            // the file is missing.
            var path = System.Windows.Forms.Application.StartupPath + "\\Report\\CommodityGardesh.mrt";
            report.Load(path);
            report.RegData(Print);
            report.RegData(PrintGroup);
            report.RegData(PrintDesign);
            report.Show();
        }
        /// <summary>
        /// Same table building as GetReport; keep the two in step when changing columns or template
        /// names. Only the last step differs: Print(true) is used instead of Show, and the true
        /// argument asks Stimulsoft to show the print dialog.
        /// </summary>
        private void PrintReport()
        {
            if (lstGardesh == null) return;
            if (lstGardesh.Count == 0) lstGardesh = AnbarReportBLL.Gardesh(ConnectionString, CommodityID, SalMali);
            DataSet dataSet = new DataSet();
            DataTable Print = new DataTable();
            DataTable PrintGroup = new DataTable();
            DataTable PrintDesign = new DataTable();

            CustomersBLL bll = new CustomersBLL();
            bll = CustomersBLL.Get();

            PrintDesign.Clear();
            PrintDesign.Columns.Add("StoreName", typeof(string));
            PrintDesign.Columns.Add("StoreAddress", typeof(string));
            PrintDesign.Columns.Add("StorePhone", typeof(string));
            PrintDesign.Rows.Add();
            PrintDesign.Rows[0]["StoreName"] = bll.StoreName;
            PrintDesign.Rows[0]["StoreAddress"] = bll.StoreAddress;
            PrintDesign.Rows[0]["StorePhone"] = bll.Phone;

            PrintGroup.Clear();
            PrintGroup.Columns.Add("CommodityName", typeof(string));
            PrintGroup.Columns.Add("ReportDate", typeof(string));
            PrintGroup.Columns.Add("ReportTime", typeof(string));
            PrintGroup.Rows.Add();
            PrintGroup.Rows[0]["CommodityName"] = lblCommodityName.Text;
            PrintGroup.Rows[0]["ReportDate"] = now;
            PrintGroup.Rows[0]["ReportTime"] = DateTime.Now.ToShortTimeString();


            Print.Clear();
            Print.Columns.Add("Sharh", typeof(string));
            Print.Columns.Add("RecordDate", typeof(string));
            Print.Columns.Add("AnbarName", typeof(string));
            Print.Columns.Add("QuantityIn", typeof(float));
            Print.Columns.Add("QuantityOut", typeof(float));
            Print.Columns.Add("Mande", typeof(float));

            foreach (var item in lstGardesh)
            {
                DataRow r = Print.NewRow();
                try
                {
                    r["Sharh"] = item.Kardex[0].DocRefrence[0].Sharh;
                    r["RecordDate"] = item.Kardex[0].DocRefrence[0].RecordDate;
                    r["AnbarName"] = item.FromAnbar[0].Name;
                }
                catch { }
                r["QuantityIn"] = item.QuantityIn.ToString();
                r["QuantityOut"] = item.QuantityOut.ToString();
                r["Mande"] = item.Mande.ToString();
                Print.Rows.Add(r);
            }

            dataSet.Tables.Clear();
            dataSet.Tables.Add(Print);
            dataSet.Tables.Add(PrintGroup);
            dataSet.Tables.Add(PrintDesign);


            StiReport report = new StiReport();
            var path = System.Windows.Forms.Application.StartupPath + "\\Report\\CommodityGardesh.mrt";
            report.Load(path);
            report.RegData(Print);
            report.RegData(PrintGroup);
            report.RegData(PrintDesign);
            report.Print(true);
        }
        /// <summary>
        /// Only btnPrint, btnClose and the print-size combo get softFont here; the other buttons
        /// keep their own fonts.
        /// </summary>
        private void SetIcons()
        {
            btnPrint.Font = softFont;
            btnClose.Font = softFont;

            cmbPrintSize.Font = softFont;
        }
        #endregion

        #region Events

        /// <summary>
        /// The sender is cast straight to ComboBox. Only cmbPrintSize is wired to this handler and
        /// to cmb_Leave.
        /// </summary>
        private void cmb_Enter(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox cmb = (System.Windows.Forms.ComboBox)sender;
            cmb.BackColor = enterBackColor;
        }
        private void cmb_Leave(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox cmb = (System.Windows.Forms.ComboBox)sender;
            cmb.BackColor = leaveBackColor;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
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
        /// Order matters here. Columns must exist before FillDataGrid writes named cells,
        /// permissions are applied before colours, and the combo box is given its leave colours
        /// because it does not start with focus.
        /// </summary>
        private void RptCommodityGardesh_Load(object sender, EventArgs e)
        {
            string dateRep = CommonSetting.GetPersianDate(DateTime.Now);

            SetIcons();
            setRadColums();

            // Selects the first size entry, A4.
            cmbPrintSize.SelectedIndex = 0;
            // When the form is opened with a commodity already chosen, its name is read from the
            // first row of the report, if the report returns any rows.
            if (CommodityID != 0)
            {
                FillDataGrid();
                if (lstGardesh.Count > 0)
                    lblCommodityName.Text = lstGardesh[0].Commodity[0].Name;
            }

            if (!IsAdmin)
                SetUserAllow();

            SetFormDesign();
            cmbPrintSize.BackColor = leaveBackColor;
            cmbPrintSize.ForeColor = leaveForeColor;
        }
        /// <summary>
        /// For every DocRefrence record, builds RecordDateTime from the Persian RecordDate (same
        /// fixed positions as Miladi) and the full RecordTime including seconds and milliseconds.
        /// Each record is then passed to DocRefrenceBLL.Insert, so the call runs once per record.
        /// </summary>
        private void SetDocRefDate()
        {
            PersianCalendar p = new PersianCalendar();
            DateTime pdate = new DateTime();
            var lstDoc = DocRefrenceBLL.GetListAll(ConnectionString);
            foreach (var item in lstDoc)
            {
                pdate = p.ToDateTime(Convert.ToInt32(item.RecordDate.Substring(0, 4)),
                            Convert.ToInt32(item.RecordDate.Substring(5, 2)),
                            Convert.ToInt32(item.RecordDate.Substring(8, 2)),
                            item.RecordTime.Hours,
                            item.RecordTime.Minutes,
                            item.RecordTime.Seconds,
                            item.RecordTime.Milliseconds);
                item.RecordDateTime = pdate;
                DocRefrenceBLL.Insert(ConnectionString, item);
            }
        }

        #endregion

        /// <summary>
        /// Runs for data cells and sets softFont on each.
        /// </summary>
        private void rad_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            e.CellElement.Font = softFont;
        }

        /// <summary>
        /// Runs for every view cell but changes only header cells, giving them gridFont.
        /// </summary>
        private void rad_ViewCellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            if (e.CellElement is GridHeaderCellElement)
            {
                e.CellElement.Font = gridFont;
            }
        }

        #region Commodity
        /// <summary>
        /// Opens the search dialog with IsAdmin forced to true, whatever this form's IsAdmin is.
        /// Only an OK result changes the commodity, the label and the grid; cancelling leaves all
        /// three as they were.
        /// </summary>
        private void btnComSearch_Click(object sender, EventArgs e)
        {
            FrmSearchCommodity frm = new FrmSearchCommodity();
            CommonSetting.FormSetting(frm, frm.radGridView1);

            frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;

            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                this.CommodityID = frm.comBll.ID;
                lblCommodityName.Text = frm.comBll.Name;

                FillDataGrid();
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the designer container, including the context menu created with it, before the
        /// base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panels are docked to the top in reverse add order. This gives, from the top: spacer
        /// panel6, the button bar panel8, spacer panel1, the commodity row panel2, spacer panel3,
        /// then the grid panel4. The Location values match that stack.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCommodityName = new System.Windows.Forms.Label();
            this.btnComSearch = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsPrintFactor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cmbPrintSize = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPaint = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 47);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(689, 9);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblCommodityName);
            this.panel2.Controls.Add(this.btnComSearch);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(689, 36);
            this.panel2.TabIndex = 1;
            // 
            // lblCommodityName
            // 
            this.lblCommodityName.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCommodityName.Font = new System.Drawing.Font("IRANSansFaNum", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommodityName.Location = new System.Drawing.Point(22, 0);
            this.lblCommodityName.Name = "lblCommodityName";
            this.lblCommodityName.Size = new System.Drawing.Size(542, 34);
            this.lblCommodityName.TabIndex = 4;
            this.lblCommodityName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnComSearch
            // 
            this.btnComSearch.BackColor = System.Drawing.Color.OldLace;
            this.btnComSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnComSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComSearch.Location = new System.Drawing.Point(564, 0);
            this.btnComSearch.Name = "btnComSearch";
            this.btnComSearch.Size = new System.Drawing.Size(123, 34);
            this.btnComSearch.TabIndex = 3;
            this.btnComSearch.Text = "انتخاب کالا";
            this.btnComSearch.UseVisualStyleBackColor = false;
            this.btnComSearch.Click += new System.EventHandler(this.btnComSearch_Click);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 92);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(689, 9);
            this.panel3.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radGridView1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 101);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(689, 322);
            this.panel4.TabIndex = 3;
            // 
            // radGridView1
            // 
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Location = new System.Drawing.Point(0, 0);
            this.radGridView1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.Size = new System.Drawing.Size(689, 322);
            this.radGridView1.TabIndex = 0;
            this.radGridView1.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_CellFormatting);
            this.radGridView1.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_ViewCellFormatting);
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(689, 9);
            this.panel6.TabIndex = 4;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsPrintFactor,
            this.tsCancel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(129, 48);
            // 
            // tsPrintFactor
            // 
            this.tsPrintFactor.Name = "tsPrintFactor";
            this.tsPrintFactor.Size = new System.Drawing.Size(128, 22);
            this.tsPrintFactor.Text = "چاپ فاکتور";
            // 
            // tsCancel
            // 
            this.tsCancel.Name = "tsCancel";
            this.tsCancel.Size = new System.Drawing.Size(128, 22);
            this.tsCancel.Text = "خروج";
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.cmbPrintSize);
            this.panel8.Controls.Add(this.label14);
            this.panel8.Controls.Add(this.btnPreview);
            this.panel8.Controls.Add(this.btnPrint);
            this.panel8.Controls.Add(this.btnClose);
            this.panel8.Controls.Add(this.btnPaint);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 9);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(689, 38);
            this.panel8.TabIndex = 159;
            // 
            // cmbPrintSize
            // 
            this.cmbPrintSize.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cmbPrintSize.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbPrintSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPrintSize.FormattingEnabled = true;
            this.cmbPrintSize.Items.AddRange(new object[] {
            "A4",
            "A5",
            "8Cm",
            "6Cm"});
            this.cmbPrintSize.Location = new System.Drawing.Point(382, 0);
            this.cmbPrintSize.Name = "cmbPrintSize";
            this.cmbPrintSize.Size = new System.Drawing.Size(166, 21);
            this.cmbPrintSize.TabIndex = 5;
            this.cmbPrintSize.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbPrintSize.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Right;
            this.label14.Location = new System.Drawing.Point(548, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(16, 36);
            this.label14.TabIndex = 4;
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = System.Drawing.Color.Gold;
            this.btnPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.Location = new System.Drawing.Point(246, 0);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(123, 36);
            this.btnPreview.TabIndex = 2;
            this.btnPreview.Text = "مشاهده";
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(123, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(123, 36);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.LightGray;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(0, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(123, 36);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "انصراف";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPaint
            // 
            this.btnPaint.BackColor = System.Drawing.Color.OldLace;
            this.btnPaint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPaint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPaint.Location = new System.Drawing.Point(564, 0);
            this.btnPaint.Name = "btnPaint";
            this.btnPaint.Size = new System.Drawing.Size(123, 36);
            this.btnPaint.TabIndex = 0;
            this.btnPaint.Text = "طراحی";
            this.btnPaint.UseVisualStyleBackColor = false;
            // 
            // RptCommodityGardesh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(689, 426);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel6);
            this.Font = new System.Drawing.Font("IRANSansFaNum", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RptCommodityGardesh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش گردش کالا";
            this.Load += new System.EventHandler(this.RptCommodityGardesh_Load);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
