/*
 * Builds a Stimulsoft report from the comparison rows for the two picked dates and shows it,
 * prints it or opens it in the designer. The load handler passes the three buttons to SetUserAllow
 * and applies the colours and border flag held in the public fields. Each button calls GetReport
 * again, so every click runs the query anew and reloads the template file.
 */
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._04Scales.CasScale;
using Stimulsoft.Report;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc._04Scales.ScalesForms
{
    /// <summary>
    /// The report of the CAS scales' sales beside the cash desk's, per commodity, between two days
    /// (the rows of FrmCasComparisonReport), shown, printed or designed on Report\CasScaleSaleList.mrt.
    /// </summary>
    public partial class FrmCasScaleSaleList : FrmDocBase
    {
        /// <summary>
        /// These colours and the IsBorder flag are read only in the load handler, so a caller must
        /// set them before the form is shown; changes made later do not reach the controls.
        /// </summary>
        public Color btnPrevewColor;
        public Color btnPrintColor;
        public Color btnPaintColor;
        public Color btnCloseColor;
        public Color FormBackColor;
        public Color cmbBackColor;
        public bool IsBorder = false;

        public FrmCasScaleSaleList()
        {
            InitializeComponent();
        }

        private void FrmCasScaleSaleList_Load(object sender, EventArgs e)
        {
            SetUserAllow(btnDesignReport, btnShowReport, btnPrintReport);
            btnDesignReport.BackColor = btnPaintColor;
            btnShowReport.BackColor = btnPrevewColor;
            btnPrintReport.BackColor = btnPrintColor;
            BackColor = FormBackColor;
            pnlTop.BorderStyle = IsBorder ? BorderStyle.FixedSingle : BorderStyle.None;
        }

        /// <summary>The report with its rows (table CasComparisonReport) and its header (table Header: dates, time).</summary>
        public StiReport GetReport()
        {
            DataTable dt = new DataTable("CasComparisonReport");
            // One column is made per public property of CasComparisonReport, with the property's
            // name and type, so the report's field names follow the class.
            foreach (var p in typeof(CasComparisonReport).GetProperties()) dt.Columns.Add(p.Name, p.PropertyType);
            // The values are read in the same GetProperties order that made the columns, so each
            // value lands in its own column.
            foreach (CasComparisonReport row in CasComparisonReport.GetList(ConnectionString, ConnectionString, dtFrom.Value, dtTo.Value))
                dt.Rows.Add(Array.ConvertAll(typeof(CasComparisonReport).GetProperties(), p => p.GetValue(row)));
            DataTable dt1 = new DataTable("Header");
            dt1.Columns.Add("FromDate"); dt1.Columns.Add("ToDate"); dt1.Columns.Add("ReportDate"); dt1.Columns.Add("ReportTime");
            // The header table always has one row, with the from, to and today's dates converted
            // by CommonSetting.GetPersianDate and the time in the current culture's short format.
            dt1.Rows.Add(CommonSetting.GetPersianDate(dtFrom.Value), CommonSetting.GetPersianDate(dtTo.Value), CommonSetting.GetPersianDate(DateTime.Now), DateTime.Now.ToShortTimeString());
            StiReport report = new StiReport();
            // The template is loaded from the Report folder beside the executable; the two tables
            // are then registered under the names CasComparisonReport and Header.
            report.Load(Application.StartupPath + @"\Report\CasScaleSaleList.mrt");
            report.RegData(dt);
            report.RegData(dt1);
            return report;
        }

        private void btnShowReport_Click(object sender, EventArgs e)
        {
            GetReport().Show();
        }

        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            // Print(true) opens the print dialog before printing, where Show opens the preview
            // window.
            GetReport().Print(true);
        }

        private void btnDesignReport_Click(object sender, EventArgs e)
        {
            GetReport().Design();
        }
    }
}
