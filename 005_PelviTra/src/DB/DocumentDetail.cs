/*
 * Holds one line of dbo.DocumentDetail for LINQ to SQL. Its setters report a change only when a
 * value really differs: PropertyChanging before the write and PropertyChanged after. The line
 * points to its Document through DocID, a long? matching Document.ID. It also carries MoeinID,
 * TafsiliID and DetailID as separate nullable ints, plus debit and credit amounts.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace PelviTra.DB
{
	/// <summary>
	/// Mapped row of dbo.DocumentDetail, one debit or credit line of a Document (DocID).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DocumentDetail")]
	public partial class DocumentDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _ID;

		/// <summary>
		/// The Document link is only this id; no Association is mapped, so lines are loaded by
		/// querying DocID.
		/// </summary>
		private System.Nullable<long> _DocID;

		private System.Nullable<int> _DetailID;

		private System.Nullable<int> _MoeinID;

		private System.Nullable<int> _TafsiliID;

		/// <summary>
		/// DebitPrice and CreditPrice are separate nullable money amounts. Adding them in C# with a
		/// null gives null, for example 100 + null is null, so totals need null handled.
		/// </summary>
		private System.Nullable<decimal> _DebitPrice;

		private System.Nullable<decimal> _CreditPrice;

		private string _Sharh;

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocID", DbType="BigInt")]
		public System.Nullable<long> DocID
		{
			get
			{
				return this._DocID;
			}
			set
			{
				if ((this._DocID != value))
				{
					this.SendPropertyChanging();
					this._DocID = value;
					this.SendPropertyChanged("DocID");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebitPrice", DbType="Money")]
		public System.Nullable<decimal> DebitPrice
		{
			get
			{
				return this._DebitPrice;
			}
			set
			{
				// Decimals compare by value, so 100.00 and 100 are equal, and changing one to the
				// other raises nothing.
				if ((this._DebitPrice != value))
				{
					this.SendPropertyChanging();
					this._DebitPrice = value;
					this.SendPropertyChanged("DebitPrice");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditPrice", DbType="Money")]
		public System.Nullable<decimal> CreditPrice
		{
			get
			{
				return this._CreditPrice;
			}
			set
			{
				if ((this._CreditPrice != value))
				{
					this.SendPropertyChanging();
					this._CreditPrice = value;
					this.SendPropertyChanged("CreditPrice");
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

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the write, so a tracking DataContext can copy the row's original values
		/// first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the write, naming the property that changed.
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
