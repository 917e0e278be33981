/*
 * Maps rows of dbo.Kitchens (the table name is plural) to objects with an identity key, a name and
 * a printer name, both held in unbounded NVarChar(MAX) columns. Each setter acts only when the new
 * value differs: it raises PropertyChanging with shared empty-name arguments, stores the value,
 * then raises PropertyChanged with its own name. No link to any other class is mapped here.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace ShopAcc._02Definition.DefinitionDAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Kitchens")]
	public class Kitchen : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Name;
		
		private string _PrinterName;
		
    public Kitchen()
		{
		}
		
		/// <summary>
		/// The database fills this on insert, and AutoSync.OnInsert reads it back; a new object
		/// holds 0 before that.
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
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(MAX)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				// Strings compare by value, so assigning an equal string raises no events.
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrinterName", DbType="NVarChar(MAX)")]
		public string PrinterName
		{
			get
			{
				return this._PrinterName;
			}
			set
			{
				if ((this._PrinterName != value))
				{
					this.SendPropertyChanging();
					this._PrinterName = value;
					this.SendPropertyChanged("PrinterName");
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
