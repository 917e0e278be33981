/*
 * Exercises restaurant records, each test on its own database from ShopDb.New. Hall tests check a
 * hall together with its tables. Reservation tests use the Order fixture: a customer account with
 * a person, a table and a document header whose ID links everything. The kitchen slip test adds a
 * factor for the same header and reads the text file that printing writes.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlriLio.RegData;
using CynoNix.Models;
using GalvaTor.Models;
using PelviTra.Models;
using ShopAcc.Tests.Models;
using ShopAcc.Tests.Schema;
using Xunit;

namespace ShopAcc.Tests.CynoNix
{
    /// <summary>008's halls, tables, reservations and kitchen slips on a new database of the stand-in.</summary>
    public class RestaurantTests
    {
        [Fact]
        public void HallIsSavedWithItsTablesAndListed()
        {
            string cs = ShopDb.New();
            int hall = HallsBLL.Insert(cs, new HallsBLL { Name = "سالن اصلی", Sharh = "طبقه همکف" });
            HallTablesBLL.Insert(cs, new HallTablesBLL { HallID = hall, Name = "میز ۱" });
            int second = HallTablesBLL.Insert(cs, new HallTablesBLL { HallID = hall, Name = "میز ۲" });
            // Insert with a non-zero ID edits that table rather than adding a third one. So the
            // hall still lists two tables, and the second now has a Sharh.
            HallTablesBLL.Insert(cs, new HallTablesBLL { ID = second, HallID = hall, Name = "میز ۲", Sharh = "کنار پنجره" });

            HallsBLL read = HallsBLL.GetList(cs).Single();
            Assert.Equal("سالن اصلی", read.Name);
            // The assertion expects tables in the order they were added, which the index 1 lookup
            // below relies on.
            Assert.Equal(new[] { "میز ۱", "میز ۲" }, read.HallTables.Select(t => t.Name));
            Assert.Equal("کنار پنجره", read.HallTables[1].Sharh);
        }

        /// <summary>A customer (account and person), a hall table and a document header, as the restaurant sale has them.</summary>
        static (int tafsili, int table, long refId) Order(string cs)
        {
            // The tafsili account comes first because the person row below refers to it through
            // TafsiliID.
            int tafsili = AccountTafsiliBLL.Insert(cs, new AccountTafsiliBLL { TafsiliLevel1ID = 2, Name = "آقای رضایی" });
            // The Person row is written through the GalvaTor LINQ to SQL context. Its connection
            // string is pointed at this test's database before SubmitChanges.
            var db = new GalvaTor.DB.DBDataContext();
            db.Connection.ConnectionString = cs;
            db.Persons.InsertOnSubmit(new GalvaTor.DB.Person { TafsiliID = tafsili, Name = "آقای رضایی" });
            db.SubmitChanges();
            int hall = HallsBLL.Insert(cs, new HallsBLL { Name = "سالن اصلی" });
            int table = HallTablesBLL.Insert(cs, new HallTablesBLL { HallID = hall, Name = "میز ۴" });
            // The header from PelviTraFactorTests.SaveDocRefrence supplies the ID that ties
            // reservations and factors to one order.
            return (tafsili, table, PelviTraFactorTests.SaveDocRefrence(cs, "1405/02/01"));
        }

        [Fact]
        public void ReservationIsListedByDateAndMealAndByItsDocument()
        {
            string cs = ShopDb.New();
            var (tafsili, table, refId) = Order(cs);
            // MealID 2 is what the listing below filters on, so the same day queried for meal 1
            // must come back empty.
            ReservasionBLL.InsertList(cs, new List<ReservasionBLL> { new ReservasionBLL { DocRefrenceID = refId, HallTableID = table, PersonsID = tafsili, MealID = 2, ReserveDate = "1405/02/03" } });

            ReservasionBLL read = ReservasionBLL.GetList(cs, "1405/02/03", 2).Single();
            Assert.Equal("میز ۴", read.HallTables.Single().Name);
            Assert.Equal("سالن اصلی", read.HallTables[0].Halls.Single().Name);
            Assert.Equal("آقای رضایی", read.Persons.Single().Name);
            // The header's OrderYear is expected as 7, the same number the kitchen slip shows.
            Assert.Equal(7, read.DocRefrence.Single().OrderYear);
            Assert.Empty(ReservasionBLL.GetList(cs, "1405/02/03", 1));
            // The overload taking the header ID finds the same reservation. Deleting by that ID
            // leaves the unfiltered list empty.
            Assert.Equal(read.ID, ReservasionBLL.GetList(cs, refId).Single().ID);
            ReservasionBLL.Delete(cs, refId);
            Assert.Empty(ReservasionBLL.GetList(cs));
        }

        [Fact]
        public void KitchenSlipListsOnlyThatKitchensDishesWithTheReservedTable()
        {
            string cs = ShopDb.New();
            // Two kitchens exist so the slip can be shown to carry only the grill kitchen's dish.
            int grill = KitchensBLL.Insert(cs, new KitchensBLL { Name = "کباب", PrinterName = "GrillPrinter" });
            KitchensBLL.Insert(cs, new KitchensBLL { Name = "نوشیدنی", PrinterName = "BarPrinter" });
            // The last SaveCommodity argument ties the dish to the grill kitchen.
            var kebab = GalvaTorCommodityTests.SaveCommodity(cs, "کباب کوبیده", "101", 300000m, grill);
            var (tafsili, table, refId) = Order(cs);
            FactorBLL.Insert(cs, new FactorBLL { DocRefrenceID = refId, DocTypeID = 2, TarafTafsiliID = tafsili, Sharh = "بدون پیاز",
                FactorDetail = new List<FactorDetailBLL> { new FactorDetailBLL { DetailID = 1, CommodityID = kebab.ID, Quantity = 2, Sharh = "تند" } } });
            ReservasionBLL.InsertList(cs, new List<ReservasionBLL> { new ReservasionBLL { DocRefrenceID = refId, HallTableID = table, PersonsID = tafsili, ReserveDate = "1405/02/01" } });
            // Slips are written as text files under StiReport in the temp folder. Files already
            // there are recorded so that Except picks out only this print's slip.
            string slips = Path.Combine(Path.GetTempPath(), "StiReport"), regFile = Path.Combine(Application.StartupPath, "Reg.dll");
            var before = Directory.Exists(slips) ? Directory.GetFiles(slips) : new string[0];
            // The store name and phone saved through CustomersBLL are expected in the slip header.
            CustomersBLL.Set(new CustomersBLL { StoreName = "رستوران نمونه", Phone = "021-1234" });
            try
            {
                // Reg.dll in the startup folder is deleted afterwards whether or not printing
                // throws.
                PrintBLL.PrintKitchenFish(cs, refId, false, Application.StartupPath);
            }
            finally { File.Delete(regFile); }

            string slip = File.ReadAllText(Directory.GetFiles(slips, "KitchenFish_*.txt").Except(before).Single());
            // The tab-separated header line must hold the state text, OrderYear 7 and the
            // reservation day.
            Assert.Contains("جدید\t7\t1405/02/01\t", slip);
            Assert.Contains("آقای رضایی", slip);
            Assert.Contains("رستوران نمونه", slip);
            // CRLF is normalised to LF so the match holds for either newline. The match is the
            // dish name, then its row note on the next line, then the quantity 2.
            Assert.Contains("کباب کوبیده\nتند\t2", slip.Replace("\r\n", "\n"));
            // The table appears as hall name and table name joined by a dash, followed by the
            // reserved day.
            Assert.Contains("سالن اصلی - میز ۴\t1405/02/01", slip);
        }
    }
}
