using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmUserTable
    {
        private void InitializeComponent()
        {
            AddListButtons(btnInsert_Click, btnEdit_Click, btnDelete_Click, btnRefresh_Click, btnClose_Click, btnOk_Click, btnCancel_Click);
            chkIsActive = Row("فعال :", new CheckBox(), "chkIsActive");
            chkIsAdmin = Row("مدیر :", new CheckBox(), "chkIsAdmin");
            txtPass = Row("رمز عبور :", new RadTextBox(), "txtPass");
            txtMobile = Row("موبایل :", new RadTextBox(), "txtMobile");
            txtName = Row("نام کاربر :", new RadTextBox(), "txtName");
            AddGrid(radGridView1_CellDoubleClick, "Name", "نام کاربر", "Mobile", "موبایل", "IsAdmin", "مدیر", "IsActive", "فعال");
            chkForms = new CheckedListBox { Dock = DockStyle.Left, Width = 320, Name = "chkForms" };
            Controls.Add(chkForms);
            EndLayout("FrmUserTable", "تعریف کاربران", 800, 560, FrmUserTable_Load);
        }

        private CheckBox chkIsActive, chkIsAdmin;
        private RadTextBox txtPass, txtMobile;
        private CheckedListBox chkForms;
    }
}
