/*
 * Writes a Dibal scale, an item and the item's link to scale group 1 through the BLLs, then saves
 * the item again with a new price. It reads the tables back through ScalesUpdateDBDataContext to
 * check that the second save overwrote the first.
 */
using System;
using System.Linq;
using ShopAcc._04Scales.Dibal;
using ShopAcc._04Scales.ScalesDAL;
using Xunit;

namespace ShopAcc.Tests.Scales21
{
    /// <summary>The Dibal scales take their items from the shop database (the Dibal tables the BLLs write); no device is called.</summary>
    public class DibalTests
    {
        [Fact]
        public void ItemsAreWrittenForAScaleGroupAndAChangeOverwritesThem()
        {
            string cs = ShopDb.New();
            int scale = DibalScaleBLL.Insert(cs, new DibalScaleBLL { ScaleGroup = "1", IpAddress = "127.0.0.1", ReceptionPortRx = 3001, SendPortTx = 3000, Model = 5 });
            var item = new DibalItemBLL { PluDesc = 1, Code = "12", Desc = "پنیر", Section = 1, Units = 1, Price = 40000, ItemCode = "00012", F1F2 = "", LFMT = "", BCDF = "",
                Txt01 = "", Txt02 = "", Txt03 = "", Txt04 = "", Txt05 = "", Txt06 = "", Txt07 = "", Txt08 = "", Txt09 = "", Txt10 = "" };
            item.ID = DibalItemBLL.Insert(cs, item);
            DibalItemScaleBLL.Insert(cs, new DibalItemScaleBLL { Saat = DateTime.Now, ItemID = item.ID, ScaleGroup = 1, Function = 1 });
            item.Price = 45000;
            // Saving an item that already has an ID returns the same ID rather than adding a row.
            Assert.Equal(item.ID, DibalItemBLL.Insert(cs, item));

            var db = new ScalesUpdateDBDataContext();
            // Points the context at the test's database before any query runs.
            db.Connection.ConnectionString = cs;
            // Single also proves the second save left only one item row.
            DibalItem written = db.DibalItems.Single();
            Assert.Equal(45000f, written.Price);
            Assert.Equal("پنیر", written.Desc);
            Assert.Equal(1, written.Section);
            Assert.Equal(item.ID, db.DibalItemScales.Single(x => x.ScaleGroup == 1).ItemID);
            Assert.Equal("127.0.0.1", db.DibalScales.Single(x => x.ID == scale).IpAddress);
        }
    }
}
