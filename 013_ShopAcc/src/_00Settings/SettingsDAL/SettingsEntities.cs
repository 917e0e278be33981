/*
 * Maps dbo.FormsTable, dbo.ControlsTable and dbo.FormDesign column by column onto LINQ to SQL
 * entities, and three more tables by their key alone. Every property keeps its value in a private
 * field that the Column attribute names as Storage, so LINQ to SQL fills that field directly when
 * it reads a row. Code that assigns a property goes through LinqEntity.Set instead, passing the
 * field by reference together with the property's own name.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

// The tables of SettingsDataDataContext: forms, their controls and the design that ties them (FormsTableBLL,
// ControlsTableBLL, FormDesignBLL); Forms, Button and FormControl are declared by the context and used by nobody.
namespace ShopAcc._00Settings.SettingsDAL
{
	[Table(Name="dbo.FormsTable")]
	public class FormsTable : LinqEntity
	{
		private int _ID;
		/// <summary>
		/// The key is an identity column. LINQ to SQL leaves it out of the INSERT, and
		/// AutoSync.OnInsert copies the generated value back into _ID once the row is submitted, so
		/// a new entity reads 0 until then.
		/// </summary>
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private int? _MenuId;
		[Column(Storage="_MenuId", DbType="Int")]
		public int? MenuId { get { return _MenuId; } set { Set(ref _MenuId, value, "MenuId"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		private string _Caption;
		[Column(Storage="_Caption", DbType="NVarChar(MAX)")]
		public string Caption { get { return _Caption; } set { Set(ref _Caption, value, "Caption"); } }
		private int? _Code;
		[Column(Storage="_Code", DbType="Int")]
		public int? Code { get { return _Code; } set { Set(ref _Code, value, "Code"); } }
	}

	/// <summary>
	/// ControlsTable has the same Name, Caption and Code columns as FormsTable, plus ControlKind,
	/// but no MenuId.
	/// </summary>
	[Table(Name="dbo.ControlsTable")]
	public class ControlsTable : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		private string _Caption;
		[Column(Storage="_Caption", DbType="NVarChar(MAX)")]
		public string Caption { get { return _Caption; } set { Set(ref _Caption, value, "Caption"); } }
		private int? _Code;
		[Column(Storage="_Code", DbType="Int")]
		public int? Code { get { return _Code; } set { Set(ref _Code, value, "Code"); } }
		/// <summary>
		/// ControlKind is free text (NVarChar(MAX)), and the mapping does not limit which values it
		/// may hold.
		/// </summary>
		private string _ControlKind;
		[Column(Storage="_ControlKind", DbType="NVarChar(MAX)")]
		public string ControlKind { get { return _ControlKind; } set { Set(ref _ControlKind, value, "ControlKind"); } }
	}

	[Table(Name="dbo.FormDesign")]
	public class FormDesign : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private int? _FormCode;
		/// <summary>
		/// FormCode and ControlCode are plain nullable integers with no Association declared. A
		/// FormDesign row therefore has no navigation to a form or a control, and any join against
		/// FormsTable or ControlsTable has to be written in the query.
		/// </summary>
		[Column(Storage="_FormCode", DbType="Int")]
		public int? FormCode { get { return _FormCode; } set { Set(ref _FormCode, value, "FormCode"); } }
		private int? _ControlCode;
		[Column(Storage="_ControlCode", DbType="Int")]
		public int? ControlCode { get { return _ControlCode; } set { Set(ref _ControlCode, value, "ControlCode"); } }
	}

	/// <summary>
	/// Only the identity key is mapped, so queries against this table can read and filter by ID
	/// alone, and no other column is ever loaded.
	/// </summary>
	[Table(Name="dbo.Forms")]
	public class Forms : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
	}

	[Table(Name="dbo.Button")]
	public class Button : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
	}

	[Table(Name="dbo.FormControl")]
	public class FormControl : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
	}
}
