using ShopAcc._02Definition.DefinitionForms;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._04Scales.ScalesForms
{
    partial class FrmScales
    {
        private void InitializeComponent()
        {
            AddListButtons(btnInsert_Click, btnEdit_Click, btnDelete_Click, btnRefresh_Click, btnClose_Click, btnOk_Click, btnCancel_Click);
            chkIsToman = Row("ریال/تومان :", new CheckBox(), "chkIsToman");
            numBaudRate = Row("سرعت پورت :", Number(), "numBaudRate");
            txtComPortName = Row("پورت سریال :", new RadTextBox(), "txtComPortName");
            numNetworkPort = Row("پورت شبکه :", Number(), "numNetworkPort");
            txtSystemIPAddress = Row("آدرس IP سیستم :", new RadTextBox(), "txtSystemIPAddress");
            txtIPAddress = Row("آدرس IP :", new RadTextBox(), "txtIPAddress");
            numRelationMode = Row("نحوه ارتباط :", Number(), "numRelationMode");
            txtScaleType = Row("نوع ترازو :", new RadTextBox(), "txtScaleType");
            txtModel = Row("مدل :", new RadTextBox(), "txtModel");
            txtBrand = Row("برند :", new RadTextBox(), "txtBrand");
            numCompanyId = Row("کد شرکت :", Number(), "numCompanyId");
            numCode = Row("کد ترازو :", Number(), "numCode");
            txtName = Row("عنوان :", new RadTextBox(), "txtName");
            AddGrid(radGridView1_CellDoubleClick, "Code", "کد", "Name", "عنوان", "Brand", "برند", "Model", "مدل", "IPAddress", "آدرس IP");
            EndLayout("FrmScales", "لیست ترازوها", 800, 560, FrmScales_Load);
        }

        private CheckBox chkIsToman;
        private NumericUpDown numBaudRate, numNetworkPort, numRelationMode, numCompanyId, numCode;
        private RadTextBox txtComPortName, txtSystemIPAddress, txtIPAddress, txtScaleType, txtModel, txtBrand;
    }
}
