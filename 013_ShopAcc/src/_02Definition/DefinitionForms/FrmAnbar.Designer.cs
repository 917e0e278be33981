using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmAnbar
    {
        private void InitializeComponent()
        {
            AddListButtons(btnInsert_Click, btnEdit_Click, btnDelete_Click, btnRefresh_Click, btnClose_Click, btnOk_Click, btnCancel_Click);
            chkIsActive = Row("فعال :", new CheckBox(), "chkIsActive");
            txtSharh = Row("شرح :", new RadTextBox(), "txtSharh");
            txtName = Row("عنوان انبار :", new RadTextBox(), "txtName");
            AddGrid(radGridView1_CellDoubleClick, "Code", "کد", "Name", "عنوان", "Sharh", "شرح", "IsActive", "فعال");
            EndLayout("FrmAnbar", "لیست انبارها", 800, 560, FrmAnbar_Load);
        }

        private CheckBox chkIsActive;
        private RadTextBox txtSharh, txtName;
    }
}
