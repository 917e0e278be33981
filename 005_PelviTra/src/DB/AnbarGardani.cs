/*
 * Maps each row of the dbo.AnbarGardani table to an object that LINQ to SQL can load, track and
 * write back. Every column sits in a private backing field, and LINQ to SQL fills that field
 * directly when it reads a row. Other code goes through the public properties. When a setter
 * receives a different value, it raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property's name, so a DataContext or a bound control learns of the
 * change in that order. The class only holds values and computes nothing from them.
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
	/// LINQ to SQL takes the table name from this Name string when it builds SELECT, INSERT and
	/// UPDATE statements, so it must match the database table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AnbarGardani")]
	public class AnbarGardani : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance serves every object and every property, because SendPropertyChanging
		/// reports no particular property and so needs no fresh arguments per call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _ID;
		
		/// <summary>
		/// A nullable long of the same type as Kardex.ID. No association is declared, so no Kardex
		/// row is checked or loaded through it.
		/// </summary>
		private System.Nullable<long> _KardexID;
		
		private System.Nullable<int> _CommodityID;
		
		private System.Nullable<int> _AnbarTafsiliID;
		
		private System.Nullable<int> _DetailID;
		
		/// <summary>
		/// System, real and diff quantities are stored independently as Float columns, and setting
		/// SystemMojudi or RealMojudi leaves DiffMojudi unchanged.
		/// </summary>
		private System.Nullable<double> _SystemMojudi;
		
		private System.Nullable<double> _RealMojudi;
		
		private System.Nullable<double> _DiffMojudi;
		
		private System.Nullable<bool> _IsAnbarIn;
		
		/// <summary>
		/// Prices and sums are nullable decimals mapped to Money columns, each stored exactly as
		/// assigned.
		/// </summary>
		private System.Nullable<decimal> _SystemKharidPrice;
		
		private System.Nullable<decimal> _RealKharidPrice;
		
		private System.Nullable<decimal> _SystemPriceSum;
		
		private System.Nullable<decimal> _RealPriceSum;
		
		public AnbarGardani()
		{
		}
		
		/// <summary>
		/// The database assigns this identity value. It is 0 on a new object until SubmitChanges
		/// inserts the row, and then AutoSync.OnInsert copies the generated key back into _ID.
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
				// Comparison is lifted for Nullable: null against null counts as equal and raises
				// nothing, while null to 5 or 5 to null counts as a change.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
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
					this.SendPropertyChanging();
					this._KardexID = value;
					this.SendPropertyChanged("KardexID");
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
					this.SendPropertyChanging();
					this._CommodityID = value;
					this.SendPropertyChanged("CommodityID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemMojudi", DbType="Float")]
		public System.Nullable<double> SystemMojudi
		{
			get
			{
				return this._SystemMojudi;
			}
			set
			{
				// For doubles, NaN != NaN is true, so assigning NaN over a stored NaN still raises
				// both events.
				if ((this._SystemMojudi != value))
				{
					this.SendPropertyChanging();
					this._SystemMojudi = value;
					this.SendPropertyChanged("SystemMojudi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealMojudi", DbType="Float")]
		public System.Nullable<double> RealMojudi
		{
			get
			{
				return this._RealMojudi;
			}
			set
			{
				if ((this._RealMojudi != value))
				{
					this.SendPropertyChanging();
					this._RealMojudi = value;
					this.SendPropertyChanged("RealMojudi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiffMojudi", DbType="Float")]
		public System.Nullable<double> DiffMojudi
		{
			get
			{
				return this._DiffMojudi;
			}
			set
			{
				if ((this._DiffMojudi != value))
				{
					this.SendPropertyChanging();
					this._DiffMojudi = value;
					this.SendPropertyChanged("DiffMojudi");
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
					this.SendPropertyChanging();
					this._IsAnbarIn = value;
					this.SendPropertyChanged("IsAnbarIn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemKharidPrice", DbType="Money")]
		public System.Nullable<decimal> SystemKharidPrice
		{
			get
			{
				return this._SystemKharidPrice;
			}
			set
			{
				if ((this._SystemKharidPrice != value))
				{
					this.SendPropertyChanging();
					this._SystemKharidPrice = value;
					this.SendPropertyChanged("SystemKharidPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealKharidPrice", DbType="Money")]
		public System.Nullable<decimal> RealKharidPrice
		{
			get
			{
				return this._RealKharidPrice;
			}
			set
			{
				if ((this._RealKharidPrice != value))
				{
					this.SendPropertyChanging();
					this._RealKharidPrice = value;
					this.SendPropertyChanged("RealKharidPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemPriceSum", DbType="Money")]
		public System.Nullable<decimal> SystemPriceSum
		{
			get
			{
				return this._SystemPriceSum;
			}
			set
			{
				if ((this._SystemPriceSum != value))
				{
					this.SendPropertyChanging();
					this._SystemPriceSum = value;
					this.SendPropertyChanged("SystemPriceSum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealPriceSum", DbType="Money")]
		public System.Nullable<decimal> RealPriceSum
		{
			get
			{
				return this._RealPriceSum;
			}
			set
			{
				if ((this._RealPriceSum != value))
				{
					this.SendPropertyChanging();
					this._RealPriceSum = value;
					this.SendPropertyChanged("RealPriceSum");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before the field is written, so a listener such as a tracking DataContext sees the
		/// object while it still holds the old value. Because it is virtual, a derived class can
		/// override it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Runs after the write and passes the setter's string literal as the name, so renaming a
		/// property means renaming that literal too.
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
