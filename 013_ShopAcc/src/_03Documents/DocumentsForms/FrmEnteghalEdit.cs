/*
 * Records a transfer of money between two accounts. The load handler fills both account combos.
 * For a saved document it also restores the amount, the description and both sides from the stored
 * receipt. OK turns the chosen pair into one receipt, whose party is the receiving account, with
 * one line for the giving account, and passes it to SaveResid. SaveResid writes the header, the
 * receipt, its lines and the journal, in that order. Subclasses change only the document type and,
 * through FromAccounts and ToAccounts, the lists on each side.
 */
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// A money transfer between cash, bank and petty cash (ثبت انتقال وجه): a receipt header of its type
    /// whose party is the receiving account, one line paid from the giving account, and its journal.
    /// FrmHazineEdit and FrmCashClose are this form with other accounts on each side.
    /// </summary>
    public partial class FrmEnteghalEdit : FrmDocBase
    {
        public FrmEnteghalEdit()
        {
            InitializeComponent();
            // Subclass constructors run after this one and set DocTypeID again, so their type is
            // the one that gets saved.
            DocTypeID = new DocType()._Enteghal;
        }

        /// <summary>An account money can come from or go to: its tafsili, ledger (moein) and pay kind.</summary>
        public class Account
        {
            public int TafsiliID { get; set; }
            public int MoeinID { get; set; }
            public int PayKind { get; set; }
            public string Name { get; set; }
        }

        protected int DocTypeID;
        /// <summary>
        /// btnOk edits docRef.Resid[0] in place when Resid is set, and otherwise builds a new
        /// receipt.
        /// </summary>
        DocRefrenceBLL docRef = new DocRefrenceBLL();

        /// <summary>The cash boxes, bank accounts and petty cashes.</summary>
        protected List<Account> MoneyAccounts()
        {
            MoeinConst moein = new MoeinConst();
            PayKind pay = new PayKind();
            // Each account's PayKind later decides which of CashSum, BankSum or TankhahSum on the
            // receipt receives the amount.
            List<Account> list = CashBLL.GetList(ConnectionString).Select(x => new Account { TafsiliID = x.TafsiliID, MoeinID = moein._CashRial, PayKind = pay.CashPayed, Name = "صندوق " + x.Name }).ToList();
            list.AddRange(BankBLL.GetList(ConnectionString).Select(x => new Account { TafsiliID = x.TafsiliID, MoeinID = moein._BankRial, PayKind = pay.BankPayed, Name = "بانک " + x.Name }));
            list.AddRange(TankhahBLL.GetList(ConnectionString).Select(x => new Account { TafsiliID = x.TafsiliID, MoeinID = moein._TankhahRial, PayKind = pay.TankhahPayed, Name = "تنخواه " + x.Name }));
            return list;
        }

        /// <summary>
        /// These two methods are the hooks that subclasses override to put other accounts on either
        /// side.
        /// </summary>
        protected virtual List<Account> FromAccounts() { return MoneyAccounts(); }
        protected virtual List<Account> ToAccounts() { return MoneyAccounts(); }

        private void FrmEnteghalEdit_Load(object sender, EventArgs e)
        {
            SetUserAllow(btnOk, btnCancel);
            cmbFrom.DisplayMember = cmbTo.DisplayMember = "Name";
            cmbFrom.ValueMember = cmbTo.ValueMember = "TafsiliID";
            // Display and value members are set before DataSource, so each combo shows Name and
            // matches on TafsiliID.
            cmbFrom.DataSource = FromAccounts();
            cmbTo.DataSource = ToAccounts();
            txtRecordDate.Text = CommonSetting.GetPersianDate(DateTime.Now);
            // The receipt party goes back into the To combo and the first line into the From
            // combo, mirroring how btnOk builds them.
            if (refId != 0)
            {
                docRef = DocRefrenceBLL.Retrieve(ConnectionString, refId);
                ResidBLL resid = docRef.Resid[0];
                txtRecordDate.Text = docRef.RecordDate;
                txtSharh.Text = resid.Sharh;
                // The format "0" drops the decimals, so 1500000.00 shows as "1500000" and parses
                // again in btnOk.
                txtPrice.Text = resid.PriceSum.ToString("0");
                cmbTo.SelectedValue = resid.TafsiliID;
                cmbFrom.SelectedValue = resid.ResidDetail[0].TafsiliID;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Account from = (Account)cmbFrom.SelectedItem, to = (Account)cmbTo.SelectedItem;
            // The handler returns without a message for input such as "abc", "0" or "-5", and the
            // form stays open.
            if (from == null || to == null || !decimal.TryParse(txtPrice.Text, out decimal price) || price <= 0)
                return;
            ResidBLL resid = docRef.Resid != null ? docRef.Resid[0] : new ResidBLL();
            resid.MoeinID = to.MoeinID;
            resid.TafsiliID = to.TafsiliID;
            resid.Sharh = txtSharh.Text;
            resid.PriceSum = resid.PayablePrice = price;
            // Only the sum matching the giving side gets the price. For example, 200,000 paid from
            // a bank sets BankSum to 200,000 and leaves CashSum and TankhahSum at 0.
            resid.CashSum = from.PayKind == new PayKind().CashPayed ? price : 0;
            resid.BankSum = from.PayKind == new PayKind().BankPayed ? price : 0;
            resid.TankhahSum = from.PayKind == new PayKind().TankhahPayed ? price : 0;
            // Any earlier lines are replaced by this one line.
            resid.ResidDetail = new List<ResidDetailBLL> { new ResidDetailBLL { DetailID = 1, MoeinID = from.MoeinID, TafsiliID = from.TafsiliID, PayKind = from.PayKind, Price = price } };
            refId = SaveResid(ConnectionString, SalMali, UserId, DocTypeID, refId, txtRecordDate.Text, resid);
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves a receipt or payment document: its header (numbered in its type and year), the receipt
        /// with its lines, and its journal. A receipt (_Daryaft) debits the lines' accounts and credits the
        /// party; every other type credits the lines' accounts and debits the party. Returns the header id.
        /// </summary>
        public static long SaveResid(string ConnectionString, string SalMali, int UserId, int DocTypeID, long refId, string RecordDate, ResidBLL resid)
        {
            // refId is replaced by the header id this call returns, so a new document receives its
            // id here.
            DocRefrenceBLL docRef = SaveDocRefrence(ConnectionString, SalMali, UserId, DocTypeID, refId, RecordDate, resid.Sharh);
            refId = docRef.ID;

            resid.DocRefrenceID = refId;
            resid.DocTypeID = DocTypeID;
            long residId = ResidBLL.Insert(ConnectionString, resid);
            foreach (var item in resid.ResidDetail)
            {
                item.ResidID = residId;
                // Each line records the receipt's party as its counter account.
                item.TarafTafsiliID = resid.TafsiliID;
            }
            // Deleting before inserting replaces the lines completely, so an edit leaves no stale
            // rows.
            ResidDetailBLL.Delete(ConnectionString, residId);
            ResidDetailBLL.InsertList(ConnectionString, resid.ResidDetail);

            bool isIn = DocTypeID == new DocType()._Daryaft;
            DocumentBLL document = new DocumentBLL { DocRefrenceID = refId, DocTypeID = DocTypeID, Sharh = resid.Sharh };
            // When the header already has a journal, its id is reused.
            if (docRef.Document != null && docRef.Document.Count > 0)
                document.ID = docRef.Document[0].ID;
            long docId = DocumentBLL.Insert(ConnectionString, document);
            List<DocumentDetailBLL> lines = new List<DocumentDetailBLL>();
            lines.Add(new DocumentDetailBLL { DocID = docId, DetailID = 1, MoeinID = resid.MoeinID, TafsiliID = resid.TafsiliID, DebitPrice = isIn ? 0 : resid.PriceSum, CreditPrice = isIn ? resid.PriceSum : 0, Sharh = resid.Sharh });
            foreach (var item in resid.ResidDetail)
                lines.Add(new DocumentDetailBLL { DocID = docId, DetailID = lines.Count + 1, MoeinID = item.MoeinID, TafsiliID = item.TafsiliID, DebitPrice = isIn ? item.Price : 0, CreditPrice = isIn ? 0 : item.Price, Sharh = resid.Sharh });
            DocumentDetailBLL.Delete(ConnectionString, docId);
            DocumentDetailBLL.InsertList(ConnectionString, lines);
            return refId;
        }
    }
}
