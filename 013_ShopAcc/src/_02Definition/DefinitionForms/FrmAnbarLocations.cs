/*
 * Keeps the locations of one warehouse. The warehouse box decides which list the grid shows, and a
 * double-click loads a row into the text boxes. OriginalBLL carries that row, or a fresh entry,
 * until Ok hands it to AnbarLocationsBLL.Insert. After every save or delete the entry is reset to
 * a new one and the grid is read again for the chosen warehouse.
 */
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Warehouse locations: the list of the chosen warehouse; Ok saves the fields as a new location of it, or onto the
    /// location double-clicked; Delete
    /// removes the current row.
    /// </summary>
    public partial class FrmAnbarLocations : FrmDefinitionBase
    {
        public FrmAnbarLocations()
        {
            InitializeComponent();
        }

        #region Variable
        /// <summary>
        /// The entry Ok writes into. A fresh object means a new location, and a double-clicked
        /// row's object means that row.
        /// </summary>
        AnbarLocationsBLL OriginalBLL = new AnbarLocationsBLL();
        #endregion

        /// <summary>
        /// Reads the locations of the warehouse in the box. With no warehouse selected,
        /// SelectedValue is null and Convert.ToInt32 turns it into 0.
        /// </summary>
        private void FillGrid()
        {
            radGridView1.DataSource = AnbarLocationsBLL.GetList(ConnectionString, Convert.ToInt32(cmbAnbar.SelectedValue));
        }

        #region Events
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            // Keeps the bound row object itself, so the next Ok writes the box values into that
            // row's entry.
            OriginalBLL = (AnbarLocationsBLL)radGridView1.CurrentRow.DataBoundItem;
            txtName.Text = OriginalBLL.Name;
            txtSharh.Text = OriginalBLL.Sharh;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                FormButtons.Refuse("عنوان محل نمی تواند خالی باشد");
                return;
            }
            OriginalBLL.Name = txtName.Text;
            OriginalBLL.Sharh = txtSharh.Text;
            // The location is filed under the warehouse now in the box, whichever warehouse the
            // loaded row came from.
            OriginalBLL.AnbarId = Convert.ToInt32(cmbAnbar.SelectedValue);
            AnbarLocationsBLL.Insert(ConnectionString, OriginalBLL);
            // Reset so the next Ok starts a new location instead of writing over this one again.
            // Only the name box is cleared; the description stays.
            OriginalBLL = new AnbarLocationsBLL();
            txtName.Text = "";
            FillGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null || !FormButtons.AskDelete()) return;
            // Deletes by the current row's Id, so what the text boxes hold doesn't decide which
            // row goes.
            AnbarLocationsBLL.Delete(ConnectionString, ((AnbarLocationsBLL)radGridView1.CurrentRow.DataBoundItem).Id);
            OriginalBLL = new AnbarLocationsBLL();
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmAnbarLocations_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            cmbAnbar.DisplayMember = "Name";
            cmbAnbar.ValueMember = "ID";
            cmbAnbar.DataSource = AnbarBLL.GetList(ConnectionString);
            // The handler is attached only after binding, so the binding's own selection change
            // doesn't reach it. The explicit FillGrid below shows the first warehouse.
            cmbAnbar.SelectedIndexChanged += (s, a) => FillGrid();
            FillGrid();
        }
        #endregion
    }
}
