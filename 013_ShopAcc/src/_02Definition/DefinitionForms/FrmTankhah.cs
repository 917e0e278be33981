using ShopAcc._00Constant;
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Petty-cash holders: the list; the fields above it saved as a new holder (Insert) or onto the holder double-clicked
    /// (Edit), each under its own tafsili account; with IsFast also a lookup: Ok returns the chosen holder.
    /// </summary>
    public partial class FrmTankhah : FrmDefinitionBase
    {
        public FrmTankhah()
        {
            InitializeComponent();
        }

        #region Variable
        public bool IsFast = false;
        public string TankhahName = "";
        public int TafsiliId = 0;
        TankhahBLL OriginalBLL = new TankhahBLL();
        #endregion

        private void FillGrid()
        {
            radGridView1.DataSource = TankhahBLL.GetList(ConnectionString);
        }

        private void Save(TankhahBLL Entry)
        {
            if (txtName.Text.Trim() == "")
            {
                FormButtons.Refuse("عنوان تنخواه نمی تواند خالی باشد");
                return;
            }
            Entry.Name = txtName.Text;
            Entry.Sharh = txtSharh.Text;
            Entry.IsActive = chkIsActive.Checked;
            Entry.TafsiliID = FormButtons.SaveTafsili(ConnectionString, Entry.TafsiliID, new TafsiliLevel1Const()._Tankhah, Entry.Name);
            TankhahBLL.Insert(ConnectionString, Entry);
            OriginalBLL = new TankhahBLL();
            FillGrid();
        }

        #region Events
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            OriginalBLL = (TankhahBLL)radGridView1.CurrentRow.DataBoundItem;
            txtName.Text = OriginalBLL.Name;
            txtSharh.Text = OriginalBLL.Sharh;
            chkIsActive.Checked = OriginalBLL.IsActive;
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            Save(new TankhahBLL());
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (OriginalBLL.ID != 0) Save(OriginalBLL);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null || !FormButtons.AskDelete()) return;
            TankhahBLL row = (TankhahBLL)radGridView1.CurrentRow.DataBoundItem;
            TankhahBLL.Delete(ConnectionString, row.ID);
            AccountTafsiliBLL.Delete(ConnectionString, row.TafsiliID);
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
            TankhahBLL row = (TankhahBLL)radGridView1.CurrentRow.DataBoundItem;
            TankhahName = row.Name;
            TafsiliId = row.TafsiliID;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FrmTankhah_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            pnlOk.Visible = pnlCancel.Visible = tsOk.Visible = tsCancel.Visible = IsFast;
            chkIsActive.Checked = true;
            FillGrid();
        }
        #endregion
    }
}
