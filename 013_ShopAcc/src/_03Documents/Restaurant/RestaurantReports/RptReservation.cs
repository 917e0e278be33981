/*
 * Shows the reservations of one date and meal in a grid. Load sets the date box to today's Persian
 * date and selects the first meal item. Show passes the date text and the meal's selected index to
 * ReservasionBLL.GetList and binds a flattened projection of the result.
 */
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.Restaurant.RestaurantReports
{
    /// <summary>Report of the table reservations of one date and meal: hall, table, person and document number.</summary>
    public partial class RptReservation : RadForm
    {
        public RptReservation()
        {
            InitializeComponent();
        }

        #region Variable
        public string ConnectionString = "";
        public string SalMali = "";
        public int UserId = 0;
        public bool IsAdmin = false;
        public bool IsBorder = false;
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        public Color btnPrevewColor;
        public Color btnPrintColor;
        public Color btnPaintColor;
        public Color btnCloseColor;
        public Color FormBackColor;
        public Color cmbBackColor;
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        #endregion

        private void RptReservation_Load(object sender, EventArgs e)
        {
            txtReserveDate.Text = CommonSetting.GetPersianDate(DateTime.Now);
            cmbMeal.SelectedIndex = 0;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // A null result is treated as no reservations, so the grid is bound to an empty list
            // and cleared instead of keeping the previous rows.
            List<ReservasionBLL> lst = ReservasionBLL.GetList(ConnectionString, txtReserveDate.Text, cmbMeal.SelectedIndex) ?? new List<ReservasionBLL>();
            // Each row takes the first hall table and that table's first hall, and the first
            // person, or empty text when Persons is null. It also takes the first document's
            // OrderYear, or 0 when DocRefrence is null. Meal is looked up in cmbMeal by MealID, so
            // MealID 2 shows the third combo item. ToList fixes the rows once for binding.
            radGridView1.DataSource = lst.Select(x => new
            {
                Hall = x.HallTables[0].Halls[0].Name,
                Table = x.HallTables[0].Name,
                Persons = x.Persons == null ? "" : x.Persons[0].Name,
                OrderYear = x.DocRefrence == null ? 0 : x.DocRefrence[0].OrderYear,
                x.ReserveDate,
                Meal = cmbMeal.Items[x.MealID].ToString(),
            }).ToList();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
