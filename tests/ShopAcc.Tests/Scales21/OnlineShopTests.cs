using System;
using System.Configuration;
using System.IO;
using System.Linq;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc.OnlineShopping.SiteShopping;
using ShopAcc.Tests.Models;
using Xunit;

namespace ShopAcc.Tests.Scales21
{
    /// <summary>The online-shop upload: SP_SiteUpdate's lists written encrypted to CalsatoOnline and sent to the FTP
    /// server of the FtpServer setting (stubs/Ftp on 127.0.0.1).</summary>
    public class OnlineShopTests
    {
        [Fact]
        public void ShopListsAreWrittenEncryptedAndSentToTheSite()
        {
            string cs = ShopDb.New();
            var com = GalvaTorCommodityTests.SaveCommodity(cs, "پنیر", "6260000000017", 98000m);
            using (var c = new System.Data.SqlClient.SqlConnection(cs))
            {
                c.Open();
                new System.Data.SqlClient.SqlCommand("UPDATE Commodity SET IsSiteSale = 1 WHERE ID = " + com.ID, c).ExecuteNonQuery();
            }
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "CalsatoOnline"));
            var ftp = new Ftp.FtpServer(root);
            ftp.Start();
            // Properties.Settings is reached by reflection from UploadDataModel's assembly. The
            // value set here changes the in-memory FtpServer setting.
            var settings = (SettingsBase)typeof(UploadDataModel).Assembly.GetType("ShopAcc.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["FtpServer"] = "ftp://127.0.0.1:" + ftp.Port + "/";
            try
            {
                UploadDataModel.Upload(cs, "1405");

                Assert.Equal(new[] { "ColorList.json", "Commodity.json", "CommodityGroup.json", "CommoditySubGroup.json", "Mojudi.json", "Persons.json", "SizeList.json" },
                    Directory.GetFiles(Path.Combine(root, "CalsatoOnline")).Select(Path.GetFileName).OrderBy(x => x, StringComparer.Ordinal));
                string sent = File.ReadAllText(Path.Combine(root, "CalsatoOnline", "Commodity.json"));
                Assert.DoesNotContain("پنیر", sent);
                string json = CommonSetting.DecryptStringAES(sent, "ol");
                Assert.Contains("\"Name\":\"پنیر\"", json);
                Assert.Contains("6260000000017", json);
                Assert.Contains("\"Name\":\"لبنیات\"", CommonSetting.DecryptStringAES(File.ReadAllText(Path.Combine(root, "CalsatoOnline", "CommodityGroup.json")), "ol"));
            }
            finally
            {
                ftp.Stop();
                // Removes the folder and everything the upload wrote to it.
                Directory.Delete(root, true);
            }
        }
    }
}
