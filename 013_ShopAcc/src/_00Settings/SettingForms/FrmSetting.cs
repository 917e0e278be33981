/*
 * Holds the state of a multi-page settings form. It keeps controls for colors, shortcuts, the
 * cash-sale pages, the receipt and label printers, purchase, sale, system and kiosk settings, plus
 * caller-supplied connection and user details and defaults for the second cash-sale and kiosk
 * layout. The Fill helpers each load a list through a static GetList call that takes
 * ConnectionString, then bind it to the given combo box by setting ValueMember and DisplayMember
 * before DataSource. Because every load uses ConnectionString, the caller has to set it before any
 * Fill helper runs. LoadComPorts fills cmbTakinPort from the machine's serial port names and picks
 * a starting selection.
 */
using Newtonsoft.Json;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Xml.Serialization;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Export;

namespace ShopAcc._00Settings.SettingForms
{
    public partial class FrmSetting : RadForm
    {

        /// <summary>
        /// Six public colors that outside code can read or assign; until something assigns them,
        /// each holds the default Color value, Color.Empty.
        /// </summary>
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;

        /// <summary>
        /// Control fields declared without initializers, so each stays null until assigned; for a
        /// WinForms form that normally happens inside InitializeComponent, which the constructor
        /// calls first.
        /// </summary>
        private ToolStripButton btnColorPage;
        private ToolStripButton btnShortcutPage;
        private ToolStripButton btnCashSalePage;
        private ToolStripButton btnLabelPrinterPage;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private GroupBox gbColor;
        private Panel panel1;
        private RadColorBox radIconColor;
        private ColorDialog colorDialog1;
        /// <summary>
        /// Public, unlike most control fields here, so code holding the form instance can reach
        /// this tool strip directly.
        /// </summary>
        public ToolStrip toolStrip1;
        private Panel panel2;
        private RadColorBox radIconHoverColor;
        private Label label2;
        private Label label1;
        private FontDialog fontDialog1;
        private Panel panel3;
        private Label label3;
        private ComboBox cmbIconSize;
        private Panel panel4;
        private ComboBox cmbFontSize;
        private Label label4;
        private GroupBox gbShortcut;
        private RadGridView radGridView1;
        private Panel panel5;
        private ComboBox cmbIconFont;
        private Label label5;
        private Panel pnlEditButton;
        private Panel pnlCancel;
        private Label lblCancelShortcut;
        private Label lblCancel;
        private Label btnCancel;
        private Panel pnlOk;
        private Label lblOkShortcut;
        private Label lblOk;
        private Label btnOk;
        /// <summary>
        /// Public like toolStrip1, so this context menu and its items tsOk and tsCancel can be
        /// reached from outside the form.
        /// </summary>
        public ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsOk;
        private ToolStripMenuItem tsCancel;
        private GroupBox gbCashSale;
        private Panel panel6;
        private ComboBox cmbAnbarCashSale;
        private Label label6;
        private Panel panel7;
        private ComboBox cmbPersonsCashSale;
        private Label label7;
        private Panel panel8;
        private ComboBox cmbPosCashSale;
        private Label label8;
        private Panel panel9;
        private Label label9;
        private Panel panel10;
        private Label label10;
        private NumericUpDown numColumnCount;
        private ComboBox cmbCashCashSale;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton btnCashSale2;
        private ToolStripSeparator toolStripSeparator6;
        private GroupBox gbCashSale2;
        private Panel panel16;
        private Label label14;
        private Panel panel17;
        private Label label15;
        private RadTextBox txtLogoPath;
        private NumericUpDown numGridFontSize;
        private Panel panel15;
        private Label btnAddAd;
        private ComboBox cmbAdvertising;
        private Label label13;
        private Panel panel13;
        private NumericUpDown numStoreFontSize;
        private Label label11;
        private Label btnBrowseLogo;
        private Label btnDeleteAd;
        private Panel panel19;
        private CheckBox chkIsSelectedAd;
        private Label label17;
        private Panel panel14;
        private CheckBox chkIsScale;
        private Label label12;
        private PictureBox imgLogo;
        private Panel panel22;
        private Label label18;
        private ToolStripButton btnFishPrinterPage;
        private GroupBox gbRestaurant;
        private Panel panel23;
        private Label label19;
        private Panel panel24;
        private CheckBox checkBox1;
        private Label label20;
        private Panel panel25;
        private CheckBox checkBox2;
        private Label label21;
        private Panel panel26;
        private Label label22;
        private Label label23;
        private ComboBox comboBox1;
        private Label label24;
        private Panel panel28;
        private NumericUpDown numericUpDown2;
        private Label label26;
        private NumericUpDown numericUpDown1;
        private Label label25;
        private Panel panel30;
        private GroupBox gbFishPrinter;
        private Panel panel32;
        private Label label28;
        private Panel panel33;
        private Panel panel34;
        private Label label30;
        private Panel panel35;
        private Panel panel31;
        private RadTextBox txtFishBottomText;
        private Label label27;
        private Panel panel36;
        private RadTextBox txtFishUpText;
        private ComboBox cmbFishPrinter;
        private GroupBox gbLabelPrinter;
        private Panel panel44;
        private RadioButton rdbLabel3;
        private Panel panel43;
        private Panel panel37;
        private RadioButton rdbLabel2;
        private Panel panel38;
        private Panel panel39;
        private RadioButton rdbLabel1;
        private Panel panel40;
        private Panel panel41;
        private ComboBox cmbLabelPrinter;
        private Label label32;
        private Panel panel42;
        private Button btnLabelDesign3;
        private RadTextBox txtLabelFileName3;
        private Button btnLabelDesign2;
        private RadTextBox txtLabelFileName2;
        private Button btnLabelDesign1;
        private RadTextBox txtLabelFileName1;
        private GroupBox groupBox1;
        private Panel panel52;
        private Panel panel53;
        private Label label37;
        private RadTextBox txtVar4;
        private Label label38;
        private Panel panel50;
        private Panel panel51;
        private Label label35;
        private RadTextBox txtVar3;
        private Label label36;
        private Panel panel49;
        private Panel panel48;
        private Label label33;
        private RadTextBox txtVar2;
        private Label label34;
        private Panel panel47;
        private Panel panel46;
        private Label label31;
        private RadTextBox txtVar1;
        private Label label29;
        private Panel panel45;
        private Button btnLabelPrint3;
        private Label label41;
        private Button btnLabelPrint2;
        private Label label40;
        private Button btnLabelPrint1;
        private Label label39;
        private ComboBox cmbScalesCompanyCashSale;
        private Label label42;
        private Panel panel29;
        private CheckBox chkPrintScaleFish;
        private CheckBox chkPrintFish;
        private Panel panel27;
        private CheckBox chkSumCommodity;
        private Panel panel18;
        private ComboBox cmbTakinPort;
        private Label label16;
        private CheckBox chkTakinScale;
        private Panel panel21;
        private CheckBox chkIsLeftHand;
        private Panel panel20;
        private CheckBox chkShowLastPayablePrice;
        private Panel panel12;
        private CheckBox chkIsActiveSaleCash2;
        private Panel panel11;
        private CheckBox chkIsTax;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton btnKharidPage;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton btnSalePage;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton btnSystemSettingPage;
        private GroupBox gbSale;
        private Panel panel61;
        private ComboBox cmbVisitorSale;
        private Panel panel62;
        private ComboBox cmbDeliverySale;
        private Panel panel63;
        private ComboBox cmbSaleKindSale;
        private Label label46;
        private Panel panel64;
        private ComboBox cmbAnbarSale;
        private Label label47;
        private Panel panel65;
        private ComboBox cmbPersonsSale;
        private Label label48;
        private CheckBox chkDeliverySale;
        private CheckBox chkVisitorSale;
        private Panel panel55;
        private ComboBox cmbAnbarAmaniSale;
        private CheckBox chkAnbarAmaniSale;
        private Panel panel54;
        private ComboBox cmbProjectCenterSale;
        private CheckBox chkProjectCenterSale;
        private Panel panel59;
        private CheckBox chkMandeHesabShowSale;
        private Panel panel67;
        private CheckBox chkFactorTypeSale;
        private Panel panel68;
        private Panel panel58;
        private Label label44;
        private NumericUpDown numTasvieDateDaySale;
        private Label label43;
        private Panel panel56;
        private CheckBox chkDateNowSale;
        private Panel panel60;
        private CheckBox chkShowSaveMessageSale;
        private CheckBox chkAutoNewFactorSale;
        private Panel panel69;
        private Label label45;
        private NumericUpDown numLockTimeSale;
        private Label label50;
        private CheckBox chkPishFactorSale;
        private CheckBox chkIsPrintPersonsCodeSale;
        private Button btnPersonsCodeTextSale;
        private GroupBox gbKharid;
        private Panel panel57;
        private Label label49;
        private NumericUpDown numLockTimeKharid;
        private Label label51;
        private Panel panel66;
        private Label label52;
        private NumericUpDown numTasvieDateDayKharid;
        private Label label53;
        private Panel panel70;
        private CheckBox chkDateNowKharid;
        private Panel panel71;
        private CheckBox chkShowSaveMessageKharid;
        private CheckBox chkAutoNewFactorKharid;
        private Panel panel73;
        private CheckBox chkFactorTypeKharid;
        private Panel panel74;
        private CheckBox chkMandeHesabShowKharid;
        private Panel panel76;
        private ComboBox cmbProjectCenterKharid;
        private CheckBox chkProjectCenterKharid;
        private Panel panel80;
        private ComboBox cmbAnbarKharid;
        private Label label55;
        private Panel panel81;
        private ComboBox cmbPersonsKharid;
        private Label label56;
        private GroupBox gbSystemSetting;
        private Panel panel79;
        private Panel panel82;
        private CheckBox chkPeriodBackUpSystem;
        private Panel panel84;
        private ComboBox cmbUserSystem;
        private Label label60;
        private Panel panel85;
        private ComboBox cmbSalMaliSystem;
        private Label label61;
        private Label label63;
        private NumericUpDown numPeriodBackUpSystem;
        private Label label62;
        private RadTextBox txtBackUpFolderSystem;
        private Label label64;
        private Label btnBackUpFolderBrowseSystem;
        private Label btnBrowseAnbarAmaniSale;
        private Label btnBrowseVisitorSale;
        private Label btnBrowseDeliverySale;
        private Label btnBrowseAnbarSale;
        private Label btnBrowsePersonsSale;
        private Label btnBrowseAnbarKharid;
        private Label btnBrowsePersonsKharid;
        private Label btnBrowseAnbarCashSale;
        private Label btnBrowsePersonsCashSale;
        private Label btnBrowsePosCashSale;
        private Label btnBrowseCashCashSale;
        private Panel panel72;
        private Label label54;
        private NumericUpDown numLockTimeCashSale;
        private Label label57;
        private Panel panel75;
        private CheckBox chkShowSaveMessageCashSale;
        private CheckBox chkAutoNewFactorCashSale;
        private Panel panel77;
        private Button btnPersonsCodeTextCashSale;
        private CheckBox chkIsPrintPersonsCodeCashSale;
        private Panel panel78;
        private CheckBox chkMandeHesabShowCashSale;
        private Panel panel83;
        private Panel panel86;
        private CheckBox chkFactorSoodCashSale;
        private Panel panel88;
        private Panel panel87;
        private CheckBox chkFactorSoodSale;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnKioskPage;
        private GroupBox gbKiosk;
        private Panel panel94;
        private Panel panel106;
        private RadColorBox clrKioskDecColor;
        private Label label95;
        private ComboBox cmbKioskDecSize;
        private Label label96;
        private ComboBox cmbKioskDec;
        private Label label97;
        private Panel panel105;
        private RadColorBox clrKioskIncColor;
        private Label label94;
        private ComboBox cmbKioskIncSize;
        private Label label91;
        private ComboBox cmbKioskInc;
        private Label label93;
        private Panel panel104;
        private RadColorBox clrKioskDeleteColor;
        private Label label89;
        private Button btnKioskDeleteFont;
        private Label lblKioskDeleteFont;
        private Label label92;
        private Panel panel103;
        private RadColorBox clrKioskPaymentColor;
        private Label label87;
        private Button btnKioskPaymentFont;
        private Label lblKioskPaymentFont;
        private Label label90;
        private Panel panel102;
        private RadColorBox clrKioskPayablePriceColor;
        private Label label86;
        private Button btnKioskPayablePriceFont;
        private Label lblKioskPayablePriceFont;
        private Label label88;
        private Panel panel101;
        private RadColorBox clrKioskGridColor;
        private Label label82;
        private Button btnKioskGridFont;
        private Label lblKioskGridFont;
        private Label label85;
        private Panel panel100;
        private RadColorBox clrKioskGridHeaderColor;
        private Label label80;
        private Button btnKioskGridHeaderFont;
        private Label lblKioskGridHeaderFont;
        private Label label83;
        private Panel panel99;
        private RadColorBox clrKioskComQntColor;
        private Label label78;
        private Button btnKioskComQntFont;
        private Label lblKioskComQntFont;
        private Label label81;
        private Panel panel98;
        private RadColorBox clrKioskComPriceColor;
        private Label label76;
        private Button btnKioskComPriceFont;
        private Label lblKioskComPriceFont;
        private Label label79;
        private Panel panel97;
        private RadColorBox clrKioskComNameColor;
        private Label label74;
        private Button btnKioskComNameFont;
        private Label lblKioskComNameFont;
        private Label label77;
        private Panel panel96;
        private RadColorBox clrKioskGroupColor;
        private Label label73;
        private Button btnKioskGroupFont;
        private Label lblKioskGroupFont;
        private Label label75;
        private Panel panel92;
        private RadColorBox clrKioskGroupCaptionColor;
        private Label label72;
        private Button btnKioskGroupCaptionFont;
        private Label lblKioskGroupCaptionFont;
        private Label label66;
        private Panel panel95;
        private ComboBox cmbKioskPrinter2;
        private Label label84;
        private ComboBox cmbKioskPrinter1;
        private Label label69;
        private Panel panel89;
        private ComboBox cmbKioskPos;
        private Label label58;
        private Panel panel90;
        private ComboBox cmbKioskAnbar;
        private Label label59;
        private Panel panel91;
        private ComboBox cmbKioskPersons;
        private Label label65;
        private Panel panel93;
        private NumericUpDown numKioskColumnCount;
        private Label label71;
        private NumericUpDown numKioskSubGroupCount;
        private Label label70;
        private NumericUpDown numKioskGroupCount;
        private Label label67;
        private CheckBox chkKioskIsTax;
        private Label label68;
        private Panel panel107;
        private Label label98;
        private RadToggleSwitch swNightMode;
        private Office2019LightTheme office2019LightTheme1;
        private Office2019DarkTheme office2019DarkTheme1;

