using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// What the warehouse, cash-box and petty-cash lists share: a FrmRowList of name, description and active flag, each row
    /// under its own tafsili account; Ok hands back the chosen row's name and account. T is the row's BLL (ID, TafsiliID,
    /// Name, Sharh, IsActive); its GetList, Insert and Delete come from the form.
    /// </summary>
    public class FrmTafsiliList<T> : FrmRowList<T> where T : new()
    {
        public int TafsiliId = 0;
        /// <summary>The name of the row Ok returned.</summary>
        protected string ChosenName = "";
        readonly Func<string, T, int> insert;
        readonly int tafsiliLevel;
        CheckBox chkIsActive;
        RadTextBox txtSharh;

        /// <summary>The form of one kind of row: its BLL's calls, the refusal of an empty name, the tafsili level of its
        /// accounts, the caption of its name field and the form's title.</summary>
        protected FrmTafsiliList(Func<string, List<T>> getList, Func<string, T, int> insert, Action<string, int> delete, string emptyName, int tafsiliLevel, string nameCaption, string text)
            : base(getList, delete, x => ((dynamic)x).ID, emptyName)
        {
            this.insert = insert;
            this.tafsiliLevel = tafsiliLevel;
            AddListButtons(btnInsert_Click, btnEdit_Click, btnDelete_Click, btnRefresh_Click, btnClose_Click, btnOk_Click, btnCancel_Click);
            chkIsActive = Row("فعال :", new CheckBox(), "chkIsActive");
            txtSharh = Row("شرح :", new RadTextBox(), "txtSharh");
            txtName = Row(nameCaption, new RadTextBox(), "txtName");
            AddGrid(radGridView1_CellDoubleClick, "Code", "کد", "Name", "عنوان", "Sharh", "شرح", "IsActive", "فعال");
            EndLayout(GetType().Name, text, 800, 560, FrmTafsiliList_Load);
        }

        protected override void Store(T Entry)
        {
            dynamic entry = Entry;
            entry.Name = txtName.Text;
            entry.Sharh = txtSharh.Text;
            entry.IsActive = chkIsActive.Checked;
            entry.TafsiliID = FormButtons.SaveTafsili(ConnectionString, entry.TafsiliID, tafsiliLevel, entry.Name);
            insert(ConnectionString, Entry);
        }

        protected override void ShowRow()
        {
            dynamic row = OriginalBLL;
            txtName.Text = row.Name;
            txtSharh.Text = row.Sharh;
            chkIsActive.Checked = row.IsActive;
        }

        protected override void Choose(T item)
        {
            dynamic row = item;
            ChosenName = row.Name;
            TafsiliId = row.TafsiliID;
        }

        protected override void Removed(T row)
        {
            AccountTafsiliBLL.Delete(ConnectionString, ((dynamic)row).TafsiliID);
        }

        private void FrmTafsiliList_Load(object sender, EventArgs e)
        {
            LoadButtons();
            chkIsActive.Checked = true;
            FillGrid();
        }
    }
}
