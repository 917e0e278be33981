using ShopAcc._00Constant;
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Collections.Generic;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>A cash-box settlement (تسویه صندوق): the box's balance handed to a bank, petty cash or another box.</summary>
    public class FrmCashClose : FrmEnteghalEdit
    {
        public FrmCashClose()
        {
            DocTypeID = new DocType()._CashTasvie;
            Text = "تسویه صندوق";
            lblFrom.Text = "صندوق :";
            cmbFrom.SelectedIndexChanged += cmbFrom_SelectedIndexChanged;
        }

        protected override List<Account> FromAccounts()
        {
            int cash = new PayKind().CashPayed;
            return MoneyAccounts().FindAll(x => x.PayKind == cash);
        }

        /// <summary>A new settlement offers the chosen box's balance.</summary>
        private void cmbFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (refId == 0 && cmbFrom.SelectedItem is Account box)
                txtPrice.Text = DocumentDetailBLL.MandeHesab(ConnectionString, box.TafsiliID, SalMali).ToString("0");
        }
    }
}
