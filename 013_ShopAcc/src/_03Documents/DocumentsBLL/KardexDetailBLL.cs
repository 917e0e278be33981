/*
 * Holds one kardex detail row and writes such rows to the KardexDetail table. Delete runs plain
 * ADO.NET SQL that removes every row of one KardexID. Insert and InsertList go through a LINQ to
 * SQL data context, and each sets that context's connection string from the caller's argument
 * before any query. Insert either adds a row or overwrites an existing one, depending on ID, while
 * InsertList always adds new rows. A caller can therefore clear a kardex's rows with Delete and
 * then write the new set with InsertList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ShopAcc._02Definition.DefinitionBLL;

namespace ShopAcc._03Documents.DocumentsBLL
{
    public class KardexDetailBLL
    {
        /// <summary>
        /// Zero marks an entry not yet stored, and Insert uses this to choose between adding a row
        /// and updating one.
        /// </summary>
        public long ID { set; get; }
        public long KardexID { set; get; }
        public int DetailID { set; get; }
        public int CommodityID { set; get; }
        public float Quantity { set; get; }
        public int AnbarTafsiliID { set; get; }
        public bool IsAnbarIn { set; get; }
        public int TarafTafsiliID { set; get; }
        public int SizeID { set; get; }
        public int ColorID { set; get; }
        public decimal Price { set; get; }
        public decimal TotalPrice { set; get; }

        #region Refrences
        /// <summary>
        /// None of the methods here read or fill these reference lists, and they are not copied
        /// into the table row.
        /// </summary>
        public List<KardexBLL> Kardex { set; get; }
        public List<CommodityBLL> Commodity { set; get; }
        public List<AnbarBLL> FromAnbar { set; get; }
        public List<AnbarBLL> ToAnbar { set; get; }
        public List<PersonsBLL> Persons { set; get; }

        #endregion

        #region Methods

        /// <summary>
        /// Removes all detail rows of the given kardex in one statement. If no row matches, the
        /// command affects zero rows and nothing else happens.
        /// </summary>
        public static void Delete(string ConnectionString, Int64 KardexID)
        {
            string sqlCommand = "DELETE FROM KardexDetail WHERE KardexID = @KardexID";
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            // The connection was just created, so it is closed here and this check always opens
            // it.
            if (cn.State != ConnectionState.Open)
                cn.Open();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sqlCommand;
            // The ID is passed as a parameter value rather than joined into the SQL text.
            cmd.Parameters.AddWithValue("@KardexID", KardexID);
            cmd.ExecuteNonQuery();
            if (cn.State != ConnectionState.Closed)
                cn.Close();
        }


        /// <summary>
        /// Returns the row ID. When Entry.ID is 0 a new row is added. Otherwise the stored row with
        /// that ID has every column overwritten with Entry's values.
        /// </summary>
        public static Int64 Insert(string ConnectionString, KardexDetailBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DocumentsDAL.DocumentUpdateDBDataContext dc = new DocumentsDAL.DocumentUpdateDBDataContext();
                // This must be set before the first query or submit so the context works against
                // the caller's database.
                dc.Connection.ConnectionString = ConnectionString;
                PelviTra.DB.KardexDetail newRow = new PelviTra.DB.KardexDetail()
                {
                    KardexID = Entry.KardexID
                    ,
                    DetailID = Entry.DetailID
                    ,
                    CommodityID = Entry.CommodityID
                    ,
                    Quantity = Entry.Quantity
                    ,
                    AnbarTafsiliID = Entry.AnbarTafsiliID
                    ,
                    IsAnbarIn = Entry.IsAnbarIn
                    ,
                    TarafTafsiliID = Entry.TarafTafsiliID
                    ,
                    SizeID = Entry.SizeID
                    ,
                    ColorID = Entry.ColorID
                    ,
                    Price = Entry.Price
                    ,
                    TotalPrice = Entry.TotalPrice
                };
                dc.KardexDetails.InsertOnSubmit(newRow);

                dc.SubmitChanges();
                // Read after SubmitChanges, so it holds whatever ID the row has once the insert
                // has reached the database.
                return newRow.ID;
            }
            else
            {
                DocumentsDAL.DocumentUpdateDBDataContext dc = new DocumentsDAL.DocumentUpdateDBDataContext();
                dc.Connection.ConnectionString = ConnectionString;
                // Single throws if no row, or more than one row, has this ID, so updating a
                // missing entry fails instead of adding it.
                PelviTra.DB.KardexDetail newRow = dc.KardexDetails.Single(p1 => p1.ID == Entry.ID);
                newRow.ID = Entry.ID;
                newRow.KardexID = Entry.KardexID;
                newRow.DetailID = Entry.DetailID;
                newRow.CommodityID = Entry.CommodityID;
                newRow.Quantity = Entry.Quantity;
                newRow.AnbarTafsiliID = Entry.AnbarTafsiliID;
                newRow.IsAnbarIn = Entry.IsAnbarIn;
                newRow.TarafTafsiliID = Entry.TarafTafsiliID;
                newRow.SizeID = Entry.SizeID;
                newRow.ColorID = Entry.ColorID;
                newRow.Price = Entry.Price;
                newRow.TotalPrice = Entry.TotalPrice;
                dc.SubmitChanges();
                return newRow.ID;
            }
        }

        /// <summary>
        /// Adds one new row per entry in a single submit. Each entry's ID is ignored, so even
        /// entries with a nonzero ID become new rows. A null list does nothing, and an empty list
        /// submits no rows.
        /// </summary>
        public static void InsertList(string ConnectionString, List<KardexDetailBLL> EntryList)
        {
            if (EntryList != null)
            {
                DocumentsDAL.DocumentUpdateDBDataContext dc = new DocumentsDAL.DocumentUpdateDBDataContext();
                dc.Connection.ConnectionString = ConnectionString;
                List<PelviTra.DB.KardexDetail> list = new List<PelviTra.DB.KardexDetail>();
                // A null element would throw while its fields are read, before anything is
                // submitted.
                foreach (KardexDetailBLL Entry in EntryList)
                {
                    PelviTra.DB.KardexDetail newRow = new PelviTra.DB.KardexDetail()
                    {
                        KardexID = Entry.KardexID
                        ,
                        DetailID = Entry.DetailID
                        ,
                        CommodityID = Entry.CommodityID
                        ,
                        Quantity = Entry.Quantity
                        ,
                        AnbarTafsiliID = Entry.AnbarTafsiliID
                        ,
                        IsAnbarIn = Entry.IsAnbarIn
                        ,
                        TarafTafsiliID = Entry.TarafTafsiliID
                        ,
                        SizeID = Entry.SizeID
                        ,
                        ColorID = Entry.ColorID
                        ,
                        Price = Entry.Price
                        ,
                        TotalPrice = Entry.TotalPrice
                    };
                    list.Add(newRow);
                }
                dc.KardexDetails.InsertAllOnSubmit(list);

                // The rows gathered above are sent to the database only by this one call.
                dc.SubmitChanges();
            }
            else { }
        }

        #endregion
    }
}
