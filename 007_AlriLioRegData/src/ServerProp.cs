using System;

namespace AlriLio.RegData
{
    class ServerProp
    {
        /// <summary>
        /// Static initializers run in declaration order, so these fields must stay above
        /// WebConnectionString. The licence server is this machine unless SHOPACC_LICENCE_SERVER
        /// names another ("host" or "host,port").
        /// </summary>
        public static String WebDataSource = Environment.GetEnvironmentVariable("SHOPACC_LICENCE_SERVER") ?? "127.0.0.1";
        public static String WebInitialCatalog = "calsato_accounting";
        public static String WebUserId = "calsato_accounting";
        public static String WebPassword = "YOUR_DB_PASSWORD";


        public static String FtpServer = "ftp://www.calsato.example/";
        public static String FtpUserName = "shopftp";
        public static String FtpPassword = "YOUR_FTP_PASSWORD";

        public static String UpdatePath = "http://www.calsato.example/downloadfiles/calsatosoftwareupdate/";


        /// <summary>
        /// "tcp:" forces TCP/IP (as DBMSSOCN did; Mono's SqlClient refuses the Network Library key),
        /// so the server must accept TCP connections on this address.
        /// </summary>
        public static String WebConnectionString = "Data Source=tcp:" + WebDataSource + ";Initial Catalog=" + WebInitialCatalog + ";User ID=" + WebUserId + ";Password=" + WebPassword;
    }
}
