/*
 * Shows one commodity's name and lets the user pick a new group and subgroup for it, then writes
 * the commodity back through CommodityBLL.Insert with the chosen subgroup ID. The caller must set
 * ConnectionString and comBLL before the form is shown. Load fills the group list and then
 * preselects the commodity's current group and subgroup. Each group change reloads the subgroup
 * list for that group.
 */
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Moves one commodity (comBLL) to another group and subgroup; closes with OK once saved.
    /// </summary>
    public partial class FrmCommodityGroupChange : RadForm
    {
        public Color iconColor, iconHoverColor, enterBackColor, leaveBackColor, enterForeColor, leaveForeColor;
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public CommodityBLL comBLL = new CommodityBLL();
        Font softFont = FontColorSettingModel.SoftFont();

        public FrmCommodityGroupChange()
        {
            InitializeComponent();
        }

        private void FrmCommodityGroupChange_Load(object sender, EventArgs e)
        {
            Font = softFont;
            lblName.Text = comBLL.Name;
            cmbCommodityGroup.DisplayMember = "Name";
            cmbCommodityGroup.ValueMember = "ID";
            cmbCommodityGroup.DataSource = CommodityGroupBLL.GetList(ConnectionString);
            // Looks up the commodity's current subgroup to learn its group. When it is not found,
            // neither combo gets a value set here.
            CommoditySubGroupBLL current = CommoditySubGroupBLL.GetList(ConnectionString, comBLL.CommoditySubGroupID, 0).Find(x => x.ID == comBLL.CommoditySubGroupID);
            if (current != null)
            {
                // The group is set first because changing it reloads the subgroup list, which
                // would drop a subgroup value set earlier.
                cmbCommodityGroup.SelectedValue = current.CommodityGroupID;
                cmbCommoditySubGroup.SelectedValue = current.ID;
            }
        }

        private void cmbCommodityGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbCommodityGroup.ValueMember == "") return;
            cmbCommoditySubGroup.DisplayMember = "Name";
            cmbCommoditySubGroup.ValueMember = "ID";
            cmbCommoditySubGroup.DataSource = CommoditySubGroupBLL.GetList(ConnectionString, 0, Convert.ToInt32(cmbCommodityGroup.SelectedValue));
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the chosen group has no subgroups.
            if (cmbCommoditySubGroup.SelectedValue == null)
            {
                DefFormTools.Message("زیرگروه کالا را انتخاب کنید", "خطای ذخیره اطلاعات", true);
                return;
            }
            // Only the subgroup ID changes; every other field of comBLL stays as the caller loaded
            // it.
            comBLL.CommoditySubGroupID = Convert.ToInt32(cmbCommoditySubGroup.SelectedValue);
            CommodityBLL.Insert(ConnectionString, comBLL);
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
