/*
 * Reads and writes rows of the DocumentDetail table, each holding a debit and a credit amount
 * against a Moein and a Tafsili account. The two balance methods call the SP_Document stored
 * procedure and join the first column of every returned row into one JSON array string. They then
 * deserialize that string into DocumentDetailBLL objects and sum the amounts in memory. Delete
 * runs a plain SQL statement over a SqlConnection, while Insert and InsertList map objects onto
 * DocumentDetail entities and save them through the DBDataContext LINQ to SQL context. The
 * connection string is passed on every call, and nothing is kept between calls.
 */
using GalvaTor.Models;
using Newtonsoft.Json;
using PelviTra.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace PelviTra.Models
{
    public class DocumentDetailBLL
    {
        public long ID { get; set; }
        public long DocID { get; set; }
        public int DetailID { get; set; }
        public int MoeinID { get; set; }
        public int TafsiliID { get; set; }
        public decimal DebitPrice { get; set; }
        public decimal CreditPrice { get; set; }
        public string Sharh { get; set; }
        /// <summary>
        /// These lists are filled only when the JSON from the stored procedure carries them;
        /// neither Insert nor InsertList writes them.
        /// </summary>
        public List<AccountMoeinBLL> AccountMoein { get; set; }
        public List<AccountTafsiliBLL> AccountTafsili { get; set; }

        public static decimal MandeHesab(string ConnectionString, int TafsiliID, string SalMali, string KhSa)
        {
            decimal MandeHesab = 0;
            List<DocumentDetailBLL> resultNahayi = new List<DocumentDetailBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Document";
                cmd.Parameters.AddWithValue("@TafsiliID", TafsiliID);
                cmd.Parameters.AddWithValue("@SalMali", SalMali);
                cmd.Parameters.AddWithValue("@GetType", 1);

                StringBuilder strHtml = new StringBuilder();

                SqlDataReader sdr = cmd.ExecuteReader();

                // With no rows, "[]" is parsed, so the list is empty and the balance stays 0.
                if (!sdr.HasRows)
                {
                    strHtml.Append("[]");
                }
                else
                {
                    while (sdr.Read())
                    {
                        // The first column of each row is appended in read order and the joined
                        // text is parsed as one JSON array, so rows that hold parts of one array
                        // must arrive in order.
                        strHtml.Append(sdr.GetValue(0).ToString());
                    }
                }
                resultNahayi = JsonConvert.DeserializeObject<List<DocumentDetailBLL>>(strHtml.ToString());
                if (resultNahayi != null)
                {
                    if (KhSa == "Kh")
                        MandeHesab = Convert.ToDecimal(resultNahayi.Sum(x => x.CreditPrice) - resultNahayi.Sum(x => x.DebitPrice));
                    else
                        MandeHesab = Convert.ToDecimal(resultNahayi.Sum(x => x.DebitPrice) - resultNahayi.Sum(x => x.CreditPrice));
                }
                return MandeHesab;
            }
            finally
            {
                // The finally closes the connection whether the read, the parse or the sum throws.
                if (con.State != ConnectionState.Closed)
                    con.Close();
            }
        }

        public static decimal MandeHesabMoein(string ConnectionString, int MoeinID, string SalMali)
        {
            decimal MandeHesab = 0;
            List<DocumentDetailBLL> result = new List<DocumentDetailBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Document";
                cmd.Parameters.AddWithValue("@MoeinID", MoeinID);
                cmd.Parameters.AddWithValue("@SalMali", SalMali);
                cmd.Parameters.AddWithValue("@GetType", 2);

                StringBuilder strHtml = new StringBuilder();

                SqlDataReader sdr = cmd.ExecuteReader();

                if (!sdr.HasRows)
                {
                    strHtml.Append("[]");
                }
                else
                {
                    while (sdr.Read())
                    {
                        strHtml.Append(sdr.GetValue(0).ToString());
                    }
                }
                result = JsonConvert.DeserializeObject<List<DocumentDetailBLL>>(strHtml.ToString());
                if (result != null)
                {
                    MandeHesab = Convert.ToDecimal(result.Sum(x => x.DebitPrice) - result.Sum(x => x.CreditPrice));
                }
                return MandeHesab;
            }
            finally
            {
                if (con.State != ConnectionState.Closed)
                    con.Close();
            }
        }

        #region CRUD

        #region Delete
        /// <summary>
        /// Deletes every detail row of the document in one statement; a DocID with no rows affects
        /// nothing and raises no error.
        /// </summary>
        public static void Delete(string ConnectionString, long DocID)
        {
            string strQuery = "DELETE FROM DocumentDetail WHERE DocID = @DocID";

            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;

            if (con.State != ConnectionState.Open)
                con.Open();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = strQuery;
            cmd.Parameters.AddWithValue("@DocID", DocID);
            cmd.ExecuteNonQuery();
            if (con.State != ConnectionState.Closed)
                con.Close();
        }
        #endregion

        #region Insert
        /// <summary>
        /// Only an entry with ID 0 is inserted; any other ID returns 0 without touching the
        /// database, so this method never updates. tbl.ID is read after SubmitChanges, once LINQ to
        /// SQL has written any database-generated key back into the entity.
        /// </summary>
        public static long Insert(string ConnectionString, DocumentDetailBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                DocumentDetail tbl = new DocumentDetail()
                {
                    DocID = Entry.DocID,
                    DetailID = Entry.DetailID,
                    MoeinID = Entry.MoeinID,
                    TafsiliID = Entry.TafsiliID,
                    DebitPrice = Entry.DebitPrice,
                    CreditPrice = Entry.CreditPrice,
                    Sharh = Entry.Sharh
                };
                db.DocumentDetails.InsertOnSubmit(tbl);
                db.SubmitChanges();
                return tbl.ID;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Inserts every entry as a new row regardless of its ID, all in one SubmitChanges, so the
        /// rows are added together or not at all. A null list does nothing, and unlike Insert this
        /// returns no keys.
        /// </summary>
        public static void InsertList(string ConnectionString, List<DocumentDetailBLL> EntryList)
        {
            if (EntryList != null)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                List<DocumentDetail> DetailList = new List<DocumentDetail>();
                foreach (DocumentDetailBLL item in EntryList)
                {
                    DocumentDetail tbl = new DocumentDetail()
                    {
                        DocID = item.DocID,
                        DetailID = item.DetailID,
                        MoeinID = item.MoeinID,
                        TafsiliID = item.TafsiliID,
                        DebitPrice = item.DebitPrice,
                        CreditPrice = item.CreditPrice,
                        Sharh = item.Sharh
                    };
                    DetailList.Add(tbl);
                }
                db.DocumentDetails.InsertAllOnSubmit(DetailList);
                db.SubmitChanges();
            }
        }

        #endregion

        #endregion
    }
}
