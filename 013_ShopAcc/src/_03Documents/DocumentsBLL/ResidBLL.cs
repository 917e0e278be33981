/*
 * Carries a receipt or payment header between the application and the Resid table through LINQ to
 * SQL. Insert opens its own context, finds or creates the row, copies every header field onto it
 * and submits. It writes only the header values; the ResidDetail list on the object is left
 * untouched here.
 */
using System.Collections.Generic;
using System.Linq;
using ShopAcc._03Documents.DocumentsDAL;

namespace ShopAcc._03Documents.DocumentsBLL
{
    /// <summary>
    /// A receipt or payment header (the Resid columns) with its cash, card and cheque lines, as
    /// SP_DocRefrence's JSON carries it; the lines are saved through ResidDetailBLL.
    /// </summary>
    public class ResidBLL
    {
        /// <summary>
        /// An ID of 0 marks a header not yet saved; Insert uses it to choose between inserting and
        /// updating.
        /// </summary>
        public long ID { get; set; }
        public long DocRefrenceID { get; set; }
        public int DocTypeID { get; set; }
        public int MoeinID { get; set; }
        public int TafsiliID { get; set; }
        public string Sharh { get; set; }
        public decimal CashSum { get; set; }
        public decimal ShortCheckSum { get; set; }
        public decimal LongCheckSum { get; set; }
        public decimal BankSum { get; set; }
        public decimal TankhahSum { get; set; }
        public decimal PriceSum { get; set; }
        public decimal PayablePrice { get; set; }
        public decimal Karmozd { get; set; }
        public decimal EnteghalSum { get; set; }

        /// <summary>
        /// Insert never reads this list; it only travels with the header.
        /// </summary>
        public List<ResidDetailBLL> ResidDetail { get; set; }

        /// <summary>
        /// ID 0 inserts a header and returns its new key; any other ID overwrites that header.
        /// </summary>
        public static long Insert(string ConnectionString, ResidBLL Entry)
        {
            // A new context is made on every call, and its connection string is set before the
            // first query.
            DocumentUpdateDBDataContext db = new DocumentUpdateDBDataContext();
            db.Connection.ConnectionString = ConnectionString;
            PelviTra.DB.Resid LinqEntry;
            // On update, Single throws if no Resid row has this ID, and in that case nothing is
            // submitted.
            if (Entry.ID == 0)
            {
                LinqEntry = new PelviTra.DB.Resid();
                db.Resids.InsertOnSubmit(LinqEntry);
            }
            else
                LinqEntry = db.Resids.Single(p1 => p1.ID == Entry.ID);

            // Every field is copied, so an update replaces all stored values, not just the changed
            // ones; a null Sharh stores null.
            LinqEntry.DocRefrenceID = Entry.DocRefrenceID;
            LinqEntry.DocTypeID = Entry.DocTypeID;
            LinqEntry.MoeinID = Entry.MoeinID;
            LinqEntry.TafsiliID = Entry.TafsiliID;
            LinqEntry.Sharh = Entry.Sharh;
            LinqEntry.CashSum = Entry.CashSum;
            LinqEntry.ShortCheckSum = Entry.ShortCheckSum;
            LinqEntry.LongCheckSum = Entry.LongCheckSum;
            LinqEntry.BankSum = Entry.BankSum;
            LinqEntry.TankhahSum = Entry.TankhahSum;
            LinqEntry.PriceSum = Entry.PriceSum;
            LinqEntry.PayablePrice = Entry.PayablePrice;
            LinqEntry.Karmozd = Entry.Karmozd;
            LinqEntry.EnteghalSum = Entry.EnteghalSum;

            // SubmitChanges issues the insert or update queued above.
            db.SubmitChanges();
            // ID is read after SubmitChanges, the point at which LINQ to SQL writes a
            // database-generated key back to the entity.
            return LinqEntry.ID;
        }
    }
}
