/*
 * Reads and writes document headers. Retrieve calls SP_DocRefrence and turns the JSON it returns
 * into one DocRefrenceBLL with its Factor, Resid and Kardex lists. Insert writes only the header's
 * own columns through DBDataContext. The two methods share nothing but the connection string the
 * caller passes, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using PelviTra.DB;

namespace PelviTra.Models
{
    /// <summary>
    /// The header every document points to, with the documents under it, as SP_DocRefrence's JSON
    /// carries it.
    /// </summary>
    public class DocRefrenceBLL
    {
        public long ID { get; set; }
        public int MarkazID { get; set; }
        public int DocTypeID { get; set; }
        public bool FactorType { get; set; }
        public string SalMali { get; set; }
        public string RecordDate { get; set; }
        public string RecordTime { get; set; }
        public DateTime RecordDateTime { get; set; }
        public string Sharh { get; set; }
        public int OrderYear { get; set; }
        public int OrderDay { get; set; }
        public bool IsDeleted { get; set; }
        public int UserID { get; set; }
        public string TaxUid { get; set; }
        public string TaxReferenceId { get; set; }
        public string TaxStatus { get; set; }
        /// <summary>
        /// Filled only by Retrieve. Insert never reads Factor, Resid or Kardex, so these lists are
        /// not saved with the header.
        /// </summary>
        public List<FactorBLL> Factor { get; set; }
        public List<ResidBLL> Resid { get; set; }
        public List<KardexBLL> Kardex { get; set; }

        /// <summary>
        /// One header by its ID, with its documents.
        /// </summary>
        public static DocRefrenceBLL Retrieve(string ConnectionString, long ID)
        {
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Comm = new SqlCommand("SP_DocRefrence", Conn);
            try
            {
                Conn.Open();
                Comm.CommandType = CommandType.StoredProcedure;
                Comm.Parameters.AddWithValue("@ID", ID);
                Comm.Parameters.AddWithValue("@GetType", 2);
                StringBuilder sb = new StringBuilder();
                // The JSON text can come back split across several rows of the first column, so
                // every row is appended in order to rebuild one string before parsing.
                SqlDataReader rd = Comm.ExecuteReader();
                // With no rows the text becomes an empty array. Indexing [0] then throws
                // ArgumentOutOfRangeException, so an unknown ID never yields null.
                if (!rd.HasRows) sb.Append("[]");
                while (rd.Read()) sb.Append(rd.GetValue(0));
                return JsonConvert.DeserializeObject<List<DocRefrenceBLL>>(sb.ToString())[0];
            }
            finally
            {
                // Runs after a return or an exception, so the connection is closed on both paths.
                if (Conn.State != ConnectionState.Closed) Conn.Close();
            }
        }

        /// <summary>
        /// ID 0 adds a new header; any other ID rewrites that header (with its tax answer).
        /// </summary>
        public static long Insert(string ConnectionString, DocRefrenceBLL Entry)
        {
            DBDataContext db = new DBDataContext();
            db.Connection.ConnectionString = ConnectionString;
            // For a non-zero ID, Single throws InvalidOperationException when no header matches.
            // The loaded row is tracked, so the assignments below turn into an update.
            DocRefrence tbl = Entry.ID == 0 ? new DocRefrence() : db.DocRefrences.Single(p1 => p1.ID == Entry.ID);
            tbl.MarkazID = Entry.MarkazID;
            tbl.DocTypeID = Entry.DocTypeID;
            tbl.FactorType = Entry.FactorType;
            tbl.SalMali = Entry.SalMali;
            tbl.RecordDate = Entry.RecordDate;
            tbl.RecordTime = Entry.RecordTime;
            tbl.RecordDateTime = Entry.RecordDateTime;
            tbl.Sharh = Entry.Sharh;
            tbl.OrderYear = Entry.OrderYear;
            tbl.OrderDay = Entry.OrderDay;
            tbl.IsDeleted = Entry.IsDeleted;
            tbl.UserID = Entry.UserID;
            tbl.TaxUid = Entry.TaxUid;
            tbl.TaxReferenceId = Entry.TaxReferenceId;
            tbl.TaxStatus = Entry.TaxStatus;
            // Only a new row is queued; SubmitChanges writes the changed columns of a tracked row.
            if (Entry.ID == 0) db.DocRefrences.InsertOnSubmit(tbl);
            db.SubmitChanges();
            return tbl.ID;
        }
    }
}
