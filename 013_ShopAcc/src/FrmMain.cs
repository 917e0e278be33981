/*
 * Holds the per-instance state of a Telerik RadForm and builds it through its constructor. The
 * fields cover colors and fonts for the look of the form, connection strings, a user id and admin
 * flag, menu items, shortcut buttons and labels, two BackgroundWorker fields, and lists and
 * settings objects. The methods of this partial class share all of this state. C# runs the field
 * initializers first, so the date string, fonts, empty lists and settings models exist before
 * InitializeComponent runs in the constructor body.
 */
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._01System.SystemBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc.OnlineShopping.SiteShopping.SiteModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Compression;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc
{
    public partial class FrmMain : RadForm
    {

        #region Fields
        /// <summary>
        /// These four colors are public, so code outside the form can read or set them. Until
        /// something assigns them they hold default(Color), which is Color.Empty, not a visible
        /// color.
        /// </summary>
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        /// <summary>
        /// These private colors are declared without initializers, so each starts as Color.Empty
        /// until assigned.
        /// </summary>
        Color iconColor;
        Color iconHoverColor;
        Color btnPrevewColor;
        Color btnPrintColor;
        Color btnPaintColor;
        Color btnSearchComColor;
        Color btnCloseColor;
        Color FormBackColor;

        /// <summary>
        /// Like the other color fields, this starts as Color.Empty until something assigns it.
        /// </summary>
        Color cmbBackColor;


        /// <summary>
        /// All three connection strings start as empty strings rather than null, so string calls on
        /// them do not throw before they are assigned. A null check will not detect a connection
        /// string that was never set.
        /// </summary>
        string ConnectionString = "";
        string WebConnectionString = "";
        string SiteConnectionString = "";
        /// <summary>
        /// Both fields are public, so other code can set them on the instance. Until then UserId is
        /// 0 and IsAdmin is false, so any check that grants extra access when IsAdmin is true stays
        /// closed by default.
        /// </summary>
        public int UserId = 0;
        public bool IsAdmin = false;
        /// <summary>
        /// This starts as an empty string and is only a field declaration here.
        /// </summary>
        string SalMali = "";
        /// <summary>
        /// This is computed once, when the form instance is created, from
        /// CommonSetting.GetPersianDate applied to DateTime.Now. It does not advance by itself, so
        /// a form left open past midnight keeps the earlier date unless the field is reassigned.
        /// </summary>
        string now = CommonSetting.GetPersianDate(DateTime.Now);
        /// <summary>
        /// The menu items, separators and controls declared from here on have no initializers, so
        /// each reference is null until assigned. Any code that touches one of them before it is
        /// assigned gets a NullReferenceException.
        /// </summary>
        RadMenuItem SystemMenu;
        RadMenuItem mnuSetting;
        RadMenuItem عملیاتسالمالیToolStripMenuItem;
        RadMenuItem mnuSalMaliChange;
        RadMenuItem mnuSalMali;
        RadMenuItem کاربرانToolStripMenuItem;
        RadMenuItem mnuUserTable;
        RadMenuItem mnuChangePassword;
        RadMenuItem mnuCalculator;
        /// <summary>
        /// A WinForms ToolStripSeparator is declared here among Telerik RadMenuItem fields;
        /// separators of this type are declared again further down.
        /// </summary>
        ToolStripSeparator toolStripMenuItem1;
        RadMenuItem mnuExit;
        RadMenuItem DefinitionMenu;
        RadMenuItem عملیاتکالاToolStripMenuItem;
        RadMenuItem mnuCommodityUnit;
        RadMenuItem mnuSizeList;
        RadMenuItem mnuColorList;
        RadMenuItem mnuCommodity;
        RadMenuItem AnbarMenu;
        RadMenuItem mnuFirstMojudi;
        RadMenuItem mnuEnteghalAnbar;
        RadMenuItem mnuEnteghalZaieat;
        RadMenuItem mnuAnbarGardani;
        RadMenuItem گزارشاتToolStripMenuItem;
        RadMenuItem KhazaneMenu;
        RadMenuItem mnuDaryaftList;
        RadMenuItem mnuPardakhtList;
        RadMenuItem mnuHazineList;
        RadMenuItem mnuEnteghalList;
        RadMenuItem mnuCashClose;
        RadMenuItem mnuEftetah;
        RadMenuItem گزارشاتخزانهداریToolStripMenuItem;
        RadMenuItem KharidMenu;
        RadMenuItem mnuKharid;
        RadMenuItem mnuKharidList;
        RadMenuItem گزارشاتخریدToolStripMenuItem;
        RadMenuItem SaleMenu;
        RadMenuItem mnuSale;
        RadMenuItem mnuSaleListTotal;
        RadMenuItem mnuSaleReports;
        RadMenuItem ReportsMenu;
        /// <summary>
        /// This is a standard WinForms Button, not a Telerik control, unlike the RadButton shortcut
        /// fields further down.
        /// </summary>
        System.Windows.Forms.Button button1;
        RadMenuItem mnuTolidCompany;
        RadMenuItem mnuSaleCash;
        RadMenuItem mnuKiosk;
        RadMenuItem mnuPriceChecker;
        RadMenuItem گزارشاتنموداریToolStripMenuItem;
        RadMenuItem گزارشاتخریدToolStripMenuItem1;
        RadMenuItem گزارشاتخزانهداریToolStripMenuItem1;
        RadMenuItem گزارشاتانبارToolStripMenuItem;
        RadMenuItem کارتکالاToolStripMenuItem;
        RadMenuItem گزارشموجودیToolStripMenuItem;
        RadMenuItem گزارشگردشانبارToolStripMenuItem;
        RadMenuItem استعلامموجودیToolStripMenuItem;
        RadMenuItem گزارشرسیدورودبهانبارToolStripMenuItem;
        RadMenuItem گزارشرسیدخروجازانبارToolStripMenuItem;
        RadMenuItem گزارشنقلئانتقالانبارToolStripMenuItem;
        RadMenuItem گزارشانبارگردانیToolStripMenuItem;
        RadMenuItem گزارشویژگیکالاهادرانبارToolStripMenuItem;
        RadMenuItem گزارشکالاهایبدونتراکنشToolStripMenuItem;
        RadMenuItem گزارشکالاهایزیرنقطهسفارشToolStripMenuItem;
        RadMenuItem گزارشانبارامانیToolStripMenuItem;
        RadMenuItem گزارشاتتعاریفپایهToolStripMenuItem;
        RadMenuItem گزارشاتنموداریToolStripMenuItem1;
        RadMenuItem گزارشاتحسابداریToolStripMenuItem;
        RadMenuItem گزارشاتکمپینToolStripMenuItem;
        RadMenuItem گزارشاتپخشToolStripMenuItem;
        RadMenuItem گزارشاتپیمانکاریToolStripMenuItem;
        RadMenuItem گزارشاتهزینهToolStripMenuItem;
        RadMenuItem گزارشاتسودوزیانToolStripMenuItem;
        RadMenuItem گزارشفاکتورهایفروشToolStripMenuItem;
        RadMenuItem گزارشفاکتورهایفروشصندوقوترازوToolStripMenuItem;
        RadMenuItem گزارشفروشبهتفکیکطرفحسابهاToolStripMenuItem;
        RadMenuItem گزارشفروشبهتفکیککالاToolStripMenuItem;
        RadMenuItem گزارشفروشبهتفکیکروزوماهToolStripMenuItem;
        RadMenuItem گزارشفروشکاربرانToolStripMenuItem;
        RadMenuItem گزارشآمارفروشبراساستعدادToolStripMenuItem;
        RadMenuItem گزارشلیستقیمتهایفروشToolStripMenuItem;
        RadMenuItem گزارشفاکتورهایتسویهشدهونشدهToolStripMenuItem;
        RadMenuItem گزارشسفارشاتفروشToolStripMenuItem;
        RadMenuItem گزارشمرجوعیفروشToolStripMenuItem;
        RadMenuItem گزارشاتپیشفاکتورToolStripMenuItem;
        RadMenuItem گزارشفروشبراساسویژگیToolStripMenuItem;
        RadMenuItem گزارشفاکتورهایخریدToolStripMenuItem;
        RadMenuItem گزارشفاکتورهایمرجوعیخریدToolStripMenuItem;
        RadMenuItem گزارشفاکتورهایخریدبهتفکیکطرفحسابToolStripMenuItem;
        RadMenuItem دفاترمعینToolStripMenuItem;
        RadMenuItem دفاترروزنامهToolStripMenuItem;
        RadMenuItem لیستبدهکارانToolStripMenuItem;
        RadMenuItem لیستبستانکارانToolStripMenuItem;
        RadMenuItem لیستاسناددریافتنیToolStripMenuItem;
        RadMenuItem تاریخچهچکهایدریافتیToolStripMenuItem;
        RadMenuItem تاریخچهوصولاسناددریافتیToolStripMenuItem;
        RadMenuItem گزارشبرگشتاسناددریافتیToolStripMenuItem;
        RadMenuItem گزارشچکهایواردهToolStripMenuItem;
        RadMenuItem گزارشچکهایواگذاریشدهبهبانکToolStripMenuItem;
        RadMenuItem گزارشچکهایدریافتیخرجشدهToolStripMenuItem;
        RadMenuItem لیستاسنادپرداختنیToolStripMenuItem;
        RadMenuItem موجودیصندوقوبانکToolStripMenuItem;
        RadMenuItem عملیاتسیستمToolStripMenuItem;
        RadMenuItem mnuBackUp;
        RadMenuItem mnuRestoreBackup;
        RadMenuItem پشتیبانگیریابریToolStripMenuItem;
        RadMenuItem بازیابیاطلاعاتابریToolStripMenuItem;
        RadMenuItem صورتمعاملاتفصلیToolStripMenuItem;
        RadMenuItem درآمدToolStripMenuItem;
        RadMenuItem هزینهToolStripMenuItem1;
        RadMenuItem OnlineMenu;
        RadMenuItem mnuSiteSaleMain;
        RadMenuItem تنظیماتاتصالToolStripMenuItem;
        RadMenuItem mnuScales;
        /// <summary>
        /// Both workers are System.ComponentModel.BackgroundWorker fields. A worker's DoWork
        /// handler runs on a thread-pool thread, so it must not touch form controls directly.
        /// Control updates belong in ProgressChanged or RunWorkerCompleted, or must go through
        /// Invoke. A worker that is still busy throws InvalidOperationException if RunWorkerAsync
        /// is called again.
        /// </summary>
        BackgroundWorker backupWorker;
        BackgroundWorker siteWorker;
        RadMenuItem تعریفحسابهایپایهToolStripMenuItem;
        RadMenuItem mnuPersons;
        RadMenuItem mnuCash;
        RadMenuItem تعریفبانکهاToolStripMenuItem;
        RadMenuItem mnuBank;
        RadMenuItem mnuPos;
        RadMenuItem تعریفاسنادتجاریToolStripMenuItem;
        RadMenuItem mnuTankhah;
        RadMenuItem عملیاتانبارToolStripMenuItem;
        RadMenuItem mnuAnbar;
        RadMenuItem mnuAnbarLocations;
        RadMenuItem تعریفمراکزهزینهوپروژهToolStripMenuItem;
        RadMenuItem سرفصلهزینههاToolStripMenuItem;
        RadMenuItem mnuMarkazPro;
        RadMenuItem تعریفسرفصلصورتمعاملاتفصلیToolStripMenuItem;
        RadMenuItem تعریففصولصورتمعاملاتToolStripMenuItem;
        RadMenuItem تعیینمالیاتصورتمعاملاتفصلیToolStripMenuItem;
        RadMenuItem بارگذاریصورتمعاملاتفصلیToolStripMenuItem;
        RadMenuItem mnuSoftwareInfo;
        RadMenuItem mnuUpdate;
        RadMenuItem mnuUpdateSoftware;
        RadMenuItem mnuUpdateDataBase;
        Panel pnlTop;
        Label lblUserName;
        Label btnHelp;
        Label btnUserChange;
        RadMenuItem mnuSaleCashList;
        ToolStripSeparator toolStripMenuItem5;
        RadMenuItem mnuSaleList;
        ToolStripSeparator toolStripMenuItem4;
        RadMenuItem mnuPishFactor;
        RadMenuItem SaleCashUserReport;
        ToolStripSeparator toolStripMenuItem2;
        RadMenuItem mnuSaleCommodityKholase;
        RadMenuItem mnuSalePersonsReport;
        RadMenuItem mnuSaleDaily;
        RadMenuItem گزارشفروشبهتفکیکماهToolStripMenuItem;
        ToolStripSeparator toolStripMenuItem3;
        RadMenuItem گزارشفروشتجمیعیToolStripMenuItem;
        RadMenuItem mnuMovaghat;
        ToolStripSeparator toolStripMenuItem6;
        RadMenuItem mnuCasScaleSaleReport;
        RadMenuItem mnuCasComparisonReport;
        RadMenuItem mnuAnbarDocList;
        RadMenuItem mnuEnteghalAnbarList;
        RadMenuItem mnuEnteghalZaieatList;
        RadMenuItem mnuCommodityGardesh;
        RadMenuItem mnuBankGardesh;
        RadMenuItem mnuCashGardesh;
        RadMenuItem mnuTankhahGardesh;
        ToolStripSeparator toolStripMenuItem7;
        RadMenuItem mnuPersonsGardesh;
        RadMenuItem mnuMojudiReport;
        RadMenuItem mnuKharidCommodityReport;
        RadMenuItem mnuKharidPersonsReport;
        RadMenuItem mnuKharidDaily;
        RadMenuItem mnuAnbarGardaniList;
        RadMenuItem mnuEnteghalAnbarAmani;
        RadMenuItem mnuEnteghalAnbarAmaniList;
        RadMenuItem عملیاتچکToolStripMenuItem;
        RadMenuItem چکهایدریافتیToolStripMenuItem;
        RadMenuItem mnuCheckInVosulCash;
        RadMenuItem mnuCheckInReturnCash;
        ToolStripSeparator toolStripMenuItem8;
        RadMenuItem mnuCheckInSendBank;
        RadMenuItem mnuCheckInReturnBank;
        RadMenuItem mnuCheckInVosulBank;
        ToolStripSeparator toolStripMenuItem9;
        RadMenuItem mnuCheckInSale;
        RadMenuItem mnuCheckInReturnSale;
        RadMenuItem چکهایپرداختیToolStripMenuItem;
        RadMenuItem mnuCheckOutVosul;
        RadMenuItem mnuCheckOutReturn;
        ToolStripSeparator toolStripMenuItem10;
        RadMenuItem گزارشچکهاToolStripMenuItem;
        RadMenuItem چکهایدریافتیToolStripMenuItem1;
        RadMenuItem گزارشچکهایدریافتینزدصندوقToolStripMenuItem;
        RadMenuItem گزارشچکهایواگذارشدهبهبانکToolStripMenuItem;
        RadMenuItem گزارشچکهایخرجشدهToolStripMenuItem;
        RadMenuItem چکهایپرداختیToolStripMenuItem1;
        RadMenuItem گزارشچکهایپرداختیToolStripMenuItem;
        RadMenuItem گزارشچکهایوصولشدهToolStripMenuItem;
        RadMenuItem لیسترسیدهایعملیاتچکToolStripMenuItem;
        ToolStripSeparator toolStripMenuItem11;
        RadMenuItem چکهایدریافتیToolStripMenuItem2;
        RadMenuItem mnuCheckInVosulCashList;
        RadMenuItem چکهایپرداختیToolStripMenuItem2;
        RadMenuItem لیستچکهاToolStripMenuItem;
        RadMenuItem mnuCheckInList;
        RadMenuItem mnuCheckOutList;
        RadMenuItem mnuCheckInReturnCashList;
        ToolStripSeparator toolStripMenuItem12;
        RadMenuItem mnuCheckInSendBankList;
        RadMenuItem mnuCheckInReturnBankList;
        RadMenuItem mnuCheckInVosulBankList;
        ToolStripSeparator toolStripMenuItem13;
        RadMenuItem mnuCheckInSaleList;
        RadMenuItem mnuCheckInReturnSaleList;
        RadMenuItem mnuCheckOutVosulList;
        RadMenuItem mnuCheckOutReturnList;
        RadMenuItem mnuCommodityGardeshPrice;
        Label btnCalculator;
        /// <summary>
        /// This flag starts false and is only declared here.
        /// </summary>
        bool IsUpdate = false;
        /// <summary>
        /// This list is created empty at construction rather than left null. Code that enumerates
        /// it before it is filled sees no entries instead of throwing.
        /// </summary>
        List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        /// <summary>
        /// Each form instance gets its own new SystemSettingModel and SiteSettingModel (the latter
        /// declared a few lines below). Values loaded into one instance are not seen by another
        /// FrmMain.
        /// </summary>
        SystemSettingModel systemSettingModel = new SystemSettingModel();
        /// <summary>
        /// Both fonts come from static FontColorSettingModel methods during field initialization.
        /// That happens before the constructor body, so they already exist when InitializeComponent
        /// runs.
        /// </summary>
        Font softFont = FontColorSettingModel.SoftFont();
        Font menuFont = FontColorSettingModel.MenuFont();
        SiteSettingModel siteSetting = new SiteSettingModel();
        /// <summary>
        /// These panels, shortcut buttons and labels are declared without initializers and stay
        /// null until assigned.
        /// </summary>
        Panel pnlShortcutMenu;
        Panel pnlShortcutIcons;
        RadButton btnPardakht;
        Label lblPardakht;
        RadButton btnDaryaft;
        Label lblDaryaft;
        RadButton btnSaleCash;
        Label lblSaleCash;
        RadButton btnSale;
        Label lblSale;
        RadButton btnKharid;
        Label label7;
        Label btnPardakhtIcon;
        Label lblPardakhtIcon;
        Label btnDaryaftIcon;
        Label lblDaryaftIcon;
        Label btnSaleCashIcon;
        Label lblSaleCashIcon;
        Label btnSaleIcon;
        Label lblSaleIcon;
        Label btnKharidIcon;
        Label label8;
        Label btnMenu;
        RadButton btnBackUp;
        Label lblBackUp;
        RadButton btnCommodityGardesh;
        Label lblCommodityGardesh;
        RadButton btnMojudi;
        Label lblMojudi;
        RadButton btnMandeHesab;
        Label lblMandeHesab;
        RadButton btnSaleCashUserReport;
        Label lblSaleCashUserReport;
        Label label15;
        Label lblKharid;
        Label lblKharidIcon;
        Label btnBackUpIcon;
        Label lblBackUpIcon;
        Label btnCommodityGardeshIcon;
        Label lblCommodityGardeshIcon;
        Label btnMojudiIcon;
        Label lblMojudiIcon;
        Label btnMandeHesabIcon;
        Label lblMandeHesabIcon;
        Label btnSaleCashUserReportIcon;
        Label lblSaleCashUserReportIcon;
        RadMenuItem mnuMandeHesab;
        RadMenuItem mnuPrintLabel;
        RadMenuItem mnuCommoditySood;
        RadMenuItem mnuCommoditySoodTotal;
        ToolStripSeparator toolStripMenuItem14;
        /// <summary>
        /// These two Telerik theme objects are declared here without being created.
        /// </summary>
        Telerik.WinControls.Themes.Office2019LightTheme office2019LightTheme1;
        Telerik.WinControls.Themes.Office2019DarkTheme office2019DarkTheme1;
        /// <summary>
        /// This context menu and the seven ToolStripMenuItem fields that follow it are declared
        /// without initializers.
        /// </summary>
        ContextMenuStrip contextMenuStrip1;
        ToolStripMenuItem tsBg1;
        ToolStripMenuItem tsBg2;
        ToolStripMenuItem tsBg3;
        ToolStripMenuItem tsBg4;
        ToolStripMenuItem tsBg5;
        ToolStripMenuItem tsBg6;
        ToolStripMenuItem tsBg7;
        RadMenuItem ProductionMenu;
        RadMenuItem mnuProductionFormula;
        RadMenuItem mnuProduction;
        RadMenuItem mnuProductionList;
        RadMenuItem mnuHalls;
        RadMenuItem mnuRestaurant;
        RadMenuItem mnuRestaurantSetting;
        RadMenuItem mnuCashSaleSetting;
        RadMenuItem mnuSaleSetting;
        RadMenuItem mnuKharidSetting;
        RadMenuItem mnuFishPrinterSetting;
        RadMenuItem mnuCashSale2Setting;
        RadMenuItem mnuSystemSetting;
        RadMenuItem mnuKioskSetting;
        /// <summary>
        /// The RadDesktopAlert is declared here without being created.
        /// </summary>
        RadDesktopAlert radDesktopAlert1;
        RadMenuItem radMenuItem1;
        RadMenuItem mnuHazineTotalReport;
        RadMenuItem mnuHazineDetailReport;
        RadMenuItem mnuCheckGardesh;
        RadMenuItem mnuCheckInGardesh;
        RadMenuItem mnuCheckOutGardesh;
        RadMenuItem mnuRestaurantList;
        Label lblUpdateText;
        RadButton btnRestaurant;
        Label lblRestaurant;
        Label lblRestaurantIcon;
        Label btnRestaurantIcon;
        Label lblSalMali;
        Label lblDate;
        Label lblTime;
        Label lblCompanyPhone;
        RadMenuItem mnuReservation;
        RadMenuItem mnuKioskPanelDesign;
        RadMenuItem mnuNumSound;
        RadMenuItem mnuKitchens;
        RadMenuItem mnuTax;
        RadMenuItem radMenuItem2;
        RadMenuItem mnuTaxPro;
        RadMenuItem mnuTaxMapping;
        RadMenuItem mnuTaxFactors;
        RadMenuItem mnuOnlineSaleMain;
        RadMenuItem mnuSiteSetting;
        RadMenuItem mnuSiteSaleFactors;
        RadMenuItem mnuOnlineSetting;
        RadMenuItem mnuOnlineSaleFactors;
        /// <summary>
        /// Both sizes start at 0 and are only declared here. Any code that divides by them or uses
        /// them as a size before assignment works with zero.
        /// </summary>
        int deskHeight = 0;
        int deskWidth = 0;

        /// <summary>
        /// Unlike most flags in this class, these two start true. Logic that acts only when they
        /// are false does nothing until something clears them.
        /// </summary>
        bool isBackup = true;
        bool IsDatabaseUpdated = true;
        /// <summary>
        /// This starts at 0 and is only declared here.
        /// </summary>
        int serviceProcId = 0;
        /// <summary>
        /// Both display flags start false.
        /// </summary>
        bool IsNightMode = false;
        bool IsBorder = false;
        /// <summary>
        /// This starts as an empty string rather than null.
        /// </summary>
        string popupMessage = "";
        /// <summary>
        /// The top menu control is declared without an initializer and stays null until assigned.
        /// </summary>
        RadMenu menuStrip1;
        /// <summary>
        /// This single ToolTip is created with the form. It can serve every control through
        /// SetToolTip, so each control needs its own SetToolTip call, while settings such as delays
        /// apply to all of them at once.
        /// </summary>
        ToolTip tTip = new ToolTip();

        /// <summary>
        /// This SoftwareUpdateBLL instance is created along with the form, before the constructor
        /// body runs.
        /// </summary>
        SoftwareUpdateBLL systemBll = new SoftwareUpdateBLL();

        /// <summary>
        /// This is created at field initialization, before the constructor body runs, so it exists
        /// as soon as the form does.
        /// </summary>
        AlriLio.RegData.CustomersBLL customersBLL = new AlriLio.RegData.CustomersBLL();
        /// <summary>
        /// Both lists start empty and non-null, so code that counts or iterates them before they
        /// are filled gets zero items.
        /// </summary>
        List<ResidDetailBLL> checkListIn = new List<ResidDetailBLL>();
        List<ResidDetailBLL> checkListOut = new List<ResidDetailBLL>();
        /// <summary>
        /// Both limits start at 0 and are only declared here.
        /// </summary>
        int LimitDayIn = 0;
        int LimitDayOut = 0;

        /// <summary>
        /// This starts null. Code that disposes it has to test for null first, since nothing here
        /// creates a container.
        /// </summary>
        IContainer components = null;

        #endregion Fields

        #region Constructor
        /// <summary>
        /// All field initializers above have already run by the time this body executes, so the
        /// date string, fonts, lists and model objects exist during InitializeComponent. Control
        /// fields without initializers are still null at this point.
        /// </summary>
        public FrmMain()
        {
            // InitializeComponent is the only call in the constructor. Control fields it does not
            // assign remain null after construction.
            InitializeComponent();
        }
        #endregion Constructor
    }
}
