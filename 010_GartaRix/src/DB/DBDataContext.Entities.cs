/*
 * Maps three tables for LINQ to SQL: FormsTable, ControlsTable and FormDesign. FormsTable lists
 * forms with a MenuId and a Code, and ControlsTable lists controls with their kind and a Code.
 * FormDesign holds pairs of FormCode and ControlCode. No association attribute ties these pairs to
 * the other tables, so any join must be written in the query.
 */
namespace GartaRix.DB
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ControlsTable")]
	public partial class ControlsTable
	{
		/// <summary>
		/// Identity key filled by the database. AutoSync.OnInsert copies it back after
		/// SubmitChanges inserts the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string Name { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string Caption { get; set; }
		/// <summary>
		/// NOT NULL and a plain int, so an unset Code is saved as 0. Code is separate from ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int Code { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string ControlKind { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FormDesign")]
	public partial class FormDesign
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get; set; }
		/// <summary>
		/// Both columns are NOT NULL ints, so an unset value is saved as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int FormCode { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int ControlCode { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FormsTable")]
	public partial class FormsTable
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get; set; }
		/// <summary>
		/// NOT NULL and a plain int, so a form with no menu set is saved with 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int MenuId { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string Name { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
		public string Caption { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int Code { get; set; }
	}
}
