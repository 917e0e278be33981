using System;

namespace AlriLio.RegData
{
    class ServerProp
    {
        /// <summary>
        /// Static initializers run in declaration order, so these fields must stay above
        /// WebConnectionString.
        /// </summary>
        public static String WebDataSource = "203.0.113.10";
        public static String WebInitialCatalog = "calsato_accounting";
        public static String WebUserId = "calsato_accounting";
        public static String WebPassword = "YOUR_DB_PASSWORD";


        public static String FtpServer = "ftp://www.calsato.example/";
        public static String FtpUserName = "shopftp";
        public static String FtpPassword = "YOUR_FTP_PASSWORD";

        public static String UpdatePath = "http://www.calsato.example/downloadfiles/calsatosoftwareupdate/";


        /// <summary>
        /// DBMSSOCN forces TCP/IP, so the server must accept TCP connections on this address.
        /// </summary>
        public static String WebConnectionString = "Data Source=" + WebDataSource + ";Network Library=DBMSSOCN;Initial Catalog=" + WebInitialCatalog + ";User ID=" + WebUserId + ";Password=" + WebPassword;
    }
}
