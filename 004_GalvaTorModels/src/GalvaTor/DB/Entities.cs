/*
 * Maps each SQL Server table to a plain class through LINQ to SQL attributes, so a DataContext can
 * query these classes and insert, update or delete rows by submitting changes. Each property is
 * one column, and its DbType gives the column's type and nullability. A column without NOT NULL is
 * carried by a nullable value type or a string, so a NULL in the table loads as null rather than
 * as a default. None of these classes raises change notifications. A DataContext tracking them
 * therefore keeps a copy of each loaded row and finds edits by comparing against that copy when
 * changes are submitted. The classes are partial, so other declarations may add members to them.
 */
using System.Data.Linq.Mapping;

namespace GalvaTor.DB
{
	// Rows of the tables behind DBDataContext: LINQ to SQL attribute mapping, one property per
	// column the BLLs copy in or read back (types as the tables declare them).

	[Table(Name="dbo.AccountTafsili")]
	public partial class AccountTafsili
	{
		/// <summary>
		/// The server assigns the identity key, so an inserted row is written without this value.
		/// Because of AutoSync.OnInsert, the new number is read back into ID once SubmitChanges
		/// succeeds; until then ID is 0 on a new object. Every class below with the same attribute
		/// set behaves this way.
		/// </summary>
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		/// <summary>
		/// Nullable because the column allows NULL, so a row with no TafsiliLevel1ID loads as null,
		/// not 0.
		/// </summary>
		[Column(DbType="Int")] public int? TafsiliLevel1ID { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Code { get; set; }
		/// <summary>
		/// Money maps to decimal?; the column keeps four decimal places, so FirstDebit and
		/// FirstCredit are stored at that precision.
		/// </summary>
		[Column(DbType="Money")] public decimal? FirstDebit { get; set; }
		[Column(DbType="Money")] public decimal? FirstCredit { get; set; }
	}

	[Table(Name="dbo.Anbar")]
	public partial class Anbar
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		[Column(DbType="Int")] public int? TafsiliID { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Sharh { get; set; }
		[Column(DbType="Bit")] public bool? IsActive { get; set; }
		/// <summary>
		/// AnbarKind is the only NOT NULL column of this table besides ID, so it is a plain int,
		/// and a new Anbar left unset is inserted with 0.
		/// </summary>
		[Column(DbType="Int NOT NULL")] public int AnbarKind { get; set; }
	}

	[Table(Name="dbo.AnbarLocations")]
	public partial class AnbarLocation
	{
		/// <summary>
		/// This table and several below name their key Id rather than ID, and queries must use the
		/// casing each class declares.
		/// </summary>
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int Id { get; set; }
		[Column(DbType="Int")] public int? AnbarId { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Sharh { get; set; }
	}

