#pragma warning disable 1591

namespace ShopAcc._02Definition.DefinitionDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CalsatoAccounting")]
	public partial class DefinitionUpdateDBDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region متدهای توسعه پذیری
    partial void OnCreated();
    #endregion
		
		public DefinitionUpdateDBDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DefinitionUpdateDBDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DefinitionUpdateDBDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DefinitionUpdateDBDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<AccountGroup> AccountGroups
		{
			get
			{
				return this.GetTable<AccountGroup>();
			}
		}
		
		public System.Data.Linq.Table<AccountKol> AccountKols
		{
			get
			{
				return this.GetTable<AccountKol>();
			}
		}
		
		public System.Data.Linq.Table<AccountMoein> AccountMoeins
		{
			get
			{
				return this.GetTable<AccountMoein>();
			}
		}
		
		public System.Data.Linq.Table<AccountTafsili> AccountTafsilis
		{
			get
			{
				return this.GetTable<AccountTafsili>();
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
		
		public System.Data.Linq.Table<City> Cities
		{
			get
			{
				return this.GetTable<City>();
			}
		}
		
		public System.Data.Linq.Table<ColorList> ColorLists
		{
			get
			{
				return this.GetTable<ColorList>();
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
		
		public System.Data.Linq.Table<CommodityKind> CommodityKinds
		{
			get
			{
				return this.GetTable<CommodityKind>();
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
		
		public System.Data.Linq.Table<Document> Documents
		{
			get
			{
				return this.GetTable<Document>();
			}
		}
		
		public System.Data.Linq.Table<FactorSetting> FactorSettings
		{
			get
			{
				return this.GetTable<FactorSetting>();
			}
		}
		
		public System.Data.Linq.Table<Hazine> Hazines
		{
			get
			{
				return this.GetTable<Hazine>();
			}
		}
		
		public System.Data.Linq.Table<PercentPattern> PercentPatterns
		{
			get
			{
				return this.GetTable<PercentPattern>();
			}
		}
		
		public System.Data.Linq.Table<PercentPatternDetail> PercentPatternDetails
		{
			get
			{
				return this.GetTable<PercentPatternDetail>();
			}
		}
		
		public System.Data.Linq.Table<PersonsPoint> PersonsPoints
		{
			get
			{
				return this.GetTable<PersonsPoint>();
			}
		}
		
		public System.Data.Linq.Table<Points1> Points1s
		{
			get
			{
				return this.GetTable<Points1>();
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
		
		public System.Data.Linq.Table<SendSm> SendSms
		{
			get
			{
				return this.GetTable<SendSm>();
			}
		}
		
		public System.Data.Linq.Table<Customer> Customers
		{
			get
			{
				return this.GetTable<Customer>();
			}
		}
		
		public System.Data.Linq.Table<UserAllow> UserAllows
		{
			get
			{
				return this.GetTable<UserAllow>();
			}
		}
		
		public System.Data.Linq.Table<DiscountPattern> DiscountPatterns
		{
			get
			{
				return this.GetTable<DiscountPattern>();
			}
		}
		
		public System.Data.Linq.Table<CommodityLocation> CommodityLocations
		{
			get
			{
				return this.GetTable<CommodityLocation>();
			}
		}
		
		public System.Data.Linq.Table<CommodityQntLimit> CommodityQntLimits
		{
			get
			{
				return this.GetTable<CommodityQntLimit>();
			}
		}
		
		public System.Data.Linq.Table<AnbarLocation> AnbarLocations
		{
			get
			{
				return this.GetTable<AnbarLocation>();
			}
		}
		
		public System.Data.Linq.Table<TolidCompany> TolidCompanies
		{
			get
			{
				return this.GetTable<TolidCompany>();
			}
		}
		
		public System.Data.Linq.Table<CommodityImage> CommodityImages
		{
			get
			{
				return this.GetTable<CommodityImage>();
			}
		}
		
		public System.Data.Linq.Table<ProjectCenter> ProjectCenters
		{
			get
			{
				return this.GetTable<ProjectCenter>();
			}
		}
		
		public System.Data.Linq.Table<FirstMojudi> FirstMojudis
		{
			get
			{
				return this.GetTable<FirstMojudi>();
			}
		}
		
		public System.Data.Linq.Table<PersonsGroup> PersonsGroups
		{
			get
			{
				return this.GetTable<PersonsGroup>();
			}
		}
		
		public System.Data.Linq.Table<ComPrice> ComPrices
		{
			get
			{
				return this.GetTable<ComPrice>();
			}
		}
		
		public System.Data.Linq.Table<Anbar> Anbars
		{
			get
			{
				return this.GetTable<Anbar>();
			}
		}
		
		public System.Data.Linq.Table<Semat> Semats
		{
			get
			{
				return this.GetTable<Semat>();
			}
		}
		
		public System.Data.Linq.Table<Person> Persons
		{
			get
			{
				return this.GetTable<Person>();
			}
		}
		
		public System.Data.Linq.Table<Po> Pos
		{
			get
			{
				return this.GetTable<Po>();
			}
		}
		
		public System.Data.Linq.Table<UserTable> UserTables
		{
			get
			{
				return this.GetTable<UserTable>();
			}
		}
		
		public System.Data.Linq.Table<Kitchen> Kitchens
		{
			get
			{
				return this.GetTable<Kitchen>();
			}
		}
		
		public System.Data.Linq.Table<CommoditySubGroup> CommoditySubGroups
		{
			get
			{
				return this.GetTable<CommoditySubGroup>();
			}
		}
		
		public System.Data.Linq.Table<TaxInfo> TaxInfos
		{
			get
			{
				return this.GetTable<TaxInfo>();
			}
		}
		
		public System.Data.Linq.Table<Commodity> Commodities
		{
			get
			{
				return this.GetTable<Commodity>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SP_Anbar")]
		public ISingleResult<SP_AnbarResult> SP_Anbar([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ID", DbType="BigInt")] System.Nullable<long> iD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GetType", DbType="Int")] System.Nullable<int> getType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TafsiliID", DbType="Int")] System.Nullable<int> tafsiliID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AnbarKind", DbType="Int")] System.Nullable<int> anbarKind, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SearchText1", DbType="NVarChar(255)")] string searchText1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SearchText2", DbType="NVarChar(255)")] string searchText2)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iD, getType, tafsiliID, anbarKind, searchText1, searchText2);
			return ((ISingleResult<SP_AnbarResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
