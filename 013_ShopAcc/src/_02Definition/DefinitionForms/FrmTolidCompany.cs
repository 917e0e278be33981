using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Manufacturers: the list; Ok saves the fields as a new manufacturer, or onto the one double-clicked; Delete
    /// removes the current row.
    /// </summary>
    public partial class FrmTolidCompany : FrmDefinitionBase
    {
        public FrmTolidCompany()
        {
            InitializeComponent();
        }

        #region Variable
        TolidCompanyBLL OriginalBLL = new TolidCompanyBLL();
        #endregion

        private void FillGrid()
        {
            radGridView1.DataSource = TolidCompanyBLL.GetList(ConnectionString);
        }

        #region Events
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            OriginalBLL = (TolidCompanyBLL)radGridView1.CurrentRow.DataBoundItem;
            txtName.Text = OriginalBLL.Name;
            txtPhone.Text = OriginalBLL.Phone;
            txtAddress.Text = OriginalBLL.Address;
            txtSharh.Text = OriginalBLL.Sharh;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                FormButtons.Refuse("عنوان شرکت نمی تواند خالی باشد");
                return;
            }
            OriginalBLL.Name = txtName.Text;
            OriginalBLL.Phone = txtPhone.Text;
            OriginalBLL.Address = txtAddress.Text;
            OriginalBLL.Sharh = txtSharh.Text;
            TolidCompanyBLL.Insert(ConnectionString, OriginalBLL);
            OriginalBLL = new TolidCompanyBLL();
            txtName.Text = "";
            FillGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null || !FormButtons.AskDelete()) return;
            TolidCompanyBLL.Delete(ConnectionString, ((TolidCompanyBLL)radGridView1.CurrentRow.DataBoundItem).Id);
            OriginalBLL = new TolidCompanyBLL();
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmTolidCompany_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            FillGrid();
        }
        #endregion
    }
}
