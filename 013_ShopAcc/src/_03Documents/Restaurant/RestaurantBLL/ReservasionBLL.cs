/*
 * Manages manual reservations of restaurant hall tables. Each reservation is tied to a reference
 * document through DocRefrenceID and records a table, a person, a meal and a date string. Three
 * GetList overloads call the SP_Reservasion stored procedure with @GetType 1, 2 or 3 to read all
 * reservations, those of one date and meal, or those of one document. Each overload rebuilds the
 * returned JSON text and deserializes it into ReservasionBLL objects. Delete removes a document's
 * reservations together, and InsertList adds a batch of new rows through RestaurantDataContext in
 * one SubmitChanges call.
 */
using Newtonsoft.Json;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.Restaurant.RestaurantDAL;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ShopAcc._03Documents.Restaurant.RestaurantBLL
{
    // رزرو های دستی سالن های رستوران
    public class ReservasionBLL
    {
        /// <summary>
        /// Key of the row; InsertList does not copy it onto the new entity.
        /// </summary>
        public long ID { get; set; }
        public long DocRefrenceID { get; set; }
        public int HallTableID { get; set; }
        public int PersonsID { get; set; }
        public int MealID { get; set; }
        public string ReserveDate { get; set; }
        public string Sharh { get; set; }

        #region *** میز سالن  ***
        /// <summary>
        /// These lists are filled only from nested JSON arrays that the stored procedure returns;
        /// no method here sets them.
        /// </summary>
        public List<HallTablesBLL> HallTables { get; set; }
        #endregion

        #region *** اشخاص ***
        public List<PersonsBLL> Persons { get; set; }
        #endregion

        #region *** سند مرجع ***
        public List<DocRefrenceBLL> DocRefrence { get; set; }
        #endregion

        #region ****** متد انتخاب اطلاعات ******* 
        // برای دریافت همه ردیف ها
        public static List<ReservasionBLL> GetList(string ConnectionString)
        {
            List<ReservasionBLL> Entrys = new List<ReservasionBLL>();
            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Reservasion";  // استفاده از اس پی
                // @GetType 1 asks the procedure for every reservation, with no filter parameters.
                cmd.Parameters.AddWithValue("@GetType", 1);

                StringBuilder JsonResult = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                // An empty result becomes "[]" so deserialization yields an empty list, not null.
                // Otherwise each row's first column is appended in order, because the JSON text
                // may be split over several rows.
                if (!dr.HasRows) { JsonResult.Append("[]"); }
                else { while (dr.Read()) { JsonResult.Append(dr.GetValue(0).ToString()); } }

                Entrys = JsonConvert.DeserializeObject<List<ReservasionBLL>>(JsonResult.ToString());
                return Entrys;

            }
            finally
            {
                if (cnn.State != System.Data.ConnectionState.Closed) cnn.Close();
            }
        }


        // برای دریافت همه  ردیف ها بر اساس تاریخ و وعده غذایی
        public static List<ReservasionBLL> GetList(string ConnectionString, string ReserveDate, int MealID)
        {
            List<ReservasionBLL> Entrys = new List<ReservasionBLL>();
            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Reservasion";  // استفاده از اس پی
                // @GetType 2 filters on both values, so a date with no reservations for this
                // MealID returns an empty list.
                cmd.Parameters.AddWithValue("@GetType", 2);
                cmd.Parameters.AddWithValue("@MealID", MealID);
                cmd.Parameters.AddWithValue("@ReserveDate", ReserveDate);

                StringBuilder JsonResult = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                if (!dr.HasRows) { JsonResult.Append("[]"); }
                else { while (dr.Read()) { JsonResult.Append(dr.GetValue(0).ToString()); } }

                // Same JSON rebuild as the unfiltered overload.
                Entrys = JsonConvert.DeserializeObject<List<ReservasionBLL>>(JsonResult.ToString());
                return Entrys;

            }
            finally
            {
                if (cnn.State != System.Data.ConnectionState.Closed) cnn.Close();
            }
        }



        // برای دریافت همه ردیف های یک سند
        public static List<ReservasionBLL> GetList(string ConnectionString, long DocRefrenceID)
        {
            List<ReservasionBLL> Entrys = new List<ReservasionBLL>();
            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Reservasion";  // استفاده از اس پی
                // @GetType 3 limits the result to the reservations of one reference document.
                cmd.Parameters.AddWithValue("@GetType", 3);
                cmd.Parameters.AddWithValue("@DocRefrenceID", DocRefrenceID);

                StringBuilder JsonResult = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                if (!dr.HasRows) { JsonResult.Append("[]"); }
                else { while (dr.Read()) { JsonResult.Append(dr.GetValue(0).ToString()); } }

                Entrys = JsonConvert.DeserializeObject<List<ReservasionBLL>>(JsonResult.ToString());
                return Entrys;

            }
            finally
            {
                if (cnn.State != System.Data.ConnectionState.Closed) cnn.Close();
            }
        }
        #endregion

        #region ***** حذف ****
        /// <summary>
        /// Deletes every reservation of one document, not a single row: the key is DocRefrenceID,
        /// not the reservation ID. A document with no reservations affects zero rows.
        /// </summary>
        public static void Delete(string ConnectionString, long DocRefrenceID)
        {

            string cmd = "DELETE FROM Reservasion WHERE DocRefrenceID = @DocRefrenceID";
            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand Command = new SqlCommand();
            Command.Connection = cnn;
            if (cnn.State != ConnectionState.Open) cnn.Open();
            Command.CommandType = CommandType.Text;
            Command.CommandText = cmd;
            Command.Parameters.AddWithValue("@DocRefrenceID", DocRefrenceID);
            Command.ExecuteNonQuery();
            if (cnn.State != ConnectionState.Closed) cnn.Close();
        }
        #endregion

        #region ****** اضافه کردن  یا ویرایش کردن لیست **
        public static void InsertList(string ConnectionString, List<ReservasionBLL> EntryList )
        {
            // A null list does nothing. An empty list builds no entities, so SubmitChanges has
            // nothing to write.
            if (EntryList != null)
            {
                RestaurantDataContext db = new RestaurantDataContext();
                db.Connection.ConnectionString = ConnectionString;
                List<Reservasion> EntryDAL = new List<Reservasion>();

                // Every entry becomes a new Reservasion whatever its ID. Existing rows of the
                // document are not touched here; Delete by DocRefrenceID is the call that removes
                // them.
                foreach (var Entry in EntryList)
                {
                    Reservasion NewEntry = new Reservasion 
                    { 
                        DocRefrenceID = Entry.DocRefrenceID,
                        HallTableID = Entry.HallTableID,
                        PersonsID = Entry.PersonsID,
                        MealID = Entry.MealID,
                        ReserveDate = Entry.ReserveDate,
                        Sharh = Entry.Sharh,
                    };
                    EntryDAL.Add(NewEntry);
                }

                db.Reservasions.InsertAllOnSubmit(EntryDAL);
                // All new rows are sent in one SubmitChanges, which LINQ to SQL wraps in a
                // transaction, so if one insert fails none of the rows are kept.
                db.SubmitChanges();
            }
        }


        #endregion


    }
}
