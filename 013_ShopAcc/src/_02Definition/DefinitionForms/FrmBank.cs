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
    /// Bank accounts: the list; the fields above it saved as a new account (Insert) or onto the account double-clicked
    /// (Edit), each under its own tafsili account; with IsFast also a lookup: Ok returns the chosen account.
    /// </summary>
    public partial class FrmBank : FrmDefinitionBase
    {
        public FrmBank()
        {
            InitializeComponent();
        }

        #region Variable
        public bool IsFast = false;
        public string BankName = "";
        public int TafsiliId = 0;
        BankBLL OriginalBLL = new BankBLL();
        #endregion

        private void FillGrid()
        {
            radGridView1.DataSource = BankBLL.GetList(ConnectionString);
        }

        private void Save(BankBLL Entry)
        {
            if (txtName.Text.Trim() == "")
            {
                FormButtons.Refuse("عنوان حساب نمی تواند خالی باشد");
                return;
            }
            Entry.BankName = txtBankName.Text;
            Entry.Name = txtName.Text;
            Entry.Shobe = txtShobe.Text;
            Entry.HesabNo = txtHesabNo.Text;
            Entry.KartNo = txtKartNo.Text;
            Entry.ShabaNo = txtShabaNo.Text;
            Entry.Sharh = txtSharh.Text;
            Entry.IsActive = chkIsActive.Checked;
            Entry.TafsiliID = FormButtons.SaveTafsili(ConnectionString, Entry.TafsiliID, new TafsiliLevel1Const()._Bank, Entry.Name);
            BankBLL.Insert(ConnectionString, Entry);
            OriginalBLL = new BankBLL();
            FillGrid();
        }

        #region Events
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            OriginalBLL = (BankBLL)radGridView1.CurrentRow.DataBoundItem;
            txtBankName.Text = OriginalBLL.BankName;
            txtName.Text = OriginalBLL.Name;
            txtShobe.Text = OriginalBLL.Shobe;
            txtHesabNo.Text = OriginalBLL.HesabNo;
            txtKartNo.Text = OriginalBLL.KartNo;
            txtShabaNo.Text = OriginalBLL.ShabaNo;
            txtSharh.Text = OriginalBLL.Sharh;
            chkIsActive.Checked = OriginalBLL.IsActive;
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            Save(new BankBLL());
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (OriginalBLL.ID != 0) Save(OriginalBLL);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null || !FormButtons.AskDelete()) return;
            BankBLL row = (BankBLL)radGridView1.CurrentRow.DataBoundItem;
            BankBLL.Delete(ConnectionString, row.ID);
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
            BankBLL row = (BankBLL)radGridView1.CurrentRow.DataBoundItem;
            BankName = row.Name;
            TafsiliId = row.TafsiliID;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FrmBank_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            pnlOk.Visible = pnlCancel.Visible = tsOk.Visible = tsCancel.Visible = IsFast;
            chkIsActive.Checked = true;
            FillGrid();
        }
        #endregion
    }
}
