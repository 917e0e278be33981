/*
 * Reads, saves and deletes rows of the Cash table. The GetList overloads run SP_Cash: one sends
 * @ID 0 and @GetType 1, and the other sends @GetType 4 with two search strings. Both parse the
 * joined first-column text of the result as a JSON list of CashBLL. Insert adds a row through
 * DefinitionUpdateDBDataContext when ID is 0 and otherwise updates the row with that ID, and
 * Delete runs a parameterized DELETE. Every method opens and closes its own connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using ShopAcc._02Definition.DefinitionDAL;
using System.Windows.Forms;
 using Newtonsoft.Json; 


namespace ShopAcc._02Definition.DefinitionBLL
{
    /// <summary>
    /// Receives SP_Cash's JSON and carries values into Insert, which writes only TafsiliID, Name,
    /// Sharh and IsActive.
    /// </summary>
    public class CashBLL
    {
        public int ID { get; set; }
        public int TafsiliID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Sharh { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Filled only from a matching JSON member; Insert never reads it.
        /// </summary>
        public List<AccountTafsiliBLL> AccountTafsili { get; set; }
        public static List<CashBLL> GetList(string ConnectionString)
        {
            List<CashBLL> OutPut = new List<CashBLL>();
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            // The finally block closes the connection even if the procedure or the parse throws.
            try
            {
                cn.Open();
                cmd.Connection = cn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "SP_Cash";
                cmd.Parameters.AddWithValue("@ID", 0);
                cmd.Parameters.AddWithValue("@GetType", 1);
                StringBuilder sb = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                // An empty result becomes "[]", so the caller gets an empty list rather than a
                // failed parse.
                if (!dr.HasRows)
                {
                    sb.Append("[]");
                }
                else
                {
                    // Each row is appended with no separator, so rows must be consecutive pieces
                    // of one JSON text.
                    while (dr.Read())
                    {
                        sb.Append(dr.GetValue(0).ToString());
                    }
                }

                OutPut = JsonConvert.DeserializeObject<List<CashBLL>>(sb.ToString());

                return OutPut;
            }
            finally
            {
                if (cn.State != System.Data.ConnectionState.Closed)
                    cn.Close();
            }
        }

        public static List<CashBLL> GetList(string ConnectionString, string SearchText1, string SearchText2)
        {
            List<CashBLL> OutPut = new List<CashBLL>();
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            try
            {
                cn.Open();
                cmd.Connection = cn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "SP_Cash";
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

                OutPut = JsonConvert.DeserializeObject<List<CashBLL>>(sb.ToString());

                return OutPut;
            }
            finally
            {
                if (cn.State != System.Data.ConnectionState.Closed)
                    cn.Close();
            }
        }

        /// <summary>
        /// پاک کردن ساندوق
        /// </summary>
        /// <param name="ConnectionString"></param>
        /// <param name="ID"></param>
        public static void Delete(string ConnectionString, int ID)
        {
            // Removes only the row with this ID; a missing ID affects zero rows without error.
            string strCMD = "DELETE FROM Cash WHERE ID = @ID";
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
        public static int Insert(string ConnectionString, CashBLL Entry)
        {
            // Example: ID 0 inserts a new Cash row and returns its key; ID 4 loads row 4,
            // overwrites four fields and returns 4.
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext dbdatacontext = new DefinitionUpdateDBDataContext(ConnectionString);
                dbdatacontext.Connection.ConnectionString = ConnectionString;
                Cash NewEntry = new Cash()
                {
                    TafsiliID = Entry.TafsiliID,
                    Name = Entry.Name,
                    Sharh = Entry.Sharh,
                    IsActive = Entry.IsActive,
                };
                // Nothing is written until SubmitChanges, and the new ID is read only after it.
                dbdatacontext.Cashes.InsertOnSubmit(NewEntry);
                dbdatacontext.SubmitChanges();
                return NewEntry.ID;
            }
            else
            {
                DefinitionUpdateDBDataContext dbdatacontext = new DefinitionUpdateDBDataContext(ConnectionString);
                dbdatacontext.Connection.ConnectionString = ConnectionString;
                // Single throws if no row or more than one row has this ID, so a missing record
                // fails before any change.
                Cash x = dbdatacontext.Cashes.Single(p1 => p1.ID == Entry.ID);
                x.ID = Entry.ID;
                x.TafsiliID = Entry.TafsiliID;
                x.Name = Entry.Name;
                x.Sharh = Entry.Sharh;
                x.IsActive = Entry.IsActive;
                dbdatacontext.SubmitChanges();
                return x.ID;
            }
        }
        /// <summary>
        /// Static, so there is one value for the class, not one per cash record.
        /// </summary>
        public static int FormsId = 3;
       
    }
}
