/*
 * Reads and writes Barcode rows, each tied to a commodity by CommodityID and carrying a size, a
 * color and a default quantity. Lookups go through the SP_Barcode stored procedure, which returns
 * JSON text in the first column. That text is joined across rows and deserialized into BarcodeBLL
 * lists, with "[]" used when there are no rows. Deletes use plain parameterized SQL, either one
 * row by ID or every row of a commodity. Insert creates or updates a row through the
 * DB.DBDataContext LINQ to SQL context, depending on whether Entry.ID is zero.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using Newtonsoft.Json;

namespace GalvaTor.Models
{
    public class BarcodeBLL
    {
        public int ID { get; set; }
        public int CommodityID { get; set; }
        public string Name { get; set; }
        public float DefaultQnt { get; set; }
        public int SizeID { get; set; }
        public int ColorID { get; set; }
        /// <summary>
        /// These lists are only populated if the procedure's JSON includes them. Insert ignores all
        /// three.
        /// </summary>
        public List<CommodityBLL> Commodity { get; set; }
        public List<SizeListBLL> SizeList { get; set; }
        public List<ColorListBLL> ColorList { get; set; }
        public static List<BarcodeBLL> GetList(string ConnectionString, int CommodityID)
        {
            List<BarcodeBLL> res = new List<BarcodeBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Barcode";
                cmd.Parameters.AddWithValue("@CommodityID", CommodityID);
                cmd.Parameters.AddWithValue("@GetType", 2);
                var sb = new StringBuilder();
                SqlDataReader reader = cmd.ExecuteReader();
                // Without this branch the builder would stay empty, and DeserializeObject would
                // return null instead of a list.
                if (!reader.HasRows)
                {
                    sb.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        sb.Append(reader.GetValue(0).ToString());
                    }
                }
                res = JsonConvert.DeserializeObject<List<BarcodeBLL>>(sb.ToString());
                return res;
            }
            finally
            {
                if (con.State != ConnectionState.Closed) con.Close();
            }
        }
        public static List<BarcodeBLL> GetList(string ConnectionString, string Name, int CommodityID)
        {
            List<BarcodeBLL> res = new List<BarcodeBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Barcode";
                cmd.Parameters.AddWithValue("@CommodityID", CommodityID);
                cmd.Parameters.AddWithValue("@Name", Name);
                cmd.Parameters.AddWithValue("@GetType", 3);
                var sb = new StringBuilder();
                SqlDataReader reader = cmd.ExecuteReader();
                if (!reader.HasRows)
                {
                    sb.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        sb.Append(reader.GetValue(0).ToString());
                    }
                }
                res = JsonConvert.DeserializeObject<List<BarcodeBLL>>(sb.ToString());
                return res;
            }
            finally
            {
                if (con.State != ConnectionState.Closed) con.Close();
            }
        }
        /// <summary>
        /// Removes a single barcode by ID. A missing ID deletes nothing and raises no error.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string sql = "DELETE FROM Barcode WHERE ID = @ID";
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            if (!(con.State == ConnectionState.Open)) con.Open();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sql;
            cmd.Parameters.AddWithValue("@ID", ID);
            cmd.ExecuteNonQuery();
            if (con.State != ConnectionState.Closed) con.Close();
        }
        /// <summary>
        /// Removes every barcode whose CommodityID matches, in one statement. Zero matches is not
        /// an error, and the number of rows removed is not returned.
        /// </summary>
        public static void DeleteAll(string ConnectionString, int CommodityID)
        {
            string sql = "DELETE FROM Barcode WHERE CommodityID = @CommodityID";
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            if (!(con.State == ConnectionState.Open)) con.Open();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sql;
            cmd.Parameters.AddWithValue("@CommodityID", CommodityID);
            cmd.ExecuteNonQuery();
            if (con.State != ConnectionState.Closed) con.Close();
        }
        /// <summary>
        /// Entry.ID == 0 inserts a new Barcode; otherwise the existing row with that ID is loaded
        /// and overwritten field by field. The result is record.ID read after SubmitChanges,
        /// widened to long by the return type.
        /// </summary>
        public static long Insert(string ConnectionString, BarcodeBLL Entry)
        {
            if (Entry.ID == 0)
            {
                var db = new DB.DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                var record = new DB.Barcode
                {
                    Name = Entry.Name,
                    CommodityID = Entry.CommodityID,
                    SizeID = Entry.SizeID,
                    ColorID = Entry.ColorID,
                    DefaultQnt = Entry.DefaultQnt
                };
                db.Barcodes.InsertOnSubmit(record);
                db.SubmitChanges();
                return record.ID;
            }
            else
            {
                var db = new DB.DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Single throws if the ID is absent or not unique, so nothing is submitted for an
                // unknown ID.
                var record = db.Barcodes.Single(p1 => p1.ID == Entry.ID);
                // Assigning the same ID it was looked up by leaves the key value unchanged.
                record.ID = Entry.ID;
                record.CommodityID = Entry.CommodityID;
                record.Name = Entry.Name;
                record.SizeID = Entry.SizeID;
                record.ColorID = Entry.ColorID;
                record.DefaultQnt = Entry.DefaultQnt;
                db.SubmitChanges();
                return record.ID;
            }
        }
    }
}
