/*
 * Maps each row of dbo.Factor to a LINQ to SQL entity that holds numbers, flags, amounts, text and
 * IDs of other records. LINQ to SQL writes the private fields directly when it materializes a row,
 * so loading raises no change events. The public properties are for other code: they raise
 * PropertyChanging, store the value, then raise PropertyChanged, and only when the new value
 * differs. No association attributes are declared, so every ID column is a plain value and any
 * joining to other tables is left to queries. Amounts are Money columns mapped to decimal, dates
 * are short NVarChar strings, and only ID and OutGo cannot hold null.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace PelviTra.DB
{
	/// <summary>
	/// Queries and updates for this class go to dbo.Factor by this name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Factor")]
	public class Factor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by all Factor objects, so each PropertyChanging call reuses it rather than
		/// allocating a new one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _ID;
		
		/// <summary>
		/// Kardex declares a column with the same name and type, but this class enforces no link
		/// between them.
		/// </summary>
		private System.Nullable<long> _DocRefrenceID;
		
		/// <summary>
		/// Stored as a raw Int, with no enumeration or check limiting which values can be assigned.
		/// </summary>
		private System.Nullable<int> _DocTypeID;
		
		/// <summary>
		/// The setter does not check the 50-character limit declared in DbType, so a longer value
		/// goes to the database unchanged.
		/// </summary>
		private string _FactorNo;
		
		/// <summary>
		/// Dates are strings of at most 10 characters rather than a date type. Any ordering or
		/// range filter on them therefore works on text, and the setter does not check their
		/// format.
		/// </summary>
		private string _FactorDate;
		
		/// <summary>
		/// Each flag is a nullable Bit and so has three states: true, false and null. A new object
		/// starts with null.
		/// </summary>
		private System.Nullable<bool> _IsReturnFactor;
		
		private System.Nullable<bool> _IsPishFactor;
		
		private System.Nullable<bool> _IsAghsati;
		
		private System.Nullable<bool> _IsSiteSale;
		
		private System.Nullable<bool> _IsAppSale;
		
		private System.Nullable<bool> _IsMajor;
		
		private System.Nullable<bool> _IsHamkar;
		
		/// <summary>
		/// The Tafsili IDs, and PosID and MealID further down, are plain nullable Int values with
		/// no association, so this class does not notice a missing target row.
		/// </summary>
		private System.Nullable<int> _AnbarTafsiliID;
		
		private System.Nullable<int> _TarafTafsiliID;
		
		private System.Nullable<int> _VisitorTafsiliID;
		
		private System.Nullable<int> _DeliveryTafsiliID;
		
		private System.Nullable<int> _CashTafsiliID;
		
		private System.Nullable<int> _PosID;
		
		/// <summary>
		/// Amounts are nullable decimals mapped to Money. The class stores each as given and does
		/// not derive PayablePrice, the totals or the tax from one another.
		/// </summary>
		private System.Nullable<decimal> _FactorDiscount;
		
		private System.Nullable<decimal> _TotalDiscount;
		
		private System.Nullable<decimal> _DiscountTax;
		
		private System.Nullable<decimal> _TotalTax;
		
		private System.Nullable<decimal> _TotalPrice;
		
		private System.Nullable<decimal> _PayablePrice;
		
		private string _Sharh;
		
		private System.Nullable<bool> _Delivered;
		
		private System.Nullable<decimal> _PayedPrice;
		
		/// <summary>
		/// Stored as text even though its name ends in Id, so it is compared as a string, not as a
		/// number.
		/// </summary>
		private string _ScaleId;
		
		private string _receiptNumber;
		
		private string _TasvieDate;
		
		private System.Nullable<int> _MealID;
		
		/// <summary>
		/// A plain bool backed by a Bit NOT NULL column, so a new Factor starts with false and is
		/// inserted with false unless set.
		/// </summary>
		private bool _OutGo;
		
		public Factor()
		{
		}
		
		/// <summary>
		/// An identity key that the database assigns on insert and AutoSync.OnInsert copies back
		/// into _ID. It is 0 on a new, unsaved Factor.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FactorNo", DbType="NVarChar(50)")]
		public string FactorNo
		{
			get
			{
				return this._FactorNo;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere raises nothing. A null and an empty string count as different, so
				// switching between them raises both events.
				if ((this._FactorNo != value))
				{
					this.SendPropertyChanging();
					this._FactorNo = value;
					this.SendPropertyChanged("FactorNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FactorDate", DbType="NVarChar(10)")]
		public string FactorDate
		{
			get
			{
				return this._FactorDate;
			}
			set
			{
				if ((this._FactorDate != value))
				{
					this.SendPropertyChanging();
					this._FactorDate = value;
					this.SendPropertyChanged("FactorDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReturnFactor", DbType="Bit")]
		public System.Nullable<bool> IsReturnFactor
		{
			get
			{
				return this._IsReturnFactor;
			}
			set
			{
				if ((this._IsReturnFactor != value))
				{
					this.SendPropertyChanging();
					this._IsReturnFactor = value;
					this.SendPropertyChanged("IsReturnFactor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPishFactor", DbType="Bit")]
		public System.Nullable<bool> IsPishFactor
		{
			get
			{
				return this._IsPishFactor;
			}
			set
			{
				if ((this._IsPishFactor != value))
				{
					this.SendPropertyChanging();
					this._IsPishFactor = value;
					this.SendPropertyChanged("IsPishFactor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAghsati", DbType="Bit")]
		public System.Nullable<bool> IsAghsati
		{
			get
			{
				return this._IsAghsati;
			}
			set
			{
				if ((this._IsAghsati != value))
				{
					this.SendPropertyChanging();
					this._IsAghsati = value;
					this.SendPropertyChanged("IsAghsati");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSiteSale", DbType="Bit")]
		public System.Nullable<bool> IsSiteSale
		{
			get
			{
				return this._IsSiteSale;
			}
			set
			{
				if ((this._IsSiteSale != value))
				{
					this.SendPropertyChanging();
					this._IsSiteSale = value;
					this.SendPropertyChanged("IsSiteSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAppSale", DbType="Bit")]
		public System.Nullable<bool> IsAppSale
		{
			get
			{
				return this._IsAppSale;
			}
			set
			{
				if ((this._IsAppSale != value))
				{
					this.SendPropertyChanging();
					this._IsAppSale = value;
					this.SendPropertyChanged("IsAppSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMajor", DbType="Bit")]
		public System.Nullable<bool> IsMajor
		{
			get
			{
				return this._IsMajor;
			}
			set
			{
				if ((this._IsMajor != value))
				{
					this.SendPropertyChanging();
					this._IsMajor = value;
					this.SendPropertyChanged("IsMajor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHamkar", DbType="Bit")]
		public System.Nullable<bool> IsHamkar
		{
			get
			{
				return this._IsHamkar;
			}
			set
			{
				if ((this._IsHamkar != value))
				{
					this.SendPropertyChanging();
					this._IsHamkar = value;
					this.SendPropertyChanged("IsHamkar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnbarTafsiliID", DbType="Int")]
		public System.Nullable<int> AnbarTafsiliID
		{
			get
			{
				return this._AnbarTafsiliID;
			}
			set
			{
				if ((this._AnbarTafsiliID != value))
				{
					this.SendPropertyChanging();
					this._AnbarTafsiliID = value;
					this.SendPropertyChanged("AnbarTafsiliID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VisitorTafsiliID", DbType="Int")]
		public System.Nullable<int> VisitorTafsiliID
		{
			get
			{
				return this._VisitorTafsiliID;
			}
			set
			{
				if ((this._VisitorTafsiliID != value))
				{
					this.SendPropertyChanging();
					this._VisitorTafsiliID = value;
					this.SendPropertyChanged("VisitorTafsiliID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryTafsiliID", DbType="Int")]
		public System.Nullable<int> DeliveryTafsiliID
		{
			get
			{
				return this._DeliveryTafsiliID;
			}
			set
			{
				if ((this._DeliveryTafsiliID != value))
				{
					this.SendPropertyChanging();
					this._DeliveryTafsiliID = value;
					this.SendPropertyChanged("DeliveryTafsiliID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CashTafsiliID", DbType="Int")]
		public System.Nullable<int> CashTafsiliID
		{
			get
			{
				return this._CashTafsiliID;
			}
			set
			{
				if ((this._CashTafsiliID != value))
				{
					this.SendPropertyChanging();
					this._CashTafsiliID = value;
					this.SendPropertyChanged("CashTafsiliID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosID", DbType="Int")]
		public System.Nullable<int> PosID
		{
			get
			{
				return this._PosID;
			}
			set
			{
				if ((this._PosID != value))
				{
					this.SendPropertyChanging();
					this._PosID = value;
					this.SendPropertyChanged("PosID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FactorDiscount", DbType="Money")]
		public System.Nullable<decimal> FactorDiscount
		{
			get
			{
				return this._FactorDiscount;
			}
			set
			{
				// Decimal equality ignores scale: 10.0m and 10.00m compare equal, so assigning
				// 10.00 over 10.0 raises nothing and the field keeps 10.0.
				if ((this._FactorDiscount != value))
				{
					this.SendPropertyChanging();
					this._FactorDiscount = value;
					this.SendPropertyChanged("FactorDiscount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDiscount", DbType="Money")]
		public System.Nullable<decimal> TotalDiscount
		{
			get
			{
				return this._TotalDiscount;
			}
			set
			{
				if ((this._TotalDiscount != value))
				{
					this.SendPropertyChanging();
					this._TotalDiscount = value;
					this.SendPropertyChanged("TotalDiscount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountTax", DbType="Money")]
		public System.Nullable<decimal> DiscountTax
		{
			get
			{
				return this._DiscountTax;
			}
			set
			{
				if ((this._DiscountTax != value))
				{
					this.SendPropertyChanging();
					this._DiscountTax = value;
					this.SendPropertyChanged("DiscountTax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalTax", DbType="Money")]
		public System.Nullable<decimal> TotalTax
		{
			get
			{
				return this._TotalTax;
			}
			set
			{
				if ((this._TotalTax != value))
				{
					this.SendPropertyChanging();
					this._TotalTax = value;
					this.SendPropertyChanged("TotalTax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPrice", DbType="Money")]
		public System.Nullable<decimal> TotalPrice
		{
			get
			{
				return this._TotalPrice;
			}
			set
			{
				if ((this._TotalPrice != value))
				{
					this.SendPropertyChanging();
					this._TotalPrice = value;
					this.SendPropertyChanged("TotalPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayablePrice", DbType="Money")]
		public System.Nullable<decimal> PayablePrice
		{
			get
			{
				return this._PayablePrice;
			}
			set
			{
				if ((this._PayablePrice != value))
				{
					this.SendPropertyChanging();
					this._PayablePrice = value;
					this.SendPropertyChanged("PayablePrice");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) gives this free text no practical length limit at the column.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Delivered", DbType="Bit")]
		public System.Nullable<bool> Delivered
		{
			get
			{
				return this._Delivered;
			}
			set
			{
				// Changing Delivered from null to false counts as a change and raises both events,
				// while false to false raises none.
				if ((this._Delivered != value))
				{
					this.SendPropertyChanging();
					this._Delivered = value;
					this.SendPropertyChanged("Delivered");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayedPrice", DbType="Money")]
		public System.Nullable<decimal> PayedPrice
		{
			get
			{
				return this._PayedPrice;
			}
			set
			{
				if ((this._PayedPrice != value))
				{
					this.SendPropertyChanging();
					this._PayedPrice = value;
					this.SendPropertyChanged("PayedPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScaleId", DbType="NVarChar(50)")]
		public string ScaleId
		{
			get
			{
				return this._ScaleId;
			}
			set
			{
				if ((this._ScaleId != value))
				{
					this.SendPropertyChanging();
					this._ScaleId = value;
					this.SendPropertyChanged("ScaleId");
				}
			}
		}
		
		/// <summary>
		/// The lower-case name appears as is in the property and in the PropertyChanged event, so
		/// bindings and handlers that match names must use receiptNumber exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_receiptNumber", DbType="NVarChar(255)")]
		public string receiptNumber
		{
			get
			{
				return this._receiptNumber;
			}
			set
			{
				if ((this._receiptNumber != value))
				{
					this.SendPropertyChanging();
					this._receiptNumber = value;
					this.SendPropertyChanged("receiptNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TasvieDate", DbType="NVarChar(10)")]
		public string TasvieDate
		{
			get
			{
				return this._TasvieDate;
			}
			set
			{
				if ((this._TasvieDate != value))
				{
					this.SendPropertyChanging();
					this._TasvieDate = value;
					this.SendPropertyChanged("TasvieDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MealID", DbType="Int")]
		public System.Nullable<int> MealID
		{
			get
			{
				return this._MealID;
			}
			set
			{
				if ((this._MealID != value))
				{
					this.SendPropertyChanging();
					this._MealID = value;
					this.SendPropertyChanged("MealID");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other flags this column cannot be null, so the property is a plain bool and
		/// the setter compares it without lifting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutGo", DbType="Bit NOT NULL")]
		public bool OutGo
		{
			get
			{
				return this._OutGo;
			}
			set
			{
				if ((this._OutGo != value))
				{
					this.SendPropertyChanging();
					this._OutGo = value;
					this.SendPropertyChanged("OutGo");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared arguments before a field changes. It is skipped
		/// when no handler is attached, so an object not attached to any DataContext raises
		/// nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new PropertyChangedEventArgs on every call, carrying the name the setter passed.
		/// The setters pass string literals, so renaming a property also means renaming its
		/// literal.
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
