/*
 * Maps rows of dbo.TaxInfo to objects holding a hard-token flag, a customer kind, memory, token
 * and economic-code strings, and two key file paths. Every column except the identity key is
 * nullable. Each setter acts only on a real change: it raises PropertyChanging, stores the value,
 * then raises PropertyChanged with the property name. No associations are mapped, so each property
 * can be set on its own and in any order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace ShopAcc._02Definition.DefinitionDAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaxInfo")]
	public class TaxInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<bool> _IsHardToken;
		
		private System.Nullable<int> _CustomerKind;
		
		private string _MemoryId;
		
		private string _TokenPass;
		
		private string _TokenSerialNumber;
		
		private string _EconomicCode;
		
		/// <summary>
		/// Only the path text is stored for both keys; the class never opens either file.
		/// </summary>
		private string _PublicKeyPath;
		
		private string _PrivateKeyPath;
		
		public TaxInfo()
		{
		}
		
		/// <summary>
		/// This identity key is read back after insert through AutoSync.OnInsert and stays 0 on a
		/// new object until then.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHardToken", DbType="Bit")]
		public System.Nullable<bool> IsHardToken
		{
			get
			{
				return this._IsHardToken;
			}
			set
			{
				// null, false and true are three distinct values here, so changing null to false
				// raises both events.
				if ((this._IsHardToken != value))
				{
					this.SendPropertyChanging();
					this._IsHardToken = value;
					this.SendPropertyChanged("IsHardToken");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerKind", DbType="Int")]
		public System.Nullable<int> CustomerKind
		{
			get
			{
				return this._CustomerKind;
			}
			set
			{
				if ((this._CustomerKind != value))
				{
					this.SendPropertyChanging();
					this._CustomerKind = value;
					this.SendPropertyChanged("CustomerKind");
				}
			}
		}
		
		/// <summary>
		/// Capped at 50 characters in the column, like TokenPass and EconomicCode; the setters do
		/// not check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemoryId", DbType="NVarChar(50)")]
		public string MemoryId
		{
			get
			{
				return this._MemoryId;
			}
			set
			{
				if ((this._MemoryId != value))
				{
					this.SendPropertyChanging();
					this._MemoryId = value;
					this.SendPropertyChanged("MemoryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TokenPass", DbType="NVarChar(50)")]
		public string TokenPass
		{
			get
			{
				return this._TokenPass;
			}
			set
			{
				if ((this._TokenPass != value))
				{
					this.SendPropertyChanging();
					this._TokenPass = value;
					this.SendPropertyChanged("TokenPass");
				}
			}
		}
		
		/// <summary>
		/// Unlike the 50-character token columns, the serial number column is NVarChar(MAX).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TokenSerialNumber", DbType="NVarChar(MAX)")]
		public string TokenSerialNumber
		{
			get
			{
				return this._TokenSerialNumber;
			}
			set
			{
				if ((this._TokenSerialNumber != value))
				{
					this.SendPropertyChanging();
					this._TokenSerialNumber = value;
					this.SendPropertyChanged("TokenSerialNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EconomicCode", DbType="NVarChar(50)")]
		public string EconomicCode
		{
			get
			{
				return this._EconomicCode;
			}
			set
			{
				if ((this._EconomicCode != value))
				{
					this.SendPropertyChanging();
					this._EconomicCode = value;
					this.SendPropertyChanged("EconomicCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicKeyPath", DbType="NVarChar(MAX)")]
		public string PublicKeyPath
		{
			get
			{
				return this._PublicKeyPath;
			}
			set
			{
				if ((this._PublicKeyPath != value))
				{
					this.SendPropertyChanging();
					this._PublicKeyPath = value;
					this.SendPropertyChanged("PublicKeyPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrivateKeyPath", DbType="NVarChar(MAX)")]
		public string PrivateKeyPath
		{
			get
			{
				return this._PrivateKeyPath;
			}
			set
			{
				if ((this._PrivateKeyPath != value))
				{
					this.SendPropertyChanging();
					this._PrivateKeyPath = value;
					this.SendPropertyChanged("PrivateKeyPath");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the shared empty-name arguments, so a listener cannot tell which property is
		/// about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Does nothing when no handler is attached; otherwise it sends the exact name the setter
		/// gives.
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
