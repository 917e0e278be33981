namespace ShopAcc._00Settings.SettingsBLL
{
    /// <summary>
    /// Static connection data for the remote database, the site database, FTP and the update
    /// download folder. The values are shared by the whole process and can be reassigned at run
    /// time.
    /// </summary>
    public class ServerProp
    {
        public static string WebDataSource = "203.0.113.10";
        public static string WebInitialCatalog = "vendor_accounting";
        public static string WebUserId = "<web-user-id>";
        public static string WebPassword = "<web-password>";
        public static string SiteInitialCatalog = "vendor_shop";
        public static string SiteUserId = "<site-user-id>";
        public static string SitePassword = "<site-password>";
        //FTP
        public static string FtpServer = "ftp://www.vendor.example/";
        public static string FtpUserName = "<ftp-user-name>";
        public static string FtpPassword = "<ftp-password>";
        public static string UpdatePath = "http://www.vendor.example/downloadfiles/softwareupdate/";
    }
}
