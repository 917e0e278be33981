/*
 * Maps the CalsatoAccounting database for LINQ to SQL. Every constructor hands its connection and
 * a mapping source to the DataContext base and then calls OnCreated. Each Table property returns
 * the context's table for one entity type. The BLL classes build a context with the parameterless
 * constructor, replace the connection string, queue inserts or change tracked rows, and then call
 * SubmitChanges to write everything in one batch.
 */
namespace GalvaTor.DB
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CalsatoAccounting")]
	public partial class DBDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Reads table and column mapping from the attributes on the entity classes. It is static,
		/// so every context that uses the shorter constructors shares one mapping source and the
		/// attribute metadata is built only once per process.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hook run at the end of every constructor. If no other part of this partial class
    /// gives it a body, the calls to it do nothing.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Takes the connection string from the CalsatoAccountingConnectionString setting. Callers
		/// such as SalMaliBLL.Insert then overwrite db.Connection.ConnectionString before the first
		/// query opens the connection.
		/// </summary>
		public DBDataContext() : 
				base(global::GalvaTor.Properties.Settings.Default.CalsatoAccountingConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Uses a caller-supplied connection string with the shared attribute mapping.
		/// </summary>
		public DBDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Wraps an existing connection object instead of building one from a string.
		/// </summary>
		public DBDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The mappingSource parameter hides the static field, so this overload uses the caller's
		/// mapping rather than the shared attribute one.
		/// </summary>
		public DBDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DBDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each table getter calls GetTable&lt;T&gt; on this context. Queries built on the result
		/// run only when they are enumerated, and InsertOnSubmit only queues a row until
		/// SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<AccountTafsili> AccountTafsilis
		{
			get
			{
				return this.GetTable<AccountTafsili>();
			}
		}
		
		public System.Data.Linq.Table<Anbar> Anbars
		{
			get
			{
				return this.GetTable<Anbar>();
			}
		}
		
		public System.Data.Linq.Table<AnbarLocation> AnbarLocations
		{
			get
			{
				return this.GetTable<AnbarLocation>();
			}
		}
		
		public System.Data.Linq.Table<Bank> Banks
		{
			get
			{
				return this.GetTable<Bank>();
			}
		}
		
		public System.Data.Linq.Table<Barcode> Barcodes
		{
			get
			{
				return this.GetTable<Barcode>();
			}
		}
		
		public System.Data.Linq.Table<Cash> Cashes
		{
			get
			{
				return this.GetTable<Cash>();
			}
		}
		
		public System.Data.Linq.Table<ColorList> ColorLists
		{
			get
			{
				return this.GetTable<ColorList>();
			}
		}
		
		public System.Data.Linq.Table<Commodity> Commodities
		{
			get
			{
				return this.GetTable<Commodity>();
			}
		}
		
		public System.Data.Linq.Table<CommodityColor> CommodityColors
		{
			get
			{
				return this.GetTable<CommodityColor>();
			}
		}
		
		public System.Data.Linq.Table<CommodityGroup> CommodityGroups
		{
			get
			{
				return this.GetTable<CommodityGroup>();
			}
		}
		
		public System.Data.Linq.Table<CommodityImage> CommodityImages
		{
			get
			{
				return this.GetTable<CommodityImage>();
			}
		}
		
		public System.Data.Linq.Table<CommodityLocation> CommodityLocations
		{
			get
			{
				return this.GetTable<CommodityLocation>();
			}
		}
		
		public System.Data.Linq.Table<CommoditySize> CommoditySizes
		{
			get
			{
				return this.GetTable<CommoditySize>();
			}
		}
		
		public System.Data.Linq.Table<CommodityUnit> CommodityUnits
		{
			get
			{
				return this.GetTable<CommodityUnit>();
			}
		}
		
		public System.Data.Linq.Table<ComPrice> ComPrices
		{
			get
			{
				return this.GetTable<ComPrice>();
			}
		}
		
		public System.Data.Linq.Table<CommodityQntLimit> CommodityQntLimits
		{
			get
			{
				return this.GetTable<CommodityQntLimit>();
			}
		}
		
		public System.Data.Linq.Table<DiscountPattern> DiscountPatterns
		{
			get
			{
				return this.GetTable<DiscountPattern>();
			}
		}
		
		public System.Data.Linq.Table<FirstMojudi> FirstMojudis
		{
			get
			{
				return this.GetTable<FirstMojudi>();
			}
		}
		
		public System.Data.Linq.Table<Person> Persons
		{
			get
			{
				return this.GetTable<Person>();
			}
		}
		
		public System.Data.Linq.Table<PersonsGroup> PersonsGroups
		{
			get
			{
				return this.GetTable<PersonsGroup>();
			}
		}
		
		public System.Data.Linq.Table<Po> Pos
		{
			get
			{
				return this.GetTable<Po>();
			}
		}
		
		public System.Data.Linq.Table<ProjectCenter> ProjectCenters
		{
			get
			{
				return this.GetTable<ProjectCenter>();
			}
		}
		
		public System.Data.Linq.Table<SalMali> SalMalis
		{
			get
			{
				return this.GetTable<SalMali>();
			}
		}
		
		public System.Data.Linq.Table<SizeList> SizeLists
		{
			get
			{
				return this.GetTable<SizeList>();
			}
		}
		
		public System.Data.Linq.Table<Tankhah> Tankhahs
		{
			get
			{
				return this.GetTable<Tankhah>();
			}
		}
		
		public System.Data.Linq.Table<TolidCompany> TolidCompanies
		{
			get
			{
				return this.GetTable<TolidCompany>();
			}
		}
		
		public System.Data.Linq.Table<UserAllow> UserAllows
		{
			get
			{
				return this.GetTable<UserAllow>();
			}
		}
		
		public System.Data.Linq.Table<UserTable> UserTables
		{
			get
			{
				return this.GetTable<UserTable>();
			}
		}
		
		public System.Data.Linq.Table<CommoditySubGroup> CommoditySubGroups
		{
			get
			{
				return this.GetTable<CommoditySubGroup>();
			}
		}
		
		public System.Data.Linq.Table<Kitchen> Kitchens
		{
			get
			{
				return this.GetTable<Kitchen>();
			}
		}
	}
}
