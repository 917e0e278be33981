/*
 * Reads, saves and deletes rows of the Bank table. The two GetList overloads call the SP_Bank
 * stored procedure. They join the first column of every returned row into one string and parse it
 * as a JSON array of BankBLL, so the JSON member names decide which properties get filled. Insert
 * writes through the LINQ to SQL context DefinitionUpdateDBDataContext: it adds a row when ID is 0
 * and otherwise updates the Bank row with that ID. Delete runs a parameterized SQL DELETE. Each
 * method opens and closes its own connection, so nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using ShopAcc._02Definition.DefinitionDAL;
 using Newtonsoft.Json; 
namespace ShopAcc._02Definition.DefinitionBLL
{
    /// <summary>
    /// Serves both as the shape Newtonsoft fills from SP_Bank's JSON and as the input Insert copies
    /// into a Bank entity, so renaming a property changes both the JSON it accepts and what Insert
    /// reads.
    /// </summary>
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
        /// Filled only when the JSON carries an AccountTafsili member; Insert does not read it, so
        /// nothing in this list is written back.
        /// </summary>
        public List<AccountTafsiliBLL> AccountTafsili { get; set; }
        public static List<BankBLL> GetList(string ConnectionString)
        {
            List<BankBLL> OutPut = new List<BankBLL>();
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            // The finally block closes the connection whether the read or the JSON parse succeeds
            // or throws; the return inside try still runs it, after the list has been built.
            try
            {
                cn.Open();
                cmd.Connection = cn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "SP_Bank";
                cmd.Parameters.AddWithValue("@ID", 0);
                cmd.Parameters.AddWithValue("@GetType", 1);
                StringBuilder sb = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                // With no rows the array literal "[]" is parsed instead, so the caller gets an
                // empty list rather than a parse of empty text.
                if (!dr.HasRows)
                {
                    sb.Append("[]");
                }
                else
                {
                    // Rows are appended with no separator, so each row must be one piece of a
                    // single JSON text. A document split over three rows is rejoined here before
                    // the single parse on the next step.
                    while (dr.Read())
                    {
                        sb.Append(dr.GetValue(0).ToString());
                    }
                }

                OutPut = JsonConvert.DeserializeObject<List<BankBLL>>(sb.ToString());

                return OutPut;
            }
            finally
            {
                if (cn.State != System.Data.ConnectionState.Closed)
                    cn.Close();
            }
        }

        public static List<BankBLL> GetList(string ConnectionString, string SearchText1, string SearchText2)
        {
            List<BankBLL> OutPut = new List<BankBLL>();
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            try
            {
                cn.Open();
                cmd.Connection = cn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "SP_Bank";
                cmd.Parameters.AddWithValue("@GetType", 4);
                cmd.Parameters.AddWithValue("@SearchText1", SearchText1);
                cmd.Parameters.AddWithValue("@SearchText2", SearchText2);
                StringBuilder sb = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                {
                    sb.Append("[]");
                }
                else
                {
                    while (dr.Read())
                    {
                        sb.Append(dr.GetValue(0).ToString());
                    }
                }

                OutPut = JsonConvert.DeserializeObject<List<BankBLL>>(sb.ToString());
                return OutPut;
            }
            finally
            {
                if (cn.State != System.Data.ConnectionState.Closed)
                    cn.Close();
            }
        }

        /// <summary>
        /// پاک کردن بانک
        /// </summary>
        /// <param name="ConnectionString"></param>
        /// <param name="ID"></param>
        public static void Delete(string ConnectionString, int ID)
        {
            // Removes only the row with this ID; an ID with no row affects zero rows and raises no
            // error.
            string strCMD = "DELETE FROM Bank WHERE ID = @ID";
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            cmd.Connection = cn;
            if (cn.State != System.Data.ConnectionState.Open)
                cn.Open();
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.CommandText = strCMD;
            cmd.Parameters.AddWithValue("@ID", ID);
            cmd.ExecuteNonQuery();
            if (cn.State != System.Data.ConnectionState.Closed)
                cn.Close();
        }

        /// <summary>
        /// در صورتی که شناسه صفر باشد یک رکورد جدید ایجاد می کند و در غیر این صورت رکورد موجود را ویرایش می کند
        /// </summary>
        /// <param name="ConnectionString"></param>
        /// <param name="Entry"></param>
        /// <returns></returns>
        public static int Insert(string ConnectionString, BankBLL Entry)
        {
            // The branch depends on ID alone: 0 inserts, and any other value, a negative one
            // included, is treated as an existing key. Example: ID 0 adds a row and returns its
            // new key; ID 7 loads row 7, overwrites its fields and returns 7.
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext dbdatacontext = new DefinitionUpdateDBDataContext(ConnectionString);
                // Sets the context's connection to the same string that was passed to its
                // constructor.
                dbdatacontext.Connection.ConnectionString = ConnectionString;
                Bank NewEntry = new Bank()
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
                    IsLongTashilat = Entry.IsLongTashilat
                };
                // InsertOnSubmit only queues the entity; nothing reaches the database until
                // SubmitChanges. NewEntry.ID is read only after that, so the caller receives
                // whatever key the submit left on the entity.
                dbdatacontext.Banks.InsertOnSubmit(NewEntry);
                dbdatacontext.SubmitChanges();
                return NewEntry.ID;
            }
            else
            {
                DefinitionUpdateDBDataContext dbdatacontext = new DefinitionUpdateDBDataContext(ConnectionString);
                dbdatacontext.Connection.ConnectionString = ConnectionString;
                // Single throws if no Bank row, or more than one, has this ID, so an update of a
                // missing record fails before any field changes.
                Bank x = dbdatacontext.Banks.Single(p1 => p1.ID == Entry.ID);
                // Assigns the same ID the row was found by, so the key stays as it was.
                x.ID = Entry.ID;
                x.TafsiliID = Entry.TafsiliID;
                x.BankName = Entry.BankName;
                x.Name = Entry.Name;
                x.Phone1 = Entry.Phone1;
                x.Phone2 = Entry.Phone2;
                x.Address1 = Entry.Address1;
                x.Shobe = Entry.Shobe;
                x.HesabNo = Entry.HesabNo;
                x.KartNo = Entry.KartNo;
                x.ShabaNo = Entry.ShabaNo;
                x.Sharh = Entry.Sharh;
                x.IsActive = Entry.IsActive;
                x.IsPos = Entry.IsPos;
                x.OrgTashilatPrice = Entry.OrgTashilatPrice;
                x.TashilatPrice = Entry.TashilatPrice;
                x.GhestCount = Entry.GhestCount;
                x.OrgGhestPrice = Entry.OrgGhestPrice;
                x.GhestPrice = Entry.GhestPrice;
                x.Karmozd = Entry.Karmozd;
                x.Sood = Entry.Sood;
                x.TotalSood = Entry.TotalSood;
                x.BeginDate = Entry.BeginDate;
                x.IsLongTashilat = Entry.IsLongTashilat;
                // SubmitChanges writes the tracked row's changed columns in one update and then
                // returns the unchanged ID.
                dbdatacontext.SubmitChanges();
                return x.ID;
            }
        }
        /// <summary>
        /// Static, so it holds one value for the class as a whole rather than one per record.
        /// </summary>
        public static int FormsId = 2;
    }
}
