/*
 * Lists kitchens with their printer and edits them in the same window, around one shared
 * OriginalBLL object. A double-click makes a row's own object the target of Ok. After every Ok a
 * fresh object replaces it, so the next Ok starts a new kitchen unless another row is
 * double-clicked first.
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
    /// Kitchens and the printer each one's orders go to: the list; Ok saves the fields as a new kitchen, or onto
    /// the kitchen double-clicked.
    /// </summary>
    public partial class FrmKitchens : FrmDefinitionBase
    {
        public FrmKitchens()
        {
            InitializeComponent();
        }

        #region Variable
        KitchensBLL OriginalBLL = new KitchensBLL();
        #endregion

        private void FillGrid()
        {
            // The grid is rebound to a freshly read list each time, so it shows what is stored.
            radGridView1.DataSource = KitchensBLL.GetList(ConnectionString);
        }

        #region Events
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            // OriginalBLL becomes the row's own bound object, so Ok writes the boxes onto that
            // kitchen rather than onto a new one.
            OriginalBLL = (KitchensBLL)radGridView1.CurrentRow.DataBoundItem;
            txtName.Text = OriginalBLL.Name;
            cmbPrinterName.Text = OriginalBLL.PrinterName;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A blank or spaces-only title is refused before anything is written.
            if (txtName.Text.Trim() == "")
            {
                FormButtons.Refuse("عنوان آشپزخانه نمی تواند خالی باشد");
                return;
            }
            OriginalBLL.Name = txtName.Text;
            OriginalBLL.PrinterName = cmbPrinterName.Text;
            KitchensBLL.Insert(ConnectionString, OriginalBLL);
            // A fresh object replaces the one just stored, so the next Ok cannot overwrite it. The
            // name box is cleared, and the grid reloads to show the result.
            OriginalBLL = new KitchensBLL();
            txtName.Text = "";
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmKitchens_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            // The printer list holds the printers installed on this machine, read once when the
            // form loads.
            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                cmbPrinterName.Items.Add(printer);
            FillGrid();
        }
        #endregion
    }
}
