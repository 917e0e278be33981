/*
 * Reads, deletes and bulk-inserts price entries of commodities in the ComPrice table. Reading goes
 * through the SP_ComPrice stored procedure, whose result rows carry JSON text that is joined and
 * deserialized into ComPriceBLL objects. Deletes run parameterized SQL, and inserts go through the
 * LINQ to SQL DBDataContext. Each method opens its own connection from the given connection
 * string, so calls share no state and can come in any order.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GalvaTor.DB;
using Newtonsoft.Json;

namespace GalvaTor.Models
{
    /// <summary>
    /// One price entry. Json.NET fills these properties from GetList's JSON by matching keys to
    /// property names, and InsertList copies all of them except ID onto GalvaTor.DB.ComPrice rows.
    /// </summary>
    public class ComPriceBLL
    {
        public long ID { get; set; }
        public int DocTypeID { get; set; }
        public int CommodityID { get; set; }
        public string DocTypeName { get; set; }
        public int PType { get; set; }
        public string ChangeDate { get; set; }
        public decimal Price { get; set; }
        public int SizeID { get; set; }
        public int ColorID { get; set; }
        /// <summary>
        /// Key used by the first Delete overload to remove every row that shares it.
        /// </summary>
        public long DocRefrenceID { get; set; }
        
        public static List<ComPriceBLL> GetList(string ConnectionString, int CommodityID)
        {
            List<ComPriceBLL> Entries = new List<ComPriceBLL>();
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Comm = new SqlCommand();
            try
            {
                Conn.Open();
                Comm.Connection = Conn;
                Comm.CommandType = CommandType.StoredProcedure;
                Comm.CommandText = "SP_ComPrice";
                Comm.Parameters.AddWithValue("@CommodityID", CommodityID);
                Comm.Parameters.AddWithValue("@GetType", 1);
                StringBuilder sb = new StringBuilder();
        
                // The first column of each row is appended in read order, so JSON text returned
                // across several rows is rebuilt as one string. When there are no rows, the text
                // "[]" is used so the caller gets an empty list.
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
                // If the joined text is not a JSON array fitting ComPriceBLL, Json.NET throws, and
                // the finally block still closes the connection.
                Entries = JsonConvert.DeserializeObject<List<ComPriceBLL>>(sb.ToString());
                return Entries;
            }
            finally
            {
                // Runs on a normal return and on an exception, so the connection is closed either
                // way.
                if (Conn.State != ConnectionState.Closed) Conn.Close();
            }
        }
        
        /// <summary>
        /// Removes every ComPrice row with the given DocRefrenceID. If no row matches, nothing is
        /// removed and no error is raised.
        /// </summary>
        public static void Delete(string ConnectionString, long DocRefrenceID)
        {
            string strSQL;
            strSQL = "DELETE FROM ComPrice WHERE DocRefrenceID = @DocRefrenceID";
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Comm = new SqlCommand();
            Comm.Connection = Conn;
            if (Conn.State != ConnectionState.Open) Conn.Open();
            Comm.CommandType = CommandType.Text;
            Comm.CommandText = strSQL;
            Comm.Parameters.AddWithValue("@DocRefrenceID", DocRefrenceID);
            Comm.ExecuteNonQuery();
            if (Conn.State != ConnectionState.Closed) Conn.Close();
        }

        /// <summary>
        /// Removes only the prices of one commodity for one document type. For example, CommodityID
        /// 5 with DocTypeID 2 leaves that commodity's rows with other DocTypeID values in place.
        /// </summary>
        public static void Delete(string ConnectionString, int CommodityID, int DocTypeID)
        {
            string strSQL;
            strSQL = "DELETE FROM ComPrice WHERE CommodityID = @CommodityID AND DocTypeID = @DocTypeID";
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Comm = new SqlCommand();
            Comm.Connection = Conn;
            if (Conn.State != ConnectionState.Open) Conn.Open();
            Comm.CommandType = CommandType.Text;
            Comm.CommandText = strSQL;
            Comm.Parameters.AddWithValue("@CommodityID", CommodityID);
            Comm.Parameters.AddWithValue("@DocTypeID", DocTypeID);
            Comm.ExecuteNonQuery();
            if (Conn.State != ConnectionState.Closed) Conn.Close();
        }

        /// <summary>
        /// Copies each entry into a new GalvaTor.DB.ComPrice row, leaving out ID, and writes all
        /// rows in a single SubmitChanges call. A null list does nothing, and an empty list submits
        /// no rows.
        /// </summary>
        public static void InsertList(string ConnectionString, List<ComPriceBLL> EntryList)
        {
            if (EntryList != null)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                List<GalvaTor.DB.ComPrice> Rows = new List<GalvaTor.DB.ComPrice>();
                foreach (ComPriceBLL Entry in EntryList) 
                {
                    GalvaTor.DB.ComPrice row = new GalvaTor.DB.ComPrice
                    {
                        DocTypeID = Entry.DocTypeID,
                        CommodityID = Entry.CommodityID,
                        DocTypeName = Entry.DocTypeName,
                        PType = Entry.PType,
                        ChangeDate = Entry.ChangeDate,
                        Price = Entry.Price,
                        SizeID = Entry.SizeID,
                        ColorID = Entry.ColorID,
                        DocRefrenceID = Entry.DocRefrenceID
                    };
                    Rows.Add(row);
                }
                db.ComPrices.InsertAllOnSubmit(Rows);
                db.SubmitChanges();
            }
            else { 
            }
        }

    }
}
