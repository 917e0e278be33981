/*
 * Maps the scale tables of the accounting database for LINQ to SQL. One DataContext exposes a
 * Table<T> per entity, and each entity class binds its properties to columns through Column
 * attributes. Every setter hands its backing field by ref, the new value and the property name to
 * Set from LinqEntity, so all writes pass through one base method. Nullable SQL columns map to
 * nullable CLR types, so a NULL reads back as null, not as zero or false. Identity keys are
 * generated by the database on insert and copied back into the object.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace ShopAcc._04Scales.ScalesDAL
{
	/// <summary>
	/// LINQ to SQL context over the scale tables (Dibal, CAS/Takin and the scales list). Callers set
	/// Connection.ConnectionString before the first query.
	/// </summary>
	[Database(Name="CalsatoAccounting")]
	public class ScalesUpdateDBDataContext : DataContext
	{
		/// <summary>
		/// A single static AttributeMappingSource is shared by every context instance. The mapping
		/// read from the attributes below is therefore built once and reused, instead of being
		/// rebuilt for each new context.
		/// </summary>
		private static MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Without an argument, the context opens on the CalsatoAccountingConnectionString1
		/// application setting. Use the other constructor with a connection string to target
		/// another database.
		/// </summary>
		public ScalesUpdateDBDataContext() : base(global::ShopAcc.Properties.Settings.Default.CalsatoAccountingConnectionString1, mappingSource) { }

		public ScalesUpdateDBDataContext(string connection) : base(connection, mappingSource) { }

		/// <summary>
		/// Each property returns this context's Table&lt;T&gt; for its entity. Nothing runs against
		/// the database until a query on it is enumerated or SubmitChanges is called.
		/// </summary>
		public Table<Scale> Scales { get { return this.GetTable<Scale>(); } }
		public Table<CasBatele> CasBateles { get { return this.GetTable<CasBatele>(); } }
		public Table<DibalItem> DibalItems { get { return this.GetTable<DibalItem>(); } }
		public Table<DibalItemScale> DibalItemScales { get { return this.GetTable<DibalItemScale>(); } }
		public Table<DibalSale> DibalSales { get { return this.GetTable<DibalSale>(); } }
		public Table<DibalScale> DibalScales { get { return this.GetTable<DibalScale>(); } }
		public Table<DibalSection> DibalSections { get { return this.GetTable<DibalSection>(); } }
		public Table<FactSetting> FactSettings { get { return this.GetTable<FactSetting>(); } }
	}

	/// <summary>
	/// One configured scale. The row carries both network fields (IPAddress, SystemIPAddress,
	/// NetworkPort) and serial fields (ComPortName, BaudRate). The mapping itself does not choose
	/// between them.
	/// </summary>
	[Table(Name="dbo.Scales")]
	public class Scale : LinqEntity
	{
		private int _Id;
		/// <summary>
		/// Identity key. IsDbGenerated with AutoSync.OnInsert means a new row is inserted without
		/// this value, and the generated number is written back into Id after SubmitChanges. New
		/// objects therefore leave it at 0.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get { return _Id; } set { Set(ref _Id, value, "Id"); } }
		private int? _CompanyId;
		[Column(Storage="_CompanyId", DbType="Int")]
		public int? CompanyId { get { return _CompanyId; } set { Set(ref _CompanyId, value, "CompanyId"); } }
		private int? _RelationMode;
		[Column(Storage="_RelationMode", DbType="Int")]
		public int? RelationMode { get { return _RelationMode; } set { Set(ref _RelationMode, value, "RelationMode"); } }
		private string _Name;
		[Column(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name { get { return _Name; } set { Set(ref _Name, value, "Name"); } }
		private string _IPAddress;
		[Column(Storage="_IPAddress", DbType="NVarChar(MAX)")]
		public string IPAddress { get { return _IPAddress; } set { Set(ref _IPAddress, value, "IPAddress"); } }
		private string _SystemIPAddress;
		[Column(Storage="_SystemIPAddress", DbType="NVarChar(MAX)")]
		public string SystemIPAddress { get { return _SystemIPAddress; } set { Set(ref _SystemIPAddress, value, "SystemIPAddress"); } }
		private int? _NetworkPort;
		[Column(Storage="_NetworkPort", DbType="Int")]
		public int? NetworkPort { get { return _NetworkPort; } set { Set(ref _NetworkPort, value, "NetworkPort"); } }
		private string _Brand;
		[Column(Storage="_Brand", DbType="NVarChar(MAX)")]
		public string Brand { get { return _Brand; } set { Set(ref _Brand, value, "Brand"); } }
		private string _Model;
		[Column(Storage="_Model", DbType="NVarChar(MAX)")]
		public string Model { get { return _Model; } set { Set(ref _Model, value, "Model"); } }
		private int? _Code;
		[Column(Storage="_Code", DbType="Int")]
		public int? Code { get { return _Code; } set { Set(ref _Code, value, "Code"); } }
		private string _ScaleType;
		[Column(Storage="_ScaleType", DbType="NVarChar(MAX)")]
		public string ScaleType { get { return _ScaleType; } set { Set(ref _ScaleType, value, "ScaleType"); } }
		private bool? _IsToman;
		[Column(Storage="_IsToman", DbType="Bit")]
		public bool? IsToman { get { return _IsToman; } set { Set(ref _IsToman, value, "IsToman"); } }
		/// <summary>
		/// ComPortName is limited to 50 characters by its column type, unlike the NVarChar(MAX)
		/// text columns around it.
		/// </summary>
		private string _ComPortName;
		[Column(Storage="_ComPortName", DbType="NVarChar(50)")]
		public string ComPortName { get { return _ComPortName; } set { Set(ref _ComPortName, value, "ComPortName"); } }
		private int? _BaudRate;
		[Column(Storage="_BaudRate", DbType="Int")]
		public int? BaudRate { get { return _BaudRate; } set { Set(ref _BaudRate, value, "BaudRate"); } }
	}

	/// <summary>
	/// Item-to-scale-group row. ScaleGroup is a TinyInt here (byte, 0 to 255), while DibalScale
	/// stores ScaleGroup as text, so comparing the two needs a conversion.
	/// </summary>
	[Table(Name="dbo.DibalItemScale")]
	public class DibalItemScale : LinqEntity
	{
		private long _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		/// <summary>
		/// Saat is a SQL DateTime, which only accepts years from 1753 on, so DateTime.MinValue
		/// cannot be saved into it.
		/// </summary>
		private DateTime? _Saat;
		[Column(Storage="_Saat", DbType="DateTime")]
		public DateTime? Saat { get { return _Saat; } set { Set(ref _Saat, value, "Saat"); } }
		private int? _ItemID;
		[Column(Storage="_ItemID", DbType="Int")]
		public int? ItemID { get { return _ItemID; } set { Set(ref _ItemID, value, "ItemID"); } }
		private byte? _ScaleGroup;
		[Column(Storage="_ScaleGroup", DbType="TinyInt")]
		public byte? ScaleGroup { get { return _ScaleGroup; } set { Set(ref _ScaleGroup, value, "ScaleGroup"); } }
		private int? _Function;
		[Column(Storage="_Function", DbType="Int")]
		public int? Function { get { return _Function; } set { Set(ref _Function, value, "Function"); } }
		/// <summary>
		/// Binary is the System.Data.Linq wrapper around a byte array. Read the bytes with ToArray,
		/// and assign a new Binary, or a byte array through its implicit conversion, to change the
		/// picture.
		/// </summary>
		private Binary _Picture;
		[Column(Storage="_Picture", DbType="VarBinary(MAX)")]
		public Binary Picture { get { return _Picture; } set { Set(ref _Picture, value, "Picture"); } }
		private bool? _Off;
		[Column(Storage="_Off", DbType="Bit")]
		public bool? Off { get { return _Off; } set { Set(ref _Off, value, "Off"); } }
	}

	/// <summary>
	/// Sale row. Saat holds a DateTime while ScaleDate is free text, so the database does not
	/// compare ScaleDate as a date.
	/// </summary>
	[Table(Name="dbo.DibalSale")]
	public class DibalSale : LinqEntity
	{
		private long _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private string _TotalBytes;
		[Column(Storage="_TotalBytes", DbType="NVarChar(MAX)")]
		public string TotalBytes { get { return _TotalBytes; } set { Set(ref _TotalBytes, value, "TotalBytes"); } }
		private DateTime? _Saat;
		[Column(Storage="_Saat", DbType="DateTime")]
		public DateTime? Saat { get { return _Saat; } set { Set(ref _Saat, value, "Saat"); } }
		private string _ScaleDate;
		[Column(Storage="_ScaleDate", DbType="NVarChar(MAX)")]
		public string ScaleDate { get { return _ScaleDate; } set { Set(ref _ScaleDate, value, "ScaleDate"); } }
		/// <summary>
		/// ScaleNo is a TinyInt, so values above 255 cannot be stored, and assigning an int needs
		/// an explicit cast to byte.
		/// </summary>
		private byte? _ScaleNo;
		[Column(Storage="_ScaleNo", DbType="TinyInt")]
		public byte? ScaleNo { get { return _ScaleNo; } set { Set(ref _ScaleNo, value, "ScaleNo"); } }
		private int? _RecieptNo;
		[Column(Storage="_RecieptNo", DbType="Int")]
		public int? RecieptNo { get { return _RecieptNo; } set { Set(ref _RecieptNo, value, "RecieptNo"); } }
		private long? _GoodID;
		[Column(Storage="_GoodID", DbType="BigInt")]
		public long? GoodID { get { return _GoodID; } set { Set(ref _GoodID, value, "GoodID"); } }
		/// <summary>
		/// Amount and the three price columns are SQL float, mapped to double, so they carry binary
		/// floating-point rounding. For example, 0.1 + 0.2 gives 0.30000000000000004, so totals
		/// need rounding before they are compared for equality.
		/// </summary>
		private double? _Amount;
		[Column(Storage="_Amount", DbType="Float")]
		public double? Amount { get { return _Amount; } set { Set(ref _Amount, value, "Amount"); } }
		private double? _Price;
		[Column(Storage="_Price", DbType="Float")]
		public double? Price { get { return _Price; } set { Set(ref _Price, value, "Price"); } }
		private double? _RowPrice;
		[Column(Storage="_RowPrice", DbType="Float")]
		public double? RowPrice { get { return _RowPrice; } set { Set(ref _RowPrice, value, "RowPrice"); } }
		private double? _FinalPrice;
		[Column(Storage="_FinalPrice", DbType="Float")]
		public double? FinalPrice { get { return _FinalPrice; } set { Set(ref _FinalPrice, value, "FinalPrice"); } }
		private bool? _Off;
		[Column(Storage="_Off", DbType="Bit")]
		public bool? Off { get { return _Off; } set { Set(ref _Off, value, "Off"); } }
		private string _ClientKey;
		[Column(Storage="_ClientKey", DbType="NVarChar(MAX)")]
		public string ClientKey { get { return _ClientKey; } set { Set(ref _ClientKey, value, "ClientKey"); } }
	}

	/// <summary>
	/// Connection row: an address, separate nullable receive and send ports, and a TinyInt Model.
	/// ScaleGroup is text here, unlike in DibalItemScale.
	/// </summary>
	[Table(Name="dbo.DibalScale")]
	public class DibalScale : LinqEntity
	{
		private int _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private string _ScaleGroup;
		[Column(Storage="_ScaleGroup", DbType="NVarChar(MAX)")]
		public string ScaleGroup { get { return _ScaleGroup; } set { Set(ref _ScaleGroup, value, "ScaleGroup"); } }
		private string _MasterAddress;
		[Column(Storage="_MasterAddress", DbType="NVarChar(MAX)")]
		public string MasterAddress { get { return _MasterAddress; } set { Set(ref _MasterAddress, value, "MasterAddress"); } }
		private string _IpAddress;
		[Column(Storage="_IpAddress", DbType="NVarChar(MAX)")]
		public string IpAddress { get { return _IpAddress; } set { Set(ref _IpAddress, value, "IpAddress"); } }
		private int? _ReceptionPortRx;
		[Column(Storage="_ReceptionPortRx", DbType="Int")]
		public int? ReceptionPortRx { get { return _ReceptionPortRx; } set { Set(ref _ReceptionPortRx, value, "ReceptionPortRx"); } }
		private int? _SendPortTx;
		[Column(Storage="_SendPortTx", DbType="Int")]
		public int? SendPortTx { get { return _SendPortTx; } set { Set(ref _SendPortTx, value, "SendPortTx"); } }
		private byte? _Model;
		[Column(Storage="_Model", DbType="TinyInt")]
		public byte? Model { get { return _Model; } set { Set(ref _Model, value, "Model"); } }
		private bool? _Off;
		[Column(Storage="_Off", DbType="Bit")]
		public bool? Off { get { return _Off; } set { Set(ref _Off, value, "Off"); } }
		private bool? _SendPopUp;
		[Column(Storage="_SendPopUp", DbType="Bit")]
		public bool? SendPopUp { get { return _SendPopUp; } set { Set(ref _SendPopUp, value, "SendPopUp"); } }
		private string _SendResult;
		[Column(Storage="_SendResult", DbType="NVarChar(MAX)")]
		public string SendResult { get { return _SendResult; } set { Set(ref _SendResult, value, "SendResult"); } }
	}

	/// <summary>
	/// Section lookup whose key is a TinyInt identity mapped to byte. The key can only take values
	/// from 0 to 255, so the identity runs out after at most 256 rows.
	/// </summary>
	[Table(Name="dbo.DibalSection")]
	public class DibalSection : LinqEntity
	{
		private byte _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="TinyInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public byte ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		/// <summary>
		/// Desc is a plain C# identifier, but DESC is a keyword in SQL, so hand-written SQL against
		/// this column needs it bracketed as [Desc].
		/// </summary>
		private string _Desc;
		[Column(Storage="_Desc", DbType="NVarChar(MAX)")]
		public string Desc { get { return _Desc; } set { Set(ref _Desc, value, "Desc"); } }
	}

	/// <summary>
	/// Settings row with PcIP as text and RlsType as a nullable bit, keyed by a BigInt identity.
	/// RlsType has three states, so null is distinct from false.
	/// </summary>
	[Table(Name="dbo.FactSetting")]
	public class FactSetting : LinqEntity
	{
		private long _ID;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID { get { return _ID; } set { Set(ref _ID, value, "ID"); } }
		private string _PcIP;
		[Column(Storage="_PcIP", DbType="NVarChar(MAX)")]
		public string PcIP { get { return _PcIP; } set { Set(ref _PcIP, value, "PcIP"); } }
		private bool? _RlsType;
		[Column(Storage="_RlsType", DbType="Bit")]
		public bool? RlsType { get { return _RlsType; } set { Set(ref _RlsType, value, "RlsType"); } }
	}
}
