/*
 * Stores price rows for a commodity, holding KharidPrice, SalePrice, MajorPrice and HamkarPrice
 * for a given size and color. Insert adds a row when ID is zero and otherwise overwrites every
 * column of the existing row through LINQ to SQL. Delete removes a commodity's rows for one fixed
 * DocTypeID with plain SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using GalvaTor.Models;

namespace PelviTra.Models
{
    public class PriceTableBLL
    {
        public long ID { get; set; }
        public int DocTypeID { get; set; }
        public int CommodityID { get; set; }
        public string DocTypeName { get; set; }
        /// <summary>
        /// Kept as a string and written exactly as supplied, with no date parsing.
        /// </summary>
        public string ChangeDate { get; set; }
        public decimal KharidPrice { get; set; }
        public decimal SalePrice { get; set; }
        public decimal MajorPrice { get; set; }
        public decimal HamkarPrice { get; set; }
        /// <summary>
        /// SizeID and ColorID are stored on each row, so one commodity can hold separate rows for
        /// different sizes and colors.
        /// </summary>
        public int SizeID { get; set; }
        public int ColorID { get; set; }

        /// <summary>
        /// Not read or written by Delete or Insert.
        /// </summary>
        public List<SizeListBLL> SizeList { get; set; }
        public List<ColorListBLL> ColorList { get; set; }

        public static void Delete(string ConnectionString, int CommodityID)
        {
            // Only rows with DocTypeID 100 are removed; rows of the same commodity under any other
            // DocTypeID stay.
            string sqlstr = "DELETE FROM PriceTable WHERE DocTypeID = 100 AND CommodityID = @CommodityID";

            SqlConnection Cn = new SqlConnection(ConnectionString);
            SqlCommand Cm = new SqlCommand();
            Cm.Connection = Cn;

            if (Cn.State != ConnectionState.Open)
            {
                Cn.Open();
            }

            Cm.CommandType = CommandType.Text;
            Cm.CommandText = sqlstr;
            Cm.Parameters.AddWithValue("@CommodityID", CommodityID);
            Cm.ExecuteNonQuery();

            if (Cn.State != ConnectionState.Closed)
            {
                Cn.Close();
            }
        }

        public static long Insert(string ConnectionString, PriceTableBLL Entry)
        {
            long ID;

            // A zero ID inserts a row and returns the key read back after SubmitChanges; Entry.ID
            // itself stays zero.
            if (Entry.ID == 0)
            {
                DB.DBDataContext db = new DB.DBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                DB.PriceTable prt = new DB.PriceTable();
                prt.DocTypeID = Entry.DocTypeID;
                prt.CommodityID = Entry.CommodityID;
                prt.DocTypeName = Entry.DocTypeName;
                prt.ChangeDate = Entry.ChangeDate;
                prt.KharidPrice = Entry.KharidPrice;
                prt.SalePrice = Entry.SalePrice;
                prt.MajorPrice = Entry.MajorPrice;
                prt.HamkarPrice = Entry.HamkarPrice;
                prt.SizeID = Entry.SizeID;
                prt.ColorID = Entry.ColorID;

                db.PriceTables.InsertOnSubmit(prt);
                db.SubmitChanges();
                ID = prt.ID;
            }
            else
            {
                DB.DBDataContext db = new DB.DBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                // Single throws if no row has this ID. Unlike the Kardex header update, DocTypeID
                // and CommodityID can be changed here.
                DB.PriceTable prt = db.PriceTables.Single(p1 => p1.ID == Entry.ID);

                prt.ID = Entry.ID;
                prt.DocTypeID = Entry.DocTypeID;
                prt.CommodityID = Entry.CommodityID;
                prt.DocTypeName = Entry.DocTypeName;
                prt.ChangeDate = Entry.ChangeDate;
                prt.KharidPrice = Entry.KharidPrice;
                prt.SalePrice = Entry.SalePrice;
                prt.MajorPrice = Entry.MajorPrice;
                prt.HamkarPrice = Entry.HamkarPrice;
                prt.SizeID = Entry.SizeID;
                prt.ColorID = Entry.ColorID;

                db.SubmitChanges();
                ID = prt.ID;
            }

            return ID;
        }
    }
}
