using ShopAcc._00Constant;
using ShopAcc._02Definition.DefinitionBLL;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>Cash boxes under their own tafsili accounts: the list, Insert, Edit, Delete; with IsFast a lookup (FrmTafsiliList).</summary>
    public class FrmCash : FrmTafsiliList<CashBLL>
    {
        public FrmCash() : base(CashBLL.GetList, CashBLL.Insert, CashBLL.Delete, "عنوان صندوق نمی تواند خالی باشد", new TafsiliLevel1Const()._Cash, "عنوان صندوق :", "تعریف صندوق")
        {
        }

        public string CashName { get { return ChosenName; } }
    }
}
