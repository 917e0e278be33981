/*
 * Maps the restaurant tables for LINQ to SQL. RestaurantDataContext exposes the Halls, HallTables
 * and Reservasions tables that the BLL classes query and insert into, and every constructor runs
 * the OnCreated hook after the base DataContext is set up. The BLL code uses the parameterless
 * constructor and replaces the connection string before running any query.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace ShopAcc._03Documents.Restaurant.RestaurantDAL
{
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GarvonixShop")]
    public partial class RestaurantDataContext : System.Data.Linq.DataContext
    {
        
        /// <summary>
        /// One mapping shared by all instances, built from the mapping attributes on the entity
        /// classes.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Partial hook that another part of the class may implement; without one, the calls below
        /// do nothing.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// Takes its connection string from the application settings.
        /// </summary>
        public RestaurantDataContext() : 
                base(global::ShopAcc.Properties.Settings.Default.GarvonixShopConnectionString1, mappingSource)
        {
            this.OnCreated();
        }
        
        public RestaurantDataContext(string connection) : 
                base(connection, mappingSource)
        {
            this.OnCreated();
        }
        
        public RestaurantDataContext(System.Data.IDbConnection connection) : 
                base(connection, mappingSource)
        {
            this.OnCreated();
        }
        
        public RestaurantDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
            this.OnCreated();
        }
        
        public RestaurantDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Each property returns the context's table for one entity type; the BLL queries,
        /// InsertOnSubmit calls and SubmitChanges calls all go through these tables.
        /// </summary>
        public System.Data.Linq.Table<Hall> Halls
        {
            get
            {
                return this.GetTable<Hall>();
            }
        }
        
        public System.Data.Linq.Table<HallTable> HallTables
        {
            get
            {
                return this.GetTable<HallTable>();
            }
        }
        
        public System.Data.Linq.Table<Reservasion> Reservasions
        {
            get
            {
                return this.GetTable<Reservasion>();
            }
        }        
    }
}
