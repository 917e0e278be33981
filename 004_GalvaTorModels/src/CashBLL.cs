/*
 * Maps Cash rows to and from CashBLL objects. Both GetList overloads call the SP_Cash stored
 * procedure, join the JSON text found in the first column of every row, and deserialize it into a
 * list, with "[]" when there are no rows. Delete removes one row by ID with parameterized SQL.
 * Insert creates or updates a row through the DB.DBDataContext LINQ to SQL context, depending on
 * whether Entry.ID is zero. Every call opens its own connection or context.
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
    public class CashBLL
    {
        public int ID { get; set; }
        public int TafsiliID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Sharh { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// A static value shared process-wide and not bound by JSON deserialization; here it is 3.
        /// </summary>
        public static int FormsId = 3;
        public List<AccountTafsiliBLL> AccountTafsili { get; set; }
        public static List<CashBLL> GetList(string ConnectionString)
        {
            List<CashBLL> res = new List<CashBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Cash";
                cmd.Parameters.AddWithValue("@ID", 0);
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
                res = JsonConvert.DeserializeObject<List<CashBLL>>(sb.ToString());
                return res;
            }
            finally
            {
                if (con.State != ConnectionState.Closed) con.Close();
            }
        }
        public static List<CashBLL> GetList(string ConnectionString, string SearchText1, string SearchText2)
        {
            List<CashBLL> res = new List<CashBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Cash";
                cmd.Parameters.AddWithValue("@GetType", 4);
                cmd.Parameters.AddWithValue("@SearchText1", SearchText1);
                cmd.Parameters.AddWithValue("@SearchText2", SearchText2);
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
                res = JsonConvert.DeserializeObject<List<CashBLL>>(sb.ToString());
                return res;
            }
            finally
            {
                if (con.State != ConnectionState.Closed) con.Close();
            }
        }
        /// <summary>
        /// Parameterized delete by ID. Zero affected rows is not reported.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string sql = "DELETE FROM Cash WHERE ID = @ID";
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
        /// A zero ID creates a row from TafsiliID, Name, Sharh and IsActive. Any other ID updates
        /// those same four fields on the existing row. Code and AccountTafsili are never written.
        /// </summary>
        public static int Insert(string ConnectionString, CashBLL Entry)
        {
            if (Entry.ID == 0)
            {
                var db = new DB.DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                var record = new DB.Cash
                {
                    TafsiliID = Entry.TafsiliID,
                    Name = Entry.Name,
                    Sharh = Entry.Sharh,
                    IsActive = Entry.IsActive,
                };
                db.Cashes.InsertOnSubmit(record);
                db.SubmitChanges();
                // record.ID is read after SubmitChanges, so it is returned only once the INSERT
                // has run.
                return record.ID;
            }
            else
            {
                var db = new DB.DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Single throws when the ID is not found, which stops the update before
                // SubmitChanges.
                var record = db.Cashes.Single(p1 => p1.ID == Entry.ID);
                record.ID = Entry.ID;
                record.TafsiliID = Entry.TafsiliID;
                record.Name = Entry.Name;
                record.Sharh = Entry.Sharh;
                record.IsActive = Entry.IsActive;
                db.SubmitChanges();
                return record.ID;
            }
        }
    }
}
