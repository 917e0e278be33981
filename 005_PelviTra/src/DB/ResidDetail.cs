/*
 * Holds one line of dbo.ResidDetail for LINQ to SQL, tied to its Resid through ResidID. Each
 * property keeps its column in a private field, and its setter does nothing when the value is
 * unchanged. Otherwise it raises PropertyChanging, stores the value and raises PropertyChanged
 * with the property name. A tracking DataContext needs this order to capture original values
 * before they are overwritten. The cheque fields, the amount, the kind values and both Tafsili ids
 * are nullable, so any of them can be absent on a line.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace PelviTra.DB
{
	/// <summary>
	/// Mapped row of dbo.ResidDetail, one payment line (cash, cheque, card...) of a Resid (ResidID).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResidDetail")]
	public partial class ResidDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _ID;

		/// <summary>
		/// ResidID is a long? matching a BigInt key. No Association is mapped, so lines are found
		/// by querying this id.
		/// </summary>
		private System.Nullable<long> _ResidID;

		private System.Nullable<int> _MoeinID;

		private System.Nullable<int> _TafsiliID;

		/// <summary>
		/// PeygiriNo, CheckNo and BankName are capped at 50 characters and CheckDate at 10, so
		/// values must stay within these lengths.
		/// </summary>
		private string _PeygiriNo;

		private string _CheckNo;

		/// <summary>
		/// CheckDate is text, not a date type, so the database compares and sorts it as a string.
		/// </summary>
		private string _CheckDate;

		private string _BankName;

		/// <summary>
		/// Price is a single nullable money amount; unlike DocumentDetail, this line has no
		/// separate debit and credit columns.
		/// </summary>
		private System.Nullable<decimal> _Price;

		private System.Nullable<int> _PayKind;

		private string _CheckDesc;

		private System.Nullable<int> _DetailID;

		/// <summary>
		/// TarafTafsiliID is a second Tafsili id held beside TafsiliID, and the two are independent
		/// nullable ints.
		/// </summary>
		private System.Nullable<int> _TarafTafsiliID;

		/// <summary>
		/// IsVosul has three states: true, false and null.
		/// </summary>
		private System.Nullable<bool> _IsVosul;

		/// <summary>
		/// OldCheckID is a long?, the same width as the BigInt keys.
		/// </summary>
		private System.Nullable<long> _OldCheckID;

		/// <summary>
		/// CheckKindIndex and PayKind are plain nullable ints; no range is enforced by this class.
		/// </summary>
		private System.Nullable<int> _CheckKindIndex;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidID", DbType="BigInt")]
		public System.Nullable<long> ResidID
		{
			get
			{
				return this._ResidID;
			}
			set
			{
				if ((this._ResidID != value))
				{
					this.SendPropertyChanging();
					this._ResidID = value;
					this.SendPropertyChanged("ResidID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoeinID", DbType="Int")]
		public System.Nullable<int> MoeinID
		{
			get
			{
				return this._MoeinID;
			}
			set
			{
				if ((this._MoeinID != value))
				{
					this.SendPropertyChanging();
					this._MoeinID = value;
					this.SendPropertyChanged("MoeinID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TafsiliID", DbType="Int")]
		public System.Nullable<int> TafsiliID
		{
			get
			{
				return this._TafsiliID;
			}
			set
			{
				if ((this._TafsiliID != value))
				{
					this.SendPropertyChanging();
					this._TafsiliID = value;
					this.SendPropertyChanged("TafsiliID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeygiriNo", DbType="NVarChar(50)")]
		public string PeygiriNo
		{
			get
			{
				return this._PeygiriNo;
			}
			set
			{
				if ((this._PeygiriNo != value))
				{
					this.SendPropertyChanging();
					this._PeygiriNo = value;
					this.SendPropertyChanged("PeygiriNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckNo", DbType="NVarChar(50)")]
		public string CheckNo
		{
			get
			{
				return this._CheckNo;
			}
			set
			{
				if ((this._CheckNo != value))
				{
					this.SendPropertyChanging();
					this._CheckNo = value;
					this.SendPropertyChanged("CheckNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckDate", DbType="NVarChar(10)")]
		public string CheckDate
		{
			get
			{
				return this._CheckDate;
			}
			set
			{
				if ((this._CheckDate != value))
				{
					this.SendPropertyChanging();
					this._CheckDate = value;
					this.SendPropertyChanged("CheckDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankName", DbType="NVarChar(50)")]
		public string BankName
		{
			get
			{
				return this._BankName;
			}
			set
			{
				if ((this._BankName != value))
				{
					this.SendPropertyChanging();
					this._BankName = value;
					this.SendPropertyChanged("BankName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				// Money values compare as decimals, so 2500.50 and 2500.5 are equal, and assigning
				// one over the other is not a change.
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayKind", DbType="Int")]
		public System.Nullable<int> PayKind
		{
			get
			{
				return this._PayKind;
			}
			set
			{
				if ((this._PayKind != value))
				{
					this.SendPropertyChanging();
					this._PayKind = value;
					this.SendPropertyChanged("PayKind");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckDesc", DbType="NVarChar(255)")]
		public string CheckDesc
		{
			get
			{
				return this._CheckDesc;
			}
			set
			{
				if ((this._CheckDesc != value))
				{
					this.SendPropertyChanging();
					this._CheckDesc = value;
					this.SendPropertyChanged("CheckDesc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailID", DbType="Int")]
		public System.Nullable<int> DetailID
		{
			get
			{
				return this._DetailID;
			}
			set
			{
				if ((this._DetailID != value))
				{
					this.SendPropertyChanging();
					this._DetailID = value;
					this.SendPropertyChanged("DetailID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TarafTafsiliID", DbType="Int")]
		public System.Nullable<int> TarafTafsiliID
		{
			get
			{
				return this._TarafTafsiliID;
			}
			set
			{
				if ((this._TarafTafsiliID != value))
				{
					this.SendPropertyChanging();
					this._TarafTafsiliID = value;
					this.SendPropertyChanged("TarafTafsiliID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVosul", DbType="Bit")]
		public System.Nullable<bool> IsVosul
		{
			get
			{
				return this._IsVosul;
			}
			set
			{
				if ((this._IsVosul != value))
				{
					this.SendPropertyChanging();
					this._IsVosul = value;
					this.SendPropertyChanged("IsVosul");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldCheckID", DbType="BigInt")]
		public System.Nullable<long> OldCheckID
		{
			get
			{
				return this._OldCheckID;
			}
			set
			{
				// Lifted comparison means replacing null with 0 counts as a change and raises both
				// events.
				if ((this._OldCheckID != value))
				{
					this.SendPropertyChanging();
					this._OldCheckID = value;
					this.SendPropertyChanged("OldCheckID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckKindIndex", DbType="Int")]
		public System.Nullable<int> CheckKindIndex
		{
			get
			{
				return this._CheckKindIndex;
			}
			set
			{
				if ((this._CheckKindIndex != value))
				{
					this.SendPropertyChanging();
					this._CheckKindIndex = value;
					this.SendPropertyChanged("CheckKindIndex");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached; otherwise it passes the shared empty-name
		/// arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates fresh arguments carrying the property name on every call, after the field
		/// already holds the new value.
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
