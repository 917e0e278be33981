using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Project centres: the list; Ok saves the fields as a new centre, or onto the centre double-clicked; Delete
    /// removes the current row.
    /// </summary>
    public partial class FrmProjectCenters : FrmDefinitionBase
    {
        public FrmProjectCenters()
        {
            InitializeComponent();
        }

        #region Variable
        ProjectCentersBLL OriginalBLL = new ProjectCentersBLL();
        #endregion

        private void FillGrid()
        {
            radGridView1.DataSource = ProjectCentersBLL.GetList(ConnectionString);
        }

        #region Events
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            OriginalBLL = (ProjectCentersBLL)radGridView1.CurrentRow.DataBoundItem;
            txtName.Text = OriginalBLL.Name;
            txtSharh.Text = OriginalBLL.Sharh;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                FormButtons.Refuse("عنوان مرکز پروژه نمی تواند خالی باشد");
                return;
            }
            OriginalBLL.Name = txtName.Text;
            OriginalBLL.Sharh = txtSharh.Text;
            ProjectCentersBLL.Insert(ConnectionString, OriginalBLL);
            OriginalBLL = new ProjectCentersBLL();
            txtName.Text = "";
            FillGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null || !FormButtons.AskDelete()) return;
            ProjectCentersBLL.Delete(ConnectionString, ((ProjectCentersBLL)radGridView1.CurrentRow.DataBoundItem).ID);
            OriginalBLL = new ProjectCentersBLL();
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmProjectCenters_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            FillGrid();
        }
        #endregion
    }
}
