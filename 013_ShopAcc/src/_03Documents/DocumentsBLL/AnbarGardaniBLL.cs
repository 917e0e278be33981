/*
 * Loads commodity stock rows for a stock count from the SP_Kardex stored procedure and works out
 * system and real stock and value for each row. It also writes count rows to the AnbarGardani
 * table. GetComList joins the JSON text the procedure returns, deserializes it into this class and
 * fills the derived fields, so real values start equal to system values. Insert adds or updates
 * one row through a LINQ to SQL data context, and InsertList adds many rows in one submit. Delete
 * removes every row of a kardex with a plain SQL command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ShopAcc._03Documents.DocumentsDAL;
using PelviTra.DB;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json;
namespace ShopAcc._03Documents.DocumentsBLL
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
        /// <summary>
        /// anbarIn and anbarOut come only from the procedure's JSON. GetComList subtracts them to
        /// get SystemMojudi.
        /// </summary>
        public float anbarIn { get; set; }
        public float anbarOut { get; set; }
        public float SystemMojudi { get; set; }
        public float RealMojudi { get; set; }
        public decimal SystemKharidPrice { get; set; }
        public decimal RealKharidPrice { get; set; }
        public decimal SystemPriceSum { get; set; }
        public decimal RealPriceSum { get; set; }
        /// <summary>
        /// DiffMojudi is never computed here. After GetComList it keeps its default of 0 until a
        /// caller sets it.
        /// </summary>
        public float DiffMojudi { get; set; }
        public bool IsAnbarIn { get; set; }
        /// <summary>
        /// GetComList fills this with one CommodityBLL per row, built from CommodityID,
        /// CommodityName and FastCode.
        /// </summary>
        public List<ShopAcc._02Definition.DefinitionBLL.CommodityBLL> Commodity { get; set; }




        /// <summary>
        /// A CommodityID of 0 asks for every commodity (GetType 2). Any other value asks for that
        /// one commodity (GetType 201). A null deserialization result is returned as it is.
        /// </summary>
        public static List<AnbarGardaniBLL> GetComList(string ConnectionString, int CommodityID, string SalMali, int AnbarTafsiliID)
        {
            List<AnbarGardaniBLL> result = new List<AnbarGardaniBLL>();

            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            // Numbers the rows in JSON order, so DetailID runs 1, 2, 3 and so on.
            int row = 0;
            try
            {


                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Kardex";
                if (CommodityID == 0)
                {
                    cmd.Parameters.AddWithValue("@GetType", 2);//همه اجناس
                }
                else
                {
                    cmd.Parameters.AddWithValue("@GetType", 201);
                    cmd.Parameters.AddWithValue("@CommodityID", CommodityID);
                }
                cmd.Parameters.AddWithValue("@SalMali", SalMali);
                cmd.Parameters.AddWithValue("@AnbarTafsiliID", AnbarTafsiliID);
                DataTable dt = new DataTable();
                SqlDataReader sdr = cmd.ExecuteReader();
                dt.Load(sdr);
                string repJson = "";
                // The text result may arrive spread over several rows. The first column of each
                // row is joined in order into one JSON string before parsing.
                foreach (DataRow dr in dt.Rows)
                {
                    repJson += dr[0].ToString();
                }
                result = JsonConvert.DeserializeObject<List<AnbarGardaniBLL>>(repJson);
                if (result != null)
                {
                    foreach (var item in result)
                    {

                        row++;
                        item.DetailID = row;
                        // The warehouse argument overwrites whatever the JSON gave, so every row
                        // carries the requested AnbarTafsiliID.
                        item.AnbarTafsiliID = AnbarTafsiliID;

                        // Example: anbarIn 10 and anbarOut 3 give SystemMojudi 7. RealMojudi
                        // starts at the same 7.
                        item.SystemMojudi = item.anbarIn - item.anbarOut;
                        item.RealMojudi = item.SystemMojudi;
                        // A zero purchase price becomes 1. So a row with stock 7 and no price gets
                        // a value sum of 7 instead of 0. A negative stock gives a negative sum.
                        if (item.SystemKharidPrice == 0)
                            item.SystemKharidPrice = 1;
                        item.RealKharidPrice = item.SystemKharidPrice;
                        item.SystemPriceSum = item.SystemKharidPrice * (decimal)item.SystemMojudi;
                        item.RealPriceSum = item.SystemPriceSum;

                        ShopAcc._02Definition.DefinitionBLL.CommodityBLL commodity = new ShopAcc._02Definition.DefinitionBLL.CommodityBLL();
                        commodity.ID = item.CommodityID;
                        commodity.Name = item.CommodityName;
                        commodity.FastCode = item.FastCode;
                        // Commodity is normally null right after deserialization, so a list is
                        // created before the single entry is added.
                        if (item.Commodity == null)
                            item.Commodity = new List<ShopAcc._02Definition.DefinitionBLL.CommodityBLL>();
                        item.Commodity.Add(commodity);
                    }

                }
                return result;
            }
            finally
            {
                // Closes the connection whether parsing succeeded or threw.
                if (con.State != ConnectionState.Closed)
                    con.Close();
            }
        }
        /// <summary>
        /// Removes every count row with the given KardexID. No match is not an error.
        /// </summary>
        public static void Delete(string ConnectionString, long KardexID)
        {
            string sql = "DELETE FROM AnbarGardani WHERE KardexID = @KardexID";

            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            if (con.State != ConnectionState.Open)
                con.Open();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sql;
            cmd.Parameters.AddWithValue("@KardexID", KardexID);
            cmd.ExecuteNonQuery();
            if (con.State != ConnectionState.Closed)
                con.Close();
        }


        /// <summary>
        /// An ID of 0 means a new row. The entity is inserted and its ID is read back after
        /// SubmitChanges. Any other ID updates the existing row and returns that same ID widened to
        /// long.
        /// </summary>
        public static long Insert(string ConnectionString, AnbarGardaniBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DocumentUpdateDBDataContext db = new DocumentUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                AnbarGardani _AnbarGardani = new AnbarGardani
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
                db.AnbarGardanis.InsertOnSubmit(_AnbarGardani);
                db.SubmitChanges();
                return _AnbarGardani.ID;
            }
            else
            {
                DocumentUpdateDBDataContext db = new DocumentUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Single throws when no row, or more than one row, has this ID. So updating a row
                // that no longer exists fails here before anything is saved.
                AnbarGardani _AnbarGardani = db.AnbarGardanis.Single(p1 => p1.ID == Entry.ID);
                _AnbarGardani.ID = Entry.ID;
                _AnbarGardani.KardexID = Entry.KardexID;
                _AnbarGardani.AnbarTafsiliID = Entry.AnbarTafsiliID;
                _AnbarGardani.RealMojudi = Entry.RealMojudi;
                _AnbarGardani.RealKharidPrice = Entry.RealKharidPrice;
                _AnbarGardani.SystemKharidPrice = Entry.SystemKharidPrice;
                _AnbarGardani.SystemMojudi = Entry.SystemMojudi;
                _AnbarGardani.CommodityID = Entry.CommodityID;
                _AnbarGardani.DetailID = Entry.DetailID;
                _AnbarGardani.DiffMojudi = Entry.DiffMojudi;
                _AnbarGardani.IsAnbarIn = Entry.IsAnbarIn;
                _AnbarGardani.RealPriceSum = Entry.RealPriceSum;
                _AnbarGardani.SystemPriceSum = Entry.SystemPriceSum;
                db.SubmitChanges();
                return _AnbarGardani.ID;
            }
        }

        /// <summary>
        /// A null list does nothing. Each entry is inserted as a new row whatever its ID, and all
        /// of them are saved in one SubmitChanges. The generated IDs are not returned to the
        /// caller.
        /// </summary>
        public static void InsertList(string ConnectionString, List<AnbarGardaniBLL> EntryList)
        {
            if (EntryList != null)
            {
                DocumentUpdateDBDataContext db = new DocumentUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                List<AnbarGardani> List = new List<AnbarGardani>();
                foreach (var Entry in EntryList)
                {
                    AnbarGardani _AnbarGardani = new AnbarGardani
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
                    List.Add(_AnbarGardani);
                }
                // Queuing all entities before a single submit lets the data context write the
                // whole batch in one call.
                db.AnbarGardanis.InsertAllOnSubmit(List);
                db.SubmitChanges();
            }
        }

        
    }
}
