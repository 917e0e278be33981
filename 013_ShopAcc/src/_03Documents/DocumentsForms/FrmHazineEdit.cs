/*
 * Reuses the transfer form with the expense document type. The receiving side lists cost-centre
 * tafsilis, all posted to one expense ledger, while the paying side keeps the cash, bank and petty
 * cash list.
 */
using ShopAcc._00Constant;
using ShopAcc._02Definition.DefinitionBLL;
using System.Collections.Generic;
using System.Linq;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>An expense (ثبت هزینه): paid from cash, bank or petty cash to a cost centre's account.</summary>
    public class FrmHazineEdit : FrmEnteghalEdit
    {
        public FrmHazineEdit()
        {
            // The base constructor has already run InitializeComponent, so the label exists here.
            DocTypeID = new DocType()._Hazine;
            Text = "ثبت هزینه";
            lblTo.Text = "هزینه :";
        }

        protected override List<Account> ToAccounts()
        {
            int level = new TafsiliLevel1Const()._MarakezHazine, moein = new MoeinConst()._DaramadHazineAmaliati;
            // PayKind stays at its default because btnOk reads PayKind only from the paying side.
            return AccountTafsiliBLL.GetList(ConnectionString).Where(x => x.TafsiliLevel1ID == level)
                .Select(x => new Account { TafsiliID = x.ID, MoeinID = moein, Name = x.Name }).ToList();
        }
    }
}
