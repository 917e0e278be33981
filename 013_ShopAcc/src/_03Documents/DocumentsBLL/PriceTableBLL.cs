/*
 * Holds one commodity price record and writes such records to the PriceTable table. A record
 * carries a doc type, a change date, four prices, and a size and color. Delete uses plain ADO.NET
 * to remove only a commodity's rows whose DocTypeID is 100, leaving rows of other doc types.
 * Insert uses a LINQ to SQL context pointed at the caller's connection string to add or overwrite
 * one row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ShopAcc._02Definition.DefinitionBLL;

namespace ShopAcc._03Documents.DocumentsBLL
{
    public class PriceTableBLL
    {
        /// <summary>
        /// Zero means not yet stored, and Insert adds a row for it. Any other value makes Insert
        /// overwrite the stored row with that ID.
        /// </summary>
        public long ID { set; get; }
        public int DocTypeID { set; get; }
        public int CommodityID { set; get; }

        public string DocTypeName { set; get; }
        /// <summary>
        /// Kept as text, so it is stored exactly as given, with no date parsing here.
        /// </summary>
        public string ChangeDate { set; get; }
        public decimal KharidPrice { set; get; }
        public decimal SalePrice { set; get; }
        public decimal MajorPrice { set; get; }
        public decimal HamkarPrice { set; get; }
        public int SizeID { set; get; }
        public int ColorID { set; get; }

        #region Refrences
        /// <summary>
        /// These lists start as null, and no method here fills or reads them.
        /// </summary>
        public List<SizeListBLL> SizeList { get; set; } = null;
        public List<ColorListBLL> ColorList { get; set; } = null;
        #endregion

        #region Methods

        /// <summary>
        /// Removes every row for the commodity whose DocTypeID is 100. Matching no rows is not an
        /// error.
        /// </summary>
        public static void Delete(string ConnectionString, int CommodityID)
        {
            string sqlCommand = "DELETE FROM PriceTable WHERE DocTypeID = 100 AND CommodityID = @CommodityID";
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            // The connection is new, so it is closed here and this check always opens it.
            if (cn.State != ConnectionState.Open)
                cn.Open();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sqlCommand;
            // The commodity ID is passed as a parameter value rather than joined into the SQL
            // text.
            cmd.Parameters.AddWithValue("@CommodityID", CommodityID);
            cmd.ExecuteNonQuery();
            if (cn.State != ConnectionState.Closed)
                cn.Close();
        }
        /// <summary>
        /// Returns the row ID. For ID 0, a new row is added and the ID it holds after the submit is
        /// returned. Otherwise the stored row is loaded and all its columns are replaced with
        /// Entry's values.
        /// </summary>
        public static Int64 Insert(string ConnectionString, PriceTableBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DocumentsDAL.DocumentUpdateDBDataContext dc = new DocumentsDAL.DocumentUpdateDBDataContext();
                dc.Connection.ConnectionString = ConnectionString;
                PelviTra.DB.PriceTable newRow = new PelviTra.DB.PriceTable()
                {
                    DocTypeID = Entry.DocTypeID
                    ,
                    CommodityID = Entry.CommodityID
                    ,
                    DocTypeName = Entry.DocTypeName
                    ,
                    ChangeDate = Entry.ChangeDate
                    ,
                    KharidPrice = Entry.KharidPrice
                    ,
                    SalePrice = Entry.SalePrice
                    ,
                    MajorPrice = Entry.MajorPrice
                    ,
                    HamkarPrice = Entry.HamkarPrice
                    ,
                    SizeID = Entry.SizeID
                    ,
                    ColorID = Entry.ColorID
                };
                dc.PriceTables.InsertOnSubmit(newRow);

                dc.SubmitChanges();
                return newRow.ID;
            }
            else
            {
                DocumentsDAL.DocumentUpdateDBDataContext dc = new DocumentsDAL.DocumentUpdateDBDataContext();
                dc.Connection.ConnectionString = ConnectionString;
                // Single throws if no row, or more than one row, has this ID, so a stale ID fails
                // instead of creating a row.
                PelviTra.DB.PriceTable newRow = dc.PriceTables.Single(p1 => p1.ID == Entry.ID);
                newRow.ID = Entry.ID;
                newRow.DocTypeID = Entry.DocTypeID;
                newRow.CommodityID = Entry.CommodityID;
                newRow.DocTypeName = Entry.DocTypeName;
                newRow.ChangeDate = Entry.ChangeDate;
                newRow.KharidPrice = Entry.KharidPrice;
                newRow.SalePrice = Entry.SalePrice;
                newRow.MajorPrice = Entry.MajorPrice;
                newRow.HamkarPrice = Entry.HamkarPrice;
                newRow.SizeID = Entry.SizeID;
                newRow.ColorID = Entry.ColorID;
                dc.SubmitChanges();
                return newRow.ID;
            }
        }


        #endregion

    }
}
