using ShopAcc._02Definition.DefinitionBLL;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>Sizes: the list; Ok saves the field as a new size, or onto the size double-clicked; Delete removes the current row (FrmNameList).</summary>
    public class FrmSizeList : FrmNameList<SizeListBLL>
    {
        public FrmSizeList() : base(SizeListBLL.GetList, SizeListBLL.Insert, SizeListBLL.Delete, x => x.ID, x => x.Name, (x, name) => x.Name = name,
            "عنوان سایز :", "عنوان سایز نمی تواند خالی باشد", "تعریف سایز")
        {
        }
    }
}
