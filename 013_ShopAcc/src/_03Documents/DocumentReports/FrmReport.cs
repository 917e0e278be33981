using AlriLio.RegData;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentReports
{
    /// <summary>
    /// What the report windows share: a period (and, for some, one account or group to report on), a grid of the
    /// rows the report's BLL computes with the totals of its amount columns, and a print of the same rows through
    /// the template Report\&lt;Template&gt;.mrt. Each report sets its columns in its constructor through Setup and
    /// gives its rows through Rows.
    /// </summary>
    public partial class FrmReport : RadForm
    {
        public string ConnectionString = "";
        public string SalMali = "";
        public int UserId = 0;
        public bool IsAdmin = false;
        public bool isMain = false;
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        public Color iconColor;
        public Color iconHoverColor;
        public Color FormBackColor;
        public Color btnCloseColor;
        public Color btnPaintColor;
        public Color btnPrevewColor;
        public Color btnPrintColor;
        public Color cmbBackColor;
        public bool IsBorder = false;

        string template;
        bool period;
        string[] columns;
        int chosen;
        /// <summary>The rows shown, as printed: one column per grid column.</summary>
        protected DataTable Table;

        public FrmReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns: field name and caption pairs; a name starting with '+' is an amount whose total shows under
        /// the grid. Filter: the caption of the account or group chooser, null for none.
        /// </summary>
        protected void Setup(string Template, bool Period, string Filter, params string[] Columns)
        {
            template = Template;
            period = Period;
            columns = Columns;
            lblFilter.Text = Filter;
            lblFilter.Visible = cmbFilter.Visible = Filter != null;
        }

        /// <summary>The rows between two moments, each with its values in the order of the columns.</summary>
        protected virtual IEnumerable<object[]> Rows(DateTime From, DateTime To) { yield break; }

        /// <summary>The chooser's items: (value, name) pairs.</summary>
        protected virtual IEnumerable<KeyValuePair<int, string>> FilterItems() { yield break; }

        /// <summary>The chosen account or group, 0 for none.</summary>
        protected int Filter
        {
            get { return cmbFilter.DataSource == null ? chosen : cmbFilter.SelectedValue == null ? 0 : Convert.ToInt32(cmbFilter.SelectedValue); }
            set { chosen = value; if (cmbFilter.DataSource != null) cmbFilter.SelectedValue = value; }
        }

        /// <summary>The period as typed, Persian dates "yyyy/MM/dd".</summary>
        protected string FromDateS { get { return txtFromDate.Text; } }
        protected string ToDateS { get { return txtToDate.Text; } }

        /// <summary>Each item's values of the properties the columns name.</summary>
        protected IEnumerable<object[]> Values<T>(IEnumerable<T> items)
        {
            var properties = new List<System.Reflection.PropertyInfo>();
            for (int i = 0; i < columns.Length; i += 2)
                properties.Add(typeof(T).GetProperty(columns[i].TrimStart('+')));
            foreach (T item in items ?? new List<T>())
                yield return properties.ConvertAll(p => p.GetValue(item, null)).ToArray();
        }

        /// <summary>A Persian date "yyyy/MM/dd" at the given time of day.</summary>
        protected static DateTime Miladi(string date, TimeSpan time)
        {
            return new PersianCalendar().ToDateTime(Convert.ToInt32(date.Substring(0, 4)), Convert.ToInt32(date.Substring(5, 2)),
                Convert.ToInt32(date.Substring(8, 2)), 0, 0, 0, 0) + time;
        }

        protected virtual void FrmReport_Load(object sender, EventArgs e)
        {
            var form = FormsTableBLL.GetList(ConnectionString).Find(x => x.Name == GetType().Name);
            if (form != null) Text = form.Caption;
            if (!IsAdmin)
                foreach (Control button in new Control[] { btnRefresh, btnPrint })
                {
                    var code = typeof(ControlsTableBLL).GetField(button.Name);
                    button.Enabled = lstUserAllow.Exists(x => x.ButtonsId == (int)code.GetValue(null));
                }
            btnPreview.Enabled = btnPrint.Enabled;
            txtToDate.Text = CommonSetting.GetPersianDate(DateTime.Now);
            txtFromDate.Text = txtToDate.Text.Substring(0, 5) + "01/01";
            lblFromDate.Visible = txtFromDate.Visible = lblToDate.Visible = txtToDate.Visible = period;
            if (cmbFilter.Visible)
            {
                cmbFilter.DisplayMember = "Value";
                cmbFilter.ValueMember = "Key";
                cmbFilter.DataSource = new List<KeyValuePair<int, string>>(FilterItems());
                if (chosen != 0) cmbFilter.SelectedValue = chosen;
            }
            radGridView1.Columns.Clear();
            var sums = new GridViewSummaryRowItem();
            for (int i = 0; i < columns.Length; i += 2)
            {
                string name = columns[i].TrimStart('+');
                radGridView1.Columns.Add(name, columns[i + 1], name);
                if (columns[i].StartsWith("+"))
                {
                    radGridView1.Columns[name].FormatString = "{0:#,0}";
                    sums.Add(new GridViewSummaryItem(name, "{0:#,0}", GridAggregateFunction.Sum));
                }
            }
            if (sums.Count > 0) radGridView1.SummaryRowsBottom.Add(sums);
            if (IsAdmin || btnRefresh.Enabled) FillGrid();
        }

        protected void FillGrid()
        {
            DateTime from = DateTime.MinValue, to = DateTime.MaxValue;
            if (period)
            {
                from = Miladi(txtFromDate.Text, TimeSpan.Zero);
                to = Miladi(txtToDate.Text, new TimeSpan(23, 59, 59));
            }
            DataTable table = new DataTable("Print");
            for (int i = 0; i < columns.Length; i += 2)
                table.Columns.Add(columns[i].TrimStart('+'), columns[i].StartsWith("+") ? typeof(decimal) : typeof(object));
            foreach (object[] row in Rows(from, to))
                table.Rows.Add(row);
            Table = table;
            radGridView1.DataSource = table;
        }

        /// <summary>The rows, the report's title, period and account, and the store, for the template.</summary>
        protected StiReport Report()
        {
            DataTable group = new DataTable("PrintGroup");
            foreach (string column in new[] { "Title", "FromDate", "ToDate", "FilterName", "ReportDate", "ReportTime" })
                group.Columns.Add(column, typeof(string));
            group.Rows.Add(Text, period ? txtFromDate.Text : "", period ? txtToDate.Text : "", cmbFilter.Visible ? cmbFilter.Text : "",
                CommonSetting.GetPersianDate(DateTime.Now), DateTime.Now.ToShortTimeString());
            CustomersBLL store = CustomersBLL.Get();
            DataTable design = new DataTable("PrintDesign");
            design.Columns.Add("StoreName", typeof(string));
            design.Columns.Add("StoreAddress", typeof(string));
            design.Columns.Add("StorePhone", typeof(string));
            design.Rows.Add(store.StoreName, store.StoreAddress, store.Phone);
            StiReport report = new StiReport();
            report.Load(Application.StartupPath + "\\Report\\" + template + ".mrt");
            report.RegData(Table);
            report.RegData(group);
            report.RegData(design);
            return report;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (Table == null) FillGrid();
            Report().Print(true);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (Table == null) FillGrid();
            Report().Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void text_Enter(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = enterBackColor;
            ((Control)sender).ForeColor = enterForeColor;
        }

        private void text_Leave(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = leaveBackColor;
            ((Control)sender).ForeColor = leaveForeColor;
        }
    }
}
