namespace PelviTra.Properties
{
	// The application settings of the library: the default connection of PelviTra.DB.DBDataContext(). Every BLL
	// sets the connection string it is given, so this default only names this machine.
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
		[global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1;Initial Catalog=CalsatoAccounting;Integrated Security=True")]
		public string CalsatoAccountingConnectionString
		{
			get { return ((string)(this["CalsatoAccountingConnectionString"])); }
		}
	}
}
