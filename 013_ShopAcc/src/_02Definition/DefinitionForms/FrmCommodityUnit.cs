using ShopAcc._02Definition.DefinitionBLL;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>Commodity counting units: the list; Ok saves the field as a new unit, or onto the unit double-clicked; Delete removes the current row (FrmNameList).</summary>
    public class FrmCommodityUnit : FrmNameList<CommodityUnitBLL>
    {
        public FrmCommodityUnit() : base(CommodityUnitBLL.GetList, CommodityUnitBLL.Insert, CommodityUnitBLL.Delete, x => x.ID, x => x.Name, (x, name) => x.Name = name,
            "عنوان واحد :", "عنوان واحد نمی تواند خالی باشد", "تعریف واحد کالا")
        {
        }
    }
}
