/*
 * Lists, deletes and saves commodity units, each made of an ID and a Name. GetList reads JSON from
 * the SP_CommodityUnit procedure and deserializes it, and Delete runs a parameterized DELETE.
 * Insert either adds a row or updates an existing one through DBDataContext, choosing by whether
 * ID is zero.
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
    public class CommodityUnitBLL
    {
        public int ID { get; set; }
        public string Name { get; set; }
        
        public static List<CommodityUnitBLL> GetList(string ConnectionString)
        {
            List<CommodityUnitBLL> Entries = new List<CommodityUnitBLL>();
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Comm = new SqlCommand();
            try
            {
                Conn.Open();
                Comm.Connection = Conn;
                Comm.CommandType = CommandType.StoredProcedure;
                Comm.CommandText = "SP_CommodityUnit";
                Comm.Parameters.AddWithValue("@GetType", 1);
                StringBuilder sb = new StringBuilder();
        
                // The first columns of all rows are concatenated into one JSON string. When there
                // are no rows, "[]" is used, so the caller gets an empty list rather than a parse
                // of empty text.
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
                Entries = JsonConvert.DeserializeObject<List<CommodityUnitBLL>>(sb.ToString());
                return Entries;
            }
            finally
            {
                if (Conn.State != ConnectionState.Closed) Conn.Close();
            }
        }
        
        /// <summary>
        /// Deleting an ID that has no row affects nothing and raises no error.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string strSQL;
            strSQL = "DELETE FROM CommodityUnit WHERE ID = @ID";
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
        /// An ID of 0 means a new unit: the row is inserted and its ID is read back after
        /// SubmitChanges. Any other ID must match exactly one row, or Single throws. That row's
        /// Name is overwritten and the same ID is returned.
        /// </summary>
        public static int Insert(string ConnectionString, CommodityUnitBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                GalvaTor.DB.CommodityUnit row = new GalvaTor.DB.CommodityUnit
                {
                    Name = Entry.Name
                    
                };
                db.CommodityUnits.InsertOnSubmit(row);
                db.SubmitChanges();
                return row.ID;
            }
            else
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                GalvaTor.DB.CommodityUnit row = db.CommodityUnits.Single(p1 => p1.ID == Entry.ID);
                // Assigns the same value the row was looked up by, so the key stays unchanged.
                row.ID = Entry.ID;
                row.Name = Entry.Name;
                
                db.SubmitChanges();
                return row.ID;
            }
            
        }

        /// <summary>
        /// Static and writable, so one value is shared by all code in the process.
        /// </summary>
        public static int FormsId = 6;
        
    }
}
