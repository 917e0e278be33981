using Newtonsoft.Json;
using System.IO;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingsBLL
{
    /// <summary>
    /// The stored connection of this installation (server, database, user, password and the site
    /// database), kept in Connection.stn beside the program with the "Cn" key. Without a stored file
    /// it names the server on this machine.
    /// </summary>
    public class ConnectionBLL
    {
        public string ServerName { get; set; } = "127.0.0.1";
        public string DatabaseName { get; set; } = "CalsatoAccounting";
        public string UserName { get; set; } = "sa";
        public string Password { get; set; } = "sa";
        public string SiteDatabaseName { get; set; } = "GarvonixShop";

        [JsonIgnore]
        public string ConnectionString
        {
            get { return "Data Source=" + ServerName + ";Network Library=DBMSSOCN;Initial Catalog=" + DatabaseName + ";User ID=" + UserName + ";Password=" + Password; }
        }

        public static void Set(ConnectionBLL model)
        {
            if (!Directory.Exists(Application.StartupPath + "\\GartaRix"))
                Directory.CreateDirectory(Application.StartupPath + "\\GartaRix");
            File.WriteAllText(Application.StartupPath + "\\GartaRix\\Connection.stn", CommonSetting.EncryptStringAES(JsonConvert.SerializeObject(model), "Cn"));
        }

        public static ConnectionBLL Get()
        {
            if (!File.Exists(Application.StartupPath + "/GartaRix/Connection.stn")) return new ConnectionBLL();
            var jsonString = CommonSetting.DecryptStringAES(File.ReadAllText(Application.StartupPath + "/GartaRix/Connection.stn"), "Cn");
            return JsonConvert.DeserializeObject<ConnectionBLL>(jsonString);
        }
    }
}
