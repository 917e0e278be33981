/*
 * Loads Kardex records from the SP_Kardex stored procedure and saves one record at a time through
 * a DocumentUpdateDBDataContext. GetList passes @GetType 1, SalMali, DocTypeID and a date range,
 * then joins the first column of every returned row into one JSON text. It parses that text into
 * KardexBLL objects, including any KardexDetail, DocRefrence and AnbarGardani lists present.
 * Insert adds a row when ID is 0 and otherwise edits the existing one; it writes none of the
 * nested lists.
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
    public class KardexBLL
    {
        /// <summary>
        /// 0 tells Insert to add a new row; any other value selects the row to edit.
        /// </summary>
        public long ID { get; set; }
        public long DocRefrenceID { get; set; }
        public int DocTypeID { get; set; }
        public string Sharh { get; set; }
        public bool IsMovaghat { get; set; }
        public List<KardexDetailBLL> KardexDetail { get; set; }
        public List<DocRefrenceBLL> DocRefrence { get; set; }
        public List<AnbarGardaniBLL> AnbarGardani { get; set; }

        /// <summary>
        /// An empty result set is turned into an empty JSON array, so the method then returns an
        /// empty list. A null parse result is returned as null.
        /// </summary>
        public static List<KardexBLL> GetList(string ConnectionString, int DocTypeID, string FromDate, string ToDate, string SalMali)
        {
            List<KardexBLL> Entry = new List<KardexBLL>();

            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            try
            {
                MyConnection.Open();
                cmd.Connection = MyConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Kardex";//Stored Procedure Name
                //Set Parameter Value
                cmd.Parameters.AddWithValue("@GetType", 1);
                cmd.Parameters.AddWithValue("@SalMali", SalMali);
                cmd.Parameters.AddWithValue("@DocTypeID", DocTypeID);
                cmd.Parameters.AddWithValue("@FromDate", FromDate);
                cmd.Parameters.AddWithValue("@ToDate", ToDate);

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

                // The first column of each row is joined in order before parsing, so JSON text
                // spread over several rows is read as one array.
                Entry = JsonConvert.DeserializeObject<List<KardexBLL>>(sb.ToString());

                return Entry;
            }
            finally
            {
                if (MyConnection.State != ConnectionState.Closed)
                    MyConnection.Close();
            }
        }

        /// <summary>
        /// Returns the new ID after SubmitChanges on insert, and the unchanged ID on edit.
        /// </summary>
        public static long Insert(string ConnectionString, KardexBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DocumentUpdateDBDataContext MyDocumentDB = new DocumentUpdateDBDataContext();
                MyDocumentDB.Connection.ConnectionString = ConnectionString;

                Kardex MyEntry = new Kardex
                {
                    DocRefrenceID = Entry.DocRefrenceID,
                    DocTypeID = Entry.DocTypeID,
                    Sharh = Entry.Sharh,
                    IsMovaghat = Entry.IsMovaghat
                };

                MyDocumentDB.Kardexes.InsertOnSubmit(MyEntry);

                MyDocumentDB.SubmitChanges();

                return MyEntry.ID;
            }
            else
            {
                DocumentUpdateDBDataContext MyDocumentDB = new DocumentUpdateDBDataContext();
                MyDocumentDB.Connection.ConnectionString = ConnectionString;
                // Single throws when no row has this ID, so an edit never creates a row.
                Kardex MyEntry = MyDocumentDB.Kardexes.Single(p1 => p1.ID == Entry.ID);

                // The edit copies only DocRefrenceID, Sharh and IsMovaghat, so DocTypeID keeps the
                // value stored at insert whatever Entry holds.
                MyEntry.ID = Entry.ID;
                MyEntry.DocRefrenceID = Entry.DocRefrenceID;
                MyEntry.Sharh = Entry.Sharh;
                MyEntry.IsMovaghat = Entry.IsMovaghat;

                MyDocumentDB.SubmitChanges();

                return MyEntry.ID;
            }
        }
    }
}