        /// <summary>
        /// Starts as an empty table with no columns or rows; anything reading it before it is
        /// filled sees zero rows.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// List of shortcut entries, empty when the form is constructed.
        /// </summary>
        List<ShortcutModel> buttonName = new List<ShortcutModel>();
        /// <summary>
        /// Created once per form instance with its parameterless constructor.
        /// </summary>
        FontColorSettingModel fontColor = new FontColorSettingModel();
        /// <summary>
        /// Every Fill helper passes this string to its GetList call, so it must hold a working
        /// value before any combo box is filled; the empty default is only what a new form starts
        /// with.
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// Public so the opener can set it; empty by default.
        /// </summary>
        public string pageName = "";
        /// <summary>
        /// Public user id, zero until the caller assigns it.
        /// </summary>
        public int UserId = 0;
        /// <summary>
        /// Defaults to false, so an opener that never sets it leaves the form treating the user as
        /// not an admin.
        /// </summary>
        public bool IsAdmin = false;
        /// <summary>
        /// Public list of UserAllowBLL entries, empty by default and meant to be supplied by the
        /// caller.
        /// </summary>
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();

        /// <summary>
        /// These four are field initializers, so the static FontColorSettingModel calls run once
        /// per new form, before the constructor body and therefore before InitializeComponent.
        /// </summary>
        int labelHeigth = FontColorSettingModel.IconLabelHeigth();
        Font softFont = FontColorSettingModel.SoftFont();
        Font iconFont = FontColorSettingModel.IconFont();
        Font textFont = FontColorSettingModel.IconTextFont();
        /// <summary>
        /// List of ControlsTableBLL entries, empty at construction.
        /// </summary>
        List<ControlsTableBLL> lstControls = new List<ControlsTableBLL>();

