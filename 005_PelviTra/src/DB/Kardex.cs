/*
 * Maps rows of dbo.Kardex to a LINQ to SQL entity with an identity key, a nullable reference ID
 * and type, free text and a required flag. LINQ to SQL fills the private fields directly, and each
 * public setter raises PropertyChanging, writes the field, then raises PropertyChanged, but only
 * when the value differs.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace PelviTra.DB
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Kardex")]
	public class Kardex : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _ID;
		
		private System.Nullable<long> _DocRefrenceID;
		
		private System.Nullable<int> _DocTypeID;
		
		private string _Sharh;
		
		/// <summary>
		/// Non-nullable because the column is Bit NOT NULL, so a new Kardex starts with false.
		/// </summary>
		private bool _IsMovaghat;
		
		public Kardex()
		{
		}
		
		/// <summary>
		/// The database assigns this on insert, and it is 0 until SubmitChanges runs. The nullable
		/// long AnbarGardani.KardexID has the matching type, though no association ties them
		/// together.
		/// </summary>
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
		
		/// <summary>
		/// Same name and type as Factor.DocRefrenceID, and neither class checks the target.
		/// </summary>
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
		
		/// <summary>
		/// Free text with no length limit set by the column type.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMovaghat", DbType="Bit NOT NULL")]
		public bool IsMovaghat
		{
			get
			{
				return this._IsMovaghat;
			}
			set
			{
				if ((this._IsMovaghat != value))
				{
					this.SendPropertyChanging();
					this._IsMovaghat = value;
					this.SendPropertyChanged("IsMovaghat");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before the field write so tracking listeners still see the old value, and is
		/// skipped when nothing has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
