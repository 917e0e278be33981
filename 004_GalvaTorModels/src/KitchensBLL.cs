/*
 * Lists and saves kitchens, each with a Name and a PrinterName. GetList joins the JSON rows
 * returned by SP_Kitchens and deserializes them, giving an empty list when no rows come back.
 * Insert either adds a kitchen or updates one by ID through DBDataContext.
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
    public class KitchensBLL
    {
        public int ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Kept as plain text, and no method here checks it.
        /// </summary>
        public string PrinterName { get; set; }
        
        public static List<KitchensBLL> GetList(string ConnectionString)
        {
            List<KitchensBLL> Entries = new List<KitchensBLL>();
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Comm = new SqlCommand();
            try
            {
                Conn.Open();
                Comm.Connection = Conn;
                Comm.CommandType = CommandType.StoredProcedure;
                Comm.CommandText = "SP_Kitchens";
                Comm.Parameters.AddWithValue("@GetType", 1);
                StringBuilder sb = new StringBuilder();
        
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
                // Throws if the joined text is not valid JSON for a kitchen list. The finally
                // block still closes the connection.
                Entries = JsonConvert.DeserializeObject<List<KitchensBLL>>(sb.ToString());
                return Entries;
            }
            finally
            {
                if (Conn.State != ConnectionState.Closed) Conn.Close();
            }
        }
        
        /// <summary>
        /// An ID of 0 inserts a new Kitchen and returns its ID after SubmitChanges. Any other ID
        /// must match exactly one row, or Single throws, and that row's Name and PrinterName are
        /// replaced.
        /// </summary>
        public static int Insert(string ConnectionString, KitchensBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                GalvaTor.DB.Kitchen row = new GalvaTor.DB.Kitchen
                {
                    Name = Entry.Name,
                    PrinterName = Entry.PrinterName
                };
                db.Kitchens.InsertOnSubmit(row);
                db.SubmitChanges();
                return row.ID;
            }
            else
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                GalvaTor.DB.Kitchen row = db.Kitchens.Single(p1 => p1.ID == Entry.ID);
                row.ID = Entry.ID;
                row.Name = Entry.Name;
                row.PrinterName = Entry.PrinterName;
                db.SubmitChanges();
                return row.ID;
            }
            
        }
        
    }
}
