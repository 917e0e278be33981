/*
 * Keeps bank accounts through the shared list form FrmRowList. That base form reads and deletes
 * through the BankBLL calls handed to its constructor. It calls back Store to save the boxes,
 * ShowRow to fill them, Choose to report a picked account and Removed after a delete. Each account
 * carries its own tafsili account, saved through FormButtons.SaveTafsili whenever the account is
 * stored and deleted together with it.
 */
using ShopAcc._00Constant;
using ShopAcc._02Definition.DefinitionBLL;
using System;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Bank accounts: the list; the fields above it saved as a new account (Insert) or onto the account double-clicked
    /// (Edit), each under its own tafsili account; with IsFast also a lookup: Ok returns the chosen account (FrmRowList).
    /// </summary>
    public partial class FrmBank : FrmRowList<BankBLL>
    {
        /// <summary>
        /// Hands the base form the list and delete calls, how to read a row's key, and the refusal
        /// shown for an empty name.
        /// </summary>
        public FrmBank() : base(BankBLL.GetList, BankBLL.Delete, x => x.ID, "عنوان حساب نمی تواند خالی باشد")
        {
            InitializeComponent();
        }

        #region Variable
        /// <summary>
        /// Filled by Choose for the form that opened this one as a lookup. They stay empty and 0
        /// until a row is chosen.
        /// </summary>
        public string BankName = "";
        public int TafsiliId = 0;
        #endregion

        protected override void Store(BankBLL Entry)
        {
            Entry.BankName = txtBankName.Text;
            Entry.Name = txtName.Text;
            Entry.Shobe = txtShobe.Text;
            Entry.HesabNo = txtHesabNo.Text;
            Entry.KartNo = txtKartNo.Text;
            Entry.ShabaNo = txtShabaNo.Text;
            Entry.Sharh = txtSharh.Text;
            Entry.IsActive = chkIsActive.Checked;
            // The tafsili entry is saved first under the bank level with the account's current
            // name. Its returned ID is kept on the entry before BankBLL.Insert, so the stored
            // account points at it.
            Entry.TafsiliID = FormButtons.SaveTafsili(ConnectionString, Entry.TafsiliID, new TafsiliLevel1Const()._Bank, Entry.Name);
            BankBLL.Insert(ConnectionString, Entry);
        }

        protected override void ShowRow()
        {
            txtBankName.Text = OriginalBLL.BankName;
            txtName.Text = OriginalBLL.Name;
            txtShobe.Text = OriginalBLL.Shobe;
            txtHesabNo.Text = OriginalBLL.HesabNo;
            txtKartNo.Text = OriginalBLL.KartNo;
            txtShabaNo.Text = OriginalBLL.ShabaNo;
            txtSharh.Text = OriginalBLL.Sharh;
            chkIsActive.Checked = OriginalBLL.IsActive;
        }

        protected override void Choose(BankBLL row)
        {
            BankName = row.Name;
            TafsiliId = row.TafsiliID;
        }

        protected override void Removed(BankBLL row)
        {
            // The account's tafsili entry is deleted along with the account.
            AccountTafsiliBLL.Delete(ConnectionString, row.TafsiliID);
        }

        private void FrmBank_Load(object sender, EventArgs e)
        {
            LoadButtons();
            // A new account starts out active.
            chkIsActive.Checked = true;
            FillGrid();
        }
    }
}
