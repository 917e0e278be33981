/*
 * Maps a row of dbo.DocumentLog for LINQ to SQL: a database-assigned ID plus nullable
 * DocRefrenceID, DocTypeID, IsReturnDoc and Sharh columns. Each setter follows the order guard,
 * Changing hook, PropertyChanging, write, PropertyChanged, Changed hook. The events let a
 * DataContext learn of edits before SubmitChanges.
 */
namespace ShopAcc._03Documents.DocumentsLog.LogDAL
{
	using System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using global::System.ComponentModel;
	using global::System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DocumentLog")]
	public partial class DocumentLog : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared across all instances and all properties. PropertyChanging listeners get an empty
		/// name and cannot tell which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _ID;

		private System.Nullable<long> _DocRefrenceID;

		private System.Nullable<int> _DocTypeID;

		private System.Nullable<bool> _IsReturnDoc;

		private string _Sharh;

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks left without a body are removed together with their calls. A body for
        /// OnIDChanging, for instance, would run before either event for a new ID.
        /// </summary>
        partial void OnCreated();
        partial void OnIDChanging(long value);
        partial void OnIDChanged();
        partial void OnDocRefrenceIDChanging(System.Nullable<long> value);
        partial void OnDocRefrenceIDChanged();
        partial void OnDocTypeIDChanging(System.Nullable<int> value);
        partial void OnDocTypeIDChanged();
        partial void OnIsReturnDocChanging(System.Nullable<bool> value);
        partial void OnIsReturnDocChanged();
        partial void OnSharhChanging(string value);
        partial void OnSharhChanged();
        #endregion

        public DocumentLog()
		{
			OnCreated();
		}

		/// <summary>
		/// Identity primary key filled in by the database. AutoSync.OnInsert reads it back into _ID
		/// after the insert is submitted, so it reads 0 until then.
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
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
					this.OnDocRefrenceIDChanging(value);
					this.SendPropertyChanging();
					this._DocRefrenceID = value;
					this.SendPropertyChanged("DocRefrenceID");
					this.OnDocRefrenceIDChanged();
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
					this.OnDocTypeIDChanging(value);
					this.SendPropertyChanging();
					this._DocTypeID = value;
					this.SendPropertyChanged("DocTypeID");
					this.OnDocTypeIDChanged();
				}
			}
		}

		/// <summary>
		/// The Bit column sits on a nullable bool, giving three states: null, false and true. Going
		/// from null to false counts as a change and raises both events.
		/// </summary>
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
					this.OnIsReturnDocChanging(value);
					this.SendPropertyChanging();
					this._IsReturnDoc = value;
					this.SendPropertyChanged("IsReturnDoc");
					this.OnIsReturnDocChanged();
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
					this.OnSharhChanging(value);
					this.SendPropertyChanging();
					this._Sharh = value;
					this.SendPropertyChanged("Sharh");
					this.OnSharhChanged();
				}
			}
		}


		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Fired before the write so listeners see the old value; it is a no-op when nothing is
		/// subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Fired after the write with the property's name; the Changed hook then runs last.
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
