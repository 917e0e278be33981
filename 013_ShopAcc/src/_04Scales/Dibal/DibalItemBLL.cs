/*
 * Stores a scale item record in the DibalItems table through ScalesUpdateDBDataContext. Insert
 * chooses by ID: 0 means a new row, whose ID the database assigns and which is read back after
 * SubmitChanges. Any other ID means the existing row is updated, with every field copied over.
 * Both branches copy the same set of fields, so any field added to the class has to be added to
 * both to be saved.
 */
using ShopAcc._04Scales.ScalesDAL;
using System;
using System.Linq;

namespace ShopAcc._04Scales.Dibal
{
    public class DibalItemBLL
    {
        /// <summary>
        /// The key that Insert uses to choose between insert and update. 0 means the item is not
        /// yet stored.
        /// </summary>
        public int ID { get; set; } // شماره کالا
        public int PluDesc { get; set; } // شماره Description
        public string Code { get; set; } // کد خواندنی روی برچسب
        public string Desc { get; set; }
        public  byte Section { get; set; }
        public byte Units { get; set; }
        public float Price { get; set; }
        public bool NewArrival { get; set; }
        // Optional
        public string ItemCode { get; set; } // کد فروشگاه
        public string F1F2 { get; set; }
        public string LFMT { get; set; }
        public string BCDF { get; set; }
        public int UBCD { get; set; }
        public float VATNO { get; set; }
        public float TARE { get; set; }
        public byte ExpireDate { get; set; }
        public bool SaleDay { get; set; }
        public bool SaleTime { get; set; }
        public bool PackDay { get; set; }
        public bool PackTime { get; set; }
        public string Txt01 { get; set; }
        public string Txt02 { get; set; }
        public string Txt03 { get; set; }
        public string Txt04 { get; set; }
        public string Txt05 { get; set; }
        public string Txt06 { get; set; }
        public string Txt07 { get; set; }
        public string Txt08 { get; set; }
        public string Txt09 { get; set; }
        public string Txt10 { get; set; }

        public static int Insert(string ConnectionString, DibalItemBLL Entry)
        {
            // ID 0 is the marker for a new item. Its real ID is known only after the insert is
            // submitted.
            if (Entry.ID == 0)
            {
                // A fresh context is made on every call, and its connection string is set before
                // any query or submit so it works against the caller's database.
                ScalesUpdateDBDataContext db = new ScalesUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                DibalItem q = new DibalItem
                {
                    PluDesc = Entry.PluDesc,
                    Code = Entry.Code,
                    Desc = Entry.Desc,
                    Section = Entry.Section,
                    Units = Entry.Units,
                    Price = Entry.Price,
                    NewArrival = Entry.NewArrival,
                    ItemCode = Entry.ItemCode,
                    F1F2 = Entry.F1F2,
                    LFMT = Entry.LFMT,
                    BCDF = Entry.BCDF,
                    UBCD = Entry.UBCD,
                    VATNO = Entry.VATNO,
                    TARE = Entry.TARE,
                    ExpireDate = Entry.ExpireDate,
                    SaleDay = Entry.SaleDay,
                    SaleTime = Entry.SaleTime,
                    PackDay = Entry.PackDay,
                    PackTime = Entry.PackTime,
                    Txt01 = Entry.Txt01,
                    Txt02 = Entry.Txt02,
                    Txt03 = Entry.Txt03,
                    Txt04 = Entry.Txt04,
                    Txt05 = Entry.Txt05,
                    Txt06 = Entry.Txt06,
                    Txt07 = Entry.Txt07,
                    Txt08 = Entry.Txt08,
                    Txt09 = Entry.Txt09,
                    Txt10  = Entry.Txt10,
                };
                db.DibalItems.InsertOnSubmit(q);
                db.SubmitChanges();
                // q.ID is filled by the database during SubmitChanges, so it is returned only
                // after the submit.
                return q.ID;
            }
            else
            {
                ScalesUpdateDBDataContext db = new ScalesUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                // Single throws when no row or more than one row matches, so an unknown ID ends in
                // an exception and nothing is saved.
                DibalItem q = db.DibalItems.Single(p => p.ID == Entry.ID);
                // The ID is set to the value it was loaded with, so the key does not change.
                q.ID = Entry.ID;
                q.PluDesc = Entry.PluDesc;
                q.Code = Entry.Code;
                q.Desc = Entry.Desc;
                q.Section = Entry.Section;
                q.Units = Entry.Units;
                q.Price = Entry.Price;
                q.NewArrival = Entry.NewArrival;
                q.ItemCode = Entry.ItemCode;
                q.F1F2 = Entry.F1F2;
                q.LFMT = Entry.LFMT;
                q.BCDF = Entry.BCDF;
                q.UBCD = Entry.UBCD;
                q.VATNO = Entry.VATNO;
                q.TARE = Entry.TARE;
                q.ExpireDate = Entry.ExpireDate;
                q.SaleDay = Entry.SaleDay;
                q.SaleTime = Entry.SaleTime;
                q.PackDay = Entry.PackDay;
                q.PackTime = Entry.PackTime;
                q.Txt01 = Entry.Txt01;
                q.Txt02 = Entry.Txt02;
                q.Txt03 = Entry.Txt03;
                q.Txt04 = Entry.Txt04;
                q.Txt05 = Entry.Txt05;
                q.Txt06 = Entry.Txt06;
                q.Txt07 = Entry.Txt07;
                q.Txt08 = Entry.Txt08;
                q.Txt09 = Entry.Txt09;
                q.Txt10 = Entry.Txt10;

                // One submit writes all the copied fields as a single update, and there is no
                // partial update of chosen fields.
                db.SubmitChanges();
                return q.ID;
            }
        }
    }
}
