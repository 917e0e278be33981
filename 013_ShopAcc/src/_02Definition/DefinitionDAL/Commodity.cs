/*
 * Maps each row of dbo.Commodity to an object through LINQ to SQL attributes, with one property
 * per column backed by the private field named in its ColumnAttribute Storage. Every column setter
 * compares the new value with the field and acts only when they differ: it raises
 * PropertyChanging, stores the value, then raises PropertyChanged, so a DataContext can record the
 * original value before it is overwritten. CommoditySubGroupID is also the key of a link to
 * CommoditySubGroup. The CommoditySubGroup property and that group's Commodities set keep each
 * other and the key in step, so the key may be set directly only while the link is neither loaded
 * nor assigned.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace ShopAcc._02Definition.DefinitionDAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Commodity")]
	public class Commodity : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is passed on every
		/// PropertyChanging. Listeners learn only that this object is about to change, not which
		/// property, and no new arguments object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _CommoditySubGroupID;
		
		private string _Name;
		
		private string _Code;
		
		private string _Sharh;
		
		private string _Serial;
		
		private System.Nullable<bool> _IsTax;
		
		private System.Nullable<bool> _IsActive;
		
		private System.Nullable<int> _CommodityUnitID;
		
		private System.Nullable<int> _CommoditySUnitID;
		
		private System.Nullable<double> _SubUnitZarib;
		
		private System.Nullable<int> _CommodityKindID;
		
		private System.Nullable<double> _DiscountPercent;
		
		private System.Nullable<bool> _IsSiteSale;
		
		private System.Nullable<bool> _IsAppSale;
		
		private System.Nullable<int> _TolidCompanyId;
		
		private string _FastCode;
		
		private System.Nullable<int> _UnitKind;
		
		private string _TaxID;
		
		private System.Nullable<double> _Vat;
		
		private System.Nullable<double> _SiteMaxQuantity;
		
		private System.Nullable<double> _SiteMinQuantity;
		
		private System.Nullable<bool> _SiteIsNotShowZero;
		
		private System.Nullable<double> _AppMaxQuantity;
		
		private System.Nullable<double> _AppMinQuantity;
		
		private System.Nullable<bool> _AppIsNotShowZero;
		
		private System.Nullable<bool> _IsPosAndroidSale;
		
		/// <summary>
		/// Holds the linked CommoditySubGroup. Its default is empty, so HasLoadedOrAssignedValue
		/// stays false until the link is loaded from the database or assigned through the
		/// CommoditySubGroup property.
		/// </summary>
		private EntityRef<CommoditySubGroup> _CommoditySubGroup;

		
    /// <summary>
    /// Starting with an empty link is what allows CommoditySubGroupID to be set directly on a new
    /// object before any group is attached.
    /// </summary>
    public Commodity()
		{
			this._CommoditySubGroup = default(EntityRef<CommoditySubGroup>);
		}
		
		/// <summary>
		/// The database identity fills this primary key. AutoSync.OnInsert reads the generated
		/// value back into _ID after an insert, so a new object holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// As in every column setter here, assigning the value already held is a no-op: no
				// event is raised and no change is recorded.
				if ((this._ID != value))
				{
					// PropertyChanging is raised before the field is written so a change tracker
					// can capture the old value; raising it after the assignment would lose the
					// original.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommoditySubGroupID", DbType="Int")]
		public System.Nullable<int> CommoditySubGroupID
		{
			get
			{
				return this._CommoditySubGroupID;
			}
			set
			{
				// Lifted comparison treats null and null as equal, so writing null over null never
				// reaches the guard below.
				if ((this._CommoditySubGroupID != value))
				{
					// Once the link is loaded or assigned, the CommoditySubGroup property owns
					// this key. Changing it here could make the two disagree, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException and callers must assign the
					// group object instead.
					if (this._CommoditySubGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CommoditySubGroupID = value;
					this.SendPropertyChanged("CommoditySubGroupID");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check the 255-character limit in DbType; any length check happens
		/// only when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// Code is capped at 10 characters in the column, while the subgroup's Code column allows
		/// only 4.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(10)")]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="NVarChar(50)")]
		public string Serial
		{
			get
			{
				return this._Serial;
			}
			set
			{
				if ((this._Serial != value))
				{
					this.SendPropertyChanging();
					this._Serial = value;
					this.SendPropertyChanged("Serial");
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
					this.SendPropertyChanging();
					this._IsTax = value;
					this.SendPropertyChanged("IsTax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit")]
		public System.Nullable<bool> IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		/// <summary>
		/// A plain integer column with no EntityRef in this class, so unlike CommoditySubGroupID
		/// its setter has no foreign-key guard; the same holds for CommoditySUnitID and
		/// CommodityKindID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommodityUnitID", DbType="Int")]
		public System.Nullable<int> CommodityUnitID
		{
			get
			{
				return this._CommodityUnitID;
			}
			set
			{
				if ((this._CommodityUnitID != value))
				{
					this.SendPropertyChanging();
					this._CommodityUnitID = value;
					this.SendPropertyChanged("CommodityUnitID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommoditySUnitID", DbType="Int")]
		public System.Nullable<int> CommoditySUnitID
		{
			get
			{
				return this._CommoditySUnitID;
			}
			set
			{
				if ((this._CommoditySUnitID != value))
				{
					this.SendPropertyChanging();
					this._CommoditySUnitID = value;
					this.SendPropertyChanged("CommoditySUnitID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubUnitZarib", DbType="Float")]
		public System.Nullable<double> SubUnitZarib
		{
			get
			{
				return this._SubUnitZarib;
			}
			set
			{
				// For a non-null double, NaN never equals itself, so assigning NaN raises both
				// events every time, even when the field already holds NaN. The same applies to
				// every Float column below.
				if ((this._SubUnitZarib != value))
				{
					this.SendPropertyChanging();
					this._SubUnitZarib = value;
					this.SendPropertyChanged("SubUnitZarib");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommodityKindID", DbType="Int")]
		public System.Nullable<int> CommodityKindID
		{
			get
			{
				return this._CommodityKindID;
			}
			set
			{
				if ((this._CommodityKindID != value))
				{
					this.SendPropertyChanging();
					this._CommodityKindID = value;
					this.SendPropertyChanged("CommodityKindID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountPercent", DbType="Float")]
		public System.Nullable<double> DiscountPercent
		{
			get
			{
				return this._DiscountPercent;
			}
			set
			{
				if ((this._DiscountPercent != value))
				{
					this.SendPropertyChanging();
					this._DiscountPercent = value;
					this.SendPropertyChanged("DiscountPercent");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TolidCompanyId", DbType="Int")]
		public System.Nullable<int> TolidCompanyId
		{
			get
			{
				return this._TolidCompanyId;
			}
			set
			{
				if ((this._TolidCompanyId != value))
				{
					this.SendPropertyChanging();
					this._TolidCompanyId = value;
					this.SendPropertyChanged("TolidCompanyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FastCode", DbType="NVarChar(50)")]
		public string FastCode
		{
			get
			{
				return this._FastCode;
			}
			set
			{
				if ((this._FastCode != value))
				{
					this.SendPropertyChanging();
					this._FastCode = value;
					this.SendPropertyChanged("FastCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitKind", DbType="Int")]
		public System.Nullable<int> UnitKind
		{
			get
			{
				return this._UnitKind;
			}
			set
			{
				if ((this._UnitKind != value))
				{
					this.SendPropertyChanging();
					this._UnitKind = value;
					this.SendPropertyChanged("UnitKind");
				}
			}
		}
		
		/// <summary>
		/// Capped at 13 characters in the column; the setter itself accepts any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxID", DbType="NVarChar(13)")]
		public string TaxID
		{
			get
			{
				return this._TaxID;
			}
			set
			{
				if ((this._TaxID != value))
				{
					this.SendPropertyChanging();
					this._TaxID = value;
					this.SendPropertyChanged("TaxID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vat", DbType="Float")]
		public System.Nullable<double> Vat
		{
			get
			{
				return this._Vat;
			}
			set
			{
				if ((this._Vat != value))
				{
					this.SendPropertyChanging();
					this._Vat = value;
					this.SendPropertyChanged("Vat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteMaxQuantity", DbType="Float")]
		public System.Nullable<double> SiteMaxQuantity
		{
			get
			{
				return this._SiteMaxQuantity;
			}
			set
			{
				if ((this._SiteMaxQuantity != value))
				{
					this.SendPropertyChanging();
					this._SiteMaxQuantity = value;
					this.SendPropertyChanged("SiteMaxQuantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteMinQuantity", DbType="Float")]
		public System.Nullable<double> SiteMinQuantity
		{
			get
			{
				return this._SiteMinQuantity;
			}
			set
			{
				if ((this._SiteMinQuantity != value))
				{
					this.SendPropertyChanging();
					this._SiteMinQuantity = value;
					this.SendPropertyChanged("SiteMinQuantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteIsNotShowZero", DbType="Bit")]
		public System.Nullable<bool> SiteIsNotShowZero
		{
			get
			{
				return this._SiteIsNotShowZero;
			}
			set
			{
				if ((this._SiteIsNotShowZero != value))
				{
					this.SendPropertyChanging();
					this._SiteIsNotShowZero = value;
					this.SendPropertyChanged("SiteIsNotShowZero");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppMaxQuantity", DbType="Float")]
		public System.Nullable<double> AppMaxQuantity
		{
			get
			{
				return this._AppMaxQuantity;
			}
			set
			{
				if ((this._AppMaxQuantity != value))
				{
					this.SendPropertyChanging();
					this._AppMaxQuantity = value;
					this.SendPropertyChanged("AppMaxQuantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppMinQuantity", DbType="Float")]
		public System.Nullable<double> AppMinQuantity
		{
			get
			{
				return this._AppMinQuantity;
			}
			set
			{
				if ((this._AppMinQuantity != value))
				{
					this.SendPropertyChanging();
					this._AppMinQuantity = value;
					this.SendPropertyChanged("AppMinQuantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppIsNotShowZero", DbType="Bit")]
		public System.Nullable<bool> AppIsNotShowZero
		{
			get
			{
				return this._AppIsNotShowZero;
			}
			set
			{
				if ((this._AppIsNotShowZero != value))
				{
					this.SendPropertyChanging();
					this._AppIsNotShowZero = value;
					this.SendPropertyChanged("AppIsNotShowZero");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPosAndroidSale", DbType="Bit")]
		public System.Nullable<bool> IsPosAndroidSale
		{
			get
			{
				return this._IsPosAndroidSale;
			}
			set
			{
				if ((this._IsPosAndroidSale != value))
				{
					this.SendPropertyChanging();
					this._IsPosAndroidSale = value;
					this.SendPropertyChanged("IsPosAndroidSale");
				}
			}
		}
		
		/// <summary>
		/// This is the foreign-key side of CommoditySubGroup_Commodity: ThisKey CommoditySubGroupID
		/// matches OtherKey ID on the group, whose Commodities set is the other side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CommoditySubGroup_Commodity", Storage="_CommoditySubGroup", ThisKey="CommoditySubGroupID", OtherKey="ID", IsForeignKey=true)]
		public CommoditySubGroup CommoditySubGroup
		{
			get
			{
				return this._CommoditySubGroup.Entity;
			}
			set
			{
				CommoditySubGroup previousValue = this._CommoditySubGroup.Entity;
				// The body runs when the object differs, or when the link has never been loaded or
				// assigned. Even assigning null to an untouched link therefore marks it as
				// assigned and clears the key.
				if (((previousValue != value) 
							|| (this._CommoditySubGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old entity is cleared before Remove because Remove calls the group's
						// detach_Commodities, which sets this property to null again. With the
						// field already null and assigned, that nested call finds nothing to
						// change and returns at once.
						this._CommoditySubGroup.Entity = null;
						previousValue.Commodities.Remove(this);
					}
					// The new entity is stored before Add for the same reason. Add calls
					// attach_Commodities, which assigns this group back here, and the nested
					// setter sees the same object and does nothing.
					this._CommoditySubGroup.Entity = value;
					if ((value != null))
					{
						value.Commodities.Add(this);
						// The key field is written directly, skipping the CommoditySubGroupID
						// setter that would now throw. So only a "CommoditySubGroup" change is
						// announced, never "CommoditySubGroupID". Example: moving from the group
						// with ID 3 to the one with ID 7 removes this from the first group's
						// Commodities, adds it to the second's, and leaves _CommoditySubGroupID at
						// 7.
						this._CommoditySubGroupID = value.ID;
					}
					else
					{
						// Unlinking sets the key to null, not 0.
						this._CommoditySubGroupID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CommoditySubGroup");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no one has subscribed. It is virtual, so a subclass can add work
		/// around the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs carries the name each setter passes, so that string must
		/// match the property name for bound listeners to react.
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
