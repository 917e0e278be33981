#pragma warning disable 1591

namespace AlriLio.RegData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// The licence database (calsato_accounting) on the licence server; the callers set
	/// Connection.ConnectionString from ServerProp or from the connection string they are given.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="calsato_accounting")]
	public partial class RegDBDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public RegDBDataContext() : base(ServerProp.WebConnectionString, mappingSource) { }

		public RegDBDataContext(string connection) : base(connection, mappingSource) { }

		public System.Data.Linq.Table<Customer> Customers { get { return this.GetTable<Customer>(); } }
		public System.Data.Linq.Table<CustomerModel> CustomerModels { get { return this.GetTable<CustomerModel>(); } }
		public System.Data.Linq.Table<Model> Models { get { return this.GetTable<Model>(); } }
		public System.Data.Linq.Table<Product> Products { get { return this.GetTable<Product>(); } }
		public System.Data.Linq.Table<Reg> Regs { get { return this.GetTable<Reg>(); } }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Customers")]
	public partial class Customer
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string Name { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string SoftwareCode { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string StoreName { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string NationalCode { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string Phone { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string Mobile { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string StoreAddress { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int ProductID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string ProductName { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string PostalCode { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool IsActive { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string Pass { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int SystemCount { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomerModels")]
	public partial class CustomerModel
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="BigInt NOT NULL")]
		public long CustomerID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int ModolsID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool IsActive { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Models")]
	public partial class Model
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string Name { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Money NOT NULL")]
		public decimal Price { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int WarantyPercent { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string Sharh { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Products")]
	public partial class Product
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string Name { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Money NOT NULL")]
		public decimal Price { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Money NOT NULL")]
		public decimal ClientPrice { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string Code { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int WarantyPercent { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Regs")]
	public partial class Reg
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="BigInt NOT NULL")]
		public long CustomerID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string ValumeInfo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string Serial { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string InstallInfo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string IndexInformation { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool IsServer { get; set; }
	}
}
