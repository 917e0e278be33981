using ShopAcc._02Definition.DefinitionBLL;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>Colours: the list; Ok saves the field as a new colour, or onto the colour double-clicked; Delete removes the current row (FrmNameList).</summary>
    public class FrmColorList : FrmNameList<ColorListBLL>
    {
        public FrmColorList() : base(ColorListBLL.GetList, ColorListBLL.Insert, ColorListBLL.Delete, x => x.ID, x => x.Name, (x, name) => x.Name = name,
            "عنوان رنگ :", "عنوان رنگ نمی تواند خالی باشد", "تعریف رنگ")
        {
        }
    }
}
