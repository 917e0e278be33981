/*
 * Opens a LINQ to SQL context over the database named in the DatabaseAttribute and exposes one
 * Table<T> per log entity. Callers query, insert or delete log rows through these properties and
 * persist them with SubmitChanges. Each constructor passes the one static attribute mapping source
 * unless a caller supplies its own, then runs the OnCreated hook.
 */
namespace ShopAcc._03Documents.DocumentsLog.LogDAL
{
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CalsatoAccounting")]
    public partial class LogDBDataContext : global::System.Data.Linq.DataContext
	{

		/// <summary>
		/// Created once and shared by every context, so the mapping attributes on the entity
		/// classes need not be read again for each new context.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new global::System.Data.Linq.Mapping.AttributeMappingSource();

        #region Extensibility Method Definitions
        partial void OnCreated();
        #endregion

		/// <summary>
		/// The parameterless form takes its connection string from a property of the application's
		/// Settings.Default.
		/// </summary>
		public LogDBDataContext() :
				base(global::ShopAcc.Properties.Settings.Default.CalsatoAccountingConnectionString1, mappingSource)
		{
			OnCreated();
		}

		public LogDBDataContext(string connection) :
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public LogDBDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
			OnCreated();
		}

		/// <summary>
		/// Here the mappingSource parameter hides the static field, so the caller's mapping is used
		/// rather than the shared attribute one.
		/// </summary>
		public LogDBDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) :
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public LogDBDataContext(System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) :
				base(connection, mappingSource)
		{
			OnCreated();
		}

        /// <summary>
        /// GetTable&lt;T&gt; finds the mapped table by entity type. Queries on it run against the
        /// database when enumerated, and inserts or deletes queued on it are written only on
        /// SubmitChanges.
        /// </summary>
        public global::System.Data.Linq.Table<DocumentDetailLog> DocumentDetailLogs
		{
			get
			{
				return this.GetTable<DocumentDetailLog>();
			}
		}

        public global::System.Data.Linq.Table<DocumentLog> DocumentLogs
        {
            get
            {
                return this.GetTable<DocumentLog>();
            }
        }
        public global::System.Data.Linq.Table<FactorDetailLog> FactorDetailLogs
        {
            get
            {
                return this.GetTable<FactorDetailLog>();
            }
        }

        public global::System.Data.Linq.Table<FactorLog> FactorLogs
        {
            get
            {
                return this.GetTable<FactorLog>();
            }
        }

        public global::System.Data.Linq.Table<KardexDetailLog> KardexDetailLogs
        {
            get
            {
                return this.GetTable<KardexDetailLog>();
            }
        }

        public global::System.Data.Linq.Table<KardexLog> KardexLogs
        {
            get
            {
                return this.GetTable<KardexLog>();
            }
        }

        public global::System.Data.Linq.Table<ResidDetailLog> ResidDetailLogs
        {
            get
            {
                return this.GetTable<ResidDetailLog>();
            }
        }

        public global::System.Data.Linq.Table<ResidLog> ResidLogs
        {
            get
            {
                return this.GetTable<ResidLog>();
            }
        }

        public global::System.Data.Linq.Table<ReservasionLog> ReservasionLogs
        {
            get
            {
                return this.GetTable<ReservasionLog>();
            }
        }

        public global::System.Data.Linq.Table<DocRefrenceLog> DocRefrenceLogs
        {
            get
            {
                return this.GetTable<DocRefrenceLog>();
            }
        }

        public global::System.Data.Linq.Table<CalsatoLog> CalsatoLogs
        {
            get
            {
                return this.GetTable<CalsatoLog>();
            }
        }

    }
}
#pragma warning restore 1591
