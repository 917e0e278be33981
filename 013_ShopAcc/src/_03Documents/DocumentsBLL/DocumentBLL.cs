/*
 * Saves a document header to the database through a LINQ to SQL data context, inserting a new row
 * or updating an existing one depending on the ID it carries. Only the header fields are written;
 * the reference and detail lists are not touched by the save.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ShopAcc._03Documents.DocumentsBLL
{
	public class DocumentBLL
	{
        public long ID{get;set;}
        public long DocRefrenceID { get; set; }

        public int DocTypeID { get; set; }
        public bool IsReturnDoc { get; set; }
        public String Sharh { get; set; }


        /// <summary>
        /// Not read or written by Insert.
        /// </summary>
        public List<DocRefrenceBLL> DocRefrence { get; set; }


        public List<DocumentDetailBLL> DocumentDetail { get; set; }


        /// <summary>
        /// An ID of 0 means a new row to insert; any other value updates the row with that ID.
        /// Either way the row's ID is returned.
        /// </summary>
        public static Int64 Insert(string ConnectionString, DocumentBLL Entry)
        {
            if (Entry.ID == 0)
            {
                ShopAcc._03Documents.DocumentsDAL.DocumentUpdateDBDataContext db = new ShopAcc._03Documents.DocumentsDAL.DocumentUpdateDBDataContext();
                // The connection string is set before any query or submit, so each call targets
                // the database the caller names.
                db.Connection.ConnectionString = ConnectionString;
                PelviTra.DB.Document NewEntry = new PelviTra.DB.Document()
                {
                    DocRefrenceID = Entry.DocRefrenceID,
                    DocTypeID = Entry.DocTypeID,
                    IsReturnDoc = Entry.IsReturnDoc,
                    Sharh = Entry.Sharh,
                };
                db.Documents.InsertOnSubmit(NewEntry);
                db.SubmitChanges();

                // ID is read only after SubmitChanges, when a database-generated key would be
                // filled in.
                return NewEntry.ID;
            }

            else
            {
                ShopAcc._03Documents.DocumentsDAL.DocumentUpdateDBDataContext db = new ShopAcc._03Documents.DocumentsDAL.DocumentUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Single throws if no row, or more than one row, has this ID.
                PelviTra.DB.Document NewEntry = db.Documents.Single(p1 => p1.ID == Entry.ID);

                NewEntry.ID = Entry.ID;
                NewEntry.DocRefrenceID = Entry.DocRefrenceID;
                NewEntry.DocTypeID = Entry.DocTypeID;
                NewEntry.IsReturnDoc = Entry.IsReturnDoc;
                NewEntry.Sharh = Entry.Sharh;

                // Only the fields assigned above are sent as changes.
                db.SubmitChanges();
                return NewEntry.ID;
            }
        }
	}
}
