using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using ShopAcc._03Documents.DocumentsDAL;

namespace ShopAcc._03Documents.DocumentsBLL
{
    /// <summary>
    /// The header every document points to (factor, stock card, receipt/payment, accounting
    /// document), with those documents as nested lists, read through SP_DocRefrence and saved
    /// through LINQ to SQL.
    /// </summary>
    public class DocRefrenceBLL
    {
        public long ID { get; set; }
        public int MarkazID { get; set; }
        public int DocTypeID { get; set; }
        public bool FactorType { get; set; }
        public string SalMali { get; set; }
        public string RecordDate { get; set; }
        public TimeSpan RecordTime { get; set; }
        public DateTime RecordDateTime { get; set; }
        public string Sharh { get; set; }
        public int OrderYear { get; set; }
        public int OrderDay { get; set; }
        public bool IsDeleted { get; set; }
        public int UserID { get; set; }

        public List<FactorBLL> Factor { get; set; }
        public List<ResidBLL> Resid { get; set; }
        public List<KardexBLL> Kardex { get; set; }
        public List<DocumentBLL> Document { get; set; }

        /// <summary>
        /// Runs SP_DocRefrence with the given GetType and parameters and joins the JSON rows; no
        /// rows gives an empty list.
        /// </summary>
        private static List<DocRefrenceBLL> Read(string ConnectionString, int GetType, params SqlParameter[] Parameters)
        {
            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                MyConnection.Open();
                cmd.Connection = MyConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_DocRefrence";
                cmd.Parameters.AddWithValue("@GetType", GetType);
                cmd.Parameters.AddRange(Parameters);

                StringBuilder sb = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                    sb.Append("[]");
                else
                    while (dr.Read())
                        sb.Append(dr.GetValue(0).ToString());

                return JsonConvert.DeserializeObject<List<DocRefrenceBLL>>(sb.ToString());
            }
            finally
            {
                if (MyConnection.State != ConnectionState.Closed)
                    MyConnection.Close();
            }
        }

        /// <summary>
        /// Every header with its documents (GetType 1).
        /// </summary>
        public static List<DocRefrenceBLL> GetList(string ConnectionString)
        {
            return Read(ConnectionString, 1);
        }

        /// <summary>
        /// Every header without its documents (GetType 6).
        /// </summary>
        public static List<DocRefrenceBLL> GetListAll(string ConnectionString)
        {
            return Read(ConnectionString, 6);
        }

        /// <summary>
        /// One header with its documents by ID (GetType 2); null when there is none.
        /// </summary>
        public static DocRefrenceBLL GetList(string ConnectionString, long ID)
        {
            return Read(ConnectionString, 2, new SqlParameter("@ID", ID)).FirstOrDefault();
        }

        public static DocRefrenceBLL Retrieve(string ConnectionString, long ID)
        {
            return GetList(ConnectionString, ID);
        }

        /// <summary>
        /// The undeleted header of one document type and fiscal year with this yearly number
        /// (GetType 3); null when there is none, so callers can step over gaps.
        /// </summary>
        public static DocRefrenceBLL Retrieve(string ConnectionString, int OrderYear, int DocTypeID, string SalMali)
        {
            return Read(ConnectionString, 3, new SqlParameter("@OrderYear", OrderYear),
                new SqlParameter("@DocTypeID", DocTypeID), new SqlParameter("@SalMali", SalMali)).FirstOrDefault();
        }

        /// <summary>
        /// The undeleted header with the highest yearly number of one document type and fiscal
        /// year (GetType 4); null when there is none.
        /// </summary>
        public static DocRefrenceBLL RetrieveLastDoc(string ConnectionString, int DocTypeID, string SalMali)
        {
            return Read(ConnectionString, 4, new SqlParameter("@DocTypeID", DocTypeID),
                new SqlParameter("@SalMali", SalMali)).FirstOrDefault();
        }

        /// <summary>
        /// The next number of a document type in a fiscal year (GetType 5): the yearly number when
        /// RecordDate is empty, else the daily number on that date.
        /// </summary>
        public static int GetOrderNo(string ConnectionString, string RecordDate, string SalMali, int DocTypeID)
        {
            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                MyConnection.Open();
                cmd.Connection = MyConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_DocRefrence";
                cmd.Parameters.AddWithValue("@GetType", 5);
                cmd.Parameters.AddWithValue("@RecordDate", RecordDate);
                cmd.Parameters.AddWithValue("@SalMali", SalMali);
                cmd.Parameters.AddWithValue("@DocTypeID", DocTypeID);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
            finally
            {
                if (MyConnection.State != ConnectionState.Closed)
                    MyConnection.Close();
            }
        }

        /// <summary>
        /// ID 0 inserts a header and returns its new key; any other ID overwrites that header. The
        /// nested documents are saved by their own classes.
        /// </summary>
        public static long Insert(string ConnectionString, DocRefrenceBLL Entry)
        {
            DocumentUpdateDBDataContext MyDocumentDB = new DocumentUpdateDBDataContext();
            MyDocumentDB.Connection.ConnectionString = ConnectionString;
            PelviTra.DB.DocRefrence MyEntry;
            if (Entry.ID == 0)
            {
                MyEntry = new PelviTra.DB.DocRefrence();
                MyDocumentDB.DocRefrences.InsertOnSubmit(MyEntry);
            }
            else
                MyEntry = MyDocumentDB.DocRefrences.Single(p1 => p1.ID == Entry.ID);

            MyEntry.MarkazID = Entry.MarkazID;
            MyEntry.DocTypeID = Entry.DocTypeID;
            MyEntry.FactorType = Entry.FactorType;
            MyEntry.SalMali = Entry.SalMali;
            MyEntry.RecordDate = Entry.RecordDate;
            MyEntry.RecordTime = Entry.RecordTime.ToString();
            MyEntry.RecordDateTime = Entry.RecordDateTime;
            MyEntry.Sharh = Entry.Sharh;
            MyEntry.OrderYear = Entry.OrderYear;
            MyEntry.OrderDay = Entry.OrderDay;
            MyEntry.IsDeleted = Entry.IsDeleted;
            MyEntry.UserID = Entry.UserID;

            MyDocumentDB.SubmitChanges();
            return MyEntry.ID;
        }
    }
}
