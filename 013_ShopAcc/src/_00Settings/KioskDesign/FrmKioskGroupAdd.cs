/*
 * Edits the caption of one kiosk group. Load reads the full list from GroupControlModel and shows
 * the caption of the entry whose Id equals groupId, so the caller sets groupId before showing the
 * form. OK writes the text into that entry and saves the whole list back.
 */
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
        /// <summary>
        /// Filled in Load, and OK changes the entry in this same list before passing it to Set, so
        /// the other groups are written back unchanged.
        /// </summary>
        System.Collections.Generic.List<GroupControlModel> groupList;

        public FrmKioskGroupAdd()
        {
            InitializeComponent();
        }

        private void FrmKioskGroupAdd_Load(object sender, EventArgs e)
        {
            txtCaption.Font = FontColorSettingModel.SoftFont();
            groupList = GroupControlModel.Get();
            txtCaption.Text = groupList.Find(x => x.Id == groupId).Caption;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            groupList.Find(x => x.Id == groupId).Caption = txtCaption.Text;
            GroupControlModel.Set(groupList);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
