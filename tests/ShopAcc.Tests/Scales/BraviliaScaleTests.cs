using System;
using System.IO;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ShopAcc.Tests.Scales
{
    /// <summary>
    /// dbscaledll.scaledll runs cmd.exe and exe\dbsapidemo.exe; stubs/DbsScale stands in for both.
    /// Runs in a fresh folder holding exe/ and Temp/, with the stand-ins first on PATH.
    /// </summary>
    public class BraviliaScaleTests : IDisposable
    {
        /// <summary>
        /// Both are captured by field initializers, which run before the constructor changes either
        /// value, so Dispose can restore them.
        /// </summary>
        readonly string home = Directory.GetCurrentDirectory(), path = Environment.GetEnvironmentVariable("PATH");
        readonly string work;

        public BraviliaScaleTests()
        {
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries' folder until one holds stubs/DbsScale. If no folder
            // does, GetDirectoryName reaches null and Path.Combine throws.
            while (!Directory.Exists(Path.Combine(stubs, "stubs/DbsScale")))
                stubs = Path.GetDirectoryName(stubs.TrimEnd('/'));
            Environment.SetEnvironmentVariable("PATH", Path.Combine(stubs, "stubs/DbsScale") + ":" + path);
            work = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(work, "exe"));
            Directory.CreateDirectory(Path.Combine(work, "Temp"));
            Directory.SetCurrentDirectory(work);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(home);
            Environment.SetEnvironmentVariable("PATH", path);
            Directory.Delete(work, true);
        }

        [Fact]
        public void PlusSentToTheScaleAreReadBackOneByOne()
        {
            File.WriteAllText("plus.json", "{\"plus\":[{\"id\":7,\"name\":\"نان\",\"slprc\":12000},{\"id\":8,\"name\":\"گوشت\",\"slprc\":90000}]}");
            var dll = new dbscaledll.scaledll();
            Assert.Equal("0x06", dll.SendPlus("127.0.0.1", "plus.json"));
            JToken plu = JObject.Parse(dll.getSinglePlu("127.0.0.1", 8))["plus"][0];
            Assert.Equal("گوشت", (string)plu["name"]);
            Assert.Equal(90000, (int)plu["slprc"]);
        }

        [Fact]
        public void MissingDataFileGivesTheToolsErrorCode()
        {
            Assert.Equal("0x2", new dbscaledll.scaledll().SendPlus("127.0.0.1", "missing.json"));
        }
    }
}
