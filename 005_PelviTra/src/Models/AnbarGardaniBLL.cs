/*
 * Reads stock-count rows for one stock ledger and fiscal year from the SP_Kardex procedure, fills
 * in the derived system and real quantity and price figures, and writes rows to the AnbarGardani
 * table. GetComList joins the procedure's text output into one JSON string, parses it into
 * entries, then numbers each entry and copies system values into the real ones as a starting
 * point. Insert adds or updates one row through a LINQ to SQL data context, chosen by whether ID
 * is zero. InsertList adds a whole batch in one submit, and Delete removes every row sharing a
 * KardexID with plain SQL.
 */
using Newtonsoft.Json;
using GalvaTor.Models;
using PelviTra.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace PelviTra.Models
{
    public class AnbarGardaniBLL
    {

        public int ID { get; set; }
        public int DetailID { get; set; }
        public long KardexID { get; set; }
        public int AnbarTafsiliID { get; set; }
        public int CommodityID { get; set; }
        public string CommodityName { get; set; }

        public string FastCode { get; set; }
        public float anbarIn { get; set; }
        public float anbarOut { get; set; }
        /// <summary>
        /// Set by GetComList as anbarIn minus anbarOut; for example 10 in and 3 out gives 7.
        /// </summary>
        public float SystemMojudi { get; set; }
        public float RealMojudi { get; set; }
        public decimal SystemKharidPrice { get; set; }
        public decimal RealKharidPrice { get; set; }
        public decimal SystemPriceSum { get; set; }
        public decimal RealPriceSum { get; set; }
        /// <summary>
        /// Not computed in this class; Insert and InsertList copy whatever value the caller set
        /// into the row.
        /// </summary>
        public float DiffMojudi { get; set; }
        public bool IsAnbarIn { get; set; }
        /// <summary>
        /// GetComList fills this with a single entry built from the entry's own CommodityID,
        /// CommodityName and FastCode.
        /// </summary>
        public List<CommodityBLL> Commodity{ get; set; }
        public static List<AnbarGardaniBLL> GetComList(string ConnectionString,int CommodityID, string SalMali,int AnbarTafsiliID)
        {
            List<AnbarGardaniBLL> EntityList = new List<AnbarGardaniBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand SCom = new SqlCommand();
            // Counter starts at 0 and is incremented before use, so the first entry gets DetailID
            // 1, the next 2, and so on in JSON order.
            int DetailID = 0;
            try
            {
                con.Open();
                SCom.Connection = con;
                SCom.CommandType = CommandType.StoredProcedure;
                SCom.CommandText = "SP_Kardex";
                if (CommodityID == 0)
                {
                    SCom.Parameters.AddWithValue("@GetType", 2);
                }
                else
                {
                    SCom.Parameters.AddWithValue("@GetType", 201);
                    SCom.Parameters.AddWithValue("@CommodityID",CommodityID);
                }
                SCom.Parameters.AddWithValue("@SalMali", SalMali);
                SCom.Parameters.AddWithValue("@AnbarTafsiliID", AnbarTafsiliID);

                DataTable dt = new DataTable();
                SqlDataReader sdr = SCom.ExecuteReader();
                dt.Load(sdr);
                string strdt = "";
                // The first column of every row is appended in row order, so a JSON result split
                // across several rows is rebuilt into one string before parsing.
                foreach (DataRow dr in dt.Rows)
                    strdt += dr[0].ToString();
                EntityList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<AnbarGardaniBLL>>(strdt);
                if (EntityList != null)
                {
                    foreach (AnbarGardaniBLL E in EntityList)
                    {
                        DetailID++;
                        E.DetailID = DetailID;
                        E.AnbarTafsiliID = AnbarTafsiliID;
                        // Real values start equal to the system values, so an untouched entry has
                        // no difference between counted and recorded stock.
                        E.SystemMojudi = E.anbarIn - E.anbarOut;
                        E.RealMojudi = E.SystemMojudi;
                        // A zero purchase price is replaced by 1, so a stock of 7 with no price
                        // gets SystemPriceSum 7 rather than 0.
                        if (E.SystemKharidPrice == 0)
                            E.SystemKharidPrice = 1;
                        E.RealKharidPrice = E.SystemKharidPrice;
                        // The float quantity is cast to decimal before multiplying; a price of 2.5
                        // and a stock of 7 give 17.5.
                        E.SystemPriceSum = E.SystemKharidPrice * (decimal)E.SystemMojudi;
                        E.RealPriceSum = E.SystemPriceSum;
                        CommodityBLL C = new CommodityBLL();
                        C.ID = E.CommodityID;
                        C.Name = E.CommodityName;
                        C.FastCode = E.FastCode;
                        // The JSON may not carry a Commodity array, so a list is created before
                        // adding.
                        if (E.Commodity == null) 
                            E.Commodity = new List<CommodityBLL>();
                        E.Commodity.Add(C);
                    }
                }
                return EntityList;
            }
            finally
            {
                // Runs whether parsing succeeds or throws, so the connection opened above is
                // closed on both paths.
                if (con.State != ConnectionState.Closed)
                    con.Close();
            }
        
            
        }
        /// <summary>
        /// Removes every AnbarGardani row with the given KardexID, not just one, using a
        /// parameterised command on its own connection.
        /// </summary>
        public static void  Delete(string ConnectionString,long KardexID)
        {
            string strCommand = "DELETE FROM AnbarGardani WHERE KardexID = @KardexID";
            SqlConnection Con = new SqlConnection(ConnectionString);
            SqlCommand Com = new SqlCommand();
            Com.Connection = Con;
            if (Con.State != ConnectionState.Open)
                Con.Open();
            Com.CommandType = CommandType.Text;
            Com.CommandText = strCommand;
            Com.Parameters.AddWithValue("@KardexID", KardexID);
            Com.ExecuteNonQuery();
            if (Con.State != ConnectionState.Closed)
                Con.Close();


        }
        /// <summary>
        /// An ID of 0 inserts a new row and returns item.ID as read after SubmitChanges; any other
        /// ID updates the existing row with that ID and returns the same ID.
        /// </summary>
        public static long Insert(string ConnectionString, AnbarGardaniBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                DB.AnbarGardani item = new DB.AnbarGardani()
                {
                    KardexID = Entry.KardexID,
                    CommodityID = Entry.CommodityID,
                    RealKharidPrice = Entry.RealKharidPrice,
                    AnbarTafsiliID = Entry.AnbarTafsiliID,
                    RealMojudi = Entry.RealMojudi,
                    SystemKharidPrice = Entry.SystemKharidPrice,
                    SystemMojudi = Entry.SystemMojudi,
                    DetailID = Entry.DetailID,
                    DiffMojudi = Entry.DiffMojudi,
                    IsAnbarIn = Entry.IsAnbarIn,
                    RealPriceSum = Entry.RealPriceSum,
                    SystemPriceSum = Entry.SystemPriceSum
                };
                db.AnbarGardanis.InsertOnSubmit(item);
                db.SubmitChanges();
                return item.ID;
            }
            else
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Single throws if no row, or more than one row, has this ID, so updating a row
                // that does not exist fails here.
                DB.AnbarGardani item = db.AnbarGardanis.Single(p1 => p1.ID == Entry.ID);
                item.ID = Entry.ID;
                item.KardexID = Entry.KardexID;
                item.AnbarTafsiliID = Entry.AnbarTafsiliID;
                item.RealMojudi = Entry.RealMojudi;
                item.RealKharidPrice = Entry.RealKharidPrice;
                item.SystemKharidPrice = Entry.SystemKharidPrice;
                item.SystemMojudi = Entry.SystemMojudi;
                item.CommodityID = Entry.CommodityID;
                item.DetailID = Entry.DetailID;
                item.DiffMojudi = Entry.DiffMojudi;
                item.IsAnbarIn = Entry.IsAnbarIn;
                item.RealPriceSum = Entry.RealPriceSum;
                item.SystemPriceSum = Entry.SystemPriceSum;
                db.SubmitChanges();
                return item.ID;
            }
        }

        /// <summary>
        /// A null list does nothing. Entry IDs are ignored, so every entry becomes a new row, and
        /// all of them are written by one SubmitChanges call.
        /// </summary>
        public static void InsertList(string ConnectionString, List<AnbarGardaniBLL> EntryList)
        {
            if (EntryList != null)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                List<DB.AnbarGardani> itemList = new List<AnbarGardani>();

                foreach (AnbarGardaniBLL Entry in EntryList)
                {

                    DB.AnbarGardani item = new DB.AnbarGardani()
                    {
                        KardexID = Entry.KardexID,
                        AnbarTafsiliID = Entry.AnbarTafsiliID,
                        RealMojudi = Entry.RealMojudi,
                        RealKharidPrice = Entry.RealKharidPrice,
                        SystemKharidPrice = Entry.SystemKharidPrice,
                        SystemMojudi = Entry.SystemMojudi,
                        CommodityID = Entry.CommodityID,
                        DetailID = Entry.DetailID,
                        DiffMojudi = Entry.DiffMojudi,
                        IsAnbarIn = Entry.IsAnbarIn,
                        RealPriceSum = Entry.RealPriceSum,
                        SystemPriceSum = Entry.SystemPriceSum
                    };
                    itemList.Add(item);
                }
                db.AnbarGardanis.InsertAllOnSubmit(itemList);
                db.SubmitChanges();
            }
        }
    }
}
