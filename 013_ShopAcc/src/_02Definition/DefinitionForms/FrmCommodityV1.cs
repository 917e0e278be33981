/*
 * Holds the controls of a commodity editing form and prepares its command strip. SetButtons loads
 * captions from ControlsTableBLL.GetList using ConnectionString and key combinations from
 * ShortcutModel.GetShortcut. It binds each context-menu item to the same handler as its label
 * button and sets the glyph text. For users who are not admins it then hands over to SetUserAllow,
 * which disables everything and re-enables only what lstUserAllow grants. SetIcons applies the
 * shared fonts, the iconColor and the label height read at construction, then sizes the holder
 * panels and the edit area from the resulting control sizes. ConnectionString, IsAdmin,
 * lstUserAllow and iconColor are public and must be set before these two methods run.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using System.Drawing;

namespace ShopAcc._02Definition.DefinitionForms
{
    public partial class FrmCommodityV1 : RadForm
    {
        /// <summary>
        /// SetIcons reads this as the ForeColor of the eight command buttons; until a caller
        /// assigns it, it holds default(Color), and that value is what the buttons receive.
        /// </summary>
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        public ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsInsert;
        private ToolStripMenuItem tsEdit;
        private ToolStripMenuItem tsDelete;
        private ToolStripMenuItem tsRefresh;
        private ToolStripMenuItem tsClose;
        public RadGridView radGridView1;
        private Panel panel1;
        private Panel pnlEditForm;
        private Panel pnlInsertButton;
        private Label btnInsert;
        private Label btnRefresh;
        private Label btnDelete;
        private Label btnEdit;
        private Panel pnlRefresh;
        private Label lblRefresh;
        private Panel pnlDelete;
        private Label lblDelete;
        private Panel pnlEdit;
        private Label lblEdit;
        private Panel pnlInsert;
        private Label lblInsert;
        private Label lblRefreshShortcut;
        private Label lblDeleteShortcut;
        private Label lblEditShortcut;
        private Label lblInsertShortcut;
        private ToolStripMenuItem tsOk;
        private ToolStripMenuItem tsCancel;
        private RadPageView tabControl1;
        private RadPageViewPage tpCommon;
        private Panel pnlBox1;
        private Panel pnlDis;
        private Panel pnlEditButton;
        private Panel pnlCancel;
        private Label lblCancelShortcut;
        private Label lblCancel;
        private Label btnCancel;
        private Panel pnlOk;
        private Label lblOkShortcut;
        private Label lblOk;
        private Label btnOk;
        private List<CommodityBLL> lst = new List<CommodityBLL>();
        private CommodityBLL commodityBLL = new CommodityBLL();
        private FontColorSettingModel fontColor = new FontColorSettingModel();
        /// <summary>
        /// Passed to ControlsTableBLL.GetList in SetButtons, so it must hold a usable value before
        /// SetButtons is called.
        /// </summary>
        public string ConnectionString = "";
        private int Id = 0;
        public int UserId = 5;
        /// <summary>
        /// When true, SetButtons skips SetUserAllow, and every button and menu item keeps whatever
        /// Enabled state it already had.
        /// </summary>
        public bool IsAdmin = false;
        /// <summary>
        /// Read only by SetUserAllow, where each entry's ButtonsId unlocks one button and its menu
        /// item. With an empty list, only Cancel stays enabled for a non-admin user.
        /// </summary>
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        public string SoftwareCode = "1801111111010001";
        public string SalMali = "";
        public bool IsFast = false;
        public int CommodityId = 0;
        public int CommoditySubGroupId = 0;
        public int CommodityGroupId = 0;
        public string CommodityName = "";
        RadPageViewPage tpBarcode;
        Panel panel9;
        Panel pnlGroup;
        Label label6;
        Panel panel10;
        ComboBox cmbCommodityGroup;
        Label btnSubGroupDelete;
        Label btnSubGroupEdit;
        Label btnSubGroupInsert;
        ComboBox cmbCommoditySubGroup;
        Label label5;
        Label label3;
        Label btnGroupDelete;
        Label btnGroupEdit;
        Label btnGroupInsert;
        Panel pnlBox2;
        Panel panel6;
        Panel panel20;
        Panel panel19;
        Panel panel17;
        Panel panel18;
        SplitContainer splitContainer1;
        Panel panel23;
        public RadTextBox txtBarcode;
        Label label24;
        Panel panel21;
        Panel panel26;
        Label btnBarcodeDelete;
        Label btnBarcodeAdd;
        public RadGridView radBarcode;
        Label btnBarcodePrint;
        Label btnBarcodePrinterSetting;
        Panel panel16;
        NumericUpDown numDefaultQnt;
        Label label40;
        Panel panel29;
        Panel pnlBox3;
        NumericUpDown numSubUnitZarib;
        Label label17;
        Label btnSubUnitRefresh;
        Label btnSubUnitAdd;
        ComboBox cmbSubUnit;
        Label label18;
        Label btnUnitRefresh;
        Label btnUnitAdd;
        ComboBox cmbCommodityUnit;
        Label label2;
        Panel panel61;
        Panel panel62;
        Panel panel63;
        Panel panel64;
        Panel panel65;
        Panel panel66;
        Panel panel67;
        Panel panel68;
        Panel panel58;
        Panel panel57;
        Panel panel59;
        Panel panel60;
        Panel panel25;
        Panel panel27;
        Panel pnlSendScale;
        Label lblSendScale2;
        Label lblSendScale1;
        Label btnSendScale;
        Label btnCommodityTree;
        public RadTextBox txtSalePrice;
        Label label13;
        public RadTextBox txtName;
        Label label12;
        public RadTextBox txtFastCode;
        Label label20;
        NumericUpDown numDiscountPercent;
        Label label66;
        Panel panel13;
        Panel pnlBox4;
        public CheckBox chkIsActive;
        Label label22;
        NumericUpDown numQuantity;
        Label label16;
        public RadTextBox txtKharidPrice;
        Label label15;
        Panel panel8;
        public RadTextBox txtMainBarcode;
        Label label4;
        ComboBox cmbCommodityKind;
        Label label1;
        public RadTextBox txtDiscount;
        NumericUpDown numPrintCount;
        Label label9;
        Panel panel2;
        Panel panel4;
        Button btnAddAutoBarcode;
        private Telerik.WinControls.Themes.Office2019LightTheme office2019LightTheme1;
        private Telerik.WinControls.Themes.Office2019DarkTheme office2019DarkTheme1;
        private Panel pnlClose;
        private Label lblCloseShortcut;
        private Label lblClose;
        private Label btnClose;
        private Panel pnlPrint;
        private Label lblPrintShortcut;
        private Label lblPrint;
        private Label btnPrint;
        private ToolStripMenuItem tsPrint;
        private Panel pnlChangeGroup;
        private Label lblChangeGroup1;
        private Label btnChangeGroup;
        private Label lblChangeGroup2;

        /// <summary>
        /// These field initializers call FontColorSettingModel once for each form instance, before
        /// the constructor body runs. SetIcons then hands the same Font objects to many controls.
        /// </summary>
        int labelHeigth = FontColorSettingModel.IconLabelHeigth();
        Font gridFont = FontColorSettingModel.GridHeaderFont();
        Font softFont = FontColorSettingModel.SoftFont();
        Font iconFont = FontColorSettingModel.IconFont();
        Font textFont = FontColorSettingModel.IconTextFont();
        Font textFontSmall = FontColorSettingModel.IconTextFontSmall();

        /// <summary>
        /// Refilled on each SetButtons call. It must contain a row named after each of the eight
        /// buttons, because every caption lookup dereferences the result of Find directly.
        /// </summary>
        List<ControlsTableBLL> lstButtons = new List<ControlsTableBLL>();
        RadPageViewPage tpOnline;
        SplitContainer splitContainer5;
        Panel panel3;
        CheckBox chkIsSiteSale;
        Panel panel5;
        Panel panel7;
        CheckBox chkIsAppSale;
        Panel panel11;
        Panel panel12;
        CheckBox chkIsPosAndroidSale;
        Panel panel14;
        PictureBox imgCommodity;
        Panel panel15;
        Label btnImgRight;
        Panel panel22;
        Label btnImgLeft;
        Panel panel24;
        Label btnImgSave;
        Label btnImgDelete;
        Label btnImgAdd;
        Panel panel28;
        Label btnImgRotateRight;
        Label btnImgRotateLeft;
        Panel panel30;
        Label lblImageNo;
        Panel panel31;
        Panel panel32;
        Panel panel33;
        private RadProgressBar radProgressBar1;
        Panel pnlBox5;
        ComboBox cmbUnitKind;
        Label label8;
        public RadTextBox txtSharh;
        Label label60;
        Panel panel76;
        Panel pnlBox6;
        public CheckBox chkIsTax;
        Label label21;
        NumericUpDown numVat;
        Label label11;
        public RadTextBox txtTaxId;
        Label label14;
        Panel panel37;
        Label label7;
        Panel panel36;
        Label label10;
        NumericUpDown numSiteMaxQuantity;
        Label label19;
        NumericUpDown numSiteMinQuantity;
        Panel panel42;
        CheckBox chkAppIsNotShowZero;
        Panel panel43;
        Panel panel39;
        NumericUpDown numAppMaxQuantity;
        Label label23;
        NumericUpDown numAppMinQuantity;
        Label label25;
        Label label26;
        Panel panel38;
        Panel panel40;
        CheckBox chkSiteIsNotShowZero;
        Panel panel41;
        int imageNo = 0;

        bool imgEditMode = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. SetButtons and SetIcons are not called here, so captions,
        /// shortcuts, fonts, permissions and panel sizes stay at their designer values until
        /// something else calls them.
        /// </summary>
        public FrmCommodityV1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Works as a whitelist. It first disables every command except Cancel, then turns on the
        /// button and its menu item for each permission entry. For example, entries with ButtonsId
        /// 1 and 12 leave Insert, Print and Cancel enabled, while Edit, Delete, Refresh, Close and
        /// Ok stay disabled.
        /// </summary>
        void SetUserAllow()
        {
            btnInsert.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnRefresh.Enabled = false;
            btnClose.Enabled = false;
            btnOk.Enabled = false;
            btnPrint.Enabled = false;
            // Cancel is enabled before the loop, so it stays usable even when the list has no
            // entry with ButtonsId 7.
            btnCancel.Enabled = true;

            tsInsert.Enabled = false;
            tsEdit.Enabled = false;
            tsDelete.Enabled = false;
            tsRefresh.Enabled = false;
            tsClose.Enabled = false;
            tsOk.Enabled = false;
            tsPrint.Enabled = false;

            tsCancel.Enabled = true;

            // The loop only ever sets Enabled to true. Duplicate ids therefore repeat a harmless
            // assignment, and the order of entries has no effect on the outcome.
            for (int i = 0; i < lstUserAllow.Count; i++)
            {
                switch (lstUserAllow[i].ButtonsId)
                {
                    case 1:
                        btnInsert.Enabled = true;
                        tsInsert.Enabled = true;
                        break;
                    case 2:
                        btnEdit.Enabled = true;
                        tsEdit.Enabled = true;
                        break;
                    case 3:
                        btnDelete.Enabled = true;
                        tsDelete.Enabled = true;
                        break;
                    case 4:
                        btnRefresh.Enabled = true;
                        tsRefresh.Enabled = true;
                        break;
                    case 5:
                        btnClose.Enabled = true;
                        tsClose.Enabled = true;
                        break;
                    case 6:
                        btnOk.Enabled = true;
                        tsOk.Enabled = true;
                        break;
                    case 7:
                        btnCancel.Enabled = true;
                        tsCancel.Enabled = true;
                        break;
                    // Ids 8 to 11 match a case but change nothing. Any id outside 1 to 12 matches
                    // no case and is ignored.
                    case 8:
                        break;
                    case 9:
                        break;
                    case 10:
                        break;
                    case 11:
                        break;
                    case 12:
                        btnPrint.Enabled = true;
                        tsPrint.Enabled = true;
                        break;

                }
            }
        }

        /// <summary>
        /// Reads the button table on every call, then fills each caption label and shortcut label
        /// by name. It sets the menu shortcut keys, attaches the click handlers and writes the
        /// glyphs. Permissions are applied last, so they only adjust Enabled and never change a
        /// caption.
        /// </summary>
        void SetButtons()
        {
            // Reads the table through ConnectionString; the caption lookups below depend on this
            // list.
            lstButtons = ControlsTableBLL.GetList(ConnectionString);
            List<ShortcutModel> lstShortcut = new List<ShortcutModel>();
            // The list created on the line above is replaced straight away by the result of
            // GetShortcut.
            lstShortcut = ShortcutModel.GetShortcut();

            // List.Find returns null when no item has the given Name, and reading Caption or
            // ShortcutCaption on that null throws. Every name used here must exist in both lists.
            lblInsert.Text = lstButtons.Find(x => x.Name == "btnInsert").Caption;
            lblInsertShortcut.Text = lstShortcut.Find(x => x.Name == "btnInsert").ShortcutCaption;
            lblEdit.Text = lstButtons.Find(x => x.Name == "btnEdit").Caption;
            lblEditShortcut.Text = lstShortcut.Find(x => x.Name == "btnEdit").ShortcutCaption;
            lblDelete.Text = lstButtons.Find(x => x.Name == "btnDelete").Caption;
            lblDeleteShortcut.Text = lstShortcut.Find(x => x.Name == "btnDelete").ShortcutCaption;
            lblRefresh.Text = lstButtons.Find(x => x.Name == "btnRefresh").Caption;
            lblRefreshShortcut.Text = lstShortcut.Find(x => x.Name == "btnRefresh").ShortcutCaption;
            lblPrint.Text = lstButtons.Find(x => x.Name == "btnPrint").Caption;
            lblPrintShortcut.Text = lstShortcut.Find(x => x.Name == "btnPrint").ShortcutCaption;
            lblClose.Text = lstButtons.Find(x => x.Name == "btnClose").Caption;
            lblCloseShortcut.Text = lstShortcut.Find(x => x.Name == "btnClose").ShortcutCaption;

            // Ok and Cancel are looked up the same way as the main commands, so the button table
            // and the shortcut list need these two names as well.
            lblOk.Text = lstButtons.Find(x => x.Name == "btnOk").Caption;
            lblOkShortcut.Text = lstShortcut.Find(x => x.Name == "btnOk").ShortcutCaption;
            lblCancel.Text = lstButtons.Find(x => x.Name == "btnCancel").Caption;
            lblCancelShortcut.Text = lstShortcut.Find(x => x.Name == "btnCancel").ShortcutCaption;

            // Giving a menu item ShortcutKeys lets that key combination raise the item's Click
            // event. The handlers attached just below are what make the key do the same work as
            // the label button.
            tsInsert.ShortcutKeys = lstShortcut.Find(x => x.Name == "btnInsert").Shortcut;
            tsEdit.ShortcutKeys = lstShortcut.Find(x => x.Name == "btnEdit").Shortcut;
            tsDelete.ShortcutKeys = lstShortcut.Find(x => x.Name == "btnDelete").Shortcut;
            tsRefresh.ShortcutKeys = lstShortcut.Find(x => x.Name == "btnRefresh").Shortcut;
            tsPrint.ShortcutKeys = lstShortcut.Find(x => x.Name == "btnPrint").Shortcut;
            tsClose.ShortcutKeys = lstShortcut.Find(x => x.Name == "btnClose").Shortcut;
            tsOk.ShortcutKeys = lstShortcut.Find(x => x.Name == "btnOk").Shortcut;
            tsCancel.ShortcutKeys = lstShortcut.Find(x => x.Name == "btnCancel").Shortcut;

            // += adds a subscription rather than replacing one. A second call to SetButtons would
            // make one click or key press run each handler twice.
            tsInsert.Click += btnInsert_Click;
            tsEdit.Click += btnEdit_Click;
            tsDelete.Click += btnDelete_Click;
            tsRefresh.Click += btnRefresh_Click;
            tsPrint.Click += btnPrint_Click;
            tsClose.Click += btnClose_Click;
            tsOk.Click += btnOk_Click;
            tsCancel.Click += btnCancel_Click;

            // These glyph strings only display as icons once SetIcons gives the buttons iconFont.
            // Cancel reuses the Close glyph.
            btnInsert.Text = IconText.icPlus;
            btnEdit.Text = IconText.icEdit;
            btnDelete.Text = IconText.icDelete;
            btnRefresh.Text = IconText.icRefresh;
            btnPrint.Text = IconText.icPrintFactor;
            btnClose.Text = IconText.icClose;
            btnOk.Text = IconText.icOk;
            btnCancel.Text = IconText.icClose;


            // Admins skip this step, so no command is disabled for them here.
            if (IsAdmin == false)
                SetUserAllow();
        }

        /// <summary>
        /// Gives the command glyphs iconFont and iconColor, the caption and shortcut labels
        /// textFont and a common height, and the input controls softFont. It then derives panel
        /// sizes from the sized controls. Each size is read after the font assignments above it, so
        /// the values match the fonts in use.
        /// </summary>
        void SetIcons()
        {
            btnInsert.Font = iconFont;
            btnEdit.Font = iconFont;
            btnDelete.Font = iconFont;
            btnRefresh.Font = iconFont;
            btnPrint.Font = iconFont;
            btnClose.Font = iconFont;
            btnOk.Font = iconFont;
            btnCancel.Font = iconFont;
            // btnSendScale and btnChangeGroup get the icon font here, but they are absent from the
            // ForeColor block below, so they keep their own colour.
            btnSendScale.Font = iconFont;
            btnChangeGroup.Font = iconFont;

            // Only the eight command buttons take iconColor, which callers must assign before this
            // runs.
            btnInsert.ForeColor = iconColor;
            btnEdit.ForeColor = iconColor;
            btnDelete.ForeColor = iconColor;
            btnRefresh.ForeColor = iconColor;
            btnPrint.ForeColor = iconColor;
            btnClose.ForeColor = iconColor;
            btnOk.ForeColor = iconColor;
            btnCancel.ForeColor = iconColor;


            lblInsert.Font = textFont;
            lblInsertShortcut.Font = textFont;
            lblEdit.Font = textFont;
            lblEditShortcut.Font = textFont;
            lblDelete.Font = textFont;
            lblDeleteShortcut.Font = textFont;
            lblRefresh.Font = textFont;
            lblRefreshShortcut.Font = textFont;
            lblPrint.Font = textFont;
            lblPrintShortcut.Font = textFont;
            lblClose.Font = textFont;
            lblCloseShortcut.Font = textFont;
            lblOk.Font = textFont;
            lblOkShortcut.Font = textFont;
            lblCancel.Font = textFont;
            lblCancelShortcut.Font = textFont;
            lblSendScale1.Font = textFont;
            lblSendScale2.Font = textFont;
            lblChangeGroup1.Font = textFont;
            lblChangeGroup2.Font = textFont;

            // Every caption and shortcut label gets the same labelHeigth. The pnlInsertButton and
            // pnlEditButton sums further down depend on this.
            lblInsert.Height = labelHeigth;
            lblInsertShortcut.Height = labelHeigth;
            lblEdit.Height = labelHeigth;
            lblEditShortcut.Height = labelHeigth;
            lblDelete.Height = labelHeigth;
            lblDeleteShortcut.Height = labelHeigth;
            lblRefresh.Height = labelHeigth;
            lblRefreshShortcut.Height = labelHeigth;
            lblPrint.Height = labelHeigth;
            lblPrintShortcut.Height = labelHeigth;
            lblClose.Height = labelHeigth;
            lblCloseShortcut.Height = labelHeigth;
            lblOk.Height = labelHeigth;
            lblOkShortcut.Height = labelHeigth;
            lblCancel.Height = labelHeigth;
            lblCancelShortcut.Height = labelHeigth;
            lblSendScale1.Height = labelHeigth;
            lblSendScale2.Height = labelHeigth;
            lblChangeGroup1.Height = labelHeigth;
            lblChangeGroup2.Height = labelHeigth;




            // The comboboxes, text boxes, numeric fields and check boxes of the edit area all
            // share softFont, so rows built from them line up at the same text size.
            cmbCommodityGroup.Font = softFont;
            cmbCommoditySubGroup.Font = softFont;
            txtName.Font = softFont;
            txtFastCode.Font = softFont;
            txtSalePrice.Font = softFont;
            txtKharidPrice.Font = softFont;
            txtMainBarcode.Font = softFont;
            txtDiscount.Font = softFont;
            cmbCommodityKind.Font = softFont;
            cmbCommodityUnit.Font = softFont;
            numDiscountPercent.Font = softFont;
            txtSharh.Font = softFont;
            chkIsTax.Font = softFont;
            chkIsActive.Font = softFont;

            cmbSubUnit.Font = softFont;
            numSubUnitZarib.Font = softFont;
            txtBarcode.Font = softFont;
            numDefaultQnt.Font = softFont;

            tabControl1.Font = softFont;

            cmbUnitKind.Font = softFont;

            txtTaxId.Font = softFont;
            numVat.Font = softFont;
            numSiteMaxQuantity.Font = softFont;
            numSiteMinQuantity.Font = softFont;
            numAppMaxQuantity.Font = softFont;
            numAppMinQuantity.Font = softFont;

            // Each holder panel is set to the width of its glyph button, so the caption and
            // shortcut labels beneath it span the same width.
            pnlInsert.Width = btnInsert.Width;
            pnlEdit.Width = btnEdit.Width;
            pnlDelete.Width = btnDelete.Width;
            pnlRefresh.Width = btnRefresh.Width;
            pnlPrint.Width = btnPrint.Width;
            pnlClose.Width = btnClose.Width;
            pnlOk.Width = btnOk.Width;
            pnlCancel.Width = btnCancel.Width;
            pnlSendScale.Width = btnSendScale.Width;
            pnlChangeGroup.Width = btnChangeGroup.Width;


            // txtFastCode is read after it receives softFont, so all six pnlBox rows take the
            // height of a text box at that font.
            int boxHeigth = txtFastCode.Height;

            pnlBox1.Height = boxHeigth;
            pnlBox2.Height = boxHeigth;
            pnlBox3.Height = boxHeigth;
            pnlBox4.Height = boxHeigth;
            pnlBox5.Height = boxHeigth;
            pnlBox6.Height = boxHeigth;

            // Stacks the glyph, the caption and the shortcut line. For example, a 40-pixel button
            // and two 20-pixel labels give 40 + 20 + 20 = 80.
            pnlInsertButton.Height = btnInsert.Height + lblInsert.Height + lblInsertShortcut.Height;
            // Measured from the Ok column only, so every column in pnlEditButton is sized as if it
            // matched Ok.
            pnlEditButton.Height = btnOk.Height + lblOk.Height + lblOkShortcut.Height;
            // Combines the button strip, six box rows and twelve pnlDis heights. With
            // pnlEditButton at 80, boxHeigth at 30 and pnlDis at 5, the result is 80 + 180 + 60 =
            // 320. This must run after the two assignments above it, because it reads
            // pnlEditButton.Height and the box height.
            pnlEditForm.Height = pnlEditButton.Height + (6 * boxHeigth) + (12 * pnlDis.Height);
        }

    }
}
