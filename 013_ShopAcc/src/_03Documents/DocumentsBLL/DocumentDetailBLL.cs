/*
 * Reads account balances from the SP_Document stored procedure and writes the rows of a document's
 * detail table. The two balance methods send a key, the SalMali value and a @GetType selector,
 * then join the first column of every returned row into one JSON text. They parse that text into
 * DocumentDetailBLL objects and return total debit minus total credit. Delete runs plain SQL over
 * its own connection, while Insert and InsertList copy objects onto DocumentDetail entities of a
 * DocumentUpdateDBDataContext and save them with SubmitChanges. Each call opens its own connection
 * or data context, so no state is shared between calls.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsDAL;
using PelviTra.DB;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace ShopAcc._03Documents.DocumentsBLL
{
    /// <summary>
    /// One detail row of a document. It is the JSON shape parsed from SP_Document and also the
    /// input to Insert and InsertList. AccountMoein and AccountTafsili are filled only by JSON
    /// parsing and are never written by the insert methods.
    /// </summary>
    public class DocumentDetailBLL
    {
        public long ID { get; set; }
        /// <summary>
        /// Key of the owning document; Delete removes every row that has this value.
        /// </summary>
        public long DocID { get; set; }
        public int DetailID { get; set; }
        public int MoeinID { get; set; }
        public int TafsiliID { get; set; }
        /// <summary>
        /// The sums of DebitPrice and CreditPrice over the parsed rows give the balance returned by
        /// MandeHesab and MandeHesabMoein.
        /// </summary>
        public decimal DebitPrice { get; set; }
        public decimal CreditPrice { get; set; }
        public string Sharh { get; set; }
        public List<AccountMoeinBLL> AccountMoein { get; set; }
        public List<AccountTafsiliBLL> AccountTafsili { get; set; }

        public static decimal MandeHesab(string ConnectionString, int TafsiliID, string SalMali)
        {
            decimal ReturnValue = 0;

            List<DocumentDetailBLL> Entry = new List<DocumentDetailBLL>();

            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            // The finally block closes the connection whether reading and parsing succeed or
            // throw.
            try
            {
                MyConnection.Open();
                cmd.Connection = MyConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Document";//Stored Procedure Name
                //Set Parameter Value
                cmd.Parameters.AddWithValue("@TafsiliID", TafsiliID);
                cmd.Parameters.AddWithValue("@SalMali", SalMali);
                cmd.Parameters.AddWithValue("@GetType", 1);

                //Iterating thru each return record with Reader
                StringBuilder sb = new StringBuilder();
                // The text is built by joining column 0 of each row in order, so JSON text spread
                // over several rows is parsed as one document.
                SqlDataReader dr = cmd.ExecuteReader();

                if (!dr.HasRows)
                {
                    // With no rows the text becomes an empty JSON array, which parses to an empty
                    // list and yields a balance of 0.
                    sb.Append("[]");
                }
                else
                {
                    while (dr.Read())
                    {
                        sb.Append(dr.GetValue(0).ToString());
                    }
                }

                Entry = JsonConvert.DeserializeObject<List<DocumentDetailBLL>>(sb.ToString());

                // A null parse result leaves the balance at its starting value of 0 instead of
                // failing in Sum.
                if (Entry != null)
                {
                    ReturnValue = Convert.ToDecimal(Entry.Sum(x => x.DebitPrice) - Entry.Sum(x => x.CreditPrice));
                }

                return ReturnValue;
            }
            finally
            {
                if (MyConnection.State != ConnectionState.Closed)
                    MyConnection.Close();
            }
        }
        public static decimal MandeHesabMoein(string ConnectionString, int MoeinID, string SalMali)
        {
            decimal ReturnValue = 0;

            List<DocumentDetailBLL> Entry = new List<DocumentDetailBLL>();

            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            try
            {
                MyConnection.Open();
                cmd.Connection = MyConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Document";//Stored Procedure Name
                //Set Parameter Value
                cmd.Parameters.AddWithValue("@MoeinID", MoeinID);
                cmd.Parameters.AddWithValue("@SalMali", SalMali);
                cmd.Parameters.AddWithValue("@GetType", 2);

                //Iterating thru each return record with Reader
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

                Entry = JsonConvert.DeserializeObject<List<DocumentDetailBLL>>(sb.ToString());

                if (Entry != null)
                {
                    ReturnValue = Convert.ToDecimal(Entry.Sum(x => x.DebitPrice) - Entry.Sum(x => x.CreditPrice));
                }

                return ReturnValue;
            }
            finally
            {
                if (MyConnection.State != ConnectionState.Closed)
                    MyConnection.Close();
            }
        }
        /// <summary>
        /// Deletes every detail row of one document with a parameterised statement and reports no
        /// count, so a DocID with no rows passes silently. Calling it before InsertList for the
        /// same DocID replaces that document's rows.
        /// </summary>
        public static void Delete(string ConnectionString, Int64 DocID)
        {
            string MyQuery = "DELETE FROM DocumentDetail WHERE DocID = @DocID";

            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = MyConnection;

            if (MyConnection.State != ConnectionState.Open)
                MyConnection.Open();

            cmd.CommandType = CommandType.Text;
            cmd.CommandText = MyQuery;
            cmd.Parameters.AddWithValue("@DocID", DocID);
            cmd.ExecuteNonQuery();

            if (MyConnection.State != ConnectionState.Closed)
                MyConnection.Close();
        }


        /// <summary>
        /// Adds one row when Entry.ID is 0 and returns the ID the entity holds after SubmitChanges.
        /// An entry whose ID is already set is neither written nor updated, and the method returns
        /// 0.
        /// </summary>
        public static long Insert(string ConnectionString, DocumentDetailBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DocumentUpdateDBDataContext MyDocumentDB = new DocumentUpdateDBDataContext();
                MyDocumentDB.Connection.ConnectionString = ConnectionString;

                // Only the scalar columns are copied. ID is not copied, and the AccountMoein and
                // AccountTafsili lists are not stored.
                DocumentDetail MyEntry = new DocumentDetail
                {
                    DocID = Entry.DocID,
                    DetailID = Entry.DetailID,
                    MoeinID = Entry.MoeinID,
                    TafsiliID = Entry.TafsiliID,
                    DebitPrice = Entry.DebitPrice,
                    CreditPrice = Entry.CreditPrice,
                    Sharh = Entry.Sharh
                };

                MyDocumentDB.DocumentDetails.InsertOnSubmit(MyEntry);

                MyDocumentDB.SubmitChanges();

                return MyEntry.ID;
            }
            

            return 0;
        }

        /// <summary>
        /// Queues one entity per list item on a single data context and saves them with one
        /// SubmitChanges, which LINQ to SQL runs in one transaction, so either every row is added
        /// or none are. Item IDs are ignored, so every item is inserted as a new row; a null list
        /// does nothing.
        /// </summary>
        public static void InsertList(string ConnectionString, List<DocumentDetailBLL> EntryList)
        {
            if (EntryList != null)
            {
                DocumentUpdateDBDataContext MyDocumentDB = new DocumentUpdateDBDataContext();
                MyDocumentDB.Connection.ConnectionString = ConnectionString;

                List<DocumentDetail> List = new List<DocumentDetail>();
                foreach (var Entry in EntryList)
                {
                    DocumentDetail MyEntry = new DocumentDetail
                    {
                        DocID = Entry.DocID,
                        DetailID = Entry.DetailID,
                        MoeinID = Entry.MoeinID,
                        TafsiliID = Entry.TafsiliID,
                        DebitPrice = Entry.DebitPrice,
                        CreditPrice = Entry.CreditPrice,
                        Sharh = Entry.Sharh
                    };

                    List.Add(MyEntry);
                }

                MyDocumentDB.DocumentDetails.InsertAllOnSubmit(List);

                // An empty list reaches this call with nothing queued, so no row is written.
                MyDocumentDB.SubmitChanges();
            }
            
        }
    }
}
