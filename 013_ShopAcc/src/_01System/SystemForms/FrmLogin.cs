using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._01System.SystemBLL;
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc._01System.SystemForms
{
    /// <summary>
    /// Sign-in: a user of UserTable, his password and the fiscal year. Passwords are kept AES-encrypted
    /// with the "En1" key (as FrmChangePassword writes them); a user whose password was never set (NULL,
    /// as the schema's first admin) signs in with an empty one. On OK the user and year are stored in the
    /// system setting (UserId, SalMali), where the main form reads them, and are public here.
    /// HowOpen is "Edit" when the main form reopens it to change user or year; cancelling then, as at
    /// start-up, leaves the decision to the caller.
    /// </summary>
    public partial class FrmLogin : Telerik.WinControls.UI.RadForm
    {
        public string HowOpen = "";
        public string ConnectionString = "";
        public int UserId = 0;
        public bool IsAdmin = false;
        public string SalMali = "";
        List<UserTableBLL> lstUser = new List<UserTableBLL>();
        Font softFont = FontColorSettingModel.SoftFont();

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            if (ConnectionString == "")
                ConnectionString = ConnectionBLL.Get().ConnectionString;
            foreach (Control c in new Control[] { cmbUser, cmbSalMali, txtPass })
                c.Font = softFont;
            if (HowOpen == "Edit")
                Text = "تغییر کاربر / سال مالی";
            try
            {
                using (SqlConnection db = new SqlConnection(ConnectionString)) db.Open();
            }
            catch (SqlException ex) when (ex.Number == 4060)
            {
                // 4060: the server answers but has no such database (a new installation): it is created by the
                // program's own path and marked for the update the main form runs. The pool keeps the failed open's
                // error for a while, so it is cleared first.
                SqlConnection.ClearPool(new SqlConnection(ConnectionString));
                UpdateDataBase.CreateDatabase(new SqlConnectionStringBuilder(ConnectionString) { InitialCatalog = "master" }.ConnectionString, new SqlConnectionStringBuilder(ConnectionString).InitialCatalog);
                SoftwareUpdateBLL.Set(new SoftwareUpdateBLL { IsDatabaseUpdated = false });
            }
            lstUser = UserTableBLL.GetList(ConnectionString);
            cmbUser.ValueMember = "ID";
            cmbUser.DisplayMember = "Name";
            cmbUser.DataSource = lstUser;
            cmbSalMali.ValueMember = "ID";
            cmbSalMali.DisplayMember = "SalMali";
            cmbSalMali.DataSource = SalMaliBLL.GetList(ConnectionString);
            SystemSettingModel model = SystemSettingModel.Get();
            if (model != null)
            {
                cmbUser.SelectedValue = model.UserId;
                cmbSalMali.SelectedValue = model.SalMali;
            }
            txtPass.Select();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            UserTableBLL user = lstUser.Find(x => x.ID == Convert.ToInt32(cmbUser.SelectedValue));
            string pass = user == null || user.Pass == null ? "" : CommonSetting.DecryptStringAES(user.Pass, "En1");
            if (user == null || cmbSalMali.SelectedValue == null || txtPass.Text != pass)
            {
                FrmMessageOk frm = new FrmMessageOk();
                frm.message = "نام کاربری یا رمز عبور نادرست است";
                frm.caption = "خطای ورود";
                frm.font = softFont;
                frm.iconText = "times-circle";
                frm.iconColor = Color.Red;
                frm.Width = 480;
                frm.Height = 200;
                CommonSetting.FormSetting(frm);
                frm.ShowDialog();
                txtPass.SelectAll();
                return;
            }
            UserId = user.ID;
            IsAdmin = user.IsAdmin;
            SalMali = cmbSalMali.Text;
            SystemSettingModel model = SystemSettingModel.Get() ?? new SystemSettingModel();
            model.UserId = UserId;
            model.SalMali = Convert.ToInt32(cmbSalMali.SelectedValue);
            SystemSettingModel.Set(model);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void txtPass_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnOk_Click(sender, e);
        }
    }
}
