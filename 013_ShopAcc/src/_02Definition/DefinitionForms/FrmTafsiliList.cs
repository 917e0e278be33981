using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// What the warehouse, cash-box and petty-cash lists share: the list; the fields above it saved as a new row (Insert) or
    /// onto the row double-clicked (Edit), each under its own tafsili account; with IsFast also a lookup: Ok returns the
    /// chosen row. T is the row's BLL (ID, TafsiliID, Name, Sharh, IsActive); its GetList, Insert and Delete come from the form.
    /// </summary>
    public class FrmTafsiliList<T> : FrmDefinitionBase where T : new()
    {
        public bool IsFast = false;
        public int TafsiliId = 0;
        /// <summary>The name of the row Ok returned.</summary>
        protected string ChosenName = "";
        T OriginalBLL = new T();
        readonly Func<string, List<T>> getList;
        readonly Func<string, T, int> insert;
        readonly Action<string, int> delete;
        readonly string emptyName;
        readonly int tafsiliLevel;
        CheckBox chkIsActive;
        RadTextBox txtSharh, txtName;

        /// <summary>The form of one kind of row: its BLL's calls, the refusal of an empty name, the tafsili level of its
        /// accounts, the caption of its name field and the form's title.</summary>
        protected FrmTafsiliList(Func<string, List<T>> getList, Func<string, T, int> insert, Action<string, int> delete, string emptyName, int tafsiliLevel, string nameCaption, string text)
        {
            this.getList = getList;
            this.insert = insert;
            this.delete = delete;
            this.emptyName = emptyName;
            this.tafsiliLevel = tafsiliLevel;
            AddListButtons(btnInsert_Click, btnEdit_Click, btnDelete_Click, btnRefresh_Click, btnClose_Click, btnOk_Click, btnCancel_Click);
            chkIsActive = Row("فعال :", new CheckBox(), "chkIsActive");
            txtSharh = Row("شرح :", new RadTextBox(), "txtSharh");
            txtName = Row(nameCaption, new RadTextBox(), "txtName");
            AddGrid(radGridView1_CellDoubleClick, "Code", "کد", "Name", "عنوان", "Sharh", "شرح", "IsActive", "فعال");
            EndLayout(GetType().Name, text, 800, 560, FrmTafsiliList_Load);
        }

        private void FillGrid()
        {
            radGridView1.DataSource = getList(ConnectionString);
        }

        private void Save(T Entry)
        {
            if (txtName.Text.Trim() == "")
            {
                FormButtons.Refuse(emptyName);
                return;
            }
            dynamic entry = Entry;
            entry.Name = txtName.Text;
            entry.Sharh = txtSharh.Text;
            entry.IsActive = chkIsActive.Checked;
            entry.TafsiliID = FormButtons.SaveTafsili(ConnectionString, entry.TafsiliID, tafsiliLevel, entry.Name);
            insert(ConnectionString, Entry);
            OriginalBLL = new T();
            FillGrid();
        }

        #region Events
        protected void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            OriginalBLL = (T)radGridView1.CurrentRow.DataBoundItem;
            dynamic row = OriginalBLL;
            txtName.Text = row.Name;
            txtSharh.Text = row.Sharh;
            chkIsActive.Checked = row.IsActive;
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            Save(new T());
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (((dynamic)OriginalBLL).ID != 0) Save(OriginalBLL);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null || !FormButtons.AskDelete()) return;
            dynamic row = radGridView1.CurrentRow.DataBoundItem;
            delete(ConnectionString, row.ID);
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
            dynamic row = radGridView1.CurrentRow.DataBoundItem;
            ChosenName = row.Name;
            TafsiliId = row.TafsiliID;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FrmTafsiliList_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            pnlOk.Visible = pnlCancel.Visible = tsOk.Visible = tsCancel.Visible = IsFast;
            chkIsActive.Checked = true;
            FillGrid();
        }
        #endregion
    }
}
