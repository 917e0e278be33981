/*
 * Reads, deletes and saves restaurant halls. GetList calls the SP_Halls stored procedure with
 * @GetType 1. It joins the JSON text the procedure returns and deserializes it into HallsBLL
 * objects, so a hall's HallTables list is filled only when that JSON carries it. Delete runs a
 * parameterized DELETE by ID. Insert uses RestaurantDataContext to add a hall when Entry.ID is
 * zero or to update the matching hall otherwise, and returns the hall's ID. Each method opens its
 * own connection from the connection string it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.Restaurant.RestaurantDAL;

namespace ShopAcc._03Documents.Restaurant.RestaurantBLL
{
    // سالن های رستوران
    public class HallsBLL
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Sharh { get; set; }


        #region *** کالکشن میزهای سالن ***
        /// <summary>
        /// Tables of this hall; GetList fills it from a matching JSON array, and it stays null when
        /// the JSON has none.
        /// </summary>
        public List<HallTablesBLL> HallTables { get; set; }
        #endregion

        #region ****** متد انتخاب اطلاعات ******* 
        public static List<HallsBLL> GetList(string ConnectionString)
        {
            List<HallsBLL> Entrys = new List<HallsBLL>();
            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Halls";  // استفاده از اس پی
                // @GetType selects which query the stored procedure runs; 1 is the only value used
                // here.
                cmd.Parameters.AddWithValue("@GetType", 1);

                StringBuilder JsonResult = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                // With no rows the JSON becomes "[]", so the result is an empty list rather than
                // null. Otherwise the first column of every row is appended in order, which
                // rebuilds JSON text that arrives split across several rows.
                if (!dr.HasRows) { JsonResult.Append("[]"); }
                else { while (dr.Read()) { JsonResult.Append(dr.GetValue(0).ToString()); } }

                Entrys = JsonConvert.DeserializeObject<List<HallsBLL>>(JsonResult.ToString());
                return Entrys;

            }
            finally
            {
                // Runs even when reading or deserializing throws; closing the connection also ends
                // the open reader.
                if (cnn.State != System.Data.ConnectionState.Closed) cnn.Close();
            }
        }

        #endregion

        #region ***** حذف ****
        public static void Delete(string ConnectionString, int ID)
        {

            // Only the Halls row is targeted; HallTablesBLL.DeleteAll is the separate call that
            // removes a hall's tables by HallID.
            string cmd = "DELETE FROM Halls WHERE ID = @ID";
            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand Command = new SqlCommand();
            Command.Connection = cnn;
            if (cnn.State != ConnectionState.Open) cnn.Open();
            Command.CommandType = CommandType.Text;
            Command.CommandText = cmd;
            Command.Parameters.AddWithValue("@ID", ID);
            Command.ExecuteNonQuery();
            if (cnn.State != ConnectionState.Closed) cnn.Close();
        }
        #endregion

        #region ****** اضافه کردن یا ویرایش کردن جدول **
        public static int Insert(string ConnectionString, HallsBLL Entry)
        {
            // A zero ID inserts a new hall from Name and Sharh; any other ID updates the hall with
            // that ID.
            if (Entry.ID == 0)
            {
                RestaurantDataContext db = new RestaurantDataContext();


                db.Connection.ConnectionString = ConnectionString;
                Hall NewEntry = new Hall
                {
                    Name = Entry.Name,
                    Sharh = Entry.Sharh,
                };
                db.Halls.InsertOnSubmit(NewEntry);
                db.SubmitChanges();
                return NewEntry.ID;
            }
            else
            {
                RestaurantDataContext db = new RestaurantDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Single throws when no hall has Entry.ID, so an unknown nonzero ID fails instead
                // of creating a hall.
                var Modify = (from p1 in db.Halls where p1.ID == Entry.ID select p1).Single();
                Modify.ID = Entry.ID;
                Modify.Name = Entry.Name;
                Modify.Sharh = Entry.Sharh;
                db.SubmitChanges();
                return Modify.ID;
            }
        }
        #endregion


    }
}
