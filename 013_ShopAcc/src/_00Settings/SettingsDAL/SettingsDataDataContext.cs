/*
 * Maps the GarvonixShop database with LINQ to SQL and exposes six tables of form, control, button
 * and design records. CS1591 (missing XML comment) is suppressed for the whole file and restored
 * at its end.
 */
#pragma warning disable 1591

namespace ShopAcc._00Settings.SettingsDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	/// <summary>
	/// LINQ to SQL data context over the GarvonixShop database; the mapping comes from attributes on
	/// the entity classes, not from an external file.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GarvonixShop")]
	public class SettingsDataDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Shared by every instance built without an explicit mapping source, so the attribute
		/// mapping is read once per type rather than per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Takes its connection string from the application settings, so changing that setting
		/// redirects every context created this way.
		/// </summary>
		public SettingsDataDataContext() : 
				base(global::ShopAcc.Properties.Settings.Default.GarvonixShopConnectionString, mappingSource)
		{
		}
		
		public SettingsDataDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public SettingsDataDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The mappingSource parameter shadows the static field, so the caller's mapping replaces
		/// the attribute mapping.
		/// </summary>
		public SettingsDataDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public SettingsDataDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

        #region Tables
        public System.Data.Linq.Table<Forms> Forms
        {
            get
            {
                // GetTable returns the context's table object; queries on it run against the
                // database only when enumerated, and changes are sent on SubmitChanges.
                return this.GetTable<Forms>();
            }
        }
		
		public System.Data.Linq.Table<Button> Buttons
		{
			get
			{
				return this.GetTable<Button>();
			}
		}
		
		public System.Data.Linq.Table<FormControl> FormControls
		{
			get
			{
				return this.GetTable<FormControl>();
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
		
		public System.Data.Linq.Table<ControlsTable> ControlsTables
		{
			get
			{
				return this.GetTable<ControlsTable>();
			}
		}

        #endregion
    }
}
#pragma warning restore 1591
