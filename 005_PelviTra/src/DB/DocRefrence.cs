/*
 * Holds one row of dbo.DocRefrence for LINQ to SQL, with each column kept in a private field and
 * exposed through a property whose setter reports changes. A setter first compares the new value
 * with the stored one. Only when they differ does it raise PropertyChanging, store the value, then
 * raise PropertyChanged with the property's name. A tracking DataContext listens to
 * PropertyChanging to copy the original values before the first edit, which is why that event must
 * come before the field is written. Setting a property to the value it already holds raises
 * nothing.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace PelviTra.DB
{
	/// <summary>
	/// Mapped row of dbo.DocRefrence, the header every document (factor, resid, kardex,
	/// accounting document) points to by DocRefrenceID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DocRefrence")]
	public partial class DocRefrence : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// call, since that event names no property here.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// ColumnAttribute's Storage names this field, so LINQ to SQL writes loaded values and the
		/// generated key straight into it, without going through the setter.
		/// </summary>
		private long _ID;

		/// <summary>
		/// Nullable fields hold the columns without NOT NULL; a NULL in the database loads as null
		/// here.
		/// </summary>
		private System.Nullable<int> _MarkazID;

		private System.Nullable<int> _DocTypeID;

		private System.Nullable<bool> _FactorType;

		private string _SalMali;

		private string _RecordDate;

		private string _RecordTime;

		private string _Sharh;

		private System.Nullable<int> _OrderYear;

		private System.Nullable<int> _OrderDay;

		private System.Nullable<int> _OrderSalMali;

		private System.Nullable<bool> _IsDeleted;

		/// <summary>
		/// UserID is the only NOT NULL column besides ID, so it is a plain int, and a new row left
		/// unset is saved with 0.
		/// </summary>
		private int _UserID;

		/// <summary>
		/// RecordDateTime is a real DateTime column, while RecordDate and RecordTime are kept as
		/// text.
		/// </summary>
		private System.Nullable<System.DateTime> _RecordDateTime;

		private string _TaxUid;

		private string _TaxReferenceId;

		private string _TaxStatus;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Comparison is by value, so assigning 5 when the field already holds 5 raises no
				// events and does not mark the row changed.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkazID", DbType="Int")]
		public System.Nullable<int> MarkazID
		{
			get
			{
				return this._MarkazID;
			}
			set
			{
				// Lifted comparison of nullables treats null against null as equal, which raises
				// nothing, and null against 3 as different.
				if ((this._MarkazID != value))
				{
					this.SendPropertyChanging();
					this._MarkazID = value;
					this.SendPropertyChanged("MarkazID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocTypeID", DbType="Int")]
		public System.Nullable<int> DocTypeID
		{
			get
			{
				return this._DocTypeID;
			}
			set
			{
				if ((this._DocTypeID != value))
				{
					this.SendPropertyChanging();
					this._DocTypeID = value;
					this.SendPropertyChanged("DocTypeID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FactorType", DbType="Bit")]
		public System.Nullable<bool> FactorType
		{
			get
			{
				return this._FactorType;
			}
			set
			{
				if ((this._FactorType != value))
				{
					this.SendPropertyChanging();
					this._FactorType = value;
					this.SendPropertyChanged("FactorType");
				}
			}
		}

		/// <summary>
		/// SalMali is limited to 4 characters, and RecordDate below to 10.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalMali", DbType="NVarChar(4)")]
		public string SalMali
		{
			get
			{
				return this._SalMali;
			}
			set
			{
				// String != compares contents, so assigning a different string object with the
				// same characters is not treated as a change.
				if ((this._SalMali != value))
				{
					this.SendPropertyChanging();
					this._SalMali = value;
					this.SendPropertyChanged("SalMali");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordDate", DbType="NVarChar(10)")]
		public string RecordDate
		{
			get
			{
				return this._RecordDate;
			}
			set
			{
				if ((this._RecordDate != value))
				{
					this.SendPropertyChanging();
					this._RecordDate = value;
					this.SendPropertyChanged("RecordDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordTime", DbType="NVarChar(50)")]
		public string RecordTime
		{
			get
			{
				return this._RecordTime;
			}
			set
			{
				if ((this._RecordTime != value))
				{
					this.SendPropertyChanging();
					this._RecordTime = value;
					this.SendPropertyChanged("RecordTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sharh", DbType="NVarChar(MAX)")]
		public string Sharh
		{
			get
			{
				return this._Sharh;
			}
			set
			{
				if ((this._Sharh != value))
				{
					this.SendPropertyChanging();
					this._Sharh = value;
					this.SendPropertyChanged("Sharh");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderYear", DbType="Int")]
		public System.Nullable<int> OrderYear
		{
			get
			{
				return this._OrderYear;
			}
			set
			{
				if ((this._OrderYear != value))
				{
					this.SendPropertyChanging();
					this._OrderYear = value;
					this.SendPropertyChanged("OrderYear");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDay", DbType="Int")]
		public System.Nullable<int> OrderDay
		{
			get
			{
				return this._OrderDay;
			}
			set
			{
				if ((this._OrderDay != value))
				{
					this.SendPropertyChanging();
					this._OrderDay = value;
					this.SendPropertyChanged("OrderDay");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderSalMali", DbType="Int")]
		public System.Nullable<int> OrderSalMali
		{
			get
			{
				return this._OrderSalMali;
			}
			set
			{
				if ((this._OrderSalMali != value))
				{
					this.SendPropertyChanging();
					this._OrderSalMali = value;
					this.SendPropertyChanged("OrderSalMali");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDeleted", DbType="Bit")]
		public System.Nullable<bool> IsDeleted
		{
			get
			{
				return this._IsDeleted;
			}
			set
			{
				if ((this._IsDeleted != value))
				{
					this.SendPropertyChanging();
					this._IsDeleted = value;
					this.SendPropertyChanged("IsDeleted");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="Int NOT NULL")]
		public int UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordDateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> RecordDateTime
		{
			get
			{
				return this._RecordDateTime;
			}
			set
			{
				if ((this._RecordDateTime != value))
				{
					this.SendPropertyChanging();
					this._RecordDateTime = value;
					this.SendPropertyChanged("RecordDateTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxUid", DbType="NVarChar(MAX)")]
		public string TaxUid
		{
			get
			{
				return this._TaxUid;
			}
			set
			{
				if ((this._TaxUid != value))
				{
					this.SendPropertyChanging();
					this._TaxUid = value;
					this.SendPropertyChanged("TaxUid");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxReferenceId", DbType="NVarChar(MAX)")]
		public string TaxReferenceId
		{
			get
			{
				return this._TaxReferenceId;
			}
			set
			{
				if ((this._TaxReferenceId != value))
				{
					this.SendPropertyChanging();
					this._TaxReferenceId = value;
					this.SendPropertyChanged("TaxReferenceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxStatus", DbType="NVarChar(255)")]
		public string TaxStatus
		{
			get
			{
				return this._TaxStatus;
			}
			set
			{
				if ((this._TaxStatus != value))
				{
					this.SendPropertyChanging();
					this._TaxStatus = value;
					this.SendPropertyChanged("TaxStatus");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this before the field changes. It does nothing when no handler is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the field changes with the property's name, so listeners can tell which
		/// column changed; each call creates a new event args object.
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
