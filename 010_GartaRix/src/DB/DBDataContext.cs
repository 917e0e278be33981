/*
 * Gives LINQ to SQL access to three tables through a DataContext that is bound by attribute to the
 * named database. Every constructor passes the one static mapping source to the base class and
 * then calls OnCreated, a partial hook that does nothing unless another part of the class defines
 * it.
 */
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace GartaRix.DB
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GarvonixShop")]
	public partial class DBDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every context created here shares one mapping source instance.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Takes its connection string from the application settings.
		/// </summary>
		public DBDataContext() : 
				base(global::GartaRix.Properties.Settings.Default.GarvonixShopConnectionString, mappingSource)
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
		/// Each access calls GetTable, which returns the context's table object for that entity
		/// type.
		/// </summary>
		public System.Data.Linq.Table<ControlsTable> ControlsTables
		{
			get
			{
				return this.GetTable<ControlsTable>();
			}
		}
		
		public System.Data.Linq.Table<FormDesign> FormDesigns
		{
			get
			{
				return this.GetTable<FormDesign>();
			}
		}
		
		public System.Data.Linq.Table<FormsTable> FormsTables
		{
			get
			{
				return this.GetTable<FormsTable>();
			}
		}
	}
}
