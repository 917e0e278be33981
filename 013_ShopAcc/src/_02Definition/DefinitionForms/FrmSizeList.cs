using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Sizes: the list; Ok saves the field as a new size, or onto the size double-clicked; Delete
    /// removes the current row.
    /// </summary>
    public partial class FrmSizeList : FrmDefinitionBase
    {
        public FrmSizeList()
        {
            InitializeComponent();
        }

        #region Variable
        SizeListBLL OriginalBLL = new SizeListBLL();
        #endregion

        private void FillGrid()
        {
            radGridView1.DataSource = SizeListBLL.GetList(ConnectionString);
        }

        #region Events
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            OriginalBLL = (SizeListBLL)radGridView1.CurrentRow.DataBoundItem;
            txtName.Text = OriginalBLL.Name;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                FormButtons.Refuse("عنوان سایز نمی تواند خالی باشد");
                return;
            }
            OriginalBLL.Name = txtName.Text;
            SizeListBLL.Insert(ConnectionString, OriginalBLL);
            OriginalBLL = new SizeListBLL();
            txtName.Text = "";
            FillGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null || !FormButtons.AskDelete()) return;
            SizeListBLL.Delete(ConnectionString, ((SizeListBLL)radGridView1.CurrentRow.DataBoundItem).ID);
            OriginalBLL = new SizeListBLL();
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmSizeList_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            FillGrid();
        }
        #endregion
    }
}
