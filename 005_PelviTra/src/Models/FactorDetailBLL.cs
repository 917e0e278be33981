/*
 * Reads and writes invoice lines in the FactorDetail table, each tied to its invoice by FactorID.
 * Delete removes all lines of one invoice with a plain SQL statement. Insert and InsertList map
 * FactorDetailBLL objects onto FactorDetail entities and save them through DBDataContext.
 * FactorBLL.Insert calls InsertList after saving a new header, and it sets FactorID on each line
 * before that call.
 */
using GalvaTor.Models;
using PelviTra.DB;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace PelviTra.Models
{
    public class FactorDetailBLL
    {
        public long ID { get; set; }
        public long FactorID { get; set; }
        public int DetailID { get; set; }
        public int CommodityID { get; set; }
        public decimal KharidPrice { get; set; }
        public decimal SalePrice { get; set; }
        public decimal MajorPrice { get; set; }
        public decimal HamkarPrice { get; set; }
        public decimal RowTax { get; set; }
        public decimal RowDiscount { get; set; }
        /// <summary>
        /// Quantity is a float while the amounts are decimal; no code here multiplies them, so
        /// RowTotalPrice and RowPayablePrice are stored exactly as the caller gives them.
        /// </summary>
        public float Quantity { get; set; }
        public decimal RowTotalPrice { get; set; }
        public decimal RowPayablePrice { get; set; }
        public decimal TotalDiscountDetail { get; set; }
        public decimal TotalTaxDetail { get; set; }
        public decimal FixPrice { get; set; }
        public bool IsTax { get; set; }
        public int SizeID { get; set; }
        public int ColorID { get; set; }
        public bool IsAwared { get; set; }
        public string Sharh { get; set; }

        /// <summary>
        /// Filled only from JSON; neither insert method saves it.
        /// </summary>
        public List<CommodityBLL> Commodity { get; set; }

        #region CRUD

        #region Delete
        /// <summary>
        /// Removes every line of one invoice in one statement; an invoice with no lines is
        /// unaffected and no error is raised. The Factor row itself is not touched.
        /// </summary>
        public static void Delete(string ConnectionString, long FactorID)
        {
            string strQuery = "DELETE FROM FactorDetail WHERE FactorID = @FactorID";

            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;

            if (con.State != ConnectionState.Open)
                con.Open();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = strQuery;
            cmd.Parameters.AddWithValue("@FactorID", FactorID);
            cmd.ExecuteNonQuery();
            if (con.State != ConnectionState.Closed)
                con.Close();
        }
        #endregion

        #region Insert
        /// <summary>
        /// Inserts a single line only when its ID is 0 and returns tbl.ID read after SubmitChanges.
        /// A line with any other ID is not saved, and 0 comes back. FactorID must already point at
        /// the invoice, since nothing here sets it.
        /// </summary>
        public static long Insert(string ConnectionString, FactorDetailBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                FactorDetail tbl = new FactorDetail()
                {
                    FactorID = Entry.FactorID,
                    DetailID = Entry.DetailID,
                    CommodityID = Entry.CommodityID,
                    KharidPrice = Entry.KharidPrice,
                    SalePrice = Entry.SalePrice,
                    MajorPrice = Entry.MajorPrice,
                    HamkarPrice = Entry.HamkarPrice,
                    RowTax = Entry.RowTax,
                    RowDiscount = Entry.RowDiscount,
                    Quantity = Entry.Quantity,
                    RowTotalPrice = Entry.RowTotalPrice,
                    RowPayablePrice = Entry.RowPayablePrice,
                    TotalDiscountDetail = Entry.TotalDiscountDetail,
                    TotalTaxDetail = Entry.TotalTaxDetail,
                    FixPrice = Entry.FixPrice,
                    IsTax = Entry.IsTax,
                    SizeID = Entry.SizeID,
                    ColorID = Entry.ColorID,
                    IsAwared = Entry.IsAwared,
                    Sharh = Entry.Sharh
                };
                db.FactorDetails.InsertOnSubmit(tbl);
                db.SubmitChanges();
                return tbl.ID;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Adds each line as a new row whatever its ID, all in one SubmitChanges, so they are saved
        /// together or not at all. A null list does nothing. The objects passed in do not receive
        /// new IDs; only the created entities hold them.
        /// </summary>
        public static void InsertList(string ConnectionString, List<FactorDetailBLL> EntryList)
        {
            if (EntryList != null)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                List<FactorDetail> DetailList = new List<FactorDetail>();
                foreach (FactorDetailBLL item in EntryList)
                {
                    FactorDetail tbl = new FactorDetail()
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
                    };
                    DetailList.Add(tbl);
                }
                db.FactorDetails.InsertAllOnSubmit(DetailList);
                db.SubmitChanges();
            }
        }

        #endregion

        #endregion
    }
}
