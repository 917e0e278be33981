/*
 * Gives read-only access to settings by name. Each getter reads the base class's indexer, which
 * falls back to the DefaultSettingValue attribute when the configuration file has no entry.
 */
namespace ShopAcc.Properties
{
	// The application settings the program reads: the default connections of the LINQ data contexts
	// (each names this machine; the forms pass the connection string from ConnectionBLL) and the FTP
	// server of the online shop and kiosk files.
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		/// <summary>
		/// Synchronized wraps the single instance so reads from several threads are serialized.
		/// Every caller shares it through Default.
		/// </summary>
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		/// <summary>
		/// Application-scoped values cannot be changed and saved at run time, so the properties
		/// have getters only.
		/// </summary>
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
		[global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1;Initial Catalog=CalsatoAccounting;User ID=sa;Password=sa")]
		public string CalsatoAccountingConnectionString1
		{
			// The indexer key must match the property name exactly, or the lookup throws
			// SettingsPropertyNotFoundException.
			get { return ((string)(this["CalsatoAccountingConnectionString1"])); }
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
		[global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1;Initial Catalog=GarvonixShop;User ID=sa;Password=sa")]
		public string GarvonixShopConnectionString
		{
			get { return ((string)(this["GarvonixShopConnectionString"])); }
		}

		/// <summary>
		/// Has the same default as GarvonixShopConnectionString, but the configuration file can
		/// still set each one separately.
		/// </summary>
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
		[global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1;Initial Catalog=GarvonixShop;User ID=sa;Password=sa")]
		public string GarvonixShopConnectionString1
		{
			get { return ((string)(this["GarvonixShopConnectionString1"])); }
		}

		/// <summary>
		/// FtpServer and UpdateServer are not marked as connection strings. They are therefore read
		/// from the applicationSettings section rather than connectionStrings.
		/// </summary>
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("ftp://127.0.0.1/")]
		public string FtpServer
		{
			get { return ((string)(this["FtpServer"])); }
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/softwareupdate/")]
		public string UpdateServer
		{
			get { return ((string)(this["UpdateServer"])); }
		}
	}
}
