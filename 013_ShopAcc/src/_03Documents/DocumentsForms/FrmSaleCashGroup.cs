/*
 * Loads every quick-sale group on load and shows the name of the group whose Id equals groupId. On
 * OK, that name is replaced in the same list and the whole list is saved. Other groups are written
 * back unchanged. The caller must set groupId before the form loads.
 */
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>Names a button group of the quick-sale layout (SaleCash.dll); the group is chosen by groupId.</summary>
    public partial class FrmSaleCashGroup : RadForm
    {
        public FrmSaleCashGroup()
        {
            InitializeComponent();
        }

        public string ConnectionString = "";
        public bool IsAdmin = false;
        public int groupId = 0;
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        /// <summary>
        /// Kept as a field so the list read in Load is the one edited and saved in btnOk_Click.
        /// </summary>
        List<SaleCashGroupBLL> buttonList = new List<SaleCashGroupBLL>();

        private void FrmSaleCashGroup_Load(object sender, EventArgs e)
        {
            buttonList = SaleCashGroupBLL.Get();
            txtName.Text = buttonList.Find(x => x.Id == groupId).Name;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            buttonList.Find(x => x.Id == groupId).Name = txtName.Text;
            SaleCashGroupBLL.Set(buttonList);
            // When the form is shown with ShowDialog, this closes it and tells the caller the name
            // was saved.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving or setting DialogResult, so the stored group names stay as
            // they were.
            Close();
        }
    }
}
