using ShopAcc._00Constant;
using ShopAcc._02Definition.DefinitionBLL;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>Petty-cash holders under their own tafsili accounts: the list, Insert, Edit, Delete; with IsFast a lookup (FrmTafsiliList).</summary>
    public class FrmTankhah : FrmTafsiliList<TankhahBLL>
    {
        public FrmTankhah() : base(TankhahBLL.GetList, TankhahBLL.Insert, TankhahBLL.Delete, "عنوان تنخواه نمی تواند خالی باشد", new TafsiliLevel1Const()._Tankhah, "عنوان تنخواه :", "تعریف تنخواه گردان")
        {
        }

        public string TankhahName { get { return ChosenName; } }
    }
}
