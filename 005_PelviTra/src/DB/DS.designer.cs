#pragma warning disable 1591

namespace PelviTra.DB {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KardexDetail")]
	public partial class KardexDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private System.Nullable<long> _KardexID;
		
		private System.Nullable<int> _DetailID;
		
		private System.Nullable<int> _CommodityID;
		
		private System.Nullable<double> _Quantity;
		
		private System.Nullable<int> _AnbarTafsiliID;
		
		private System.Nullable<bool> _IsAnbarIn;
		
		private System.Nullable<int> _TarafTafsiliID;
		
		private int _SizeID;
		
		private int _ColorID;
		
		private decimal _Price;
		
		private decimal _TotalPrice;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(long value);
    partial void OnIDChanged();
    partial void OnKardexIDChanging(System.Nullable<long> value);
    partial void OnKardexIDChanged();
    partial void OnDetailIDChanging(System.Nullable<int> value);
    partial void OnDetailIDChanged();
    partial void OnCommodityIDChanging(System.Nullable<int> value);
    partial void OnCommodityIDChanged();
    partial void OnQuantityChanging(System.Nullable<double> value);
    partial void OnQuantityChanged();
    partial void OnAnbarTafsiliIDChanging(System.Nullable<int> value);
    partial void OnAnbarTafsiliIDChanged();
    partial void OnIsAnbarInChanging(System.Nullable<bool> value);
    partial void OnIsAnbarInChanged();
    partial void OnTarafTafsiliIDChanging(System.Nullable<int> value);
    partial void OnTarafTafsiliIDChanged();
    partial void OnSizeIDChanging(int value);
    partial void OnSizeIDChanged();
    partial void OnColorIDChanging(int value);
    partial void OnColorIDChanged();
    partial void OnPriceChanging(decimal value);
    partial void OnPriceChanged();
    partial void OnTotalPriceChanging(decimal value);
    partial void OnTotalPriceChanged();
    #endregion
		
