<<<<<<< HEAD
using ShopAcc._00Settings.SettingsBLL;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc._00Settings.KioskDesign
{
    /// <summary>
    /// The caption of the kiosk group tile groupId, saved in the kiosk layout (GroupControlModel).
    /// </summary>
    public partial class FrmKioskGroupAdd : Telerik.WinControls.UI.RadForm
    {
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public int groupId = 0;
        System.Collections.Generic.List<GroupControlModel> groupList;

=======
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._00Settings.KioskDesign
{
    /// <summary>Names a group of the kiosk's design (GroupControlModel, GartaRix\Kiosk.stn); the group is chosen by groupId.</summary>
    public partial class FrmKioskGroupAdd : RadForm
    {
>>>>>>> restaurant
        public FrmKioskGroupAdd()
        {
            InitializeComponent();
        }

<<<<<<< HEAD
        private void FrmKioskGroupAdd_Load(object sender, EventArgs e)
        {
            txtCaption.Font = FontColorSettingModel.SoftFont();
            groupList = GroupControlModel.Get();
            txtCaption.Text = groupList.Find(x => x.Id == groupId).Caption;
=======
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public int groupId = 0;
        List<GroupControlModel> groupList = new List<GroupControlModel>();

        private void FrmKioskGroupAdd_Load(object sender, EventArgs e)
        {
            groupList = GroupControlModel.Get();
            txtName.Text = groupList.Find(x => x.Id == groupId).Caption;
>>>>>>> restaurant
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
<<<<<<< HEAD
            groupList.Find(x => x.Id == groupId).Caption = txtCaption.Text;
            GroupControlModel.Set(groupList);
            DialogResult = DialogResult.OK;
            Close();
=======
            groupList.Find(x => x.Id == groupId).Caption = txtName.Text;
            GroupControlModel.Set(groupList);
            DialogResult = DialogResult.OK;
>>>>>>> restaurant
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
<<<<<<< HEAD
            DialogResult = DialogResult.Cancel;
=======
>>>>>>> restaurant
            Close();
        }
    }
}
