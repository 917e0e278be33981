#pragma warning disable 1591

namespace CynoNix.DB
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// The restaurant tables of the shop database; callers set Connection.ConnectionString.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GarvonixShop")]
	public partial class DBDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public DBDataContext() : base("Data Source=127.0.0.1;Initial Catalog=GarvonixShop;User ID=sa", mappingSource) { }

		public DBDataContext(string connection) : base(connection, mappingSource) { }

		public System.Data.Linq.Table<Hall> Halls { get { return this.GetTable<Hall>(); } }
		public System.Data.Linq.Table<HallTable> HallTables { get { return this.GetTable<HallTable>(); } }
		public System.Data.Linq.Table<Reservasion> Reservasions { get { return this.GetTable<Reservasion>(); } }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Halls")]
	public partial class Hall
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string Name { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string Sharh { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HallTables")]
	public partial class HallTable
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int HallID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string Name { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string Sharh { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Reservasion")]
	public partial class Reservasion
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="BigInt")]
		public long DocRefrenceID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int HallTableID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int PersonsID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MealID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(10)")]
		public string ReserveDate { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string Sharh { get; set; }
	}
}
