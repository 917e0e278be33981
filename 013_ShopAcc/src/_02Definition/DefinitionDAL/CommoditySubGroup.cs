/*
 * Maps rows of dbo.CommoditySubGroup, which sits between two links: it holds the key and reference
 * for a CommodityGroup above it and an EntitySet of the Commodity rows below it. Column setters
 * follow the same compare, notify, store, notify order as Commodity. CommodityGroupID is guarded
 * in the same way once the CommodityGroup reference is loaded or assigned. The attach and detach
 * callbacks given to the EntitySet keep each Commodity's back-reference and key in step whenever
 * an item is added to or removed from Commodities.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CommoditySubGroup")]
	public class CommoditySubGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _CommodityGroupID;
		
		private string _Name;
		
		private string _Code;
		
		private System.Nullable<int> _KitchenID;
		
		/// <summary>
		/// This is the collection side of CommoditySubGroup_Commodity; the constructor creates it,
		/// so it is never null afterwards.
		/// </summary>
		private EntitySet<Commodity> _Commodities;
		
		private EntityRef<CommodityGroup> _CommodityGroup;

		
    public CommoditySubGroup()
		{
			// The callbacks are wired here so that every Add or Remove on the set also updates the
			// commodity's CommoditySubGroup and its key.
			this._Commodities = new EntitySet<Commodity>(new Action<Commodity>(this.attach_Commodities), new Action<Commodity>(this.detach_Commodities));
			this._CommodityGroup = default(EntityRef<CommodityGroup>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommodityGroupID", DbType="Int")]
		public System.Nullable<int> CommodityGroupID
		{
			get
			{
				return this._CommodityGroupID;
			}
			set
			{
				if ((this._CommodityGroupID != value))
				{
					// The setter throws once CommodityGroup has been loaded or assigned, so from
					// then on a group change must go through that property.
					if (this._CommodityGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CommodityGroupID = value;
					this.SendPropertyChanged("CommodityGroupID");
				}
			}
		}
		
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
		/// Unlike Commodity.Code, this column allows only 4 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(4)")]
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
		
		/// <summary>
		/// A plain integer column; no Kitchen reference is mapped in this class, so the key can
		/// change without any guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KitchenID", DbType="Int")]
		public System.Nullable<int> KitchenID
		{
			get
			{
				return this._KitchenID;
			}
			set
			{
				if ((this._KitchenID != value))
				{
					this.SendPropertyChanging();
					this._KitchenID = value;
					this.SendPropertyChanged("KitchenID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CommoditySubGroup_Commodity", Storage="_Commodities", ThisKey="ID", OtherKey="CommoditySubGroupID")]
		public EntitySet<Commodity> Commodities
		{
			get
			{
				return this._Commodities;
			}
			set
			{
				// Assign keeps the same EntitySet instance, so the callbacks wired in the
				// constructor stay in place.
				this._Commodities.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CommodityGroup_CommoditySubGroup", Storage="_CommodityGroup", ThisKey="CommodityGroupID", OtherKey="ID", IsForeignKey=true)]
		public CommodityGroup CommodityGroup
		{
			get
			{
				return this._CommodityGroup.Entity;
			}
			set
			{
				CommodityGroup previousValue = this._CommodityGroup.Entity;
				// The same rule as Commodity.CommoditySubGroup: clear and detach the old group
				// first, then store the new one before adding, so the nested callbacks find
				// nothing left to change.
				if (((previousValue != value) 
							|| (this._CommodityGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CommodityGroup.Entity = null;
						previousValue.CommoditySubGroups.Remove(this);
					}
					this._CommodityGroup.Entity = value;
					if ((value != null))
					{
						value.CommoditySubGroups.Add(this);
						this._CommodityGroupID = value.ID;
					}
					else
					{
						this._CommodityGroupID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CommodityGroup");
				}
			}
		}
		/// <summary>
		/// The EntitySet calls this when a Commodity is added. It signals that this group is
		/// changing and points the commodity back here, which also sets the commodity's
		/// CommoditySubGroupID to this ID.
		/// </summary>
		private void attach_Commodities(Commodity entity)
		{
			this.SendPropertyChanging();
			entity.CommoditySubGroup = this;
		}
		
		/// <summary>
		/// Called on removal; setting the commodity's reference to null also sets its key to null.
		/// </summary>
		private void detach_Commodities(Commodity entity)
		{
			this.SendPropertyChanging();
			entity.CommoditySubGroup = null;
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
