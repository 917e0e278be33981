/*
 * Checks that SystemSettingModel writes its settings to CyrorexSetting/SystemSetting.stn under the
 * startup folder in a form whose raw text does not show the property names, and reads the same
 * values back, including a Persian folder path.
 */
using System.IO;
using System.Windows.Forms;
using GartaRix.Models;
using Xunit;

namespace ShopAcc.Tests.GartaRix
{
    public class SettingFileTests
    {
        [Fact]
        public void SystemSettingRoundTripsThroughEncryptedStnFile()
        {
            string file = Path.Combine(Application.StartupPath, "CyrorexSetting", "SystemSetting.stn");
            // The file is deleted first so Get starts with no saved settings and returns a null
            // BackUpFolder.
            File.Delete(file);
            try
            {
                Assert.Null(SystemSettingModel.Get().BackUpFolder);
                SystemSettingModel.Set(new SystemSettingModel { SalMali = 1403, UserId = 2, IsPeriodBackUp = true, PeriodBackUp = 7, BackUpFolder = "/tmp/پشتیبان" });
                Assert.DoesNotContain("BackUpFolder", File.ReadAllText(file));

                var back = SystemSettingModel.Get();
                Assert.Equal(1403, back.SalMali);
                Assert.Equal(7, back.PeriodBackUp);
                Assert.Equal("/tmp/پشتیبان", back.BackUpFolder);
            }
            finally { File.Delete(file); }
        }
    }
}
