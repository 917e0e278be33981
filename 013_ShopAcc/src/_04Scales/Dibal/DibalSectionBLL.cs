/*
 * Saves a DibalSections row that holds only a description. ID 0 inserts a new section, and any
 * other ID updates the description of that section.
 */
using ShopAcc._04Scales.ScalesDAL;
using System;
using System.Linq;

namespace ShopAcc._04Scales.Dibal
{
    public class DibalSectionBLL
    {
        /// <summary>
        /// A byte, so only IDs from 1 to 255 can name an existing section, and 0 means a new one.
        /// </summary>
        public byte ID { get; set; }
        public string Desc { get; set; }

        public static int Insert(string ConnectionString, DibalSectionBLL Entry)
        {
            if (Entry.ID == 0)
            {
                ScalesUpdateDBDataContext db = new ScalesUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                DibalSection q = new DibalSection
                {
                    Desc = Entry.Desc
                };
                db.DibalSections.InsertOnSubmit(q);
                db.SubmitChanges();
                // The byte ID widens to the int return value.
                return q.ID;
            }
            else
            {
                ScalesUpdateDBDataContext db = new ScalesUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                // Single throws when the section does not exist.
                DibalSection q = db.DibalSections.Single(p => p.ID == Entry.ID);
                q.ID = Entry.ID;
                q.Desc = Entry.Desc;

                db.SubmitChanges();
                return q.ID;
            }
        }
    }
}
