/*
 * Gathers server, database, FTP and update settings as public static strings that other code reads
 * directly.
 */
namespace ShopAcc._00Settings.SettingsBLL
{
    public class ServerProp
    {
        // The web server is this machine unless SHOPACC_LICENCE_SERVER names another ("host" or "host,port").
        public static string WebDataSource = System.Environment.GetEnvironmentVariable("SHOPACC_LICENCE_SERVER") ?? "127.0.0.1";
        /// <summary>
        /// Catalog names and login values are fixed at build time, so only the data source can
        /// change without rebuilding. The data source is read once when the class initializes, so a
        /// later change to the environment variable has no effect.
        /// </summary>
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
