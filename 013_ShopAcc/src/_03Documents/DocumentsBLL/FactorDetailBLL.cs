/*
 * Moves the line rows of a record, keyed by FactorID, between FactorDetailBLL objects and the
 * FactorDetail table. Delete removes all rows of one FactorID with plain SQL on its own
 * connection. Insert and InsertList copy the scalar properties onto FactorDetail entities of a
 * DocumentUpdateDBDataContext and save them with SubmitChanges. No method here updates an existing
 * row, so changing a record's lines means deleting them by FactorID and inserting the new set.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsDAL;
using PelviTra.DB;
using System.Data.SqlClient;
using System.Data;

namespace ShopAcc._03Documents.DocumentsBLL
{
    /// <summary>
    /// One line row. Commodity is carried only through JSON, and neither insert method stores it.
    /// </summary>
    public class FactorDetailBLL
    {
        public long ID { get; set; }
        /// <summary>
        /// Key of the owning FactorBLL record; Delete selects rows by this value, not by ID.
        /// </summary>
        public long FactorID { get; set; }
        public int DetailID { get; set; }
        public int CommodityID { get; set; }
        public decimal KharidPrice { get; set; }
        public decimal SalePrice { get; set; }
        public decimal MajorPrice { get; set; }
        public decimal HamkarPrice { get; set; }
        public decimal RowTax { get; set; }
        public decimal RowDiscount { get; set; }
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
        public List<CommodityBLL> Commodity { get; set; }


        /// <summary>
        /// Removes every line of one FactorID and reports no count, so a FactorID with no lines
        /// leaves the table unchanged.
        /// </summary>
        public static void Delete(string ConnectionString, Int64 FactorID)
        {
            string MyQuery = "DELETE FROM FactorDetail WHERE FactorID = @FactorID";

            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = MyConnection;

            if (MyConnection.State != ConnectionState.Open)
                MyConnection.Open();

            cmd.CommandType = CommandType.Text;
            cmd.CommandText = MyQuery;
            cmd.Parameters.AddWithValue("@FactorID", FactorID);
            cmd.ExecuteNonQuery();

            if (MyConnection.State != ConnectionState.Closed)
                MyConnection.Close();
        }

        /// <summary>
        /// Adds one row when Entry.ID is 0 and returns the ID the entity holds after SubmitChanges.
        /// For any other ID nothing is written and 0 is returned.
        /// </summary>
        public static long Insert(string ConnectionString, FactorDetailBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DocumentUpdateDBDataContext MyDocumentDB = new DocumentUpdateDBDataContext();
                MyDocumentDB.Connection.ConnectionString = ConnectionString;

                // Every scalar column except ID is copied. This list must match the one in
                // InsertList, or the two paths will store different columns.
                FactorDetail MyEntry = new FactorDetail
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

                MyDocumentDB.FactorDetails.InsertOnSubmit(MyEntry);

                MyDocumentDB.SubmitChanges();

                return MyEntry.ID;
            }
            

            return 0;
        }
        /// <summary>
        /// Builds one entity per item, ignoring item IDs, and saves all of them with one
        /// SubmitChanges, which LINQ to SQL runs in one transaction. A null list writes nothing,
        /// and an empty one submits no change.
        /// </summary>
        public static void InsertList(string ConnectionString, List<FactorDetailBLL> EntryList)
        {
            if (EntryList != null)
            {
                DocumentUpdateDBDataContext MyDocumentDB = new DocumentUpdateDBDataContext();
                MyDocumentDB.Connection.ConnectionString = ConnectionString;

                List<FactorDetail> List = new List<FactorDetail>();
                foreach (var Entry in EntryList)
                {
                    FactorDetail MyEntry = new FactorDetail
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

                    List.Add(MyEntry);
                }

                // InsertAllOnSubmit only queues the entities; nothing reaches the database until
                // SubmitChanges runs.
                MyDocumentDB.FactorDetails.InsertAllOnSubmit(List);

                MyDocumentDB.SubmitChanges();
            }
        }
    }
}
