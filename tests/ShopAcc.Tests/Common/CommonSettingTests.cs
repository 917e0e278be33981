/*
 * Checks the settings file helpers. A SystemSettingModel saved by Set is read back intact by Get,
 * and text encrypted under one key fails to decrypt under another. GetPersianDate is checked to
 * give the first day of the Persian year in yyyy/MM/dd form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingsBLL;
using Xunit;

namespace ShopAcc.Tests.Common
{
    public class CommonSettingTests
    {
        [Fact]
        public void SystemSettingIsSavedEncryptedAndReadBack()
        {
            string file = Path.Combine(Application.StartupPath, "GartaRix", "SystemSetting.stn");
            try
            {
                SystemSettingModel.Set(new SystemSettingModel { SalMali = 1403, IsPeriodBackUp = true, PeriodBackUp = 3, BackUpFolder = "/tmp/پشتیبان" });
                // The property name can be absent from SystemSetting.stn only if Set writes the
                // content encrypted rather than as readable text.
                Assert.DoesNotContain("BackUpFolder", File.ReadAllText(file));

                var back = SystemSettingModel.Get();
                Assert.Equal(1403, back.SalMali);
                Assert.Equal(3, back.PeriodBackUp);
                Assert.Equal("/tmp/پشتیبان", back.BackUpFolder);
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void SettingFileDoesNotOpenWithAnotherKey()
        {
            string text = CommonSetting.EncryptStringAES("{\"SalMali\":1403}", "Cs");
            Assert.ThrowsAny<Exception>(() => CommonSetting.DecryptStringAES(text, "Fcl"));
        }

        [Fact]
        public void PersianDateOfNowruz()
        {
            Assert.Equal("1403/01/01", CommonSetting.GetPersianDate(new DateTime(2024, 3, 20)));
        }
    }
}
