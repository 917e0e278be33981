/*
 * Loads FactorBLL records from the SP_Factor stored procedure, saves one record at a time through
 * a DocumentUpdateDBDataContext, and keeps lists in JSON files in the application's startup
 * folder. GetList and GetListDeleted share one path: open a connection, pass @GetType, SalMali,
 * DocTypeID and the date range, join the first column of each returned row into JSON text, and
 * parse it. Insert adds a Factor entity when ID is 0; otherwise it loads the existing entity and
 * overwrites its columns. The file methods read and write whole lists with no database access, and
 * each Set/Get pair uses one file name.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsDAL;
using PelviTra.DB;
using System.Linq;
using System.Data.SqlClient;

namespace ShopAcc._03Documents.DocumentsBLL
{
    /// <summary>
    /// One record as parsed from SP_Factor's JSON and as stored by Insert. The List properties at
    /// the end travel only through JSON and the files; Insert writes none of them.
    /// </summary>
    public class FactorBLL
    {
        /// <summary>
        /// 0 tells Insert to add a new row; any other value must match an existing row, or the edit
        /// throws.
        /// </summary>
        public long ID { get; set; }
        
        /// <summary>
        /// Stored as given by Insert; nothing here checks that the referenced row exists.
        /// </summary>
        public long DocRefrenceID { get; set; }
        
        public int DocTypeID { get; set; }
        
        public string FactorNo { get; set; }
        
        public string FactorDate { get; set; }
        
        public bool IsReturnFactor { get; set; }
        
        public bool IsPishFactor { get; set; }
        
        public bool IsAghsati { get; set; }
        
        public bool IsSiteSale { get; set; }
        
        public bool IsAppSale { get; set; }
        
        public bool IsMajor { get; set; }
        
        public bool IsHamkar { get; set; }
        
        public int AnbarTafsiliID { get; set; }
        
        public int TarafTafsiliID { get; set; }
        
        public int VisitorTafsiliID { get; set; }
        
        public int DeliveryTafsiliID { get; set; }
        
        public int CashTafsiliID { get; set; }
        
        public int PosID { get; set; }
        
        public decimal FactorDiscount { get; set; }
        
        public decimal TotalDiscount { get; set; }
        
        public decimal DiscountTax { get; set; }
        
        public decimal TotalTax { get; set; }
        
        public decimal TotalPrice { get; set; }
        
        public decimal PayablePrice { get; set; }
        
        public string Sharh { get; set; }
        
        public bool Delivered { get; set; }
        
        public decimal PayedPrice { get; set; }
        
        public string ScaleId { get; set; }
        public string receiptNumber { get; set; }

        public string TasvieDate { get; set; }
        public int MealID { get; set; }

        public bool OutGo { get; set; }

        public List<DocRefrenceBLL> DocRefrence { get; set; }
        
        /// <summary>
        /// The lines of the record, filled only by JSON parsing. FactorDetailBLL rows point back to
        /// the record through their FactorID and are saved by that class.
        /// </summary>
        public List<FactorDetailBLL> FactorDetail { get; set; }
        
        public List<AccountTafsiliBLL> AnbarTafsili { get; set; }
        
        public List<PersonsBLL> TarafTafsili { get; set; }
        public List<AccountTafsiliBLL> VisitorTafsili { get; set; }
        
        public List<AccountTafsiliBLL> DeliveryTafsili { get; set; }

        public static List<FactorBLL> GetList(string ConnectionString, int DocTypeID, string FromDate, string ToDate, string SalMali)
        {
            List<FactorBLL> Entry = new List<FactorBLL>();

            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            try
            {
                MyConnection.Open();
                cmd.Connection = MyConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Factor";//Stored Procedure Name
                //Set Parameter Value
                cmd.Parameters.AddWithValue("@GetType", 1);
                cmd.Parameters.AddWithValue("@SalMali", SalMali);
                cmd.Parameters.AddWithValue("@DocTypeID", DocTypeID);
                cmd.Parameters.AddWithValue("@FromDate", FromDate);
                cmd.Parameters.AddWithValue("@ToDate", ToDate);

                //Iterating thru each return record with Reader
                StringBuilder sb = new StringBuilder();
                // The first column of each row is joined in order and parsed as one JSON array, so
                // output spread over several rows stays whole.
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

                // The parsed list replaces the empty list created at the start, so a null parse
                // result is returned as null.
                Entry = JsonConvert.DeserializeObject<List<FactorBLL>>(sb.ToString());

                return Entry;
            }
            finally
            {
                // Closing in finally frees the connection even when the reader or the parser
                // throws.
                if (MyConnection.State != ConnectionState.Closed)
                    MyConnection.Close();
            }
        }


        public static List<FactorBLL> GetListDeleted(string ConnectionString, int DocTypeID, string FromDate, string ToDate, string SalMali)
        {
            List<FactorBLL> Entry = new List<FactorBLL>();

            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            try
            {
                MyConnection.Open();
                cmd.Connection = MyConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Factor";//Stored Procedure Name
                //Set Parameter Value
                cmd.Parameters.AddWithValue("@GetType", 2);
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

                Entry = JsonConvert.DeserializeObject<List<FactorBLL>>(sb.ToString());

                return Entry;
            }
            finally
            {
                if (MyConnection.State != ConnectionState.Closed)
                    MyConnection.Close();
            }
        }


        /// <summary>
        /// Saves one record. With ID 0 it adds a Factor and returns its ID after SubmitChanges;
        /// otherwise it loads the row with that ID, copies every scalar property onto it, saves it,
        /// and returns the same ID.
        /// </summary>
        public static long Insert(string ConnectionString, FactorBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DocumentUpdateDBDataContext MyDocumentDB = new DocumentUpdateDBDataContext();
                MyDocumentDB.Connection.ConnectionString = ConnectionString;

                // The scalar properties are copied here and again in the update branch, so a new
                // column must be added to both lists to be stored on insert and on edit.
                Factor MyEntry = new Factor
                {
                    DocRefrenceID = Entry.DocRefrenceID,
                    DocTypeID = Entry.DocTypeID,
                    FactorNo = Entry.FactorNo,
                    FactorDate = Entry.FactorDate,
                    IsReturnFactor = Entry.IsReturnFactor,
                    IsPishFactor = Entry.IsPishFactor,
                    IsAghsati = Entry.IsAghsati,
                    IsSiteSale = Entry.IsSiteSale,
                    IsAppSale = Entry.IsAppSale,
                    IsMajor = Entry.IsMajor,
                    IsHamkar = Entry.IsHamkar,
                    AnbarTafsiliID = Entry.AnbarTafsiliID,
                    TarafTafsiliID = Entry.TarafTafsiliID,
                    VisitorTafsiliID = Entry.VisitorTafsiliID,
                    DeliveryTafsiliID = Entry.DeliveryTafsiliID,
                    CashTafsiliID = Entry.CashTafsiliID,
                    PosID = Entry.PosID,
                    FactorDiscount = Entry.FactorDiscount,
                    TotalDiscount = Entry.TotalDiscount,
                    DiscountTax = Entry.DiscountTax,
                    TotalTax = Entry.TotalTax,
                    TotalPrice = Entry.TotalPrice,
                    PayablePrice = Entry.PayablePrice,
                    Sharh = Entry.Sharh,
                    Delivered = Entry.Delivered,
                    PayedPrice = Entry.PayedPrice,
                    ScaleId = Entry.ScaleId,
                    receiptNumber = Entry.receiptNumber,
                    TasvieDate = Entry.TasvieDate,
                    MealID = Entry.MealID,
                    OutGo = Entry.OutGo

                };

                MyDocumentDB.Factors.InsertOnSubmit(MyEntry);

                MyDocumentDB.SubmitChanges();

                return MyEntry.ID;
            }
            else
            {
                DocumentUpdateDBDataContext MyDocumentDB = new DocumentUpdateDBDataContext();
                MyDocumentDB.Connection.ConnectionString = ConnectionString;
                // Single throws InvalidOperationException when no row has this ID, so editing a
                // record that no longer exists fails instead of inserting it again.
                Factor MyEntry = MyDocumentDB.Factors.Single(p1 => p1.ID == Entry.ID);

                MyEntry.ID = Entry.ID;
                MyEntry.DocRefrenceID = Entry.DocRefrenceID;
                MyEntry.DocTypeID = Entry.DocTypeID;
                MyEntry.FactorNo = Entry.FactorNo;
                MyEntry.FactorDate = Entry.FactorDate;
                MyEntry.IsReturnFactor = Entry.IsReturnFactor;
                MyEntry.IsPishFactor = Entry.IsPishFactor;
                MyEntry.IsAghsati = Entry.IsAghsati;
                MyEntry.IsSiteSale = Entry.IsSiteSale;
                MyEntry.IsAppSale = Entry.IsAppSale;
                MyEntry.IsMajor = Entry.IsMajor;
                MyEntry.IsHamkar = Entry.IsHamkar;
                MyEntry.AnbarTafsiliID = Entry.AnbarTafsiliID;
                MyEntry.TarafTafsiliID = Entry.TarafTafsiliID;
                MyEntry.VisitorTafsiliID = Entry.VisitorTafsiliID;
                MyEntry.DeliveryTafsiliID = Entry.DeliveryTafsiliID;
                MyEntry.CashTafsiliID = Entry.CashTafsiliID;
                MyEntry.PosID = Entry.PosID;
                MyEntry.FactorDiscount = Entry.FactorDiscount;
                MyEntry.TotalDiscount = Entry.TotalDiscount;
                MyEntry.DiscountTax = Entry.DiscountTax;
                MyEntry.TotalTax = Entry.TotalTax;
                MyEntry.TotalPrice = Entry.TotalPrice;
                MyEntry.PayablePrice = Entry.PayablePrice;
                MyEntry.Sharh = Entry.Sharh;
                MyEntry.Delivered = Entry.Delivered;
                MyEntry.PayedPrice = Entry.PayedPrice;
                MyEntry.ScaleId = Entry.ScaleId;
                MyEntry.receiptNumber = Entry.receiptNumber;
                MyEntry.TasvieDate = Entry.TasvieDate;
                MyEntry.MealID = Entry.MealID;
                MyEntry.OutGo = Entry.OutGo;

                // LINQ to SQL sends only the columns whose values changed, so saving an unchanged
                // record issues no update.
                MyDocumentDB.SubmitChanges();

                return MyEntry.ID;
            }
        }

        /// <summary>
        /// Serialises the whole list, nested lists included, to FactorMovaghat.json in the startup
        /// folder and replaces any earlier content. An empty list leaves an empty array in the
        /// file.
        /// </summary>
        public static void SetMovaghat(List<FactorBLL> model)
        {
            string text = JsonConvert.SerializeObject(model);
            File.WriteAllText(System.Windows.Forms.Application.StartupPath + "\\FactorMovaghat.json", text);
        }
        /// <summary>
        /// Works like SetMovaghat but writes its own file, ScaleFactorMovaghat.json, so the two
        /// lists never overwrite each other.
        /// </summary>
        public static void SetScaleMovaghat(List<FactorBLL> model)
        {
            string text = JsonConvert.SerializeObject(model);
            File.WriteAllText(System.Windows.Forms.Application.StartupPath + "\\ScaleFactorMovaghat.json", text);
        }

        /// <summary>
        /// Reads back the list SetMovaghat wrote. When the file does not exist it returns an empty
        /// list rather than null.
        /// </summary>
        public static List<FactorBLL> GetMovaghat()
        {
            List<FactorBLL> model = new List<FactorBLL>();
            if (File.Exists(System.Windows.Forms.Application.StartupPath + "/FactorMovaghat.json"))
            {
                var text = File.ReadAllText(System.Windows.Forms.Application.StartupPath + "/FactorMovaghat.json");
                model = JsonConvert.DeserializeObject<List<FactorBLL>>(text);
            }
            return model;
        }
        /// <summary>
        /// Counterpart of SetScaleMovaghat: reads ScaleFactorMovaghat.json and returns an empty
        /// list when the file is missing.
        /// </summary>
        public static List<FactorBLL> GetScaleMovaghat()
        {
            List<FactorBLL> model = new List<FactorBLL>();
            if (File.Exists(System.Windows.Forms.Application.StartupPath + "/ScaleFactorMovaghat.json"))
            {
                var text = File.ReadAllText(System.Windows.Forms.Application.StartupPath + "/ScaleFactorMovaghat.json");
                model = JsonConvert.DeserializeObject<List<FactorBLL>>(text);
            }
            return model;
        }
    }
}
