/*
 * Maps each table of the definitions database onto a LINQ to SQL entity whose properties mirror
 * its columns. Every property keeps its value in the private field named as Storage, so LINQ to
 * SQL fills that field directly when reading a row, while assignments go through LinqEntity.Set
 * with the field and the property name. The types follow one pattern: Int becomes int?, BigInt
 * long?, NVarChar string, Money decimal?, Float double? and Bit bool?, all nullable except the
 * identity keys. Only CommodityGroup declares an association; every other link between tables is a
 * plain nullable ID with no navigation property.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

// The entities of DefinitionUpdateDBDataContext (besides Commodity, CommoditySubGroup, Kitchen and TaxInfo):
// one per table, with the columns the DefinitionBLL classes copy into them.
namespace ShopAcc._02Definition.DefinitionDAL
{
	/// <summary>
	/// AccountKol adds GroupID, and AccountMoein adds KolID and Mahiat, to the same code-and-name
	/// pair that AccountGroup holds.
	/// </summary>
	[Table(Name="dbo.AccountGroup")]
	public class AccountGroup : LinqEntity
	{
		private int _ID;
		/// <summary>
		/// Like every key here, ID is an identity column. LINQ to SQL omits it from the INSERT, and
		/// AutoSync.OnInsert writes the generated value back after SubmitChanges, so a new entity
		/// carries 0 until it is submitted.
		/// </summary>
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		/// <summary>
		/// Codes in these tables are NVarChar(MAX) text, so ordering by Code is string order: "10"
		/// sorts before "9" unless the query converts the value.
		/// </summary>
		private string _Code;
		[Column(Storage="_Code", DbType="NVarChar(MAX)")]
		public string Code { get { return _Code; } set { Set(ref _Code, value, "Code"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
	}

	[Table(Name="dbo.AccountKol")]
	public class AccountKol : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		/// <summary>
		/// GroupID is nullable and declares no association, so a row can exist with no group and
		/// has no navigation property; any join to AccountGroup has to be written in the query.
		/// </summary>
		private int? _GroupID;
		[Column(Storage="_GroupID", DbType="Int")]
		public int? GroupID { get { return _GroupID; } set { Set(ref _GroupID, value, "GroupID"); } }
		private string _Code;
		[Column(Storage="_Code", DbType="NVarChar(MAX)")]
		public string Code { get { return _Code; } set { Set(ref _Code, value, "Code"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
	}

	[Table(Name="dbo.AccountMoein")]
	public class AccountMoein : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		/// <summary>
		/// KolID follows the same pattern: a nullable integer with no declared association.
		/// </summary>
		private int? _KolID;
		[Column(Storage="_KolID", DbType="Int")]
		public int? KolID { get { return _KolID; } set { Set(ref _KolID, value, "KolID"); } }
		private string _Code;
		[Column(Storage="_Code", DbType="NVarChar(MAX)")]
		public string Code { get { return _Code; } set { Set(ref _Code, value, "Code"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		/// <summary>
		/// Mahiat is stored as a nullable integer, and the mapping places no range on it.
		/// </summary>
		private int? _Mahiat;
		[Column(Storage="_Mahiat", DbType="Int")]
		public int? Mahiat { get { return _Mahiat; } set { Set(ref _Mahiat, value, "Mahiat"); } }
	}

	/// <summary>
	/// PersonsBLL.Delete removes rows of this table with plain SQL, matching ID against
	/// Persons.TafsiliID, so that delete never passes through this entity.
	/// </summary>
	[Table(Name="dbo.AccountTafsili")]
	public class AccountTafsili : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private int? _TafsiliLevel1ID;
		[Column(Storage="_TafsiliLevel1ID", DbType="Int")]
		public int? TafsiliLevel1ID { get { return _TafsiliLevel1ID; } set { Set(ref _TafsiliLevel1ID, value, "TafsiliLevel1ID"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		private string _Code;
		[Column(Storage="_Code", DbType="NVarChar(MAX)")]
		public string Code { get { return _Code; } set { Set(ref _Code, value, "Code"); } }
		/// <summary>
		/// FirstDebit and FirstCredit are Money, which SQL Server stores with four decimal places,
		/// so a decimal with more places is rounded on save. An amount never set reads back as
		/// null, not 0.
		/// </summary>
		private decimal? _FirstDebit;
		[Column(Storage="_FirstDebit", DbType="Money")]
		public decimal? FirstDebit { get { return _FirstDebit; } set { Set(ref _FirstDebit, value, "FirstDebit"); } }
		private decimal? _FirstCredit;
		[Column(Storage="_FirstCredit", DbType="Money")]
		public decimal? FirstCredit { get { return _FirstCredit; } set { Set(ref _FirstCredit, value, "FirstCredit"); } }
	}

	[Table(Name="dbo.Anbar")]
	public class Anbar : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		/// <summary>
		/// Anbar, Bank, Cash and Tankhah each hold a TafsiliID: a nullable integer with no declared
		/// association, so loading one of them never loads its account row.
		/// </summary>
		private int? _TafsiliID;
		[Column(Storage="_TafsiliID", DbType="Int")]
		public int? TafsiliID { get { return _TafsiliID; } set { Set(ref _TafsiliID, value, "TafsiliID"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		private string _Sharh;
		[Column(Storage="_Sharh", DbType="NVarChar(MAX)")]
		public string Sharh { get { return _Sharh; } set { Set(ref _Sharh, value, "Sharh"); } }
		/// <summary>
		/// IsActive is bool? here, as in Bank, Cash and Tankhah. PersonsBLL, by contrast, sends
		/// IsActive as a plain bool, so persons saved through it never store NULL there.
		/// </summary>
		private bool? _IsActive;
		[Column(Storage="_IsActive", DbType="Bit")]
		public bool? IsActive { get { return _IsActive; } set { Set(ref _IsActive, value, "IsActive"); } }
		/// <summary>
		/// AnbarKind is a nullable integer, and the mapping does not restrict it to any set of
		/// values.
		/// </summary>
		private int? _AnbarKind;
		[Column(Storage="_AnbarKind", DbType="Int")]
		public int? AnbarKind { get { return _AnbarKind; } set { Set(ref _AnbarKind, value, "AnbarKind"); } }
	}

	/// <summary>
	/// The class name is singular while the table is dbo.AnbarLocations; the Table attribute, not
	/// the class name, decides which table is queried. The key here is spelled Id, not ID, and LINQ
	/// queries must use that exact name.
	/// </summary>
	[Table(Name="dbo.AnbarLocations")]
	public class AnbarLocation : LinqEntity
	{
		private int _Id;
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get { return _Id; } set { Set(ref _Id, value, "Id"); } }
		/// <summary>
		/// AnbarId is nullable, so a location row need not belong to any Anbar.
		/// </summary>
		private int? _AnbarId;
		[Column(Storage="_AnbarId", DbType="Int")]
		public int? AnbarId { get { return _AnbarId; } set { Set(ref _AnbarId, value, "AnbarId"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		private string _Sharh;
		[Column(Storage="_Sharh", DbType="NVarChar(MAX)")]
		public string Sharh { get { return _Sharh; } set { Set(ref _Sharh, value, "Sharh"); } }
	}

	[Table(Name="dbo.Bank")]
	public class Bank : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private int? _TafsiliID;
		[Column(Storage="_TafsiliID", DbType="Int")]
		public int? TafsiliID { get { return _TafsiliID; } set { Set(ref _TafsiliID, value, "TafsiliID"); } }
		/// <summary>
		/// BankName and Name are separate text columns, and nothing in the mapping derives one from
		/// the other.
		/// </summary>
		private string _BankName;
		[Column(Storage="_BankName", DbType="NVarChar(MAX)")]
		public string BankName { get { return _BankName; } set { Set(ref _BankName, value, "BankName"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		private string _Phone1;
		[Column(Storage="_Phone1", DbType="NVarChar(MAX)")]
		public string Phone1 { get { return _Phone1; } set { Set(ref _Phone1, value, "Phone1"); } }
		private string _Phone2;
		[Column(Storage="_Phone2", DbType="NVarChar(MAX)")]
		public string Phone2 { get { return _Phone2; } set { Set(ref _Phone2, value, "Phone2"); } }
		private string _Address1;
		[Column(Storage="_Address1", DbType="NVarChar(MAX)")]
		public string Address1 { get { return _Address1; } set { Set(ref _Address1, value, "Address1"); } }
		private string _Shobe;
		[Column(Storage="_Shobe", DbType="NVarChar(MAX)")]
		public string Shobe { get { return _Shobe; } set { Set(ref _Shobe, value, "Shobe"); } }
		/// <summary>
		/// HesabNo, KartNo and ShabaNo are kept as text, not numbers, so leading zeros survive and
		/// no numeric range applies.
		/// </summary>
		private string _HesabNo;
		[Column(Storage="_HesabNo", DbType="NVarChar(MAX)")]
		public string HesabNo { get { return _HesabNo; } set { Set(ref _HesabNo, value, "HesabNo"); } }
		private string _KartNo;
		[Column(Storage="_KartNo", DbType="NVarChar(MAX)")]
		public string KartNo { get { return _KartNo; } set { Set(ref _KartNo, value, "KartNo"); } }
		private string _ShabaNo;
		[Column(Storage="_ShabaNo", DbType="NVarChar(MAX)")]
		public string ShabaNo { get { return _ShabaNo; } set { Set(ref _ShabaNo, value, "ShabaNo"); } }
		private string _Sharh;
		[Column(Storage="_Sharh", DbType="NVarChar(MAX)")]
		public string Sharh { get { return _Sharh; } set { Set(ref _Sharh, value, "Sharh"); } }
		private bool? _IsActive;
		[Column(Storage="_IsActive", DbType="Bit")]
		public bool? IsActive { get { return _IsActive; } set { Set(ref _IsActive, value, "IsActive"); } }
		/// <summary>
		/// IsPos and IsActive are Bit columns read as bool?. A NULL reads as null, so a test such
		/// as IsActive == true treats a NULL row as inactive.
		/// </summary>
		private bool? _IsPos;
		[Column(Storage="_IsPos", DbType="Bit")]
		public bool? IsPos { get { return _IsPos; } set { Set(ref _IsPos, value, "IsPos"); } }
		/// <summary>
		/// OrgTashilatPrice through TotalSood are independent Money columns. The mapping computes
		/// none of them from the others, so each is stored exactly as assigned, rounded to four
		/// decimal places.
		/// </summary>
		private decimal? _OrgTashilatPrice;
		[Column(Storage="_OrgTashilatPrice", DbType="Money")]
		public decimal? OrgTashilatPrice { get { return _OrgTashilatPrice; } set { Set(ref _OrgTashilatPrice, value, "OrgTashilatPrice"); } }
		private decimal? _TashilatPrice;
		[Column(Storage="_TashilatPrice", DbType="Money")]
		public decimal? TashilatPrice { get { return _TashilatPrice; } set { Set(ref _TashilatPrice, value, "TashilatPrice"); } }
		/// <summary>
		/// GhestCount is the one whole-number column among these amounts: Int rather than Money.
		/// </summary>
		private int? _GhestCount;
		[Column(Storage="_GhestCount", DbType="Int")]
		public int? GhestCount { get { return _GhestCount; } set { Set(ref _GhestCount, value, "GhestCount"); } }
		private decimal? _OrgGhestPrice;
		[Column(Storage="_OrgGhestPrice", DbType="Money")]
		public decimal? OrgGhestPrice { get { return _OrgGhestPrice; } set { Set(ref _OrgGhestPrice, value, "OrgGhestPrice"); } }
		private decimal? _GhestPrice;
		[Column(Storage="_GhestPrice", DbType="Money")]
		public decimal? GhestPrice { get { return _GhestPrice; } set { Set(ref _GhestPrice, value, "GhestPrice"); } }
		private decimal? _Karmozd;
		[Column(Storage="_Karmozd", DbType="Money")]
		public decimal? Karmozd { get { return _Karmozd; } set { Set(ref _Karmozd, value, "Karmozd"); } }
		private decimal? _Sood;
		[Column(Storage="_Sood", DbType="Money")]
		public decimal? Sood { get { return _Sood; } set { Set(ref _Sood, value, "Sood"); } }
		private decimal? _TotalSood;
		[Column(Storage="_TotalSood", DbType="Money")]
		public decimal? TotalSood { get { return _TotalSood; } set { Set(ref _TotalSood, value, "TotalSood"); } }
		/// <summary>
		/// BeginDate is text (NVarChar(MAX)), not a date type, so the database neither checks nor
		/// orders it as a date. String order matches date order only when every value has the same
		/// fixed layout.
		/// </summary>
		private string _BeginDate;
		[Column(Storage="_BeginDate", DbType="NVarChar(MAX)")]
		public string BeginDate { get { return _BeginDate; } set { Set(ref _BeginDate, value, "BeginDate"); } }
		private bool? _IsLongTashilat;
		[Column(Storage="_IsLongTashilat", DbType="Bit")]
		public bool? IsLongTashilat { get { return _IsLongTashilat; } set { Set(ref _IsLongTashilat, value, "IsLongTashilat"); } }
	}

	[Table(Name="dbo.Barcode")]
	public class Barcode : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		/// <summary>
		/// CommodityID is a nullable integer with no association, so a barcode loads without its
		/// commodity.
		/// </summary>
		private int? _CommodityID;
		[Column(Storage="_CommodityID", DbType="Int")]
		public int? CommodityID { get { return _CommodityID; } set { Set(ref _CommodityID, value, "CommodityID"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		/// <summary>
		/// DefaultQnt is Float, read as double?, so a quantity such as 0.1 is held in binary
		/// floating point and may not compare exactly equal after arithmetic.
		/// </summary>
		private double? _DefaultQnt;
		[Column(Storage="_DefaultQnt", DbType="Float")]
		public double? DefaultQnt { get { return _DefaultQnt; } set { Set(ref _DefaultQnt, value, "DefaultQnt"); } }
		/// <summary>
		/// SizeID and ColorID share their names and int? type with the columns in CommoditySize,
		/// CommodityColor, ComPrice and FirstMojudi, but no association ties any of them together.
		/// </summary>
		private int? _SizeID;
		[Column(Storage="_SizeID", DbType="Int")]
		public int? SizeID { get { return _SizeID; } set { Set(ref _SizeID, value, "SizeID"); } }
		private int? _ColorID;
		[Column(Storage="_ColorID", DbType="Int")]
		public int? ColorID { get { return _ColorID; } set { Set(ref _ColorID, value, "ColorID"); } }
	}

	/// <summary>
	/// Cash and Tankhah map the same five columns with the same types.
	/// </summary>
	[Table(Name="dbo.Cash")]
	public class Cash : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private int? _TafsiliID;
		[Column(Storage="_TafsiliID", DbType="Int")]
		public int? TafsiliID { get { return _TafsiliID; } set { Set(ref _TafsiliID, value, "TafsiliID"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		private string _Sharh;
		[Column(Storage="_Sharh", DbType="NVarChar(MAX)")]
		public string Sharh { get { return _Sharh; } set { Set(ref _Sharh, value, "Sharh"); } }
		private bool? _IsActive;
		[Column(Storage="_IsActive", DbType="Bit")]
		public bool? IsActive { get { return _IsActive; } set { Set(ref _IsActive, value, "IsActive"); } }
	}

	[Table(Name="dbo.City")]
	public class City : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		/// <summary>
		/// City.Code is BigInt, read as long?, unlike the text codes of the account and commodity
		/// groups, so it sorts numerically.
		/// </summary>
		private long? _Code;
		[Column(Storage="_Code", DbType="BigInt")]
		public long? Code { get { return _Code; } set { Set(ref _Code, value, "Code"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
	}

	/// <summary>
	/// ColorList and SizeList each map only a key and a name, and the other tables hold those keys
	/// as ColorID and SizeID.
	/// </summary>
	[Table(Name="dbo.ColorList")]
	public class ColorList : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
	}

	[Table(Name="dbo.CommodityColor")]
	public class CommodityColor : LinqEntity
	{
		/// <summary>
		/// CommodityColor, CommoditySize, ComPrice and Document use BigInt identity keys, so their
		/// IDs are long while the CommodityID and ColorID they hold stay int?.
		/// </summary>
		private long _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		/// <summary>
		/// Each row pairs one CommodityID with one ColorID. The mapping declares no unique key over
		/// the pair, so it does not stop the same pair from being inserted twice.
		/// </summary>
		private int? _CommodityID;
		[Column(Storage="_CommodityID", DbType="Int")]
		public int? CommodityID { get { return _CommodityID; } set { Set(ref _CommodityID, value, "CommodityID"); } }
		private int? _ColorID;
		[Column(Storage="_ColorID", DbType="Int")]
		public int? ColorID { get { return _ColorID; } set { Set(ref _ColorID, value, "ColorID"); } }
	}

	[Table(Name="dbo.CommodityGroup")]
	public class CommodityGroup : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private string _Code;
		[Column(Storage="_Code", DbType="NVarChar(MAX)")]
		public string Code { get { return _Code; } set { Set(ref _Code, value, "Code"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		/// <summary>
		/// The set is created once in the constructor, and the property setter copies the given
		/// items into it with Assign rather than replacing the field, so the attach and detach
		/// actions below stay in force.
		/// </summary>
		private EntitySet<CommoditySubGroup> _CommoditySubGroups;
		public CommodityGroup()
		{
			// The first action runs when a subgroup is added to the set and points its
			// CommodityGroup back at this group. The second runs on removal and clears that
			// reference, so both ends agree in memory before anything is submitted.
			this._CommoditySubGroups = new EntitySet<CommoditySubGroup>(e => e.CommodityGroup = this, e => e.CommodityGroup = null);
		}
		/// <summary>The other end of CommoditySubGroup.CommodityGroup, which adds and removes the subgroup here.</summary>
		[Association(Name="CommodityGroup_CommoditySubGroup", Storage="_CommoditySubGroups", ThisKey="ID", OtherKey="CommodityGroupID")]
		public EntitySet<CommoditySubGroup> CommoditySubGroups { get { return _CommoditySubGroups; } set { _CommoditySubGroups.Assign(value); } }
	}

	[Table(Name="dbo.CommodityImage")]
	public class CommodityImage : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private int? _CommodityID;
		[Column(Storage="_CommodityID", DbType="Int")]
		public int? CommodityID { get { return _CommodityID; } set { Set(ref _CommodityID, value, "CommodityID"); } }
		/// <summary>
		/// ImageNo and ImageQuality are unconstrained nullable integers stored beside the text
		/// ImagePath and ImageName; the entity holds no image bytes.
		/// </summary>
		private int? _ImageNo;
		[Column(Storage="_ImageNo", DbType="Int")]
		public int? ImageNo { get { return _ImageNo; } set { Set(ref _ImageNo, value, "ImageNo"); } }
		private string _ImagePath;
		[Column(Storage="_ImagePath", DbType="NVarChar(MAX)")]
		public string ImagePath { get { return _ImagePath; } set { Set(ref _ImagePath, value, "ImagePath"); } }
		private int? _ImageQuality;
		[Column(Storage="_ImageQuality", DbType="Int")]
		public int? ImageQuality { get { return _ImageQuality; } set { Set(ref _ImageQuality, value, "ImageQuality"); } }
		private string _ImageName;
		[Column(Storage="_ImageName", DbType="NVarChar(MAX)")]
		public string ImageName { get { return _ImageName; } set { Set(ref _ImageName, value, "ImageName"); } }
	}

	/// <summary>
	/// Only the key is mapped, so a query on this class can return and filter by ID alone, and no
	/// other column of the table is ever read. Customer, Document, FactorSetting, Hazine,
	/// PercentPattern, PercentPatternDetail, Person, PersonsPoint, Points1 and SendSm follow the
	/// same rule.
	/// </summary>
	[Table(Name="dbo.CommodityKind")]
	public class CommodityKind : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
	}

	/// <summary>
	/// Links a commodity to a location through two nullable integers, CommodityId and LocationId,
	/// using the Id spelling throughout.
	/// </summary>
	[Table(Name="dbo.CommodityLocations")]
	public class CommodityLocation : LinqEntity
	{
		private int _Id;
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get { return _Id; } set { Set(ref _Id, value, "Id"); } }
		private int? _CommodityId;
		[Column(Storage="_CommodityId", DbType="Int")]
		public int? CommodityId { get { return _CommodityId; } set { Set(ref _CommodityId, value, "CommodityId"); } }
		private int? _LocationId;
		[Column(Storage="_LocationId", DbType="Int")]
		public int? LocationId { get { return _LocationId; } set { Set(ref _LocationId, value, "LocationId"); } }
	}

	[Table(Name="dbo.CommodityQntLimit")]
	public class CommodityQntLimit : LinqEntity
	{
		private int _Id;
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get { return _Id; } set { Set(ref _Id, value, "Id"); } }
		/// <summary>
		/// A limit row names a commodity and an Anbar by two nullable integers. A null AnbarId ties
		/// the row to no Anbar, and the mapping does not prevent two limits for the same pair.
		/// </summary>
		private int? _CommodityId;
		[Column(Storage="_CommodityId", DbType="Int")]
		public int? CommodityId { get { return _CommodityId; } set { Set(ref _CommodityId, value, "CommodityId"); } }
		private int? _AnbarId;
		[Column(Storage="_AnbarId", DbType="Int")]
		public int? AnbarId { get { return _AnbarId; } set { Set(ref _AnbarId, value, "AnbarId"); } }
		/// <summary>
		/// MinQuantity and MaxQuantity are independent nullable doubles. The mapping does not
		/// require MinQuantity to be at most MaxQuantity, and either may be null.
		/// </summary>
		private double? _MinQuantity;
		[Column(Storage="_MinQuantity", DbType="Float")]
		public double? MinQuantity { get { return _MinQuantity; } set { Set(ref _MinQuantity, value, "MinQuantity"); } }
		private double? _MaxQuantity;
		[Column(Storage="_MaxQuantity", DbType="Float")]
		public double? MaxQuantity { get { return _MaxQuantity; } set { Set(ref _MaxQuantity, value, "MaxQuantity"); } }
	}

	[Table(Name="dbo.CommoditySize")]
	public class CommoditySize : LinqEntity
	{
		private long _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private int? _CommodityID;
		[Column(Storage="_CommodityID", DbType="Int")]
		public int? CommodityID { get { return _CommodityID; } set { Set(ref _CommodityID, value, "CommodityID"); } }
		private int? _SizeID;
		[Column(Storage="_SizeID", DbType="Int")]
		public int? SizeID { get { return _SizeID; } set { Set(ref _SizeID, value, "SizeID"); } }
	}

	[Table(Name="dbo.CommodityUnit")]
	public class CommodityUnit : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
	}

	[Table(Name="dbo.ComPrice")]
	public class ComPrice : LinqEntity
	{
		private long _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private int? _DocTypeID;
		[Column(Storage="_DocTypeID", DbType="Int")]
		public int? DocTypeID { get { return _DocTypeID; } set { Set(ref _DocTypeID, value, "DocTypeID"); } }
		private int? _CommodityID;
		[Column(Storage="_CommodityID", DbType="Int")]
		public int? CommodityID { get { return _CommodityID; } set { Set(ref _CommodityID, value, "CommodityID"); } }
		/// <summary>
		/// DocTypeName is NVarChar(50), so a name longer than 50 characters is rejected by SQL
		/// Server on submit rather than cut short.
		/// </summary>
		private string _DocTypeName;
		[Column(Storage="_DocTypeName", DbType="NVarChar(50)")]
		public string DocTypeName { get { return _DocTypeName; } set { Set(ref _DocTypeName, value, "DocTypeName"); } }
		/// <summary>
		/// PType, DocTypeID, SizeID and ColorID are all nullable and none is part of the key, so
		/// several price rows may share the same CommodityID and values; only ID is unique in the
		/// mapping.
		/// </summary>
		private int? _PType;
		[Column(Storage="_PType", DbType="Int")]
		public int? PType { get { return _PType; } set { Set(ref _PType, value, "PType"); } }
		/// <summary>
		/// ChangeDate is NVarChar(10): text of at most ten characters rather than a date type, so
		/// comparisons on it are string comparisons.
		/// </summary>
		private string _ChangeDate;
		[Column(Storage="_ChangeDate", DbType="NVarChar(10)")]
		public string ChangeDate { get { return _ChangeDate; } set { Set(ref _ChangeDate, value, "ChangeDate"); } }
		/// <summary>
		/// Price is Money, read as decimal?, with four decimal places kept by the server.
		/// </summary>
		private decimal? _Price;
		[Column(Storage="_Price", DbType="Money")]
		public decimal? Price { get { return _Price; } set { Set(ref _Price, value, "Price"); } }
		private int? _SizeID;
		[Column(Storage="_SizeID", DbType="Int")]
		public int? SizeID { get { return _SizeID; } set { Set(ref _SizeID, value, "SizeID"); } }
		private int? _ColorID;
		[Column(Storage="_ColorID", DbType="Int")]
		public int? ColorID { get { return _ColorID; } set { Set(ref _ColorID, value, "ColorID"); } }
		/// <summary>
		/// DocRefrenceID is long?, matching the BigInt key of Document, while DocTypeID stays int?.
		/// </summary>
		private long? _DocRefrenceID;
		[Column(Storage="_DocRefrenceID", DbType="BigInt")]
		public long? DocRefrenceID { get { return _DocRefrenceID; } set { Set(ref _DocRefrenceID, value, "DocRefrenceID"); } }
	}

	[Table(Name="dbo.Customer")]
	public class Customer : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
	}

	/// <summary>
	/// PersonsBLL sends DiscountPatternId as a non-nullable int, so a person saved with no pattern
	/// carries 0 in Persons rather than NULL, and 0 is never an identity value this table hands out
	/// by default.
	/// </summary>
	[Table(Name="dbo.DiscountPattern")]
	public class DiscountPattern : LinqEntity
	{
		private int _Id;
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get { return _Id; } set { Set(ref _Id, value, "Id"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		/// <summary>
		/// DiscountPercent is Int, so only whole percentages fit: 12.5 cannot be stored.
		/// </summary>
		private int? _DiscountPercent;
		[Column(Storage="_DiscountPercent", DbType="Int")]
		public int? DiscountPercent { get { return _DiscountPercent; } set { Set(ref _DiscountPercent, value, "DiscountPercent"); } }
		private string _Sharh;
		[Column(Storage="_Sharh", DbType="NVarChar(MAX)")]
		public string Sharh { get { return _Sharh; } set { Set(ref _Sharh, value, "Sharh"); } }
	}

	[Table(Name="dbo.Document")]
	public class Document : LinqEntity
	{
		private long _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
	}

	[Table(Name="dbo.FactorSetting")]
	public class FactorSetting : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
	}

	[Table(Name="dbo.FirstMojudi")]
	public class FirstMojudi : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		/// <summary>
		/// The mapping keys a quantity row by ID only. CommodityID, SizeID, ColorID and SalMali are
		/// plain nullable columns, so two rows for the same commodity, size, colour and year are
		/// not prevented here.
		/// </summary>
		private int? _CommodityID;
		[Column(Storage="_CommodityID", DbType="Int")]
		public int? CommodityID { get { return _CommodityID; } set { Set(ref _CommodityID, value, "CommodityID"); } }
		private int? _SizeID;
		[Column(Storage="_SizeID", DbType="Int")]
		public int? SizeID { get { return _SizeID; } set { Set(ref _SizeID, value, "SizeID"); } }
		private int? _ColorID;
		[Column(Storage="_ColorID", DbType="Int")]
		public int? ColorID { get { return _ColorID; } set { Set(ref _ColorID, value, "ColorID"); } }
		private double? _Quantity;
		[Column(Storage="_Quantity", DbType="Float")]
		public double? Quantity { get { return _Quantity; } set { Set(ref _Quantity, value, "Quantity"); } }
		/// <summary>
		/// SalMali is text of at most four characters, the same type as the SalMali column of
		/// dbo.SalMali, and a longer value is rejected on submit.
		/// </summary>
		private string _SalMali;
		[Column(Storage="_SalMali", DbType="NVarChar(4)")]
		public string SalMali { get { return _SalMali; } set { Set(ref _SalMali, value, "SalMali"); } }
	}

	[Table(Name="dbo.Hazine")]
	public class Hazine : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
	}

	[Table(Name="dbo.PercentPattern")]
	public class PercentPattern : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
	}

	[Table(Name="dbo.PercentPatternDetail")]
	public class PercentPatternDetail : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
	}

	/// <summary>
	/// Only ID is mapped here, while PersonsBLL writes the other columns of Persons with plain SQL
	/// and reads them through SP_Persons, so changing this class does not affect that path.
	/// </summary>
	[Table(Name="dbo.Persons")]
	public class Person : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
	}

	[Table(Name="dbo.PersonsGroup")]
	public class PersonsGroup : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		private string _Code;
		[Column(Storage="_Code", DbType="NVarChar(MAX)")]
		public string Code { get { return _Code; } set { Set(ref _Code, value, "Code"); } }
		/// <summary>
		/// PersonsKind is a nullable integer with no range set in the mapping.
		/// </summary>
		private int? _PersonsKind;
		[Column(Storage="_PersonsKind", DbType="Int")]
		public int? PersonsKind { get { return _PersonsKind; } set { Set(ref _PersonsKind, value, "PersonsKind"); } }
	}

	[Table(Name="dbo.PersonsPoint")]
	public class PersonsPoint : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
	}

	/// <summary>
	/// The class Po maps dbo.Pos; the Table attribute, not the class name, chooses the table.
	/// </summary>
	[Table(Name="dbo.Pos")]
	public class Po : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		/// <summary>
		/// BankTafsiliID is a nullable integer with no declared association. Its name matches
		/// Bank.TafsiliID, but nothing in the mapping ties the two together.
		/// </summary>
		private int? _BankTafsiliID;
		[Column(Storage="_BankTafsiliID", DbType="Int")]
		public int? BankTafsiliID { get { return _BankTafsiliID; } set { Set(ref _BankTafsiliID, value, "BankTafsiliID"); } }
		private int? _PosCompany;
		[Column(Storage="_PosCompany", DbType="Int")]
		public int? PosCompany { get { return _PosCompany; } set { Set(ref _PosCompany, value, "PosCompany"); } }
		/// <summary>
		/// ConnectionKind, IPAddress, ComPort, LanPortNo and ComPortNo are independent nullable
		/// columns, and the mapping does not require the address and port fields to agree with
		/// ConnectionKind.
		/// </summary>
		private int? _ConnectionKind;
		[Column(Storage="_ConnectionKind", DbType="Int")]
		public int? ConnectionKind { get { return _ConnectionKind; } set { Set(ref _ConnectionKind, value, "ConnectionKind"); } }
		/// <summary>
		/// IPAddress is free text, and the mapping does not check that it holds a valid address.
		/// </summary>
		private string _IPAddress;
		[Column(Storage="_IPAddress", DbType="NVarChar(MAX)")]
		public string IPAddress { get { return _IPAddress; } set { Set(ref _IPAddress, value, "IPAddress"); } }
		private string _ComPort;
		[Column(Storage="_ComPort", DbType="NVarChar(MAX)")]
		public string ComPort { get { return _ComPort; } set { Set(ref _ComPort, value, "ComPort"); } }
		private int? _LanPortNo;
		[Column(Storage="_LanPortNo", DbType="Int")]
		public int? LanPortNo { get { return _LanPortNo; } set { Set(ref _LanPortNo, value, "LanPortNo"); } }
		private int? _ComPortNo;
		[Column(Storage="_ComPortNo", DbType="Int")]
		public int? ComPortNo { get { return _ComPortNo; } set { Set(ref _ComPortNo, value, "ComPortNo"); } }
		/// <summary>
		/// AccountType, PosCompany and SendProtocol are nullable integers whose allowed values the
		/// mapping leaves open.
		/// </summary>
		private int? _AccountType;
		[Column(Storage="_AccountType", DbType="Int")]
		public int? AccountType { get { return _AccountType; } set { Set(ref _AccountType, value, "AccountType"); } }
		/// <summary>
		/// SerialNo, AcceptorId and TerminalId are each NVarChar(50), so a value over 50 characters
		/// is rejected on submit.
		/// </summary>
		private string _SerialNo;
		[Column(Storage="_SerialNo", DbType="NVarChar(50)")]
		public string SerialNo { get { return _SerialNo; } set { Set(ref _SerialNo, value, "SerialNo"); } }
		private string _AcceptorId;
		[Column(Storage="_AcceptorId", DbType="NVarChar(50)")]
		public string AcceptorId { get { return _AcceptorId; } set { Set(ref _AcceptorId, value, "AcceptorId"); } }
		private string _TerminalId;
		[Column(Storage="_TerminalId", DbType="NVarChar(50)")]
		public string TerminalId { get { return _TerminalId; } set { Set(ref _TerminalId, value, "TerminalId"); } }
		private int? _SendProtocol;
		[Column(Storage="_SendProtocol", DbType="Int")]
		public int? SendProtocol { get { return _SendProtocol; } set { Set(ref _SendProtocol, value, "SendProtocol"); } }
		private bool? _IsActive;
		[Column(Storage="_IsActive", DbType="Bit")]
		public bool? IsActive { get { return _IsActive; } set { Set(ref _IsActive, value, "IsActive"); } }
	}

	[Table(Name="dbo.Points1")]
	public class Points1 : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
	}

	/// <summary>
	/// ProjectCenter, like Person and SendSm, is named differently from its table; the Table
	/// attribute decides which table is used.
	/// </summary>
	[Table(Name="dbo.ProjectCenters")]
	public class ProjectCenter : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		private string _Sharh;
		[Column(Storage="_Sharh", DbType="NVarChar(MAX)")]
		public string Sharh { get { return _Sharh; } set { Set(ref _Sharh, value, "Sharh"); } }
	}

	[Table(Name="dbo.SalMali")]
	public class SalMali : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		/// <summary>
		/// C# forbids a member named like its enclosing type, so the SalMali column is exposed as
		/// SalMali1 and the Column attribute's Name maps it back. Queries written in C# must use
		/// SalMali1, while the generated SQL uses SalMali.
		/// </summary>
		private string _SalMali1;
		[Column(Storage="_SalMali1", Name="SalMali", DbType="NVarChar(4)")]
		public string SalMali1 { get { return _SalMali1; } set { Set(ref _SalMali1, value, "SalMali1"); } }
		/// <summary>
		/// MaliatPercent and AvarezPercent are Float, so a fraction such as 9.5 is kept, unlike the
		/// whole-number DiscountPattern.DiscountPercent.
		/// </summary>
		private double? _MaliatPercent;
		[Column(Storage="_MaliatPercent", DbType="Float")]
		public double? MaliatPercent { get { return _MaliatPercent; } set { Set(ref _MaliatPercent, value, "MaliatPercent"); } }
		private double? _AvarezPercent;
		[Column(Storage="_AvarezPercent", DbType="Float")]
		public double? AvarezPercent { get { return _AvarezPercent; } set { Set(ref _AvarezPercent, value, "AvarezPercent"); } }
		/// <summary>
		/// IsLocked is bool?. A NULL reads as null, which is neither true nor false in a test such
		/// as IsLocked == true.
		/// </summary>
		private bool? _IsLocked;
		[Column(Storage="_IsLocked", DbType="Bit")]
		public bool? IsLocked { get { return _IsLocked; } set { Set(ref _IsLocked, value, "IsLocked"); } }
	}

	[Table(Name="dbo.Semat")]
	public class Semat : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		/// <summary>
		/// Semat.Name is limited to 50 characters, while Sharh is NVarChar(MAX). PersonsBLL sends
		/// SematID as a plain int, so a person with no Semat stores 0.
		/// </summary>
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(50)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		private string _Sharh;
		[Column(Storage="_Sharh", DbType="NVarChar(MAX)")]
		public string Sharh { get { return _Sharh; } set { Set(ref _Sharh, value, "Sharh"); } }
	}

	[Table(Name="dbo.SendSms")]
	public class SendSm : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
	}

	[Table(Name="dbo.SizeList")]
	public class SizeList : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
	}

	[Table(Name="dbo.Tankhah")]
	public class Tankhah : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private int? _TafsiliID;
		[Column(Storage="_TafsiliID", DbType="Int")]
		public int? TafsiliID { get { return _TafsiliID; } set { Set(ref _TafsiliID, value, "TafsiliID"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		private string _Sharh;
		[Column(Storage="_Sharh", DbType="NVarChar(MAX)")]
		public string Sharh { get { return _Sharh; } set { Set(ref _Sharh, value, "Sharh"); } }
		private bool? _IsActive;
		[Column(Storage="_IsActive", DbType="Bit")]
		public bool? IsActive { get { return _IsActive; } set { Set(ref _IsActive, value, "IsActive"); } }
	}

	[Table(Name="dbo.TolidCompany")]
	public class TolidCompany : LinqEntity
	{
		/// <summary>
		/// The key is spelled Id, as in AnbarLocation, CommodityLocation, CommodityQntLimit,
		/// DiscountPattern and UserAllow, and LINQ queries must use that exact property name.
		/// </summary>
		private int _Id;
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get { return _Id; } set { Set(ref _Id, value, "Id"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		private string _Phone;
		[Column(Storage="_Phone", DbType="NVarChar(MAX)")]
		public string Phone { get { return _Phone; } set { Set(ref _Phone, value, "Phone"); } }
		private string _Address;
		[Column(Storage="_Address", DbType="NVarChar(MAX)")]
		public string Address { get { return _Address; } set { Set(ref _Address, value, "Address"); } }
		private string _Sharh;
		[Column(Storage="_Sharh", DbType="NVarChar(MAX)")]
		public string Sharh { get { return _Sharh; } set { Set(ref _Sharh, value, "Sharh"); } }
	}

	[Table(Name="dbo.UserAllow")]
	public class UserAllow : LinqEntity
	{
		private int _Id;
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get { return _Id; } set { Set(ref _Id, value, "Id"); } }
		/// <summary>
		/// MenuId, UserId, FormsId and ButtonsId are all nullable and independent. One row may name
		/// a menu, a form, a button or several of them, and the mapping does not say which
		/// combination a row must carry.
		/// </summary>
		private int? _MenuId;
		[Column(Storage="_MenuId", DbType="Int")]
		public int? MenuId { get { return _MenuId; } set { Set(ref _MenuId, value, "MenuId"); } }
		private int? _UserId;
		[Column(Storage="_UserId", DbType="Int")]
		public int? UserId { get { return _UserId; } set { Set(ref _UserId, value, "UserId"); } }
		private int? _FormsId;
		[Column(Storage="_FormsId", DbType="Int")]
		public int? FormsId { get { return _FormsId; } set { Set(ref _FormsId, value, "FormsId"); } }
		private int? _ButtonsId;
		[Column(Storage="_ButtonsId", DbType="Int")]
		public int? ButtonsId { get { return _ButtonsId; } set { Set(ref _ButtonsId, value, "ButtonsId"); } }
	}

	[Table(Name="dbo.UserTable")]
	public class UserTable : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		private string _Mobile;
		[Column(Storage="_Mobile", DbType="NVarChar(MAX)")]
		public string Mobile { get { return _Mobile; } set { Set(ref _Mobile, value, "Mobile"); } }
		private string _Pass;
		[Column(Storage="_Pass", DbType="NVarChar(MAX)")]
		public string Pass { get { return _Pass; } set { Set(ref _Pass, value, "Pass"); } }
		/// <summary>
		/// IsAdmin and IsActive are bool?, so a NULL in either reads as null. FrmSoftwareInfo finds
		/// its user through UserTableBLL, not through this entity.
		/// </summary>
		private bool? _IsAdmin;
		[Column(Storage="_IsAdmin", DbType="Bit")]
		public bool? IsAdmin { get { return _IsAdmin; } set { Set(ref _IsAdmin, value, "IsAdmin"); } }
		private bool? _IsActive;
		[Column(Storage="_IsActive", DbType="Bit")]
		public bool? IsActive { get { return _IsActive; } set { Set(ref _IsActive, value, "IsActive"); } }
	}
}
