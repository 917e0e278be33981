/*
 * Shows the sale invoices of one document type within a date range and opens a chosen one in the
 * sale form. On load, the date boxes get the whole fiscal year and the list is fetched at once.
 * The refresh button and the context menu item run the same fetch with the dates typed in. The
 * pre-invoice filter is applied in memory after the fetch. The caller sets ConnectionString,
 * SalMali and _docTypeId before the form loads.
 */
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// The sale invoices of one document type (_docTypeId) in a date range, only the
    /// pre-invoices when SaleType is "PishFactor"; a double click opens a sale invoice in the
    /// sale form.
    /// </summary>
    public partial class FrmSaleList : RadForm
    {
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public int UserId = 0;
        public string SalMali = "";
        public string SaleType = "";
        public int _docTypeId = 0;
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;

        public FrmSaleList()
        {
            InitializeComponent();
        }

        private void FrmSaleList_Load(object sender, EventArgs e)
        {
            // Builds year/month/day strings from SalMali, so the range runs from month 01 day 01
            // to month 12 day 30 of that year.
            txtFromDate.Text = SalMali + "/01/01";
            txtToDate.Text = SalMali + "/12/30";
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            List<FactorBLL> lst = FactorBLL.GetList(ConnectionString, _docTypeId, txtFromDate.Text, txtToDate.Text, SalMali);
            // Exact, case-sensitive match; any other SaleType keeps every fetched row.
            if (SaleType == "PishFactor")
                lst = lst.FindAll(x => x.IsPishFactor);
            FrmKharidList.FillInvoices(radGridView1, lst);
        }

        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            DocType docType = new DocType();
            // Only the two sale document types open in FrmSale; other types, or a click with no
            // current row, do nothing.
            if (radGridView1.CurrentRow == null || (_docTypeId != docType._SaleOnly && _docTypeId != docType._Sale))
                return;
            FrmSale frm = new FrmSale();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            frm.lstUserAllow = lstUserAllow;
            // The bound item is a FactorBLL from the list given to FillInvoices; its DocRefrenceID
            // tells the sale form which invoice to open.
            frm.refId = ((FactorBLL)radGridView1.CurrentRow.DataBoundItem).DocRefrenceID;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            // Shares this form's MDI container; Show is modeless, so the list stays usable beside
            // the opened invoice.
            frm.MdiParent = MdiParent;
            frm.Show();
        }
    }
}