		public KardexDetail()
		{
			OnCreated();
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KardexID", DbType="BigInt")]
		public System.Nullable<long> KardexID
		{
			get
			{
				return this._KardexID;
			}
			set
			{
				if ((this._KardexID != value))
				{
					this.OnKardexIDChanging(value);
					this.SendPropertyChanging();
					this._KardexID = value;
					this.SendPropertyChanged("KardexID");
					this.OnKardexIDChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommodityID", DbType="Int")]
		public System.Nullable<int> CommodityID
		{
			get
			{
				return this._CommodityID;
			}
			set
			{
				if ((this._CommodityID != value))
				{
					this.OnCommodityIDChanging(value);
					this.SendPropertyChanging();
					this._CommodityID = value;
					this.SendPropertyChanged("CommodityID");
					this.OnCommodityIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Float")]
		public System.Nullable<double> Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.OnQuantityChanging(value);
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
					this.OnQuantityChanged();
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
					this.OnAnbarTafsiliIDChanging(value);
					this.SendPropertyChanging();
					this._AnbarTafsiliID = value;
					this.SendPropertyChanged("AnbarTafsiliID");
					this.OnAnbarTafsiliIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAnbarIn", DbType="Bit")]
		public System.Nullable<bool> IsAnbarIn
		{
			get
			{
				return this._IsAnbarIn;
			}
			set
			{
				if ((this._IsAnbarIn != value))
				{
					this.OnIsAnbarInChanging(value);
					this.SendPropertyChanging();
					this._IsAnbarIn = value;
					this.SendPropertyChanged("IsAnbarIn");
					this.OnIsAnbarInChanged();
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
					this.OnTarafTafsiliIDChanging(value);
					this.SendPropertyChanging();
					this._TarafTafsiliID = value;
					this.SendPropertyChanged("TarafTafsiliID");
					this.OnTarafTafsiliIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeID", DbType="Int NOT NULL")]
		public int SizeID
		{
			get
			{
				return this._SizeID;
			}
			set
			{
				if ((this._SizeID != value))
				{
					this.OnSizeIDChanging(value);
					this.SendPropertyChanging();
					this._SizeID = value;
					this.SendPropertyChanged("SizeID");
					this.OnSizeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorID", DbType="Int NOT NULL")]
		public int ColorID
		{
			get
			{
				return this._ColorID;
			}
			set
			{
				if ((this._ColorID != value))
				{
					this.OnColorIDChanging(value);
					this.SendPropertyChanging();
					this._ColorID = value;
					this.SendPropertyChanged("ColorID");
					this.OnColorIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money NOT NULL")]
		public decimal Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.OnPriceChanging(value);
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
					this.OnPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPrice", DbType="Money NOT NULL")]
		public decimal TotalPrice
		{
			get
			{
				return this._TotalPrice;
			}
			set
			{
				if ((this._TotalPrice != value))
				{
					this.OnTotalPriceChanging(value);
					this.SendPropertyChanging();
					this._TotalPrice = value;
					this.SendPropertyChanged("TotalPrice");
					this.OnTotalPriceChanged();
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PriceTable")]
	public partial class PriceTable : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private System.Nullable<int> _DocTypeID;
		
		private System.Nullable<int> _CommodityID;
		
		private string _DocTypeName;
		
		private string _ChangeDate;
		
		private System.Nullable<decimal> _KharidPrice;
		
		private System.Nullable<decimal> _SalePrice;
		
		private System.Nullable<decimal> _MajorPrice;
		
		private System.Nullable<decimal> _HamkarPrice;
		
		private System.Nullable<int> _SizeID;
		
		private System.Nullable<int> _ColorID;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(long value);
    partial void OnIDChanged();
    partial void OnDocTypeIDChanging(System.Nullable<int> value);
    partial void OnDocTypeIDChanged();
    partial void OnCommodityIDChanging(System.Nullable<int> value);
    partial void OnCommodityIDChanged();
    partial void OnDocTypeNameChanging(string value);
    partial void OnDocTypeNameChanged();
    partial void OnChangeDateChanging(string value);
    partial void OnChangeDateChanged();
    partial void OnKharidPriceChanging(System.Nullable<decimal> value);
    partial void OnKharidPriceChanged();
    partial void OnSalePriceChanging(System.Nullable<decimal> value);
    partial void OnSalePriceChanged();
    partial void OnMajorPriceChanging(System.Nullable<decimal> value);
    partial void OnMajorPriceChanged();
    partial void OnHamkarPriceChanging(System.Nullable<decimal> value);
    partial void OnHamkarPriceChanged();
    partial void OnSizeIDChanging(System.Nullable<int> value);
    partial void OnSizeIDChanged();
    partial void OnColorIDChanging(System.Nullable<int> value);
    partial void OnColorIDChanged();
    #endregion
		
		public PriceTable()
		{
			OnCreated();
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommodityID", DbType="Int")]
		public System.Nullable<int> CommodityID
		{
			get
			{
				return this._CommodityID;
			}
			set
			{
				if ((this._CommodityID != value))
				{
					this.OnCommodityIDChanging(value);
					this.SendPropertyChanging();
					this._CommodityID = value;
					this.SendPropertyChanged("CommodityID");
					this.OnCommodityIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocTypeName", DbType="NVarChar(50)")]
		public string DocTypeName
		{
			get
			{
				return this._DocTypeName;
			}
			set
			{
				if ((this._DocTypeName != value))
				{
					this.OnDocTypeNameChanging(value);
					this.SendPropertyChanging();
					this._DocTypeName = value;
					this.SendPropertyChanged("DocTypeName");
					this.OnDocTypeNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="NVarChar(10)")]
		public string ChangeDate
		{
			get
			{
				return this._ChangeDate;
			}
			set
			{
				if ((this._ChangeDate != value))
				{
					this.OnChangeDateChanging(value);
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged("ChangeDate");
					this.OnChangeDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KharidPrice", DbType="Money")]
		public System.Nullable<decimal> KharidPrice
		{
			get
			{
				return this._KharidPrice;
			}
			set
			{
				if ((this._KharidPrice != value))
				{
					this.OnKharidPriceChanging(value);
					this.SendPropertyChanging();
					this._KharidPrice = value;
					this.SendPropertyChanged("KharidPrice");
					this.OnKharidPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice", DbType="Money")]
		public System.Nullable<decimal> SalePrice
		{
			get
			{
				return this._SalePrice;
			}
			set
			{
				if ((this._SalePrice != value))
				{
					this.OnSalePriceChanging(value);
					this.SendPropertyChanging();
					this._SalePrice = value;
					this.SendPropertyChanged("SalePrice");
					this.OnSalePriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MajorPrice", DbType="Money")]
		public System.Nullable<decimal> MajorPrice
		{
			get
			{
				return this._MajorPrice;
			}
			set
			{
				if ((this._MajorPrice != value))
				{
					this.OnMajorPriceChanging(value);
					this.SendPropertyChanging();
					this._MajorPrice = value;
					this.SendPropertyChanged("MajorPrice");
					this.OnMajorPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HamkarPrice", DbType="Money")]
		public System.Nullable<decimal> HamkarPrice
		{
			get
			{
				return this._HamkarPrice;
			}
			set
			{
				if ((this._HamkarPrice != value))
				{
					this.OnHamkarPriceChanging(value);
					this.SendPropertyChanging();
					this._HamkarPrice = value;
					this.SendPropertyChanged("HamkarPrice");
					this.OnHamkarPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeID", DbType="Int")]
		public System.Nullable<int> SizeID
		{
			get
			{
				return this._SizeID;
			}
			set
			{
				if ((this._SizeID != value))
				{
					this.OnSizeIDChanging(value);
					this.SendPropertyChanging();
					this._SizeID = value;
					this.SendPropertyChanged("SizeID");
					this.OnSizeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorID", DbType="Int")]
		public System.Nullable<int> ColorID
		{
			get
			{
				return this._ColorID;
			}
			set
			{
				if ((this._ColorID != value))
				{
					this.OnColorIDChanging(value);
					this.SendPropertyChanging();
					this._ColorID = value;
					this.SendPropertyChanged("ColorID");
					this.OnColorIDChanged();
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Resid")]
	public partial class Resid : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private System.Nullable<long> _DocRefrenceID;
		
		private System.Nullable<int> _DocTypeID;
		
		private System.Nullable<int> _MoeinID;
		
		private System.Nullable<int> _TafsiliID;
		
		private string _Sharh;
		
		private System.Nullable<decimal> _CashSum;
		
		private System.Nullable<decimal> _ShortCheckSum;
		
		private System.Nullable<decimal> _LongCheckSum;
		
		private System.Nullable<decimal> _BankSum;
		
		private System.Nullable<decimal> _TankhahSum;
		
		private System.Nullable<decimal> _PriceSum;
		
		private System.Nullable<decimal> _PayablePrice;
		
		private System.Nullable<decimal> _Karmozd;
		
		private System.Nullable<decimal> _EnteghalSum;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(long value);
    partial void OnIDChanged();
    partial void OnDocRefrenceIDChanging(System.Nullable<long> value);
    partial void OnDocRefrenceIDChanged();
    partial void OnDocTypeIDChanging(System.Nullable<int> value);
    partial void OnDocTypeIDChanged();
    partial void OnMoeinIDChanging(System.Nullable<int> value);
    partial void OnMoeinIDChanged();
    partial void OnTafsiliIDChanging(System.Nullable<int> value);
    partial void OnTafsiliIDChanged();
    partial void OnSharhChanging(string value);
    partial void OnSharhChanged();
    partial void OnCashSumChanging(System.Nullable<decimal> value);
    partial void OnCashSumChanged();
    partial void OnShortCheckSumChanging(System.Nullable<decimal> value);
    partial void OnShortCheckSumChanged();
    partial void OnLongCheckSumChanging(System.Nullable<decimal> value);
    partial void OnLongCheckSumChanged();
    partial void OnBankSumChanging(System.Nullable<decimal> value);
    partial void OnBankSumChanged();
    partial void OnTankhahSumChanging(System.Nullable<decimal> value);
    partial void OnTankhahSumChanged();
    partial void OnPriceSumChanging(System.Nullable<decimal> value);
    partial void OnPriceSumChanged();
    partial void OnPayablePriceChanging(System.Nullable<decimal> value);
    partial void OnPayablePriceChanged();
    partial void OnKarmozdChanging(System.Nullable<decimal> value);
    partial void OnKarmozdChanged();
    partial void OnEnteghalSumChanging(System.Nullable<decimal> value);
    partial void OnEnteghalSumChanged();
    #endregion
		
		public Resid()
		{
			OnCreated();
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CashSum", DbType="Money")]
		public System.Nullable<decimal> CashSum
		{
			get
			{
				return this._CashSum;
			}
			set
			{
				if ((this._CashSum != value))
				{
					this.OnCashSumChanging(value);
					this.SendPropertyChanging();
					this._CashSum = value;
					this.SendPropertyChanged("CashSum");
					this.OnCashSumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortCheckSum", DbType="Money")]
		public System.Nullable<decimal> ShortCheckSum
		{
			get
			{
				return this._ShortCheckSum;
			}
			set
			{
				if ((this._ShortCheckSum != value))
				{
					this.OnShortCheckSumChanging(value);
					this.SendPropertyChanging();
					this._ShortCheckSum = value;
					this.SendPropertyChanged("ShortCheckSum");
					this.OnShortCheckSumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LongCheckSum", DbType="Money")]
		public System.Nullable<decimal> LongCheckSum
		{
			get
			{
				return this._LongCheckSum;
			}
			set
			{
				if ((this._LongCheckSum != value))
				{
					this.OnLongCheckSumChanging(value);
					this.SendPropertyChanging();
					this._LongCheckSum = value;
					this.SendPropertyChanged("LongCheckSum");
					this.OnLongCheckSumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankSum", DbType="Money")]
		public System.Nullable<decimal> BankSum
		{
			get
			{
				return this._BankSum;
			}
			set
			{
				if ((this._BankSum != value))
				{
					this.OnBankSumChanging(value);
					this.SendPropertyChanging();
					this._BankSum = value;
					this.SendPropertyChanged("BankSum");
					this.OnBankSumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TankhahSum", DbType="Money")]
		public System.Nullable<decimal> TankhahSum
		{
			get
			{
				return this._TankhahSum;
			}
			set
			{
				if ((this._TankhahSum != value))
				{
					this.OnTankhahSumChanging(value);
					this.SendPropertyChanging();
					this._TankhahSum = value;
					this.SendPropertyChanged("TankhahSum");
					this.OnTankhahSumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceSum", DbType="Money")]
		public System.Nullable<decimal> PriceSum
		{
			get
			{
				return this._PriceSum;
			}
			set
			{
				if ((this._PriceSum != value))
				{
					this.OnPriceSumChanging(value);
					this.SendPropertyChanging();
					this._PriceSum = value;
					this.SendPropertyChanged("PriceSum");
					this.OnPriceSumChanged();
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
					this.OnPayablePriceChanging(value);
					this.SendPropertyChanging();
					this._PayablePrice = value;
					this.SendPropertyChanged("PayablePrice");
					this.OnPayablePriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Karmozd", DbType="Money")]
		public System.Nullable<decimal> Karmozd
		{
			get
			{
				return this._Karmozd;
			}
			set
			{
				if ((this._Karmozd != value))
				{
					this.OnKarmozdChanging(value);
					this.SendPropertyChanging();
					this._Karmozd = value;
					this.SendPropertyChanged("Karmozd");
					this.OnKarmozdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnteghalSum", DbType="Money")]
		public System.Nullable<decimal> EnteghalSum
		{
			get
			{
				return this._EnteghalSum;
			}
			set
			{
				if ((this._EnteghalSum != value))
				{
					this.OnEnteghalSumChanging(value);
					this.SendPropertyChanging();
					this._EnteghalSum = value;
					this.SendPropertyChanged("EnteghalSum");
					this.OnEnteghalSumChanged();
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
