/*
 * Each test records cheques in a fresh database and then drives the cheque move forms the way a
 * user would, by picking an account and a cheque in drop-downs and clicking buttons. It then
 * checks ledger balances, the cheque's current state and the turnover reports. The class fields
 * hold the database connection and four detail-account ids that every helper reads. A cheque must
 * be recorded with Cheque before a move form is opened, because Take can only select a cheque the
 * open form already lists. Open must run before Take or any button click.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.CheckDocForms;
using ShopAcc._03Documents.DocumentReports.CheckReports;
using ShopAcc._03Documents.DocumentsBLL;
using Telerik.WinControls.UI;
using Xunit;

namespace ShopAcc.Tests.Cheques
{
    /// <summary>Cheques received and issued on a new database, moved through the cheque forms as FrmMain opens them.</summary>
    public class ChequeTests
    {
        static readonly DocType docType = new DocType();
        static readonly MoeinConst moein = new MoeinConst();
        /// <summary>
        /// The first four characters of today's Persian date, so a "yyyy/MM/dd" value yields its
        /// year part. Every document, form and balance query in these tests is scoped to it.
        /// </summary>
        static readonly string SalMali = CommonSetting.GetPersianDate(DateTime.Now).Substring(0, 4);

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own empty database and
        /// its own account ids.
        /// </summary>
        string cs = ShopDb.New();
        int cash, bank, customer, supplier;

        public ChequeTests()
        {
            // These detail accounts must exist before any cheque entry refers to them.
            cash = Tafsili(2, "صندوق مرکزی");
            bank = Tafsili(1, "بانک ملت");
            customer = Tafsili(7, "آقای رضایی");
            supplier = Tafsili(7, "شرکت پخش البرز");
        }

        int Tafsili(int level, string name) =>
            AccountTafsiliBLL.Insert(cs, new AccountTafsiliBLL { TafsiliLevel1ID = level, Name = name });

        /// <summary>A receipt (received cheque into the cash box) or payment (issued cheque on the bank) with its entries.</summary>
        void Cheque(bool issued, string no, decimal price)
        {
            // A received cheque is recorded as a receipt and an issued cheque as a payment; the
            // same flag picks every account below.
            int type = issued ? docType._Pardakht : docType._Daryaft;
            long refId = DocRefrenceBLL.Insert(cs, new DocRefrenceBLL { DocTypeID = type, SalMali = SalMali, RecordDate = CommonSetting.GetPersianDate(DateTime.Now), RecordDateTime = DateTime.Now, OrderYear = 1 });
            var line = new ResidDetailBLL
            {
                MoeinID = issued ? moein._AsnadPardakhtani : moein._AsnadDaryaftaniCash, TafsiliID = issued ? bank : cash,
                TarafTafsiliID = issued ? supplier : customer, PayKind = issued ? 5 : 3, CheckNo = no, CheckDate = "1405/12/01", BankName = "ملت", Price = price,
            };
            // The receipt header is inserted first because its id has to be on the detail line
            // before that line is saved.
            line.ResidID = ResidBLL.Insert(cs, new ResidBLL { DocRefrenceID = refId, DocTypeID = type, MoeinID = line.MoeinID, TafsiliID = line.TafsiliID, PriceSum = price });
            ResidDetailBLL.Insert(cs, line);
            // The accounting document is kept balanced. For a received cheque of 5,000,000, the
            // cash-box cheques row under cash is debited and the receivables row under the
            // customer is credited, which is why the customer later shows -5,000,000. For an
            // issued cheque, the supplier's payables row is debited and the payable notes row
            // under bank is credited.
            long docId = DocumentBLL.Insert(cs, new DocumentBLL { DocRefrenceID = refId, DocTypeID = type });
            var party = new DocumentDetailBLL { DocID = docId, MoeinID = issued ? moein._HesabPardakhtani : moein._HesabDaryaftani, TafsiliID = line.TarafTafsiliID };
            var held = new DocumentDetailBLL { DocID = docId, MoeinID = line.MoeinID, TafsiliID = line.TafsiliID };
            (issued ? party : held).DebitPrice = price;
            (issued ? held : party).CreditPrice = price;
            DocumentDetailBLL.InsertList(cs, new[] { party, held }.ToList());
        }

        T Open<T>() where T : CheckForm, new()
        {
            var frm = new T();
            // The grid is looked up by name and passed to the shared form setup before any
            // property is set.
            CommonSetting.FormSetting(frm, frm.ContextMenuStrip, Find<RadGridView>(frm, "radGridView1"));
            frm.IsAdmin = true;
            frm.UserId = 1;
            // These properties are set before Show, so they are already in place when the form
            // loads its lists on being shown.
            frm.ConnectionString = cs;
            frm.SalMali = SalMali;
            frm.isMain = true;
            frm.Show();
            return frm;
        }

        /// <summary>
        /// The search includes nested containers. It throws when no control has that name and uses
        /// the first match otherwise.
        /// </summary>
        static C Find<C>(Form frm, string name) where C : Control => (C)frm.Controls.Find(name, true)[0];

        /// <summary>Takes the cheque into the move form's rows, with the account it goes to.</summary>
        static void Take(FrmCheckMove frm, int tafsili, string no)
        {
            // The account is chosen before the cheque. Single throws unless the form lists exactly
            // one cheque with that number.
            Find<RadDropDownList>(frm, "cmbTafsili").SelectedValue = tafsili;
            var checks = Find<RadDropDownList>(frm, "cmbCheck");
            checks.SelectedItem = checks.Items.Cast<CheckBLL>().Single(c => c.CheckNo == no);
            Find<RadButton>(frm, "btnInsertRow").PerformClick();
        }

        void Move<T>(int tafsili, string no) where T : FrmCheckMove, new()
        {
            // The form is disposed once OK has run, so each move uses a freshly loaded form.
            using (var frm = Open<T>())
            {
                Take(frm, tafsili, no);
                Find<RadButton>(frm, "btnOk").PerformClick();
            }
        }

        decimal Moein(int id) => DocumentDetailBLL.MandeHesabMoein(cs, id, SalMali);

        /// <summary>
        /// The cheque's current row is picked from the received or issued list, so the assertions
        /// see its latest state.
        /// </summary>
        CheckBLL State(bool issued, string no) => CheckBLL.Current(CheckBLL.GetList(cs, issued)).Single(c => c.CheckNo == no);

        /// <summary>Runs the action and closes the message box it shows, giving back its text (null when none shows).</summary>
        static string Answer(Action act)
        {
            string seen = null;
            // The WinForms timer ticks on the UI thread. While act is blocked in a modal message
            // box, the box's own message loop still runs the tick, which reads the text and closes
            // the box.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.OfType<FrmMessageOk>().FirstOrDefault();
                if (box == null) return;
                seen = box.message;
                box.Close();
            };
            timer.Start();
            // Disposing in finally stops the ticks even when act throws. Any later box is then
            // left open, and seen keeps the text of the last box closed.
            try { act(); } finally { timer.Dispose(); }
            return seen;
        }

        [Fact]
        public void ReceivedChequeDepositedThenCollectedAtTheBank()
        {
            Cheque(false, "1001", 5000000);
            Move<FrmCheckInSendBank>(bank, "1001");
            // Depositing moves the 5,000,000 from the cash-box cheques account into the bank
            // cheques account.
            Assert.Equal(0, Moein(moein._AsnadDaryaftaniCash));
            Assert.Equal(5000000, Moein(moein._AsnadDaryaftaniBank));

            Move<FrmCheckInVosulBank>(bank, "1001");
            Assert.Equal(0, Moein(moein._AsnadDaryaftaniBank));
            // Collection empties the bank cheques account into the bank's rial account. The
            // customer still carries the original credit of -5,000,000.
            Assert.Equal(5000000, Moein(moein._BankRial));
            Assert.Equal(5000000, DocumentDetailBLL.MandeHesab(cs, bank, SalMali));
            Assert.Equal(-5000000, DocumentDetailBLL.MandeHesab(cs, customer, SalMali));
            var check = State(false, "1001");
            Assert.Equal(docType._CheckInVosulBank, check.State);
            Assert.True(check.IsVosul);
        }

        [Fact]
        public void ReceivedChequeReturnedToItsDrawer()
        {
            Cheque(false, "2002", 1200000);
            // Returning the cheque to the customer reverses the receipt, so the notes account and
            // the customer both fall back to 0.
            Move<FrmCheckInReturnCash>(customer, "2002");
            Assert.Equal(0, Moein(moein._AsnadDaryaftaniCash));
            Assert.Equal(0, DocumentDetailBLL.MandeHesab(cs, customer, SalMali));
            Assert.Equal(docType._CheckInReturnCash, State(false, "2002").State);
        }

        [Fact]
        public void IssuedChequeCleared()
        {
            Cheque(true, "3003", 3000000);
            // Clearing the 3,000,000 cheque moves it from payable notes to the bank, leaving the
            // bank at -3,000,000 and the supplier with the payment's debit of 3,000,000.
            Move<FrmCheckOutVosul>(bank, "3003");
            Assert.Equal(0, Moein(moein._AsnadPardakhtani));
            Assert.Equal(-3000000, Moein(moein._BankRial));
            Assert.Equal(3000000, DocumentDetailBLL.MandeHesab(cs, supplier, SalMali));
            Assert.Equal(docType._CheckOutVosul, State(true, "3003").State);
        }

        [Fact]
        public void CollectingAReturnedChequeIsRefused()
        {
            Cheque(false, "4004", 700000);
            using (var collect = Open<FrmCheckInVosulCash>())
            {
                // The collection form takes the cheque while it is still received. The cheque is
                // then returned through a second form, so the first form's OK acts on a cheque
                // that has already left that state.
                Take(collect, cash, "4004");
                Move<FrmCheckInReturnCash>(customer, "4004");
                string refused = Answer(() => Find<RadButton>(collect, "btnOk").PerformClick());
                // The refusal has to come from a message box; when no box shows, refused is null
                // and Contains fails.
                Assert.Contains("عودت شده", refused);
            }
            Assert.Equal(docType._CheckInReturnCash, State(false, "4004").State);
            // The refused collection must leave the state as returned and post nothing to the cash
            // account.
            Assert.Equal(0, Moein(moein._CashRial));
            using (var collect = Open<FrmCheckInVosulCash>())
                Assert.Empty(Find<RadDropDownList>(collect, "cmbCheck").Items);
        }

        [Fact]
        public void TurnoverReportsListEachMoveOfThePeriod()
        {
            Cheque(false, "5005", 900000);
            Move<FrmCheckInSendBank>(bank, "5005");
            Move<FrmCheckInVosulBank>(bank, "5005");
            Cheque(true, "6006", 400000);
            Move<FrmCheckOutVosul>(bank, "6006");

            using (var rpt = Open<RptCheckInGardesh>())
            {
                Find<RadButton>(rpt, "btnShowReport").PerformClick();
                var rows = rpt.radGridView1.Rows.Select(r => (CheckBLL)r.DataBoundItem).ToList();
                // Rows come in the order of the moves: received, deposited at the bank, then
                // collected at the bank. Only cheque 5005 appears, so the issued cheque is kept
                // out of this report.
                Assert.Equal(new[] { "دریافتی", "واگذار شده به بانک", "وصول شده در بانک" }, rows.Select(r => r.StateName));
                Assert.All(rows, r => Assert.Equal("5005", r.CheckNo));
            }
            using (var rpt = Open<RptCheckOutGardesh>())
            {
                // The rows are read before any button is clicked, so the report already fills its
                // grid on opening.
                var rows = rpt.radGridView1.Rows.Select(r => (CheckBLL)r.DataBoundItem).ToList();
                Assert.Equal(new[] { "پرداختی", "وصول شده" }, rows.Select(r => r.StateName));
                // A period long before today's documents is entered, so the report shows no rows.
                Find<TextBox>(rpt, "txtFromDate").Text = "1300/01/01";
                Find<TextBox>(rpt, "txtToDate").Text = "1300/12/29";
                Find<RadButton>(rpt, "btnShowReport").PerformClick();
                Assert.Equal(0, rpt.radGridView1.Rows.Count);
            }
        }
    }
}
