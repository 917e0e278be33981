/*
 * Stores the tables of a restaurant hall, each with an ID, the HallID of its hall, a name and a
 * Sharh text. Delete removes one table by ID and DeleteAll removes every table of a hall, both
 * with parameterized SQL over a connection the call opens and closes itself. Insert goes through
 * RestaurantDataContext instead: it adds a new row when Entry.ID is zero and otherwise updates the
 * row with that ID. Halls is a list of HallsBLL objects that none of these methods fill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.Restaurant.RestaurantDAL;

namespace ShopAcc._03Documents.Restaurant.RestaurantBLL
{
    // میزهای سالن های رستوران
    public class HallTablesBLL
    {
        public int ID { get; set; }
        public int HallID { get; set; }
        public string Name { get; set; }
        public string Sharh { get; set; }


        #region *** سالن های رستوران ***
        public List<HallsBLL> Halls { get; set; }
        #endregion

        #region ***** حذف ****
        public static void Delete(string ConnectionString, int ID)
        {

            string cmd = "DELETE FROM HallTables WHERE ID = @ID";
            // A new SqlConnection starts closed, so the check below always opens it.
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

        #region ***** حذف همه میزهای یک سالن ****
        /// <summary>
        /// Removes every table whose HallID matches; a hall with no tables affects zero rows
        /// without error.
        /// </summary>
        public static void DeleteAll(string ConnectionString, int HallID)
        {

            string cmd = "DELETE FROM HallTables WHERE HallID = @HallID";
            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand Command = new SqlCommand();
            Command.Connection = cnn;
            if (cnn.State != ConnectionState.Open) cnn.Open();
            Command.CommandType = CommandType.Text;
            Command.CommandText = cmd;
            Command.Parameters.AddWithValue("@HallID", HallID);
            Command.ExecuteNonQuery();
            if (cnn.State != ConnectionState.Closed) cnn.Close();
        }
        #endregion

        #region ****** اضافه کردن یا ویرایش کردن جدول **
        public static int Insert(string ConnectionString, HallTablesBLL Entry)
        {
            // ID 0 marks a new table: Entry { ID = 0, HallID = 3 } adds a row to hall 3, while
            // Entry { ID = 7 } rewrites the existing row 7.
            if (Entry.ID == 0)
            {
                RestaurantDataContext db = new RestaurantDataContext();


                // The parameterless constructor starts from the settings connection string;
                // replacing it before any query points the context at the caller's database.
                db.Connection.ConnectionString = ConnectionString;
                HallTable NewEntry = new HallTable
                {
                    HallID = Entry.HallID,
                    Name = Entry.Name,
                    Sharh = Entry.Sharh,
                };
                db.HallTables.InsertOnSubmit(NewEntry);
                db.SubmitChanges();
                // Returns the ID the entity holds after SubmitChanges has written the row.
                return NewEntry.ID;
            }
            else
            {
                RestaurantDataContext db = new RestaurantDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Single throws when no row, or more than one row, has this ID, so a missing table
                // is an error rather than an insert.
                var Modify = (from p1 in db.HallTables where p1.ID == Entry.ID select p1).Single();
                Modify.ID = Entry.ID;
                Modify.HallID = Entry.HallID;
                Modify.Name = Entry.Name;
                Modify.Sharh = Entry.Sharh;
                db.SubmitChanges();
                return Modify.ID;
            }
        }
        #endregion


    }
}
