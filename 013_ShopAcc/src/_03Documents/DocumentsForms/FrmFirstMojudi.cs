/*
 * Records a commodity's opening stock for the current fiscal year, split by size and colour.
 * Choosing a commodity refreshes the grid and the size and colour lists. Double-clicking a row
 * loads it into OriginalBLL, the shared object that Ok fills from the inputs and passes to Insert
 * before replacing it with a fresh one. Delete works on the current grid row rather than on
 * OriginalBLL, and it also discards any pending edit.
 */
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// Opening stock of the fiscal year: the rows of the chosen commodity; Ok saves the quantity of a size and
    /// colour as a new row, or onto the row double-clicked; Delete removes the current row.
    /// </summary>
    public partial class FrmFirstMojudi : FrmDefinitionBase
    {
        public FrmFirstMojudi()
        {
            InitializeComponent();
        }

        #region Variable
        public int UserId = 0;
        public string SalMali = "";
        /// <summary>
        /// Holds the row being edited: a fresh object for a new row, or the grid's own bound object
        /// after a double-click.
        /// </summary>
        FirstMojudiBLL OriginalBLL = new FirstMojudiBLL();
        #endregion

        private void FillGrid()
        {
            int commodityId = Convert.ToInt32(cmbCommodity.SelectedValue);
            // The service returns every year for the commodity; only rows whose SalMali equals
            // this form's SalMali are shown.
            radGridView1.DataSource = FirstMojudiBLL.GetList(ConnectionString, commodityId).FindAll(x => x.SalMali == SalMali);
            List<SizeListBLL> sizes = SizeListBLL.GetList(ConnectionString, commodityId);
            // A leading "-" entry, with its ID left at its default, lets a row be saved with no
            // size; the colours get the same entry.
            sizes.Insert(0, new SizeListBLL { Name = "-" });
            cmbSize.DataSource = sizes;
            List<ColorListBLL> colors = ColorListBLL.GetList(ConnectionString, commodityId);
            colors.Insert(0, new ColorListBLL { Name = "-" });
            cmbColor.DataSource = colors;
        }

        #region Events
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            // This is the bound object itself, so Ok's assignments change it in place and it keeps
            // that row's ID.
            OriginalBLL = (FirstMojudiBLL)radGridView1.CurrentRow.DataBoundItem;
            cmbSize.SelectedValue = OriginalBLL.SizeID;
            cmbColor.SelectedValue = OriginalBLL.ColorID;
            // NumericUpDown throws if the stored quantity lies outside its Minimum..Maximum range.
            numQuantity.Value = (decimal)OriginalBLL.Quantity;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cmbCommodity.SelectedValue == null) return;
            OriginalBLL.CommodityID = Convert.ToInt32(cmbCommodity.SelectedValue);
            OriginalBLL.SizeID = Convert.ToInt32(cmbSize.SelectedValue);
            OriginalBLL.ColorID = Convert.ToInt32(cmbColor.SelectedValue);
            OriginalBLL.Quantity = (float)numQuantity.Value;
            OriginalBLL.SalMali = SalMali;
            FirstMojudiBLL.Insert(ConnectionString, OriginalBLL);
            // Reset so that the next Ok starts a new row, even after an existing one was edited.
            OriginalBLL = new FirstMojudiBLL();
            FillGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Requires a current row and a confirmed prompt.
            if (radGridView1.CurrentRow == null || !FormButtons.AskDelete()) return;
            FirstMojudiBLL.Delete(ConnectionString, ((FirstMojudiBLL)radGridView1.CurrentRow.DataBoundItem).ID);
            OriginalBLL = new FirstMojudiBLL();
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmFirstMojudi_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            cmbSize.DisplayMember = cmbColor.DisplayMember = cmbCommodity.DisplayMember = "Name";
            cmbSize.ValueMember = cmbColor.ValueMember = cmbCommodity.ValueMember = "ID";
            cmbCommodity.DataSource = CommodityBLL.GetList(ConnectionString);
            // Subscribed after the data source is set, so binding the list does not refresh the
            // grid; the explicit call below does it once.
            cmbCommodity.SelectedIndexChanged += (s, a) => FillGrid();
            FillGrid();
        }
        #endregion
    }
}
