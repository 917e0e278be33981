using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Fiscal years: the list; Ok saves the fields as a new year, or onto the year double-clicked; Delete
    /// removes the current row.
    /// </summary>
    public partial class FrmSalMali : FrmDefinitionBase
    {
        public FrmSalMali()
        {
            InitializeComponent();
        }

        #region Variable
        SalMaliBLL OriginalBLL = new SalMaliBLL();
        #endregion

        private void FillGrid()
        {
            radGridView1.DataSource = SalMaliBLL.GetList(ConnectionString);
        }

        #region Events
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            OriginalBLL = (SalMaliBLL)radGridView1.CurrentRow.DataBoundItem;
            txtSalMali.Text = OriginalBLL.SalMali;
            numMaliatPercent.Value = (decimal)OriginalBLL.MaliatPercent;
            numAvarezPercent.Value = (decimal)OriginalBLL.AvarezPercent;
            chkIsLocked.Checked = OriginalBLL.IsLocked;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtSalMali.Text.Trim() == "")
            {
                FormButtons.Refuse("سال مالی نمی تواند خالی باشد");
                return;
            }
            OriginalBLL.SalMali = txtSalMali.Text;
            OriginalBLL.MaliatPercent = (float)numMaliatPercent.Value;
            OriginalBLL.AvarezPercent = (float)numAvarezPercent.Value;
            OriginalBLL.IsLocked = chkIsLocked.Checked;
            SalMaliBLL.Insert(ConnectionString, OriginalBLL);
            OriginalBLL = new SalMaliBLL();
            txtSalMali.Text = "";
            FillGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null || !FormButtons.AskDelete()) return;
            SalMaliBLL.Delete(ConnectionString, ((SalMaliBLL)radGridView1.CurrentRow.DataBoundItem).ID);
            OriginalBLL = new SalMaliBLL();
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmSalMali_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            FillGrid();
        }
        #endregion
    }
}
