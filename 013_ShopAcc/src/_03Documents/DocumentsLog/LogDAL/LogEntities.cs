/*
 * Maps eight log tables for LINQ to SQL: each class has a [Table] with its table name and one
 * [Column] per field. Each Storage names the private field, so LINQ to SQL fills that field
 * directly when loading rows, while assignments in code go through the LinqEntity Set helper with
 * the column's name. Every table keys on a bigint IDENTITY ID generated by the database, and all
 * other columns are nullable. The ids linking one log row to another are plain values with no
 * declared association, so any join between these tables must be written out in a query.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

// The log tables of LogDBDataContext that UpdateDataBase creates (besides DocumentLog, DocumentDetailLog and FactorDetailLog).
namespace ShopAcc._03Documents.DocumentsLog.LogDAL
{
	/// <summary>
	/// Points at a logged row by TableName, text of up to 50 characters, plus a bigint RowID
	/// instead of a typed key, so one table can refer to rows of any table; nothing in the mapping
	/// checks that the named table or row exists.
	/// </summary>
	[Table(Name="dbo.CalsatoLog")]
	public class CalsatoLog : LinqEntity
	{
		private long _ID;
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert leaves the value to the IDENTITY column:
		/// SubmitChanges sends no ID on insert and copies the generated one back into _ID
		/// afterwards, so a value set beforehand is not stored.
		/// </summary>
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		/// <summary>
		/// Nullable like every column except the key; a NULL in the table loads as null, and
		/// reading Value on it throws.
		/// </summary>
		private int? _DocTypeID;
		[Column(Storage="_DocTypeID", DbType="Int")]
		public int? DocTypeID { get { return _DocTypeID; } set { Set(ref _DocTypeID, value, "DocTypeID"); } }
		private string _LogKind;
		[Column(Storage="_LogKind", DbType="NVarChar(50)")]
		public string LogKind { get { return _LogKind; } set { Set(ref _LogKind, value, "LogKind"); } }
		/// <summary>
		/// The moment is kept three times, as date text of at most 10 characters, as time text of
		/// up to 50 and as a DateTime, in independent columns that nothing here keeps in agreement.
		/// </summary>
		private string _LogDate;
		[Column(Storage="_LogDate", DbType="NVarChar(10)")]
		public string LogDate { get { return _LogDate; } set { Set(ref _LogDate, value, "LogDate"); } }
		private string _LogTime;
		[Column(Storage="_LogTime", DbType="NVarChar(50)")]
		public string LogTime { get { return _LogTime; } set { Set(ref _LogTime, value, "LogTime"); } }
		private DateTime? _LogDateTime;
		[Column(Storage="_LogDateTime", DbType="DateTime")]
		public DateTime? LogDateTime { get { return _LogDateTime; } set { Set(ref _LogDateTime, value, "LogDateTime"); } }
		private int? _UserID;
		[Column(Storage="_UserID", DbType="Int")]
		public int? UserID { get { return _UserID; } set { Set(ref _UserID, value, "UserID"); } }
		private string _TableName;
		[Column(Storage="_TableName", DbType="NVarChar(50)")]
		public string TableName { get { return _TableName; } set { Set(ref _TableName, value, "TableName"); } }
		/// <summary>
		/// Bigint, so it can hold a key from either int or bigint tables.
		/// </summary>
		private long? _RowID;
		[Column(Storage="_RowID", DbType="BigInt")]
		public long? RowID { get { return _RowID; } set { Set(ref _RowID, value, "RowID"); } }
		private int? _DocOrderYear;
		[Column(Storage="_DocOrderYear", DbType="Int")]
		public int? DocOrderYear { get { return _DocOrderYear; } set { Set(ref _DocOrderYear, value, "DocOrderYear"); } }
	}

	/// <summary>
	/// Has a LogID column of its own beside the IDENTITY ID; the mapping ties LogID to no other
	/// table.
	/// </summary>
	[Table(Name="dbo.DocRefrenceLog")]
	public class DocRefrenceLog : LinqEntity
	{
		private long _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private long? _LogID;
		[Column(Storage="_LogID", DbType="BigInt")]
		public long? LogID { get { return _LogID; } set { Set(ref _LogID, value, "LogID"); } }
		private int? _MarkazID;
		[Column(Storage="_MarkazID", DbType="Int")]
		public int? MarkazID { get { return _MarkazID; } set { Set(ref _MarkazID, value, "MarkazID"); } }
		private int? _DocTypeID;
		[Column(Storage="_DocTypeID", DbType="Int")]
		public int? DocTypeID { get { return _DocTypeID; } set { Set(ref _DocTypeID, value, "DocTypeID"); } }
		/// <summary>
		/// A bool? column has three states, true, false and NULL, and a query testing FactorType ==
		/// false does not return the NULL rows.
		/// </summary>
		private bool? _FactorType;
		[Column(Storage="_FactorType", DbType="Bit")]
		public bool? FactorType { get { return _FactorType; } set { Set(ref _FactorType, value, "FactorType"); } }
		/// <summary>
		/// Text of at most four characters, so queries compare it as a string, not as a number.
		/// </summary>
		private string _SalMali;
		[Column(Storage="_SalMali", DbType="NVarChar(4)")]
		public string SalMali { get { return _SalMali; } set { Set(ref _SalMali, value, "SalMali"); } }
		private string _RecordDate;
		[Column(Storage="_RecordDate", DbType="NVarChar(10)")]
		public string RecordDate { get { return _RecordDate; } set { Set(ref _RecordDate, value, "RecordDate"); } }
		private string _RecordTime;
		[Column(Storage="_RecordTime", DbType="NVarChar(50)")]
		public string RecordTime { get { return _RecordTime; } set { Set(ref _RecordTime, value, "RecordTime"); } }
		/// <summary>
		/// NVarChar(MAX) sets no length limit, unlike the other text columns here.
		/// </summary>
		private string _Sharh;
		[Column(Storage="_Sharh", DbType="NVarChar(MAX)")]
		public string Sharh { get { return _Sharh; } set { Set(ref _Sharh, value, "Sharh"); } }
		/// <summary>
		/// OrderYear, OrderDay and OrderSalMali are ints, unlike SalMali, which is text.
		/// </summary>
		private int? _OrderYear;
		[Column(Storage="_OrderYear", DbType="Int")]
		public int? OrderYear { get { return _OrderYear; } set { Set(ref _OrderYear, value, "OrderYear"); } }
		private int? _OrderDay;
		[Column(Storage="_OrderDay", DbType="Int")]
		public int? OrderDay { get { return _OrderDay; } set { Set(ref _OrderDay, value, "OrderDay"); } }
		private int? _OrderSalMali;
		[Column(Storage="_OrderSalMali", DbType="Int")]
		public int? OrderSalMali { get { return _OrderSalMali; } set { Set(ref _OrderSalMali, value, "OrderSalMali"); } }
		/// <summary>
		/// A query filtering on IsDeleted == false skips rows where it is NULL, so such rows count
		/// as neither deleted nor undeleted.
		/// </summary>
		private bool? _IsDeleted;
		[Column(Storage="_IsDeleted", DbType="Bit")]
		public bool? IsDeleted { get { return _IsDeleted; } set { Set(ref _IsDeleted, value, "IsDeleted"); } }
		private int? _UserID;
		[Column(Storage="_UserID", DbType="Int")]
		public int? UserID { get { return _UserID; } set { Set(ref _UserID, value, "UserID"); } }
		/// <summary>
		/// Kept apart from the RecordDate and RecordTime text; nothing here derives one from the
		/// other.
		/// </summary>
		private DateTime? _RecordDateTime;
		[Column(Storage="_RecordDateTime", DbType="DateTime")]
		public DateTime? RecordDateTime { get { return _RecordDateTime; } set { Set(ref _RecordDateTime, value, "RecordDateTime"); } }
	}

	/// <summary>
	/// The widest log table, with a DocRefrenceID, plain int ids of several account rows, a set of
	/// bool? flags and the Money totals, all written independently.
	/// </summary>
	[Table(Name="dbo.FactorLog")]
	public class FactorLog : LinqEntity
	{
		private long _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		/// <summary>
		/// Same bigint type as the IDENTITY keys here, but only a value; LINQ to SQL offers no
		/// navigation from it.
		/// </summary>
		private long? _DocRefrenceID;
		[Column(Storage="_DocRefrenceID", DbType="BigInt")]
		public long? DocRefrenceID { get { return _DocRefrenceID; } set { Set(ref _DocRefrenceID, value, "DocRefrenceID"); } }
		private int? _DocTypeID;
		[Column(Storage="_DocTypeID", DbType="Int")]
		public int? DocTypeID { get { return _DocTypeID; } set { Set(ref _DocTypeID, value, "DocTypeID"); } }
		/// <summary>
		/// Kept as text of up to 50 characters, so numbers in it sort as strings: 10 comes before
		/// 9.
		/// </summary>
		private string _FactorNo;
		[Column(Storage="_FactorNo", DbType="NVarChar(50)")]
		public string FactorNo { get { return _FactorNo; } set { Set(ref _FactorNo, value, "FactorNo"); } }
		private string _FactorDate;
		[Column(Storage="_FactorDate", DbType="NVarChar(10)")]
		public string FactorDate { get { return _FactorDate; } set { Set(ref _FactorDate, value, "FactorDate"); } }
		/// <summary>
		/// Each flag is a separate bool? column; the mapping makes none of them exclusive of the
		/// others, so several can be true in one row.
		/// </summary>
		private bool? _IsReturnFactor;
		[Column(Storage="_IsReturnFactor", DbType="Bit")]
		public bool? IsReturnFactor { get { return _IsReturnFactor; } set { Set(ref _IsReturnFactor, value, "IsReturnFactor"); } }
		private bool? _IsPishFactor;
		[Column(Storage="_IsPishFactor", DbType="Bit")]
		public bool? IsPishFactor { get { return _IsPishFactor; } set { Set(ref _IsPishFactor, value, "IsPishFactor"); } }
		private bool? _IsAghsati;
		[Column(Storage="_IsAghsati", DbType="Bit")]
		public bool? IsAghsati { get { return _IsAghsati; } set { Set(ref _IsAghsati, value, "IsAghsati"); } }
		private bool? _IsSiteSale;
		[Column(Storage="_IsSiteSale", DbType="Bit")]
		public bool? IsSiteSale { get { return _IsSiteSale; } set { Set(ref _IsSiteSale, value, "IsSiteSale"); } }
		private bool? _IsAppSale;
		[Column(Storage="_IsAppSale", DbType="Bit")]
		public bool? IsAppSale { get { return _IsAppSale; } set { Set(ref _IsAppSale, value, "IsAppSale"); } }
		private bool? _IsMajor;
		[Column(Storage="_IsMajor", DbType="Bit")]
		public bool? IsMajor { get { return _IsMajor; } set { Set(ref _IsMajor, value, "IsMajor"); } }
		private bool? _IsHamkar;
		[Column(Storage="_IsHamkar", DbType="Bit")]
		public bool? IsHamkar { get { return _IsHamkar; } set { Set(ref _IsHamkar, value, "IsHamkar"); } }
		/// <summary>
		/// These int ids are stored as given; no association or check in the mapping confirms that
		/// a matching row exists.
		/// </summary>
		private int? _AnbarTafsiliID;
		[Column(Storage="_AnbarTafsiliID", DbType="Int")]
		public int? AnbarTafsiliID { get { return _AnbarTafsiliID; } set { Set(ref _AnbarTafsiliID, value, "AnbarTafsiliID"); } }
		private int? _TarafTafsiliID;
		[Column(Storage="_TarafTafsiliID", DbType="Int")]
		public int? TarafTafsiliID { get { return _TarafTafsiliID; } set { Set(ref _TarafTafsiliID, value, "TarafTafsiliID"); } }
		private int? _VisitorTafsiliID;
		[Column(Storage="_VisitorTafsiliID", DbType="Int")]
		public int? VisitorTafsiliID { get { return _VisitorTafsiliID; } set { Set(ref _VisitorTafsiliID, value, "VisitorTafsiliID"); } }
		private int? _DeliveryTafsiliID;
		[Column(Storage="_DeliveryTafsiliID", DbType="Int")]
		public int? DeliveryTafsiliID { get { return _DeliveryTafsiliID; } set { Set(ref _DeliveryTafsiliID, value, "DeliveryTafsiliID"); } }
		private int? _CashTafsiliID;
		[Column(Storage="_CashTafsiliID", DbType="Int")]
		public int? CashTafsiliID { get { return _CashTafsiliID; } set { Set(ref _CashTafsiliID, value, "CashTafsiliID"); } }
		private int? _PosID;
		[Column(Storage="_PosID", DbType="Int")]
		public int? PosID { get { return _PosID; } set { Set(ref _PosID, value, "PosID"); } }
		/// <summary>
		/// Money columns map to decimal and keep four decimal places, so a value with more places
		/// comes back rounded after a round trip through the table.
		/// </summary>
		private decimal? _FactorDiscount;
		[Column(Storage="_FactorDiscount", DbType="Money")]
		public decimal? FactorDiscount { get { return _FactorDiscount; } set { Set(ref _FactorDiscount, value, "FactorDiscount"); } }
		private decimal? _TotalDiscount;
		[Column(Storage="_TotalDiscount", DbType="Money")]
		public decimal? TotalDiscount { get { return _TotalDiscount; } set { Set(ref _TotalDiscount, value, "TotalDiscount"); } }
		private decimal? _DiscountTax;
		[Column(Storage="_DiscountTax", DbType="Money")]
		public decimal? DiscountTax { get { return _DiscountTax; } set { Set(ref _DiscountTax, value, "DiscountTax"); } }
		private decimal? _TotalTax;
		[Column(Storage="_TotalTax", DbType="Money")]
		public decimal? TotalTax { get { return _TotalTax; } set { Set(ref _TotalTax, value, "TotalTax"); } }
		/// <summary>
		/// TotalPrice, PayablePrice and PayedPrice are independent columns; nothing here computes
		/// one from the others or from FactorDiscount and TotalTax.
		/// </summary>
		private decimal? _TotalPrice;
		[Column(Storage="_TotalPrice", DbType="Money")]
		public decimal? TotalPrice { get { return _TotalPrice; } set { Set(ref _TotalPrice, value, "TotalPrice"); } }
		private decimal? _PayablePrice;
		[Column(Storage="_PayablePrice", DbType="Money")]
		public decimal? PayablePrice { get { return _PayablePrice; } set { Set(ref _PayablePrice, value, "PayablePrice"); } }
		private string _Sharh;
		[Column(Storage="_Sharh", DbType="NVarChar(MAX)")]
		public string Sharh { get { return _Sharh; } set { Set(ref _Sharh, value, "Sharh"); } }
		private bool? _Delivered;
		[Column(Storage="_Delivered", DbType="Bit")]
		public bool? Delivered { get { return _Delivered; } set { Set(ref _Delivered, value, "Delivered"); } }
		private decimal? _PayedPrice;
		[Column(Storage="_PayedPrice", DbType="Money")]
		public decimal? PayedPrice { get { return _PayedPrice; } set { Set(ref _PayedPrice, value, "PayedPrice"); } }
		private string _ScaleId;
		[Column(Storage="_ScaleId", DbType="NVarChar(50)")]
		public string ScaleId { get { return _ScaleId; } set { Set(ref _ScaleId, value, "ScaleId"); } }
		/// <summary>
		/// With no Name in the attribute, the column name is taken from the member, so this column
		/// is receiptNumber with a lower-case r.
		/// </summary>
		private string _receiptNumber;
		[Column(Storage="_receiptNumber", DbType="NVarChar(255)")]
		public string receiptNumber { get { return _receiptNumber; } set { Set(ref _receiptNumber, value, "receiptNumber"); } }
		/// <summary>
		/// A date kept as text of at most 10 characters, like FactorDate.
		/// </summary>
		private string _TasvieDate;
		[Column(Storage="_TasvieDate", DbType="NVarChar(10)")]
		public string TasvieDate { get { return _TasvieDate; } set { Set(ref _TasvieDate, value, "TasvieDate"); } }
		/// <summary>
		/// An int like the MealID of ReservasionLog, but no association joins the two.
		/// </summary>
		private int? _MealID;
		[Column(Storage="_MealID", DbType="Int")]
		public int? MealID { get { return _MealID; } set { Set(ref _MealID, value, "MealID"); } }
		private bool? _OutGo;
		[Column(Storage="_OutGo", DbType="Bit")]
		public bool? OutGo { get { return _OutGo; } set { Set(ref _OutGo, value, "OutGo"); } }
	}

	/// <summary>
	/// Holds only a DocRefrenceID, a DocTypeID, a Sharh and the IsMovaghat flag; item quantities
	/// and prices sit in KardexDetailLog rows instead.
	/// </summary>
	[Table(Name="dbo.KardexLog")]
	public class KardexLog : LinqEntity
	{
		private long _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private long? _DocRefrenceID;
		[Column(Storage="_DocRefrenceID", DbType="BigInt")]
		public long? DocRefrenceID { get { return _DocRefrenceID; } set { Set(ref _DocRefrenceID, value, "DocRefrenceID"); } }
		private int? _DocTypeID;
		[Column(Storage="_DocTypeID", DbType="Int")]
		public int? DocTypeID { get { return _DocTypeID; } set { Set(ref _DocTypeID, value, "DocTypeID"); } }
		private string _Sharh;
		[Column(Storage="_Sharh", DbType="NVarChar(MAX)")]
		public string Sharh { get { return _Sharh; } set { Set(ref _Sharh, value, "Sharh"); } }
		/// <summary>
		/// Another bool? flag, so NULL is a third state besides true and false.
		/// </summary>
		private bool? _IsMovaghat;
		[Column(Storage="_IsMovaghat", DbType="Bit")]
		public bool? IsMovaghat { get { return _IsMovaghat; } set { Set(ref _IsMovaghat, value, "IsMovaghat"); } }
	}

	/// <summary>
	/// Each row holds one commodity with its quantity, stock id, direction flag, size, color and
	/// prices. KardexID is a plain bigint with no association, so loading a KardexLog brings none
	/// of these rows.
	/// </summary>
	[Table(Name="dbo.KardexDetailLog")]
	public class KardexDetailLog : LinqEntity
	{
		private long _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private long? _KardexID;
		[Column(Storage="_KardexID", DbType="BigInt")]
		public long? KardexID { get { return _KardexID; } set { Set(ref _KardexID, value, "KardexID"); } }
		private int? _DetailID;
		[Column(Storage="_DetailID", DbType="Int")]
		public int? DetailID { get { return _DetailID; } set { Set(ref _DetailID, value, "DetailID"); } }
		private int? _CommodityID;
		[Column(Storage="_CommodityID", DbType="Int")]
		public int? CommodityID { get { return _CommodityID; } set { Set(ref _CommodityID, value, "CommodityID"); } }
		/// <summary>
		/// Float maps to double, so fractional quantities are binary approximations: 0.1 + 0.2 sums
		/// to 0.30000000000000004, and equality tests on summed quantities can miss.
		/// </summary>
		private double? _Quantity;
		[Column(Storage="_Quantity", DbType="Float")]
		public double? Quantity { get { return _Quantity; } set { Set(ref _Quantity, value, "Quantity"); } }
		private int? _AnbarTafsiliID;
		[Column(Storage="_AnbarTafsiliID", DbType="Int")]
		public int? AnbarTafsiliID { get { return _AnbarTafsiliID; } set { Set(ref _AnbarTafsiliID, value, "AnbarTafsiliID"); } }
		/// <summary>
		/// A bool? direction flag; NULL is a third state that a test for true or false leaves out.
		/// </summary>
		private bool? _IsAnbarIn;
		[Column(Storage="_IsAnbarIn", DbType="Bit")]
		public bool? IsAnbarIn { get { return _IsAnbarIn; } set { Set(ref _IsAnbarIn, value, "IsAnbarIn"); } }
		private int? _TarafTafsiliID;
		[Column(Storage="_TarafTafsiliID", DbType="Int")]
		public int? TarafTafsiliID { get { return _TarafTafsiliID; } set { Set(ref _TarafTafsiliID, value, "TarafTafsiliID"); } }
		/// <summary>
		/// SizeID and ColorID are nullable ints, so a line without a size or color stores NULL.
		/// </summary>
		private int? _SizeID;
		[Column(Storage="_SizeID", DbType="Int")]
		public int? SizeID { get { return _SizeID; } set { Set(ref _SizeID, value, "SizeID"); } }
		private int? _ColorID;
		[Column(Storage="_ColorID", DbType="Int")]
		public int? ColorID { get { return _ColorID; } set { Set(ref _ColorID, value, "ColorID"); } }
		/// <summary>
		/// Price and TotalPrice are stored beside Quantity, and nothing here derives TotalPrice;
		/// for 2.5 units at 40,000 the row holds 100,000 only if the writer put it there.
		/// </summary>
		private decimal? _Price;
		[Column(Storage="_Price", DbType="Money")]
		public decimal? Price { get { return _Price; } set { Set(ref _Price, value, "Price"); } }
		private decimal? _TotalPrice;
		[Column(Storage="_TotalPrice", DbType="Money")]
		public decimal? TotalPrice { get { return _TotalPrice; } set { Set(ref _TotalPrice, value, "TotalPrice"); } }
	}

	/// <summary>
	/// Holds one Money column per payment kind beside PriceSum, PayablePrice, Karmozd and
	/// EnteghalSum; its lines are in ResidDetailLog, linked only by the ResidID value.
	/// </summary>
	[Table(Name="dbo.ResidLog")]
	public class ResidLog : LinqEntity
	{
		private long _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private long? _DocRefrenceID;
		[Column(Storage="_DocRefrenceID", DbType="BigInt")]
		public long? DocRefrenceID { get { return _DocRefrenceID; } set { Set(ref _DocRefrenceID, value, "DocRefrenceID"); } }
		private int? _DocTypeID;
		[Column(Storage="_DocTypeID", DbType="Int")]
		public int? DocTypeID { get { return _DocTypeID; } set { Set(ref _DocTypeID, value, "DocTypeID"); } }
		private int? _MoeinID;
		[Column(Storage="_MoeinID", DbType="Int")]
		public int? MoeinID { get { return _MoeinID; } set { Set(ref _MoeinID, value, "MoeinID"); } }
		private int? _TafsiliID;
		[Column(Storage="_TafsiliID", DbType="Int")]
		public int? TafsiliID { get { return _TafsiliID; } set { Set(ref _TafsiliID, value, "TafsiliID"); } }
		private string _Sharh;
		[Column(Storage="_Sharh", DbType="NVarChar(MAX)")]
		public string Sharh { get { return _Sharh; } set { Set(ref _Sharh, value, "Sharh"); } }
		/// <summary>
		/// The per-kind sums and PriceSum are separate columns: CashSum 100,000 and BankSum 50,000
		/// give PriceSum 150,000 only when that total was written with them.
		/// </summary>
		private decimal? _CashSum;
		[Column(Storage="_CashSum", DbType="Money")]
		public decimal? CashSum { get { return _CashSum; } set { Set(ref _CashSum, value, "CashSum"); } }
		private decimal? _ShortCheckSum;
		[Column(Storage="_ShortCheckSum", DbType="Money")]
		public decimal? ShortCheckSum { get { return _ShortCheckSum; } set { Set(ref _ShortCheckSum, value, "ShortCheckSum"); } }
		private decimal? _LongCheckSum;
		[Column(Storage="_LongCheckSum", DbType="Money")]
		public decimal? LongCheckSum { get { return _LongCheckSum; } set { Set(ref _LongCheckSum, value, "LongCheckSum"); } }
		private decimal? _BankSum;
		[Column(Storage="_BankSum", DbType="Money")]
		public decimal? BankSum { get { return _BankSum; } set { Set(ref _BankSum, value, "BankSum"); } }
		private decimal? _TankhahSum;
		[Column(Storage="_TankhahSum", DbType="Money")]
		public decimal? TankhahSum { get { return _TankhahSum; } set { Set(ref _TankhahSum, value, "TankhahSum"); } }
		private decimal? _PriceSum;
		[Column(Storage="_PriceSum", DbType="Money")]
		public decimal? PriceSum { get { return _PriceSum; } set { Set(ref _PriceSum, value, "PriceSum"); } }
		private decimal? _PayablePrice;
		[Column(Storage="_PayablePrice", DbType="Money")]
		public decimal? PayablePrice { get { return _PayablePrice; } set { Set(ref _PayablePrice, value, "PayablePrice"); } }
		/// <summary>
		/// Karmozd and EnteghalSum are Money columns of their own, not part of PriceSum by any rule
		/// here.
		/// </summary>
		private decimal? _Karmozd;
		[Column(Storage="_Karmozd", DbType="Money")]
		public decimal? Karmozd { get { return _Karmozd; } set { Set(ref _Karmozd, value, "Karmozd"); } }
		private decimal? _EnteghalSum;
		[Column(Storage="_EnteghalSum", DbType="Money")]
		public decimal? EnteghalSum { get { return _EnteghalSum; } set { Set(ref _EnteghalSum, value, "EnteghalSum"); } }
	}

	/// <summary>
	/// One row per line of a ResidLog row, tied by the bigint ResidID value; the check columns sit
	/// beside the general ones and stay NULL when not filled.
	/// </summary>
	[Table(Name="dbo.ResidDetailLog")]
	public class ResidDetailLog : LinqEntity
	{
		private long _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private long? _ResidID;
		[Column(Storage="_ResidID", DbType="BigInt")]
		public long? ResidID { get { return _ResidID; } set { Set(ref _ResidID, value, "ResidID"); } }
		private int? _MoeinID;
		[Column(Storage="_MoeinID", DbType="Int")]
		public int? MoeinID { get { return _MoeinID; } set { Set(ref _MoeinID, value, "MoeinID"); } }
		private int? _TafsiliID;
		[Column(Storage="_TafsiliID", DbType="Int")]
		public int? TafsiliID { get { return _TafsiliID; } set { Set(ref _TafsiliID, value, "TafsiliID"); } }
		/// <summary>
		/// Tracking and check numbers are text of up to 50 characters, so leading zeros are kept.
		/// </summary>
		private string _PeygiriNo;
		[Column(Storage="_PeygiriNo", DbType="NVarChar(50)")]
		public string PeygiriNo { get { return _PeygiriNo; } set { Set(ref _PeygiriNo, value, "PeygiriNo"); } }
		private string _CheckNo;
		[Column(Storage="_CheckNo", DbType="NVarChar(50)")]
		public string CheckNo { get { return _CheckNo; } set { Set(ref _CheckNo, value, "CheckNo"); } }
		/// <summary>
		/// A date stored as text of at most 10 characters and compared as a string in queries.
		/// </summary>
		private string _CheckDate;
		[Column(Storage="_CheckDate", DbType="NVarChar(10)")]
		public string CheckDate { get { return _CheckDate; } set { Set(ref _CheckDate, value, "CheckDate"); } }
		private string _BankName;
		[Column(Storage="_BankName", DbType="NVarChar(50)")]
		public string BankName { get { return _BankName; } set { Set(ref _BankName, value, "BankName"); } }
		private decimal? _Price;
		[Column(Storage="_Price", DbType="Money")]
		public decimal? Price { get { return _Price; } set { Set(ref _Price, value, "Price"); } }
		/// <summary>
		/// Stored as a plain int; no enum or check in the mapping limits its values.
		/// </summary>
		private int? _PayKind;
		[Column(Storage="_PayKind", DbType="Int")]
		public int? PayKind { get { return _PayKind; } set { Set(ref _PayKind, value, "PayKind"); } }
		/// <summary>
		/// Up to 255 characters, wider than the other check text columns.
		/// </summary>
		private string _CheckDesc;
		[Column(Storage="_CheckDesc", DbType="NVarChar(255)")]
		public string CheckDesc { get { return _CheckDesc; } set { Set(ref _CheckDesc, value, "CheckDesc"); } }
		private int? _DetailID;
		[Column(Storage="_DetailID", DbType="Int")]
		public int? DetailID { get { return _DetailID; } set { Set(ref _DetailID, value, "DetailID"); } }
		private int? _TarafTafsiliID;
		[Column(Storage="_TarafTafsiliID", DbType="Int")]
		public int? TarafTafsiliID { get { return _TarafTafsiliID; } set { Set(ref _TarafTafsiliID, value, "TarafTafsiliID"); } }
		/// <summary>
		/// IsVosul is bool?, so NULL is a third state besides true and false.
		/// </summary>
		private bool? _IsVosul;
		[Column(Storage="_IsVosul", DbType="Bit")]
		public bool? IsVosul { get { return _IsVosul; } set { Set(ref _IsVosul, value, "IsVosul"); } }
		/// <summary>
		/// Bigint like the log IDs, kept as a value only.
		/// </summary>
		private long? _OldCheckID;
		[Column(Storage="_OldCheckID", DbType="BigInt")]
		public long? OldCheckID { get { return _OldCheckID; } set { Set(ref _OldCheckID, value, "OldCheckID"); } }
		/// <summary>
		/// Also a plain int, unchecked by the mapping.
		/// </summary>
		private int? _CheckKindIndex;
		[Column(Storage="_CheckKindIndex", DbType="Int")]
		public int? CheckKindIndex { get { return _CheckKindIndex; } set { Set(ref _CheckKindIndex, value, "CheckKindIndex"); } }
	}

	/// <summary>
	/// Holds a DocRefrenceID, HallTableID, PersonsID and MealID, a ReserveDate as text and a Sharh;
	/// all are nullable, so a row can be saved with any of them empty.
	/// </summary>
	[Table(Name="dbo.ReservasionLog")]
	public class ReservasionLog : LinqEntity
	{
		private long _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private long? _DocRefrenceID;
		[Column(Storage="_DocRefrenceID", DbType="BigInt")]
		public long? DocRefrenceID { get { return _DocRefrenceID; } set { Set(ref _DocRefrenceID, value, "DocRefrenceID"); } }
		private int? _HallTableID;
		[Column(Storage="_HallTableID", DbType="Int")]
		public int? HallTableID { get { return _HallTableID; } set { Set(ref _HallTableID, value, "HallTableID"); } }
		private int? _PersonsID;
		[Column(Storage="_PersonsID", DbType="Int")]
		public int? PersonsID { get { return _PersonsID; } set { Set(ref _PersonsID, value, "PersonsID"); } }
		private int? _MealID;
		[Column(Storage="_MealID", DbType="Int")]
		public int? MealID { get { return _MealID; } set { Set(ref _MealID, value, "MealID"); } }
		/// <summary>
		/// Text of at most 10 characters, so date order in queries is string order.
		/// </summary>
		private string _ReserveDate;
		[Column(Storage="_ReserveDate", DbType="NVarChar(10)")]
		public string ReserveDate { get { return _ReserveDate; } set { Set(ref _ReserveDate, value, "ReserveDate"); } }
		private string _Sharh;
		[Column(Storage="_Sharh", DbType="NVarChar(MAX)")]
		public string Sharh { get { return _Sharh; } set { Set(ref _Sharh, value, "Sharh"); } }
	}
}
