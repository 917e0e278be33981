/*
 * Sends commodities from a fresh shop database to two kinds of scale and reads back what arrived.
 * The CAS test registers a scale row, starts a ScaleService on the local host, sends one product
 * built from the retrieved commodity, and reads it back through the same client. The Saba test
 * sends every commodity through SabaPluModel and reads the single line written to a per-host text
 * file in the temp folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GalvaTor.Models;
using PrineRo.Models;
using PrineRo.Models.CasScale;
using PrineRo.Models.Saba;
using ShopAcc.Tests.Schema;
using Xunit;

namespace ShopAcc.Tests.Models
{
    /// <summary>009's scale clients: commodities of the stand-in database sent to the CAS/Takin web service stand-in
    /// (stubs/CasScale, port 2016 of 127.0.0.1) and to a Saba scale through the BCSApi stand-in.</summary>
    public class PrineRoScaleTests
    {
        [Fact]
        public void CommoditySentToTheCasScaleServiceIsReadBackFromIt()
        {
            string cs = ShopDb.New();
            var com = GalvaTorCommodityTests.SaveCommodity(cs, "پنیر", "6260000000017", 98000m);
            ScalesModel.Insert(cs, new ScalesModel { Name = "ترازوی ۱", Brand = "CAS", CompanyId = 0, SystemIPAddress = "127.0.0.1" });
            var service = new global::CasScale.ScaleService();
            // Started before any Send so the client has something to connect to. The finally block
            // stops it even when an assertion fails.
            service.Start("127.0.0.1");
            try
            {
                // Built from the commodity as the commodity form's send button builds it.
                CommodityBLL c = CommodityBLL.Retrieve(cs, com.ID);
                // UnitPrice is an int, so the decimal sale price is converted, and 98000 converts
                // exactly; the first sale table row is the one price the helper saved.
                var product = new TAKIN_Products { PluType = c.UnitKind, ItemCode = c.ID, Name1 = c.Name, UnitPrice = System.Convert.ToInt32(c.SaleTable[0].Price) };
                Assert.True(TAKIN_Products.Send(cs, new List<TAKIN_Products> { product }));

                TAKIN_Products read = TAKIN_Products.GetProduct(cs).Single();
                Assert.Equal(com.ID, read.ItemCode);
                Assert.Equal("پنیر", read.Name1);
                Assert.Equal(98000, read.UnitPrice);
                Assert.Equal(3, read.PluType);
            }
            finally
            {
                service.Stop();
            }
        }

        [Fact]
        public void SabaScaleGetsOnePluPerCommodityPricedInToman()
        {
            string cs = ShopDb.New();
            var com = GalvaTorCommodityTests.SaveCommodity(cs, "پنیر", "6260000000017", 98000m);
            ScalesModel.Insert(cs, new ScalesModel { Name = "صبا", Brand = "Saba", IPAddress = "127.0.0.1", IsToman = true });
            ScalesModel scale = ScalesModel.GetList(cs).Single();

            // The scale's stored IsToman flag is passed on, and with it set the 98000 price is
            // expected on the line as 9800, a tenth.
            SabaPluModel.SendCom(CommodityBLL.GetList(cs), scale.IPAddress, scale.IsToman);

            string line = File.ReadAllLines(Path.Combine(Path.GetTempPath(), "BCSApi", "127.0.0.1.txt")).Single();
            // Fields are tab-separated. The commodity ID is prefixed with four zeros as text
            // rather than padded to a width, so ID 1 gives 00001.
            Assert.Equal(string.Join("\t", 12, "0000" + com.ID, com.CommoditySubGroupID, "پنیر", "9800", 124, 1, 0), line);
        }
    }
}
