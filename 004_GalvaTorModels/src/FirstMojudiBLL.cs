/*
 * Stores starting quantities of a commodity per size and color, together with a SalMali value.
 * GetList calls SP_FirstMojudi with @GetType 2 and deserializes the JSON it returns, which can
 * also fill the Commodity, SizeList and ColorList lists. Insert adds or updates one row through
 * DBDataContext, while Delete and DeleteAll remove one row or all rows of a commodity with plain
 * SQL. The methods share no state, and each opens its own connection.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GalvaTor.DB;
using Newtonsoft.Json;
using System;

namespace GalvaTor.Models
{
    public class FirstMojudiBLL
    {
        public int ID { get; set; }
        public int CommodityID { get; set; }
        public int SizeID { get; set; }
        public int ColorID { get; set; }
        /// <summary>
        /// A float, so fractional amounts are kept at single precision.
        /// </summary>
        public float Quantity { get; set; }
        public string SalMali { get; set; }
        /// <summary>
        /// These three lists are set only by JSON deserialization in GetList. Insert never writes
        /// them to the database.
        /// </summary>
        public List<CommodityBLL> Commodity { get; set; }
        public List<SizeListBLL> SizeList { get; set; }
        public List<ColorListBLL> ColorList { get; set; }
        public static List<FirstMojudiBLL> GetList(string ConnectionString, int CommodityID)
        {
            List<FirstMojudiBLL> Entries = new List<FirstMojudiBLL>();
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Comm = new SqlCommand();
            try
            {
                Conn.Open();
                Comm.Connection = Conn;
                Comm.CommandType = CommandType.StoredProcedure;
                Comm.CommandText = "SP_FirstMojudi";
                Comm.Parameters.AddWithValue("@CommodityID", CommodityID);
                // Unlike the other GetList methods in these models, this call passes 2 for
                // @GetType.
                Comm.Parameters.AddWithValue("@GetType", 2);
                StringBuilder sb = new StringBuilder();

                // First-column values from all rows are joined into one JSON string. No rows gives
                // "[]" and therefore an empty list.
                SqlDataReader rd = Comm.ExecuteReader();
                if (!rd.HasRows)
                {
                    sb.Append("[]");
                }
                else
                {
                    while (rd.Read())
                    {
                        sb.Append(rd.GetValue(0));
                    }
                }
                Entries = JsonConvert.DeserializeObject<List<FirstMojudiBLL>>(sb.ToString());
                return Entries;
            }
            finally
            {
                if (Conn.State != ConnectionState.Closed) Conn.Close();
            }
        }
        
        /// <summary>
        /// Removes one entry by its ID. A missing ID changes nothing.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string strSQL;
            strSQL = "DELETE FROM FirstMojudi WHERE ID = @ID";
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Comm = new SqlCommand();
            Comm.Connection = Conn;
            if (Conn.State != ConnectionState.Open) Conn.Open();
            Comm.CommandType = CommandType.Text;
            Comm.CommandText = strSQL;
            Comm.Parameters.AddWithValue("@ID", ID);
            Comm.ExecuteNonQuery();
            if (Conn.State != ConnectionState.Closed) Conn.Close();
        }
        
        /// <summary>
        /// Removes all entries of one commodity, whatever their size, color or SalMali. For
        /// example, a commodity with entries for three sizes loses all three.
        /// </summary>
        public static void DeleteAll(string ConnectionString, int CommodityID)
        {
            string strSQL;
            strSQL = "DELETE FROM FirstMojudi WHERE CommodityID = @CommodityID";
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Comm = new SqlCommand();
            Comm.Connection = Conn;
            if (Conn.State != ConnectionState.Open) Conn.Open();
            Comm.CommandType = CommandType.Text;
            Comm.CommandText = strSQL;
            Comm.Parameters.AddWithValue("@CommodityID", CommodityID);
            Comm.ExecuteNonQuery();
            if (Conn.State != ConnectionState.Closed) Conn.Close();
        }
        
        /// <summary>
        /// An ID of 0 inserts a new row and returns the ID read after SubmitChanges. A non-zero ID
        /// must match exactly one row, or Single throws, and every stored field of that row is
        /// overwritten. The int ID is widened to long on return.
        /// </summary>
        public static long Insert(string ConnectionString, FirstMojudiBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                GalvaTor.DB.FirstMojudi row = new GalvaTor.DB.FirstMojudi
                {
                    CommodityID = Entry.CommodityID,
                    ColorID = Entry.ColorID,
                    SizeID = Entry.SizeID,
                    Quantity = Entry.Quantity,
                    SalMali = Entry.SalMali
                };
                db.FirstMojudis.InsertOnSubmit(row);
                db.SubmitChanges();
                return row.ID;
            }
            else
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                GalvaTor.DB.FirstMojudi row = db.FirstMojudis.Single(p1 => p1.ID == Entry.ID);
                row.ID = Entry.ID;
                row.CommodityID = Entry.CommodityID;
                row.ColorID = Entry.ColorID;
                row.SizeID = Entry.SizeID;
                row.Quantity = Entry.Quantity;
                row.SalMali = Entry.SalMali;
                db.SubmitChanges();
                return row.ID;
            }
            
        }
        
    }
}
