/*
 * Shows the chart of accounts as a three-level tree (group, then kol, then moein) in a form whose
 * only action is closing. On load, SetButtons fills the close label's caption and shortcut from
 * lookup tables and applies permissions, SetIcons sizes the bottom panel from the styled labels,
 * and FillCoding rebuilds the tree. ConnectionString, IsAdmin and lstUserAllow are read during
 * Load, so they must be assigned before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._00Settings.SettingsBLL;

namespace ShopAcc._02Definition.DefinitionForms
{
    public partial class FrmAccountCoding : RadForm
    {
        List<ColorListBLL> lst = new List<ColorListBLL>();
        FontColorSettingModel fontColor = new FontColorSettingModel();
        public string ConnectionString = "";
        int Id = 0;
        public int UserId = 5;
        public bool IsAdmin = false;
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        /// <summary>
        /// These fonts, colors and the label height are read from the settings model once, when the
        /// form is constructed.
        /// </summary>
        int labelHeigth = FontColorSettingModel.IconLabelHeigth();
        Font softFont = FontColorSettingModel.SoftFont();
        Font iconFont = FontColorSettingModel.IconFont();
        Font textFont = FontColorSettingModel.IconTextFont();
        Color iconColor = FontColorSettingModel.GetIconColor();
        Color iconHoverColor = FontColorSettingModel.GetIconHoverColor();

        public FrmAccountCoding()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both close controls start disabled and are re-enabled only if some permission entry has
        /// ButtonsId 5. The other ids change nothing here, and a repeated entry just re-enables
        /// them.
        /// </summary>
        private void SetUserAllow()
        {
            btnClose.Enabled = false;
            tsClose.Enabled = false;
            for (int i = 0; i < lstUserAllow.Count; i++)
            {
                switch (lstUserAllow[i].ButtonsId)
                {
                    case 1: //Access
                        
                        break;
                    case 2: //New
                      
                        break;
                    case 3: //Edit
                       
                        break;
                    case 4: //Delete
                        
                        break;
                    case 5: //Exit
                        btnClose.Enabled = true;
                        tsClose.Enabled = true;
                        break;
                    case 6: //Refresh
                      
                        break;
                    case 7: //Back
                       
                        break;
                    case 8: //Next
                      
                        break;
                    case 9: //FirstRow
                       
                        break;
                    case 10: //EndRow
                       
                        break;
                    case 11: //Save  
                        
                        break;
                    case 12: //Return   
                       
                        break;
                }
            }
        }

        /// <summary>
        /// Both lookups match on btnClose.Name, so each list needs an entry with that name.
        /// Otherwise Find returns null and reading Caption, ShortcutCaption or Shortcut throws.
        /// </summary>
        private void SetButtons()
        {
            List<ControlsTableBLL> lstTables = new List<ControlsTableBLL>();
            lstTables = ControlsTableBLL.GetList(ConnectionString);

            List<ShortcutModel> lstKeys = new List<ShortcutModel>();
            lstKeys = ShortcutModel.GetShortcut();

            lblClose.Text = lstTables.Find(x => x.Name == btnClose.Name).Caption;
            lblCloseShortcut.Text = lstKeys.Find(x => x.Name == btnClose.Name).ShortcutCaption;
            tsClose.ShortcutKeys = lstKeys.Find(x => x.Name == btnClose.Name).Shortcut;
            // Attaching the click handler here lets the menu shortcut close the form the same way
            // the icon label does.
            tsClose.Click += btnClose_Click;
          
            btnClose.Text = IconText.icClose;
            // Permissions run after the caption is set and only for non-admins. Admins keep both
            // close controls enabled.
            if (!IsAdmin)
                SetUserAllow();

        }

        /// <summary>
        /// Must run after SetButtons, because btnClose auto-sizes to its icon text and font, and
        /// the panel sizes below read that width and height.
        /// </summary>
        private void SetIcons()
        {
            btnClose.Font = iconFont;
            btnClose.ForeColor = iconColor;

            lblClose.Font = textFont;
            lblCloseShortcut.Font = textFont;
            lblClose.Height = labelHeigth;
            lblCloseShortcut.Height = labelHeigth;

            treeView1.Font = softFont;

            pnlClose.Width = btnClose.Width;        

            // The bottom panel stacks the icon and two labels. For example, a 57-high icon and two
            // 29-high labels give a height of 115.
            pnlEditButton.Height = btnClose.Height + lblClose.Height + lblCloseShortcut.Height;
        }

        /// <summary>
        /// Clears the tree, then queries kols once per group and moeins once per kol. Each node's
        /// Name is its record ID as a string, and that key is used to locate the parent node.
        /// </summary>
        private void FillCoding()
        {
            List<AccountGroupBLL> lstGroup = new List<AccountGroupBLL>();
            List<AccountKolBLL> lstKol = new List<AccountKolBLL>();
            List<AccountMoeinBLL> lstMoein = new List<AccountMoeinBLL>();

            treeView1.Nodes.Clear();
            lstGroup = AccountGroupBLL.GetList(ConnectionString);
            for (int i = 0; i < lstGroup.Count; i++)
            {
                TreeNode gNode = new TreeNode();
                gNode.Name = lstGroup[i].ID.ToString();
                gNode.Text = lstGroup[i].Name.ToString() + " - " + lstGroup[i].Code.ToString();
                gNode.ForeColor = Color.DarkBlue;

                treeView1.Nodes.Add(gNode);

                int gId = lstGroup[i].ID;
                lstKol = AccountKolBLL.GetList(ConnectionString, gId);
                for (int j = 0; j < lstKol.Count; j++)
                {
                    TreeNode kNode = new TreeNode();
                    kNode.Name = lstKol[j].ID.ToString();
                    kNode.Text = lstKol[j].Name.ToString() + " - " + lstKol[j].Code.ToString();
                    kNode.ForeColor = Color.DarkGreen;

                    // Looking the parent up by key returns the first top-level node with that
                    // Name. That is gNode when group IDs are unique.
                    treeView1.Nodes[gNode.Name].Nodes.Add(kNode);

                    int kId = lstKol[j].ID;
                    lstMoein = AccountMoeinBLL.GetList(ConnectionString, kId);
                    // A null moein list leaves the kol node with no children. The kol list gets no
                    // such check.
                    if (lstMoein != null)
                    {
                        for (int m = 0; m < lstMoein.Count; m++)
                        {
                            TreeNode mNode = new TreeNode();
                            mNode.Name = lstMoein[m].ID.ToString();
                            mNode.Text = lstMoein[m].Name.ToString() + " - " + lstMoein[m].Code.ToString();
                            mNode.ForeColor = Color.Red;

                            treeView1.Nodes[gNode.Name].Nodes[kNode.Name].Nodes.Add(mNode);
                        }
                    }
                }
            }
        }

        #region Handles


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The font is reassigned on hover, and pnlClose.Width is re-synced to btnClose in case the
        /// auto-sized label's width changed.
        /// </summary>
        private void btn_MouseHover(object sender, EventArgs e)
        {
            var btn = (Label)sender;
            btn.ForeColor = iconHoverColor;
            btn.Font = iconFont;
            pnlClose.Width = btnClose.Width;
        }

        /// <summary>
        /// Restores the normal icon color and re-syncs the panel width, mirroring the hover
        /// handler.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            var btn = (Label)sender;
            btn.ForeColor = iconColor;
            btn.Font = iconFont;
            pnlClose.Width = btnClose.Width;
           
        }

        #endregion

        private void FrmAccountCoding_Load(object sender, EventArgs e)
        {
            // The returned settings are stored in fontColor, while the fonts and colors used for
            // styling come from the fields initialized at construction.
            fontColor = FontColorSettingModel.GetFontColor();
            SetButtons();
            SetIcons();
            FillCoding();
        }
    }
}