        #region CashSale
        /// <summary>
        /// Text kept for the cash-sale page, empty until assigned.
        /// </summary>
        string personsTextCashSale = "";
        #endregion

        #region CashSale2
        /// <summary>
        /// Advertising entries for the second cash-sale page, empty at construction.
        /// </summary>
        List<CashSale2AdvertisingModel> adList = new List<CashSale2AdvertisingModel>();
        /// <summary>
        /// One CashSale2Model per form, created with its parameterless constructor.
        /// </summary>
        CashSale2Model cashSale2Model = new CashSale2Model();
        /// <summary>
        /// Separate from personsTextCashSale above, so the two cash-sale pages can hold different
        /// texts.
        /// </summary>
        string personsText = "";
        /// <summary>
        /// Default fonts for the second cash-sale and kiosk layout; the Font(string, float,
        /// FontStyle) constructor measures size in points, so 16 here means 16 pt bold, and each
        /// Font is a GDI object created per form instance.
        /// </summary>
        Font GroupFont = new Font("IRANSansFaNum", 16, FontStyle.Bold);
        Font ComNameFont = new Font("IRANSansFaNum", 14, FontStyle.Bold);
        /// <summary>
        /// The price, quantity and group-caption fonts all start at 25 pt bold.
        /// </summary>
        Font ComPriceFont = new Font("IRANSansFaNum", 25, FontStyle.Bold);
        Font ComQntFont = new Font("IRANSansFaNum", 25, FontStyle.Bold);
        Font GroupCaptionFont = new Font("IRANSansFaNum", 25, FontStyle.Bold);
        Font GridFont = new Font("IRANSansFaNum", 16, FontStyle.Bold);
        Font GridHeaderFont = new Font("IRANSansFaNum", 18, FontStyle.Bold);
        /// <summary>
        /// The largest default, at 30 pt bold.
        /// </summary>
        Font PayablePriceFont = new Font("IRANSansFaNum", 30, FontStyle.Bold);
        Font btnPaymentFont = new Font("IRANSansFaNum", 25, FontStyle.Bold);
        Font btnDeleteFont = new Font("IRANSansFaNum", 25, FontStyle.Bold);
        #endregion

