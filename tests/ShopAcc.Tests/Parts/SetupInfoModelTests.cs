/*
 * Checks the installer's progress file on the desktop. SetSetupInfoDefault writes the six default
 * steps only when no file exists yet. SetSetupInfo replaces the entry with the given file name,
 * and GetSetupInfo reads the list back in order. The test removes the file before and after, so it
 * starts from nothing and leaves nothing behind.
 */
using System;
using System.IO;
using RenmeRo.Models;
using Xunit;

namespace ShopAcc.Tests.Parts
{
    public class SetupInfoModelTests
    {
        [Fact]
        public void DefaultsAreWrittenOnceThenOneStepIsRecorded()
        {
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "SetupInfo.stp");
            // The folder is created in case it is missing, and any earlier file is removed,
            // because an existing file would keep the defaults from being written.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.Delete(file);
            try
            {
                SetupInfoModel.SetSetupInfoDefault();
                var list = SetupInfoModel.GetSetupInfo();
                Assert.Equal(new[] { "SQL", "SQLMng", "DataBase", "Font", "RohamHelp", "RohamShop" }, list.ConvertAll(x => x.FileName).ToArray());

                SetupInfoModel.SetSetupInfo("DataBase", new SetupInfoModel { Id = 3, FileName = "DataBase", IsCopy = true, IsDown = true, SetupPath = "/tmp/db" });
                // An unknown step name changes nothing; the count of six below shows it is not
                // appended.
                SetupInfoModel.SetSetupInfo("NoSuchStep", new SetupInfoModel { Id = 9, FileName = "NoSuchStep" });
                SetupInfoModel.SetSetupInfoDefault(); // keeps the saved progress

                list = SetupInfoModel.GetSetupInfo();
                Assert.Equal(6, list.Count);
                // Only the fields set in the update change, and IsInstalled keeps its default
                // false.
                Assert.True(list[2].IsCopy && list[2].IsDown && !list[2].IsInstalled);
                Assert.Equal("/tmp/db", list[2].SetupPath);
                Assert.False(list[0].IsCopy);
            }
            finally { File.Delete(file); }
        }
    }
}
