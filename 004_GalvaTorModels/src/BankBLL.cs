/*
 * Maps rows of the Bank table to and from BankBLL objects for the data layer. The two GetList
 * overloads call the SP_Bank stored procedure and treat the first column of its result as JSON
 * text. They join that text across all rows and deserialize it into a list. Delete removes one row
 * with plain parameterized SQL. Insert either adds a new row or overwrites an existing one through
 * the DB.DBDataContext LINQ to SQL context, depending on whether Entry.ID is zero. Each method
 * opens its own connection or context from the connection string it is given, so no state is
 * shared between calls.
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
    public class BankBLL
    {
        public int ID { get; set; }
        public int TafsiliID { get; set; }
        public string Code { get; set; }
        public string BankName { get; set; }
        public string Name { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Address1 { get; set; }
        public string Shobe { get; set; }
        public string HesabNo { get; set; }
        public string KartNo { get; set; }
        public string ShabaNo { get; set; }
        public string Sharh { get; set; }
        public bool IsActive { get; set; }
        public bool IsPos { get; set; }
        public decimal OrgTashilatPrice { get; set; }
        public decimal TashilatPrice { get; set; }
        public int GhestCount { get; set; }
        public decimal OrgGhestPrice { get; set; }
        public decimal GhestPrice { get; set; }
        public decimal Karmozd { get; set; }
        public decimal Sood { get; set; }
        public decimal TotalSood { get; set; }
        public string BeginDate { get; set; }
        public bool IsLongTashilat { get; set; }
        /// <summary>
        /// Static and mutable, so one value is shared by the whole process. Newtonsoft.Json does
        /// not bind static fields by default, so deserialized rows never change it. This class sets
        /// it to 2; CashBLL uses 3 and ColorListBLL uses 8.
        /// </summary>
        public static int FormsId = 2;
        /// <summary>
        /// Filled only when the procedure's JSON has a matching property. Insert never reads it, so
        /// changes to this list are not saved.
        /// </summary>
        public List<AccountTafsiliBLL> AccountTafsili { get; set; }
        public static List<BankBLL> GetList(string ConnectionString)
        {
            List<BankBLL> res = new List<BankBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Bank";
                cmd.Parameters.AddWithValue("@ID", 0);
                cmd.Parameters.AddWithValue("@GetType", 1);
                var sb = new StringBuilder();
                SqlDataReader reader = cmd.ExecuteReader();
                // With no rows, "[]" is used so the result is an empty list and never null.
                // Deserializing an empty string would give null.
                if (!reader.HasRows)
                {
                    sb.Append("[]");
                }
                else
                {
                    // The JSON may arrive as one text value split over several rows. Appending
                    // column 0 of each row in read order rebuilds it. If the rows do not join into
                    // valid JSON, DeserializeObject throws.
                    while (reader.Read())
                    {
                        sb.Append(reader.GetValue(0).ToString());
                    }
                }
                res = JsonConvert.DeserializeObject<List<BankBLL>>(sb.ToString());
                return res;
            }
            finally
            {
                // Closing here covers both the normal return and any exception thrown after
                // con.Open succeeds.
                if (con.State != ConnectionState.Closed) con.Close();
            }
        }
        public static List<BankBLL> GetList(string ConnectionString, string SearchText1, string SearchText2)
        {
            List<BankBLL> res = new List<BankBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Bank";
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
                res = JsonConvert.DeserializeObject<List<BankBLL>>(sb.ToString());
                return res;
            }
            finally
            {
                if (con.State != ConnectionState.Closed) con.Close();
            }
        }
        /// <summary>
        /// Deletes by primary key with a parameter rather than string building. An ID that matches
        /// nothing affects zero rows and does not raise an error.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string sql = "DELETE FROM Bank WHERE ID = @ID";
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
        /// Entry.ID == 0 means create; any other value means update the row with that ID. Either
        /// way the method returns record.ID read after SubmitChanges. Code and AccountTafsili are
        /// not among the copied fields, so they are never written by this method.
        /// </summary>
        public static int Insert(string ConnectionString, BankBLL Entry)
        {
            if (Entry.ID == 0)
            {
                var db = new DB.DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                var record = new DB.Bank
                {
                    TafsiliID = Entry.TafsiliID,
                    BankName = Entry.BankName,
                    Name = Entry.Name,
                    Phone1 = Entry.Phone1,
                    Phone2 = Entry.Phone2,
                    Address1 = Entry.Address1,
                    Shobe = Entry.Shobe,
                    HesabNo = Entry.HesabNo,
                    KartNo = Entry.KartNo,
                    ShabaNo = Entry.ShabaNo,
                    Sharh = Entry.Sharh,
                    IsActive = Entry.IsActive,
                    IsPos = Entry.IsPos,
                    OrgTashilatPrice = Entry.OrgTashilatPrice,
                    TashilatPrice = Entry.TashilatPrice,
                    GhestCount = Entry.GhestCount,
                    OrgGhestPrice = Entry.OrgGhestPrice,
                    GhestPrice = Entry.GhestPrice,
                    Karmozd = Entry.Karmozd,
                    Sood = Entry.Sood,
                    TotalSood = Entry.TotalSood,
                    BeginDate = Entry.BeginDate,
                    IsLongTashilat = Entry.IsLongTashilat,
                };
                // The row is only queued here. SubmitChanges on the next line issues the INSERT,
                // so the returned ID is read after it.
                db.Banks.InsertOnSubmit(record);
                db.SubmitChanges();
                return record.ID;
            }
            else
            {
                var db = new DB.DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Single throws InvalidOperationException when no row, or more than one row, has
                // this ID. A stale or unknown Entry.ID therefore fails before anything is written.
                var record = db.Banks.Single(p1 => p1.ID == Entry.ID);
                record.ID = Entry.ID;
                record.TafsiliID = Entry.TafsiliID;
                record.BankName = Entry.BankName;
                record.Name = Entry.Name;
                record.Phone1 = Entry.Phone1;
                record.Phone2 = Entry.Phone2;
                record.Address1 = Entry.Address1;
                record.Shobe = Entry.Shobe;
                record.HesabNo = Entry.HesabNo;
                record.KartNo = Entry.KartNo;
                record.ShabaNo = Entry.ShabaNo;
                record.Sharh = Entry.Sharh;
                record.IsActive = Entry.IsActive;
                record.IsPos = Entry.IsPos;
                record.OrgTashilatPrice = Entry.OrgTashilatPrice;
                record.TashilatPrice = Entry.TashilatPrice;
                record.GhestCount = Entry.GhestCount;
                record.OrgGhestPrice = Entry.OrgGhestPrice;
                record.GhestPrice = Entry.GhestPrice;
                record.Karmozd = Entry.Karmozd;
                record.Sood = Entry.Sood;
                record.TotalSood = Entry.TotalSood;
                record.BeginDate = Entry.BeginDate;
                record.IsLongTashilat = Entry.IsLongTashilat;
                // Only the properties assigned above are changed. The context tracks those changes
                // from the loaded record and sends them in one UPDATE.
                db.SubmitChanges();
                return record.ID;
            }
        }
    }
}
