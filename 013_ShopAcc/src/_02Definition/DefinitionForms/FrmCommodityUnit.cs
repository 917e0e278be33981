using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Commodity counting units: the list; Ok saves the field as a new unit, or onto the unit double-clicked; Delete
    /// removes the current row.
    /// </summary>
    public partial class FrmCommodityUnit : FrmDefinitionBase
    {
        public FrmCommodityUnit()
        {
            InitializeComponent();
        }

        #region Variable
        CommodityUnitBLL OriginalBLL = new CommodityUnitBLL();
        #endregion

        private void FillGrid()
        {
            radGridView1.DataSource = CommodityUnitBLL.GetList(ConnectionString);
        }

        #region Events
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            OriginalBLL = (CommodityUnitBLL)radGridView1.CurrentRow.DataBoundItem;
            txtName.Text = OriginalBLL.Name;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                FormButtons.Refuse("عنوان واحد نمی تواند خالی باشد");
                return;
            }
            OriginalBLL.Name = txtName.Text;
            CommodityUnitBLL.Insert(ConnectionString, OriginalBLL);
            OriginalBLL = new CommodityUnitBLL();
            txtName.Text = "";
            FillGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null || !FormButtons.AskDelete()) return;
            CommodityUnitBLL.Delete(ConnectionString, ((CommodityUnitBLL)radGridView1.CurrentRow.DataBoundItem).ID);
            OriginalBLL = new CommodityUnitBLL();
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmCommodityUnit_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            FillGrid();
        }
        #endregion
    }
}
