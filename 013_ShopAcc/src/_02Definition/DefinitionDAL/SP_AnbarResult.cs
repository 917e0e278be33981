/*
 * Holds one result row with a single NVarChar(MAX) column whose bracketed name is mapped exactly
 * as written.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
 
namespace ShopAcc._02Definition.DefinitionDAL
{
	public class SP_AnbarResult
	{
		
		private string _JSON_F52E2B61_18A1_11d1_B105_00805F49916B;
		
    public SP_AnbarResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[JSON_F52E2B61-18A1-11d1-B105-00805F49916B]", Storage="_JSON_F52E2B61_18A1_11d1_B105_00805F49916B", DbType="NVarChar(MAX)")]
		public string JSON_F52E2B61_18A1_11d1_B105_00805F49916B
		{
			get
			{
				return this._JSON_F52E2B61_18A1_11d1_B105_00805F49916B;
			}
			// Unlike the table classes, the class implements no notification interfaces and the
			// setter raises no events; it only stores the value.
			set
			{
				if ((this._JSON_F52E2B61_18A1_11d1_B105_00805F49916B != value))
				{
					this._JSON_F52E2B61_18A1_11d1_B105_00805F49916B = value;
				}
			}
		}
	}
}
