using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmTankhah
    {
        private void InitializeComponent()
        {
            AddListButtons(btnInsert_Click, btnEdit_Click, btnDelete_Click, btnRefresh_Click, btnClose_Click, btnOk_Click, btnCancel_Click);
            chkIsActive = Row("فعال :", new CheckBox(), "chkIsActive");
            txtSharh = Row("شرح :", new RadTextBox(), "txtSharh");
            txtName = Row("عنوان تنخواه :", new RadTextBox(), "txtName");
            AddGrid(radGridView1_CellDoubleClick, "Code", "کد", "Name", "عنوان", "Sharh", "شرح", "IsActive", "فعال");
            EndLayout("FrmTankhah", "تعریف تنخواه گردان", 800, 560, FrmTankhah_Load);
        }

        private CheckBox chkIsActive;
        private RadTextBox txtSharh, txtName;
    }
}
