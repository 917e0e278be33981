namespace ShopAcc
{
    partial class FrmMain
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.SystemMenu = new Telerik.WinControls.UI.RadMenuItem();
            this.عملیاتسیستمToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuBackUp = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuRestoreBackup = new Telerik.WinControls.UI.RadMenuItem();
            this.پشتیبانگیریابریToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.بازیابیاطلاعاتابریToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuSetting = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuSystemSetting = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuSaleSetting = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCashSaleSetting = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCashSale2Setting = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuRestaurantSetting = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuKharidSetting = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuFishPrinterSetting = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuKioskSetting = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuKioskPanelDesign = new Telerik.WinControls.UI.RadMenuItem();
            this.کاربرانToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuUserTable = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuChangePassword = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCalculator = new Telerik.WinControls.UI.RadMenuItem();
            this.عملیاتسالمالیToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuSalMaliChange = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuSalMali = new Telerik.WinControls.UI.RadMenuItem();
            this.صورتمعاملاتفصلیToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.درآمدToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.هزینهToolStripMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.تنظیماتاتصالToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuUpdate = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuUpdateSoftware = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuUpdateDataBase = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuSoftwareInfo = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuExit = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuNumSound = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuTax = new Telerik.WinControls.UI.RadMenuItem();
            this.DefinitionMenu = new Telerik.WinControls.UI.RadMenuItem();
            this.تعریفحسابهایپایهToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuPersons = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCash = new Telerik.WinControls.UI.RadMenuItem();
            this.تعریفبانکهاToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuBank = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuPos = new Telerik.WinControls.UI.RadMenuItem();
            this.تعریفاسنادتجاریToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuTankhah = new Telerik.WinControls.UI.RadMenuItem();
            this.عملیاتانبارToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuAnbar = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuAnbarLocations = new Telerik.WinControls.UI.RadMenuItem();
            this.تعریفمراکزهزینهوپروژهToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.سرفصلهزینههاToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuMarkazPro = new Telerik.WinControls.UI.RadMenuItem();
            this.تعریفسرفصلصورتمعاملاتفصلیToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.تعریففصولصورتمعاملاتToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.تعیینمالیاتصورتمعاملاتفصلیToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.بارگذاریصورتمعاملاتفصلیToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuHalls = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuKitchens = new Telerik.WinControls.UI.RadMenuItem();
            this.عملیاتکالاToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCommodity = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCommodityUnit = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuSizeList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuColorList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuTolidCompany = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuScales = new Telerik.WinControls.UI.RadMenuItem();
            this.AnbarMenu = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuFirstMojudi = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuEnteghalAnbar = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuEnteghalZaieat = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuAnbarGardani = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuEnteghalAnbarAmani = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuAnbarDocList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuEnteghalAnbarList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuEnteghalZaieatList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuEnteghalAnbarAmaniList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuAnbarGardaniList = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشاتToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCommodityGardesh = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCommodityGardeshPrice = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuMojudiReport = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuPrintLabel = new Telerik.WinControls.UI.RadMenuItem();
            this.KhazaneMenu = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuDaryaftList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuPardakhtList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuHazineList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuEnteghalList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCashClose = new Telerik.WinControls.UI.RadMenuItem();
            this.عملیاتچکToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.چکهایدریافتیToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckInVosulCash = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckInReturnCash = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckInSendBank = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckInReturnBank = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckInVosulBank = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckInSale = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckInReturnSale = new Telerik.WinControls.UI.RadMenuItem();
            this.چکهایپرداختیToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckOutVosul = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckOutReturn = new Telerik.WinControls.UI.RadMenuItem();
            this.لیسترسیدهایعملیاتچکToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.چکهایدریافتیToolStripMenuItem2 = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckInVosulCashList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckInReturnCashList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckInSendBankList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckInReturnBankList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckInVosulBankList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckInSaleList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckInReturnSaleList = new Telerik.WinControls.UI.RadMenuItem();
            this.چکهایپرداختیToolStripMenuItem2 = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckOutVosulList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckOutReturnList = new Telerik.WinControls.UI.RadMenuItem();
            this.لیستچکهاToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckInList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckOutList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuEftetah = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشاتخزانهداریToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuBankGardesh = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCashGardesh = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuTankhahGardesh = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuPersonsGardesh = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuMandeHesab = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشچکهاToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.چکهایدریافتیToolStripMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشچکهایدریافتینزدصندوقToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشچکهایواگذارشدهبهبانکToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشچکهایخرجشدهToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.چکهایپرداختیToolStripMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشچکهایپرداختیToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشچکهایوصولشدهToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckGardesh = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckInGardesh = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCheckOutGardesh = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuHazineTotalReport = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuHazineDetailReport = new Telerik.WinControls.UI.RadMenuItem();
            this.KharidMenu = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuKharid = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuKharidList = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشاتخریدToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuKharidCommodityReport = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuKharidPersonsReport = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuKharidDaily = new Telerik.WinControls.UI.RadMenuItem();
            this.SaleMenu = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuSale = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuSaleCash = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuRestaurant = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuKiosk = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuPriceChecker = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuSaleListTotal = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuSaleList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuSaleCashList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuRestaurantList = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuPishFactor = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuMovaghat = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuSaleReports = new Telerik.WinControls.UI.RadMenuItem();
            this.SaleCashUserReport = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCasComparisonReport = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCasScaleSaleReport = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuSaleCommodityKholase = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuSalePersonsReport = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuSaleDaily = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشفروشبهتفکیکماهToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشفروشتجمیعیToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCommoditySood = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuCommoditySoodTotal = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuReservation = new Telerik.WinControls.UI.RadMenuItem();
            this.OnlineMenu = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuSiteSaleMain = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuSiteSetting = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuSiteSaleFactors = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuOnlineSaleMain = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuOnlineSetting = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuOnlineSaleFactors = new Telerik.WinControls.UI.RadMenuItem();
            this.ReportsMenu = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشاتنموداریToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشفاکتورهایفروشToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشفاکتورهایفروشصندوقوترازوToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشفروشبهتفکیکطرفحسابهاToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشفروشبهتفکیککالاToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشفروشبهتفکیکروزوماهToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشفروشکاربرانToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشآمارفروشبراساستعدادToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشلیستقیمتهایفروشToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشفاکتورهایتسویهشدهونشدهToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشسفارشاتفروشToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشمرجوعیفروشToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشاتپیشفاکتورToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشفروشبراساسویژگیToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشاتخریدToolStripMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشفاکتورهایخریدToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشفاکتورهایمرجوعیخریدToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشفاکتورهایخریدبهتفکیکطرفحسابToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشاتخزانهداریToolStripMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.دفاترمعینToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.دفاترروزنامهToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.لیستبدهکارانToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.لیستبستانکارانToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.لیستاسناددریافتنیToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.تاریخچهچکهایدریافتیToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.تاریخچهوصولاسناددریافتیToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشبرگشتاسناددریافتیToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشچکهایواردهToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشچکهایواگذاریشدهبهبانکToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشچکهایدریافتیخرجشدهToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.لیستاسنادپرداختنیToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.موجودیصندوقوبانکToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشاتانبارToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.کارتکالاToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشموجودیToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشگردشانبارToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.استعلامموجودیToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشرسیدورودبهانبارToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشرسیدخروجازانبارToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشنقلئانتقالانبارToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشانبارگردانیToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشویژگیکالاهادرانبارToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشکالاهایبدونتراکنشToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشکالاهایزیرنقطهسفارشToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشانبارامانیToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشاتتعاریفپایهToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشاتنموداریToolStripMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشاتحسابداریToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشاتکمپینToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشاتپخشToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشاتپیمانکاریToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشاتهزینهToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.گزارشاتسودوزیانToolStripMenuItem = new Telerik.WinControls.UI.RadMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.button1 = new System.Windows.Forms.Button();
            this.backupWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblSalMali = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblCompanyPhone = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.btnCalculator = new System.Windows.Forms.Label();
            this.btnUserChange = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Label();
            this.pnlShortcutMenu = new System.Windows.Forms.Panel();
            this.btnBackUp = new Telerik.WinControls.UI.RadButton();
            this.lblBackUp = new System.Windows.Forms.Label();
            this.btnCommodityGardesh = new Telerik.WinControls.UI.RadButton();
            this.lblCommodityGardesh = new System.Windows.Forms.Label();
            this.btnMojudi = new Telerik.WinControls.UI.RadButton();
            this.lblMojudi = new System.Windows.Forms.Label();
            this.btnMandeHesab = new Telerik.WinControls.UI.RadButton();
            this.lblMandeHesab = new System.Windows.Forms.Label();
            this.btnSaleCashUserReport = new Telerik.WinControls.UI.RadButton();
            this.lblSaleCashUserReport = new System.Windows.Forms.Label();
            this.btnPardakht = new Telerik.WinControls.UI.RadButton();
            this.lblPardakht = new System.Windows.Forms.Label();
            this.btnDaryaft = new Telerik.WinControls.UI.RadButton();
            this.lblDaryaft = new System.Windows.Forms.Label();
            this.btnRestaurant = new Telerik.WinControls.UI.RadButton();
            this.lblRestaurant = new System.Windows.Forms.Label();
            this.btnSaleCash = new Telerik.WinControls.UI.RadButton();
            this.lblSaleCash = new System.Windows.Forms.Label();
            this.btnSale = new Telerik.WinControls.UI.RadButton();
            this.lblSale = new System.Windows.Forms.Label();
            this.btnKharid = new Telerik.WinControls.UI.RadButton();
            this.lblKharid = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlShortcutIcons = new System.Windows.Forms.Panel();
            this.btnBackUpIcon = new System.Windows.Forms.Label();
            this.lblBackUpIcon = new System.Windows.Forms.Label();
            this.btnCommodityGardeshIcon = new System.Windows.Forms.Label();
            this.lblCommodityGardeshIcon = new System.Windows.Forms.Label();
            this.btnMojudiIcon = new System.Windows.Forms.Label();
            this.lblMojudiIcon = new System.Windows.Forms.Label();
            this.btnMandeHesabIcon = new System.Windows.Forms.Label();
            this.lblMandeHesabIcon = new System.Windows.Forms.Label();
            this.btnSaleCashUserReportIcon = new System.Windows.Forms.Label();
            this.lblSaleCashUserReportIcon = new System.Windows.Forms.Label();
            this.btnPardakhtIcon = new System.Windows.Forms.Label();
            this.lblPardakhtIcon = new System.Windows.Forms.Label();
            this.btnDaryaftIcon = new System.Windows.Forms.Label();
            this.lblDaryaftIcon = new System.Windows.Forms.Label();
            this.btnRestaurantIcon = new System.Windows.Forms.Label();
            this.lblRestaurantIcon = new System.Windows.Forms.Label();
            this.btnSaleCashIcon = new System.Windows.Forms.Label();
            this.lblSaleCashIcon = new System.Windows.Forms.Label();
            this.btnSaleIcon = new System.Windows.Forms.Label();
            this.lblSaleIcon = new System.Windows.Forms.Label();
            this.btnKharidIcon = new System.Windows.Forms.Label();
            this.lblKharidIcon = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnMenu = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.office2019LightTheme1 = new Telerik.WinControls.Themes.Office2019LightTheme();
            this.office2019DarkTheme1 = new Telerik.WinControls.Themes.Office2019DarkTheme();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsBg1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsBg2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsBg3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsBg4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsBg5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsBg6 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsBg7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ProductionMenu = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuProductionFormula = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuProduction = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuProductionList = new Telerik.WinControls.UI.RadMenuItem();
            this.radDesktopAlert1 = new Telerik.WinControls.UI.RadDesktopAlert(this.components);
            this.lblUpdateText = new System.Windows.Forms.Label();
            this.radMenuItem2 = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuTaxPro = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuTaxMapping = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuTaxFactors = new Telerik.WinControls.UI.RadMenuItem();
            this.siteWorker = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1 = new Telerik.WinControls.UI.RadMenu();
            this.pnlTop.SuspendLayout();
            this.pnlShortcutMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBackUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCommodityGardesh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMojudi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMandeHesab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaleCashUserReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPardakht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDaryaft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRestaurant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaleCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKharid)).BeginInit();
            this.pnlShortcutIcons.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.menuStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SystemMenu
            // 
            this.SystemMenu.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.عملیاتسیستمToolStripMenuItem,
            this.mnuSetting,
            this.کاربرانToolStripMenuItem,
            this.mnuCalculator,
            this.عملیاتسالمالیToolStripMenuItem,
            this.تنظیماتاتصالToolStripMenuItem,
            this.mnuUpdate,
            this.mnuSoftwareInfo,
            this.mnuExit,
            this.mnuNumSound,
            this.mnuTax});
            this.SystemMenu.Name = "SystemMenu";
            this.SystemMenu.Text = "عملیات";
            // 
            // عملیاتسیستمToolStripMenuItem
            // 
            this.عملیاتسیستمToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuBackUp,
            this.mnuRestoreBackup,
            this.پشتیبانگیریابریToolStripMenuItem,
            this.بازیابیاطلاعاتابریToolStripMenuItem});
            this.عملیاتسیستمToolStripMenuItem.Name = "عملیاتسیستمToolStripMenuItem";
            this.عملیاتسیستمToolStripMenuItem.Text = "عملیات پشتیبان";
            // 
            // mnuBackUp
            // 
            this.mnuBackUp.Name = "mnuBackUp";
            this.mnuBackUp.Text = "پشتیبانگیری";
            this.mnuBackUp.Click += new System.EventHandler(this.mnuBackUp_Click);
            // 
            // mnuRestoreBackup
            // 
            this.mnuRestoreBackup.Name = "mnuRestoreBackup";
            this.mnuRestoreBackup.Text = "بازیابی اطلاعات";
            this.mnuRestoreBackup.Click += new System.EventHandler(this.mnuRestoreBackup_Click);
            // 
            // پشتیبانگیریابریToolStripMenuItem
            // 
            this.پشتیبانگیریابریToolStripMenuItem.Name = "پشتیبانگیریابریToolStripMenuItem";
            this.پشتیبانگیریابریToolStripMenuItem.Text = "پشتیبان گیری ابری";
            // 
            // بازیابیاطلاعاتابریToolStripMenuItem
            // 
            this.بازیابیاطلاعاتابریToolStripMenuItem.Name = "بازیابیاطلاعاتابریToolStripMenuItem";
            this.بازیابیاطلاعاتابریToolStripMenuItem.Text = "بازیابی اطلاعات ابری";
            // 
            // mnuSetting
            // 
            this.mnuSetting.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuSystemSetting,
            this.mnuSaleSetting,
            this.mnuCashSaleSetting,
            this.mnuCashSale2Setting,
            this.mnuRestaurantSetting,
            this.mnuKharidSetting,
            this.mnuFishPrinterSetting,
            this.mnuKioskSetting,
            this.mnuKioskPanelDesign});
            this.mnuSetting.Name = "mnuSetting";
            this.mnuSetting.Text = "تنظیمات نرم افزار";
            this.mnuSetting.Click += new System.EventHandler(this.mnuSetting_Click);
            // 
            // mnuSystemSetting
            // 
            this.mnuSystemSetting.Name = "mnuSystemSetting";
            this.mnuSystemSetting.Text = "تنظیمات سیستم";
            this.mnuSystemSetting.Click += new System.EventHandler(this.mnuSystemSetting_Click);
            // 
            // mnuSaleSetting
            // 
            this.mnuSaleSetting.Name = "mnuSaleSetting";
            this.mnuSaleSetting.Text = "تنظیمات فرم فروش و برگشت از فروش";
            this.mnuSaleSetting.Click += new System.EventHandler(this.mnuSaleSetting_Click);
            // 
            // mnuCashSaleSetting
            // 
            this.mnuCashSaleSetting.Name = "mnuCashSaleSetting";
            this.mnuCashSaleSetting.Text = "تنظیمات فرم فروش سریع";
            this.mnuCashSaleSetting.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuCashSaleSetting.Click += new System.EventHandler(this.mnuCashSaleSetting_Click);
            // 
            // mnuCashSale2Setting
            // 
            this.mnuCashSale2Setting.Name = "mnuCashSale2Setting";
            this.mnuCashSale2Setting.Text = "تنظیمات نمایشگر دوم";
            this.mnuCashSale2Setting.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuCashSale2Setting.Click += new System.EventHandler(this.mnuCashSale2Setting_Click);
            // 
            // mnuRestaurantSetting
            // 
            this.mnuRestaurantSetting.Name = "mnuRestaurantSetting";
            this.mnuRestaurantSetting.Text = "تنظیمات فرم فروش کافه و رستوران";
            this.mnuRestaurantSetting.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuRestaurantSetting.Click += new System.EventHandler(this.mnuRestaurantSetting_Click);
            // 
            // mnuKharidSetting
            // 
            this.mnuKharidSetting.Name = "mnuKharidSetting";
            this.mnuKharidSetting.Text = "تنظیمات فرم خرید و برگشت از خرید";
            this.mnuKharidSetting.Click += new System.EventHandler(this.mnuKharidSetting_Click);
            // 
            // mnuFishPrinterSetting
            // 
            this.mnuFishPrinterSetting.Name = "mnuFishPrinterSetting";
            this.mnuFishPrinterSetting.Text = "تنظیمات پرینتر چاپ رسید";
            this.mnuFishPrinterSetting.Click += new System.EventHandler(this.mnuFishPrinterSetting_Click);
            // 
            // mnuKioskSetting
            // 
            this.mnuKioskSetting.Name = "mnuKioskSetting";
            this.mnuKioskSetting.Text = "تنظیمات کیوسک سفارشگیر";
            this.mnuKioskSetting.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuKioskSetting.Click += new System.EventHandler(this.mnuKioskSetting_Click);
            // 
            // mnuKioskPanelDesign
            // 
            this.mnuKioskPanelDesign.Name = "mnuKioskPanelDesign";
            this.mnuKioskPanelDesign.Text = "طراحی پنل کیوسک";
            this.mnuKioskPanelDesign.Click += new System.EventHandler(this.mnuKioskPanelDesign_Click);
            // 
            // کاربرانToolStripMenuItem
            // 
            this.کاربرانToolStripMenuItem.DescriptionFont = new System.Drawing.Font("IRANSansFaNum", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.کاربرانToolStripMenuItem.Font = new System.Drawing.Font("IRANSansFaNum", 14.25F);
            this.کاربرانToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuUserTable,
            this.mnuChangePassword});
            this.کاربرانToolStripMenuItem.Name = "کاربرانToolStripMenuItem";
            this.کاربرانToolStripMenuItem.Text = "کاربران";
            // 
            // mnuUserTable
            // 
            this.mnuUserTable.Name = "mnuUserTable";
            this.mnuUserTable.Text = "لیست کاربران";
            this.mnuUserTable.Click += new System.EventHandler(this.mnuUserTable_Click);
            // 
            // mnuChangePassword
            // 
            this.mnuChangePassword.Name = "mnuChangePassword";
            this.mnuChangePassword.Text = "تغییر رمز کاربر";
            this.mnuChangePassword.Click += new System.EventHandler(this.mnuChangePassword_Click);
            // 
            // mnuCalculator
            // 
            this.mnuCalculator.Name = "mnuCalculator";
            this.mnuCalculator.Text = "ماشین حساب";
            this.mnuCalculator.Click += new System.EventHandler(this.mnuCalculator_Click);
            // 
            // عملیاتسالمالیToolStripMenuItem
            // 
            this.عملیاتسالمالیToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuSalMaliChange,
            this.mnuSalMali,
            this.صورتمعاملاتفصلیToolStripMenuItem});
            this.عملیاتسالمالیToolStripMenuItem.Name = "عملیاتسالمالیToolStripMenuItem";
            this.عملیاتسالمالیToolStripMenuItem.Text = "عملیات سال مالی";
            // 
            // mnuSalMaliChange
            // 
            this.mnuSalMaliChange.Name = "mnuSalMaliChange";
            this.mnuSalMaliChange.Text = "تغییر سال مالی";
            this.mnuSalMaliChange.Click += new System.EventHandler(this.mnuSalMaliChange_Click);
            // 
            // mnuSalMali
            // 
            this.mnuSalMali.Name = "mnuSalMali";
            this.mnuSalMali.Text = "ایجاد سال مالی جدید";
            this.mnuSalMali.Click += new System.EventHandler(this.mnuSalMali_Click);
            // 
            // صورتمعاملاتفصلیToolStripMenuItem
            // 
            this.صورتمعاملاتفصلیToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.درآمدToolStripMenuItem,
            this.هزینهToolStripMenuItem1});
            this.صورتمعاملاتفصلیToolStripMenuItem.Name = "صورتمعاملاتفصلیToolStripMenuItem";
            this.صورتمعاملاتفصلیToolStripMenuItem.Text = "صورت معاملات فصلی";
            // 
            // درآمدToolStripMenuItem
            // 
            this.درآمدToolStripMenuItem.Name = "درآمدToolStripMenuItem";
            this.درآمدToolStripMenuItem.Text = "درآمد";
            // 
            // هزینهToolStripMenuItem1
            // 
            this.هزینهToolStripMenuItem1.Name = "هزینهToolStripMenuItem1";
            this.هزینهToolStripMenuItem1.Text = "هزینه";
            // 
            // تنظیماتاتصالToolStripMenuItem
            // 
            this.تنظیماتاتصالToolStripMenuItem.Name = "تنظیماتاتصالToolStripMenuItem";
            this.تنظیماتاتصالToolStripMenuItem.Text = "تنظیمات اتصال";
            this.تنظیماتاتصالToolStripMenuItem.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // mnuUpdate
            // 
            this.mnuUpdate.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuUpdateSoftware,
            this.mnuUpdateDataBase});
            this.mnuUpdate.Name = "mnuUpdate";
            this.mnuUpdate.Text = "بروزرسانی نرم افزار";
            // 
            // mnuUpdateSoftware
            // 
            this.mnuUpdateSoftware.Name = "mnuUpdateSoftware";
            this.mnuUpdateSoftware.Text = "بروزرسانی نرم افزار";
            this.mnuUpdateSoftware.Click += new System.EventHandler(this.mnuUpdateSoftware_Click);
            // 
            // mnuUpdateDataBase
            // 
            this.mnuUpdateDataBase.Name = "mnuUpdateDataBase";
            this.mnuUpdateDataBase.Text = "بروزرسانی پایگاه داده";
            this.mnuUpdateDataBase.Click += new System.EventHandler(this.mnuUpdateDataBase_Click);
            // 
            // mnuSoftwareInfo
            // 
            this.mnuSoftwareInfo.Name = "mnuSoftwareInfo";
            this.mnuSoftwareInfo.Text = "اطلاعات نرم افزار";
            this.mnuSoftwareInfo.Click += new System.EventHandler(this.mnuSoftwareInfo_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "خــــروج";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuNumSound
            // 
            this.mnuNumSound.Name = "mnuNumSound";
            this.mnuNumSound.Text = "سیستم اعلام شماره";
            this.mnuNumSound.Click += new System.EventHandler(this.mnuNumSound_Click);
            // 
            // mnuTax
            // 
            this.mnuTax.Name = "mnuTax";
            this.mnuTax.Text = "مودیان";
            this.mnuTax.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuTax.Click += new System.EventHandler(this.mnuTax_Click);
            // 
            // DefinitionMenu
            // 
            this.DefinitionMenu.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.تعریفحسابهایپایهToolStripMenuItem,
            this.عملیاتکالاToolStripMenuItem,
            this.mnuScales});
            this.DefinitionMenu.Name = "DefinitionMenu";
            this.DefinitionMenu.Text = "تعاریف";
            // 
            // تعریفحسابهایپایهToolStripMenuItem
            // 
            this.تعریفحسابهایپایهToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuPersons,
            this.mnuCash,
            this.تعریفبانکهاToolStripMenuItem,
            this.mnuTankhah,
            this.عملیاتانبارToolStripMenuItem,
            this.تعریفمراکزهزینهوپروژهToolStripMenuItem,
            this.تعریفسرفصلصورتمعاملاتفصلیToolStripMenuItem,
            this.mnuHalls,
            this.mnuKitchens});
            this.تعریفحسابهایپایهToolStripMenuItem.Name = "تعریفحسابهایپایهToolStripMenuItem";
            this.تعریفحسابهایپایهToolStripMenuItem.Text = "تعریف اطلاعات پایه";
            // 
            // mnuPersons
            // 
            this.mnuPersons.Name = "mnuPersons";
            this.mnuPersons.Text = "تعریف طرف حسابها";
            this.mnuPersons.Click += new System.EventHandler(this.mnuPersons_Click);
            // 
            // mnuCash
            // 
            this.mnuCash.Name = "mnuCash";
            this.mnuCash.Text = "تعریف صندوق ها";
            this.mnuCash.Click += new System.EventHandler(this.mnuCash_Click);
            // 
            // تعریفبانکهاToolStripMenuItem
            // 
            this.تعریفبانکهاToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuBank,
            this.mnuPos,
            this.تعریفاسنادتجاریToolStripMenuItem});
            this.تعریفبانکهاToolStripMenuItem.Name = "تعریفبانکهاToolStripMenuItem";
            this.تعریفبانکهاToolStripMenuItem.Text = "عملیات بانک";
            // 
            // mnuBank
            // 
            this.mnuBank.Name = "mnuBank";
            this.mnuBank.Text = "تعریف بانک ها";
            this.mnuBank.Click += new System.EventHandler(this.mnuBank_Click);
            // 
            // mnuPos
            // 
            this.mnuPos.Name = "mnuPos";
            this.mnuPos.Text = "تعریف دستگاه های کارتخوان";
            this.mnuPos.Click += new System.EventHandler(this.mnuPos_Click);
            // 
            // تعریفاسنادتجاریToolStripMenuItem
            // 
            this.تعریفاسنادتجاریToolStripMenuItem.Name = "تعریفاسنادتجاریToolStripMenuItem";
            this.تعریفاسنادتجاریToolStripMenuItem.Text = "تعریف اسناد تجاری";
            this.تعریفاسنادتجاریToolStripMenuItem.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // mnuTankhah
            // 
            this.mnuTankhah.Name = "mnuTankhah";
            this.mnuTankhah.Text = "تعریف تنخواه گردان ها";
            this.mnuTankhah.Click += new System.EventHandler(this.mnuTankhah_Click);
            // 
            // عملیاتانبارToolStripMenuItem
            // 
            this.عملیاتانبارToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuAnbar,
            this.mnuAnbarLocations});
            this.عملیاتانبارToolStripMenuItem.Name = "عملیاتانبارToolStripMenuItem";
            this.عملیاتانبارToolStripMenuItem.Text = "عملیات انبار";
            // 
            // mnuAnbar
            // 
            this.mnuAnbar.Name = "mnuAnbar";
            this.mnuAnbar.Text = "تعریف انبار";
            this.mnuAnbar.Click += new System.EventHandler(this.mnuAnbar_Click);
            // 
            // mnuAnbarLocations
            // 
            this.mnuAnbarLocations.Name = "mnuAnbarLocations";
            this.mnuAnbarLocations.Text = "تعریف محل های قرارگیری کالا";
            this.mnuAnbarLocations.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuAnbarLocations.Click += new System.EventHandler(this.mnuAnbarLocations_Click);
            // 
            // تعریفمراکزهزینهوپروژهToolStripMenuItem
            // 
            this.تعریفمراکزهزینهوپروژهToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.سرفصلهزینههاToolStripMenuItem,
            this.mnuMarkazPro});
            this.تعریفمراکزهزینهوپروژهToolStripMenuItem.Name = "تعریفمراکزهزینهوپروژهToolStripMenuItem";
            this.تعریفمراکزهزینهوپروژهToolStripMenuItem.Text = "تعریف مراکز هزینه و پروژه";
            this.تعریفمراکزهزینهوپروژهToolStripMenuItem.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // سرفصلهزینههاToolStripMenuItem
            // 
            this.سرفصلهزینههاToolStripMenuItem.Name = "سرفصلهزینههاToolStripMenuItem";
            this.سرفصلهزینههاToolStripMenuItem.Text = "سرفصل هزینه ها";
            // 
            // mnuMarkazPro
            // 
            this.mnuMarkazPro.Name = "mnuMarkazPro";
            this.mnuMarkazPro.Text = "سرفصل پروژه ها";
            this.mnuMarkazPro.Click += new System.EventHandler(this.mnuMarkazPro_Click);
            // 
            // تعریفسرفصلصورتمعاملاتفصلیToolStripMenuItem
            // 
            this.تعریفسرفصلصورتمعاملاتفصلیToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.تعریففصولصورتمعاملاتToolStripMenuItem,
            this.تعیینمالیاتصورتمعاملاتفصلیToolStripMenuItem,
            this.بارگذاریصورتمعاملاتفصلیToolStripMenuItem});
            this.تعریفسرفصلصورتمعاملاتفصلیToolStripMenuItem.Name = "تعریفسرفصلصورتمعاملاتفصلیToolStripMenuItem";
            this.تعریفسرفصلصورتمعاملاتفصلیToolStripMenuItem.Text = "تعریف سرفصل صورت معاملات فصلی";
            // 
            // تعریففصولصورتمعاملاتToolStripMenuItem
            // 
            this.تعریففصولصورتمعاملاتToolStripMenuItem.Name = "تعریففصولصورتمعاملاتToolStripMenuItem";
            this.تعریففصولصورتمعاملاتToolStripMenuItem.Text = "تعریف فصول صورت معاملات";
            // 
            // تعیینمالیاتصورتمعاملاتفصلیToolStripMenuItem
            // 
            this.تعیینمالیاتصورتمعاملاتفصلیToolStripMenuItem.Name = "تعیینمالیاتصورتمعاملاتفصلیToolStripMenuItem";
            this.تعیینمالیاتصورتمعاملاتفصلیToolStripMenuItem.Text = "تعیین مالیات صورت معاملات فصلی";
            // 
            // بارگذاریصورتمعاملاتفصلیToolStripMenuItem
            // 
            this.بارگذاریصورتمعاملاتفصلیToolStripMenuItem.Name = "بارگذاریصورتمعاملاتفصلیToolStripMenuItem";
            this.بارگذاریصورتمعاملاتفصلیToolStripMenuItem.Text = "بارگذاری صورت معاملات فصلی";
            // 
            // mnuHalls
            // 
            this.mnuHalls.Name = "mnuHalls";
            this.mnuHalls.Text = "تعریف سالن و میز";
            this.mnuHalls.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuHalls.Click += new System.EventHandler(this.mnuHalls_Click);
            // 
            // mnuKitchens
            // 
            this.mnuKitchens.Name = "mnuKitchens";
            this.mnuKitchens.Text = "تعریف آشپزخانه ها";
            this.mnuKitchens.Click += new System.EventHandler(this.mnuKitchens_Click);
            // 
            // عملیاتکالاToolStripMenuItem
            // 
            this.عملیاتکالاToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuCommodity,
            this.mnuCommodityUnit,
            this.mnuSizeList,
            this.mnuColorList,
            this.mnuTolidCompany});
            this.عملیاتکالاToolStripMenuItem.Name = "عملیاتکالاToolStripMenuItem";
            this.عملیاتکالاToolStripMenuItem.Text = "عملیات کالا";
            // 
            // mnuCommodity
            // 
            this.mnuCommodity.Name = "mnuCommodity";
            this.mnuCommodity.Text = "تعریف گروه بندی و کالاها";
            this.mnuCommodity.Click += new System.EventHandler(this.mnuCommodity_Click);
            // 
            // mnuCommodityUnit
            // 
            this.mnuCommodityUnit.Name = "mnuCommodityUnit";
            this.mnuCommodityUnit.Text = "تعریف واحدهای شمارش";
            this.mnuCommodityUnit.Click += new System.EventHandler(this.mnuCommodityUnit_Click);
            // 
            // mnuSizeList
            // 
            this.mnuSizeList.Name = "mnuSizeList";
            this.mnuSizeList.Text = "تعریف سایزبندی";
            this.mnuSizeList.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuSizeList.Click += new System.EventHandler(this.mnuSizeList_Click);
            // 
            // mnuColorList
            // 
            this.mnuColorList.Name = "mnuColorList";
            this.mnuColorList.Text = "تعریف رنگ بندی";
            this.mnuColorList.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuColorList.Click += new System.EventHandler(this.mnuColorList_Click);
            // 
            // mnuTolidCompany
            // 
            this.mnuTolidCompany.Name = "mnuTolidCompany";
            this.mnuTolidCompany.Text = "تعریف تولید کنندگان";
            this.mnuTolidCompany.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuTolidCompany.Click += new System.EventHandler(this.mnuTolidCompany_Click);
            // 
            // mnuScales
            // 
            this.mnuScales.Name = "mnuScales";
            this.mnuScales.Text = "لیست ترازوها";
            this.mnuScales.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuScales.Click += new System.EventHandler(this.mnuScales_Click);
            // 
            // AnbarMenu
            // 
            this.AnbarMenu.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuFirstMojudi,
            this.mnuEnteghalAnbar,
            this.mnuEnteghalZaieat,
            this.mnuAnbarGardani,
            this.mnuEnteghalAnbarAmani,
            this.mnuAnbarDocList,
            this.گزارشاتToolStripMenuItem,
            this.mnuPrintLabel});
            this.AnbarMenu.Name = "AnbarMenu";
            this.AnbarMenu.Text = "مدیریت انبار";
            // 
            // mnuFirstMojudi
            // 
            this.mnuFirstMojudi.Name = "mnuFirstMojudi";
            this.mnuFirstMojudi.Text = "ثبت موجودی ابتدای دوره";
            this.mnuFirstMojudi.Click += new System.EventHandler(this.mnuFirstMojudi_Click);
            // 
            // mnuEnteghalAnbar
            // 
            this.mnuEnteghalAnbar.Name = "mnuEnteghalAnbar";
            this.mnuEnteghalAnbar.Text = "انتقال بین انبارها";
            this.mnuEnteghalAnbar.Click += new System.EventHandler(this.mnuEnteghalAnbar_Click);
            // 
            // mnuEnteghalZaieat
            // 
            this.mnuEnteghalZaieat.Name = "mnuEnteghalZaieat";
            this.mnuEnteghalZaieat.Text = "انتقال به ضایعات";
            this.mnuEnteghalZaieat.Click += new System.EventHandler(this.mnuEnteghalZaieat_Click);
            // 
            // mnuAnbarGardani
            // 
            this.mnuAnbarGardani.Name = "mnuAnbarGardani";
            this.mnuAnbarGardani.Text = "انبارگردانی";
            this.mnuAnbarGardani.Click += new System.EventHandler(this.mnuAnbarGardani_Click);
            // 
            // mnuEnteghalAnbarAmani
            // 
            this.mnuEnteghalAnbarAmani.Name = "mnuEnteghalAnbarAmani";
            this.mnuEnteghalAnbarAmani.Text = "تحویل کالا از انبار امانی";
            this.mnuEnteghalAnbarAmani.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuEnteghalAnbarAmani.Click += new System.EventHandler(this.mnuEnteghalAnbarAmani_Click);
            // 
            // mnuAnbarDocList
            // 
            this.mnuAnbarDocList.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuEnteghalAnbarList,
            this.mnuEnteghalZaieatList,
            this.mnuEnteghalAnbarAmaniList,
            this.mnuAnbarGardaniList});
            this.mnuAnbarDocList.Name = "mnuAnbarDocList";
            this.mnuAnbarDocList.Text = "لیست اسناد انبار";
            // 
            // mnuEnteghalAnbarList
            // 
            this.mnuEnteghalAnbarList.Name = "mnuEnteghalAnbarList";
            this.mnuEnteghalAnbarList.Text = "لیست انتقال بین انبارها";
            this.mnuEnteghalAnbarList.Click += new System.EventHandler(this.mnuEnteghalAnbarList_Click);
            // 
            // mnuEnteghalZaieatList
            // 
            this.mnuEnteghalZaieatList.Name = "mnuEnteghalZaieatList";
            this.mnuEnteghalZaieatList.Text = "لیست انتقال به ضایعات";
            this.mnuEnteghalZaieatList.Click += new System.EventHandler(this.mnuEnteghalZaieatList_Click);
            // 
            // mnuEnteghalAnbarAmaniList
            // 
            this.mnuEnteghalAnbarAmaniList.Name = "mnuEnteghalAnbarAmaniList";
            this.mnuEnteghalAnbarAmaniList.Text = "لیست اسناد تحویل کالا از انبار امانی";
            this.mnuEnteghalAnbarAmaniList.Click += new System.EventHandler(this.mnuEnteghalAnbarAmaniList_Click);
            // 
            // mnuAnbarGardaniList
            // 
            this.mnuAnbarGardaniList.Name = "mnuAnbarGardaniList";
            this.mnuAnbarGardaniList.Text = "لیست اسناد انبارگردانی";
            this.mnuAnbarGardaniList.Click += new System.EventHandler(this.mnuAnbarGardaniList_Click);
            // 
            // گزارشاتToolStripMenuItem
            // 
            this.گزارشاتToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuCommodityGardesh,
            this.mnuCommodityGardeshPrice,
            this.mnuMojudiReport});
            this.گزارشاتToolStripMenuItem.Name = "گزارشاتToolStripMenuItem";
            this.گزارشاتToolStripMenuItem.Text = "گزارشات";
            // 
            // mnuCommodityGardesh
            // 
            this.mnuCommodityGardesh.Name = "mnuCommodityGardesh";
            this.mnuCommodityGardesh.Text = "گزارش گردش کالا";
            this.mnuCommodityGardesh.Click += new System.EventHandler(this.mnuCommodityGardesh_Click);
            // 
            // mnuCommodityGardeshPrice
            // 
            this.mnuCommodityGardeshPrice.Name = "mnuCommodityGardeshPrice";
            this.mnuCommodityGardeshPrice.Text = "گزارش گردش ریالی کالا";
            this.mnuCommodityGardeshPrice.Click += new System.EventHandler(this.mnuCommodityGardeshPrice_Click);
            // 
            // mnuMojudiReport
            // 
            this.mnuMojudiReport.Name = "mnuMojudiReport";
            this.mnuMojudiReport.Text = "گزارش موجودی کالا";
            this.mnuMojudiReport.Click += new System.EventHandler(this.mnuMojudiReport_Click);
            // 
            // mnuPrintLabel
            // 
            this.mnuPrintLabel.Name = "mnuPrintLabel";
            this.mnuPrintLabel.Text = "چاپ لیبل";
            this.mnuPrintLabel.Click += new System.EventHandler(this.mnuPrintLabel_Click);
            // 
            // KhazaneMenu
            // 
            this.KhazaneMenu.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuDaryaftList,
            this.mnuPardakhtList,
            this.mnuHazineList,
            this.mnuEnteghalList,
            this.mnuCashClose,
            this.عملیاتچکToolStripMenuItem,
            this.mnuEftetah,
            this.گزارشاتخزانهداریToolStripMenuItem});
            this.KhazaneMenu.Name = "KhazaneMenu";
            this.KhazaneMenu.Text = "خزانه داری";
            // 
            // mnuDaryaftList
            // 
            this.mnuDaryaftList.Name = "mnuDaryaftList";
            this.mnuDaryaftList.Text = "دریافـــت";
            this.mnuDaryaftList.Click += new System.EventHandler(this.mnuDaryaftList_Click);
            // 
            // mnuPardakhtList
            // 
            this.mnuPardakhtList.Name = "mnuPardakhtList";
            this.mnuPardakhtList.Text = "پرداخـــت";
            this.mnuPardakhtList.Click += new System.EventHandler(this.mnuPardakhtList_Click);
            // 
            // mnuHazineList
            // 
            this.mnuHazineList.Name = "mnuHazineList";
            this.mnuHazineList.Text = "ثبت هزیــنه";
            this.mnuHazineList.Click += new System.EventHandler(this.mnuHazineList_Click);
            // 
            // mnuEnteghalList
            // 
            this.mnuEnteghalList.Name = "mnuEnteghalList";
            this.mnuEnteghalList.Text = "انتقال بین حسابها";
            this.mnuEnteghalList.Click += new System.EventHandler(this.mnuEnteghalList_Click);
            // 
            // mnuCashClose
            // 
            this.mnuCashClose.Name = "mnuCashClose";
            this.mnuCashClose.Text = "تسویه صندوق";
            this.mnuCashClose.Click += new System.EventHandler(this.mnuCashClose_Click);
            // 
            // عملیاتچکToolStripMenuItem
            // 
            this.عملیاتچکToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.چکهایدریافتیToolStripMenuItem,
            this.چکهایپرداختیToolStripMenuItem,
            this.لیسترسیدهایعملیاتچکToolStripMenuItem,
            this.لیستچکهاToolStripMenuItem});
            this.عملیاتچکToolStripMenuItem.Name = "عملیاتچکToolStripMenuItem";
            this.عملیاتچکToolStripMenuItem.Text = "عملیات چک";
            // 
            // چکهایدریافتیToolStripMenuItem
            // 
            this.چکهایدریافتیToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuCheckInVosulCash,
            this.mnuCheckInReturnCash,
            this.mnuCheckInSendBank,
            this.mnuCheckInReturnBank,
            this.mnuCheckInVosulBank,
            this.mnuCheckInSale,
            this.mnuCheckInReturnSale});
            this.چکهایدریافتیToolStripMenuItem.Name = "چکهایدریافتیToolStripMenuItem";
            this.چکهایدریافتیToolStripMenuItem.Text = "چکهای دریافتی";
            // 
            // mnuCheckInVosulCash
            // 
            this.mnuCheckInVosulCash.Name = "mnuCheckInVosulCash";
            this.mnuCheckInVosulCash.Text = "وصول چکهای دریافتی نزد صندوق";
            this.mnuCheckInVosulCash.Click += new System.EventHandler(this.mnuCheckInVosulCash_Click);
            // 
            // mnuCheckInReturnCash
            // 
            this.mnuCheckInReturnCash.Name = "mnuCheckInReturnCash";
            this.mnuCheckInReturnCash.Text = "عودت چکهای دریافتی نزد صندوق";
            this.mnuCheckInReturnCash.Click += new System.EventHandler(this.mnuCheckInReturnCash_Click);
            // 
            // mnuCheckInSendBank
            // 
            this.mnuCheckInSendBank.Name = "mnuCheckInSendBank";
            this.mnuCheckInSendBank.Text = "واگذاری چکهای نزد صندوق به بانک";
            this.mnuCheckInSendBank.Click += new System.EventHandler(this.mnuCheckInSendBank_Click);
            // 
            // mnuCheckInReturnBank
            // 
            this.mnuCheckInReturnBank.Name = "mnuCheckInReturnBank";
            this.mnuCheckInReturnBank.Text = "عودت چکهای واگذار شده به بانک";
            this.mnuCheckInReturnBank.Click += new System.EventHandler(this.mnuCheckInReturnBank_Click);
            // 
            // mnuCheckInVosulBank
            // 
            this.mnuCheckInVosulBank.Name = "mnuCheckInVosulBank";
            this.mnuCheckInVosulBank.Text = "وصول چکهای واگذار شده به بانک";
            this.mnuCheckInVosulBank.Click += new System.EventHandler(this.mnuCheckInVosulBank_Click);
            // 
            // mnuCheckInSale
            // 
            this.mnuCheckInSale.Name = "mnuCheckInSale";
            this.mnuCheckInSale.Text = "خرج چکهای دریافتی نزد صندوق";
            this.mnuCheckInSale.Click += new System.EventHandler(this.mnuCheckInSale_Click);
            // 
            // mnuCheckInReturnSale
            // 
            this.mnuCheckInReturnSale.Name = "mnuCheckInReturnSale";
            this.mnuCheckInReturnSale.Text = "عودت چکهای خرج شده";
            this.mnuCheckInReturnSale.Click += new System.EventHandler(this.mnuCheckInReturnSale_Click);
            // 
            // چکهایپرداختیToolStripMenuItem
            // 
            this.چکهایپرداختیToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuCheckOutVosul,
            this.mnuCheckOutReturn});
            this.چکهایپرداختیToolStripMenuItem.Name = "چکهایپرداختیToolStripMenuItem";
            this.چکهایپرداختیToolStripMenuItem.Text = "چکهای پرداختی";
            // 
            // mnuCheckOutVosul
            // 
            this.mnuCheckOutVosul.Name = "mnuCheckOutVosul";
            this.mnuCheckOutVosul.Text = "وصول چکهای پرداختی";
            this.mnuCheckOutVosul.Click += new System.EventHandler(this.mnuCheckOutVosul_Click);
            // 
            // mnuCheckOutReturn
            // 
            this.mnuCheckOutReturn.Name = "mnuCheckOutReturn";
            this.mnuCheckOutReturn.Text = "عودت چکهای پرداختی";
            this.mnuCheckOutReturn.Click += new System.EventHandler(this.mnuCheckOutReturn_Click);
            // 
            // لیسترسیدهایعملیاتچکToolStripMenuItem
            // 
            this.لیسترسیدهایعملیاتچکToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.چکهایدریافتیToolStripMenuItem2,
            this.چکهایپرداختیToolStripMenuItem2});
            this.لیسترسیدهایعملیاتچکToolStripMenuItem.Name = "لیسترسیدهایعملیاتچکToolStripMenuItem";
            this.لیسترسیدهایعملیاتچکToolStripMenuItem.Text = "لیست رسید های عملیات چک";
            // 
            // چکهایدریافتیToolStripMenuItem2
            // 
            this.چکهایدریافتیToolStripMenuItem2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuCheckInVosulCashList,
            this.mnuCheckInReturnCashList,
            this.mnuCheckInSendBankList,
            this.mnuCheckInReturnBankList,
            this.mnuCheckInVosulBankList,
            this.mnuCheckInSaleList,
            this.mnuCheckInReturnSaleList});
            this.چکهایدریافتیToolStripMenuItem2.Name = "چکهایدریافتیToolStripMenuItem2";
            this.چکهایدریافتیToolStripMenuItem2.Text = "چکهای دریافتی";
            // 
            // mnuCheckInVosulCashList
            // 
            this.mnuCheckInVosulCashList.Name = "mnuCheckInVosulCashList";
            this.mnuCheckInVosulCashList.Text = "لیست رسید چکهای وصول نزد صندوق";
            this.mnuCheckInVosulCashList.Click += new System.EventHandler(this.mnuCheckInVosulCashList_Click);
            // 
            // mnuCheckInReturnCashList
            // 
            this.mnuCheckInReturnCashList.Name = "mnuCheckInReturnCashList";
            this.mnuCheckInReturnCashList.Text = "لیست رسید چکهای عودت از صندوق";
            this.mnuCheckInReturnCashList.Click += new System.EventHandler(this.mnuCheckInReturnCashList_Click);
            // 
            // mnuCheckInSendBankList
            // 
            this.mnuCheckInSendBankList.Name = "mnuCheckInSendBankList";
            this.mnuCheckInSendBankList.Text = "لیست رسید چکهای واگذار شده به بانک";
            this.mnuCheckInSendBankList.Click += new System.EventHandler(this.mnuCheckInSendBankList_Click);
            // 
            // mnuCheckInReturnBankList
            // 
            this.mnuCheckInReturnBankList.Name = "mnuCheckInReturnBankList";
            this.mnuCheckInReturnBankList.Text = "لیست رسید چکهای عودت از بانک";
            this.mnuCheckInReturnBankList.Click += new System.EventHandler(this.mnuCheckInReturnBankList_Click);
            // 
            // mnuCheckInVosulBankList
            // 
            this.mnuCheckInVosulBankList.Name = "mnuCheckInVosulBankList";
            this.mnuCheckInVosulBankList.Text = "لیست رسید چکهای وصول شده نزد بانک";
            this.mnuCheckInVosulBankList.Click += new System.EventHandler(this.mnuCheckInVosulBankList_Click);
            // 
            // mnuCheckInSaleList
            // 
            this.mnuCheckInSaleList.Name = "mnuCheckInSaleList";
            this.mnuCheckInSaleList.Text = "لیست رسید چکهای خرج شده";
            this.mnuCheckInSaleList.Click += new System.EventHandler(this.mnuCheckInSaleList_Click);
            // 
            // mnuCheckInReturnSaleList
            // 
            this.mnuCheckInReturnSaleList.Name = "mnuCheckInReturnSaleList";
            this.mnuCheckInReturnSaleList.Text = "لیست رسیدهای عودت از خرج چک";
            this.mnuCheckInReturnSaleList.Click += new System.EventHandler(this.mnuCheckInReturnSaleList_Click);
            // 
            // چکهایپرداختیToolStripMenuItem2
            // 
            this.چکهایپرداختیToolStripMenuItem2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuCheckOutVosulList,
            this.mnuCheckOutReturnList});
            this.چکهایپرداختیToolStripMenuItem2.Name = "چکهایپرداختیToolStripMenuItem2";
            this.چکهایپرداختیToolStripMenuItem2.Text = "چکهای پرداختی";
            // 
            // mnuCheckOutVosulList
            // 
            this.mnuCheckOutVosulList.Name = "mnuCheckOutVosulList";
            this.mnuCheckOutVosulList.Text = "لیست رسیدهای وصول چکهای پرداختی";
            this.mnuCheckOutVosulList.Click += new System.EventHandler(this.mnuCheckOutVosulList_Click);
            // 
            // mnuCheckOutReturnList
            // 
            this.mnuCheckOutReturnList.Name = "mnuCheckOutReturnList";
            this.mnuCheckOutReturnList.Text = "لیست رسیدهای عودت چکهای پرداختی";
            this.mnuCheckOutReturnList.Click += new System.EventHandler(this.mnuCheckOutReturnList_Click);
            // 
            // لیستچکهاToolStripMenuItem
            // 
            this.لیستچکهاToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuCheckInList,
            this.mnuCheckOutList});
            this.لیستچکهاToolStripMenuItem.Name = "لیستچکهاToolStripMenuItem";
            this.لیستچکهاToolStripMenuItem.Text = "لیست چکها";
            // 
            // mnuCheckInList
            // 
            this.mnuCheckInList.Name = "mnuCheckInList";
            this.mnuCheckInList.Text = "لیست چکهای دریافتی";
            this.mnuCheckInList.Click += new System.EventHandler(this.mnuCheckInList_Click);
            // 
            // mnuCheckOutList
            // 
            this.mnuCheckOutList.Name = "mnuCheckOutList";
            this.mnuCheckOutList.Text = "لیست چکهای پرداختی";
            this.mnuCheckOutList.Click += new System.EventHandler(this.mnuCheckOutList_Click);
            // 
            // mnuEftetah
            // 
            this.mnuEftetah.Name = "mnuEftetah";
            this.mnuEftetah.Text = "ثبت سند افتتاحیه";
            this.mnuEftetah.Click += new System.EventHandler(this.mnuEftetah_Click);
            // 
            // گزارشاتخزانهداریToolStripMenuItem
            // 
            this.گزارشاتخزانهداریToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuBankGardesh,
            this.mnuCashGardesh,
            this.mnuTankhahGardesh,
            this.mnuPersonsGardesh,
            this.mnuMandeHesab,
            this.گزارشچکهاToolStripMenuItem,
            this.radMenuItem1});
            this.گزارشاتخزانهداریToolStripMenuItem.Name = "گزارشاتخزانهداریToolStripMenuItem";
            this.گزارشاتخزانهداریToolStripMenuItem.Text = "گزارشات خزانه داری";
            // 
            // mnuBankGardesh
            // 
            this.mnuBankGardesh.Name = "mnuBankGardesh";
            this.mnuBankGardesh.Text = "گزارش گردش حسابهای بانکی";
            this.mnuBankGardesh.Click += new System.EventHandler(this.mnuBankGardesh_Click);
            // 
            // mnuCashGardesh
            // 
            this.mnuCashGardesh.Name = "mnuCashGardesh";
            this.mnuCashGardesh.Text = "گزارش گردش صندوق ها";
            this.mnuCashGardesh.Click += new System.EventHandler(this.mnuCashGardesh_Click);
            // 
            // mnuTankhahGardesh
            // 
            this.mnuTankhahGardesh.Name = "mnuTankhahGardesh";
            this.mnuTankhahGardesh.Text = "گزارش گردش تنخواه گردان ها";
            this.mnuTankhahGardesh.Click += new System.EventHandler(this.mnuTankhahGardesh_Click);
            // 
            // mnuPersonsGardesh
            // 
            this.mnuPersonsGardesh.Name = "mnuPersonsGardesh";
            this.mnuPersonsGardesh.Text = "گزارش گردش طرف حسابها";
            this.mnuPersonsGardesh.Click += new System.EventHandler(this.mnuPersonsGardesh_Click);
            // 
            // mnuMandeHesab
            // 
            this.mnuMandeHesab.Name = "mnuMandeHesab";
            this.mnuMandeHesab.Text = "گزارش مانده حساب طرف حساب ها";
            this.mnuMandeHesab.Click += new System.EventHandler(this.mnuMandeHesab_Click);
            // 
            // گزارشچکهاToolStripMenuItem
            // 
            this.گزارشچکهاToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.چکهایدریافتیToolStripMenuItem1,
            this.چکهایپرداختیToolStripMenuItem1,
            this.mnuCheckGardesh});
            this.گزارشچکهاToolStripMenuItem.Name = "گزارشچکهاToolStripMenuItem";
            this.گزارشچکهاToolStripMenuItem.Text = "گزارش چکها";
            // 
            // چکهایدریافتیToolStripMenuItem1
            // 
            this.چکهایدریافتیToolStripMenuItem1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.گزارشچکهایدریافتینزدصندوقToolStripMenuItem,
            this.گزارشچکهایواگذارشدهبهبانکToolStripMenuItem,
            this.گزارشچکهایخرجشدهToolStripMenuItem});
            this.چکهایدریافتیToolStripMenuItem1.Name = "چکهایدریافتیToolStripMenuItem1";
            this.چکهایدریافتیToolStripMenuItem1.Text = "چکهای دریافتی";
            // 
            // گزارشچکهایدریافتینزدصندوقToolStripMenuItem
            // 
            this.گزارشچکهایدریافتینزدصندوقToolStripMenuItem.Name = "گزارشچکهایدریافتینزدصندوقToolStripMenuItem";
            this.گزارشچکهایدریافتینزدصندوقToolStripMenuItem.Text = "گزارش چکهای دریافتی نزد صندوق";
            // 
            // گزارشچکهایواگذارشدهبهبانکToolStripMenuItem
            // 
            this.گزارشچکهایواگذارشدهبهبانکToolStripMenuItem.Name = "گزارشچکهایواگذارشدهبهبانکToolStripMenuItem";
            this.گزارشچکهایواگذارشدهبهبانکToolStripMenuItem.Text = "گزارش چکهای واگذار شده به بانک";
            // 
            // گزارشچکهایخرجشدهToolStripMenuItem
            // 
            this.گزارشچکهایخرجشدهToolStripMenuItem.Name = "گزارشچکهایخرجشدهToolStripMenuItem";
            this.گزارشچکهایخرجشدهToolStripMenuItem.Text = "گزارش چکهای خرج شده";
            // 
            // چکهایپرداختیToolStripMenuItem1
            // 
            this.چکهایپرداختیToolStripMenuItem1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.گزارشچکهایپرداختیToolStripMenuItem,
            this.گزارشچکهایوصولشدهToolStripMenuItem});
            this.چکهایپرداختیToolStripMenuItem1.Name = "چکهایپرداختیToolStripMenuItem1";
            this.چکهایپرداختیToolStripMenuItem1.Text = "چکهای پرداختی";
            // 
            // گزارشچکهایپرداختیToolStripMenuItem
            // 
            this.گزارشچکهایپرداختیToolStripMenuItem.Name = "گزارشچکهایپرداختیToolStripMenuItem";
            this.گزارشچکهایپرداختیToolStripMenuItem.Text = "گزارش چکهای پرداختی";
            // 
            // گزارشچکهایوصولشدهToolStripMenuItem
            // 
            this.گزارشچکهایوصولشدهToolStripMenuItem.Name = "گزارشچکهایوصولشدهToolStripMenuItem";
            this.گزارشچکهایوصولشدهToolStripMenuItem.Text = "گزارش چکهای وصول شده";
            // 
            // mnuCheckGardesh
            // 
            this.mnuCheckGardesh.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuCheckInGardesh,
            this.mnuCheckOutGardesh});
            this.mnuCheckGardesh.Name = "mnuCheckGardesh";
            this.mnuCheckGardesh.Text = "گزارش گردش چکها";
            // 
            // mnuCheckInGardesh
            // 
            this.mnuCheckInGardesh.Name = "mnuCheckInGardesh";
            this.mnuCheckInGardesh.Text = "گزارش گردش چکهای دریافتی";
            this.mnuCheckInGardesh.Click += new System.EventHandler(this.mnuCheckInGardesh_Click);
            // 
            // mnuCheckOutGardesh
            // 
            this.mnuCheckOutGardesh.Name = "mnuCheckOutGardesh";
            this.mnuCheckOutGardesh.Text = "گزارش گردش چکهای صادره";
            this.mnuCheckOutGardesh.Click += new System.EventHandler(this.mnuCheckOutGardesh_Click);
            // 
            // radMenuItem1
            // 
            this.radMenuItem1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuHazineTotalReport,
            this.mnuHazineDetailReport});
            this.radMenuItem1.Name = "radMenuItem1";
            this.radMenuItem1.Text = "گزارش هزینه";
            // 
            // mnuHazineTotalReport
            // 
            this.mnuHazineTotalReport.Name = "mnuHazineTotalReport";
            this.mnuHazineTotalReport.Text = "گزارش هزینه به تفکیک سرفصل";
            this.mnuHazineTotalReport.Click += new System.EventHandler(this.mnuHazineTotalReport_Click);
            // 
            // mnuHazineDetailReport
            // 
            this.mnuHazineDetailReport.Name = "mnuHazineDetailReport";
            this.mnuHazineDetailReport.Text = "گزارش ریز هزینه ها در بازه زمانی";
            this.mnuHazineDetailReport.Click += new System.EventHandler(this.mnuHazineDetailReport_Click);
            // 
            // KharidMenu
            // 
            this.KharidMenu.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuKharid,
            this.mnuKharidList,
            this.گزارشاتخریدToolStripMenuItem});
            this.KharidMenu.Name = "KharidMenu";
            this.KharidMenu.Text = "خـریـد";
            // 
            // mnuKharid
            // 
            this.mnuKharid.Name = "mnuKharid";
            this.mnuKharid.Text = "ثبت فاکتور خرید و برگشتی";
            this.mnuKharid.Click += new System.EventHandler(this.mnuKharid_Click);
            // 
            // mnuKharidList
            // 
            this.mnuKharidList.Name = "mnuKharidList";
            this.mnuKharidList.Text = "لیست فاکتورهای خرید";
            this.mnuKharidList.Click += new System.EventHandler(this.mnuKharidList_Click);
            // 
            // گزارشاتخریدToolStripMenuItem
            // 
            this.گزارشاتخریدToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuKharidCommodityReport,
            this.mnuKharidPersonsReport,
            this.mnuKharidDaily});
            this.گزارشاتخریدToolStripMenuItem.Name = "گزارشاتخریدToolStripMenuItem";
            this.گزارشاتخریدToolStripMenuItem.Text = "گزارشات خرید";
            // 
            // mnuKharidCommodityReport
            // 
            this.mnuKharidCommodityReport.Name = "mnuKharidCommodityReport";
            this.mnuKharidCommodityReport.Text = "گزارش خرید به تفکیک کالا";
            this.mnuKharidCommodityReport.Click += new System.EventHandler(this.mnuKharidCommodityReport_Click);
            // 
            // mnuKharidPersonsReport
            // 
            this.mnuKharidPersonsReport.Name = "mnuKharidPersonsReport";
            this.mnuKharidPersonsReport.Text = "گزارش خرید به تفکیک طرف حساب";
            this.mnuKharidPersonsReport.Click += new System.EventHandler(this.mnuKharidPersonsReport_Click);
            // 
            // mnuKharidDaily
            // 
            this.mnuKharidDaily.Name = "mnuKharidDaily";
            this.mnuKharidDaily.Text = "گزارش خرید به تفکیک روز";
            this.mnuKharidDaily.Click += new System.EventHandler(this.mnuKharidDaily_Click);
            // 
            // SaleMenu
            // 
            this.SaleMenu.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuSale,
            this.mnuSaleCash,
            this.mnuRestaurant,
            this.mnuKiosk,
            this.mnuPriceChecker,
            this.mnuSaleListTotal,
            this.mnuSaleReports});
            this.SaleMenu.Name = "SaleMenu";
            this.SaleMenu.Text = "فــروش";
            // 
            // mnuSale
            // 
            this.mnuSale.Name = "mnuSale";
            this.mnuSale.Text = "ثبت فروش و برگشت از فروش";
            this.mnuSale.Click += new System.EventHandler(this.mnuSale_Click);
            // 
            // mnuSaleCash
            // 
            this.mnuSaleCash.Name = "mnuSaleCash";
            this.mnuSaleCash.Text = "ثبت فروش سریع";
            this.mnuSaleCash.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuSaleCash.Click += new System.EventHandler(this.mnuSaleCash_Click);
            // 
            // mnuRestaurant
            // 
            this.mnuRestaurant.Name = "mnuRestaurant";
            this.mnuRestaurant.Text = "ثبت فروش کافه و رستوران";
            this.mnuRestaurant.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuRestaurant.Click += new System.EventHandler(this.mnuRestaurant_Click);
            // 
            // mnuKiosk
            // 
            this.mnuKiosk.Name = "mnuKiosk";
            this.mnuKiosk.Text = "کیوسک سفارشگیر";
            this.mnuKiosk.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuKiosk.Click += new System.EventHandler(this.mnuKiosk_Click);
            // 
            // mnuPriceChecker
            // 
            this.mnuPriceChecker.Name = "mnuPriceChecker";
            this.mnuPriceChecker.Text = "چــکر قیمت";
            this.mnuPriceChecker.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuPriceChecker.Click += new System.EventHandler(this.mnuPriceChecker_Click);
            // 
            // mnuSaleListTotal
            // 
            this.mnuSaleListTotal.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuSaleList,
            this.mnuSaleCashList,
            this.mnuRestaurantList,
            this.mnuPishFactor,
            this.mnuMovaghat});
            this.mnuSaleListTotal.Name = "mnuSaleListTotal";
            this.mnuSaleListTotal.Text = "لیست فاکتورهای فروش";
            this.mnuSaleListTotal.Click += new System.EventHandler(this.mnuSaleList_Click);
            // 
            // mnuSaleList
            // 
            this.mnuSaleList.Name = "mnuSaleList";
            this.mnuSaleList.Text = "فروش و برگشت از فروش";
            this.mnuSaleList.Click += new System.EventHandler(this.mnuSaleList_Click_1);
            // 
            // mnuSaleCashList
            // 
            this.mnuSaleCashList.Name = "mnuSaleCashList";
            this.mnuSaleCashList.Text = "فروش سریع";
            this.mnuSaleCashList.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuSaleCashList.Click += new System.EventHandler(this.mnuSaleCashList_Click);
            // 
            // mnuRestaurantList
            // 
            this.mnuRestaurantList.Name = "mnuRestaurantList";
            this.mnuRestaurantList.Text = "فروش کافه و رستوران";
            this.mnuRestaurantList.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuRestaurantList.Click += new System.EventHandler(this.mnuRestaurantList_Click);
            // 
            // mnuPishFactor
            // 
            this.mnuPishFactor.Name = "mnuPishFactor";
            this.mnuPishFactor.Text = "پیش فاکتور فروش";
            this.mnuPishFactor.Click += new System.EventHandler(this.mnuPishFactor_Click);
            // 
            // mnuMovaghat
            // 
            this.mnuMovaghat.Name = "mnuMovaghat";
            this.mnuMovaghat.Text = "فاکتورهای موقت فروش";
            this.mnuMovaghat.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // mnuSaleReports
            // 
            this.mnuSaleReports.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.SaleCashUserReport,
            this.mnuCasComparisonReport,
            this.mnuCasScaleSaleReport,
            this.mnuSaleCommodityKholase,
            this.mnuSalePersonsReport,
            this.mnuSaleDaily,
            this.گزارشفروشبهتفکیکماهToolStripMenuItem,
            this.گزارشفروشتجمیعیToolStripMenuItem,
            this.mnuCommoditySood,
            this.mnuCommoditySoodTotal,
            this.mnuReservation});
            this.mnuSaleReports.Name = "mnuSaleReports";
            this.mnuSaleReports.Text = "گزارشات فروش";
            // 
            // SaleCashUserReport
            // 
            this.SaleCashUserReport.Name = "SaleCashUserReport";
            this.SaleCashUserReport.Text = "خلاصه گزارش فروش کاربر";
            this.SaleCashUserReport.Click += new System.EventHandler(this.SaleCashUserReport_Click);
            // 
            // mnuCasComparisonReport
            // 
            this.mnuCasComparisonReport.Name = "mnuCasComparisonReport";
            this.mnuCasComparisonReport.Text = "گزارش مقایسه فروش ترازو و صندوق";
            this.mnuCasComparisonReport.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuCasComparisonReport.Click += new System.EventHandler(this.mnuCasComparisonReport_Click);
            // 
            // mnuCasScaleSaleReport
            // 
            this.mnuCasScaleSaleReport.Name = "mnuCasScaleSaleReport";
            this.mnuCasScaleSaleReport.Text = "گزارش فروش ترازو و صندوق";
            this.mnuCasScaleSaleReport.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuCasScaleSaleReport.Click += new System.EventHandler(this.mnuCasScaleSaleReport_Click);
            // 
            // mnuSaleCommodityKholase
            // 
            this.mnuSaleCommodityKholase.Name = "mnuSaleCommodityKholase";
            this.mnuSaleCommodityKholase.Text = "گزارش فروش به تفکیک کالا";
            this.mnuSaleCommodityKholase.Click += new System.EventHandler(this.nuSaleCommodityKholase_Click);
            // 
            // mnuSalePersonsReport
            // 
            this.mnuSalePersonsReport.Name = "mnuSalePersonsReport";
            this.mnuSalePersonsReport.Text = "گزارش فروش به تفکیک طرف حساب";
            this.mnuSalePersonsReport.Click += new System.EventHandler(this.mnuSalePersonsReport_Click);
            // 
            // mnuSaleDaily
            // 
            this.mnuSaleDaily.Name = "mnuSaleDaily";
            this.mnuSaleDaily.Text = "گزارش فروش به تفکیک روز";
            this.mnuSaleDaily.Click += new System.EventHandler(this.mnuSaleDaily_Click);
            // 
            // گزارشفروشبهتفکیکماهToolStripMenuItem
            // 
            this.گزارشفروشبهتفکیکماهToolStripMenuItem.Name = "گزارشفروشبهتفکیکماهToolStripMenuItem";
            this.گزارشفروشبهتفکیکماهToolStripMenuItem.Text = "گزارش فروش به تفکیک ماه";
            this.گزارشفروشبهتفکیکماهToolStripMenuItem.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // گزارشفروشتجمیعیToolStripMenuItem
            // 
            this.گزارشفروشتجمیعیToolStripMenuItem.Name = "گزارشفروشتجمیعیToolStripMenuItem";
            this.گزارشفروشتجمیعیToolStripMenuItem.Text = "گزارش فروش تجمیعی";
            this.گزارشفروشتجمیعیToolStripMenuItem.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // mnuCommoditySood
            // 
            this.mnuCommoditySood.Name = "mnuCommoditySood";
            this.mnuCommoditySood.Text = "گزارش سود کالای خاص";
            this.mnuCommoditySood.Click += new System.EventHandler(this.mnuCommoditySood_Click);
            // 
            // mnuCommoditySoodTotal
            // 
            this.mnuCommoditySoodTotal.Name = "mnuCommoditySoodTotal";
            this.mnuCommoditySoodTotal.Text = "گزارش سود به تفکیک کالا";
            this.mnuCommoditySoodTotal.Click += new System.EventHandler(this.mnuCommoditySoodTotal_Click);
            // 
            // mnuReservation
            // 
            this.mnuReservation.Name = "mnuReservation";
            this.mnuReservation.Text = "گزارش رزرواسیون کافه و رستوران";
            this.mnuReservation.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.mnuReservation.Click += new System.EventHandler(this.mnuReservation_Click);
            // 
            // OnlineMenu
            // 
            this.OnlineMenu.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuSiteSaleMain,
            this.mnuOnlineSaleMain});
            this.OnlineMenu.Name = "OnlineMenu";
            this.OnlineMenu.Text = "عملیات آنلاین";
            // 
            // mnuSiteSaleMain
            // 
            this.mnuSiteSaleMain.Enabled = false;
            this.mnuSiteSaleMain.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuSiteSetting,
            this.mnuSiteSaleFactors});
            this.mnuSiteSaleMain.Name = "mnuSiteSaleMain";
            this.mnuSiteSaleMain.Text = "فروش آنلاین";
            // 
            // mnuSiteSetting
            // 
            this.mnuSiteSetting.Name = "mnuSiteSetting";
            this.mnuSiteSetting.Text = "تنظیمات سایت";
            // 
            // mnuSiteSaleFactors
            // 
            this.mnuSiteSaleFactors.Name = "mnuSiteSaleFactors";
            this.mnuSiteSaleFactors.Text = "فاکتورهای فروش سایت";
            // 
            // mnuOnlineSaleMain
            // 
            this.mnuOnlineSaleMain.Enabled = false;
            this.mnuOnlineSaleMain.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuOnlineSetting,
            this.mnuOnlineSaleFactors});
            this.mnuOnlineSaleMain.Name = "mnuOnlineSaleMain";
            this.mnuOnlineSaleMain.Text = "سفارشگیری آنلاین";
            // 
            // mnuOnlineSetting
            // 
            this.mnuOnlineSetting.Name = "mnuOnlineSetting";
            this.mnuOnlineSetting.Text = "تنظیمات اپلیکیشن سفارشگیری";
            // 
            // mnuOnlineSaleFactors
            // 
            this.mnuOnlineSaleFactors.Name = "mnuOnlineSaleFactors";
            this.mnuOnlineSaleFactors.Text = "فاکتورهای سفارشگیری آنلاین";
            // 
            // ReportsMenu
            // 
            this.ReportsMenu.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.گزارشاتنموداریToolStripMenuItem,
            this.گزارشاتخریدToolStripMenuItem1,
            this.گزارشاتخزانهداریToolStripMenuItem1,
            this.گزارشاتانبارToolStripMenuItem,
            this.گزارشاتتعاریفپایهToolStripMenuItem,
            this.گزارشاتنموداریToolStripMenuItem1,
            this.گزارشاتحسابداریToolStripMenuItem,
            this.گزارشاتکمپینToolStripMenuItem,
            this.گزارشاتپخشToolStripMenuItem,
            this.گزارشاتپیمانکاریToolStripMenuItem,
            this.گزارشاتهزینهToolStripMenuItem,
            this.گزارشاتسودوزیانToolStripMenuItem});
            this.ReportsMenu.Name = "ReportsMenu";
            this.ReportsMenu.Text = "گزارشات جامع";
            this.ReportsMenu.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // گزارشاتنموداریToolStripMenuItem
            // 
            this.گزارشاتنموداریToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.گزارشفاکتورهایفروشToolStripMenuItem,
            this.گزارشفاکتورهایفروشصندوقوترازوToolStripMenuItem,
            this.گزارشفروشبهتفکیکطرفحسابهاToolStripMenuItem,
            this.گزارشفروشبهتفکیککالاToolStripMenuItem,
            this.گزارشفروشبهتفکیکروزوماهToolStripMenuItem,
            this.گزارشفروشکاربرانToolStripMenuItem,
            this.گزارشآمارفروشبراساستعدادToolStripMenuItem,
            this.گزارشلیستقیمتهایفروشToolStripMenuItem,
            this.گزارشفاکتورهایتسویهشدهونشدهToolStripMenuItem,
            this.گزارشسفارشاتفروشToolStripMenuItem,
            this.گزارشمرجوعیفروشToolStripMenuItem,
            this.گزارشاتپیشفاکتورToolStripMenuItem,
            this.گزارشفروشبراساسویژگیToolStripMenuItem});
            this.گزارشاتنموداریToolStripMenuItem.Name = "گزارشاتنموداریToolStripMenuItem";
            this.گزارشاتنموداریToolStripMenuItem.Text = "گزارشات فروش";
            // 
            // گزارشفاکتورهایفروشToolStripMenuItem
            // 
            this.گزارشفاکتورهایفروشToolStripMenuItem.Name = "گزارشفاکتورهایفروشToolStripMenuItem";
            this.گزارشفاکتورهایفروشToolStripMenuItem.Text = "گزارش فاکتورهای فروش";
            // 
            // گزارشفاکتورهایفروشصندوقوترازوToolStripMenuItem
            // 
            this.گزارشفاکتورهایفروشصندوقوترازوToolStripMenuItem.Name = "گزارشفاکتورهایفروشصندوقوترازوToolStripMenuItem";
            this.گزارشفاکتورهایفروشصندوقوترازوToolStripMenuItem.Text = "گزارش فاکتورهای فروش صندوق و ترازو";
            // 
            // گزارشفروشبهتفکیکطرفحسابهاToolStripMenuItem
            // 
            this.گزارشفروشبهتفکیکطرفحسابهاToolStripMenuItem.Name = "گزارشفروشبهتفکیکطرفحسابهاToolStripMenuItem";
            this.گزارشفروشبهتفکیکطرفحسابهاToolStripMenuItem.Text = "گزارش فروش به تفکیک طرف حسابها";
            // 
            // گزارشفروشبهتفکیککالاToolStripMenuItem
            // 
            this.گزارشفروشبهتفکیککالاToolStripMenuItem.Name = "گزارشفروشبهتفکیککالاToolStripMenuItem";
            this.گزارشفروشبهتفکیککالاToolStripMenuItem.Text = "گزارش فروش به تفکیک کالا";
            // 
            // گزارشفروشبهتفکیکروزوماهToolStripMenuItem
            // 
            this.گزارشفروشبهتفکیکروزوماهToolStripMenuItem.Name = "گزارشفروشبهتفکیکروزوماهToolStripMenuItem";
            this.گزارشفروشبهتفکیکروزوماهToolStripMenuItem.Text = "گزارش فروش به تفکیک روز و ماه";
            // 
            // گزارشفروشکاربرانToolStripMenuItem
            // 
            this.گزارشفروشکاربرانToolStripMenuItem.Name = "گزارشفروشکاربرانToolStripMenuItem";
            this.گزارشفروشکاربرانToolStripMenuItem.Text = "گزارش فروش کاربران";
            // 
            // گزارشآمارفروشبراساستعدادToolStripMenuItem
            // 
            this.گزارشآمارفروشبراساستعدادToolStripMenuItem.Name = "گزارشآمارفروشبراساستعدادToolStripMenuItem";
            this.گزارشآمارفروشبراساستعدادToolStripMenuItem.Text = "گزارش آمار فروش بر اساس تعداد";
            // 
            // گزارشلیستقیمتهایفروشToolStripMenuItem
            // 
            this.گزارشلیستقیمتهایفروشToolStripMenuItem.Name = "گزارشلیستقیمتهایفروشToolStripMenuItem";
            this.گزارشلیستقیمتهایفروشToolStripMenuItem.Text = "گزارش لیست قیمتهای فروش";
            // 
            // گزارشفاکتورهایتسویهشدهونشدهToolStripMenuItem
            // 
            this.گزارشفاکتورهایتسویهشدهونشدهToolStripMenuItem.Name = "گزارشفاکتورهایتسویهشدهونشدهToolStripMenuItem";
            this.گزارشفاکتورهایتسویهشدهونشدهToolStripMenuItem.Text = "گزارش فاکتورهای تسویه شده و نشده";
            // 
            // گزارشسفارشاتفروشToolStripMenuItem
            // 
            this.گزارشسفارشاتفروشToolStripMenuItem.Name = "گزارشسفارشاتفروشToolStripMenuItem";
            this.گزارشسفارشاتفروشToolStripMenuItem.Text = "گزارش سفارشات فروش";
            // 
            // گزارشمرجوعیفروشToolStripMenuItem
            // 
            this.گزارشمرجوعیفروشToolStripMenuItem.Name = "گزارشمرجوعیفروشToolStripMenuItem";
            this.گزارشمرجوعیفروشToolStripMenuItem.Text = "گزارش مرجوعی فروش";
            // 
            // گزارشاتپیشفاکتورToolStripMenuItem
            // 
            this.گزارشاتپیشفاکتورToolStripMenuItem.Name = "گزارشاتپیشفاکتورToolStripMenuItem";
            this.گزارشاتپیشفاکتورToolStripMenuItem.Text = "گزارشات پیش فاکتور";
            // 
            // گزارشفروشبراساسویژگیToolStripMenuItem
            // 
            this.گزارشفروشبراساسویژگیToolStripMenuItem.Name = "گزارشفروشبراساسویژگیToolStripMenuItem";
            this.گزارشفروشبراساسویژگیToolStripMenuItem.Text = "گزارش فروش بر اساس ویژگی";
            // 
            // گزارشاتخریدToolStripMenuItem1
            // 
            this.گزارشاتخریدToolStripMenuItem1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.گزارشفاکتورهایخریدToolStripMenuItem,
            this.گزارشفاکتورهایمرجوعیخریدToolStripMenuItem,
            this.گزارشفاکتورهایخریدبهتفکیکطرفحسابToolStripMenuItem});
            this.گزارشاتخریدToolStripMenuItem1.Name = "گزارشاتخریدToolStripMenuItem1";
            this.گزارشاتخریدToolStripMenuItem1.Text = "گزارشات خرید";
            // 
            // گزارشفاکتورهایخریدToolStripMenuItem
            // 
            this.گزارشفاکتورهایخریدToolStripMenuItem.Name = "گزارشفاکتورهایخریدToolStripMenuItem";
            this.گزارشفاکتورهایخریدToolStripMenuItem.Text = "گزارش فاکتورهای خرید";
            // 
            // گزارشفاکتورهایمرجوعیخریدToolStripMenuItem
            // 
            this.گزارشفاکتورهایمرجوعیخریدToolStripMenuItem.Name = "گزارشفاکتورهایمرجوعیخریدToolStripMenuItem";
            this.گزارشفاکتورهایمرجوعیخریدToolStripMenuItem.Text = "گزارش فاکتورهای مرجوعی خرید";
            // 
            // گزارشفاکتورهایخریدبهتفکیکطرفحسابToolStripMenuItem
            // 
            this.گزارشفاکتورهایخریدبهتفکیکطرفحسابToolStripMenuItem.Name = "گزارشفاکتورهایخریدبهتفکیکطرفحسابToolStripMenuItem";
            this.گزارشفاکتورهایخریدبهتفکیکطرفحسابToolStripMenuItem.Text = "گزارش فاکتورهای خرید به تفکیک طرف حساب";
            // 
            // گزارشاتخزانهداریToolStripMenuItem1
            // 
            this.گزارشاتخزانهداریToolStripMenuItem1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.دفاترمعینToolStripMenuItem,
            this.دفاترروزنامهToolStripMenuItem,
            this.لیستبدهکارانToolStripMenuItem,
            this.لیستبستانکارانToolStripMenuItem,
            this.لیستاسناددریافتنیToolStripMenuItem,
            this.لیستاسنادپرداختنیToolStripMenuItem,
            this.موجودیصندوقوبانکToolStripMenuItem});
            this.گزارشاتخزانهداریToolStripMenuItem1.Name = "گزارشاتخزانهداریToolStripMenuItem1";
            this.گزارشاتخزانهداریToolStripMenuItem1.Text = "گزارشات خزانه داری";
            // 
            // دفاترمعینToolStripMenuItem
            // 
            this.دفاترمعینToolStripMenuItem.Name = "دفاترمعینToolStripMenuItem";
            this.دفاترمعینToolStripMenuItem.Text = "دفاتر معین";
            // 
            // دفاترروزنامهToolStripMenuItem
            // 
            this.دفاترروزنامهToolStripMenuItem.Name = "دفاترروزنامهToolStripMenuItem";
            this.دفاترروزنامهToolStripMenuItem.Text = "دفاتر روزنامه";
            // 
            // لیستبدهکارانToolStripMenuItem
            // 
            this.لیستبدهکارانToolStripMenuItem.Name = "لیستبدهکارانToolStripMenuItem";
            this.لیستبدهکارانToolStripMenuItem.Text = "لیست بدهکاران";
            // 
            // لیستبستانکارانToolStripMenuItem
            // 
            this.لیستبستانکارانToolStripMenuItem.Name = "لیستبستانکارانToolStripMenuItem";
            this.لیستبستانکارانToolStripMenuItem.Text = "لیست بستانکاران";
            // 
            // لیستاسناددریافتنیToolStripMenuItem
            // 
            this.لیستاسناددریافتنیToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.تاریخچهچکهایدریافتیToolStripMenuItem,
            this.تاریخچهوصولاسناددریافتیToolStripMenuItem,
            this.گزارشبرگشتاسناددریافتیToolStripMenuItem,
            this.گزارشچکهایواردهToolStripMenuItem,
            this.گزارشچکهایواگذاریشدهبهبانکToolStripMenuItem,
            this.گزارشچکهایدریافتیخرجشدهToolStripMenuItem});
            this.لیستاسناددریافتنیToolStripMenuItem.Name = "لیستاسناددریافتنیToolStripMenuItem";
            this.لیستاسناددریافتنیToolStripMenuItem.Text = "لیست اسناد دریافتنی";
            // 
            // تاریخچهچکهایدریافتیToolStripMenuItem
            // 
            this.تاریخچهچکهایدریافتیToolStripMenuItem.Name = "تاریخچهچکهایدریافتیToolStripMenuItem";
            this.تاریخچهچکهایدریافتیToolStripMenuItem.Text = "گزارش چکهای دریافتی";
            // 
            // تاریخچهوصولاسناددریافتیToolStripMenuItem
            // 
            this.تاریخچهوصولاسناددریافتیToolStripMenuItem.Name = "تاریخچهوصولاسناددریافتیToolStripMenuItem";
            this.تاریخچهوصولاسناددریافتیToolStripMenuItem.Text = "گزارش وصول اسناد دریافتی";
            // 
            // گزارشبرگشتاسناددریافتیToolStripMenuItem
            // 
            this.گزارشبرگشتاسناددریافتیToolStripMenuItem.Name = "گزارشبرگشتاسناددریافتیToolStripMenuItem";
            this.گزارشبرگشتاسناددریافتیToolStripMenuItem.Text = "گزارش برگشت اسناد دریافتی";
            // 
            // گزارشچکهایواردهToolStripMenuItem
            // 
            this.گزارشچکهایواردهToolStripMenuItem.Name = "گزارشچکهایواردهToolStripMenuItem";
            this.گزارشچکهایواردهToolStripMenuItem.Text = "گزارش چکهای وارده";
            // 
            // گزارشچکهایواگذاریشدهبهبانکToolStripMenuItem
            // 
            this.گزارشچکهایواگذاریشدهبهبانکToolStripMenuItem.Name = "گزارشچکهایواگذاریشدهبهبانکToolStripMenuItem";
            this.گزارشچکهایواگذاریشدهبهبانکToolStripMenuItem.Text = "گزارش چکهای واگذاری شده به بانک";
            // 
            // گزارشچکهایدریافتیخرجشدهToolStripMenuItem
            // 
            this.گزارشچکهایدریافتیخرجشدهToolStripMenuItem.Name = "گزارشچکهایدریافتیخرجشدهToolStripMenuItem";
            this.گزارشچکهایدریافتیخرجشدهToolStripMenuItem.Text = "گزارش چکهای دریافتی خرج شده";
            // 
            // لیستاسنادپرداختنیToolStripMenuItem
            // 
            this.لیستاسنادپرداختنیToolStripMenuItem.Name = "لیستاسنادپرداختنیToolStripMenuItem";
            this.لیستاسنادپرداختنیToolStripMenuItem.Text = "لیست اسناد پرداختنی";
            // 
            // موجودیصندوقوبانکToolStripMenuItem
            // 
            this.موجودیصندوقوبانکToolStripMenuItem.Name = "موجودیصندوقوبانکToolStripMenuItem";
            this.موجودیصندوقوبانکToolStripMenuItem.Text = "موجودی صندوق و بانک";
            // 
            // گزارشاتانبارToolStripMenuItem
            // 
            this.گزارشاتانبارToolStripMenuItem.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.کارتکالاToolStripMenuItem,
            this.گزارشموجودیToolStripMenuItem,
            this.گزارشگردشانبارToolStripMenuItem,
            this.استعلامموجودیToolStripMenuItem,
            this.گزارشرسیدورودبهانبارToolStripMenuItem,
            this.گزارشرسیدخروجازانبارToolStripMenuItem,
            this.گزارشنقلئانتقالانبارToolStripMenuItem,
            this.گزارشانبارگردانیToolStripMenuItem,
            this.گزارشویژگیکالاهادرانبارToolStripMenuItem,
            this.گزارشکالاهایبدونتراکنشToolStripMenuItem,
            this.گزارشکالاهایزیرنقطهسفارشToolStripMenuItem,
            this.گزارشانبارامانیToolStripMenuItem});
            this.گزارشاتانبارToolStripMenuItem.Name = "گزارشاتانبارToolStripMenuItem";
            this.گزارشاتانبارToolStripMenuItem.Text = "گزارشات انبار";
            // 
            // کارتکالاToolStripMenuItem
            // 
            this.کارتکالاToolStripMenuItem.Name = "کارتکالاToolStripMenuItem";
            this.کارتکالاToolStripMenuItem.Text = "کارت کالا";
            // 
            // گزارشموجودیToolStripMenuItem
            // 
            this.گزارشموجودیToolStripMenuItem.Name = "گزارشموجودیToolStripMenuItem";
            this.گزارشموجودیToolStripMenuItem.Text = "گزارش  موجودی";
            // 
            // گزارشگردشانبارToolStripMenuItem
            // 
            this.گزارشگردشانبارToolStripMenuItem.Name = "گزارشگردشانبارToolStripMenuItem";
            this.گزارشگردشانبارToolStripMenuItem.Text = "گزارش گردش انبار";
            // 
            // استعلامموجودیToolStripMenuItem
            // 
            this.استعلامموجودیToolStripMenuItem.Name = "استعلامموجودیToolStripMenuItem";
            this.استعلامموجودیToolStripMenuItem.Text = "استعلام موجودی";
            // 
            // گزارشرسیدورودبهانبارToolStripMenuItem
            // 
            this.گزارشرسیدورودبهانبارToolStripMenuItem.Name = "گزارشرسیدورودبهانبارToolStripMenuItem";
            this.گزارشرسیدورودبهانبارToolStripMenuItem.Text = "گزارش رسید ورود به انبار";
            // 
            // گزارشرسیدخروجازانبارToolStripMenuItem
            // 
            this.گزارشرسیدخروجازانبارToolStripMenuItem.Name = "گزارشرسیدخروجازانبارToolStripMenuItem";
            this.گزارشرسیدخروجازانبارToolStripMenuItem.Text = "گزارش رسید خروج از انبار";
            // 
            // گزارشنقلئانتقالانبارToolStripMenuItem
            // 
            this.گزارشنقلئانتقالانبارToolStripMenuItem.Name = "گزارشنقلئانتقالانبارToolStripMenuItem";
            this.گزارشنقلئانتقالانبارToolStripMenuItem.Text = "گزارش نقل و انتقال انبار";
            // 
            // گزارشانبارگردانیToolStripMenuItem
            // 
            this.گزارشانبارگردانیToolStripMenuItem.Name = "گزارشانبارگردانیToolStripMenuItem";
            this.گزارشانبارگردانیToolStripMenuItem.Text = "گزارش انبارگردانی";
            // 
            // گزارشویژگیکالاهادرانبارToolStripMenuItem
            // 
            this.گزارشویژگیکالاهادرانبارToolStripMenuItem.Name = "گزارشویژگیکالاهادرانبارToolStripMenuItem";
            this.گزارشویژگیکالاهادرانبارToolStripMenuItem.Text = "گزارش ویژگی کالاها در انبار";
            // 
            // گزارشکالاهایبدونتراکنشToolStripMenuItem
            // 
            this.گزارشکالاهایبدونتراکنشToolStripMenuItem.Name = "گزارشکالاهایبدونتراکنشToolStripMenuItem";
            this.گزارشکالاهایبدونتراکنشToolStripMenuItem.Text = "گزارش کالاهای بدون تراکنش";
            // 
            // گزارشکالاهایزیرنقطهسفارشToolStripMenuItem
            // 
            this.گزارشکالاهایزیرنقطهسفارشToolStripMenuItem.Name = "گزارشکالاهایزیرنقطهسفارشToolStripMenuItem";
            this.گزارشکالاهایزیرنقطهسفارشToolStripMenuItem.Text = "گزارش کالاهای زیر نقطه سفارش";
            // 
            // گزارشانبارامانیToolStripMenuItem
            // 
            this.گزارشانبارامانیToolStripMenuItem.Name = "گزارشانبارامانیToolStripMenuItem";
            this.گزارشانبارامانیToolStripMenuItem.Text = "گزارش انبار امانی";
            // 
            // گزارشاتتعاریفپایهToolStripMenuItem
            // 
            this.گزارشاتتعاریفپایهToolStripMenuItem.Name = "گزارشاتتعاریفپایهToolStripMenuItem";
            this.گزارشاتتعاریفپایهToolStripMenuItem.Text = "گزارشات تعاریف پایه";
            // 
            // گزارشاتنموداریToolStripMenuItem1
            // 
            this.گزارشاتنموداریToolStripMenuItem1.Name = "گزارشاتنموداریToolStripMenuItem1";
            this.گزارشاتنموداریToolStripMenuItem1.Text = "گزارشات نموداری";
            // 
            // گزارشاتحسابداریToolStripMenuItem
            // 
            this.گزارشاتحسابداریToolStripMenuItem.Name = "گزارشاتحسابداریToolStripMenuItem";
            this.گزارشاتحسابداریToolStripMenuItem.Text = "گزارشات حسابداری";
            // 
            // گزارشاتکمپینToolStripMenuItem
            // 
            this.گزارشاتکمپینToolStripMenuItem.Name = "گزارشاتکمپینToolStripMenuItem";
            this.گزارشاتکمپینToolStripMenuItem.Text = "گزارشات کمپین";
            // 
            // گزارشاتپخشToolStripMenuItem
            // 
            this.گزارشاتپخشToolStripMenuItem.Name = "گزارشاتپخشToolStripMenuItem";
            this.گزارشاتپخشToolStripMenuItem.Text = "گزارشات پخش";
            // 
            // گزارشاتپیمانکاریToolStripMenuItem
            // 
            this.گزارشاتپیمانکاریToolStripMenuItem.Name = "گزارشاتپیمانکاریToolStripMenuItem";
            this.گزارشاتپیمانکاریToolStripMenuItem.Text = "گزارشات پیمانکاری";
            // 
            // گزارشاتهزینهToolStripMenuItem
            // 
            this.گزارشاتهزینهToolStripMenuItem.Name = "گزارشاتهزینهToolStripMenuItem";
            this.گزارشاتهزینهToolStripMenuItem.Text = "گزارشات هزینه";
            // 
            // گزارشاتسودوزیانToolStripMenuItem
            // 
            this.گزارشاتسودوزیانToolStripMenuItem.Name = "گزارشاتسودوزیانToolStripMenuItem";
            this.گزارشاتسودوزیانToolStripMenuItem.Text = "گزارشات سود و زیان";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(220, 6);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(349, 6);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(349, 6);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(308, 6);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(390, 6);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(390, 6);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(353, 6);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(353, 6);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(272, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(272, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(390, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(390, 6);
            this.toolStripMenuItem3.Visible = false;
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(390, 6);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(390, 6);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(10, 193);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(135, 103);
            this.button1.TabIndex = 3;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // backupWorker
            // 
            this.backupWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backupWorker_DoWork);
            this.backupWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backupWorker_RunWorkerCompleted);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblSalMali);
            this.pnlTop.Controls.Add(this.lblDate);
            this.pnlTop.Controls.Add(this.lblTime);
            this.pnlTop.Controls.Add(this.lblCompanyPhone);
            this.pnlTop.Controls.Add(this.lblUserName);
            this.pnlTop.Controls.Add(this.btnCalculator);
            this.pnlTop.Controls.Add(this.btnUserChange);
            this.pnlTop.Controls.Add(this.btnHelp);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 69);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1708, 39);
            this.pnlTop.TabIndex = 7;
            // 
            // lblSalMali
            // 
            this.lblSalMali.AutoSize = true;
            this.lblSalMali.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSalMali.Font = new System.Drawing.Font("IRANSansFaNum Black", 12F, System.Drawing.FontStyle.Bold);
            this.lblSalMali.Location = new System.Drawing.Point(1594, 0);
            this.lblSalMali.Name = "lblSalMali";
            this.lblSalMali.Size = new System.Drawing.Size(66, 31);
            this.lblSalMali.TabIndex = 37;
            this.lblSalMali.Text = "1401";
            this.lblSalMali.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDate.Font = new System.Drawing.Font("IRANSansFaNum Black", 12F, System.Drawing.FontStyle.Bold);
            this.lblDate.Location = new System.Drawing.Point(491, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(56, 31);
            this.lblDate.TabIndex = 36;
            this.lblDate.Text = "تاریخ";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTime.Font = new System.Drawing.Font("IRANSansFaNum Black", 12F, System.Drawing.FontStyle.Bold);
            this.lblTime.Location = new System.Drawing.Point(387, 0);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(104, 31);
            this.lblTime.TabIndex = 35;
            this.lblTime.Text = "11:15:25";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCompanyPhone
            // 
            this.lblCompanyPhone.AutoSize = true;
            this.lblCompanyPhone.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCompanyPhone.Font = new System.Drawing.Font("IRANSansFaNum Black", 14F, System.Drawing.FontStyle.Bold);
            this.lblCompanyPhone.Location = new System.Drawing.Point(176, 0);
            this.lblCompanyPhone.Name = "lblCompanyPhone";
            this.lblCompanyPhone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCompanyPhone.Size = new System.Drawing.Size(211, 38);
            this.lblCompanyPhone.TabIndex = 34;
            this.lblCompanyPhone.Text = "021-5550 0100";
            this.lblCompanyPhone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblUserName.Font = new System.Drawing.Font("IRANSansFaNum Black", 12F, System.Drawing.FontStyle.Bold);
            this.lblUserName.Location = new System.Drawing.Point(1660, 0);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(48, 31);
            this.lblUserName.TabIndex = 22;
            this.lblUserName.Text = "کاربر";
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUserName.Click += new System.EventHandler(this.btnUserChange_Click);
            // 
            // btnCalculator
            // 
            this.btnCalculator.AutoSize = true;
            this.btnCalculator.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCalculator.Font = new System.Drawing.Font("Font Awesome 6 Pro Solid", 24.75F, System.Drawing.FontStyle.Bold);
            this.btnCalculator.ForeColor = System.Drawing.Color.IndianRed;
            this.btnCalculator.Location = new System.Drawing.Point(126, 0);
            this.btnCalculator.Name = "btnCalculator";
            this.btnCalculator.Size = new System.Drawing.Size(50, 42);
            this.btnCalculator.TabIndex = 33;
            this.btnCalculator.Text = "calculator";
            this.btnCalculator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCalculator.Click += new System.EventHandler(this.btnCalculator_Click);
            this.btnCalculator.MouseHover += new System.EventHandler(this.btnShortcutMenu_MouseHover);
            // 
            // btnUserChange
            // 
            this.btnUserChange.AutoSize = true;
            this.btnUserChange.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUserChange.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 25F, System.Drawing.FontStyle.Bold);
            this.btnUserChange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnUserChange.Location = new System.Drawing.Point(71, 0);
            this.btnUserChange.Name = "btnUserChange";
            this.btnUserChange.Size = new System.Drawing.Size(55, 42);
            this.btnUserChange.TabIndex = 31;
            this.btnUserChange.Text = "unlock-alt";
            this.btnUserChange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUserChange.Click += new System.EventHandler(this.btnUserChange_Click);
            this.btnUserChange.MouseHover += new System.EventHandler(this.btnShortcutMenu_MouseHover);
            // 
            // btnHelp
            // 
            this.btnHelp.AutoSize = true;
            this.btnHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHelp.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 25F, System.Drawing.FontStyle.Bold);
            this.btnHelp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(71, 42);
            this.btnHelp.TabIndex = 19;
            this.btnHelp.Text = "handshake";
            this.btnHelp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            this.btnHelp.MouseHover += new System.EventHandler(this.btnShortcutMenu_MouseHover);
            // 
            // pnlShortcutMenu
            // 
            this.pnlShortcutMenu.AutoScroll = true;
            this.pnlShortcutMenu.Controls.Add(this.btnBackUp);
            this.pnlShortcutMenu.Controls.Add(this.lblBackUp);
            this.pnlShortcutMenu.Controls.Add(this.btnCommodityGardesh);
            this.pnlShortcutMenu.Controls.Add(this.lblCommodityGardesh);
            this.pnlShortcutMenu.Controls.Add(this.btnMojudi);
            this.pnlShortcutMenu.Controls.Add(this.lblMojudi);
            this.pnlShortcutMenu.Controls.Add(this.btnMandeHesab);
            this.pnlShortcutMenu.Controls.Add(this.lblMandeHesab);
            this.pnlShortcutMenu.Controls.Add(this.btnSaleCashUserReport);
            this.pnlShortcutMenu.Controls.Add(this.lblSaleCashUserReport);
            this.pnlShortcutMenu.Controls.Add(this.btnPardakht);
            this.pnlShortcutMenu.Controls.Add(this.lblPardakht);
            this.pnlShortcutMenu.Controls.Add(this.btnDaryaft);
            this.pnlShortcutMenu.Controls.Add(this.lblDaryaft);
            this.pnlShortcutMenu.Controls.Add(this.btnRestaurant);
            this.pnlShortcutMenu.Controls.Add(this.lblRestaurant);
            this.pnlShortcutMenu.Controls.Add(this.btnSaleCash);
            this.pnlShortcutMenu.Controls.Add(this.lblSaleCash);
            this.pnlShortcutMenu.Controls.Add(this.btnSale);
            this.pnlShortcutMenu.Controls.Add(this.lblSale);
            this.pnlShortcutMenu.Controls.Add(this.btnKharid);
            this.pnlShortcutMenu.Controls.Add(this.lblKharid);
            this.pnlShortcutMenu.Controls.Add(this.label7);
            this.pnlShortcutMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlShortcutMenu.Location = new System.Drawing.Point(1458, 108);
            this.pnlShortcutMenu.Name = "pnlShortcutMenu";
            this.pnlShortcutMenu.Size = new System.Drawing.Size(250, 619);
            this.pnlShortcutMenu.TabIndex = 9;
            // 
            // btnBackUp
            // 
            this.btnBackUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnBackUp.Font = new System.Drawing.Font("IRANSansFaNum", 12F);
            this.btnBackUp.Location = new System.Drawing.Point(0, 764);
            this.btnBackUp.Margin = new System.Windows.Forms.Padding(5);
            this.btnBackUp.Name = "btnBackUp";
            this.btnBackUp.Size = new System.Drawing.Size(229, 55);
            this.btnBackUp.TabIndex = 50;
            this.btnBackUp.Text = "پشتیبان گیری از اطلاعات";
            this.btnBackUp.ThemeName = "Fluent";
            this.btnBackUp.Click += new System.EventHandler(this.mnuBackUp_Click);
            this.btnBackUp.Paint += new System.Windows.Forms.PaintEventHandler(this.btn_Paint);
            // 
            // lblBackUp
            // 
            this.lblBackUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBackUp.Location = new System.Drawing.Point(0, 749);
            this.lblBackUp.Name = "lblBackUp";
            this.lblBackUp.Size = new System.Drawing.Size(229, 15);
            this.lblBackUp.TabIndex = 49;
            // 
            // btnCommodityGardesh
            // 
            this.btnCommodityGardesh.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCommodityGardesh.Font = new System.Drawing.Font("IRANSansFaNum", 12F);
            this.btnCommodityGardesh.Location = new System.Drawing.Point(0, 694);
            this.btnCommodityGardesh.Margin = new System.Windows.Forms.Padding(5);
            this.btnCommodityGardesh.Name = "btnCommodityGardesh";
            this.btnCommodityGardesh.Size = new System.Drawing.Size(229, 55);
            this.btnCommodityGardesh.TabIndex = 48;
            this.btnCommodityGardesh.Text = "گزارش گردش کالا";
            this.btnCommodityGardesh.ThemeName = "Fluent";
            this.btnCommodityGardesh.Click += new System.EventHandler(this.mnuCommodityGardesh_Click);
            this.btnCommodityGardesh.Paint += new System.Windows.Forms.PaintEventHandler(this.btn_Paint);
            // 
            // lblCommodityGardesh
            // 
            this.lblCommodityGardesh.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCommodityGardesh.Location = new System.Drawing.Point(0, 679);
            this.lblCommodityGardesh.Name = "lblCommodityGardesh";
            this.lblCommodityGardesh.Size = new System.Drawing.Size(229, 15);
            this.lblCommodityGardesh.TabIndex = 47;
            // 
            // btnMojudi
            // 
            this.btnMojudi.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMojudi.Font = new System.Drawing.Font("IRANSansFaNum", 12F);
            this.btnMojudi.Location = new System.Drawing.Point(0, 624);
            this.btnMojudi.Margin = new System.Windows.Forms.Padding(5);
            this.btnMojudi.Name = "btnMojudi";
            this.btnMojudi.Size = new System.Drawing.Size(229, 55);
            this.btnMojudi.TabIndex = 46;
            this.btnMojudi.Text = "گزارش موجودی کالا";
            this.btnMojudi.ThemeName = "Fluent";
            this.btnMojudi.Click += new System.EventHandler(this.mnuMojudiReport_Click);
            this.btnMojudi.Paint += new System.Windows.Forms.PaintEventHandler(this.btn_Paint);
            // 
            // lblMojudi
            // 
            this.lblMojudi.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMojudi.Location = new System.Drawing.Point(0, 609);
            this.lblMojudi.Name = "lblMojudi";
            this.lblMojudi.Size = new System.Drawing.Size(229, 15);
            this.lblMojudi.TabIndex = 45;
            // 
            // btnMandeHesab
            // 
            this.btnMandeHesab.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMandeHesab.Font = new System.Drawing.Font("IRANSansFaNum", 12F);
            this.btnMandeHesab.Location = new System.Drawing.Point(0, 554);
            this.btnMandeHesab.Margin = new System.Windows.Forms.Padding(5);
            this.btnMandeHesab.Name = "btnMandeHesab";
            this.btnMandeHesab.Size = new System.Drawing.Size(229, 55);
            this.btnMandeHesab.TabIndex = 44;
            this.btnMandeHesab.Text = "گزارش مانده حساب اشخاص";
            this.btnMandeHesab.ThemeName = "Fluent";
            this.btnMandeHesab.Click += new System.EventHandler(this.mnuMandeHesab_Click);
            this.btnMandeHesab.Paint += new System.Windows.Forms.PaintEventHandler(this.btn_Paint);
            // 
            // lblMandeHesab
            // 
            this.lblMandeHesab.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMandeHesab.Location = new System.Drawing.Point(0, 539);
            this.lblMandeHesab.Name = "lblMandeHesab";
            this.lblMandeHesab.Size = new System.Drawing.Size(229, 15);
            this.lblMandeHesab.TabIndex = 43;
            // 
            // btnSaleCashUserReport
            // 
            this.btnSaleCashUserReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSaleCashUserReport.Font = new System.Drawing.Font("IRANSansFaNum", 12F);
            this.btnSaleCashUserReport.Location = new System.Drawing.Point(0, 484);
            this.btnSaleCashUserReport.Margin = new System.Windows.Forms.Padding(5);
            this.btnSaleCashUserReport.Name = "btnSaleCashUserReport";
            this.btnSaleCashUserReport.Size = new System.Drawing.Size(229, 55);
            this.btnSaleCashUserReport.TabIndex = 42;
            this.btnSaleCashUserReport.Text = "گزارش فروش کاربر فروش سریع";
            this.btnSaleCashUserReport.ThemeName = "Fluent";
            this.btnSaleCashUserReport.Click += new System.EventHandler(this.SaleCashUserReport_Click);
            this.btnSaleCashUserReport.Paint += new System.Windows.Forms.PaintEventHandler(this.btn_Paint);
            // 
            // lblSaleCashUserReport
            // 
            this.lblSaleCashUserReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSaleCashUserReport.Location = new System.Drawing.Point(0, 469);
            this.lblSaleCashUserReport.Name = "lblSaleCashUserReport";
            this.lblSaleCashUserReport.Size = new System.Drawing.Size(229, 15);
            this.lblSaleCashUserReport.TabIndex = 41;
            // 
            // btnPardakht
            // 
            this.btnPardakht.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPardakht.Font = new System.Drawing.Font("IRANSansFaNum", 12F);
            this.btnPardakht.Location = new System.Drawing.Point(0, 414);
            this.btnPardakht.Margin = new System.Windows.Forms.Padding(5);
            this.btnPardakht.Name = "btnPardakht";
            this.btnPardakht.Size = new System.Drawing.Size(229, 55);
            this.btnPardakht.TabIndex = 40;
            this.btnPardakht.Text = "پرداخت";
            this.btnPardakht.ThemeName = "Fluent";
            this.btnPardakht.Click += new System.EventHandler(this.mnuPardakhtList_Click);
            this.btnPardakht.Paint += new System.Windows.Forms.PaintEventHandler(this.btn_Paint);
            // 
            // lblPardakht
            // 
            this.lblPardakht.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPardakht.Location = new System.Drawing.Point(0, 399);
            this.lblPardakht.Name = "lblPardakht";
            this.lblPardakht.Size = new System.Drawing.Size(229, 15);
            this.lblPardakht.TabIndex = 39;
            // 
            // btnDaryaft
            // 
            this.btnDaryaft.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDaryaft.Font = new System.Drawing.Font("IRANSansFaNum", 12F);
            this.btnDaryaft.Location = new System.Drawing.Point(0, 344);
            this.btnDaryaft.Margin = new System.Windows.Forms.Padding(5);
            this.btnDaryaft.Name = "btnDaryaft";
            this.btnDaryaft.Size = new System.Drawing.Size(229, 55);
            this.btnDaryaft.TabIndex = 38;
            this.btnDaryaft.Text = "دریافت";
            this.btnDaryaft.ThemeName = "Fluent";
            this.btnDaryaft.Click += new System.EventHandler(this.mnuDaryaftList_Click);
            this.btnDaryaft.Paint += new System.Windows.Forms.PaintEventHandler(this.btn_Paint);
            // 
            // lblDaryaft
            // 
            this.lblDaryaft.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDaryaft.Location = new System.Drawing.Point(0, 329);
            this.lblDaryaft.Name = "lblDaryaft";
            this.lblDaryaft.Size = new System.Drawing.Size(229, 15);
            this.lblDaryaft.TabIndex = 37;
            // 
            // btnRestaurant
            // 
            this.btnRestaurant.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRestaurant.Font = new System.Drawing.Font("IRANSansFaNum", 12F);
            this.btnRestaurant.Location = new System.Drawing.Point(0, 274);
            this.btnRestaurant.Margin = new System.Windows.Forms.Padding(5);
            this.btnRestaurant.Name = "btnRestaurant";
            this.btnRestaurant.Size = new System.Drawing.Size(229, 55);
            this.btnRestaurant.TabIndex = 53;
            this.btnRestaurant.Text = "فروش کافه و رستوران";
            this.btnRestaurant.ThemeName = "Fluent";
            this.btnRestaurant.Visible = false;
            this.btnRestaurant.Click += new System.EventHandler(this.mnuRestaurant_Click);
            // 
            // lblRestaurant
            // 
            this.lblRestaurant.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRestaurant.Location = new System.Drawing.Point(0, 259);
            this.lblRestaurant.Name = "lblRestaurant";
            this.lblRestaurant.Size = new System.Drawing.Size(229, 15);
            this.lblRestaurant.TabIndex = 52;
            this.lblRestaurant.Visible = false;
            // 
            // btnSaleCash
            // 
            this.btnSaleCash.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSaleCash.Font = new System.Drawing.Font("IRANSansFaNum", 12F);
            this.btnSaleCash.Location = new System.Drawing.Point(0, 204);
            this.btnSaleCash.Margin = new System.Windows.Forms.Padding(5);
            this.btnSaleCash.Name = "btnSaleCash";
            this.btnSaleCash.Size = new System.Drawing.Size(229, 55);
            this.btnSaleCash.TabIndex = 36;
            this.btnSaleCash.Text = "فروش سریع";
            this.btnSaleCash.ThemeName = "Fluent";
            this.btnSaleCash.Visible = false;
            this.btnSaleCash.Click += new System.EventHandler(this.mnuSaleCash_Click);
            this.btnSaleCash.Paint += new System.Windows.Forms.PaintEventHandler(this.btn_Paint);
            // 
            // lblSaleCash
            // 
            this.lblSaleCash.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSaleCash.Location = new System.Drawing.Point(0, 189);
            this.lblSaleCash.Name = "lblSaleCash";
            this.lblSaleCash.Size = new System.Drawing.Size(229, 15);
            this.lblSaleCash.TabIndex = 35;
            this.lblSaleCash.Visible = false;
            // 
            // btnSale
            // 
            this.btnSale.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSale.Font = new System.Drawing.Font("IRANSansFaNum", 12F);
            this.btnSale.Location = new System.Drawing.Point(0, 134);
            this.btnSale.Margin = new System.Windows.Forms.Padding(5);
            this.btnSale.Name = "btnSale";
            this.btnSale.Size = new System.Drawing.Size(229, 55);
            this.btnSale.TabIndex = 33;
            this.btnSale.Text = "فروش و برگشت از فروش";
            this.btnSale.ThemeName = "Fluent";
            this.btnSale.Click += new System.EventHandler(this.mnuSale_Click);
            this.btnSale.Paint += new System.Windows.Forms.PaintEventHandler(this.btn_Paint);
            // 
            // lblSale
            // 
            this.lblSale.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSale.Location = new System.Drawing.Point(0, 119);
            this.lblSale.Name = "lblSale";
            this.lblSale.Size = new System.Drawing.Size(229, 15);
            this.lblSale.TabIndex = 34;
            // 
            // btnKharid
            // 
            this.btnKharid.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnKharid.Font = new System.Drawing.Font("IRANSansFaNum", 12F);
            this.btnKharid.Location = new System.Drawing.Point(0, 64);
            this.btnKharid.Margin = new System.Windows.Forms.Padding(5);
            this.btnKharid.Name = "btnKharid";
            this.btnKharid.Size = new System.Drawing.Size(229, 55);
            this.btnKharid.TabIndex = 32;
            this.btnKharid.Text = "خرید و برگشت از خرید";
            this.btnKharid.Click += new System.EventHandler(this.mnuKharid_Click);
            this.btnKharid.Paint += new System.Windows.Forms.PaintEventHandler(this.btn_Paint);
            // 
            // lblKharid
            // 
            this.lblKharid.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblKharid.Location = new System.Drawing.Point(0, 49);
            this.lblKharid.Name = "lblKharid";
            this.lblKharid.Size = new System.Drawing.Size(229, 15);
            this.lblKharid.TabIndex = 51;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("IRANSansFaNum Black", 14F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Yellow;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(229, 49);
            this.label7.TabIndex = 31;
            this.label7.Text = "منوی دسترسی سریع";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.DoubleClick += new System.EventHandler(this.label7_DoubleClick);
            // 
            // pnlShortcutIcons
            // 
            this.pnlShortcutIcons.Controls.Add(this.btnBackUpIcon);
            this.pnlShortcutIcons.Controls.Add(this.lblBackUpIcon);
            this.pnlShortcutIcons.Controls.Add(this.btnCommodityGardeshIcon);
            this.pnlShortcutIcons.Controls.Add(this.lblCommodityGardeshIcon);
            this.pnlShortcutIcons.Controls.Add(this.btnMojudiIcon);
            this.pnlShortcutIcons.Controls.Add(this.lblMojudiIcon);
            this.pnlShortcutIcons.Controls.Add(this.btnMandeHesabIcon);
            this.pnlShortcutIcons.Controls.Add(this.lblMandeHesabIcon);
            this.pnlShortcutIcons.Controls.Add(this.btnSaleCashUserReportIcon);
            this.pnlShortcutIcons.Controls.Add(this.lblSaleCashUserReportIcon);
            this.pnlShortcutIcons.Controls.Add(this.btnPardakhtIcon);
            this.pnlShortcutIcons.Controls.Add(this.lblPardakhtIcon);
            this.pnlShortcutIcons.Controls.Add(this.btnDaryaftIcon);
            this.pnlShortcutIcons.Controls.Add(this.lblDaryaftIcon);
            this.pnlShortcutIcons.Controls.Add(this.btnRestaurantIcon);
            this.pnlShortcutIcons.Controls.Add(this.lblRestaurantIcon);
            this.pnlShortcutIcons.Controls.Add(this.btnSaleCashIcon);
            this.pnlShortcutIcons.Controls.Add(this.lblSaleCashIcon);
            this.pnlShortcutIcons.Controls.Add(this.btnSaleIcon);
            this.pnlShortcutIcons.Controls.Add(this.lblSaleIcon);
            this.pnlShortcutIcons.Controls.Add(this.btnKharidIcon);
            this.pnlShortcutIcons.Controls.Add(this.lblKharidIcon);
            this.pnlShortcutIcons.Controls.Add(this.label8);
            this.pnlShortcutIcons.Controls.Add(this.btnMenu);
            this.pnlShortcutIcons.Controls.Add(this.label15);
            this.pnlShortcutIcons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlShortcutIcons.Location = new System.Drawing.Point(1401, 108);
            this.pnlShortcutIcons.Name = "pnlShortcutIcons";
            this.pnlShortcutIcons.Size = new System.Drawing.Size(57, 619);
            this.pnlShortcutIcons.TabIndex = 10;
            // 
            // btnBackUpIcon
            // 
            this.btnBackUpIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnBackUpIcon.Font = new System.Drawing.Font("Font Awesome 6 Pro Regular", 25F);
            this.btnBackUpIcon.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.btnBackUpIcon.Location = new System.Drawing.Point(0, 564);
            this.btnBackUpIcon.Name = "btnBackUpIcon";
            this.btnBackUpIcon.Size = new System.Drawing.Size(57, 35);
            this.btnBackUpIcon.TabIndex = 53;
            this.btnBackUpIcon.Text = "save";
            this.btnBackUpIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackUpIcon.Click += new System.EventHandler(this.mnuBackUp_Click);
            this.btnBackUpIcon.MouseHover += new System.EventHandler(this.btnShortcutMenu_MouseHover);
            // 
            // lblBackUpIcon
            // 
            this.lblBackUpIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBackUpIcon.Location = new System.Drawing.Point(0, 549);
            this.lblBackUpIcon.Name = "lblBackUpIcon";
            this.lblBackUpIcon.Size = new System.Drawing.Size(57, 15);
            this.lblBackUpIcon.TabIndex = 52;
            // 
            // btnCommodityGardeshIcon
            // 
            this.btnCommodityGardeshIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCommodityGardeshIcon.Font = new System.Drawing.Font("Font Awesome 6 Pro Regular", 24.75F);
            this.btnCommodityGardeshIcon.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.btnCommodityGardeshIcon.Location = new System.Drawing.Point(0, 514);
            this.btnCommodityGardeshIcon.Name = "btnCommodityGardeshIcon";
            this.btnCommodityGardeshIcon.Size = new System.Drawing.Size(57, 35);
            this.btnCommodityGardeshIcon.TabIndex = 51;
            this.btnCommodityGardeshIcon.Text = "line-chart";
            this.btnCommodityGardeshIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCommodityGardeshIcon.Click += new System.EventHandler(this.mnuCommodityGardesh_Click);
            this.btnCommodityGardeshIcon.MouseHover += new System.EventHandler(this.btnShortcutMenu_MouseHover);
            // 
            // lblCommodityGardeshIcon
            // 
            this.lblCommodityGardeshIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCommodityGardeshIcon.Location = new System.Drawing.Point(0, 499);
            this.lblCommodityGardeshIcon.Name = "lblCommodityGardeshIcon";
            this.lblCommodityGardeshIcon.Size = new System.Drawing.Size(57, 15);
            this.lblCommodityGardeshIcon.TabIndex = 50;
            // 
            // btnMojudiIcon
            // 
            this.btnMojudiIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMojudiIcon.Font = new System.Drawing.Font("Font Awesome 6 Pro Regular", 24.75F);
            this.btnMojudiIcon.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.btnMojudiIcon.Location = new System.Drawing.Point(0, 464);
            this.btnMojudiIcon.Name = "btnMojudiIcon";
            this.btnMojudiIcon.Size = new System.Drawing.Size(57, 35);
            this.btnMojudiIcon.TabIndex = 49;
            this.btnMojudiIcon.Text = "pie-chart";
            this.btnMojudiIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMojudiIcon.Click += new System.EventHandler(this.mnuMojudiReport_Click);
            this.btnMojudiIcon.MouseHover += new System.EventHandler(this.btnShortcutMenu_MouseHover);
            // 
            // lblMojudiIcon
            // 
            this.lblMojudiIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMojudiIcon.Location = new System.Drawing.Point(0, 449);
            this.lblMojudiIcon.Name = "lblMojudiIcon";
            this.lblMojudiIcon.Size = new System.Drawing.Size(57, 15);
            this.lblMojudiIcon.TabIndex = 48;
            // 
            // btnMandeHesabIcon
            // 
            this.btnMandeHesabIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMandeHesabIcon.Font = new System.Drawing.Font("Font Awesome 6 Pro Regular", 24.75F);
            this.btnMandeHesabIcon.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.btnMandeHesabIcon.Location = new System.Drawing.Point(0, 414);
            this.btnMandeHesabIcon.Name = "btnMandeHesabIcon";
            this.btnMandeHesabIcon.Size = new System.Drawing.Size(57, 35);
            this.btnMandeHesabIcon.TabIndex = 47;
            this.btnMandeHesabIcon.Text = "area-chart";
            this.btnMandeHesabIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMandeHesabIcon.Click += new System.EventHandler(this.mnuMandeHesab_Click);
            this.btnMandeHesabIcon.MouseHover += new System.EventHandler(this.btnShortcutMenu_MouseHover);
            // 
            // lblMandeHesabIcon
            // 
            this.lblMandeHesabIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMandeHesabIcon.Location = new System.Drawing.Point(0, 399);
            this.lblMandeHesabIcon.Name = "lblMandeHesabIcon";
            this.lblMandeHesabIcon.Size = new System.Drawing.Size(57, 15);
            this.lblMandeHesabIcon.TabIndex = 46;
            // 
            // btnSaleCashUserReportIcon
            // 
            this.btnSaleCashUserReportIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSaleCashUserReportIcon.Font = new System.Drawing.Font("Font Awesome 6 Pro Regular", 24.75F);
            this.btnSaleCashUserReportIcon.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.btnSaleCashUserReportIcon.Location = new System.Drawing.Point(0, 364);
            this.btnSaleCashUserReportIcon.Name = "btnSaleCashUserReportIcon";
            this.btnSaleCashUserReportIcon.Size = new System.Drawing.Size(57, 35);
            this.btnSaleCashUserReportIcon.TabIndex = 45;
            this.btnSaleCashUserReportIcon.Text = "bar-chart";
            this.btnSaleCashUserReportIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSaleCashUserReportIcon.Click += new System.EventHandler(this.SaleCashUserReport_Click);
            this.btnSaleCashUserReportIcon.MouseHover += new System.EventHandler(this.btnShortcutMenu_MouseHover);
            // 
            // lblSaleCashUserReportIcon
            // 
            this.lblSaleCashUserReportIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSaleCashUserReportIcon.Location = new System.Drawing.Point(0, 349);
            this.lblSaleCashUserReportIcon.Name = "lblSaleCashUserReportIcon";
            this.lblSaleCashUserReportIcon.Size = new System.Drawing.Size(57, 15);
            this.lblSaleCashUserReportIcon.TabIndex = 44;
            // 
            // btnPardakhtIcon
            // 
            this.btnPardakhtIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPardakhtIcon.Font = new System.Drawing.Font("Font Awesome 6 Pro Regular", 24.75F);
            this.btnPardakhtIcon.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.btnPardakhtIcon.Location = new System.Drawing.Point(0, 314);
            this.btnPardakhtIcon.Name = "btnPardakhtIcon";
            this.btnPardakhtIcon.Size = new System.Drawing.Size(57, 35);
            this.btnPardakhtIcon.TabIndex = 41;
            this.btnPardakhtIcon.Text = "credit-card";
            this.btnPardakhtIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPardakhtIcon.Click += new System.EventHandler(this.mnuPardakhtList_Click);
            this.btnPardakhtIcon.MouseHover += new System.EventHandler(this.btnShortcutMenu_MouseHover);
            // 
            // lblPardakhtIcon
            // 
            this.lblPardakhtIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPardakhtIcon.Location = new System.Drawing.Point(0, 299);
            this.lblPardakhtIcon.Name = "lblPardakhtIcon";
            this.lblPardakhtIcon.Size = new System.Drawing.Size(57, 15);
            this.lblPardakhtIcon.TabIndex = 40;
            // 
            // btnDaryaftIcon
            // 
            this.btnDaryaftIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDaryaftIcon.Font = new System.Drawing.Font("Font Awesome 6 Pro Solid", 25F, System.Drawing.FontStyle.Bold);
            this.btnDaryaftIcon.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.btnDaryaftIcon.Location = new System.Drawing.Point(0, 264);
            this.btnDaryaftIcon.Name = "btnDaryaftIcon";
            this.btnDaryaftIcon.Size = new System.Drawing.Size(57, 35);
            this.btnDaryaftIcon.TabIndex = 39;
            this.btnDaryaftIcon.Text = "credit-card";
            this.btnDaryaftIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDaryaftIcon.Click += new System.EventHandler(this.mnuDaryaftList_Click);
            this.btnDaryaftIcon.MouseHover += new System.EventHandler(this.btnShortcutMenu_MouseHover);
            // 
            // lblDaryaftIcon
            // 
            this.lblDaryaftIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDaryaftIcon.Location = new System.Drawing.Point(0, 249);
            this.lblDaryaftIcon.Name = "lblDaryaftIcon";
            this.lblDaryaftIcon.Size = new System.Drawing.Size(57, 15);
            this.lblDaryaftIcon.TabIndex = 38;
            // 
            // btnRestaurantIcon
            // 
            this.btnRestaurantIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRestaurantIcon.Font = new System.Drawing.Font("Font Awesome 6 Pro Solid", 22F, System.Drawing.FontStyle.Bold);
            this.btnRestaurantIcon.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.btnRestaurantIcon.Location = new System.Drawing.Point(0, 214);
            this.btnRestaurantIcon.Name = "btnRestaurantIcon";
            this.btnRestaurantIcon.Size = new System.Drawing.Size(57, 35);
            this.btnRestaurantIcon.TabIndex = 55;
            this.btnRestaurantIcon.Text = "cutlery";
            this.btnRestaurantIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRestaurantIcon.Visible = false;
            this.btnRestaurantIcon.Click += new System.EventHandler(this.mnuRestaurant_Click);
            // 
            // lblRestaurantIcon
            // 
            this.lblRestaurantIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRestaurantIcon.Location = new System.Drawing.Point(0, 199);
            this.lblRestaurantIcon.Name = "lblRestaurantIcon";
            this.lblRestaurantIcon.Size = new System.Drawing.Size(57, 15);
            this.lblRestaurantIcon.TabIndex = 54;
            this.lblRestaurantIcon.Visible = false;
            // 
            // btnSaleCashIcon
            // 
            this.btnSaleCashIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSaleCashIcon.Font = new System.Drawing.Font("Font Awesome 6 Pro Solid", 22F, System.Drawing.FontStyle.Bold);
            this.btnSaleCashIcon.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.btnSaleCashIcon.Location = new System.Drawing.Point(0, 164);
            this.btnSaleCashIcon.Name = "btnSaleCashIcon";
            this.btnSaleCashIcon.Size = new System.Drawing.Size(57, 35);
            this.btnSaleCashIcon.TabIndex = 37;
            this.btnSaleCashIcon.Text = "bolt";
            this.btnSaleCashIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSaleCashIcon.Visible = false;
            this.btnSaleCashIcon.Click += new System.EventHandler(this.mnuSaleCash_Click);
            this.btnSaleCashIcon.MouseHover += new System.EventHandler(this.btnShortcutMenu_MouseHover);
            // 
            // lblSaleCashIcon
            // 
            this.lblSaleCashIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSaleCashIcon.Location = new System.Drawing.Point(0, 149);
            this.lblSaleCashIcon.Name = "lblSaleCashIcon";
            this.lblSaleCashIcon.Size = new System.Drawing.Size(57, 15);
            this.lblSaleCashIcon.TabIndex = 36;
            this.lblSaleCashIcon.Visible = false;
            // 
            // btnSaleIcon
            // 
            this.btnSaleIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSaleIcon.Font = new System.Drawing.Font("Font Awesome 6 Pro Regular", 24.75F);
            this.btnSaleIcon.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.btnSaleIcon.Location = new System.Drawing.Point(0, 114);
            this.btnSaleIcon.Name = "btnSaleIcon";
            this.btnSaleIcon.Size = new System.Drawing.Size(57, 35);
            this.btnSaleIcon.TabIndex = 35;
            this.btnSaleIcon.Text = "cart-plus";
            this.btnSaleIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSaleIcon.Click += new System.EventHandler(this.mnuSale_Click);
            this.btnSaleIcon.MouseHover += new System.EventHandler(this.btnShortcutMenu_MouseHover);
            // 
            // lblSaleIcon
            // 
            this.lblSaleIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSaleIcon.Location = new System.Drawing.Point(0, 99);
            this.lblSaleIcon.Name = "lblSaleIcon";
            this.lblSaleIcon.Size = new System.Drawing.Size(57, 15);
            this.lblSaleIcon.TabIndex = 34;
            this.lblSaleIcon.Click += new System.EventHandler(this.label10_Click);
            // 
            // btnKharidIcon
            // 
            this.btnKharidIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnKharidIcon.Font = new System.Drawing.Font("Font Awesome 6 Pro Regular", 24.75F);
            this.btnKharidIcon.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.btnKharidIcon.Location = new System.Drawing.Point(0, 64);
            this.btnKharidIcon.Name = "btnKharidIcon";
            this.btnKharidIcon.Size = new System.Drawing.Size(57, 35);
            this.btnKharidIcon.TabIndex = 33;
            this.btnKharidIcon.Text = "cart-arrow-down";
            this.btnKharidIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKharidIcon.Click += new System.EventHandler(this.mnuKharid_Click);
            this.btnKharidIcon.MouseHover += new System.EventHandler(this.btnShortcutMenu_MouseHover);
            // 
            // lblKharidIcon
            // 
            this.lblKharidIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblKharidIcon.Location = new System.Drawing.Point(0, 49);
            this.lblKharidIcon.Name = "lblKharidIcon";
            this.lblKharidIcon.Size = new System.Drawing.Size(57, 15);
            this.lblKharidIcon.TabIndex = 43;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Location = new System.Drawing.Point(0, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 8);
            this.label8.TabIndex = 32;
            // 
            // btnMenu
            // 
            this.btnMenu.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMenu.Font = new System.Drawing.Font("Font Awesome 6 Pro Solid", 25F, System.Drawing.FontStyle.Bold);
            this.btnMenu.ForeColor = System.Drawing.Color.Yellow;
            this.btnMenu.Location = new System.Drawing.Point(0, 7);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(57, 34);
            this.btnMenu.TabIndex = 31;
            this.btnMenu.Text = "navicon";
            this.btnMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            this.btnMenu.MouseHover += new System.EventHandler(this.btnShortcutMenu_MouseHover);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(57, 7);
            this.label15.TabIndex = 42;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("IRANSansFaNum", 9.75F);
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBg1,
            this.tsBg2,
            this.tsBg3,
            this.tsBg4,
            this.tsBg5,
            this.tsBg6,
            this.tsBg7});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(179, 228);
            // 
            // tsBg1
            // 
            this.tsBg1.Name = "tsBg1";
            this.tsBg1.Size = new System.Drawing.Size(178, 32);
            this.tsBg1.Text = "تصویر زمینه 1";
            this.tsBg1.Click += new System.EventHandler(this.tsBg1_Click);
            // 
            // tsBg2
            // 
            this.tsBg2.Name = "tsBg2";
            this.tsBg2.Size = new System.Drawing.Size(178, 32);
            this.tsBg2.Text = "تصویر زمینه 2";
            this.tsBg2.Click += new System.EventHandler(this.tsBg1_Click);
            // 
            // tsBg3
            // 
            this.tsBg3.Name = "tsBg3";
            this.tsBg3.Size = new System.Drawing.Size(178, 32);
            this.tsBg3.Text = "تصویر زمینه 3";
            this.tsBg3.Click += new System.EventHandler(this.tsBg1_Click);
            // 
            // tsBg4
            // 
            this.tsBg4.Name = "tsBg4";
            this.tsBg4.Size = new System.Drawing.Size(178, 32);
            this.tsBg4.Text = "تصویر زمینه 4";
            this.tsBg4.Click += new System.EventHandler(this.tsBg1_Click);
            // 
            // tsBg5
            // 
            this.tsBg5.Name = "tsBg5";
            this.tsBg5.Size = new System.Drawing.Size(178, 32);
            this.tsBg5.Text = "تصویر زمینه 5";
            this.tsBg5.Click += new System.EventHandler(this.tsBg1_Click);
            // 
            // tsBg6
            // 
            this.tsBg6.Name = "tsBg6";
            this.tsBg6.Size = new System.Drawing.Size(178, 32);
            this.tsBg6.Text = "تصویر زمینه 6";
            this.tsBg6.Click += new System.EventHandler(this.tsBg1_Click);
            // 
            // tsBg7
            // 
            this.tsBg7.Name = "tsBg7";
            this.tsBg7.Size = new System.Drawing.Size(178, 32);
            this.tsBg7.Text = "تصویر زمینه 7";
            this.tsBg7.Click += new System.EventHandler(this.tsBg1_Click);
            // 
            // ProductionMenu
            // 
            this.ProductionMenu.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuProductionFormula,
            this.mnuProduction,
            this.mnuProductionList});
            this.ProductionMenu.Name = "ProductionMenu";
            this.ProductionMenu.Text = "مدیریت تولید";
            this.ProductionMenu.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // mnuProductionFormula
            // 
            this.mnuProductionFormula.Name = "mnuProductionFormula";
            this.mnuProductionFormula.Text = "تعریف فرمول تولید";
            this.mnuProductionFormula.Click += new System.EventHandler(this.mnuProductionFormula_Click);
            // 
            // mnuProduction
            // 
            this.mnuProduction.Name = "mnuProduction";
            this.mnuProduction.Text = "ثبت تولید محصول";
            this.mnuProduction.Click += new System.EventHandler(this.mnuProduction_Click);
            // 
            // mnuProductionList
            // 
            this.mnuProductionList.Name = "mnuProductionList";
            this.mnuProductionList.Text = "لیست اسناد تولید محصول";
            this.mnuProductionList.Click += new System.EventHandler(this.mnuProductionList_Click);
            // 
            // radDesktopAlert1
            // 
            this.radDesktopAlert1.AutoCloseDelay = 100;
            this.radDesktopAlert1.FixedSize = new System.Drawing.Size(380, 150);
            // 
            // lblUpdateText
            // 
            this.lblUpdateText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUpdateText.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F);
            this.lblUpdateText.Location = new System.Drawing.Point(0, 108);
            this.lblUpdateText.Name = "lblUpdateText";
            this.lblUpdateText.Size = new System.Drawing.Size(1401, 619);
            this.lblUpdateText.TabIndex = 12;
            this.lblUpdateText.Text = "در حال بروزرسانی ...";
            this.lblUpdateText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUpdateText.Visible = false;
            // 
            // radMenuItem2
            // 
            this.radMenuItem2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuTaxPro,
            this.mnuTaxMapping,
            this.mnuTaxFactors});
            this.radMenuItem2.Name = "radMenuItem2";
            this.radMenuItem2.Text = "مودیان مالیاتی";
            // 
            // mnuTaxPro
            // 
            this.mnuTaxPro.Enabled = false;
            this.mnuTaxPro.Name = "mnuTaxPro";
            this.mnuTaxPro.Text = "مشخصات مودی";
            this.mnuTaxPro.Click += new System.EventHandler(this.mnuTaxInfo_Click);
            // 
            // mnuTaxMapping
            // 
            this.mnuTaxMapping.Enabled = false;
            this.mnuTaxMapping.Name = "mnuTaxMapping";
            this.mnuTaxMapping.Text = "تعریف شناسه های مالیاتی";
            this.mnuTaxMapping.Click += new System.EventHandler(this.mnuTaxMapping_Click);
            // 
            // mnuTaxFactors
            // 
            this.mnuTaxFactors.Enabled = false;
            this.mnuTaxFactors.Name = "mnuTaxFactors";
            this.mnuTaxFactors.Text = "ارسال فاکتورها به سامانه مودیان";
            this.mnuTaxFactors.Click += new System.EventHandler(this.mnuTaxFactors_Click);
            // 
            // siteWorker
            // 
            this.siteWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.siteWorker_DoWork);
            this.siteWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.siteWorker_RunWorkerCompleted);
            // 
            // menuStrip1
            // 
            this.menuStrip1.AllowDrop = true;
            this.menuStrip1.Font = new System.Drawing.Font("IRANSansWebFaNum", 14F);
            this.menuStrip1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.menuStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.SystemMenu,
            this.DefinitionMenu,
            this.AnbarMenu,
            this.ProductionMenu,
            this.KhazaneMenu,
            this.KharidMenu,
            this.SaleMenu,
            this.OnlineMenu,
            this.ReportsMenu,
            this.radMenuItem2});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Margin = new System.Windows.Forms.Padding(5);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(12, 5, 0, 5);
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(1708, 69);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.ThemeName = "Office2019Dark";
            // 
            // FrmMain
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1708, 727);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.lblUpdateText);
            this.Controls.Add(this.pnlShortcutIcons);
            this.Controls.Add(this.pnlShortcutMenu);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.button1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmMain";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "راهکار جامع مدیریت کسب و کار کیمیاسان";
            this.ThemeName = "Office2019Dark";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseMove);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlShortcutMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnBackUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCommodityGardesh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMojudi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMandeHesab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaleCashUserReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPardakht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDaryaft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRestaurant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaleCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKharid)).EndInit();
            this.pnlShortcutIcons.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.menuStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
