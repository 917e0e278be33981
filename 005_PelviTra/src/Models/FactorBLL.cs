/*
 * Holds an invoice header and its lines, loads invoice lists from the SP_Factor stored procedure,
 * and saves invoices through the DBDataContext LINQ to SQL context. It also keeps held invoice
 * lists as JSON files in the program's startup folder. GetList and GetListDeleted differ only in
 * the @GetType value they pass, and both parse the joined first column of the returned rows as one
 * JSON array. Insert either adds a new header and then its lines through
 * FactorDetailBLL.InsertList, or updates an existing header and replaces all of its lines in a
 * single submit. The Movaghat methods pair up by file: SetMovaghat with GetMovaghat, and
 * SetScaleMovaghat with GetScaleMovaghat.
 */
using GalvaTor.Models;
using Newtonsoft.Json;
using PelviTra.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;

namespace PelviTra.Models
{
    public class FactorBLL
    {
        public long ID { get; set; }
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

        /// <summary>
        /// DocRefrence and the Tafsili lists are filled only from JSON and are not saved by Insert;
        /// FactorDetail alone is saved, as the invoice lines.
        /// </summary>
        public List<DocRefrenceBLL> DocRefrence { get; set; }
        public List<FactorDetailBLL> FactorDetail { get; set; }
        public List<AccountTafsiliBLL> AnbarTafsili { get; set; }
        public List<PersonsBLL> TarafTafsili { get; set; }
        public List<AccountTafsiliBLL> VisitorTafsili { get; set; }
        public List<AccountTafsiliBLL> DeliveryTafsili { get; set; }

