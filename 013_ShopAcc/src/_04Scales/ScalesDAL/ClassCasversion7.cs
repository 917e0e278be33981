#pragma warning disable 1591

namespace ShopAcc._04Scales.ScalesDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// One item row per instance; the declared NVarChar widths are not checked anywhere in this
	/// class, so an over-long string is only caught by the database when changes are submitted.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DibalItem")]
	public class DibalItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging notification from any instance, so raising it costs no
		/// allocation; the empty property name tells listeners only that something on the object is
		/// about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Stays 0 on a new object until the row is inserted and the generated identity is copied
		/// back.
		/// </summary>
		private int _ID;

		private int _PluDesc;

		private string _Code;

		private string _Desc;

		private byte _Section;

		private byte _Units;

		private double _Price;

		private bool _NewArrival;

		private string _ItemCode;

		private string _F1F2;

		private string _LFMT;

		private string _BCDF;

		private int _UBCD;

		private double _VATNO;

		private double _TARE;

		private byte _ExpireDate;

		private bool _SaleDay;

		private bool _SaleTime;

		private bool _PackDay;

		private bool _PackTime;

		private string _Txt01;

		private string _Txt02;

		private string _Txt03;

		private string _Txt04;

		private string _Txt05;

		private string _Txt06;

		private string _Txt07;

		private string _Txt08;

		private string _Txt09;

		private string _Txt10;

		/// <summary>
		/// All fields keep their defaults, so string fields start as null even though their columns
		/// are declared NOT NULL, and numbers and flags start at 0 or false.
		/// </summary>
		public DibalItem()
		{
		}
		
		/// <summary>
		/// The key is produced by the database; AutoSync.OnInsert makes LINQ to SQL read the new
		/// identity value into _ID right after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		 public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Assigning the value already held raises no events, so the object is not reported
				// as changed; for example, setting ID from 7 to 7 does nothing.
				if ((this._ID != value))
				{
					// Raised before the field changes so a tracking listener can still read the
					// old values; PropertyChanged follows the assignment so listeners then see the
					// new value.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PluDesc", DbType="Int NOT NULL")]
		public int PluDesc
		{
			get
			{
				return this._PluDesc;
			}
			set
			{
				if ((this._PluDesc != value))
				{
					this.SendPropertyChanging();
					this._PluDesc = value;
					this.SendPropertyChanged("PluDesc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				// String inequality compares contents ordinally, so changing only letter case, as
				// "ab" to "AB", counts as a change and raises both events.
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		/// <summary>
		/// The column name is bracketed because DESC is a reserved SQL keyword and would otherwise
		/// break the generated statements.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Desc]", Storage="_Desc", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string Desc
		{
			get
			{
				return this._Desc;
			}
			set
			{
				if ((this._Desc != value))
				{
					this.SendPropertyChanging();
					this._Desc = value;
					this.SendPropertyChanged("Desc");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so only 0 to 255 can be stored; a larger int has to be cast before
		/// assignment and wraps or throws depending on the checked context.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Section", DbType="TinyInt NOT NULL")]
		public byte Section
		{
			get
			{
				return this._Section;
			}
			set
			{
				if ((this._Section != value))
				{
					this.SendPropertyChanging();
					this._Section = value;
					this.SendPropertyChanged("Section");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Units", DbType="TinyInt NOT NULL")]
		public byte Units
		{
			get
			{
				return this._Units;
			}
			set
			{
				if ((this._Units != value))
				{
					this.SendPropertyChanging();
					this._Units = value;
					this.SendPropertyChanged("Units");
				}
			}
		}
		
		/// <summary>
		/// A SQL Float column maps to double here, so prices are binary floating point rather than
		/// decimal amounts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Float NOT NULL")]
		public double Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				// Because NaN never equals itself, assigning NaN when Price already holds NaN
				// still raises both events each time.
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewArrival", DbType="Bit NOT NULL")]
		public bool NewArrival
		{
			get
			{
				return this._NewArrival;
			}
			set
			{
				if ((this._NewArrival != value))
				{
					this.SendPropertyChanging();
					this._NewArrival = value;
					this.SendPropertyChanged("NewArrival");
				}
			}
		}
		
		/// <summary>
		/// Only five characters wide in the database, much narrower than Code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemCode", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string ItemCode
		{
			get
			{
				return this._ItemCode;
			}
			set
			{
				if ((this._ItemCode != value))
				{
					this.SendPropertyChanging();
					this._ItemCode = value;
					this.SendPropertyChanged("ItemCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F1F2", DbType="NVarChar(2) NOT NULL", CanBeNull=false)]
		public string F1F2
		{
			get
			{
				return this._F1F2;
			}
			set
			{
				if ((this._F1F2 != value))
				{
					this.SendPropertyChanging();
					this._F1F2 = value;
					this.SendPropertyChanged("F1F2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LFMT", DbType="NVarChar(2) NOT NULL", CanBeNull=false)]
		public string LFMT
		{
			get
			{
				return this._LFMT;
			}
			set
			{
				if ((this._LFMT != value))
				{
					this.SendPropertyChanging();
					this._LFMT = value;
					this.SendPropertyChanged("LFMT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BCDF", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string BCDF
		{
			get
			{
				return this._BCDF;
			}
			set
			{
				if ((this._BCDF != value))
				{
					this.SendPropertyChanging();
					this._BCDF = value;
					this.SendPropertyChanged("BCDF");
				}
			}
		}
		
		/// <summary>
		/// Stored as a plain int column, unlike the short string codes around it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UBCD", DbType="Int NOT NULL")]
		public int UBCD
		{
			get
			{
				return this._UBCD;
			}
			set
			{
				if ((this._UBCD != value))
				{
					this.SendPropertyChanging();
					this._UBCD = value;
					this.SendPropertyChanged("UBCD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VATNO", DbType="Float NOT NULL")]
		public double VATNO
		{
			get
			{
				return this._VATNO;
			}
			set
			{
				if ((this._VATNO != value))
				{
					this.SendPropertyChanging();
					this._VATNO = value;
					this.SendPropertyChanged("VATNO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TARE", DbType="Float NOT NULL")]
		public double TARE
		{
			get
			{
				return this._TARE;
			}
			set
			{
				if ((this._TARE != value))
				{
					this.SendPropertyChanging();
					this._TARE = value;
					this.SendPropertyChanged("TARE");
				}
			}
		}
		
		/// <summary>
		/// Held in a TinyInt, so the value is limited to the byte range 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpireDate", DbType="TinyInt NOT NULL")]
		public byte ExpireDate
		{
			get
			{
				return this._ExpireDate;
			}
			set
			{
				if ((this._ExpireDate != value))
				{
					this.SendPropertyChanging();
					this._ExpireDate = value;
					this.SendPropertyChanged("ExpireDate");
				}
			}
		}
		
		/// <summary>
		/// SaleDay, SaleTime, PackDay and PackTime are independent Bit columns; nothing here ties
		/// one flag to another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleDay", DbType="Bit NOT NULL")]
		public bool SaleDay
		{
			get
			{
				return this._SaleDay;
			}
			set
			{
				if ((this._SaleDay != value))
				{
					this.SendPropertyChanging();
					this._SaleDay = value;
					this.SendPropertyChanged("SaleDay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTime", DbType="Bit NOT NULL")]
		public bool SaleTime
		{
			get
			{
				return this._SaleTime;
			}
			set
			{
				if ((this._SaleTime != value))
				{
					this.SendPropertyChanging();
					this._SaleTime = value;
					this.SendPropertyChanged("SaleTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackDay", DbType="Bit NOT NULL")]
		public bool PackDay
		{
			get
			{
				return this._PackDay;
			}
			set
			{
				if ((this._PackDay != value))
				{
					this.SendPropertyChanging();
					this._PackDay = value;
					this.SendPropertyChanged("PackDay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackTime", DbType="Bit NOT NULL")]
		public bool PackTime
		{
			get
			{
				return this._PackTime;
			}
			set
			{
				if ((this._PackTime != value))
				{
					this.SendPropertyChanging();
					this._PackTime = value;
					this.SendPropertyChanged("PackTime");
				}
			}
		}
		
		/// <summary>
		/// Txt01 through Txt10 are ten separate fixed-name columns rather than a collection, so
		/// each one is read and set on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt01", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Txt01
		{
			get
			{
				return this._Txt01;
			}
			set
			{
				if ((this._Txt01 != value))
				{
					this.SendPropertyChanging();
					this._Txt01 = value;
					this.SendPropertyChanged("Txt01");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt02", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Txt02
		{
			get
			{
				return this._Txt02;
			}
			set
			{
				if ((this._Txt02 != value))
				{
					this.SendPropertyChanging();
					this._Txt02 = value;
					this.SendPropertyChanged("Txt02");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt03", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Txt03
		{
			get
			{
				return this._Txt03;
			}
			set
			{
				if ((this._Txt03 != value))
				{
					this.SendPropertyChanging();
					this._Txt03 = value;
					this.SendPropertyChanged("Txt03");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt04", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Txt04
		{
			get
			{
				return this._Txt04;
			}
			set
			{
				if ((this._Txt04 != value))
				{
					this.SendPropertyChanging();
					this._Txt04 = value;
					this.SendPropertyChanged("Txt04");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt05", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Txt05
		{
			get
			{
				return this._Txt05;
			}
			set
			{
				if ((this._Txt05 != value))
				{
					this.SendPropertyChanging();
					this._Txt05 = value;
					this.SendPropertyChanged("Txt05");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt06", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Txt06
		{
			get
			{
				return this._Txt06;
			}
			set
			{
				if ((this._Txt06 != value))
				{
					this.SendPropertyChanging();
					this._Txt06 = value;
					this.SendPropertyChanged("Txt06");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt07", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Txt07
		{
			get
			{
				return this._Txt07;
			}
			set
			{
				if ((this._Txt07 != value))
				{
					this.SendPropertyChanging();
					this._Txt07 = value;
					this.SendPropertyChanged("Txt07");
				}
			}
		}
		
		/// <summary>
		/// Txt08 allows 36 characters while the other Txt columns allow 20.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt08", DbType="NVarChar(36) NOT NULL", CanBeNull=false)]
		public string Txt08
		{
			get
			{
				return this._Txt08;
			}
			set
			{
				if ((this._Txt08 != value))
				{
					this.SendPropertyChanging();
					this._Txt08 = value;
					this.SendPropertyChanged("Txt08");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt09", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Txt09
		{
			get
			{
				return this._Txt09;
			}
			set
			{
				if ((this._Txt09 != value))
				{
					this.SendPropertyChanging();
					this._Txt09 = value;
					this.SendPropertyChanged("Txt09");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt10", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Txt10
		{
			get
			{
				return this._Txt10;
			}
			set
			{
				if ((this._Txt10 != value))
				{
					this.SendPropertyChanging();
					this._Txt10 = value;
					this.SendPropertyChanged("Txt10");
				}
			}
		}
		
		/// <summary>
		/// Subscribed to by a tracking DataContext and by any UI binding; with no subscribers the
		/// setters still assign but notify no one.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived entity can change how notifications are raised; the null check
		/// skips raising when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, a new argument object carrying the property name is built for
		/// each notification, so listeners learn exactly which column changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Maps a second, narrower table; apart from the identity key every column allows NULL, so the
	/// value properties are Nullable&lt;int&gt; or a nullable string.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CasBatele")]
	public class CasBatele : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Same shared empty-name argument as in DibalItem, kept per class because each class
		/// declares its own static field.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _date;

		private System.Nullable<int> _receiptNumber;

		private System.Nullable<int> _sceleId;

		private System.Nullable<int> _totalPrice;

		private System.Nullable<int> _transactionNumber;

		/// <summary>
		/// A new object has ID 0 and every other column null until values are assigned.
		/// </summary>
		public CasBatele()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		 public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// The date is kept as unbounded text rather than a date type, so no parsing or format
		/// check happens in this class and any string is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date", DbType="NVarChar(MAX)")]
		public string date
		{
			get
			{
				return this._date;
			}
			set
			{
				if ((this._date != value))
				{
					this.SendPropertyChanging();
					this._date = value;
					this.SendPropertyChanged("date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_receiptNumber", DbType="Int")]
		public System.Nullable<int> receiptNumber
		{
			get
			{
				return this._receiptNumber;
			}
			set
			{
				// Nullable comparison is lifted: null to null counts as equal and raises nothing,
				// while null to 5 or 5 to null counts as a change and raises both events.
				if ((this._receiptNumber != value))
				{
					this.SendPropertyChanging();
					this._receiptNumber = value;
					this.SendPropertyChanged("receiptNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sceleId", DbType="Int")]
		public System.Nullable<int> sceleId
		{
			get
			{
				return this._sceleId;
			}
			set
			{
				if ((this._sceleId != value))
				{
					this.SendPropertyChanging();
					this._sceleId = value;
					this.SendPropertyChanged("sceleId");
				}
			}
		}
		
		/// <summary>
		/// Unlike Price in DibalItem, this total is an integer column, so any fractional amount
		/// must be converted by the caller before it is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_totalPrice", DbType="Int")]
		public System.Nullable<int> totalPrice
		{
			get
			{
				return this._totalPrice;
			}
			set
			{
				if ((this._totalPrice != value))
				{
					this.SendPropertyChanging();
					this._totalPrice = value;
					this.SendPropertyChanged("totalPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_transactionNumber", DbType="Int")]
		public System.Nullable<int> transactionNumber
		{
			get
			{
				return this._transactionNumber;
			}
			set
			{
				if ((this._transactionNumber != value))
				{
					this.SendPropertyChanging();
					this._transactionNumber = value;
					this.SendPropertyChanged("transactionNumber");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Fires after the new value is stored, so a handler reading the property sees the updated
		/// value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
