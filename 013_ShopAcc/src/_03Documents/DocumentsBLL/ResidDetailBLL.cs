using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsDAL;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

namespace ShopAcc._03Documents.DocumentsBLL
{
    public class ResidDetailBLL
    {
        public long ID { get; set; }
        public long ResidID { get; set; }
        public int MoeinID { get; set; }
        public int TafsiliID { get; set; }
        public string PeygiriNo { get; set; }
        public string CheckNo { get; set; }
        public string CheckDate { get; set; }
        public string BankName { get; set; }
        public string CheckDesc { get; set; }
        public int PayKind { get; set; }
        public int DetailID { get; set; }
        public int TarafTafsiliID { get; set; }
        public bool IsVosul { get; set; }
        public decimal Price { get; set; }
        public long OldCheckID { get; set; }
        public int CheckKindIndex { get; set; }

        //---------------------- AccountMoein
        public List<AccountMoeinBLL> AccountMoein { get; set; }

        //---------------------- AccountTafsili
        public List<AccountTafsiliBLL> AccountTafsili { get; set; }

        //---------------------- TarafTafsili
        public List<AccountTafsiliBLL> TarafTafsili { get; set; }

        //---------------------- Resid
        public List<ResidBLL> Resid { get; set; }

        /// <summary>
        /// Removes every detail row of the given receipt in one statement; zero matching rows is
        /// not an error. Used before re-inserting a receipt's lines, so call it before InsertList,
        /// not after.
        /// </summary>
        public static void Delete(string ConnectionString, long ResidID)// Delete
        {

            string query = "DELETE FROM ResidDetail WHERE ResidID = @ResidID";
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            if (con.State == System.Data.ConnectionState.Closed)
            {
                con.Open();
            }
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.CommandText = query;
            cmd.Parameters.AddWithValue("@ResidID", ResidID);
            cmd.ExecuteNonQuery();
            // Runs only when ExecuteNonQuery returns; if it throws, the connection is left open
            // until collected.
            if (con.State != System.Data.ConnectionState.Closed)
            {
                con.Close();
            }
        }

        /// <summary>
        /// Inserts all entries in one SubmitChanges, so either every row is written or none is. A
        /// null list does nothing; an empty list submits no rows. ID is not copied, the database
        /// assigns it.
        /// </summary>
        public static void InsertList(string ConnectionString, List<ResidDetailBLL> EntryList)// Insert All
        {
            if (EntryList != null)
            {
                DocumentUpdateDBDataContext db = new DocumentUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                List<ResidDetail> LinqList = new List<ResidDetail>();
                foreach (var Entry in EntryList)
                {
                    ResidDetail LinqEntry = new ResidDetail()
                    {

                        ResidID = Entry.ResidID,
                        MoeinID = Entry.MoeinID,
                        TafsiliID = Entry.TafsiliID,
                        PeygiriNo = Entry.PeygiriNo,
                        CheckNo = Entry.CheckNo,
                        CheckDate = Entry.CheckDate,
                        BankName = Entry.BankName,
                        Price = Entry.Price,
                        PayKind = Entry.PayKind,
                        CheckDesc = Entry.CheckDesc,
                        DetailID = Entry.DetailID,
                        TarafTafsiliID = Entry.TarafTafsiliID,
                        IsVosul = Entry.IsVosul,
                        OldCheckID = Entry.OldCheckID,
                        CheckKindIndex = Entry.CheckKindIndex,
                    };
                    LinqList.Add(LinqEntry);
                }
                //---------
                db.ResidDetails.InsertAllOnSubmit(LinqList);
                // Only after this call do the new rows exist in the database; the BLL entries' ID
                // fields stay unchanged.
                db.SubmitChanges();
            }
            else
            {
            }
        }

        /// <summary>
        /// ID 0 means a new row and is inserted; any other ID updates the existing row with that
        /// key.
        /// </summary>
        public static void Insert(string ConnectionString, ResidDetailBLL Entry)// Insert or Update
        {
            if (Entry.ID == 0)
            {
                DocumentUpdateDBDataContext db = new DocumentUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                ResidDetail LinqEntry = new ResidDetail()
                {

                    ResidID = Entry.ResidID,
                    MoeinID = Entry.MoeinID,
                    TafsiliID = Entry.TafsiliID,
                    PeygiriNo = Entry.PeygiriNo,
                    CheckNo = Entry.CheckNo,
                    CheckDate= Entry.CheckDate,
                    BankName = Entry.BankName,
                    Price = Entry.Price,
                    PayKind = Entry.PayKind,
                    CheckDesc = Entry.CheckDesc,
                    DetailID = Entry.DetailID,
                    TarafTafsiliID = Entry.TarafTafsiliID,
                    IsVosul = Entry.IsVosul,
                    OldCheckID = Entry.OldCheckID,
                    CheckKindIndex = Entry.CheckKindIndex,
                };
                //---------
                db.ResidDetails.InsertOnSubmit(LinqEntry);
                db.SubmitChanges();
            }
            else
            {
                DocumentUpdateDBDataContext db = new DocumentUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Single throws if no row has this ID, so updating a deleted or unsaved line fails
                // rather than inserting.
                ResidDetail LinqEntry = db.ResidDetails.Single(p1 => p1.ID == Entry.ID);
                //--------- 
                LinqEntry.ResidID = Entry.ResidID;
                LinqEntry.MoeinID = Entry.MoeinID;
                LinqEntry.TafsiliID = Entry.TafsiliID;
                LinqEntry.PeygiriNo = Entry.PeygiriNo;
                LinqEntry.CheckNo = Entry.CheckNo;
                LinqEntry.CheckDate = Entry.CheckDate;
                LinqEntry.BankName = Entry.BankName;
                LinqEntry.Price = Entry.Price;
                LinqEntry.PayKind = Entry.PayKind;
                LinqEntry.CheckDesc = Entry.CheckDesc;
                LinqEntry.DetailID = Entry.DetailID;
                LinqEntry.TarafTafsiliID = Entry.TarafTafsiliID;
                LinqEntry.IsVosul = Entry.IsVosul;
                LinqEntry.OldCheckID = Entry.OldCheckID;
                LinqEntry.CheckKindIndex = Entry.CheckKindIndex;
                // Only columns whose values actually changed are sent in the UPDATE.
                db.SubmitChanges();
            }
        }
    }
}
