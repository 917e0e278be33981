/*
 * Copies commodity master data from a legacy database into the current one, and styles a small
 * dialog with Ok and Cancel icon buttons. On load, button captions, shortcuts and icon glyphs are
 * read from settings, then fonts and sizes are applied. Save reads the legacy groups with their
 * nested subgroups, commodities and barcodes and inserts each level in turn. The ID returned by
 * each parent insert becomes the foreign key of its children. Four progress bars, one per nesting
 * level, are updated as it goes. The remaining handlers recolor controls on focus and move focus
 * forward when Enter is pressed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc.ConvertData.Forms
{
    public partial class FrmConvertData : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Icon and focus colors are public so the opening code can set them; the hover, leave and
        /// focus handlers below only read them.
        /// </summary>
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;

        private Panel pnlEditButton;
        private Panel pnlCancel;
        private Label lblCancelShortcut;
        private Label lblCancel;
        private Label btnCancel;
        private Panel pnlOk;
        private Label lblOkShortcut;
        private Label lblOk;
        private Label btnOk;
        private Panel panel5;
        private Panel pnlBox;
        private Label label7;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        public ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsOk;
        private ToolStripMenuItem tsCancel;
        private Telerik.WinControls.Themes.Office2019DarkTheme office2019DarkTheme1;
        private Telerik.WinControls.Themes.Office2019LightTheme office2019LightTheme1;
        private ComboBox cmbSoftwareName;
        private Telerik.WinControls.UI.RadProgressBar gProgress;
        private Telerik.WinControls.UI.RadProgressBar sProgress;
        private Panel panel6;
        private Telerik.WinControls.UI.RadProgressBar cProgress;
        private Panel panel7;
        private Panel panel8;
        private Telerik.WinControls.UI.RadProgressBar bProgress;
        private Panel panel9;

        ShopAcc._00Settings.SettingsBLL.FontColorSettingModel fontColor = new _00Settings.SettingsBLL.FontColorSettingModel();
        /// <summary>
        /// The target database. It is used by SetButtons during Load, before GetConnection runs, so
        /// it must already be assigned when the form is shown.
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// The source database. It is built by GetConnection and only read by Save.
        /// </summary>
        public string OldConnectionString = "";
        int Id = 0;
        public int UserId = 5;
        public bool IsAdmin = false;
        /// <summary>
        /// A shared height for all four caption labels. SetIcons adds it twice to the icon height
        /// to size the bottom panel.
        /// </summary>
        int labelHeigth = ShopAcc._00Settings.SettingsBLL.FontColorSettingModel.IconLabelHeigth();

        System.Drawing.Font softFont = ShopAcc._00Settings.SettingsBLL.FontColorSettingModel.SoftFont();
        System.Drawing.Font iconFont = ShopAcc._00Settings.SettingsBLL.FontColorSettingModel.IconFont();
        System.Drawing.Font textFont = ShopAcc._00Settings.SettingsBLL.FontColorSettingModel.IconTextFont();
        public FrmConvertData()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Builds the source connection against the same server as the current connection settings,
        /// pointing at a fixed catalog. It also refreshes ConnectionString from the stored
        /// settings.
        /// </summary>
        private void GetConnection()
        {
            ShopAcc._00Settings.SettingsBLL.ConnectionBLL x = new ShopAcc._00Settings.SettingsBLL.ConnectionBLL();
            x = ShopAcc._00Settings.SettingsBLL.ConnectionBLL.Get();
            ConnectionString = x.ConnectionString;
            OldConnectionString = "Data Source=tcp:" + x.ServerName + ";Initial Catalog=CalsatoShopConv;User ID=sa;Password=YOUR_PASSWORD";
        }

        /// <summary>
        /// Each lookup expects an entry named "btnOk" or "btnCancel" in both the controls table and
        /// the shortcut list. If one is missing, Find returns null and reading Caption or Shortcut
        /// throws.
        /// </summary>
        private void SetButtons()
        {
            List<ShopAcc._00Settings.SettingsBLL.ControlsTableBLL> ctable = new List<_00Settings.SettingsBLL.ControlsTableBLL>();
            ctable = ShopAcc._00Settings.SettingsBLL.ControlsTableBLL.GetList(ConnectionString);

            List<ShopAcc._00Settings.SettingsBLL.ShortcutModel> shortcut = new List<_00Settings.SettingsBLL.ShortcutModel>();
            shortcut = ShopAcc._00Settings.SettingsBLL.ShortcutModel.GetShortcut();

            lblOk.Text = ctable.Find(x => x.Name == "btnOk").Caption;
            lblOkShortcut.Text = shortcut.Find(x => x.Name == "btnOk").ShortcutCaption;

            lblCancel.Text = ctable.Find(x => x.Name == "btnCancel").Caption;
            lblCancelShortcut.Text = shortcut.Find(x => x.Name == "btnCancel").ShortcutCaption;

            // The context menu items carry the configured shortcut keys, so pressing a shortcut
            // fires the same handlers as clicking the icons.
            tsOk.ShortcutKeys = shortcut.Find(x => x.Name == "btnOk").Shortcut;
            tsCancel.ShortcutKeys = shortcut.Find(x => x.Name == "btnCancel").Shortcut;

            tsOk.Click += new EventHandler(btnOk_Click);
            tsCancel.Click += new EventHandler(btnCancel_Click);

            // Setting the glyph text here matters because btnOk and btnCancel are AutoSize. Their
            // width comes from this text, and SetIcons reads that width afterwards.
            btnOk.Text = _00Settings.SettingsBLL.IconText.icOk;
            btnCancel.Text = _00Settings.SettingsBLL.IconText.icClose;

        }

        /// <summary>
        /// Must run after SetButtons, since the panel widths are copied from the auto-sized icon
        /// labels.
        /// </summary>
        private void SetIcons()
        {
            btnOk.Font = iconFont;
            btnCancel.Font = iconFont;

            btnOk.ForeColor = iconColor;
            btnCancel.ForeColor = iconColor;

            lblOk.Font = textFont;
            lblOkShortcut.Font = textFont;
            lblCancel.Font = textFont;
            lblCancelShortcut.Font = textFont;

            lblOk.Height = labelHeigth;
            lblOkShortcut.Height = labelHeigth;
            lblCancel.Height = labelHeigth;
            lblCancelShortcut.Height = labelHeigth;

            cmbSoftwareName.Font = softFont;
            gProgress.Font = softFont;
            sProgress.Font = softFont;
            cProgress.Font = softFont;
            bProgress.Font = softFont;
            
            pnlOk.Width = btnOk.Width;
            pnlCancel.Width = btnCancel.Width;

            // For example, with the designer sizes, a 57-pixel icon plus two labels of 29 pixels
            // each gives a 115-pixel button strip.
            pnlEditButton.Height = btnOk.Height + lblOk.Height + lblOkShortcut.Height;
        }

        /// <summary>
        /// The source data arrives as a tree: groups hold subgroups, subgroups hold commodities,
        /// and commodities hold barcodes. Each loop inserts one node and passes the new ID down to
        /// its children.
        /// </summary>
        private void Save()
        {

            GetConnection();

            List<CalsatoOld.Models.CommodityGroupBLL> List = new List<CalsatoOld.Models.CommodityGroupBLL>();
            List = CalsatoOld.Models.CommodityGroupBLL.GetList(OldConnectionString);

            // gProgress counts all groups. The inner bars are reset for each parent and count only
            // that parent's children.
            gProgress.Value1 = 0;
            gProgress.Maximum = List.Count;

            foreach (var item in List)
            {
                sProgress.Value1 = 0;
                // Maximum is set only when a child list exists. With a null list, the bar keeps
                // the previous parent's maximum, while its value still restarts at 0.
                if (item.CommoditySubGroup != null) sProgress.Maximum = item.CommoditySubGroup.Count;

                ShopAcc._02Definition.DefinitionBLL.CommodityGroupBLL group = new ShopAcc._02Definition.DefinitionBLL.CommodityGroupBLL();
                group.Name = item.Name;
                // Insert returns the new group's ID, which links every subgroup created inside
                // this iteration.
                int GroupID = ShopAcc._02Definition.DefinitionBLL.CommodityGroupBLL.Insert(ConnectionString, group);

                gProgress.Value1++;
                gProgress.Text = gProgress.Value1.ToString();
                // The whole copy runs on the UI thread. DoEvents lets the progress bars repaint
                // between inserts.
                Application.DoEvents();

                if (item.CommoditySubGroup != null)
                {
                    foreach (var itemSub in item.CommoditySubGroup)
                    {
                        cProgress.Value1 = 0;
                        if (itemSub.Commodity != null) cProgress.Maximum = itemSub.Commodity.Count;

                        ShopAcc._02Definition.DefinitionBLL.CommoditySubGroupBLL subGroup = new ShopAcc._02Definition.DefinitionBLL.CommoditySubGroupBLL();
                        subGroup.CommodityGroupID = GroupID;
                        subGroup.Name = itemSub.Name;
                        // For example, a group with 3 subgroups sets sProgress.Maximum to 3, and
                        // this increment takes it from 0 to 3.
                        int SubGroupID = ShopAcc._02Definition.DefinitionBLL.CommoditySubGroupBLL.Insert(ConnectionString, subGroup);

                        sProgress.Value1++;
                        sProgress.Text = sProgress.Value1.ToString();
                        Application.DoEvents();

                        if (itemSub.Commodity != null)
                        {
                            foreach (var itemCom in itemSub.Commodity)
                            {
                                bProgress.Value1 = 0;
                                if (itemCom.Barcode != null) bProgress.Maximum = itemCom.Barcode.Count;

                                var com = new ShopAcc._02Definition.DefinitionBLL.CommodityBLL();
                                com.CommoditySubGroupID = SubGroupID;
                                com.Name = itemCom.Name;
                                com.IsTax = itemCom.IsTax;
                                // Unit, sub-unit, factor and VAT are fixed constants for every
                                // copied commodity rather than taken from the source.
                                com.CommodityUnitID = 1; 
                                com.CommoditySUnitID = 1;
                                com.CommodityKindID = itemCom.CommodityKindID;
                                com.SubUnitZarib = 1;
                                com.Vat = 9;
                                com.IsActive = itemCom.IsActive;
                                // The object returned by Insert replaces com, and its ID is what
                                // the barcode rows link to.
                                com = ShopAcc._02Definition.DefinitionBLL.CommodityBLL.Insert(ConnectionString, com);

                                cProgress.Value1++;
                                cProgress.Text = cProgress.Value1.ToString();
                                Application.DoEvents();

                                if (itemCom.Barcode != null)
                                {
                                    foreach (var itemBar in itemCom.Barcode)
                                    {
                                        var bar = new ShopAcc._02Definition.DefinitionBLL.BarcodeBLL();
                                        bar.CommodityID = com.ID;
                                        bar.Name = itemBar.Name;
                                        bar.DefaultQnt = itemBar.DefaultQnt;
                                        ShopAcc._02Definition.DefinitionBLL.BarcodeBLL.Insert(ConnectionString, bar);

                                        bProgress.Value1++;
                                        bProgress.Text = bProgress.Value1.ToString();
                                        Application.DoEvents();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            MessageBox.Show("Finish");

        }

        #endregion

        #region Events

        private void btnOk_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Widths are copied again after the color and font change, because the auto-sized labels
        /// may have resized.
        /// </summary>
        private void btn_MouseHover(object sender, EventArgs e)
        {
            Label btn = (Label)sender;
            btn.ForeColor = iconHoverColor;
            btn.Font = iconFont;

            pnlOk.Width = btnOk.Width;
            pnlCancel.Width = btnCancel.Width;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            Label btn = (Label)sender;
            btn.ForeColor = iconColor;
            btn.Font = iconFont;
            pnlOk.Width = btnOk.Width;
            pnlCancel.Width = btnCancel.Width;
        }

        /// <summary>
        /// Kind tells the method which control type to cast sender to. The SelectNextControl
        /// arguments are forward, tab stops only, nested, and wrap around. Any Kind outside 1 to 4,
        /// or a key other than Enter, does nothing.
        /// </summary>
        private void Next(object sender, KeyEventArgs e, int Kind)
        {
            if (e.KeyCode == Keys.Enter)
            {
                switch (Kind)
                {
                    case 1:
                        SelectNextControl((TextBox)sender, true, true, true, true);
                        break;
                    case 2:
                        SelectNextControl((ComboBox)sender, true, true, true, true);
                        break;
                    case 3:
                        SelectNextControl((CheckBox)sender, true, true, true, true);
                        break;
                    case 4:
                        SelectNextControl((RadioButton)sender, true, true, true, true);
                        break;
                }
            }
        }

        private void text_Enter(object sender, EventArgs e)
        {
            Telerik.WinControls.UI.RadTextBox txt = (Telerik.WinControls.UI.RadTextBox)sender;
            txt.BackColor = enterBackColor;
        }

        private void text_Leave(object sender, EventArgs e)
        {
            Telerik.WinControls.UI.RadTextBox txt = (Telerik.WinControls.UI.RadTextBox)sender;
            txt.BackColor = leaveBackColor;
        }

        /// <summary>
        /// Unlike Next, this passes wrap as false, so Enter on the last tab stop does not jump back
        /// to the first control.
        /// </summary>
        private void text_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(this.ActiveControl, true, true, true, false);
            }
        }

        /// <summary>
        /// Reassigns the form's theme on each paint so the text box follows the form's current
        /// ThemeName.
        /// </summary>
        private void txt_Paint(object sender, PaintEventArgs e)
        {
            Telerik.WinControls.UI.RadTextBox txt = (Telerik.WinControls.UI.RadTextBox)sender;
            txt.ThemeName = this.ThemeName;
        }

        private void cmb_Enter(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            cmb.BackColor = Color.LightBlue;
        }

        /// <summary>
        /// Combos reset to white on leave, while check boxes reset to the form's own BackColor.
        /// </summary>
        private void cmb_Leave(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            cmb.BackColor = Color.White;
        }

        private void cmb_KeyDown(object sender, KeyEventArgs e)
        {
            Next(sender, e, 2);
        }

        private void chk_Enter(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            chk.BackColor = Color.LightBlue;
        }

        private void chk_Leave(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            chk.BackColor = this.BackColor;
        }

        private void chk_KeyDown(object sender, KeyEventArgs e)
        {
            Next(sender, e, 3);
        }

        /// <summary>
        /// Settings are read first, then captions and glyphs are set, then fonts and sizes, because
        /// sizing depends on the glyph text.
        /// </summary>
        private void FrmConvertData_Load(object sender, EventArgs e)
        {
            fontColor = ShopAcc._00Settings.SettingsBLL.FontColorSettingModel.GetFontColor();

            SetButtons();

            SetIcons();
        }

        #endregion
    }
}
