/*
 * Maps two tables for LINQ to SQL. Scales holds each scale's addresses, port, brand, model, code,
 * type and IsToman option. CasBatele holds rows with a date, receipt number, sceleId, total price
 * and transaction number.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace PrineRo.Models.DB
{
	// The tables ScalesModel and TakinFactorBLL write through LINQ to SQL. Callers set
	// Connection.ConnectionString after construction; the default only names this machine.
	[Database(Name="CalsatoAccounting")]
	public partial class DBDataContext : DataContext
	{
		/// <summary>
		/// Built once and shared by every context instance.
		/// </summary>
		private static MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Uses Integrated Security, so unless the connection string is replaced, the process's
		/// Windows account logs in.
		/// </summary>
		public DBDataContext() :
				base("Data Source=127.0.0.1;Initial Catalog=CalsatoAccounting;Integrated Security=True", mappingSource)
		{
		}

		public Table<Scale> Scales
		{
			get { return this.GetTable<Scale>(); }
		}

		public Table<CasBatele> CasBateles
		{
			get { return this.GetTable<CasBatele>(); }
		}
	}

	[Table(Name="dbo.Scales")]
	public partial class Scale
	{
		/// <summary>
		/// AutoSync.OnInsert copies the database-assigned identity back into Id when SubmitChanges
		/// inserts the row. Until then it stays 0.
		/// </summary>
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int Id { get; set; }
		/// <summary>
		/// The nullable types match the nullable columns: null is written as NULL, not 0.
		/// </summary>
		[Column(DbType="Int")] public int? CompanyId { get; set; }
		[Column(DbType="Int")] public int? RelationMode { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Name { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string IPAddress { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string SystemIPAddress { get; set; }
		[Column(DbType="Int")] public int? NetworkPort { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Brand { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string Model { get; set; }
		[Column(DbType="Int")] public int? Code { get; set; }
		[Column(DbType="NVarChar(MAX)")] public string ScaleType { get; set; }
		[Column(DbType="Bit")] public bool? IsToman { get; set; }
	}

	[Table(Name="dbo.CasBatele")]
	public partial class CasBatele
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)] public int ID { get; set; }
		/// <summary>
		/// Kept as text, so it is stored exactly as given, with no date check.
		/// </summary>
		[Column(DbType="NVarChar(MAX)")] public string date { get; set; }
		[Column(DbType="Int")] public int? receiptNumber { get; set; }
		[Column(DbType="Int")] public int? sceleId { get; set; }
		[Column(DbType="Int")] public int? totalPrice { get; set; }
		[Column(DbType="Int")] public int? transactionNumber { get; set; }
	}
}
