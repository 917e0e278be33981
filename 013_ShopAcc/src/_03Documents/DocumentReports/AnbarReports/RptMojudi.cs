/*
 * A form that shows item balances (Mande) for the chosen SalMali, optionally narrowed by cmbAnbar,
 * commodity group and sub-group. On Load it fills the three filter combos, each with an ID-0 "all"
 * entry in front, applies the caller's colours and permissions, and defines the grid columns.
 * Preview and Print both run LoadReport into the shared lstReport, then derive Mande and
 * TotalPrice per row. Preview binds the list to the grid with a totals row; Print copies it into
 * DataTables for a Stimulsoft template. The caller must set ConnectionString, SalMali, the colours
 * and the permission fields before the form loads.
 */
using AlriLio.RegData;
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentReports.ReportBLL;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentReports.AnbarReports
{
    /// <summary>
    /// The public fields below are read only inside Load and the button handlers, so setting them
    /// after the form is shown has no effect on choices already made during Load.
    /// </summary>
    public class RptMojudi : RadForm
    {
        /// <summary>
        /// Replaced on every Preview or Print by LoadReport, then filled in with Mande and
        /// TotalPrice by whichever of the two called it.
        /// </summary>
        List<AnbarReportBLL> lstReport = new List<AnbarReportBLL>();
        /// <summary>
        /// Passed unchanged to every BLL call here; together with SalMali it selects the data
        /// source and period for the report queries.
        /// </summary>
        public string ConnectionString = "";
        public string SalMali = "";

        DocType docType = new DocType();
        /// <summary>
        /// Until the caller assigns them, each of these holds default(Color), which is Color.Empty.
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
        public Color btnCloseColor;
        public Color FormBackColor;
        public Color cmbBackColor;

        int labelHeigth = FontColorSettingModel.IconLabelHeigth();
        /// <summary>
        /// Fetched once when the form is constructed, so later changes to the shared font settings
        /// do not reach an open form.
        /// </summary>
        Font softFont = FontColorSettingModel.SoftFont();
        Font iconFont = FontColorSettingModel.IconFont();
        Font textFont = FontColorSettingModel.IconTextFont();

        Font gridFont = FontColorSettingModel.GridHeaderFont();

        /// <summary>
        /// Captured at construction, not at print time: a form left open past midnight prints the
        /// old date next to the current time.
        /// </summary>
        string now = CommonSetting.GetPersianDate(DateTime.Now);
        /// <summary>
        /// Consulted only when IsAdmin is false; see SetUserAllow.
        /// </summary>
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        public bool IsAdmin = false;
        public int UserId = 0;
        /// <summary>
        /// Chooses whether the filter panel and the button panel get a single border in
        /// SetFormDesign.
        /// </summary>
        public bool IsBorder = false;

        public RptMojudi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs during Load after SetUserAllow. The combo colours it sets are overwritten later in
        /// Load with leaveBackColor.
        /// </summary>
        public void SetFormDesign()
        {
            btnPaint.BackColor = btnPaintColor;
            btnPreview.BackColor = btnPrevewColor;
            btnPrint.BackColor = btnPrintColor;
            btnClose.BackColor = btnCloseColor;

            cmbPrintSize.BackColor = cmbBackColor;
            cmbAnbar.BackColor = cmbBackColor;
            cmbCommodityGroup.BackColor = cmbBackColor;
            cmbCommoditySubGroup.BackColor = cmbBackColor;

            this.BackColor = FormBackColor;

            if (IsBorder)
            {
                panel4.BorderStyle = BorderStyle.FixedSingle;
                panel8.BorderStyle = BorderStyle.FixedSingle;
            }
            else
            {
                panel4.BorderStyle = BorderStyle.None;
                panel8.BorderStyle = BorderStyle.None;
            }
        }

        /// <summary>
        /// For users who are not admins, every action button starts disabled except Close. Each
        /// permitted button id then turns one button on.
        /// </summary>
        private void SetUserAllow()
        {
            btnPaint.Enabled = false;
            btnPreview.Enabled = false;
            btnClose.Enabled = true;
            btnPrint.Enabled = false;

            for (int i = 0; i < lstUserAllow.Count; i++)
            {
                if (lstUserAllow[i].ButtonsId == 69) { btnPaint.Enabled = true; }
                if (lstUserAllow[i].ButtonsId == 70) { btnPreview.Enabled = true; }
                if (lstUserAllow[i].ButtonsId == 71) { btnPrint.Enabled = true; }
            }
        }

        /// <summary>
        /// Must run only once per form: each call adds the seven columns again and subscribes the
        /// two formatting handlers a second time. The third argument of each Add is the
        /// AnbarReportBLL property the column binds to.
        /// </summary>
        private void setRadColums()
        {
            radGridView1.Columns.Add("FastCode", "کد کالا", "FastCode");
            radGridView1.Columns["FastCode"].Width = 100;

            radGridView1.Columns.Add("CommodityName", "نام کالا", "CommodityName");
            radGridView1.Columns["CommodityName"].Width = 250;

            radGridView1.Columns.Add("QuantityIn", "وارده", "QuantityIn");
            radGridView1.Columns["QuantityIn"].Width = 100;

            radGridView1.Columns.Add("QuantityOut", "صادره", "QuantityOut");
            radGridView1.Columns["QuantityOut"].Width = 100;

            radGridView1.Columns.Add("Mande", "موجودی", "Mande");
            radGridView1.Columns["Mande"].Width = 100;
            // With "#.##" a zero shows as an empty cell, 6 shows as "6", 2.5 as "2.5", and 0.456
            // as ".46".
            radGridView1.Columns["Mande"].FormatString = "{0:#.##}";

            radGridView1.Columns.Add("SalePrice", "آخرین فی فروش", "SalePrice");
            radGridView1.Columns["SalePrice"].Width = 130;
            // Group separators without decimals: 150000 shows as "150,000"; a zero price also
            // shows blank.
            radGridView1.Columns["SalePrice"].FormatString = "{0:###,###}";

            radGridView1.Columns.Add("TotalPrice", "موجودی ریالی", "TotalPrice");
            radGridView1.Columns["TotalPrice"].Width = 130;
            radGridView1.Columns["TotalPrice"].FormatString = "{0:###,###}";

            // CellFormatting sets the body font; ViewCellFormatting also covers header cells and
            // is used to give headers gridFont.
            radGridView1.CellFormatting += rad_CellFormatting;
            radGridView1.ViewCellFormatting += rad_ViewCellFormatting;
        }

        /// <summary>Loads lstReport for the selected filters; the grid, the preview and the print all use it.</summary>
        private void LoadReport()
        {
            // Each branch matches one pattern of which combos sit at index 0, the ID-0 "all"
            // entry. A sub-group past index 0 is only offered once a group is chosen (see
            // FillCommoditySubGroupDefault), so every branch with a sub-group also has a group.
            // Where both are set, the sub-group query is used and the group value is not passed.
            if (cmbAnbar.SelectedIndex == 0 && cmbCommodityGroup.SelectedIndex == 0 && cmbCommoditySubGroup.SelectedIndex == 0)
            {
                lstReport = AnbarReportBLL.GetMojudi(this.ConnectionString, this.SalMali);
            }

            if (cmbAnbar.SelectedIndex != 0 && cmbCommodityGroup.SelectedIndex == 0 && cmbCommoditySubGroup.SelectedIndex == 0)
            {
                lstReport = AnbarReportBLL.GetMojudiWithAnbar(this.ConnectionString, this.SalMali, Convert.ToInt32(cmbAnbar.SelectedValue));
            }

            if (cmbAnbar.SelectedIndex == 0 && cmbCommodityGroup.SelectedIndex != 0 && cmbCommoditySubGroup.SelectedIndex == 0)
            {
                lstReport = AnbarReportBLL.GetMojudiWithGroup(this.ConnectionString, this.SalMali, Convert.ToInt32(cmbCommodityGroup.SelectedValue));
            }

            if (cmbAnbar.SelectedIndex == 0 && cmbCommodityGroup.SelectedIndex != 0 && cmbCommoditySubGroup.SelectedIndex != 0)
            {
                lstReport = AnbarReportBLL.GetMojudiWithSubGroup(this.ConnectionString, this.SalMali, Convert.ToInt32(cmbCommoditySubGroup.SelectedValue));
            }

            if (cmbAnbar.SelectedIndex != 0 && cmbCommodityGroup.SelectedIndex != 0 && cmbCommoditySubGroup.SelectedIndex == 0)
            {
                lstReport = AnbarReportBLL.GetMojudiWithGroupAnbar(this.ConnectionString, this.SalMali, Convert.ToInt32(cmbCommodityGroup.SelectedValue), Convert.ToInt32(cmbAnbar.SelectedValue));
            }

            if (cmbAnbar.SelectedIndex != 0 && cmbCommodityGroup.SelectedIndex != 0 && cmbCommoditySubGroup.SelectedIndex != 0)
            {
                lstReport = AnbarReportBLL.GetMojudiWithSubGroupAnbar(this.ConnectionString, this.SalMali, Convert.ToInt32(cmbCommoditySubGroup.SelectedValue), Convert.ToInt32(cmbAnbar.SelectedValue));
            }

            // Drops items with no movement at all. A row with QuantityIn 0 and QuantityOut 0 is
            // removed, while one with 5 in and 5 out (balance 0) is kept.
            lstReport = lstReport.FindAll(x => x.QuantityIn != 0 || x.QuantityOut != 0);
        }

        private void FillDataGrid()
        {
            LoadReport();

            foreach (AnbarReportBLL ar in lstReport)
            {
                // Worked example: QuantityIn 10, QuantityOut 4 gives Mande 6; with SalePrice 25000
                // that makes TotalPrice 150000. Mande is cast because TotalPrice is decimal.
                ar.Mande = ar.QuantityIn - ar.QuantityOut;
                ar.TotalPrice = (decimal)ar.Mande * ar.SalePrice;
            }

            // Binding the list directly means the grid shows the objects just updated above; the
            // column field names must match AnbarReportBLL property names.
            this.radGridView1.DataSource = lstReport;
            // Rebuilt after every bind so that repeated Preview clicks do not pile up extra total
            // rows.
            FillSumRow();
        }

        private void FillSumRow()
        {
            // Removes the total row from any earlier Preview before a new one is added.
            this.radGridView1.SummaryRowsBottom.Clear();
            GridViewSummaryRowItem row = new GridViewSummaryRowItem();
            GridViewSummaryItem sumCol = new GridViewSummaryItem();
            // Totals are built for QuantityIn, QuantityOut, Mande and TotalPrice, each with the
            // same format as its column; SalePrice has no total.
            sumCol = new GridViewSummaryItem("QuantityIn", "{0:#.##}", GridAggregateFunction.Sum);
            row.Add(sumCol);
            sumCol = new GridViewSummaryItem("QuantityOut", "{0:#.##}", GridAggregateFunction.Sum);
            row.Add(sumCol);
            sumCol = new GridViewSummaryItem("Mande", "{0:#.##}", GridAggregateFunction.Sum);
            row.Add(sumCol);
            sumCol = new GridViewSummaryItem("TotalPrice", "{0:###,###}", GridAggregateFunction.Sum);
            row.Add(sumCol);
            this.radGridView1.SummaryRowsBottom.Add(row);
        }

        private void GetReport()
        {
            LoadReport();

            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            CustomersBLL cus = new CustomersBLL();
            cus = CustomersBLL.Get();

            dt2.Clear();
            dt2.Columns.Add("StoreName", typeof(string));
            dt2.Columns.Add("StoreAddress", typeof(string));
            dt2.Columns.Add("StorePhone", typeof(string));
            dt2.Rows.Add();
            dt2.Rows[0]["StoreName"] = cus.StoreName;
            dt2.Rows[0]["StoreAddress"] = cus.StoreAddress;
            dt2.Rows[0]["StorePhone"] = cus.Phone;

            dt.Clear();
            dt.Columns.Add("FastCode", typeof(string));
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("QuantityIn", typeof(float));
            dt.Columns.Add("QuantityOut", typeof(float));
            dt.Columns.Add("Mande", typeof(float));
            DataRow dr;

            foreach (AnbarReportBLL ar in lstReport)
            {
                dr = dt.NewRow();
                dr["FastCode"] = ar.FastCode;
                dr["Name"] = ar.CommodityName;
                dr["QuantityIn"] = ar.QuantityIn;
                dr["QuantityOut"] = ar.QuantityOut;
                dr["Mande"] = (ar.QuantityIn - ar.QuantityOut);
                dt.Rows.Add(dr);
            }

            dt1.Clear();
            dt1.Columns.Add("ReportDate", typeof(string));
            dt1.Columns.Add("ReportTime", typeof(string));
            dt1.Columns.Add("AnbarName", typeof(string));
            dt1.Columns.Add("GroupName", typeof(string));
            dt1.Columns.Add("SubGroupName", typeof(string));
            dt1.Rows.Add();
            dt1.Rows[0]["ReportDate"] = now;
            dt1.Rows[0]["ReportTime"] = DateTime.Now.ToShortTimeString();
            dt1.Rows[0]["AnbarName"] = cmbAnbar.Text;
            dt1.Rows[0]["GroupName"] = cmbCommodityGroup.Text;
            dt1.Rows[0]["SubGroupName"] = cmbCommoditySubGroup.Text;
            ds.Tables.Clear();
            ds.Tables.Add(dt1);
            ds.Tables.Add(dt);
            ds.Tables.Add(dt2);
            StiReport copyCashReport = new StiReport();
            copyCashReport.Load(Application.StartupPath + @"\Report\Mojudi.mrt");
            copyCashReport.RegData(dt);
            copyCashReport.RegData(dt1);
            copyCashReport.RegData(dt2);
            copyCashReport.Show();
        }

        private void PrintReport()
        {
            // The print path loads the list for the selected filters, as FillDataGrid does. The
            // header row carries the combo texts, so the printed header names the selected
            // filters that the body covers.
            LoadReport();

            // LoadReport replaces lstReport, so the derived fields are worked out again here
            // rather than taken from an earlier Preview.
            foreach (AnbarReportBLL ar in lstReport)
            {
                ar.Mande = ar.QuantityIn - ar.QuantityOut;
                ar.TotalPrice = (decimal)ar.Mande * ar.SalePrice;
            }

            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            CustomersBLL cus = new CustomersBLL();
            // Supplies the one-row store header table (name, address, phone) that the template
            // prints above the item rows.
            cus = CustomersBLL.Get();

            dt2.Clear();
            dt2.Columns.Add("StoreName", typeof(string));
            dt2.Columns.Add("StoreAddress", typeof(string));
            dt2.Columns.Add("StorePhone", typeof(string));
            dt2.Rows.Add();
            dt2.Rows[0]["StoreName"] = cus.StoreName;
            dt2.Rows[0]["StoreAddress"] = cus.StoreAddress;
            dt2.Rows[0]["StorePhone"] = cus.Phone;

            // Item rows for the template: the same seven values the grid shows, stored as float
            // columns.
            dt.Clear();
            dt.Columns.Add("FastCode", typeof(string));
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("QuantityIn", typeof(float));
            dt.Columns.Add("QuantityOut", typeof(float));
            dt.Columns.Add("Mande", typeof(float));
            dt.Columns.Add("SalePrice", typeof(float));
            dt.Columns.Add("TotalPrice", typeof(float));
            DataRow dr;

            foreach (AnbarReportBLL ar in lstReport)
            {
                dr = dt.NewRow();
                dr["FastCode"] = ar.FastCode;
                dr["Name"] = ar.CommodityName;
                dr["QuantityIn"] = ar.QuantityIn;
                dr["QuantityOut"] = ar.QuantityOut;
                dr["Mande"] = ar.Mande;
                dr["SalePrice"] = ar.SalePrice;
                dr["TotalPrice"] = ar.TotalPrice;
                dt.Rows.Add(dr);
            }

            // One-row header table: report date and time plus the visible text of the three filter
            // combos, for example the "all" placeholder text when no filter is chosen.
            dt1.Clear();
            dt1.Columns.Add("ReportDate", typeof(string));
            dt1.Columns.Add("ReportTime", typeof(string));
            dt1.Columns.Add("AnbarName", typeof(string));
            dt1.Columns.Add("GroupName", typeof(string));
            dt1.Columns.Add("SubGroupName", typeof(string));
            dt1.Rows.Add();
            dt1.Rows[0]["ReportDate"] = now;
            dt1.Rows[0]["ReportTime"] = DateTime.Now.ToShortTimeString();
            dt1.Rows[0]["AnbarName"] = cmbAnbar.Text;
            dt1.Rows[0]["GroupName"] = cmbCommodityGroup.Text;
            dt1.Rows[0]["SubGroupName"] = cmbCommoditySubGroup.Text;
            ds.Tables.Clear();
            ds.Tables.Add(dt1);
            ds.Tables.Add(dt);
            ds.Tables.Add(dt2);
            StiReport copyCashReport = new StiReport();
            // The template is read from a Report folder next to the executable on each print, so
            // edits to the .mrt file show up without restarting.
            copyCashReport.Load(Application.StartupPath + @"\Report\Mojudi.mrt");
            copyCashReport.RegData(dt);
            copyCashReport.RegData(dt1);
            copyCashReport.RegData(dt2);
            // Opens Stimulsoft's preview window with the three registered tables; printing is done
            // from there.
            copyCashReport.Show();
        }

        private void FillUsers()
        {
            List<UserTableBLL> lstUser = new List<UserTableBLL>();
            lstUser = UserTableBLL.GetList(this.ConnectionString);

            UserTableBLL user = new UserTableBLL();
            user.ID = 0;
            user.Name = "کل کاربران";
            lstUser.Add(user);
            lstUser.Sort((x, y) => x.ID.CompareTo(y.ID));
        }

        private void FillAnbar()
        {
            List<AnbarBLL> lstUser = new List<AnbarBLL>();
            lstUser = AnbarBLL.GetList(this.ConnectionString);

            AnbarBLL users = new AnbarBLL();
            users.ID = 0;
            users.Name = "کل انبارها";
            lstUser.Add(users);
            // The ID-0 entry sorts ahead of any positive ID, which puts the "all" choice at index
            // 0, the index LoadReport treats as no filter.
            lstUser.Sort((x, y) => x.ID.CompareTo(y.ID));

            cmbAnbar.DisplayMember = "Name";
            // The value passed to the report queries is TafsiliID, not ID, so GetMojudiWithAnbar
            // receives TafsiliID values.
            cmbAnbar.ValueMember = "TafsiliID";
            cmbAnbar.DataSource = lstUser;
        }

        private void FillPersons()
        {
            List<PersonsBLL> lstUser = new List<PersonsBLL>();
            lstUser = PersonsBLL.GetList(this.ConnectionString);

            PersonsBLL users = new PersonsBLL();
            users.ID = 0;
            users.Name = "کل طرف حساب ها";
            users.TafsiliID = 0;
            lstUser.Add(users);
            lstUser.Sort((x, y) => x.ID.CompareTo(y.ID));
        }

        private void FillCommodityGroup()
        {
            List<CommodityGroupBLL> lstUser = new List<CommodityGroupBLL>();
            lstUser = CommodityGroupBLL.GetList(this.ConnectionString);

            CommodityGroupBLL users = new CommodityGroupBLL();
            users.ID = 0;
            users.Name = "کل گروه ها";
            lstUser.Add(users);
            // As in FillAnbar, sorting puts the ID-0 "all" group at index 0.
            lstUser.Sort((x, y) => x.ID.CompareTo(y.ID));

            // DisplayMember and ValueMember are set before DataSource so that the
            // SelectedIndexChanged raised while binding already yields an int ID for the cast in
            // cmbCommodityGroup_SelectedIndexChanged.
            cmbCommodityGroup.DisplayMember = "Name";
            cmbCommodityGroup.ValueMember = "ID";
            cmbCommodityGroup.DataSource = lstUser;
        }

        private void FillCommoditySubGroup()
        {
            try
            {
                List<CommoditySubGroupBLL> lstUser = new List<CommoditySubGroupBLL>();
                // Loads the sub-groups of the selected group; the middle argument is passed as 0.
                lstUser = CommoditySubGroupBLL.GetList(this.ConnectionString, 0, Convert.ToInt32(cmbCommodityGroup.SelectedValue));

                CommoditySubGroupBLL users = new CommoditySubGroupBLL();
                users.ID = 0;
                users.CommodityGroupID = 0;
                users.Name = "کل زیرگروه ها";
                lstUser.Add(users);
                // Re-sorting after the add puts the ID-0 "all" entry first, so choosing a new
                // group resets the sub-group filter to index 0.
                lstUser.Sort((x, y) => x.ID.CompareTo(y.ID));

                cmbCommoditySubGroup.DisplayMember = "Name";
                cmbCommoditySubGroup.ValueMember = "ID";
                cmbCommoditySubGroup.DataSource = lstUser;
            }
            catch { }
        }

        /// <summary>
        /// Used when the group is "all": the combo then holds only the ID-0 entry, so its index
        /// stays 0 and LoadReport never sees a sub-group without a group.
        /// </summary>
        private void FillCommoditySubGroupDefault()
        {
            try
            {
                List<CommoditySubGroupBLL> lstUser = new List<CommoditySubGroupBLL>();

                CommoditySubGroupBLL users = new CommoditySubGroupBLL();
                users.ID = 0;
                users.CommodityGroupID = 0;
                users.Name = "کل زیرگروه ها";
                lstUser.Add(users);

                cmbCommoditySubGroup.DisplayMember = "Name";
                cmbCommoditySubGroup.ValueMember = "ID";
                cmbCommoditySubGroup.DataSource = lstUser;
            }
            catch { }
        }

        private void SetIcons()
        {
            // Applies softFont to the print button, close button and all four combos.
            btnPrint.Font = softFont;
            btnClose.Font = softFont;
            cmbPrintSize.Font = softFont;
            cmbAnbar.Font = softFont;
            cmbCommodityGroup.Font = softFont;
            cmbCommoditySubGroup.Font = softFont;
        }

        private void cmb_Enter(object sender, EventArgs e)
        {
            // The cast restricts these two handlers to ComboBox senders; they swap the focus
            // colours from the caller's settings.
            ComboBox cmb = (ComboBox)sender;
            cmb.BackColor = enterBackColor;
        }

        private void cmb_Leave(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            cmb.BackColor = leaveBackColor;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Preview queries the database again on every click rather than reusing the previous
            // list.
            FillDataGrid();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintReport();
        }

        private void cmbCommodityGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unboxing cast requires the group ValueMember to be an int. A value of 0 ("all")
            // leaves only the sub-group placeholder; any other value loads that group's
            // sub-groups.
            if ((int)cmbCommodityGroup.SelectedValue == 0) FillCommoditySubGroupDefault();
            else FillCommoditySubGroup();
        }

        private void rad_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Fires for data cells, giving every body cell softFont.
            e.CellElement.Font = softFont;
        }

        private void rad_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            // The 'as' check skips non-header cells, so only header cells get gridFont here.
            GridHeaderCellElement ci = e.CellElement as GridHeaderCellElement;
            if (ci != null)
            {
                ci.Font = gridFont;
            }
        }

        private void RptMojudi_Load(object sender, EventArgs e)
        {
            string date = CommonSetting.GetPersianDate(DateTime.Now);

            SetIcons();
            cmbPrintSize.SelectedIndex = 0;
            FillUsers();
            FillPersons();
            FillAnbar();
            FillCommodityGroup();

            // Admins keep the designer state, with every button enabled; everyone else goes
            // through SetUserAllow.
            if (!this.IsAdmin) SetUserAllow();
            SetFormDesign();
            setRadColums();

            #region BackColors

            // Runs after SetFormDesign, so the combos start in their "left" colours instead of
            // cmbBackColor until focus moves.
            cmbPrintSize.BackColor = leaveBackColor;
            cmbPrintSize.ForeColor = leaveForeColor;

            cmbAnbar.BackColor = leaveBackColor;
            cmbAnbar.ForeColor = leaveForeColor;

            cmbCommodityGroup.BackColor = leaveBackColor;
            cmbCommodityGroup.ForeColor = leaveForeColor;

            cmbCommoditySubGroup.BackColor = leaveBackColor;
            cmbCommoditySubGroup.ForeColor = leaveForeColor;
            #endregion
        }

        #region Designer Code

        private IContainer components = null;

        /// <summary>
        /// Standard designer disposal: releases the container holding contextMenuStrip1, then the
        /// base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        Panel panel1;
        Panel panel4;
        Panel panel6;
        public ContextMenuStrip contextMenuStrip1;
        ToolStripMenuItem tsPrintFactor;
        ToolStripMenuItem tsCancel;
        Panel panel8;
        Button btnPrint;
        Button btnPreview;
        Button btnClose;
        Button btnPaint;
        ComboBox cmbPrintSize;
        Label label14;
        ComboBox cmbAnbar;
        Label label1;
        ComboBox cmbCommoditySubGroup;
        Label label8;
        ComboBox cmbCommodityGroup;
        Label label6;
        Panel panel2;
        public Telerik.WinControls.UI.RadGridView radGridView1;

        /// <summary>
        /// Top-docked panels dock in reverse order of Controls.Add: panel6 takes y 0 (9 high),
        /// panel8 y 9 (38), panel1 y 47 (9), panel4 y 56 (36), and panel2 fills the rest from y 92
        /// with the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmbCommoditySubGroup = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbCommodityGroup = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbAnbar = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.panel4.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).BeginInit();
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
            // panel4
            // 
            this.panel4.Controls.Add(this.cmbCommoditySubGroup);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.cmbCommodityGroup);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.cmbAnbar);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 56);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(689, 36);
            this.panel4.TabIndex = 2;
            // 
            // cmbCommoditySubGroup
            // 
            this.cmbCommoditySubGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbCommoditySubGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCommoditySubGroup.FormattingEnabled = true;
            this.cmbCommoditySubGroup.Location = new System.Drawing.Point(12, 0);
            this.cmbCommoditySubGroup.Name = "cmbCommoditySubGroup";
            this.cmbCommoditySubGroup.Size = new System.Drawing.Size(152, 21);
            this.cmbCommoditySubGroup.TabIndex = 170;
            this.cmbCommoditySubGroup.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbCommoditySubGroup.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Location = new System.Drawing.Point(164, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 36);
            this.label8.TabIndex = 172;
            this.label8.Text = "زیرگروه کالا :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCommodityGroup
            // 
            this.cmbCommodityGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbCommodityGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCommodityGroup.FormattingEnabled = true;
            this.cmbCommodityGroup.Location = new System.Drawing.Point(277, 0);
            this.cmbCommodityGroup.Name = "cmbCommodityGroup";
            this.cmbCommodityGroup.Size = new System.Drawing.Size(125, 21);
            this.cmbCommodityGroup.TabIndex = 169;
            this.cmbCommodityGroup.SelectedIndexChanged += new System.EventHandler(this.cmbCommodityGroup_SelectedIndexChanged);
            this.cmbCommodityGroup.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbCommodityGroup.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(402, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 36);
            this.label6.TabIndex = 171;
            this.label6.Text = "گروه کالا :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbAnbar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAnbar.FormattingEnabled = true;
            this.cmbAnbar.Location = new System.Drawing.Point(483, 0);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new System.Drawing.Size(125, 21);
            this.cmbAnbar.TabIndex = 5;
            this.cmbAnbar.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbAnbar.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(608, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 36);
            this.label1.TabIndex = 2;
            this.label1.Text = "انبار :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.panel8.TabIndex = 0;
            // 
            // cmbPrintSize
            // 
            this.cmbPrintSize.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbPrintSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPrintSize.FormattingEnabled = true;
            this.cmbPrintSize.Items.AddRange(new object[] {
            "A4",
            "A5",
            "8Cm",
            "6Cm"});
            this.cmbPrintSize.Location = new System.Drawing.Point(383, 0);
            this.cmbPrintSize.Name = "cmbPrintSize";
            this.cmbPrintSize.Size = new System.Drawing.Size(196, 21);
            this.cmbPrintSize.TabIndex = 0;
            this.cmbPrintSize.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbPrintSize.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Right;
            this.label14.Location = new System.Drawing.Point(579, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(22, 38);
            this.label14.TabIndex = 4;
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnPreview
            // 
            this.btnPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.Location = new System.Drawing.Point(246, 0);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(123, 38);
            this.btnPreview.TabIndex = 2;
            this.btnPreview.TabStop = false;
            this.btnPreview.Text = "مشاهده";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(123, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(123, 38);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(0, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(123, 38);
            this.btnClose.TabIndex = 3;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "انصراف";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPaint
            // 
            this.btnPaint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPaint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPaint.Location = new System.Drawing.Point(601, 0);
            this.btnPaint.Name = "btnPaint";
            this.btnPaint.Size = new System.Drawing.Size(88, 38);
            this.btnPaint.TabIndex = 0;
            this.btnPaint.TabStop = false;
            this.btnPaint.Text = "طراحی";
            this.btnPaint.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.radGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 92);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(689, 399);
            this.panel2.TabIndex = 5;
            // 
            // radGridView1
            // 
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.radGridView1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.Size = new System.Drawing.Size(687, 397);
            this.radGridView1.TabIndex = 1;
            // 
            // RptMojudi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 491);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel6);
            this.Font = new System.Drawing.Font("IRANSansFaNum", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RptMojudi";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش موجودی کالا";
            this.Load += new System.EventHandler(this.RptMojudi_Load);
            this.panel4.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
