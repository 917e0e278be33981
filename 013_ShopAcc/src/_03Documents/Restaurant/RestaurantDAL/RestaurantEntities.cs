/*
 * Maps three tables for LINQ to SQL: halls, the tables in each hall, and reservations of a hall
 * table. Each property keeps its value in the private field named by Storage and sets it through
 * LinqEntity.Set with the column's name. Links between the tables are plain id columns with no
 * association mapping.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

// The tables of RestaurantDataContext, with the columns HallsBLL, HallTablesBLL and ReservasionBLL copy into them.
namespace ShopAcc._03Documents.Restaurant.RestaurantDAL
{
	[Table(Name="dbo.Halls")]
	public class Hall : LinqEntity
	{
		private int _ID;
		/// <summary>
		/// The database generates the identity; AutoSync OnInsert reads the new value back into ID
		/// after an insert, so it stays zero until then.
		/// </summary>
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(50)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		private string _Sharh;
		[Column(Storage="_Sharh", DbType="NVarChar(MAX)")]
		public string Sharh { get { return _Sharh; } set { Set(ref _Sharh, value, "Sharh"); } }
	}

	[Table(Name="dbo.HallTables")]
	public class HallTable : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private int? _HallID;
		/// <summary>
		/// Nullable id of the hall the table belongs to; FrmHallTables removes a hall's tables by
		/// this id before the hall itself.
		/// </summary>
		[Column(Storage="_HallID", DbType="Int")]
		public int? HallID { get { return _HallID; } set { Set(ref _HallID, value, "HallID"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(50)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		private string _Sharh;
		[Column(Storage="_Sharh", DbType="NVarChar(MAX)")]
		public string Sharh { get { return _Sharh; } set { Set(ref _Sharh, value, "Sharh"); } }
	}

	[Table(Name="dbo.Reservasion")]
	public class Reservasion : LinqEntity
	{
		private long _ID;
		/// <summary>
		/// Reservation ids are BigInt, unlike the Int ids of halls and hall tables.
		/// </summary>
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private long? _DocRefrenceID;
		/// <summary>
		/// Every link column of a reservation is nullable, so a row may lack a document, table,
		/// persons or meal id.
		/// </summary>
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
		private string _ReserveDate;
		/// <summary>
		/// The reserve date is held as text of at most ten characters rather than a date column.
		/// </summary>
		[Column(Storage="_ReserveDate", DbType="NVarChar(10)")]
		public string ReserveDate { get { return _ReserveDate; } set { Set(ref _ReserveDate, value, "ReserveDate"); } }
		private string _Sharh;
		[Column(Storage="_Sharh", DbType="NVarChar(MAX)")]
		public string Sharh { get { return _Sharh; } set { Set(ref _Sharh, value, "Sharh"); } }
	}
}
