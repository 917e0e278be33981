using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Colours: the list; Ok saves the field as a new colour, or onto the colour double-clicked; Delete
    /// removes the current row.
    /// </summary>
    public partial class FrmColorList : FrmDefinitionBase
    {
        public FrmColorList()
        {
            InitializeComponent();
        }

        #region Variable
        ColorListBLL OriginalBLL = new ColorListBLL();
        #endregion

        private void FillGrid()
        {
            radGridView1.DataSource = ColorListBLL.GetList(ConnectionString);
        }

        #region Events
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            OriginalBLL = (ColorListBLL)radGridView1.CurrentRow.DataBoundItem;
            txtName.Text = OriginalBLL.Name;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                FormButtons.Refuse("عنوان رنگ نمی تواند خالی باشد");
                return;
            }
            OriginalBLL.Name = txtName.Text;
            ColorListBLL.Insert(ConnectionString, OriginalBLL);
            OriginalBLL = new ColorListBLL();
            txtName.Text = "";
            FillGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null || !FormButtons.AskDelete()) return;
            ColorListBLL.Delete(ConnectionString, ((ColorListBLL)radGridView1.CurrentRow.DataBoundItem).ID);
            OriginalBLL = new ColorListBLL();
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmColorList_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            FillGrid();
        }
        #endregion
    }
}