        #region CRUD
        public static List<FactorBLL> GetList(string ConnectionString, int DocTypeID, string FromDate, string ToDate, string SalMali)
        {
            List<FactorBLL> result = new List<FactorBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Factor";
                cmd.Parameters.AddWithValue("@GetType", 1);
                cmd.Parameters.AddWithValue("@SalMali", SalMali);
                cmd.Parameters.AddWithValue("@DocTypeID", DocTypeID);
                cmd.Parameters.AddWithValue("@FromDate", FromDate);
                cmd.Parameters.AddWithValue("@ToDate", ToDate);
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
                        // Rows are appended in read order, and the joined text must form one JSON
                        // array.
                        strHtml.Append(sdr.GetValue(0).ToString());
                    }
                }
                result = JsonConvert.DeserializeObject<List<FactorBLL>>(strHtml.ToString());
                return result;
            }
            finally
            {
                // Runs even when reading or parsing throws, so the connection is not left open on
                // those paths.
                if (con.State != ConnectionState.Closed)
                    con.Close();
            }
        }

        public static List<FactorBLL> GetListDeleted(string ConnectionString, int DocTypeID, string FromDate, string ToDate, string SalMali)
        {
            List<FactorBLL> result = new List<FactorBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Factor";
                cmd.Parameters.AddWithValue("@GetType", 2);
                cmd.Parameters.AddWithValue("@SalMali", SalMali);
                cmd.Parameters.AddWithValue("@DocTypeID", DocTypeID);
                cmd.Parameters.AddWithValue("@FromDate", FromDate);
                cmd.Parameters.AddWithValue("@ToDate", ToDate);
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
                result = JsonConvert.DeserializeObject<List<FactorBLL>>(strHtml.ToString());
                return result;
            }
            finally
            {
                if (con.State != ConnectionState.Closed)
                    con.Close();
            }
        }

        /// <summary>
        /// ID 0 means a new invoice: the header is submitted on its own first, and tbl.ID, read
        /// after that submit, is then stamped as FactorID on each line. The lines then go to
        /// FactorDetailBLL.InsertList, which uses its own context and its own SubmitChanges. Any
        /// other ID updates the stored invoice with that ID.
        /// </summary>
        public static long Insert(string ConnectionString, FactorBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                Factor tbl = new Factor()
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
                db.Factors.InsertOnSubmit(tbl);
                db.SubmitChanges();
                // A null FactorDetail skips the loop and InsertList does nothing for null, so a
                // header without lines is saved. Setting FactorID changes the caller's
                // FactorDetailBLL objects.
                foreach (var item in Entry.FactorDetail ?? new List<FactorDetailBLL>())
                {
                    item.FactorID = tbl.ID;
                }
                FactorDetailBLL.InsertList(ConnectionString, Entry.FactorDetail);
                return tbl.ID;
            }
            else
            {
                // The update path loads the stored header by ID; Single throws if no invoice has
                // that ID, before anything is changed.
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                Factor tbl = db.Factors.Single(p1 => p1.ID == Entry.ID);

                // Writes back the same value, since the row was found by this ID.
                tbl.ID = Entry.ID;
                tbl.DocRefrenceID = Entry.DocRefrenceID;
                tbl.DocTypeID = Entry.DocTypeID;
                tbl.FactorNo = Entry.FactorNo;
                tbl.FactorDate = Entry.FactorDate;
                tbl.IsReturnFactor = Entry.IsReturnFactor;
                tbl.IsPishFactor = Entry.IsPishFactor;
                tbl.IsAghsati = Entry.IsAghsati;
                tbl.IsSiteSale = Entry.IsSiteSale;
                tbl.IsAppSale = Entry.IsAppSale;
                tbl.IsMajor = Entry.IsMajor;
                tbl.IsHamkar = Entry.IsHamkar;
                tbl.AnbarTafsiliID = Entry.AnbarTafsiliID;
                tbl.TarafTafsiliID = Entry.TarafTafsiliID;
                tbl.VisitorTafsiliID = Entry.VisitorTafsiliID;
                tbl.DeliveryTafsiliID = Entry.DeliveryTafsiliID;
                tbl.CashTafsiliID = Entry.CashTafsiliID;
                tbl.PosID = Entry.PosID;
                tbl.FactorDiscount = Entry.FactorDiscount;
                tbl.TotalDiscount = Entry.TotalDiscount;
                tbl.DiscountTax = Entry.DiscountTax;
                tbl.TotalTax = Entry.TotalTax;
                tbl.TotalPrice = Entry.TotalPrice;
                tbl.PayablePrice = Entry.PayablePrice;
                tbl.Sharh = Entry.Sharh;
                tbl.Delivered = Entry.Delivered;
                tbl.PayedPrice = Entry.PayedPrice;
                tbl.ScaleId =Entry.ScaleId;
                tbl.receiptNumber = Entry.receiptNumber;
                tbl.TasvieDate = Entry.TasvieDate;
                tbl.MealID = Entry.MealID;
                tbl.OutGo = Entry.OutGo;
                // Old lines are removed and the passed lines are inserted again, so lines left out
                // of Entry.FactorDetail are dropped from the invoice. Header changes, the deletion
                // and the insert go in one SubmitChanges, which runs them in one transaction, so if
                // a step fails nothing is kept.
                db.FactorDetails.DeleteAllOnSubmit(db.FactorDetails.Where(p1 => p1.FactorID == tbl.ID));
                foreach (var item in Entry.FactorDetail)
                {
                    item.ID = 0;
                    item.FactorID = tbl.ID;
                    db.FactorDetails.InsertOnSubmit(new PelviTra.DB.FactorDetail()
                    {
                        FactorID = item.FactorID,
                        DetailID = item.DetailID,
                        CommodityID = item.CommodityID,
                        KharidPrice = item.KharidPrice,
                        SalePrice = item.SalePrice,
                        MajorPrice = item.MajorPrice,
                        HamkarPrice = item.HamkarPrice,
                        RowTax = item.RowTax,
                        RowDiscount = item.RowDiscount,
                        Quantity = item.Quantity,
                        RowTotalPrice = item.RowTotalPrice,
                        RowPayablePrice = item.RowPayablePrice,
                        TotalDiscountDetail = item.TotalDiscountDetail,
                        TotalTaxDetail = item.TotalTaxDetail,
                        FixPrice = item.FixPrice,
                        IsTax = item.IsTax,
                        SizeID = item.SizeID,
                        ColorID = item.ColorID,
                        IsAwared = item.IsAwared,
                        Sharh = item.Sharh
                    });
                }
                db.SubmitChanges();
                // Returns the same ID that came in with Entry.
                return tbl.ID;
            }
        }
        #endregion
        #region Movaghat
        /// <summary>
        /// Overwrites FactorMovaghat.json in the startup folder with the whole list as JSON rather
        /// than appending, so the caller must pass every held invoice each time. A null list writes
        /// the text null, and file errors propagate to the caller.
        /// </summary>
        public static void SetMovaghat(List<FactorBLL> model)
        {
            var JsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(model);
            File.WriteAllText(Application.StartupPath + "\\FactorMovaghat.json", JsonStr);
        }
        /// <summary>
        /// Does the same for ScaleFactorMovaghat.json, a separate file, so the two held lists do
        /// not overwrite each other.
        /// </summary>
        public static void SetScaleMovaghat(List<FactorBLL> model)
        {
            var JsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(model);
            File.WriteAllText(Application.StartupPath + "\\ScaleFactorMovaghat.json", JsonStr);
        }


        /// <summary>
        /// Reads back the list that SetMovaghat wrote and returns an empty list when the file does
        /// not exist. A file holding null gives null rather than an empty list, and text that is
        /// not valid JSON throws.
        /// </summary>
        public static List<FactorBLL> GetMovaghat()
        {
            List<FactorBLL> model = new List<FactorBLL>();
            if (File.Exists(Application.StartupPath + "/FactorMovaghat.json"))
            {
                var result = File.ReadAllText(Application.StartupPath + "/FactorMovaghat.json");
                model = Newtonsoft.Json.JsonConvert.DeserializeObject<List<FactorBLL>>(result);
            }
            return model;
        }

        /// <summary>
        /// Counterpart of GetMovaghat for ScaleFactorMovaghat.json, with the same empty-list and
        /// null outcomes.
        /// </summary>
        public static List<FactorBLL> GetScaleMovaghat()
        {
            List<FactorBLL> model = new List<FactorBLL>();
            if (File.Exists(Application.StartupPath + "/ScaleFactorMovaghat.json"))
            {
                var result = File.ReadAllText(Application.StartupPath + "/ScaleFactorMovaghat.json");
                model = Newtonsoft.Json.JsonConvert.DeserializeObject<List<FactorBLL>>(result);
            }
            return model;
        }
        #endregion

    }
}
