using ShopAcc._00Constant;
using ShopAcc._02Definition.DefinitionBLL;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>Warehouses under their own tafsili accounts: the list, Insert, Edit, Delete; with IsFast a lookup (FrmTafsiliList).</summary>
    public class FrmAnbar : FrmTafsiliList<AnbarBLL>
    {
        public FrmAnbar() : base(AnbarBLL.GetList, AnbarBLL.Insert, AnbarBLL.Delete, "عنوان انبار نمی تواند خالی باشد", new TafsiliLevel1Const()._Anbar, "عنوان انبار :", "لیست انبارها")
        {
        }

        public string AnbarName { get { return ChosenName; } }
    }
}
