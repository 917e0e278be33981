/*
 * Saves the lines of a stock document and deletes all lines of one header. Each line names a
 * commodity, quantity, size, color, prices, AnbarTafsiliID and TarafTafsiliID. Delete runs plain
 * SQL through SqlCommand, while Insert and InsertList use the LINQ to SQL DBDataContext.
 * KardexBLL.Insert writes the new header's key into KardexID on each line before calling
 * InsertList, so every line passed in must already carry its header's key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using GalvaTor.Models;

namespace PelviTra.Models
{
    public class KardexDetailBLL
    {
        public long ID { get; set; }
        public long KardexID { get; set; }
        public int DetailID { get; set; }
        public int CommodityID { get; set; }
        public float Quantity { get; set; }
        public int AnbarTafsiliID { get; set; }
        public bool IsAnbarIn { get; set; }
        public int TarafTafsiliID { get; set; }
        public int SizeID { get; set; }
        public int ColorID { get; set; }
        /// <summary>
        /// Price and TotalPrice are stored as given; nothing here checks TotalPrice against Price
        /// times Quantity.
        /// </summary>
        public decimal Price { get; set; }
        public decimal TotalPrice { get; set; }



        /// <summary>
        /// These lists are not read or written by any method in this class.
        /// </summary>
        public List<KardexBLL> Kardex { get; set; }
        public List<CommodityBLL> Commodity { get; set; }
        public List<AnbarBLL> FromAnbar { get; set; }
        public List<AnbarBLL> ToAnbar { get; set; }
        public List<PersonsBLL> Persons { get; set; }

        /// <summary>
        /// Removes every line whose KardexID matches, whatever its other fields; a KardexID with no
        /// lines deletes nothing.
        /// </summary>
        public static void Delete(string ConnectionString, long KardexID)
        {
            string sqlstr = "DELETE FROM KardexDetail WHERE KardexID = @KardexID";

            SqlConnection Cn = new SqlConnection(ConnectionString);
            SqlCommand Cm = new SqlCommand();
            Cm.Connection = Cn;

            if (Cn.State != ConnectionState.Open)
            {
                Cn.Open();
            }

            Cm.CommandType = CommandType.Text;
            Cm.CommandText = sqlstr;
            Cm.Parameters.AddWithValue("@KardexID", KardexID);
            Cm.ExecuteNonQuery();

            if (Cn.State != ConnectionState.Closed)
            {
                Cn.Close();
            }
        }

        public static long Insert(string ConnectionString, KardexDetailBLL Entry)
        {
            long ID;

            // A zero ID inserts a new row and returns the key read back after SubmitChanges; any
            // other ID updates that row, and Single throws if it does not exist.
            if (Entry.ID == 0)
            {
                DB.DBDataContext db = new DB.DBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                DB.KardexDetail kard = new DB.KardexDetail();

                // Entry.ID is not copied, so the database supplies the key; Entry is not updated
                // with it, and only the return value carries it.
                kard.KardexID = Entry.KardexID;
                kard.DetailID = Entry.DetailID;
                kard.CommodityID = Entry.CommodityID;
                kard.Quantity = Entry.Quantity;
                kard.AnbarTafsiliID = Entry.AnbarTafsiliID;
                kard.IsAnbarIn = Entry.IsAnbarIn;
                kard.TarafTafsiliID = Entry.TarafTafsiliID;
                kard.SizeID = Entry.SizeID;
                kard.ColorID = Entry.ColorID;
                kard.Price = Entry.Price;
                kard.TotalPrice = Entry.TotalPrice;

                db.KardexDetails.InsertOnSubmit(kard);
                db.SubmitChanges();
                ID = kard.ID;
            }
            else
            {
                DB.DBDataContext db = new DB.DBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                DB.KardexDetail kard = db.KardexDetails.Single(p1 => p1.ID == Entry.ID);

                kard.ID = Entry.ID;
                kard.KardexID = Entry.KardexID;
                kard.DetailID = Entry.DetailID;
                kard.CommodityID = Entry.CommodityID;
                kard.Quantity = Entry.Quantity;
                kard.AnbarTafsiliID = Entry.AnbarTafsiliID;
                kard.IsAnbarIn = Entry.IsAnbarIn;
                kard.TarafTafsiliID = Entry.TarafTafsiliID;
                kard.SizeID = Entry.SizeID;
                kard.ColorID = Entry.ColorID;
                kard.Price = Entry.Price;
                kard.TotalPrice = Entry.TotalPrice;

                db.SubmitChanges();
                ID = kard.ID;
            }

            return ID;
        }

        /// <summary>
        /// All lines are added to one context and written by one SubmitChanges, so they are stored
        /// together or the call throws. A null list does nothing, and an empty one submits no rows.
        /// </summary>
        public static void InsertList(string ConnectionString, List<KardexDetailBLL> EntryList)
        {
            if (EntryList != null)
            {

                DB.DBDataContext db = new DB.DBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                List<DB.KardexDetail> kard = new List<DB.KardexDetail>();

                foreach (KardexDetailBLL d in EntryList)
                {
                    DB.KardexDetail temp = new DB.KardexDetail();

                    temp.KardexID = d.KardexID;
                    temp.DetailID = d.DetailID;
                    temp.CommodityID = d.CommodityID;
                    temp.Quantity = d.Quantity;
                    temp.AnbarTafsiliID = d.AnbarTafsiliID;
                    temp.IsAnbarIn = d.IsAnbarIn;
                    temp.TarafTafsiliID = d.TarafTafsiliID;
                    temp.SizeID = d.SizeID;
                    temp.ColorID = d.ColorID;
                    temp.Price = d.Price;
                    temp.TotalPrice = d.TotalPrice;

                    // Generated keys end up only on these DB rows; the KardexDetailBLL objects in
                    // EntryList keep their old IDs.
                    kard.Add(temp);
                }

                db.KardexDetails.InsertAllOnSubmit(kard);
                db.SubmitChanges();
            }
        }
    }
}
