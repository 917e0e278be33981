/*
 * Each test keeps the ID returned by the first Insert on the object, so the second Insert becomes
 * an edit that must hand back the same ID. Reading back then shows the changed fields moved while
 * the untouched ones kept their first values.
 */
using System.Linq;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;
using ShopAcc._03Documents.Tax.TaxModels;
using Xunit;

namespace ShopAcc.Tests.Dal
{
    /// <summary>A row written through each DataContext by its BLL's Insert (ID 0), then edited by it (the ID given back), read back
    /// through the BLL's procedure. Definition, Document and Scales contexts: DefinitionFormsTests, PelviTraFactorTests, DibalTests.</summary>
    public class DataContextTests
    {
        [Fact]
        public void SettingsDataDataContextInsertsAndEditsAFormsTableRow()
        {
            string cs = ShopDb.New();
            // The row is picked by its ID, not by Single(), because the forms list may hold other
            // rows.
            var form = new FormsTableBLL { MenuId = FormsTableBLL.DefinitionMenu, Name = "FrmBank", Caption = "بانک", Code = 500 };
            form.ID = FormsTableBLL.Insert(cs, form);
            form.Caption = "بانک ها";
            Assert.Equal(form.ID, FormsTableBLL.Insert(cs, form));
            FormsTableBLL read = FormsTableBLL.GetList(cs).Single(f => f.ID == form.ID);
            Assert.Equal("بانک ها", read.Caption);
            Assert.Equal(500, read.Code);
        }

        [Fact]
        public void RestaurantDataContextInsertsAndEditsAHall()
        {
            string cs = ShopDb.New();
            var hall = new HallsBLL { Name = "سالن اصلی", Sharh = "" };
            hall.ID = HallsBLL.Insert(cs, hall);
            hall.Sharh = "طبقه دوم";
            Assert.Equal(hall.ID, HallsBLL.Insert(cs, hall));
            // Single() here shows that the edit added no second hall.
            HallsBLL read = HallsBLL.GetList(cs).Single();
            Assert.Equal("سالن اصلی", read.Name);
            Assert.Equal("طبقه دوم", read.Sharh);
        }

        [Fact]
        public void TaxDBDataContextInsertsAndEditsATaxCode()
        {
            string cs = ShopDb.New();
            var code = new TaxCommCodeModel { Code = "2330000011111", Name = "شیر", Type = 1, Date = "1405/01/01", TaxableOrFree = true, Vat = 10m };
            code.ID = TaxCommCodeModel.Insert(cs, code);
            code.Vat = 9m;
            code.Date = "1405/02/01";
            // Vat and Date change together to show the edit writes more than one column. Name and
            // TaxableOrFree must stay as first saved.
            Assert.Equal(code.ID, TaxCommCodeModel.Insert(cs, code));
            TaxCommCodeModel read = TaxCommCodeModel.GetList(cs).Single();
            Assert.Equal(9m, read.Vat);
            Assert.Equal("1405/02/01", read.Date);
            Assert.Equal("شیر", read.Name);
            Assert.True(read.TaxableOrFree);
        }
    }
}
