using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Users and the forms each may open: the list; the fields above it, with the forms checked beside the
    /// list, saved as a new user (Insert) or onto the user double-clicked (Edit) (FrmRowList). A checked form gives the
    /// user every button of that form (FormDesign), as UserAllow rows under the form's menu.
    /// </summary>
    public partial class FrmUserTable : FrmRowList<UserTableBLL>
    {
        public FrmUserTable() : base(UserTableBLL.GetList, UserTableBLL.Delete, x => x.ID, "نام کاربر نمی تواند خالی باشد")
        {
            InitializeComponent();
        }

        #region Variable
        public string UserName = "";
        #endregion

        protected override void Store(UserTableBLL Entry)
        {
            Entry.Name = txtName.Text;
            Entry.Mobile = txtMobile.Text;
            // Kept AES-encrypted with the "En1" key as FrmChangePassword writes it; none is NULL, as the schema's admin.
            Entry.Pass = txtPass.Text == "" ? null : CommonSetting.EncryptStringAES(txtPass.Text, "En1");
            Entry.IsAdmin = chkIsAdmin.Checked;
            Entry.IsActive = chkIsActive.Checked;
            Entry.ID = UserTableBLL.Insert(ConnectionString, Entry);
            Removed(Entry);
            foreach (FormsTableBLL form in chkForms.CheckedItems)
            {
                List<FormDesignBLL> buttons = FormDesignBLL.GetList(ConnectionString, form.Code);
                if (buttons.Count == 0) buttons.Add(new FormDesignBLL());
                foreach (FormDesignBLL button in buttons)
                    UserAllowBLL.Insert(ConnectionString, new UserAllowBLL { UserId = Entry.ID, MenuId = form.MenuId, FormsId = form.Code, ButtonsId = button.ControlCode });
            }
        }

        protected override void ShowRow()
        {
            txtName.Text = OriginalBLL.Name;
            txtMobile.Text = OriginalBLL.Mobile;
            txtPass.Text = OriginalBLL.Pass == null ? "" : CommonSetting.DecryptStringAES(OriginalBLL.Pass, "En1");
            chkIsAdmin.Checked = OriginalBLL.IsAdmin;
            chkIsActive.Checked = OriginalBLL.IsActive;
            List<UserAllowBLL> allow = UserAllowBLL.Retrieve(ConnectionString, OriginalBLL.ID);
            for (int i = 0; i < chkForms.Items.Count; i++)
                chkForms.SetItemChecked(i, allow.Exists(x => x.FormsId == ((FormsTableBLL)chkForms.Items[i]).Code));
        }

        protected override void Choose(UserTableBLL row)
        {
            UserName = row.Name;
        }

        /// <summary>The user's rights under each form's menu go with the user (and are written anew on a save).</summary>
        protected override void Removed(UserTableBLL row)
        {
            foreach (FormsTableBLL form in chkForms.Items)
                UserAllowBLL.Delete(ConnectionString, row.ID, form.MenuId);
        }

        private void FrmUserTable_Load(object sender, EventArgs e)
        {
            LoadButtons();
            chkIsActive.Checked = true;
            // The register of each form's buttons is written here when empty (nothing else writes it).
            if (FormDesignBLL.GetList(ConnectionString).Count == 0) FormDesignBLL.FormControlsAdd(ConnectionString);
            chkForms.DisplayMember = "Caption";
            foreach (FormsTableBLL form in FormsTableBLL.GetList(ConnectionString))
                chkForms.Items.Add(form);
            FillGrid();
        }
    }
}
