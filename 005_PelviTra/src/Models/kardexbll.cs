/*
 * Reads and saves stock document headers (Kardex) with their lines. GetList has the SP_Kardex
 * stored procedure return JSON text and deserializes it into KardexBLL objects, nested lists
 * included. Insert either adds a new header and then passes its lines to
 * KardexDetailBLL.InsertList, or rewrites an existing header and all its lines through one LINQ to
 * SQL context. In both paths an ID of zero is what marks a header as new.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GalvaTor.Models;
using System.Data.SqlClient;
using System.Data;

namespace PelviTra.Models
{
    public class KardexBLL
    {
        public long ID { get; set; }
        public long DocRefrenceID { get; set; }
        public int DocTypeID { get; set; }
        public string Sharh { get; set; }
        public bool IsMovaghat { get; set; }
        /// <summary>
        /// Insert writes only this nested list; DocRefrence and AnbarGardani are filled only when
        /// the JSON read by GetList carries them.
        /// </summary>
        public List<KardexDetailBLL> KardexDetail { get; set; }
        public List<DocRefrenceBLL> DocRefrence { get; set; }
        public List<AnbarGardaniBLL> AnbarGardani { get; set; }

        public static List<KardexBLL> GetList(string ConnectionString, int DocTypeID, string FromDate, string ToDate, string SalMali)
        {
            List<KardexBLL> returnvalue = new List<KardexBLL>();

            SqlConnection Cn = new SqlConnection(ConnectionString);
            SqlCommand Cm = new SqlCommand();

            try
            {
                Cn.Open();
                Cm.Connection = Cn;
                Cm.CommandType = CommandType.StoredProcedure;

                Cm.CommandText = "SP_Kardex";

                // @GetType is always sent as 1; the dates and SalMali go to the procedure as text,
                // unchanged.
                Cm.Parameters.AddWithValue("@GetType", 1);
                Cm.Parameters.AddWithValue("@SalMali", SalMali);
                Cm.Parameters.AddWithValue("@DocTypeID", DocTypeID);
                Cm.Parameters.AddWithValue("@FromDate", FromDate);
                Cm.Parameters.AddWithValue("@ToDate", ToDate);

                StringBuilder stb = new StringBuilder();

                SqlDataReader dr;
                dr = Cm.ExecuteReader();

                // With no rows the text becomes "[]", so the caller gets an empty list instead of
                // the null the deserializer would return for an empty string.
                if (dr.HasRows == false)
                {
                    stb.Append("[]");
                }
                else
                {
                    // The first column of each row is appended in order, so JSON spread over
                    // several rows is joined into one array before parsing, e.g. rows "[{...},"
                    // and "{...}]" give one two-item list.
                    while (dr.Read())
                    {
                        stb.Append(dr.GetValue(0).ToString());
                    }
                }

                returnvalue = Newtonsoft.Json.JsonConvert.DeserializeObject<List<KardexBLL>>(stb.ToString());

                return returnvalue;
            }
            finally
            {
                // Runs even when the reader or the JSON parsing throws, so the connection is
                // closed on every path.
                if (Cn.State != ConnectionState.Closed)
                {
                    Cn.Close();
                }
            }
        }

        public static long Insert(string ConnectionString, KardexBLL Entry)
        {
            long ID;

            if (Entry.ID == 0)
            {
                PelviTra.DB.DBDataContext db = new DB.DBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                PelviTra.DB.Kardex kar = new PelviTra.DB.Kardex();
                kar.DocRefrenceID = Entry.DocRefrenceID;
                kar.DocTypeID = Entry.DocTypeID;
                kar.Sharh = Entry.Sharh;
                kar.IsMovaghat = Entry.IsMovaghat;

                db.Kardexes.InsertOnSubmit(kar);
                // The header is submitted first so kar.ID holds its generated key before the lines
                // are tagged with it. The lines are then saved by InsertList through a separate
                // context and submit, so if that step throws, the header is already stored.
                db.SubmitChanges();

                // A null line list is treated as empty here, and InsertList skips a null list as
                // well.
                foreach (KardexDetailBLL d in Entry.KardexDetail ?? new List<KardexDetailBLL>())
                {
                    d.KardexID = kar.ID;
                }

                KardexDetailBLL.InsertList(ConnectionString, Entry.KardexDetail);
                ID = kar.ID;
            }
            else
            {
                PelviTra.DB.DBDataContext db = new PelviTra.DB.DBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                // Single throws if no row, or more than one, has this ID.
                PelviTra.DB.Kardex kar = db.Kardexes.Single(p1 => p1.ID == Entry.ID);

                kar.ID = Entry.ID;
                kar.DocRefrenceID = Entry.DocRefrenceID;
                kar.Sharh = Entry.Sharh;
                kar.IsMovaghat = Entry.IsMovaghat;

                // DocTypeID is left unchanged on update, so a saved document keeps its original
                // type.
                // Lines are replaced wholesale: old rows are removed, then every incoming line is
                // inserted again. Header changes, the deletion and the insert go in one
                // SubmitChanges, which runs them in one transaction, so if a step fails nothing is
                // kept.
                db.KardexDetails.DeleteAllOnSubmit(db.KardexDetails.Where(p1 => p1.KardexID == kar.ID));

                // Unlike the new-header path, KardexDetail is not null-checked here, so the list
                // must be present on update.
                foreach(KardexDetailBLL d in Entry.KardexDetail)
                {
                    // IDs are cleared because the rows they pointed to are deleted.
                    d.ID = 0;
                    d.KardexID = kar.ID;
                    db.KardexDetails.InsertOnSubmit(new PelviTra.DB.KardexDetail()
                    {
                        KardexID = d.KardexID,
                        DetailID = d.DetailID,
                        CommodityID = d.CommodityID,
                        Quantity = d.Quantity,
                        AnbarTafsiliID = d.AnbarTafsiliID,
                        IsAnbarIn = d.IsAnbarIn,
                        TarafTafsiliID = d.TarafTafsiliID,
                        SizeID = d.SizeID,
                        ColorID = d.ColorID,
                        Price = d.Price,
                        TotalPrice = d.TotalPrice
                    });
                }

                db.SubmitChanges();
                // Only the header ID is returned; the caller's line objects keep ID 0 after the
                // submit.
                ID = kar.ID;
            }

            return ID;
        }
    }
}
