using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmPos
    {
        private void InitializeComponent()
        {
            AddListButtons(btnInsert_Click, btnEdit_Click, btnDelete_Click, btnRefresh_Click, btnClose_Click, btnOk_Click, btnCancel_Click);
            chkIsActive = Row("فعال :", new CheckBox(), "chkIsActive");
            txtAcceptorId = Row("شماره پذیرنده :", new RadTextBox(), "txtAcceptorId");
            txtTerminalId = Row("شماره پایانه :", new RadTextBox(), "txtTerminalId");
            txtComPort = Row("پورت سریال :", new RadTextBox(), "txtComPort");
            numLanPortNo = Row("پورت شبکه :", Number(), "numLanPortNo");
            txtIPAddress = Row("آدرس IP :", new RadTextBox(), "txtIPAddress");
            cmbSendProtocol = Row("نحوه ارسال :", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cmbSendProtocol");
            cmbPosCompany = Row("شرکت :", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cmbPosCompany");
            cmbBank = Row("حساب بانکی :", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cmbBank");
            txtName = Row("عنوان :", new RadTextBox(), "txtName");
            AddGrid(radGridView1_CellDoubleClick, "Name", "عنوان", "IPAddress", "آدرس IP", "LanPortNo", "پورت", "TerminalId", "شماره پایانه", "IsActive", "فعال");
            EndLayout("FrmPos", "تعریف دستگاههای کارتخوان", 800, 560, FrmPos_Load);
        }

        private CheckBox chkIsActive;
        private RadTextBox txtAcceptorId, txtTerminalId, txtComPort, txtIPAddress;
        private NumericUpDown numLanPortNo;
        private ComboBox cmbSendProtocol, cmbPosCompany, cmbBank;
    }
}
