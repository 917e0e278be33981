/*
 * Loads and saves tax-credential records. GetList runs the SP_TaxInfo stored procedure and turns
 * its JSON output into TaxInfoBLL objects. Insert writes one object back through the DefinitionDAL
 * data context: it inserts a new row when ID is 0 and updates the matching row otherwise. Each
 * call opens and closes its own connection or context, so calls share nothing and can run in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json;

namespace ShopAcc._02Definition.DefinitionBLL
{
    public class TaxInfoBLL
    {
        /// <summary>
        /// Zero marks a record that is not stored yet; Insert uses this to choose between inserting
        /// and updating.
        /// </summary>
        public int ID { get; set; }
        public bool IsHardToken { get; set; }
        public int CustomerKind { get; set; }
        public string MemoryId { get; set; }
        public string TokenPass { get; set; }
        public int HardTokenKind { get; set; }
        public string TokenSerialNumber { get; set; }
        public string EconomicCode { get; set; }
        public string PublicKeyPath { get; set; }
        public string PrivateKeyPath { get; set; }
        /// <summary>
        /// Returns every stored record by asking the procedure for mode 1. The procedure's output
        /// must be a JSON array whose property names match this class.
        /// </summary>
        public static List<TaxInfoBLL> GetList(string ConnectionString)
        {
            List<TaxInfoBLL> entryList = new List<TaxInfoBLL>();
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_TaxInfo";
                //نوع دریافت اطلاعات
                //GetType = 1
                //همه را سلکت می کند و بر می گرداند
                cmd.Parameters.AddWithValue("@GetType", 1);
                StringBuilder result = new StringBuilder();
                SqlDataReader Reader = cmd.ExecuteReader();
                // With no rows the text becomes an empty JSON array, so the caller gets an empty
                // list instead of null.
                if (!Reader.HasRows)
                {
                    result.Append("[]");
                }
                else
                {
                    while (Reader.Read())
                    {
                        // Only the first column is read, and every row is appended to it, so JSON
                        // text split over several rows is joined back together before parsing.
                        result.Append(Reader.GetValue(0).ToString());
                    }
                }
                entryList = (List<TaxInfoBLL>)JsonConvert.DeserializeObject<List<TaxInfoBLL>>(result.ToString());
                return entryList;

            }
            finally
            {
                // Runs even when the query or the parsing throws, so the connection is closed on
                // every path.
                if (conn.State != ConnectionState.Closed)
                {
                    conn.Close();

                }
            }
        }

        /// <summary>
        /// Saves Entry and returns its key. With ID 0 a new row is inserted, and the key is read
        /// back from the entity after SubmitChanges. Otherwise the row with that ID is loaded and
        /// overwritten field by field.
        /// </summary>
        public static int Insert(string ConnectionString,TaxInfoBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DefinitionDAL.DefinitionUpdateDBDataContext Context = new DefinitionDAL.DefinitionUpdateDBDataContext(ConnectionString);
                Context.Connection.ConnectionString = ConnectionString;
                DefinitionDAL.TaxInfo NewEntry = new DefinitionDAL.TaxInfo

                {

                    IsHardToken = Entry.IsHardToken,
                    CustomerKind = Entry.CustomerKind,
                    MemoryId = Entry.MemoryId,
                    TokenPass = Entry.TokenPass,
                    TokenSerialNumber = Entry.TokenSerialNumber,
                    EconomicCode = Entry.EconomicCode,
                    PublicKeyPath = Entry.PublicKeyPath,
                    PrivateKeyPath = Entry.PrivateKeyPath,
                };
                Context.TaxInfos.InsertOnSubmit(NewEntry);
                Context.SubmitChanges();
                return NewEntry.ID;

            }
            else
            {
                DefinitionDAL.DefinitionUpdateDBDataContext Context = new DefinitionDAL.DefinitionUpdateDBDataContext(ConnectionString);
                Context.Connection.ConnectionString = ConnectionString;
                // Single throws when no row, or more than one row, has this ID. Updating a record
                // that was deleted therefore fails with an exception instead of inserting it
                // again.
                DefinitionDAL.TaxInfo NewEntry = Context.TaxInfos.Single(p1 => p1.ID == Entry.ID);
                NewEntry.ID = Entry.ID;
                NewEntry.IsHardToken = Entry.IsHardToken;
                NewEntry.CustomerKind = Entry.CustomerKind;
                NewEntry.MemoryId = Entry.MemoryId;
                NewEntry.TokenPass = Entry.TokenPass;
                NewEntry.TokenSerialNumber = Entry.TokenSerialNumber;
                NewEntry.EconomicCode = Entry.EconomicCode;
                NewEntry.PublicKeyPath = Entry.PublicKeyPath;
                NewEntry.PrivateKeyPath = Entry.PrivateKeyPath;
                Context.SubmitChanges();
                return NewEntry.ID;
            }
        }

    }
}
