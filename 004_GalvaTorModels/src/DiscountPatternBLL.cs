/*
 * Manages discount patterns, each with a name, a whole-number percent and a Sharh text. GetList
 * deserializes JSON returned by SP_DiscountPattern, and Insert adds or updates a pattern through
 * DBDataContext. Delete first checks the Persons table, so a pattern still assigned to any person
 * is kept. Every method opens its own connection, and none keeps state between calls.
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
    public class DiscountPatternBLL
    {
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Held as an int, so only whole percents can be stored.
        /// </summary>
        public int DiscountPercent { get; set; }
        public string Sharh { get; set; }
        
        public static List<DiscountPatternBLL> GetList(string ConnectionString)
        {
            List<DiscountPatternBLL> Entries = new List<DiscountPatternBLL>();
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Comm = new SqlCommand();
            try
            {
                Conn.Open();
                Comm.Connection = Conn;
                Comm.CommandType = CommandType.StoredProcedure;
                Comm.CommandText = "SP_DiscountPattern";
                Comm.Parameters.AddWithValue("@GetType", 1);
                StringBuilder sb = new StringBuilder();
        
                // Each row's first column is appended in order to rebuild the full JSON text. An
                // empty result is replaced by "[]", which deserializes to an empty list.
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
                Entries = JsonConvert.DeserializeObject<List<DiscountPatternBLL>>(sb.ToString());
                return Entries;
            }
            finally
            {
                if (Conn.State != ConnectionState.Closed) Conn.Close();
            }
        }
        
        /// <summary>
        /// Returns false and deletes nothing when at least one Persons row has DiscountPatternId
        /// equal to Id. Otherwise it deletes the pattern and returns true, even when no pattern had
        /// that Id.
        /// </summary>
        public static bool Delete(string ConnectionString, int Id)
        {
            string strSQL;
            strSQL = "SELECT * FROM Persons WHERE DiscountPatternId = @Id";
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Comm = new SqlCommand();
            try
            {
                Conn.Open();
                Comm.Connection = Conn;
                Comm.CommandType = CommandType.Text;
                Comm.CommandText = strSQL;
                Comm.Parameters.AddWithValue("@Id", Id);
                // All matching Persons rows are loaded only to be counted. For example, two
                // persons using pattern 3 give a count of 2, so Delete with Id 3 returns false.
                DataTable dt = new DataTable();
                SqlDataReader rd = Comm.ExecuteReader();
                dt.Load(rd);
                // Returning inside try still runs the finally block, so the first connection is
                // closed before the method leaves.
                if (dt.Rows.Count != 0) return false;
            }
            finally
            {
                if (Conn.State != ConnectionState.Closed) Conn.Close();
            }
            // Reached only when no person uses the pattern. By then the first connection is
            // closed, and a second connection runs the delete.
            strSQL = "DELETE FROM DiscountPattern WHERE Id = @Id";
            SqlConnection Conn2 = new SqlConnection(ConnectionString);
            SqlCommand Comm2 = new SqlCommand();
            Comm2.Connection = Conn2;
            if (Conn2.State != ConnectionState.Open) Conn2.Open();
            Comm2.CommandType = CommandType.Text;
            Comm2.CommandText = strSQL;
            Comm2.Parameters.AddWithValue("@Id", Id);
            Comm2.ExecuteNonQuery();
            if (Conn2.State != ConnectionState.Closed) Conn2.Close();
            return true;
        }
        
        /// <summary>
        /// An Id of 0 inserts a new pattern and returns its Id read after SubmitChanges. Any other
        /// Id must match exactly one row, or Single throws, and that row's Name, DiscountPercent
        /// and Sharh are replaced.
        /// </summary>
        public static int Insert(string ConnectionString, DiscountPatternBLL Entry)
        {
            if (Entry.Id == 0)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                GalvaTor.DB.DiscountPattern row = new GalvaTor.DB.DiscountPattern
                {
                    Name = Entry.Name,
                    DiscountPercent = Entry.DiscountPercent,
                    Sharh = Entry.Sharh
                };
                db.DiscountPatterns.InsertOnSubmit(row);
                db.SubmitChanges();
                return row.Id;
            }
            else
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                GalvaTor.DB.DiscountPattern row = db.DiscountPatterns.Single(p1 => p1.Id == Entry.Id);
                row.Id = Entry.Id;
                row.Name = Entry.Name;
                row.DiscountPercent = Entry.DiscountPercent;
                row.Sharh = Entry.Sharh;
                db.SubmitChanges();
                return row.Id;
            }
            
        }

        public static int FormsId = 12;
        
    }
}