	[Table(Name="dbo.Bank")]
	public partial class Bank
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		[Column(DbType="Int")] public int? TafsiliID { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string BankName { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Phone1 { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Phone2 { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Address1 { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Shobe { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string HesabNo { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string KartNo { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string ShabaNo { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Sharh { get; set; }
		[Column(DbType="Bit")] public bool? IsActive { get; set; }
		[Column(DbType="Bit")] public bool? IsPos { get; set; }
		/// <summary>
		/// All money columns of Bank are nullable, so C# arithmetic on them yields null when any
		/// operand is null: 1000 + null gives null unless a value is substituted first.
		/// </summary>
		[Column(DbType="Money")] public decimal? OrgTashilatPrice { get; set; }
		[Column(DbType="Money")] public decimal? TashilatPrice { get; set; }
		[Column(DbType="Int")] public int? GhestCount { get; set; }
		[Column(DbType="Money")] public decimal? OrgGhestPrice { get; set; }
		[Column(DbType="Money")] public decimal? GhestPrice { get; set; }
		[Column(DbType="Money")] public decimal? Karmozd { get; set; }
		[Column(DbType="Money")] public decimal? Sood { get; set; }
		[Column(DbType="Money")] public decimal? TotalSood { get; set; }
		/// <summary>
		/// BeginDate is stored as text, not as a date, so the database compares and sorts it as a
		/// string.
		/// </summary>
		[Column(DbType="NVarChar(MAX)")] public string BeginDate { get; set; }
		[Column(DbType="Bit")] public bool? IsLongTashilat { get; set; }
	}

	[Table(Name="dbo.Barcode")]
	public partial class Barcode
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		[Column(DbType="Int")] public int? CommodityID { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
		/// <summary>
		/// Float maps to double?, so DefaultQnt can hold fractions with binary rounding, unlike the
		/// fixed four places of the money columns.
		/// </summary>
		[Column(DbType="Float")] public double? DefaultQnt { get; set; }
		[Column(DbType="Int")] public int? SizeID { get; set; }
		[Column(DbType="Int")] public int? ColorID { get; set; }
	}

	[Table(Name="dbo.Cash")]
	public partial class Cash
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		[Column(DbType="Int")] public int? TafsiliID { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Sharh { get; set; }
		[Column(DbType="Bit")] public bool? IsActive { get; set; }
	}

	[Table(Name="dbo.ColorList")]
	public partial class ColorList
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
	}

	[Table(Name="dbo.ComPrice")]
	public partial class ComPrice
	{
		/// <summary>
		/// ComPrice is keyed by BigInt, so ID is long; CommodityColor and CommoditySize below do
		/// the same.
		/// </summary>
		[Column(DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public long ID { get; set; }
		[Column(DbType="Int")] public int? DocTypeID { get; set; }
		[Column(DbType="Int")] public int? CommodityID { get; set; }
		/// <summary>
		/// Unlike most text columns here, DocTypeName and ChangeDate have fixed limits of 50 and 10
		/// characters, and values must stay within them.
		/// </summary>
		[Column(DbType="NVarChar(50)")] public string DocTypeName { get; set; }
		[Column(DbType="Int")] public int? PType { get; set; }
		[Column(DbType="NVarChar(10)")] public string ChangeDate { get; set; }
		[Column(DbType="Money")] public decimal? Price { get; set; }
		[Column(DbType="Int")] public int? SizeID { get; set; }
		[Column(DbType="Int")] public int? ColorID { get; set; }
		/// <summary>
		/// DocRefrenceID is BigInt like the long keys, so it is long? rather than int?.
		/// </summary>
		[Column(DbType="BigInt")] public long? DocRefrenceID { get; set; }
	}

	[Table(Name="dbo.Commodity")]
	public partial class Commodity
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		[Column(DbType="Int")] public int? CommoditySubGroupID { get; set; }
		/// <summary>
		/// Name and Code are capped at 255 and 10 characters here, while most other tables use
		/// NVarChar(MAX).
		/// </summary>
		[Column(DbType="NVarChar(255)")] public string Name { get; set; }
		[Column(DbType="NVarChar(10)")] public string Code { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Sharh { get; set; }
		[Column(DbType="NVarChar(50)")] public string Serial { get; set; }
		[Column(DbType="Bit")] public bool? IsTax { get; set; }
		[Column(DbType="Bit")] public bool? IsActive { get; set; }
		[Column(DbType="Int")] public int? CommodityUnitID { get; set; }
		[Column(DbType="Int")] public int? CommoditySUnitID { get; set; }
		[Column(DbType="Float")] public double? SubUnitZarib { get; set; }
		[Column(DbType="Int")] public int? CommodityKindID { get; set; }
		/// <summary>
		/// DiscountPercent is a double? here but an int? in DiscountPattern, so a value such as
		/// 12.5 can be held on a Commodity but not on a DiscountPattern.
		/// </summary>
		[Column(DbType="Float")] public double? DiscountPercent { get; set; }
		[Column(DbType="Bit")] public bool? IsSiteSale { get; set; }
		[Column(DbType="Bit")] public bool? IsAppSale { get; set; }
		[Column(DbType="Int")] public int? TolidCompanyId { get; set; }
		[Column(DbType="NVarChar(50)")] public string FastCode { get; set; }
		[Column(DbType="Int")] public int? UnitKind { get; set; }
	}

	[Table(Name="dbo.CommodityColor")]
	public partial class CommodityColor
	{
		/// <summary>
		/// CommodityColor only pairs a CommodityID with a ColorID. No uniqueness on the pair is
		/// declared in this mapping.
		/// </summary>
		[Column(DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public long ID { get; set; }
		[Column(DbType="Int")] public int? CommodityID { get; set; }
		[Column(DbType="Int")] public int? ColorID { get; set; }
	}

	[Table(Name="dbo.CommodityGroup")]
	public partial class CommodityGroup
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Code { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
	}

	[Table(Name="dbo.CommodityImage")]
	public partial class CommodityImage
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		[Column(DbType="Int")] public int? CommodityID { get; set; }
		[Column(DbType="Int")] public int? ImageNo { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string ImagePath { get; set; }
		[Column(DbType="Int")] public int? ImageQuality { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string ImageName { get; set; }
	}

	[Table(Name="dbo.CommodityLocations")]
	public partial class CommodityLocation
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int Id { get; set; }
		/// <summary>
		/// CommodityLocation links two nullable ids with no Association mapped, so related rows are
		/// reached only by joins written in queries.
		/// </summary>
		[Column(DbType="Int")] public int? CommodityId { get; set; }
		[Column(DbType="Int")] public int? LocationId { get; set; }
	}

	[Table(Name="dbo.CommodityQntLimit")]
	public partial class CommodityQntLimit
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int Id { get; set; }
		[Column(DbType="Int")] public int? CommodityId { get; set; }
		[Column(DbType="Int")] public int? AnbarId { get; set; }
		/// <summary>
		/// MinQuantity and MaxQuantity are independent nullable values, and nothing in this mapping
		/// relates the two.
		/// </summary>
		[Column(DbType="Float")] public double? MinQuantity { get; set; }
		[Column(DbType="Float")] public double? MaxQuantity { get; set; }
	}

	[Table(Name="dbo.CommoditySize")]
	public partial class CommoditySize
	{
		[Column(DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public long ID { get; set; }
		[Column(DbType="Int")] public int? CommodityID { get; set; }
		[Column(DbType="Int")] public int? SizeID { get; set; }
	}

	[Table(Name="dbo.CommoditySubGroup")]
	public partial class CommoditySubGroup
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		[Column(DbType="Int")] public int? CommodityGroupID { get; set; }
		[Column(DbType="NVarChar(255)")] public string Name { get; set; }
		/// <summary>
		/// Code holds at most 4 characters, the shortest code column among the groups.
		/// </summary>
		[Column(DbType="NVarChar(4)")] public string Code { get; set; }
		[Column(DbType="Int")] public int? KitchenID { get; set; }
	}

	[Table(Name="dbo.CommodityUnit")]
	public partial class CommodityUnit
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
	}

	[Table(Name="dbo.DiscountPattern")]
	public partial class DiscountPattern
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int Id { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
		[Column(DbType="Int")] public int? DiscountPercent { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Sharh { get; set; }
	}

	[Table(Name="dbo.FirstMojudi")]
	public partial class FirstMojudi
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		[Column(DbType="Int")] public int? CommodityID { get; set; }
		[Column(DbType="Int")] public int? SizeID { get; set; }
		[Column(DbType="Int")] public int? ColorID { get; set; }
		[Column(DbType="Float")] public double? Quantity { get; set; }
		/// <summary>
		/// SalMali is NOT NULL yet still a string, since strings are reference types. A FirstMojudi
		/// inserted with SalMali left null is refused by the database, and the value is limited to
		/// 4 characters.
		/// </summary>
		[Column(DbType="NVarChar(4) NOT NULL")] public string SalMali { get; set; }
	}

	[Table(Name="dbo.Kitchens")]
	public partial class Kitchen
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string PrinterName { get; set; }
	}

	[Table(Name="dbo.Persons")]
	public partial class Person
	{
		/// <summary>
		/// Persons is keyed by TafsiliID with no identity, so the caller must set it before
		/// inserting; nothing is read back. A second row with an existing TafsiliID cannot be
		/// inserted.
		/// </summary>
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)] public int TafsiliID { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
	}

	[Table(Name="dbo.PersonsGroup")]
	public partial class PersonsGroup
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Code { get; set; }
		[Column(DbType="Int")] public int? PersonsKind { get; set; }
	}

	[Table(Name="dbo.Pos")]
	public partial class Po
	{
		/// <summary>
		/// Class Po is mapped to table dbo.Pos, so LINQ queries use the class name and the SQL uses
		/// the table name.
		/// </summary>
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
	}

	[Table(Name="dbo.ProjectCenters")]
	public partial class ProjectCenter
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Sharh { get; set; }
	}

	[Table(Name="dbo.SalMali")]
	public partial class SalMali
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		/// <summary>
		/// The column is named SalMali, but a C# member may not share its enclosing class's name.
		/// The property is therefore SalMali1, and Name maps it back to the column.
		/// </summary>
		[Column(Name="SalMali", DbType="NVarChar(4)")] public string SalMali1 { get; set; }
		[Column(DbType="Float")] public double? MaliatPercent { get; set; }
		[Column(DbType="Float")] public double? AvarezPercent { get; set; }
		[Column(DbType="Bit")] public bool? IsLocked { get; set; }
	}

	[Table(Name="dbo.SizeList")]
	public partial class SizeList
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
	}

	[Table(Name="dbo.Tankhah")]
	public partial class Tankhah
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		[Column(DbType="Int")] public int? TafsiliID { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Sharh { get; set; }
		[Column(DbType="Bit")] public bool? IsActive { get; set; }
	}

	[Table(Name="dbo.TolidCompany")]
	public partial class TolidCompany
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int Id { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Phone { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Address { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Sharh { get; set; }
	}

	[Table(Name="dbo.UserAllow")]
	public partial class UserAllow
	{
		/// <summary>
		/// UserAllow holds four nullable ids with no Association mapped, so this mapping accepts
		/// any combination, including all null.
		/// </summary>
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int Id { get; set; }
		[Column(DbType="Int")] public int? MenuId { get; set; }
		[Column(DbType="Int")] public int? UserId { get; set; }
		[Column(DbType="Int")] public int? FormsId { get; set; }
		[Column(DbType="Int")] public int? ButtonsId { get; set; }
	}

	[Table(Name="dbo.UserTable")]
	public partial class UserTable
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Mobile { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Pass { get; set; }
		[Column(DbType="Bit")] public bool? IsAdmin { get; set; }
	}
}
