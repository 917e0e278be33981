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
    /// Warehouses: the list; the fields above it saved as a new warehouse (Insert) or onto the warehouse double-clicked
    /// (Edit), each under its own tafsili account; with IsFast also a lookup: Ok returns the chosen warehouse.
    /// </summary>
    public partial class FrmAnbar : FrmDefinitionBase
    {
        public FrmAnbar()
        {
            InitializeComponent();
        }

        #region Variable
        public bool IsFast = false;
        public string AnbarName = "";
        public int TafsiliId = 0;
        AnbarBLL OriginalBLL = new AnbarBLL();
        #endregion

        private void FillGrid()
        {
            radGridView1.DataSource = AnbarBLL.GetList(ConnectionString);
        }

        private void Save(AnbarBLL Entry)
        {
            if (txtName.Text.Trim() == "")
            {
                FormButtons.Refuse("عنوان انبار نمی تواند خالی باشد");
                return;
            }
            Entry.Name = txtName.Text;
            Entry.Sharh = txtSharh.Text;
            Entry.IsActive = chkIsActive.Checked;
            Entry.TafsiliID = FormButtons.SaveTafsili(ConnectionString, Entry.TafsiliID, new TafsiliLevel1Const()._Anbar, Entry.Name);
            AnbarBLL.Insert(ConnectionString, Entry);
            OriginalBLL = new AnbarBLL();
            FillGrid();
        }

        #region Events
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            OriginalBLL = (AnbarBLL)radGridView1.CurrentRow.DataBoundItem;
            txtName.Text = OriginalBLL.Name;
            txtSharh.Text = OriginalBLL.Sharh;
            chkIsActive.Checked = OriginalBLL.IsActive;
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            Save(new AnbarBLL());
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (OriginalBLL.ID != 0) Save(OriginalBLL);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null || !FormButtons.AskDelete()) return;
            AnbarBLL row = (AnbarBLL)radGridView1.CurrentRow.DataBoundItem;
            AnbarBLL.Delete(ConnectionString, row.ID);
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
            AnbarBLL row = (AnbarBLL)radGridView1.CurrentRow.DataBoundItem;
            AnbarName = row.Name;
            TafsiliId = row.TafsiliID;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FrmAnbar_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            pnlOk.Visible = pnlCancel.Visible = tsOk.Visible = tsCancel.Visible = IsFast;
            chkIsActive.Checked = true;
            FillGrid();
        }
        #endregion
    }
}
