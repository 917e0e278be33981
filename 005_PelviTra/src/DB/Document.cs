/*
 * Holds one row of dbo.Document for LINQ to SQL, with the same change-reporting setters as
 * DocRefrence. Each setter raises PropertyChanging, writes its private field and raises
 * PropertyChanged, but only when the value differs. DocRefrenceID is a long? to match the BigInt
 * key of DocRefrence.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace PelviTra.DB
{
	/// <summary>
	/// Mapped row of dbo.Document, an accounting document whose lines are DocumentDetail rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Document")]
	public partial class Document : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _ID;

		/// <summary>
		/// Nullable, so a Document can be saved with no DocRefrenceID. No Association is mapped, so
		/// loading the header takes a separate query or join.
		/// </summary>
		private System.Nullable<long> _DocRefrenceID;

		private System.Nullable<int> _DocTypeID;

		/// <summary>
		/// IsReturnDoc has three states: true, false, and null when the column holds NULL.
		/// </summary>
		private System.Nullable<bool> _IsReturnDoc;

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
				// Assigning the same key value raises no events; a changed value raises both,
				// PropertyChanging first.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocRefrenceID", DbType="BigInt")]
		public System.Nullable<long> DocRefrenceID
		{
			get
			{
				return this._DocRefrenceID;
			}
			set
			{
				if ((this._DocRefrenceID != value))
				{
					this.SendPropertyChanging();
					this._DocRefrenceID = value;
					this.SendPropertyChanged("DocRefrenceID");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReturnDoc", DbType="Bit")]
		public System.Nullable<bool> IsReturnDoc
		{
			get
			{
				return this._IsReturnDoc;
			}
			set
			{
				if ((this._IsReturnDoc != value))
				{
					this.SendPropertyChanging();
					this._IsReturnDoc = value;
					this.SendPropertyChanged("IsReturnDoc");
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
		/// Raised before any field write, so a tracking DataContext can keep the original values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the write with the column's property name.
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
