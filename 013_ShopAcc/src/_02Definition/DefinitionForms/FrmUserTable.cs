using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Users and the forms each may open: the list; the fields above it, with the forms checked beside the
    /// list, saved as a new user (Insert) or onto the user double-clicked (Edit). A checked form gives the
    /// user every button of that form (FormDesign), as UserAllow rows under the form's menu.
    /// </summary>
    public partial class FrmUserTable : FrmDefinitionBase
    {
        public FrmUserTable()
        {
            InitializeComponent();
        }

        #region Variable
        public bool IsFast = false;
        public string UserName = "";
        UserTableBLL OriginalBLL = new UserTableBLL();
        #endregion

        private void FillGrid()
        {
            radGridView1.DataSource = UserTableBLL.GetList(ConnectionString);
        }

        private void Save(UserTableBLL Entry)
        {
            if (txtName.Text.Trim() == "")
            {
                FormButtons.Refuse("نام کاربر نمی تواند خالی باشد");
                return;
            }
            Entry.Name = txtName.Text;
            Entry.Mobile = txtMobile.Text;
            Entry.Pass = txtPass.Text;
            Entry.IsAdmin = chkIsAdmin.Checked;
            Entry.IsActive = chkIsActive.Checked;
            Entry.ID = UserTableBLL.Insert(ConnectionString, Entry);
            foreach (FormsTableBLL form in chkForms.Items)
                UserAllowBLL.Delete(ConnectionString, Entry.ID, form.MenuId);
            foreach (FormsTableBLL form in chkForms.CheckedItems)
            {
                List<FormDesignBLL> buttons = FormDesignBLL.GetList(ConnectionString, form.Code);
                if (buttons.Count == 0) buttons.Add(new FormDesignBLL());
                foreach (FormDesignBLL button in buttons)
                    UserAllowBLL.Insert(ConnectionString, new UserAllowBLL { UserId = Entry.ID, MenuId = form.MenuId, FormsId = form.Code, ButtonsId = button.ControlCode });
            }
            OriginalBLL = new UserTableBLL();
            FillGrid();
        }

        #region Events
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            OriginalBLL = (UserTableBLL)radGridView1.CurrentRow.DataBoundItem;
            txtName.Text = OriginalBLL.Name;
            txtMobile.Text = OriginalBLL.Mobile;
            txtPass.Text = OriginalBLL.Pass;
            chkIsAdmin.Checked = OriginalBLL.IsAdmin;
            chkIsActive.Checked = OriginalBLL.IsActive;
            List<UserAllowBLL> allow = UserAllowBLL.Retrieve(ConnectionString, OriginalBLL.ID);
            for (int i = 0; i < chkForms.Items.Count; i++)
                chkForms.SetItemChecked(i, allow.Exists(x => x.FormsId == ((FormsTableBLL)chkForms.Items[i]).Code));
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            Save(new UserTableBLL());
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (OriginalBLL.ID != 0) Save(OriginalBLL);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null || !FormButtons.AskDelete()) return;
            UserTableBLL row = (UserTableBLL)radGridView1.CurrentRow.DataBoundItem;
            UserTableBLL.Delete(ConnectionString, row.ID);
            foreach (FormsTableBLL form in chkForms.Items)
                UserAllowBLL.Delete(ConnectionString, row.ID, form.MenuId);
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
            UserTableBLL row = (UserTableBLL)radGridView1.CurrentRow.DataBoundItem;
            UserName = row.Name;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FrmUserTable_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            pnlOk.Visible = pnlCancel.Visible = tsOk.Visible = tsCancel.Visible = IsFast;
            chkIsActive.Checked = true;
            // The register of each form's buttons is written here when empty (nothing else writes it).
            if (FormDesignBLL.GetList(ConnectionString).Count == 0) FormDesignBLL.FormControlsAdd(ConnectionString);
            chkForms.DisplayMember = "Caption";
            foreach (FormsTableBLL form in FormsTableBLL.GetList(ConnectionString))
                chkForms.Items.Add(form);
            FillGrid();
        }
        #endregion
    }
}
