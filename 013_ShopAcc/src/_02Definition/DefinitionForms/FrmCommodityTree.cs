/*
 * Shows commodity groups, their subgroups and their commodities as a three-level tree, and lets
 * the user pick one commodity either by browsing or by typing in a search box. On Load the form
 * sets its close button, icon fonts and sizes, then fills the tree from three lists read through
 * ConnectionString. The caller sets the public fields, such as ConnectionString, IsAdmin,
 * lstUserAllow and the colours, before showing the form, because Load reads them. When a commodity
 * is chosen, GroupId, SubGroupId, CommodityId and CommodityName are filled and DialogResult
 * becomes OK, so a ShowDialog caller reads the choice from these fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    public partial class FrmCommodityTree : RadForm
    {
        public FrmCommodityTree()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All commodities, groups and subgroups are kept after loading so the search box and the
        /// search-to-tree lookup can run without going back to the database.
        /// </summary>
        List<CommodityBLL> lst = new List<CommodityBLL>();
        List<CommodityGroupBLL> comGroup = new List<CommodityGroupBLL>();
        List<CommoditySubGroupBLL> comSubGroupAll = new List<CommoditySubGroupBLL>();
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        List<ControlsTableBLL> lstButtons = new List<ControlsTableBLL>();
        public Color iconColor, iconHoverColor, enterBackColor, leaveBackColor, enterForeColor, leaveForeColor;
        private Color GNodeColor, SNodeColor, CNodeColor;
        public string ConnectionString = "";
        public int UserId = 5;
        public bool IsAdmin = false;


        /// <summary>
        /// These values are read once, when the form is constructed, and SetIcons applies them to
        /// the controls on Load.
        /// </summary>
        private int labelHeigth = FontColorSettingModel.IconLabelHeigth();

        System.Drawing.Font gridFont = FontColorSettingModel.GridHeaderFont();
        System.Drawing.Font softFont = FontColorSettingModel.SoftFont();
        System.Drawing.Font iconFont = FontColorSettingModel.IconFont();
        System.Drawing.Font textFont = FontColorSettingModel.IconTextFont();

        /// <summary>
        /// Each created node is also kept in a flat list per level, so the search handler can find
        /// a node by its ID name without walking the tree.
        /// </summary>
        List<RadTreeNode> lstGNode = new List<RadTreeNode>();
        List<RadTreeNode> lstSNode = new List<RadTreeNode>();
        List<RadTreeNode> lstCNode = new List<RadTreeNode>();
        public int GroupId = 0;
        public int SubGroupId = 0;
        public int CommodityId = 0;
        public string CommodityName = "";

        /// <summary>
        /// Close starts disabled and is enabled only when some entry in lstUserAllow has ButtonsId
        /// 5. An empty list leaves it disabled, and duplicate entries make no difference.
        /// </summary>
        private void SetUserAllow()
        {
            btnClose.Enabled = false;
            tsClose.Enabled = false;
            for (int i = 0; i < lstUserAllow.Count; i++)
            {
                switch (lstUserAllow[i].ButtonsId)
                {
                    case 5:
                        btnClose.Enabled = true;
                        tsClose.Enabled = true;
                        break;
                }
            }
        }

        private void SetButtons()
        {
            // Captions, shortcut text and shortcut keys come from lookups by the name "btnClose",
            // so each list needs an entry with that name before the property is read.
            lstButtons = ControlsTableBLL.GetList(ConnectionString);
            var lstShortCut = new List<ShortcutModel>();
            lstShortCut = ShortcutModel.GetShortcut();

            lblClose.Text = lstButtons.Find(x => x.Name == "btnClose").Caption;
            lblCloseShortcut.Text = lstShortCut.Find(x => x.Name == "btnClose").ShortcutCaption;
            tsClose.ShortcutKeys = lstShortCut.Find(x => x.Name == "btnClose").Shortcut;
            // The menu item shares the button's handler, so its shortcut key closes the form too.
            // The handler is attached here, and Load calls this method only once.
            tsClose.Click += btnClose_Click;
            btnClose.Text = IconText.icClose;

            // Admins keep every button enabled; only other users are checked against lstUserAllow.
            if (!IsAdmin)
                SetUserAllow();
        }

        private void SetIcons()
        {
            btnClose.Font = iconFont;
            btnClose.ForeColor = iconColor;

            lblClose.Font = textFont;
            lblCloseShortcut.Font = textFont;

            lblClose.Height = labelHeigth;
            lblCloseShortcut.Height = labelHeigth;


            txtSearch.Font = softFont;
            treeView1.Font = softFont;

            lstSearchBox.Font = softFont;

            // The close panel is made as wide as the icon, and the bottom panel as tall as the
            // icon plus its two labels, so the icon and captions fit after the new fonts change
            // their sizes.
            pnlClose.Width = btnClose.Width;

            pnlEditButton.Height = btnClose.Height + lblClose.Height + lblCloseShortcut.Height;
        }

        /// <summary>
        /// Children are matched to parents by ID: subgroups by CommodityGroupID and commodities by
        /// CommoditySubGroupID, so a row whose parent ID matches no loaded parent gets no node.
        /// Each node's Name is its record ID as text. For example, group 3 holding subgroup 7
        /// holding commodity 12 gives the path "3" / "7" / "12", which the search and selection
        /// handlers rely on.
        /// </summary>
        private void FillTreeView()
        {
            lst = CommodityBLL.GetList(ConnectionString);
            comGroup = CommodityGroupBLL.GetList(ConnectionString);
            comSubGroupAll = CommoditySubGroupBLL.GetList(ConnectionString);

            foreach (var gPro in comGroup)
            {
                RadTreeNode tNodeGroup = new RadTreeNode();
                tNodeGroup.Name = gPro.ID.ToString();
                tNodeGroup.Text = gPro.Name;
                tNodeGroup.ForeColor = enterForeColor;
                treeView1.Nodes.Add(tNodeGroup);
                lstGNode.Add(tNodeGroup);

                var GId = gPro.ID;
                var comSubGroup = new List<CommoditySubGroupBLL>();
                comSubGroup = comSubGroupAll.FindAll(x => x.CommodityGroupID == GId);
                foreach (var sPro in comSubGroup)
                {
                    RadTreeNode tNodeSub = new RadTreeNode();
                    tNodeSub.Name = sPro.ID.ToString();
                    tNodeSub.Text = sPro.Name;
                    tNodeSub.ForeColor = enterForeColor;
                    // The child is added by finding the parent again by its name in the tree's
                    // node collection.
                    treeView1.Nodes[tNodeGroup.Name].Nodes.Add(tNodeSub);
                    lstSNode.Add(tNodeSub);

                    var SId = sPro.ID;
                    var comName = new List<CommodityBLL>();
                    comName = lst.FindAll(x => x.CommoditySubGroupID == SId);
                    foreach (var cPro in comName)
                    {
                        RadTreeNode tNodeCom = new RadTreeNode();
                        tNodeCom.Name = cPro.ID.ToString();
                        tNodeCom.Text = cPro.Name;
                        tNodeCom.ForeColor = enterForeColor;
                        treeView1.Nodes[tNodeGroup.Name].Nodes[tNodeSub.Name].Nodes.Add(tNodeCom);
                        lstCNode.Add(tNodeCom);
                    }
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Both hover handlers reset the icon font and then match the panel width to the icon
        /// again.
        /// </summary>
        private void btn_MouseHover(object sender, EventArgs e)
        {
            System.Windows.Forms.Label lbl = (System.Windows.Forms.Label)sender;
            lbl.ForeColor = iconHoverColor;
            lbl.Font = iconFont;
            pnlClose.Width = btnClose.Width;

        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            System.Windows.Forms.Label lbl = (System.Windows.Forms.Label)sender;
            lbl.ForeColor = iconColor;
            lbl.Font = iconFont;
            pnlClose.Width = btnClose.Width;
        }

        private void text_Enter(object sender, EventArgs e)
        {
            Telerik.WinControls.UI.RadTextBox txt = (Telerik.WinControls.UI.RadTextBox)sender;
            txt.BackColor = enterBackColor;
        }

        private void text_Leave(object sender, EventArgs e)
        {
            RadTextBox txt = (RadTextBox)sender;
            txt.BackColor = leaveBackColor;
        }

        /// <summary>
        /// Return moves focus forward to the next tab stop, including nested controls, and stops at
        /// the last one without wrapping.
        /// </summary>
        private void text_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, false);
            }
        }

        private void txt_Paint(object sender, PaintEventArgs e)
        {
            Telerik.WinControls.UI.RadTextBox txt = (Telerik.WinControls.UI.RadTextBox)sender;
            // The text box takes the form's theme on every paint, so it follows any later change
            // to the form's ThemeName.
            txt.ThemeName = this.ThemeName;
        }


        private void FrmCommodityTree_Load(object sender, EventArgs e)
        {
            SetButtons();
            SetIcons();
            FillTreeView();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            var finded = new List<CommodityBLL>();
            // Name matching is a case-sensitive substring test, while FastCode must match exactly.
            // An empty search text matches every commodity, since every name contains the empty
            // string.
            finded = lst.FindAll(x => x.Name.Contains(txtSearch.Text) || x.FastCode == txtSearch.Text);
            lstSearchBox.Width = txtSearch.Width;
            // The list is placed just under the search panel and lined up with the text box, above
            // the tree.
            lstSearchBox.Location = new System.Drawing.Point(txtSearch.Location.X, pnlSearch.Location.Y + pnlSearch.Height);
            lstSearchBox.Visible = true;
            lstSearchBox.ValueMember = "ID";
            lstSearchBox.DisplayMember = "Name";
            lstSearchBox.DataSource = finded;

            lstSearchBox.BackColor = enterBackColor;
            lstSearchBox.ForeColor = enterForeColor;
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                lstSearchBox.Focus();
            }
        }

        private void lstSearchBox_KeyDown(object sender, KeyEventArgs e)
        {

            // With no selection, SelectedValue converts to 0, so no commodity is normally found
            // and the method returns early.
            if (e.KeyCode == Keys.Return)
            {
                int comId = 0;
                comId = Convert.ToInt32(lstSearchBox.SelectedValue);

                // Setting the text fires TextChanged, which shows the list again; hiding it on the
                // next line, after that, keeps it closed.
                txtSearch.Text = lstSearchBox.GetItemText(lstSearchBox.SelectedItem);
                lstSearchBox.Visible = false;

                var comBll = new CommodityBLL();
                comBll = lst.Find(x => x.ID == comId);
                if (comBll == null)
                    return;
                var comGroupBll = new CommodityGroupBLL();
                var comSubgroupBll = new CommoditySubGroupBLL();

                comSubgroupBll = comSubGroupAll.Find(x => x.ID == comBll.CommoditySubGroupID);
                comGroupBll = comGroup.Find(x => x.ID == comSubgroupBll.CommodityGroupID);

                RadTreeNode gNode = new RadTreeNode();
                RadTreeNode sNode = new RadTreeNode();
                RadTreeNode cNode = new RadTreeNode();

                gNode = lstGNode.Find(x => x.Name == comGroupBll.ID.ToString());
                sNode = lstSNode.Find(x => x.Name == comSubgroupBll.ID.ToString());
                cNode = lstCNode.Find(X => X.Name == comBll.ID.ToString());

                treeView1.Focus();

                // The node is found by walking group, then subgroup, then commodity by their ID
                // names, the same path FillTreeView built.
                treeView1.SelectedNode = treeView1.Nodes[gNode.Name].Nodes[sNode.Name].Nodes[cNode.Name];


            }

            if (e.KeyCode == Keys.Up)
            {
                // Pressing Up on the first item returns focus to the search box with its text
                // selected, so typing replaces it.
                if (lstSearchBox.SelectedIndex == 0)
                {

                    txtSearch.Focus();
                    txtSearch.SelectAll();

                }

            }
        }

        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Level 2 is the commodity level (0 is a group, 1 a subgroup), so only a commodity can
            // be picked. Its parent and grandparent names give the subgroup and group IDs.
            if (e.Node.Level == 2)
            {
                if (e.Node.IsSelected == true)
                {
                    GroupId = Convert.ToInt32(e.Node.Parent.Parent.Name);
                    SubGroupId = Convert.ToInt32(e.Node.Parent.Name);
                    CommodityId = Convert.ToInt32(e.Node.Name);
                    CommodityName = e.Node.Text;

                    DialogResult = DialogResult.OK;
                }
            }
        }

        private void txtSearch_Enter(object sender, EventArgs e)
        {
            txtSearch.SelectAll();
        }

        private void treeView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return on a group or subgroup node does nothing; a commodity node returns the
                // same values as a double-click.
                if (treeView1.SelectedNode != null && treeView1.SelectedNode.Level == 2)
                {
                    GroupId = Convert.ToInt32(treeView1.SelectedNode.Parent.Parent.Name);
                    SubGroupId = Convert.ToInt32(treeView1.SelectedNode.Parent.Name);
                    CommodityId = Convert.ToInt32(treeView1.SelectedNode.Name);
                    CommodityName = treeView1.SelectedNode.Text;

                    DialogResult = DialogResult.OK;
                }
            }
        }

        private void treeView1_NodeFormatting(object sender, TreeNodeFormattingEventArgs e)
        {
            // The node font is set again each time a node is formatted, so every shown node uses
            // the soft font.
            e.NodeElement.Font = softFont;
        }
    }
}
