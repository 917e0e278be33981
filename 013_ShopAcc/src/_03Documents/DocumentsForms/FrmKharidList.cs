/*
 * Lists the purchase invoices in a date range and opens the chosen one in the purchase form. On
 * load the range covers the whole fiscal year, and the grid is filled straight away. Refresh asks
 * FactorBLL.GetList for purchase-type documents between the two date boxes. FillInvoices rebuilds
 * the grid's columns, binds the list, and then writes the registration number and party name,
 * which come from nested lists. A double click copies the caller's connection, user, rights and
 * colours into a new FrmKharid and sets refId to the row's document.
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
    /// The purchase invoices (and purchase returns) of a date range; a double click opens one in
    /// the purchase form.
    /// </summary>
    public partial class FrmKharidList : RadForm
    {
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public int UserId = 0;
        public string SalMali = "";
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;

        public FrmKharidList()
        {
            InitializeComponent();
        }

        private void FrmKharidList_Load(object sender, EventArgs e)
        {
            // With SalMali as the year, the range runs from month 1 day 1 through month 12 day 30.
            txtFromDate.Text = SalMali + "/01/01";
            txtToDate.Text = SalMali + "/12/30";
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillInvoices(radGridView1, FactorBLL.GetList(ConnectionString, new DocType()._Kharid, txtFromDate.Text, txtToDate.Text, SalMali));
        }

        /// <summary>
        /// Shows the invoices with their number, date, party and amounts; also used by the sale list.
        /// </summary>
        internal static void FillInvoices(RadGridView grid, List<FactorBLL> lst)
        {
            // The data source and columns are cleared first, so repeated refreshes do not add the
            // same columns again.
            grid.DataSource = null;
            grid.Columns.Clear();
            string[,] cols = { { "OrderYear", "شماره ثبت" }, { "FactorDate", "تاریخ" }, { "PersonsName", "طرف حساب" }, { "FactorNo", "شماره فاکتور" },
                { "IsReturnFactor", "برگشتی" }, { "TotalPrice", "جمع کل" }, { "TotalDiscount", "تخفیف" }, { "PayablePrice", "قابل پرداخت" } };
            // Each column's name is also its bound field name, and the second entry is its header.
            for (int i = 0; i < cols.GetLength(0); i++)
                grid.Columns.Add(cols[i, 0], cols[i, 1], cols[i, 0]);
            // "###,###" groups thousands and shows a zero amount as an empty cell.
            foreach (string c in new[] { "TotalPrice", "TotalDiscount", "PayablePrice" })
                grid.Columns[c].FormatString = "{0:###,###}";
            grid.DataSource = lst;
            // Rows are matched to list items by index, which holds because the grid has just been
            // bound to lst.
            for (int i = 0; i < lst.Count; i++)
            {
                // The first DocRefrence supplies the number, and a null TarafTafsili leaves the
                // party cell empty.
                grid.Rows[i].Cells["OrderYear"].Value = lst[i].DocRefrence[0].OrderYear;
                grid.Rows[i].Cells["PersonsName"].Value = lst[i].TarafTafsili?[0].Name;
            }
        }

        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null)
                return;
            FrmKharid frm = new FrmKharid();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            frm.lstUserAllow = lstUserAllow;
            // The row's bound item is the FactorBLL itself, and its DocRefrenceID tells the
            // purchase form what to load.
            frm.refId = ((FactorBLL)radGridView1.CurrentRow.DataBoundItem).DocRefrenceID;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            // The form is shown modelessly under the same MDI parent, so several purchases can be
            // open at once.
            frm.MdiParent = MdiParent;
            frm.Show();
        }
    }
}
