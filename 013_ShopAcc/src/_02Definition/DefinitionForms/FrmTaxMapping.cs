using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.Tax.TaxModels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Commodities matched to the tax office's codes: the commodities (with their TaxID) beside the imported
    /// codes (TaxCommCode); Ok gives the current commodity the current code.
    /// </summary>
    public partial class FrmTaxMapping : RadForm
    {
        public FrmTaxMapping()
        {
            InitializeComponent();
        }

        #region Variable
        public string ConnectionString = "";
        public string WebConnectionString = "";
        public bool IsAdmin = false;
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        #endregion

        private void FillGrid()
        {
            radGridView1.DataSource = CommodityBLL.GetList(ConnectionString);
            radGridView2.DataSource = TaxCommCodeModel.GetList(ConnectionString);
        }

        #region Events
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null || radGridView2.CurrentRow == null) return;
            int index = radGridView1.CurrentRow.Index;
            CommodityBLL com = CommodityBLL.Retrieve(ConnectionString, ((CommodityBLL)radGridView1.CurrentRow.DataBoundItem).ID);
            com.TaxID = ((TaxCommCodeModel)radGridView2.CurrentRow.DataBoundItem).Code;
            CommodityBLL.Insert(ConnectionString, com);
            FillGrid();
            radGridView1.CurrentRow = radGridView1.Rows[index];
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmTaxMapping_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            FillGrid();
        }
        #endregion
    }
}
