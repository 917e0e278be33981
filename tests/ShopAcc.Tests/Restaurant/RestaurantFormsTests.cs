using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;
using ShopAcc._03Documents.Restaurant.RestaurantForms;
using ShopAcc._03Documents.Restaurant.RestaurantReports;
using Telerik.WinControls.UI;
using Xunit;

namespace ShopAcc.Tests.Restaurant
{
    /// <summary>The restaurant's screens on a new database of the stand-in, driven through their controls.</summary>
    public class RestaurantFormsTests
    {
        static T Find<T>(Form frm, string name) where T : Control => (T)frm.Controls.Find(name, true)[0];

        [Fact]
        public void ReservationIsListedOnRptReservationByDateAndMeal()
        {
            string cs = ShopDb.New();
            int hall = HallsBLL.Insert(cs, new HallsBLL { Name = "سالن اصلی" });
            int table = HallTablesBLL.Insert(cs, new HallTablesBLL { HallID = hall, Name = "میز ۴" });
            ReservasionBLL.InsertList(cs, new List<ReservasionBLL> { new ReservasionBLL { DocRefrenceID = 1, HallTableID = table, MealID = 2, ReserveDate = "1405/02/03" } });
            using (var frm = new RptReservation { ConnectionString = cs, IsAdmin = true })
            {
                frm.Show();
                Find<RadTextBox>(frm, "txtReserveDate").Text = "1405/02/03";
                Find<ComboBox>(frm, "cmbMeal").SelectedIndex = 2;
                Find<RadButton>(frm, "btnShow").PerformClick();
                GridViewRowInfo row = frm.radGridView1.Rows.Single();
                Assert.Equal("سالن اصلی", row.Cells["Hall"].Value);
                Assert.Equal("میز ۴", row.Cells["Table"].Value);
                Assert.Equal("شام", row.Cells["Meal"].Value);
                Find<ComboBox>(frm, "cmbMeal").SelectedIndex = 1;
                Find<RadButton>(frm, "btnShow").PerformClick();
                Assert.Empty(frm.radGridView1.Rows);
            }
        }
    }
}
