using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmBank
    {
        private void InitializeComponent()
        {
            AddListButtons(btnInsert_Click, btnEdit_Click, btnDelete_Click, btnRefresh_Click, btnClose_Click, btnOk_Click, btnCancel_Click);
            chkIsActive = Row("فعال :", new CheckBox(), "chkIsActive");
            txtSharh = Row("شرح :", new RadTextBox(), "txtSharh");
            txtShabaNo = Row("شماره شبا :", new RadTextBox(), "txtShabaNo");
            txtKartNo = Row("شماره کارت :", new RadTextBox(), "txtKartNo");
            txtHesabNo = Row("شماره حساب :", new RadTextBox(), "txtHesabNo");
            txtShobe = Row("شعبه :", new RadTextBox(), "txtShobe");
            txtName = Row("عنوان حساب :", new RadTextBox(), "txtName");
            txtBankName = Row("نام بانک :", new RadTextBox(), "txtBankName");
            AddGrid(radGridView1_CellDoubleClick, "Code", "کد", "BankName", "نام بانک", "Name", "عنوان حساب", "Shobe", "شعبه", "HesabNo", "شماره حساب", "IsActive", "فعال");
            EndLayout("FrmBank", "تعریف حسابهای بانکی", 800, 560, FrmBank_Load);
        }

        private CheckBox chkIsActive;
        private RadTextBox txtSharh, txtShabaNo, txtKartNo, txtHesabNo, txtShobe, txtBankName;
    }
}
