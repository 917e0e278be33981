/*
 * Maps an accounting database to LINQ to SQL through attributes and exposes one typed table per
 * entity. Every constructor hands its connection and mapping source to the DataContext base and
 * then calls the OnCreated hook. The constructors differ only in how the connection is given: from
 * application settings, from a string, or from an existing connection. Each table property calls
 * GetTable, so queries and queued inserts on it are tracked by this one context.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace PelviTra.DB
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CalsatoAccounting")]
	public partial class DBDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// One attribute-based mapping is shared by every instance built through the constructors
		/// that take no mapping source of their own.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
    #region Extensibility Method Definitions
    /// <summary>
    /// If no other part of this partial class gives this method a body, the calls to it in each
    /// constructor do nothing.
    /// </summary>
    partial void OnCreated();
    #endregion
		/// <summary>
		/// Uses the connection string from application settings; ResidDetailBLL builds contexts
		/// this way and then replaces the string before running any query.
		/// </summary>
		public DBDataContext() : 
				base(global::PelviTra.Properties.Settings.Default.CalsatoAccountingConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public DBDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DBDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Passing a mapping source here bypasses the shared static one.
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
		/// Queries on this table run as SQL, and rows queued on it are written only when
		/// SubmitChanges is called on the same context.
		/// </summary>
		public System.Data.Linq.Table<DocRefrence> DocRefrences
		{
			get
			{
				return this.GetTable<DocRefrence>();
			}
		}
		
		public System.Data.Linq.Table<Document> Documents
		{
			get
			{
				return this.GetTable<Document>();
			}
		}
		
		public System.Data.Linq.Table<DocumentDetail> DocumentDetails
		{
			get
			{
				return this.GetTable<DocumentDetail>();
			}
		}
		
		public System.Data.Linq.Table<KardexDetail> KardexDetails
		{
			get
			{
				return this.GetTable<KardexDetail>();
			}
		}
		
		public System.Data.Linq.Table<PriceTable> PriceTables
		{
			get
			{
				return this.GetTable<PriceTable>();
			}
		}
		
		public System.Data.Linq.Table<Resid> Resids
		{
			get
			{
				return this.GetTable<Resid>();
			}
		}
		
		public System.Data.Linq.Table<ResidDetail> ResidDetails
		{
			get
			{
				return this.GetTable<ResidDetail>();
			}
		}
		public System.Data.Linq.Table<FactorDetail> FactorDetails
		{
			get
			{
				return this.GetTable<FactorDetail>();
			}
		}
		
		public System.Data.Linq.Table<Factor> Factors
		{
			get
			{
				return this.GetTable<Factor>();
			}
		}
		
		public System.Data.Linq.Table<AnbarGardani> AnbarGardanis
		{
			get
			{
				return this.GetTable<AnbarGardani>();
			}
		}
		
		public System.Data.Linq.Table<Kardex> Kardexes
		{
			get
			{
				return this.GetTable<Kardex>();
			}
		}
	}
}
#pragma warning restore 1591
