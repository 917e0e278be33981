using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;
using ShopAcc._04Scales.ScalesBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._04Scales.ScalesForms
{
    /// <summary>
    /// Scales: the list; the fields above it saved as a new scale (Insert) or onto the scale double-clicked
    /// (Edit).
    /// </summary>
    public partial class FrmScales : FrmDefinitionBase
    {
        public FrmScales()
        {
            InitializeComponent();
        }

        #region Variable
        public bool IsFast = false;
        public string ScaleName = "";
        ScalesModel OriginalBLL = new ScalesModel();
        #endregion

        private void FillGrid()
        {
            radGridView1.DataSource = ScalesModel.GetList(ConnectionString);
        }

        private void Save(ScalesModel Entry)
        {
            if (txtName.Text.Trim() == "")
            {
                FormButtons.Refuse("عنوان ترازو نمی تواند خالی باشد");
                return;
            }
            Entry.Name = txtName.Text;
            Entry.Code = (int)numCode.Value;
            Entry.CompanyId = (int)numCompanyId.Value;
            Entry.Brand = txtBrand.Text;
            Entry.Model = txtModel.Text;
            Entry.ScaleType = txtScaleType.Text;
            Entry.RelationMode = (int)numRelationMode.Value;
            Entry.IPAddress = txtIPAddress.Text;
            Entry.NetworkPort = (int)numNetworkPort.Value;
            Entry.ComPortName = txtComPortName.Text;
            Entry.BaudRate = (int)numBaudRate.Value;
            Entry.IsToman = chkIsToman.Checked;
            ScalesModel.Insert(ConnectionString, Entry);
            OriginalBLL = new ScalesModel();
            FillGrid();
        }

        #region Events
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            OriginalBLL = (ScalesModel)radGridView1.CurrentRow.DataBoundItem;
            txtName.Text = OriginalBLL.Name;
            numCode.Value = OriginalBLL.Code;
            numCompanyId.Value = OriginalBLL.CompanyId;
            txtBrand.Text = OriginalBLL.Brand;
            txtModel.Text = OriginalBLL.Model;
            txtScaleType.Text = OriginalBLL.ScaleType;
            numRelationMode.Value = OriginalBLL.RelationMode;
            txtIPAddress.Text = OriginalBLL.IPAddress;
            numNetworkPort.Value = OriginalBLL.NetworkPort;
            txtComPortName.Text = OriginalBLL.ComPortName;
            numBaudRate.Value = OriginalBLL.BaudRate;
            chkIsToman.Checked = OriginalBLL.IsToman;
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            Save(new ScalesModel());
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (OriginalBLL.Id != 0) Save(OriginalBLL);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null || !FormButtons.AskDelete()) return;
            ScalesModel row = (ScalesModel)radGridView1.CurrentRow.DataBoundItem;
            ScalesModel.Delete(ConnectionString, row.Id);
            FillGrid();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            ScalesModel row = (ScalesModel)radGridView1.CurrentRow.DataBoundItem;
            ScaleName = row.Name;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FrmScales_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            pnlOk.Visible = pnlCancel.Visible = tsOk.Visible = tsCancel.Visible = IsFast;
            FillGrid();
        }
        #endregion
    }
}
