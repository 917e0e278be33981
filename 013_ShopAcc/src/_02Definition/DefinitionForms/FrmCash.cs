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
    /// Cash boxes: the list; the fields above it saved as a new box (Insert) or onto the box double-clicked
    /// (Edit), each under its own tafsili account; with IsFast also a lookup: Ok returns the chosen box.
    /// </summary>
    public partial class FrmCash : FrmDefinitionBase
    {
        public FrmCash()
        {
            InitializeComponent();
        }

        #region Variable
        public bool IsFast = false;
        public string CashName = "";
        public int TafsiliId = 0;
        CashBLL OriginalBLL = new CashBLL();
        #endregion

        private void FillGrid()
        {
            radGridView1.DataSource = CashBLL.GetList(ConnectionString);
        }

        private void Save(CashBLL Entry)
        {
            if (txtName.Text.Trim() == "")
            {
                FormButtons.Refuse("عنوان صندوق نمی تواند خالی باشد");
                return;
            }
            Entry.Name = txtName.Text;
            Entry.Sharh = txtSharh.Text;
            Entry.IsActive = chkIsActive.Checked;
            Entry.TafsiliID = FormButtons.SaveTafsili(ConnectionString, Entry.TafsiliID, new TafsiliLevel1Const()._Cash, Entry.Name);
            CashBLL.Insert(ConnectionString, Entry);
            OriginalBLL = new CashBLL();
            FillGrid();
        }

        #region Events
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            OriginalBLL = (CashBLL)radGridView1.CurrentRow.DataBoundItem;
            txtName.Text = OriginalBLL.Name;
            txtSharh.Text = OriginalBLL.Sharh;
            chkIsActive.Checked = OriginalBLL.IsActive;
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            Save(new CashBLL());
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (OriginalBLL.ID != 0) Save(OriginalBLL);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null || !FormButtons.AskDelete()) return;
            CashBLL row = (CashBLL)radGridView1.CurrentRow.DataBoundItem;
            CashBLL.Delete(ConnectionString, row.ID);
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
            CashBLL row = (CashBLL)radGridView1.CurrentRow.DataBoundItem;
            CashName = row.Name;
            TafsiliId = row.TafsiliID;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FrmCash_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            pnlOk.Visible = pnlCancel.Visible = tsOk.Visible = tsCancel.Visible = IsFast;
            chkIsActive.Checked = true;
            FillGrid();
        }
        #endregion
    }
}
