/*
 * Saves one DibalItemScales row that links an item ID to a scale group, together with a time, a
 * function number, a picture and an off flag. It follows the same rule as the other Dibal classes:
 * ID 0 inserts and returns the new ID, and any other ID updates that row.
 */
using ShopAcc._04Scales.ScalesDAL;
using System;
using System.Data.Linq;
using System.Linq;

namespace ShopAcc._04Scales.Dibal
{
    public class DibalItemScaleBLL
    {
       public long ID { get; set; }
       public DateTime Saat { get; set; }
       public int ItemID { get; set; }
       public byte ScaleGroup { get; set; }
       public int Function { get; set; }
       /// <summary>
       /// System.Data.Linq.Binary is the LINQ to SQL type for binary columns, and the value is
       /// passed to the row as given.
       /// </summary>
       public Binary Picture { get; set; }
        public bool Off { get; set; }

        public static long Insert(string ConnectionString, DibalItemScaleBLL Entry)
        {
            if (Entry.ID == 0L)
            {
                ScalesUpdateDBDataContext db = new ScalesUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                DibalItemScale q = new DibalItemScale
                {
                    Saat = Entry.Saat,
                    ItemID = Entry.ItemID,
                    ScaleGroup = Entry.ScaleGroup,
                    Function = Entry.Function,
                    Picture = Entry.Picture,
                    Off = Entry.Off,
                };
                db.DibalItemScales.InsertOnSubmit(q);
                db.SubmitChanges();
                // The new ID is available only after SubmitChanges has run the insert.
                return q.ID;
            }
            else
            {
                ScalesUpdateDBDataContext db = new ScalesUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                // Single throws when the ID does not exist, so an update never falls back to an
                // insert.
                DibalItemScale q = db.DibalItemScales.Single(p => p.ID == Entry.ID);
                q.ID = Entry.ID;
                q.Saat = Entry.Saat;
                q.ItemID = Entry.ItemID;
                q.ScaleGroup = Entry.ScaleGroup;
                q.Function = Entry.Function;
                // A null Picture in Entry replaces any stored picture.
                q.Picture = Entry.Picture;
                q.Off = Entry.Off;

                db.SubmitChanges();
                return q.ID;
            }
        }

    }
}
