/*
 * Saves document headers, invoices and stock cards straight through the BLLs and PelviTra.DB's
 * DBDataContext, then reads them back. SaveDocRefrence lays down the header that each invoice or
 * stock card points to. FactorBLL.Insert given an existing ID acts as an edit that replaces the
 * lines. The last two tests check that an edit which throws leaves the saved record and its lines
 * as they were.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelviTra.DB;
using PelviTra.Models;
using ShopAcc.Tests.Schema;
using Xunit;

namespace ShopAcc.Tests.Models
{
    /// <summary>005's factor written through its DataContext and read back through SP_Factor, and its stock card, on the stand-in.</summary>
    public class PelviTraFactorTests
    {
        /// <summary>The document header a sale writes first (013's DocRefrenceBLL.Insert, through PelviTra.DB's DataContext).</summary>
        internal static long SaveDocRefrence(string cs, string date)
        {
            // A new context on the given connection string. After SubmitChanges, head.ID holds the
            // key of the inserted row, and that key is returned.
            var db = new DBDataContext();
            db.Connection.ConnectionString = cs;
            // DocTypeID 2 matches the factors these tests save and list with type 2.
            var head = new DocRefrence { DocTypeID = 2, SalMali = "1405", RecordDate = date, RecordTime = "10:00", RecordDateTime = new DateTime(2026, 4, 21, 10, 0, 0),
                Sharh = "فاکتور فروش", OrderYear = 7, OrderDay = 1, IsDeleted = false, UserID = 1 };
            db.DocRefrences.InsertOnSubmit(head);
            db.SubmitChanges();
            return head.ID;
        }

        [Fact]
        public void FactorWithItsLinesIsReadBackWholeAndAnEditReplacesTheLines()
        {
            string cs = ShopDb.New();
            var com = GalvaTorCommodityTests.SaveCommodity(cs, "شیر کم چرب", "6260100200300", 50000m);
            long refId = SaveDocRefrence(cs, "1405/02/01");
            var factor = new FactorBLL { DocRefrenceID = refId, DocTypeID = 2, FactorNo = "7", FactorDate = "1405/02/01", TotalPrice = 130000m, PayablePrice = 125000m,
                TotalDiscount = 5000m, Sharh = "میز ۳", ScaleId = "1", receiptNumber = "88", OutGo = true,
                FactorDetail = new List<FactorDetailBLL> {
                    new FactorDetailBLL { DetailID = 1, CommodityID = com.ID, Quantity = 2.5f, SalePrice = 50000m, RowTotalPrice = 125000m, Sharh = "بی نمک" },
                    new FactorDetailBLL { DetailID = 2, CommodityID = com.ID, Quantity = 0.1f, SalePrice = 50000m, RowTotalPrice = 5000m, IsTax = true } } };
            long id = FactorBLL.Insert(cs, factor);

            // GetList returns the invoice with its header in DocRefrence and each line's
            // commodity, so the asserts below check fields from all three.
            FactorBLL read = FactorBLL.GetList(cs, 2, "1405/02/01", "1405/02/01", "1405").Single();
            Assert.Equal(id, read.ID);
            Assert.Equal(refId, read.DocRefrence.Single().ID);
            Assert.Equal(new DateTime(2026, 4, 21, 10, 0, 0), read.DocRefrence[0].RecordDateTime);
            Assert.Equal(7, read.DocRefrence[0].OrderYear);
            Assert.Equal(125000m, read.PayablePrice);
            Assert.Equal(5000m, read.TotalDiscount);
            Assert.Equal("میز ۳", read.Sharh);
            Assert.Equal("88", read.receiptNumber);
            Assert.True(read.OutGo);
            Assert.Equal(new[] { 1, 2 }, read.FactorDetail.Select(d => d.DetailID));
            Assert.Equal(2.5f, read.FactorDetail[0].Quantity);
            Assert.Equal("بی نمک", read.FactorDetail[0].Sharh);
            Assert.True(read.FactorDetail[1].IsTax);
            Assert.Equal("شیر کم چرب", read.FactorDetail[1].Commodity.Single().Name);
            // A range after the invoice's date finds nothing, and the invoice is not among the
            // deleted ones.
            Assert.Empty(FactorBLL.GetList(cs, 2, "1405/02/02", "1405/02/30", "1405"));
            Assert.Empty(FactorBLL.GetListDeleted(cs, 2, "1405/02/01", "1405/02/01", "1405"));

            read.FactorDetail.RemoveAt(0);
            read.PayablePrice = 5000m;
            // Inserting with the read invoice's ID edits it in place and returns the same ID. The
            // lines are replaced, not added to, so only DetailID 2 is left.
            Assert.Equal(id, FactorBLL.Insert(cs, read));
            FactorBLL edited = FactorBLL.GetList(cs, 2, "1405/02/01", "1405/02/01", "1405").Single();
            Assert.Equal(5000m, edited.PayablePrice);
            Assert.Equal(2, edited.FactorDetail.Single().DetailID);
        }

        [Fact]
        public void AnEditThatFailsKeepsTheInvoiceLines()
        {
            string cs = ShopDb.New();
            var com = GalvaTorCommodityTests.SaveCommodity(cs, "نان", "111", 20000m);
            long refId = SaveDocRefrence(cs, "1405/02/01");
            long id = FactorBLL.Insert(cs, new FactorBLL { DocRefrenceID = refId, DocTypeID = 2, FactorNo = "8", FactorDate = "1405/02/01", PayablePrice = 40000m,
                FactorDetail = new List<FactorDetailBLL> { new FactorDetailBLL { DetailID = 1, CommodityID = com.ID, Quantity = 2, SalePrice = 20000m, RowTotalPrice = 40000m } } });

            FactorBLL read = FactorBLL.GetList(cs, 2, "1405/02/01", "1405/02/01", "1405").Single();
            read.PayablePrice = 1m;
            // Null lines make the edit throw, after PayablePrice has already been changed to 1.
            read.FactorDetail = null;
            Assert.ThrowsAny<Exception>(() => FactorBLL.Insert(cs, read));

            FactorBLL kept = FactorBLL.GetList(cs, 2, "1405/02/01", "1405/02/01", "1405").Single();
            Assert.Equal(id, kept.ID);
            Assert.Equal(40000m, kept.PayablePrice);
            Assert.Equal(1, kept.FactorDetail.Single().DetailID);
        }

        [Fact]
        public void AStockCardEditThatFailsKeepsItsLines()
        {
            string cs = ShopDb.New();
            var com = GalvaTorCommodityTests.SaveCommodity(cs, "نان", "111", 20000m);
            long refId = SaveDocRefrence(cs, "1405/02/01");
            long id = KardexBLL.Insert(cs, new KardexBLL { DocRefrenceID = refId, DocTypeID = 2, Sharh = "سند انبار",
                KardexDetail = new List<KardexDetailBLL> { new KardexDetailBLL { DetailID = 1, CommodityID = com.ID, Quantity = 2 } } });

            // The same holds for a stock card: an edit with no KardexDetail throws.
            Assert.ThrowsAny<Exception>(() => KardexBLL.Insert(cs, new KardexBLL { ID = id, DocRefrenceID = refId, Sharh = "ویرایش" }));

            var db = new DBDataContext();
            db.Connection.ConnectionString = cs;
            Assert.Equal("سند انبار", db.Kardexes.Single(k => k.ID == id).Sharh);
            Assert.Equal(1, db.KardexDetails.Single(d => d.KardexID == id).DetailID);

            KardexBLL.Insert(cs, new KardexBLL { ID = id, DocRefrenceID = refId, Sharh = "ویرایش",
                KardexDetail = new List<KardexDetailBLL> { new KardexDetailBLL { DetailID = 2, CommodityID = com.ID, Quantity = 3 } } });
            Assert.Equal(2, db.KardexDetails.Single(d => d.KardexID == id).DetailID);
        }
    }
}
