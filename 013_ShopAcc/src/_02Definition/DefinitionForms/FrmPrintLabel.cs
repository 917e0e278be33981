/*
 * Builds commodity price labels and sends them to the label printer. btnInsert_Click adds one row
 * per commodity to dtLabels, which is bound to the grid. btnPrint_Click then expands each row into
 * one data row per label, adds a one-row table of template variables, picks a Stimulsoft template
 * by column count and prints it. FrmPrintLabel_Load must run first, because it creates the
 * dtLabels columns that btnInsert_Click fills by position.
 */
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Labels of chosen commodities: each commodity added with its number of labels; Print fills the label
    /// template of the label printer setting (LabelPrinterModel: columns, template, printer, variables) with
    /// one row per label, as FrmSetting's test label does, and prints it.
    /// </summary>
    public partial class FrmPrintLabel : FrmDefinitionBase
    {
        public FrmPrintLabel()
        {
            InitializeComponent();
        }

        #region Variable
        public int UserId = 0;
        public string SalMali = "";
        public bool IsBorder = false;
        public Color FormBackColor;
        public Color btnCloseColor;
        public Color btnPaintColor;
        public Color btnPrevewColor;
        public Color btnPrintColor;
        public Color cmbBackColor;
        /// <summary>
        /// One row per chosen commodity, holding its name, barcode, price text, code and number of
        /// labels.
        /// </summary>
        DataTable dtLabels = new DataTable();
        #endregion

        #region Events
        private void btnInsert_Click(object sender, EventArgs e)
        {
            CommodityBLL com = (CommodityBLL)cmbCommodity.SelectedItem;
            // Nothing is added without a commodity or with a count of zero.
            if (com == null || numCount.Value == 0) return;
            // Values follow the column order made in FrmPrintLabel_Load. The first barcode is
            // used, or the commodity code when there is none. The first sale price is grouped by
            // thousands, so 1250000 gives "1,250,000", while a price of 0 gives an empty text
            // under this format.
            dtLabels.Rows.Add(com.Name, com.Barcode == null || com.Barcode.Count == 0 ? com.Code : com.Barcode[0].Name,
                com.SaleTable == null || com.SaleTable.Count == 0 ? "" : com.SaleTable[0].Price.ToString("###,###"), com.Code, (int)numCount.Value);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow != null) radGridView1.Rows.Remove(radGridView1.CurrentRow);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            LabelPrinterModel model = LabelPrinterModel.Get();
            if (model == null || model.Name == null || model.Name.Trim() == "")
            {
                FormButtons.Refuse("نام پرینتر لیبل را در تنظیمات مشخص نمایید");
                return;
            }
            AlriLio.RegData.CustomersBLL customer = AlriLio.RegData.CustomersBLL.Get();
            DataTable dtm = new DataTable();
            dtm.Columns.Add("CompanyName", typeof(string));
            dtm.Columns.Add("Barcode", typeof(string));
            dtm.Columns.Add("SalePrice", typeof(string));
            dtm.Columns.Add("CommodityName", typeof(string));
            dtm.Columns.Add("Code", typeof(string));
            // Each commodity row is repeated Count times, so counts of 3 and 2 give five label
            // rows. Each row carries the store name, which is empty when no customer record is
            // found.
            foreach (DataRow row in dtLabels.Rows)
                for (int i = 0; i < (int)row["Count"]; i++)
                    dtm.Rows.Add(customer == null ? "" : customer.StoreName, row["Barcode"], row["SalePrice"], row["CommodityName"], row["Code"]);
            DataTable dtd = new DataTable();
            dtd.Columns.Add("Var1", typeof(string));
            dtd.Columns.Add("Var2", typeof(string));
            dtd.Columns.Add("Var3", typeof(string));
            dtd.Columns.Add("Var4", typeof(string));
            // A single row with the four label variables from the printer setting, registered
            // beside the label rows for the template to read.
            dtd.Rows.Add(model.Var1, model.Var2, model.Var3, model.Var4);

            string[] files = { model.LabelFileName1, model.LabelFileName2, model.LabelFileName3 };
            // ColumnsCount is held between 1 and 3 so it can index files: 0 gives 1 and 5 gives 3.
            int colCount = Math.Max(1, Math.Min(3, model.ColumnsCount));
            string file = files[colCount - 1];
            StiReport report = new StiReport();
            // An empty file name for that column count falls back to the default template under
            // Org, for example col2.mrt for two columns.
            report.Load(Application.StartupPath + (string.IsNullOrEmpty(file) ? "\\Report\\Label\\Org\\col" + colCount + ".mrt" : "\\Report\\Label\\" + file));
            report.RegData(dtm);
            report.RegData(dtd);
            report.PrinterSettings.PrinterName = model.Name;
            // Prints straight to the named label printer without showing the print dialog.
            report.Print(false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmPrintLabel_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            dtLabels.Columns.Add("CommodityName", typeof(string));
            dtLabels.Columns.Add("Barcode", typeof(string));
            dtLabels.Columns.Add("SalePrice", typeof(string));
            dtLabels.Columns.Add("Code", typeof(string));
            dtLabels.Columns.Add("Count", typeof(int));
            radGridView1.DataSource = dtLabels;
            cmbCommodity.DisplayMember = "Name";
            cmbCommodity.DataSource = CommodityBLL.GetList(ConnectionString);
            numCount.Value = 1;
        }
        #endregion
    }
}
