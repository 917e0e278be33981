/*
 * Exercises the commodity save-and-lookup path against a fresh database for each test.
 * SaveCommodity writes a group, then a subgroup, then a commodity, then one barcode and one price
 * row, and each insert passes its returned ID to the next. The facts then read the commodity back
 * by barcode, or check its name for existence. The helper is internal so the invoice and scale
 * tests can reuse it to get a priced commodity.
 */
using System.Collections.Generic;
using System.Linq;
using GalvaTor.Models;
using ShopAcc.Tests.Schema;
using Xunit;

namespace ShopAcc.Tests.Models
{
    /// <summary>004's commodity BLLs on a new database of the stand-in.</summary>
    public class GalvaTorCommodityTests
    {
        /// <summary>A commodity under a new group and subgroup, with a barcode and a sale price, as the commodity form saves it.</summary>
        internal static CommodityBLL SaveCommodity(string cs, string name, string barcode, decimal price, int kitchenId = 0)
        {
            // Each call adds its own group and subgroup, so two calls in one database give two
            // separate subgroups rather than one shared one.
            int group = CommodityGroupBLL.Insert(cs, new CommodityGroupBLL { Name = "لبنیات" });
            int sub = CommoditySubGroupBLL.Insert(cs, new CommoditySubGroupBLL { CommodityGroupID = group, Name = "شیر", KitchenID = kitchenId });
            var com = CommodityBLL.Insert(cs, new CommodityBLL { CommoditySubGroupID = sub, Name = name, FastCode = "12", IsActive = true, UnitKind = 3 });
            BarcodeBLL.Insert(cs, new BarcodeBLL { CommodityID = com.ID, Name = barcode, DefaultQnt = 1 });
            ComPriceBLL.InsertList(cs, new List<ComPriceBLL> { new ComPriceBLL { CommodityID = com.ID, DocTypeID = 100, PType = 2, Price = price, ChangeDate = "1405/02/01" } });
            return com;
        }

        [Fact]
        public void CommoditySavedWithBarcodeAndPriceIsFoundByItsBarcode()
        {
            string cs = ShopDb.New();
            var com = SaveCommodity(cs, "شیر کم چرب", "6260100200300", 125000m);

            CommodityBLL found = CommodityBLL.GetList(cs, "6260100200300").Single();
            Assert.Equal(com.ID, found.ID);
            // The commodity code is expected to be its subgroup's code followed by a four-digit
            // serial, and the first commodity of a new subgroup gets 0001.
            Assert.Equal(found.CommoditySubGroup[0].Code + "0001", found.Code);
            Assert.Equal("6260100200300", found.Barcode.Single().Name);
            Assert.Equal(125000m, found.SaleTable.Single().Price);
            // The single price row written by the helper is expected to surface both as the sale
            // table entry and as the default price.
            Assert.Equal(125000m, found.ComDefPrice.Single().Price);
            // A barcode that differs only in its last digit finds nothing, so the lookup matches
            // the whole barcode and returns no near matches.
            Assert.Empty(CommodityBLL.GetList(cs, "6260100200301"));
        }

        [Fact]
        public void CommodityNameAlreadySavedIsReportedAsExisting()
        {
            string cs = ShopDb.New();
            // Checked before the save, so the true result after it can only come from that save.
            Assert.False(CommodityBLL.IsExist(cs, "ماست"));
            SaveCommodity(cs, "ماست", "111", 1000m);
            Assert.True(CommodityBLL.IsExist(cs, "ماست"));
        }
    }
}