        /// <summary>
        /// Starts null; a WinForms form normally creates the container in InitializeComponent and
        /// disposes it with the form.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only InitializeComponent runs here; the field initializers above have already run by
        /// then, and nothing is loaded from the database at this point.
        /// </summary>
        public FrmSetting()
        {
            InitializeComponent();
        }

        #region Function
        /// <summary>
        /// Fills the given combo with CashBLL items from the database, showing Name and returning
        /// TafsiliID as SelectedValue; if GetList returns an empty list, the combo has no items and
        /// SelectedValue stays null.
        /// </summary>
        private void FillCash(ComboBox cmb)
        {
            List<CashBLL> lst = new List<CashBLL>();
            lst = CashBLL.GetList(ConnectionString);
            // Both member names are set before DataSource so the binding is built once with the
            // right members; each name must match a property of the bound items or the binding
            // cannot resolve it.
            cmb.ValueMember = "TafsiliID";
            cmb.DisplayMember = "Name";
            cmb.DataSource = lst;
        }
        /// <summary>
        /// Same pattern as FillCash, but the value member is ID rather than TafsiliID, so
        /// SelectedValue here returns the POS row's ID.
        /// </summary>
        private void FillPos(ComboBox cmb)
        {
            List<PosBLL> lst = new List<PosBLL>();
            lst = PosBLL.GetList(ConnectionString);
            cmb.ValueMember = "ID";
            cmb.DisplayMember = "Name";
            cmb.DataSource = lst;
        }
        /// <summary>
        /// Binds PersonsBLL items, displaying Name and returning TafsiliID, just as FillCash does
        /// for cash items.
        /// </summary>
        private void FillPersons(ComboBox cmb)
        {
            List<PersonsBLL> lst = new List<PersonsBLL>();
            lst = PersonsBLL.GetList(ConnectionString);
            cmb.ValueMember = "TafsiliID";
            cmb.DisplayMember = "Name";
            cmb.DataSource = lst;
        }
        /// <summary>
        /// Binds AnbarBLL items with TafsiliID as value, so a value read from an anbar combo
        /// follows the same TafsiliID scheme as the cash and persons combos.
        /// </summary>
        private void FillAnbar(ComboBox cmb)
        {
            List<AnbarBLL> lst = new List<AnbarBLL>();
            lst = AnbarBLL.GetList(ConnectionString);
            cmb.ValueMember = "TafsiliID";
            cmb.DisplayMember = "Name";
            cmb.DataSource = lst;
        }
        /// <summary>
        /// Unlike the other helpers, the shown text comes from the SalMali property instead of
        /// Name, while SelectedValue is ID.
        /// </summary>
        private void FillSalMali(ComboBox cmb)
        {
            List<SalMaliBLL> lst = new List<SalMaliBLL>();
            lst = SalMaliBLL.GetList(ConnectionString);
            cmb.ValueMember = "ID";
            cmb.DisplayMember = "SalMali";
            cmb.DataSource = lst;
        }
        /// <summary>
        /// Binds UserTableBLL items, showing Name and returning ID.
        /// </summary>
        private void FillUser(ComboBox cmb)
        {
            List<UserTableBLL> lst = new List<UserTableBLL>();
            lst = UserTableBLL.GetList(ConnectionString);
            cmb.ValueMember = "ID";
            cmb.DisplayMember = "Name";
            cmb.DataSource = lst;
        }
        /// <summary>
        /// Binds ProjectCentersBLL items, showing Name and returning ID.
        /// </summary>
        private void FillProjectCenter(ComboBox cmb)
        {
            List<ProjectCentersBLL> lst = new List<ProjectCentersBLL>();
            lst = ProjectCentersBLL.GetList(ConnectionString);
            cmb.ValueMember = "ID";
            cmb.DisplayMember = "Name";
            cmb.DataSource = lst;
        }
        /// <summary>
        /// Unlike the other helpers, this one adds plain printer-name strings to Items instead of
        /// binding a DataSource, so SelectedItem and Text give the printer name. The list is never
        /// cleared first, so a second call on the same combo lists every printer twice. The target
        /// combo must have no DataSource set, because ComboBox throws when Items is changed on a
        /// bound combo.
        /// </summary>
        private void FillPrinters(ComboBox cmb)
        {
            foreach (String i in PrinterSettings.InstalledPrinters)
                cmb.Items.Add(i);
        }
        /// <summary>
        /// Binds cmbTakinPort to the serial port names currently present, selects the first one,
        /// and then switches to COM5 if that name is among them. For example, with ports COM1 and
        /// COM5 the first step selects COM1 and the loop then selects COM5; with only COM3 the
        /// selection stays on COM3.
        /// </summary>
        private void LoadComPorts()
        {
            // Preferred port name; it takes effect only when a port with exactly this name exists.
            string UncashBoxPort = "COM5";
            // SerialPort.GetPortNames returns a string array whose order is not guaranteed, so
            // which port ends up first depends on the machine.
            cmbTakinPort.DataSource = SerialPort.GetPortNames();
            // The cast is valid because DataSource was just assigned a string array; when no ports
            // exist the array is empty and no index is set, since SelectedIndex 0 on an empty list
            // would throw.
            if (((string[])cmbTakinPort.DataSource).Length != 0)
                cmbTakinPort.SelectedIndex = 0;
            // Checks every port name, so if COM5 is present it replaces the index-0 choice; if it
            // is absent the loop changes nothing.
            foreach (string i in (string[])cmbTakinPort.DataSource)
                if (i == UncashBoxPort)
                    cmbTakinPort.SelectedItem = UncashBoxPort;
        }
        #endregion

    }
}
