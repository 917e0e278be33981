/*
 * Maps one row of dbo.TaxCommCode for LINQ to SQL. Each property is bound to a column by its
 * Column attribute and writes through Set, inherited from LinqEntity, passing the property name.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

// The table of TaxDBDataContext: the tax-office commodity codes TaxCommCodeModel saves.
namespace ShopAcc._03Documents.Tax.TaxModels
{
	[Table(Name="dbo.TaxCommCode")]
	public class TaxCommCode : LinqEntity
	{
		private long _ID;
		/// <summary>
		/// Identity key, filled by the database on insert and synced back into the object.
		/// FrmImportTaxCode builds new rows without setting it.
		/// </summary>
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private string _Code;
		/// <summary>
		/// Code is the column the importer compares to skip commodities already stored. The column
		/// holds at most 13 characters.
		/// </summary>
		[Column(Storage="_Code", DbType="NVarChar(13)")]
		public string Code { get { return _Code; } set { Set(ref _Code, value, "Code"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		private int? _Type;
		[Column(Storage="_Type", DbType="Int")]
		public int? Type { get { return _Type; } set { Set(ref _Type, value, "Type"); } }
		private string _Date;
		/// <summary>
		/// Date, RunDate and ExpirationDate are kept as text of up to 10 characters, not as SQL
		/// dates, so the database neither checks nor orders them as dates.
		/// </summary>
		[Column(Storage="_Date", DbType="NVarChar(10)")]
		public string Date { get { return _Date; } set { Set(ref _Date, value, "Date"); } }
		private string _RunDate;
		[Column(Storage="_RunDate", DbType="NVarChar(10)")]
		public string RunDate { get { return _RunDate; } set { Set(ref _RunDate, value, "RunDate"); } }
		private string _ExpirationDate;
		[Column(Storage="_ExpirationDate", DbType="NVarChar(10)")]
		public string ExpirationDate { get { return _ExpirationDate; } set { Set(ref _ExpirationDate, value, "ExpirationDate"); } }
		private bool? _SpecialOrGeneral;
		[Column(Storage="_SpecialOrGeneral", DbType="Bit")]
		public bool? SpecialOrGeneral { get { return _SpecialOrGeneral; } set { Set(ref _SpecialOrGeneral, value, "SpecialOrGeneral"); } }
		private bool? _TaxableOrFree;
		[Column(Storage="_TaxableOrFree", DbType="Bit")]
		public bool? TaxableOrFree { get { return _TaxableOrFree; } set { Set(ref _TaxableOrFree, value, "TaxableOrFree"); } }
		private decimal? _Vat;
		/// <summary>
		/// Decimal(18,0) has scale 0, so the Vat and VatCustomPurposes columns hold whole numbers
		/// only.
		/// </summary>
		[Column(Storage="_Vat", DbType="Decimal(18,0)")]
		public decimal? Vat { get { return _Vat; } set { Set(ref _Vat, value, "Vat"); } }
		private decimal? _VatCustomPurposes;
		[Column(Storage="_VatCustomPurposes", DbType="Decimal(18,0)")]
		public decimal? VatCustomPurposes { get { return _VatCustomPurposes; } set { Set(ref _VatCustomPurposes, value, "VatCustomPurposes"); } }
	}
}
