/*
 * Saves one FactSetting row through the LINQ to SQL context. An ID of 0 inserts a new row and
 * returns the ID the database assigns. Any other ID loads that row, overwrites PcIP and RlsType,
 * and returns the same ID.
 */
using ShopAcc._04Scales.ScalesDAL;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace ShopAcc._04Scales.Dibal
{
    public class DibalFactSettingBLL
    {
        public long ID { get; set; }

        public string PcIP { get; set; }

        public bool RlsType { get; set; }
        public static long Insert(string ConnectionString, DibalFactSettingBLL Entry)
        {
            if (Entry.ID == 0L)
            {
                ScalesUpdateDBDataContext db = new ScalesUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                FactSetting q = new FactSetting
                {
                    PcIP = Entry.PcIP,
                    RlsType = Entry.RlsType
                };
                db.FactSettings.InsertOnSubmit(q);
                db.SubmitChanges();
                // The ID is read after SubmitChanges, because the database fills it during the
                // insert.
                return q.ID;
            }

            ScalesUpdateDBDataContext db1 = new ScalesUpdateDBDataContext();
            db1.Connection.ConnectionString = ConnectionString;

            // Single throws when no row has this ID, so updating a missing record raises an
            // exception rather than inserting a new one.
            FactSetting q2 = db1.FactSettings.Single((FactSetting p1) => p1.ID == Entry.ID);
            q2.ID = Entry.ID;
            q2.PcIP = Entry.PcIP;
            q2.RlsType = Entry.RlsType;
            db1.SubmitChanges();
            return q2.ID;
        }
    }

}
