using System.IO;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingsBLL;
using Xunit;

namespace ShopAcc.Tests.Common
{
    public class ConnectionBLLTests
    {
        [Fact]
        public void ConnectionStringIsBuiltFromTheStoredSettings()
        {
            string file = Path.Combine(Application.StartupPath, "GartaRix", "Connection.stn");
            File.Delete(file);
            try
            {
                Assert.Equal("127.0.0.1", ConnectionBLL.Get().ServerName);
                ConnectionBLL.Set(new ConnectionBLL { ServerName = "127.0.0.1,14330", DatabaseName = "Shop1", UserName = "u1", Password = "p1", SiteDatabaseName = "Site1" });

                var back = ConnectionBLL.Get();
                Assert.Equal("Site1", back.SiteDatabaseName);
                Assert.Equal("Data Source=127.0.0.1,14330;Network Library=DBMSSOCN;Initial Catalog=Shop1;User ID=u1;Password=p1", back.ConnectionString);
            }
            finally { File.Delete(file); }
        }
    }
}
