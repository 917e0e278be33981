/*
 * Extends the shared LINQ to SQL context with two attribute-mapped tables. Product rows carry a
 * commodity and two money amounts, and ProductDetail rows carry a product ID, a DetailID, a
 * commodity and a quantity. Both tables come from GetTable on this context, so they share its
 * connection and change tracking with the base tables. Each property setter goes through Set on
 * LinqEntity, passing its backing field, the new value and the property name.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace ShopAcc._03Documents.DocumentsDAL
{
	/// <summary>
	/// The document tables are those of PelviTra.DB.DBDataContext, whose entities (Factor, FactorDetail, Kardex,
	/// KardexDetail, PriceTable, AnbarGardani, Document, DocumentDetail, Resid, ResidDetail) the callers use;
	/// this context adds the production tables.
	/// </summary>
	public class DocumentUpdateDBDataContext : PelviTra.DB.DBDataContext
	{
		/// <summary>
		/// With no argument, the base default connection applies; ResidBLL.Insert replaces it by
		/// setting Connection.ConnectionString before use.
		/// </summary>
		public DocumentUpdateDBDataContext() { }

		/// <summary>
		/// The connection string is passed to the base constructor, so the context opens on it
		/// directly.
		/// </summary>
		public DocumentUpdateDBDataContext(string connection) : base(connection) { }

		/// <summary>
		/// GetTable returns the context's table for the entity type, so queries and InsertOnSubmit
		/// on it are tracked by this context.
		/// </summary>
		public Table<Product> Products { get { return this.GetTable<Product>(); } }
		public Table<ProductDetail> ProductDetails { get { return this.GetTable<ProductDetail>(); } }
	}

	/// <summary>
	/// Maps the class to dbo.Product; only the properties marked with Column are read or written.
	/// </summary>
	[Table(Name="dbo.Product")]
	public class Product : LinqEntity
	{
		/// <summary>
		/// Storage names this field, so LINQ to SQL reads and writes it directly when loading rows,
		/// bypassing the Set call in the setter.
		/// </summary>
		private long _ID;
		/// <summary>
		/// IsDbGenerated leaves the value to the IDENTITY column on insert, and AutoSync OnInsert
		/// copies the new key back after SubmitChanges.
		/// </summary>
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		/// <summary>
		/// Nullable columns map to nullable types, so a missing value stays null instead of
		/// becoming 0.
		/// </summary>
		private int? _CommodityID;
		[Column(Storage="_CommodityID", DbType="Int")]
		public int? CommodityID { get { return _CommodityID; } set { Set(ref _CommodityID, value, "CommodityID"); } }
		/// <summary>
		/// The Money columns map to decimal.
		/// </summary>
		private decimal? _DastmozdPrice;
		[Column(Storage="_DastmozdPrice", DbType="Money")]
		public decimal? DastmozdPrice { get { return _DastmozdPrice; } set { Set(ref _DastmozdPrice, value, "DastmozdPrice"); } }
		private decimal? _HazinePrice;
		[Column(Storage="_HazinePrice", DbType="Money")]
		public decimal? HazinePrice { get { return _HazinePrice; } set { Set(ref _HazinePrice, value, "HazinePrice"); } }
	}

	/// <summary>
	/// Maps the class to dbo.ProductDetail, in the same way as Product.
	/// </summary>
	[Table(Name="dbo.ProductDetail")]
	public class ProductDetail : LinqEntity
	{
		private long _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		/// <summary>
		/// Holds a Product ID. No Association attribute is declared, so the context offers no
		/// navigation between the two tables.
		/// </summary>
		private long? _ProductID;
		[Column(Storage="_ProductID", DbType="BigInt")]
		public long? ProductID { get { return _ProductID; } set { Set(ref _ProductID, value, "ProductID"); } }
		/// <summary>
		/// DetailID is a plain Int column next to the identity ID; nothing in this class assigns
		/// it.
		/// </summary>
		private int? _DetailID;
		[Column(Storage="_DetailID", DbType="Int")]
		public int? DetailID { get { return _DetailID; } set { Set(ref _DetailID, value, "DetailID"); } }
		private int? _CommodityID;
		[Column(Storage="_CommodityID", DbType="Int")]
		public int? CommodityID { get { return _CommodityID; } set { Set(ref _CommodityID, value, "CommodityID"); } }
		/// <summary>
		/// Decimal(18,2) keeps two decimal places, so on save SQL Server rounds a quantity with
		/// more digits.
		/// </summary>
		private decimal? _Quantity;
		[Column(Storage="_Quantity", DbType="Decimal(18,2)")]
		public decimal? Quantity { get { return _Quantity; } set { Set(ref _Quantity, value, "Quantity"); } }
	}
}
