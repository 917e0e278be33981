/*
 * Reads all commodities once when the form loads and binds that list to a read-only grid. On every
 * change of the search box it rebinds the grid to a filtered copy of the same in-memory list, so
 * typing never touches the database. ConnectionString must be set before the form is shown.
 */
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// Chooses one commodity for the commodity reports: the list narrows to the codes and names holding the typed
    /// text; a double click, Enter or OK closes with the chosen one in comBll and DialogResult OK.
    /// </summary>
    public partial class FrmSearchCommodity : RadForm
    {
        public string ConnectionString = "";
        public string SalMali = "";
        public int UserId = 0;
        public bool IsAdmin = false;
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        public Color iconColor;
        public Color iconHoverColor;
        /// <summary>
        /// Starts as a new empty CommodityBLL, so a caller that reads it after Cancel gets that
        /// empty object, not null.
        /// </summary>
        public CommodityBLL comBll = new CommodityBLL();
        List<CommodityBLL> lstCom = new List<CommodityBLL>();

        public FrmSearchCommodity()
        {
            InitializeComponent();
        }

        private void FrmSearchCommodity_Load(object sender, EventArgs e)
        {
            radGridView1.Columns.Add("Code", "کد کالا", "Code");
            radGridView1.Columns.Add("Name", "نام کالا", "Name");
            lstCom = CommodityBLL.GetList(ConnectionString);
            radGridView1.DataSource = lstCom;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            string text = txtSearch.Text.Trim();
            // The search is a case-sensitive substring match on the trimmed text, null names or
            // codes count as empty, and empty text keeps every row; typing " 12 " keeps code A120
            // and any name holding 12.
            radGridView1.DataSource = lstCom.FindAll(x => (x.Name ?? "").Contains(text) || (x.Code ?? "").Contains(text));
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no matches there is no current row, so OK, Enter and double click do nothing
            // and the form stays open.
            if (radGridView1.CurrentRow == null || !(radGridView1.CurrentRow.DataBoundItem is CommodityBLL))
                return;
            comBll = (CommodityBLL)radGridView1.CurrentRow.DataBoundItem;
            DialogResult = DialogResult.OK;
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnOk_Click(sender, e);
        }
    }
}
