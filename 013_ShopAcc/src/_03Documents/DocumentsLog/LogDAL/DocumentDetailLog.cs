/*
 * Maps one row of the dbo.DocumentDetailLog table to an object for LINQ to SQL. The row has a
 * database-assigned ID and, apart from that, only nullable key, amount and text columns. Each
 * setter follows the same order: it skips an unchanged value, calls the partial Changing hook,
 * raises PropertyChanging, stores the field, raises PropertyChanged with the property name, then
 * calls the Changed hook. A DataContext tracking the object uses these events to learn of edits
 * before SubmitChanges.
 */
namespace ShopAcc._03Documents.DocumentsLog.LogDAL
{
	using System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using global::System.ComponentModel;
	using global::System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DocumentDetailLog")]
	public partial class DocumentDetailLog : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise of
		/// every object of this type. The event never says which property is about to change, and
		/// no arguments are allocated per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _ID;

		private System.Nullable<long> _DocID;

		private System.Nullable<int> _DetailID;

		private System.Nullable<int> _MoeinID;

		private System.Nullable<int> _TafsiliID;

		private System.Nullable<decimal> _DebitPrice;

		private System.Nullable<decimal> _CreditPrice;

		private string _Sharh;

        #region Extensibility Method Definitions
        /// <summary>
        /// A partial hook with no body elsewhere in the class is dropped along with its calls. A
        /// Changing hook receives the new value before the field is written.
        /// </summary>
        partial void OnCreated();
        partial void OnIDChanging(long value);
        partial void OnIDChanged();
        partial void OnDocIDChanging(System.Nullable<long> value);
        partial void OnDocIDChanged();
        partial void OnDetailIDChanging(System.Nullable<int> value);
        partial void OnDetailIDChanged();
        partial void OnMoeinIDChanging(System.Nullable<int> value);
        partial void OnMoeinIDChanged();
        partial void OnTafsiliIDChanging(System.Nullable<int> value);
        partial void OnTafsiliIDChanged();
        partial void OnDebitPriceChanging(System.Nullable<decimal> value);
        partial void OnDebitPriceChanged();
        partial void OnCreditPriceChanging(System.Nullable<decimal> value);
        partial void OnCreditPriceChanged();
        partial void OnSharhChanging(string value);
        partial void OnSharhChanged();
        #endregion

        public DocumentDetailLog()
		{
			OnCreated();
		}

		/// <summary>
		/// The database assigns this identity value. Once an insert is submitted, AutoSync.OnInsert
		/// copies the new key back into _ID, so until then it reads 0.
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
				// Assigning the current value does nothing at all: no hooks run and no events are
				// raised.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocID", DbType="BigInt")]
		public System.Nullable<long> DocID
		{
			get
			{
				return this._DocID;
			}
			set
			{
				// Nullables compare lifted: null against null counts as equal, while null against
				// 5 counts as a change. For example, DocID going from null to 5 fires both events.
				if ((this._DocID != value))
				{
					this.OnDocIDChanging(value);
					this.SendPropertyChanging();
					this._DocID = value;
					this.SendPropertyChanged("DocID");
					this.OnDocIDChanged();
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
					this.OnDetailIDChanging(value);
					this.SendPropertyChanging();
					this._DetailID = value;
					this.SendPropertyChanged("DetailID");
					this.OnDetailIDChanged();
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
					this.OnMoeinIDChanging(value);
					this.SendPropertyChanging();
					this._MoeinID = value;
					this.SendPropertyChanged("MoeinID");
					this.OnMoeinIDChanged();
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
					this.OnTafsiliIDChanging(value);
					this.SendPropertyChanging();
					this._TafsiliID = value;
					this.SendPropertyChanged("TafsiliID");
					this.OnTafsiliIDChanged();
				}
			}
		}

		/// <summary>
		/// Money columns map to decimal. Debit and credit are both nullable, so a row may carry
		/// neither, one or both amounts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebitPrice", DbType="Money")]
		public System.Nullable<decimal> DebitPrice
		{
			get
			{
				return this._DebitPrice;
			}
			set
			{
				if ((this._DebitPrice != value))
				{
					this.OnDebitPriceChanging(value);
					this.SendPropertyChanging();
					this._DebitPrice = value;
					this.SendPropertyChanged("DebitPrice");
					this.OnDebitPriceChanged();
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
					this.OnCreditPriceChanging(value);
					this.SendPropertyChanging();
					this._CreditPrice = value;
					this.SendPropertyChanged("CreditPrice");
					this.OnCreditPriceChanged();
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
		/// Raised before the field is written, so a listener still reads the old value. With no
		/// subscriber it does nothing, and being virtual lets a subclass change how notices go out.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Raised after the write with the property name, allocating fresh arguments each time,
		/// unlike the shared changing arguments.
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
