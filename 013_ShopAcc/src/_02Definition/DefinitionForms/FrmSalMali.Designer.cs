using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmSalMali
    {
        private void InitializeComponent()
        {
            AddSaveButtons((sender, e) => Save(OriginalBLL), btnDelete_Click, btnClose_Click);
            chkIsLocked = Row("قفل :", new CheckBox(), "chkIsLocked");
            numAvarezPercent = Row("درصد عوارض :", Number(), "numAvarezPercent");
            numMaliatPercent = Row("درصد مالیات :", Number(), "numMaliatPercent");
            txtName = Row("سال مالی :", new RadTextBox(), "txtSalMali"); // FrmRowList's name field, checked before a save
            AddGrid(radGridView1_CellDoubleClick, "SalMali", "سال مالی", "MaliatPercent", "مالیات", "AvarezPercent", "عوارض", "IsLocked", "قفل");
            EndLayout("FrmSalMali", "تعریف سال مالی", 600, 480, FrmSalMali_Load);
        }

        private CheckBox chkIsLocked;
        private NumericUpDown numAvarezPercent, numMaliatPercent;
    }
}
