/*
 * Reads and writes tax commodity code rows, with TaxCommCodeModel acting as both the data shape
 * and the static access point. GetList calls the stored procedure SP_TaxCommCode and treats its
 * output as JSON text. Insert and InsertList write through LINQ to SQL with a TaxDBDataContext.
 * Each helper builds its own context and sets its connection string before use, so no state is
 * shared between calls.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace ShopAcc._03Documents.Tax.TaxModels
{
    public class TaxCommCodeModel
    {
        /// <summary>
        /// An ID of 0 marks an entry that is not stored yet, and Insert uses it to choose between
        /// adding a row and updating one.
        /// </summary>
        public long ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public string Date { get; set; }
        public string RunDate { get; set; }
        public string ExpirationDate { get; set; }
        public bool SpecialOrGeneral { get; set; }
        public bool TaxableOrFree { get; set; }
        public decimal Vat { get; set; }
        public decimal VatCustomPurposes { get; set; }




        /// <summary>
        /// Runs the procedure, joins the first column of every row into one string and parses it as
        /// a JSON array. Exceptions reach the caller, but the connection is still closed in the
        /// finally.
        /// </summary>
        public static List<TaxCommCodeModel> GetList(string ConnectionString)
        {
            List<TaxCommCodeModel> response = new List<TaxCommCodeModel>();
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_TaxCommCode";


                // The procedure takes a @GetType selector, and 1 is the value this read sends.
                cmd.Parameters.AddWithValue("@GetType", 1);

                StringBuilder sb = new StringBuilder();
                SqlDataReader reader = cmd.ExecuteReader();
                // With no rows, "[]" is parsed instead of an empty string, so the caller gets an
                // empty list rather than null.
                if (reader.HasRows == false)
                {
                    sb.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        // Rows are appended with no separator, so together they must form one JSON
                        // array. For example, "[{"ID":1}," and "{"ID":2}]" join into a two-element
                        // list.
                        sb.Append(reader.GetValue(0).ToString());
                    }
                }
                // By default Newtonsoft matches JSON keys to these properties ignoring case and
                // skips keys that have no matching property.
                response = JsonConvert.DeserializeObject<List<TaxCommCodeModel>>(sb.ToString());
                return response;
            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                    conn.Close();
            }
        }

        /// <summary>
        /// Upserts one entry and returns its key. For ID 0 it returns NewEntry.ID as it stands
        /// after SubmitChanges. For any other ID it overwrites every mapped column of the existing
        /// row.
        /// </summary>
        public static long Insert(string ConnectionString, TaxCommCodeModel Entry)
        {
            if (Entry.ID == 0)
            {
                TaxDBDataContext db = new TaxDBDataContext();
                // The parameterless constructor binds the connection string from the application
                // settings, so it is replaced here before any query runs.
                db.Connection.ConnectionString = ConnectionString;
                TaxCommCode NewEntry = new TaxCommCode
                {
                    Code = Entry.Code,
                    Date = Entry.Date,
                    ExpirationDate = Entry.ExpirationDate,
                    Name = Entry.Name,
                    RunDate = Entry.RunDate,
                    SpecialOrGeneral = Entry.SpecialOrGeneral,
                    TaxableOrFree = Entry.TaxableOrFree,
                    Type = Entry.Type,
                    Vat = Entry.Vat,
                    VatCustomPurposes = Entry.VatCustomPurposes
                };
                db.TaxCommCodes.InsertOnSubmit(NewEntry);
                db.SubmitChanges();
                return NewEntry.ID;
            }
            else
            {
                TaxDBDataContext db = new TaxDBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Single throws when no row, or more than one row, has this ID, so updating a
                // missing ID fails and does not fall back to an insert.
                TaxCommCode UpdateEntry = db.TaxCommCodes.Single(p1 => p1.ID == Entry.ID);
                UpdateEntry.ID = Entry.ID;
                UpdateEntry.Code = Entry.Code;
                UpdateEntry.Date = Entry.Date;
                UpdateEntry.ExpirationDate = Entry.ExpirationDate;
                UpdateEntry.Name = Entry.Name;
                UpdateEntry.RunDate = Entry.RunDate;
                UpdateEntry.SpecialOrGeneral = Entry.SpecialOrGeneral;
                UpdateEntry.TaxableOrFree = Entry.TaxableOrFree;
                UpdateEntry.Type = Entry.Type;
                UpdateEntry.Vat = Entry.Vat;
                UpdateEntry.VatCustomPurposes = Entry.VatCustomPurposes;
                // Only the changes the context has tracked on UpdateEntry since it was loaded are
                // written.
                db.SubmitChanges();
                return UpdateEntry.ID;
            }
        }

        /// <summary>
        /// A null list is ignored, and an empty list submits nothing. Entry IDs are not copied, so
        /// every entry becomes a new row even when its ID is non-zero. All rows go out in one
        /// SubmitChanges, which LINQ to SQL runs inside a transaction.
        /// </summary>
        public static void InsertList(string ConnectionString, List<TaxCommCodeModel> EntryList)
        {
            if (EntryList != null)
            {
                TaxDBDataContext db = new TaxDBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                List<TaxCommCode> ConvEntryList = new List<TaxCommCode>();
                foreach (var Entry in EntryList)
                {
                    TaxCommCode ConvEntry = new TaxCommCode
                    {
                        Code = Entry.Code,
                        Date = Entry.Date,
                        ExpirationDate = Entry.ExpirationDate,
                        Name = Entry.Name,
                        RunDate = Entry.RunDate,
                        SpecialOrGeneral = Entry.SpecialOrGeneral,
                        TaxableOrFree = Entry.TaxableOrFree,
                        Type = Entry.Type,
                        Vat = Entry.Vat,
                        VatCustomPurposes = Entry.VatCustomPurposes
                    };
                    ConvEntryList.Add(ConvEntry);
                }
                db.TaxCommCodes.InsertAllOnSubmit(ConvEntryList);
                db.SubmitChanges();
            }
        }
    }

	/// <summary>
	/// The LINQ to SQL context for the TaxCommCode table, mapped through attributes on the entity
	/// classes.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CalsatoAccounting")]
	public class TaxDBDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static, so the attribute mapping is built once and shared by every context instance.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();

        /// <summary>
        /// Uses the connection string from the application settings. The helpers above override it
        /// for each call.
        /// </summary>
        public TaxDBDataContext() :
                base(Properties.Settings.Default.CalsatoAccountingConnectionString1, mappingSource) { }
		public TaxDBDataContext(string connection) : 
				base(connection, mappingSource) { }
		
		public TaxDBDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) { }
		
		public TaxDBDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) { }
		
		public TaxDBDataContext(System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) { }
		

		/// <summary>
		/// Returns the context's table for TaxCommCode. Queries against it become SQL and run when
		/// they are enumerated.
		/// </summary>
		public global::System.Data.Linq.Table<TaxCommCode> TaxCommCodes
		{
			get
			{
				return this.GetTable<TaxCommCode>();
			}
		}

	}
}
