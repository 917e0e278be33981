/*
 * Registration rows, each tying a customer to one machine through a hardware id, an encrypted
 * serial and encrypted date stamps. They are saved to the server database with LINQ to SQL over
 * ServerProp.WebConnectionString. CustomersBLL computes and checks these values; this class only
 * stores them.
 */
using System;
using System.Data.SqlClient;
using System.Linq;

namespace AlriLio.RegData
{
    public class RegBLL
    {
        public long ID { get; set; }
        public long CustomerID { get; set; }
        /// <summary>
        /// Processor id, stored as plain text by CheckRegistery. A non-empty value marks the
        /// registration as already activated.
        /// </summary>
        public string ValumeInfo { get; set; }
        public string Serial { get; set; }
        public string InstallInfo { get; set; }
        /// <summary>
        /// Encrypted Persian date of the last successful start. CheckRegistery refuses to run when
        /// this date lies ahead of the clock.
        /// </summary>
        public string IndexInformation { get; set; }
        public bool IsServer { get; set; }

        /// <summary>
        /// Inserts when ID is 0 and returns the new key read after SubmitChanges. Otherwise it
        /// updates the row found by Single, which throws if that row is missing.
        /// </summary>
        public static long Insert(RegBLL Entry)
        {
            if (Entry.ID == 0)
            {
                RegDBDataContext db = new RegDBDataContext();
                db.Connection.ConnectionString = ServerProp.WebConnectionString;
                Reg dbEntry = new Reg()
                {
                    CustomerID = Entry.CustomerID,
                    ValumeInfo = Entry.ValumeInfo,
                    Serial = Entry.Serial,
                    InstallInfo = Entry.InstallInfo,
                    IndexInformation = Entry.IndexInformation,
                    IsServer = Entry.IsServer
                };
                db.Regs.InsertOnSubmit(dbEntry);
                db.SubmitChanges();
                return dbEntry.ID;
            }
            else
            {
                RegDBDataContext db = new RegDBDataContext();
                db.Connection.ConnectionString = ServerProp.WebConnectionString;
                Reg dbEntry = db.Regs.Single(p1 => p1.ID == Entry.ID);
                dbEntry.ID = Entry.ID;
                dbEntry.CustomerID = Entry.CustomerID;
                dbEntry.ValumeInfo = Entry.ValumeInfo;
                dbEntry.Serial = Entry.Serial;
                dbEntry.InstallInfo = Entry.InstallInfo;
                dbEntry.IndexInformation = Entry.IndexInformation;
                dbEntry.IsServer = Entry.IsServer;
                db.SubmitChanges();
                return dbEntry.ID;
            }
        }
    }
}
