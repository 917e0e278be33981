/*
 * Carries one line of a receipt and writes it to the ResidDetail table. The scalar properties
 * match ResidDetail columns one to one. Delete removes every line of a receipt with a
 * parameterised SQL command. InsertList and Insert go through DBDataContext and point it at the
 * connection string they are given. Each method opens its own connection, so calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelviTra.DB;
using GalvaTor.Models;

namespace PelviTra.Models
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
        /// <summary>
        /// Neither InsertList nor Insert copies the list properties into ResidDetail rows; they
        /// only travel with the object.
        /// </summary>
        public List<AccountMoeinBLL> AccountMoein { get; set; }
        public List<AccountTafsiliBLL> AccountTafsili { get; set; }
        public List<AccountTafsiliBLL> TarafTafsili { get; set; }
        public List<ResidBLL> Resid { get; set; }
        /// <summary>
        /// Removes every detail row whose ResidID matches, not one line. An unknown ResidID affects
        /// no rows and raises no error.
        /// </summary>
        public static void Delete(string ConnectionString, long ResidID)
        {
            var Text = "DELETE FROM ResidDetail WHERE ResidID = @ResidID";

            System.Data.SqlClient.SqlConnection sqlCon = new System.Data.SqlClient.SqlConnection(ConnectionString);
            System.Data.SqlClient.SqlCommand sqlCmd = new System.Data.SqlClient.SqlCommand();
            sqlCmd.Connection = sqlCon;
            if (sqlCon.State != System.Data.ConnectionState.Open) sqlCon.Open();
            sqlCmd.CommandType = System.Data.CommandType.Text;
            sqlCmd.CommandText = Text;
            // Sending ResidID as a parameter keeps the value out of the SQL text.
            sqlCmd.Parameters.AddWithValue("@ResidID", ResidID);
            sqlCmd.ExecuteNonQuery();
            if (sqlCon.State != System.Data.ConnectionState.Closed) sqlCon.Close();
        }
        /// <summary>
        /// A null list writes nothing. An empty list reaches SubmitChanges with nothing pending.
        /// All rows go in one SubmitChanges, which LINQ to SQL runs in a transaction, so a failing
        /// row rolls back the whole batch.
        /// </summary>
        public static void InsertList(string ConnectionString, List<ResidDetailBLL> EntryList)
        {
            if (EntryList != null)
            {
                var db = new DBDataContext();
                // The connection string must be replaced before the context first opens its
                // connection, or the settings default would be used.
                db.Connection.ConnectionString = ConnectionString;
                List<ResidDetail> lstEntry = new List<ResidDetail>();
                foreach (var Entry in EntryList)
                {
                    // Entry.ID is not copied into the new row, so whatever ID the caller set has
                    // no effect on an insert.
                    var InsertEntry = new ResidDetail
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
                        CheckKindIndex = Entry.CheckKindIndex

                    };
                    lstEntry.Add(InsertEntry);
                };
                db.ResidDetails.InsertAllOnSubmit(lstEntry);
                db.SubmitChanges();
            }
        }
        /// <summary>
        /// Serves as both insert and update. ID 0 adds a new row. Any other ID loads that row and
        /// overwrites every mapped column with the entry's values. For example, Entry.ID = 15
        /// updates row 15.
        /// </summary>
        public static void Insert(string ConnectionString, ResidDetailBLL Entry)
        {
            if (Entry.ID == 0)
            {
                var db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                var InsertEntry = new ResidDetail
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
                    CheckKindIndex = Entry.CheckKindIndex
                };
                db.ResidDetails.InsertOnSubmit(InsertEntry);
                db.SubmitChanges();
            }
            else
            {
                var db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Single throws InvalidOperationException when no row has this ID, so updating a
                // deleted line fails at this point.
                var p1 = db.ResidDetails.Single(p => p.ID == Entry.ID);

                p1.ResidID = Entry.ResidID;
                p1.MoeinID = Entry.MoeinID;
                p1.TafsiliID = Entry.TafsiliID;
                p1.PeygiriNo = Entry.PeygiriNo;
                p1.CheckNo = Entry.CheckNo;
                p1.CheckDate = Entry.CheckDate;
                p1.BankName = Entry.BankName;
                p1.Price = Entry.Price;
                p1.PayKind = Entry.PayKind;
                p1.CheckDesc = Entry.CheckDesc;
                p1.DetailID = Entry.DetailID;
                p1.TarafTafsiliID = Entry.TarafTafsiliID;
                p1.IsVosul = Entry.IsVosul;
                p1.OldCheckID = Entry.OldCheckID;
                p1.CheckKindIndex = Entry.CheckKindIndex;
                // Change tracking sends only the columns whose values differ; if nothing changed,
                // no UPDATE is issued.
                db.SubmitChanges();
            }

        }
    }
}
