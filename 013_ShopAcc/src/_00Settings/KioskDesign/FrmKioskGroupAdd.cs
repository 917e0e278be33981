using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._00Settings.KioskDesign
{
    /// <summary>Names a group of the kiosk's design (GroupControlModel, GartaRix\Kiosk.stn); the group is chosen by groupId.</summary>
    public partial class FrmKioskGroupAdd : RadForm
    {
        public FrmKioskGroupAdd()
        {
            InitializeComponent();
        }

        public string ConnectionString = "";
        public bool IsAdmin = false;
        public int groupId = 0;
        List<GroupControlModel> groupList = new List<GroupControlModel>();

        private void FrmKioskGroupAdd_Load(object sender, EventArgs e)
        {
            groupList = GroupControlModel.Get();
            txtName.Text = groupList.Find(x => x.Id == groupId).Caption;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            groupList.Find(x => x.Id == groupId).Caption = txtName.Text;
            GroupControlModel.Set(groupList);
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
