/*
 * Maintains the ColorList lookup of named colors and lists the colors linked to one commodity. The
 * parameterless GetList calls SP_ColorList, and the CommodityID overload calls SP_CommodityColor.
 * Each treats the first column of every result row as a piece of JSON text, joins the pieces and
 * deserializes them into ColorListBLL objects, with "[]" when there are no rows. Delete and Insert
 * work only on ColorList itself, by ID, through plain SQL and the DB.DBDataContext context
 * respectively.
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
    public class ColorListBLL
    {
        public int ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// A static value shared by the whole process; here it is 8. JSON deserialization does not
        /// overwrite it.
        /// </summary>
        public static int FormsId = 8;
        public static List<ColorListBLL> GetList(string ConnectionString)
        {
            List<ColorListBLL> res = new List<ColorListBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_ColorList";
                cmd.Parameters.AddWithValue("@GetType", 1);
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
                res = JsonConvert.DeserializeObject<List<ColorListBLL>>(sb.ToString());
                return res;
            }
            finally
            {
                if (con.State != ConnectionState.Closed) con.Close();
            }
        }
        public static List<ColorListBLL> GetList(string ConnectionString, int CommodityID)
        {
            List<ColorListBLL> res = new List<ColorListBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_CommodityColor";
                cmd.Parameters.AddWithValue("@CommodityID", CommodityID);
                cmd.Parameters.AddWithValue("@GetType", 4);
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
                res = JsonConvert.DeserializeObject<List<ColorListBLL>>(sb.ToString());
                return res;
            }
            finally
            {
                if (con.State != ConnectionState.Closed) con.Close();
            }
        }
        /// <summary>
        /// Deletes a ColorList row by ID with a parameter. A missing ID removes nothing and raises
        /// no error.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string sql = "DELETE FROM ColorList WHERE ID = @ID";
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
        /// ID zero inserts a new color with just its Name. Any other ID renames the existing row.
        /// Both paths return record.ID after SubmitChanges.
        /// </summary>
        public static int Insert(string ConnectionString, ColorListBLL Entry)
        {
            if (Entry.ID == 0)
            {
                var db = new DB.DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                var record = new DB.ColorList
                {
                    Name = Entry.Name,
                };
                db.ColorLists.InsertOnSubmit(record);
                db.SubmitChanges();
                return record.ID;
            }
            else
            {
                var db = new DB.DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Single throws InvalidOperationException for an unknown ID, so the rename never
                // reaches the database.
                var record = db.ColorLists.Single(p1 => p1.ID == Entry.ID);
                record.ID = Entry.ID;
                record.Name = Entry.Name;
                db.SubmitChanges();
                return record.ID;
            }
        }
    }
}
