#pragma warning disable 1591

namespace PelviTra.DB
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FactorDetail")]
	public partial class FactorDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private System.Nullable<long> _FactorID;
		
		private System.Nullable<int> _DetailID;
		
		private System.Nullable<int> _CommodityID;
		
		private System.Nullable<decimal> _KharidPrice;
		
		private System.Nullable<decimal> _SalePrice;
		
		private System.Nullable<decimal> _MajorPrice;
		
		private System.Nullable<decimal> _HamkarPrice;
		
		private System.Nullable<decimal> _RowTax;
		
		private System.Nullable<decimal> _RowDiscount;
		
		private System.Nullable<double> _Quantity;
		
		private System.Nullable<decimal> _RowTotalPrice;
		
		private System.Nullable<decimal> _RowPayablePrice;
		
		private System.Nullable<decimal> _TotalDiscountDetail;
		
		private System.Nullable<decimal> _TotalTaxDetail;
		
		private System.Nullable<decimal> _FixPrice;
		
		private System.Nullable<bool> _IsTax;
		
		private System.Nullable<int> _SizeID;
		
		private System.Nullable<int> _ColorID;
		
		private System.Nullable<bool> _IsAwared;
		
		private string _Sharh;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(long value);
		partial void OnIDChanged();
		partial void OnFactorIDChanging(System.Nullable<long> value);
		partial void OnFactorIDChanged();
		partial void OnDetailIDChanging(System.Nullable<int> value);
		partial void OnDetailIDChanged();
		partial void OnCommodityIDChanging(System.Nullable<int> value);
		partial void OnCommodityIDChanged();
		partial void OnKharidPriceChanging(System.Nullable<decimal> value);
		partial void OnKharidPriceChanged();
		partial void OnSalePriceChanging(System.Nullable<decimal> value);
		partial void OnSalePriceChanged();
		partial void OnMajorPriceChanging(System.Nullable<decimal> value);
		partial void OnMajorPriceChanged();
		partial void OnHamkarPriceChanging(System.Nullable<decimal> value);
		partial void OnHamkarPriceChanged();
		partial void OnRowTaxChanging(System.Nullable<decimal> value);
		partial void OnRowTaxChanged();
		partial void OnRowDiscountChanging(System.Nullable<decimal> value);
		partial void OnRowDiscountChanged();
		partial void OnQuantityChanging(System.Nullable<double> value);
		partial void OnQuantityChanged();
		partial void OnRowTotalPriceChanging(System.Nullable<decimal> value);
		partial void OnRowTotalPriceChanged();
		partial void OnRowPayablePriceChanging(System.Nullable<decimal> value);
		partial void OnRowPayablePriceChanged();
		partial void OnTotalDiscountDetailChanging(System.Nullable<decimal> value);
		partial void OnTotalDiscountDetailChanged();
		partial void OnTotalTaxDetailChanging(System.Nullable<decimal> value);
		partial void OnTotalTaxDetailChanged();
		partial void OnFixPriceChanging(System.Nullable<decimal> value);
		partial void OnFixPriceChanged();
		partial void OnIsTaxChanging(System.Nullable<bool> value);
		partial void OnIsTaxChanged();
		partial void OnSizeIDChanging(System.Nullable<int> value);
		partial void OnSizeIDChanged();
		partial void OnColorIDChanging(System.Nullable<int> value);
		partial void OnColorIDChanged();
		partial void OnIsAwaredChanging(System.Nullable<bool> value);
		partial void OnIsAwaredChanged();
		partial void OnSharhChanging(string value);
		partial void OnSharhChanged();
		#endregion

		public FactorDetail()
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FactorID", DbType="BigInt")]
		public System.Nullable<long> FactorID
		{
			get
			{
				return this._FactorID;
			}
			set
			{
				if ((this._FactorID != value))
				{
					this.OnFactorIDChanging(value);
					this.SendPropertyChanging();
					this._FactorID = value;
					this.SendPropertyChanged("FactorID");
					this.OnFactorIDChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowTax", DbType="Money")]
		public System.Nullable<decimal> RowTax
		{
			get
			{
				return this._RowTax;
			}
			set
			{
				if ((this._RowTax != value))
				{
					this.OnRowTaxChanging(value);
					this.SendPropertyChanging();
					this._RowTax = value;
					this.SendPropertyChanged("RowTax");
					this.OnRowTaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowDiscount", DbType="Money")]
		public System.Nullable<decimal> RowDiscount
		{
			get
			{
				return this._RowDiscount;
			}
			set
			{
				if ((this._RowDiscount != value))
				{
					this.OnRowDiscountChanging(value);
					this.SendPropertyChanging();
					this._RowDiscount = value;
					this.SendPropertyChanged("RowDiscount");
					this.OnRowDiscountChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowTotalPrice", DbType="Money")]
		public System.Nullable<decimal> RowTotalPrice
		{
			get
			{
				return this._RowTotalPrice;
			}
			set
			{
				if ((this._RowTotalPrice != value))
				{
					this.OnRowTotalPriceChanging(value);
					this.SendPropertyChanging();
					this._RowTotalPrice = value;
					this.SendPropertyChanged("RowTotalPrice");
					this.OnRowTotalPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowPayablePrice", DbType="Money")]
		public System.Nullable<decimal> RowPayablePrice
		{
			get
			{
				return this._RowPayablePrice;
			}
			set
			{
				if ((this._RowPayablePrice != value))
				{
					this.OnRowPayablePriceChanging(value);
					this.SendPropertyChanging();
					this._RowPayablePrice = value;
					this.SendPropertyChanged("RowPayablePrice");
					this.OnRowPayablePriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDiscountDetail", DbType="Money")]
		public System.Nullable<decimal> TotalDiscountDetail
		{
			get
			{
				return this._TotalDiscountDetail;
			}
			set
			{
				if ((this._TotalDiscountDetail != value))
				{
					this.OnTotalDiscountDetailChanging(value);
					this.SendPropertyChanging();
					this._TotalDiscountDetail = value;
					this.SendPropertyChanged("TotalDiscountDetail");
					this.OnTotalDiscountDetailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalTaxDetail", DbType="Money")]
		public System.Nullable<decimal> TotalTaxDetail
		{
			get
			{
				return this._TotalTaxDetail;
			}
			set
			{
				if ((this._TotalTaxDetail != value))
				{
					this.OnTotalTaxDetailChanging(value);
					this.SendPropertyChanging();
					this._TotalTaxDetail = value;
					this.SendPropertyChanged("TotalTaxDetail");
					this.OnTotalTaxDetailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FixPrice", DbType="Money")]
		public System.Nullable<decimal> FixPrice
		{
			get
			{
				return this._FixPrice;
			}
			set
			{
				if ((this._FixPrice != value))
				{
					this.OnFixPriceChanging(value);
					this.SendPropertyChanging();
					this._FixPrice = value;
					this.SendPropertyChanged("FixPrice");
					this.OnFixPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTax", DbType="Bit")]
		public System.Nullable<bool> IsTax
		{
			get
			{
				return this._IsTax;
			}
			set
			{
				if ((this._IsTax != value))
				{
					this.OnIsTaxChanging(value);
					this.SendPropertyChanging();
					this._IsTax = value;
					this.SendPropertyChanged("IsTax");
					this.OnIsTaxChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAwared", DbType="Bit")]
		public System.Nullable<bool> IsAwared
		{
			get
			{
				return this._IsAwared;
			}
			set
			{
				if ((this._IsAwared != value))
				{
					this.OnIsAwaredChanging(value);
					this.SendPropertyChanging();
					this._IsAwared = value;
					this.SendPropertyChanged("IsAwared");
					this.OnIsAwaredChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sharh", DbType="NVarChar(255)")]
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
