/*
 * Holds the remote database, FTP and update-download connection values as static strings that are
 * read elsewhere in the assembly.
 */
namespace GartaRix
{
    /// <summary>
    /// The class and its fields are internal and not readonly, so any code in this assembly can
    /// read or reassign them.
    /// </summary>
    class ServerProp
    {
        internal static string WebDataSource = "203.0.113.10";
        internal static string WebInitialCatalog = "calsato_Garvonix";
        internal static string WebUserId = "calsato_garvonix";
        internal static string WebPassword = "YOUR_DB_PASSWORD";
        internal static string FtpServer = "ftp://www.calsato.example/";
        internal static string FtpUserName = "ftpuser";
        internal static string FtpPassword = "YOUR_FTP_PASSWORD";
        internal static string UpdatePath = "http://www.calsato.example/downloadfiles/calsatosoftwareupdate/";
    }
}
