/*
 * Saves one scale sale record in DibalSales. It holds TotalBytes, the scale date string, the scale
 * and receipt numbers, the good ID, the amount, three price values, the off flag and ClientKey. ID
 * 0 inserts and returns the ID the database assigns. Any other ID loads and overwrites that row.
 * Nothing here looks for an existing sale with the same scale and receipt number, so saving one
 * sale twice with ID 0 gives two rows.
 */
using ShopAcc._04Scales.ScalesDAL;
using System;
using System.Linq;

namespace ShopAcc._04Scales.Dibal
{
    public class DibalSaleBLL
    {
        public long ID { get; set; }
        public string TotalBytes { get; set; }
        public DateTime Saat { get; set; }
        public string ScaleDate { get; set; }
        public byte ScaleNo { get; set; }
        public int RecieptNo { get; set; }
        public long GoodID { get; set; }
        public float Amount { get; set; }
        public float Price { get; set; }
        public float RowPrice { get; set; }
        public float FinalPrice { get; set; }
        public bool Off { get; set; }
        public string ClientKey { get; set; }

        public static long Insert(string ConnectionString, DibalSaleBLL Entry)
        {
            // 0L marks a new sale, and any other value is treated as the ID of an existing row.
            if (Entry.ID == 0L)
            {
                ScalesUpdateDBDataContext db = new ScalesUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                DibalSale q = new DibalSale
                {
                    TotalBytes = Entry.TotalBytes,
                    Saat = Entry.Saat,
                    ScaleDate = Entry.ScaleDate,
                    ScaleNo = Entry.ScaleNo,
                    RecieptNo = Entry.RecieptNo,
                    GoodID = Entry.GoodID,
                    Amount = Entry.Amount,
                    Price = Entry.Price,
                    RowPrice = Entry.RowPrice,
                    FinalPrice = Entry.FinalPrice,
                    Off = Entry.Off,
                    ClientKey = Entry.ClientKey
                };
                db.DibalSales.InsertOnSubmit(q);
                db.SubmitChanges();
                // The generated long ID can be read only after SubmitChanges.
                return q.ID;
            }
            else
            {
                ScalesUpdateDBDataContext db = new ScalesUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                // Single throws for an unknown ID, so the update never creates a row.
                DibalSale q = db.DibalSales.Single(p => p.ID == Entry.ID);
                q.ID = Entry.ID;
                q.TotalBytes = Entry.TotalBytes;
                q.Saat = Entry.Saat;
                q.ScaleDate = Entry.ScaleDate;
                q.ScaleNo = Entry.ScaleNo;
                q.RecieptNo = Entry.RecieptNo;
                q.GoodID = Entry.GoodID;
                q.Amount = Entry.Amount;
                q.Price = Entry.Price;
                q.RowPrice = Entry.RowPrice;
                q.FinalPrice = Entry.FinalPrice;
                q.Off = Entry.Off;
                q.ClientKey = Entry.ClientKey;


                // One SubmitChanges writes all the field changes as a single update of the row.
                db.SubmitChanges();
                return q.ID;
            }
        }
    }

}
