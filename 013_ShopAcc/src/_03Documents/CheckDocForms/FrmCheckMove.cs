using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ShopAcc._03Documents.CheckDocForms
{
    /// <summary>
    /// A document that moves cheques from where they are to one account (a cash box, a bank, a person): its header
    /// (DocRefrence), its receipt (Resid, one ResidDetail line per cheque pointing to the cheque's first line) and
    /// its accounting document. Each cheque form sets the move in its constructor through Setup.
    /// </summary>
    public partial class FrmCheckMove : CheckForm
    {
        // The document shown; 0 for a new one.
        public long RefId = 0;

        int moveType, newMoein, counterLevel;
        int[] from;
        DocRefrenceBLL docRef;
        List<CheckBLL> lines = new List<CheckBLL>();
        // Each cheque of the document as it stood before this move.
        readonly BindingList<CheckBLL> rows = new BindingList<CheckBLL>();

        public FrmCheckMove()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The move: its document type, the moein the cheques go to, the tafsili level of the account they go to and
        /// its caption, and the states (move document types, 0 for a cheque not moved yet) a cheque may leave.
        /// </summary>
        protected void Setup(int MoveType, int NewMoein, int CounterLevel, string CounterCaption, params int[] From)
        {
            moveType = MoveType;
            newMoein = NewMoein;
            counterLevel = CounterLevel;
            from = From;
            lblTafsili.Text = CounterCaption;
        }

        bool CheckOut { get { return moveType >= docType._CheckOutVosul; } }

        private void FrmCheckMove_Load(object sender, EventArgs e)
        {
            SetButtons(btnInsert, btnInsertRow, btnDelete, btnOk, btnPrev, btnNext, btnClose);
            SetColumns(radGridView1, "CheckNo", "شماره چک", "CheckDate", "سررسید", "BankName", "بانک", "Price", "مبلغ",
                "TarafName", "طرف حساب چک", "TafsiliName", "نزد");
            cmbTafsili.DisplayMember = "Name";
            cmbTafsili.ValueMember = "ID";
            cmbTafsili.DataSource = AccountTafsiliBLL.GetList(ConnectionString).FindAll(x => x.TafsiliLevel1ID == counterLevel);
            cmbCheck.DisplayMember = "Title";
            radGridView1.DataSource = rows;
            ShowDoc(RefId);
        }

        void ShowDoc(long id)
        {
            RefId = id;
            docRef = id == 0 ? null : DocRefrenceBLL.GetList(ConnectionString, id);
            lines = CheckBLL.GetList(ConnectionString, CheckOut);
            rows.Clear();
            // Only a new document's rows may be taken out again: a saved move's cheques may have moved on since.
            radGridView1.AllowUserToDeleteRows = id == 0;
            foreach (CheckBLL line in lines.FindAll(x => id != 0 && x.DocRefrenceID == id))
                rows.Add(lines.Last(x => x.CheckID == line.CheckID && x.ID < line.ID));
            txtOrderYear.Text = (docRef == null ? DocRefrenceBLL.GetOrderNo(ConnectionString, "", SalMali, moveType) : docRef.OrderYear).ToString();
            txtDate.Text = docRef == null ? CommonSetting.GetPersianDate(DateTime.Now) : docRef.RecordDate;
            txtSharh.Text = docRef == null ? "" : docRef.Sharh;
            if (docRef != null && docRef.Resid != null)
                cmbTafsili.SelectedValue = docRef.Resid[0].TafsiliID;
            FillChecks();
        }

        // The cheques this move may take: those whose state allows it and not in the document yet.
        void FillChecks()
        {
            cmbCheck.DataSource = CheckBLL.Current(lines).FindAll(x => from.Contains(x.State) && !rows.Any(r => r.CheckID == x.CheckID));
        }

        /// <summary>
        /// Saves the document and its lines; false, with the reason shown, when there is nothing to save or a cheque
        /// has moved on since it was taken (read again here) so that this move no longer suits it.
        /// </summary>
        bool Save()
        {
            if (rows.Count == 0 || cmbTafsili.SelectedValue == null)
            {
                Message("چک ها و " + lblTafsili.Text + " این سند را انتخاب کنید");
                return false;
            }
            List<CheckBLL> current = CheckBLL.Current(CheckBLL.GetList(ConnectionString, CheckOut));
            foreach (CheckBLL row in rows)
            {
                CheckBLL now = current.Find(x => x.CheckID == row.CheckID);
                if (now == null || !((RefId != 0 && now.DocRefrenceID == RefId) || (now.ID == row.ID && from.Contains(now.State))))
                {
                    Message("چک شماره " + row.CheckNo + " " + (now == null ? "حذف شده" : now.StateName) + " است و این عملیات برای آن مجاز نیست");
                    return false;
                }
            }

            int counter = Convert.ToInt32(cmbTafsili.SelectedValue);
            decimal sum = rows.Sum(x => x.Price);
            if (docRef == null)
                docRef = new DocRefrenceBLL
                {
                    OrderYear = DocRefrenceBLL.GetOrderNo(ConnectionString, "", SalMali, moveType),
                    OrderDay = DocRefrenceBLL.GetOrderNo(ConnectionString, txtDate.Text, SalMali, moveType),
                };
            docRef.DocTypeID = moveType;
            docRef.SalMali = SalMali;
            docRef.RecordDate = txtDate.Text;
            docRef.RecordTime = DateTime.Now.TimeOfDay;
            docRef.RecordDateTime = DateTime.Now;
            docRef.Sharh = txtSharh.Text;
            docRef.UserID = UserId;
            RefId = DocRefrenceBLL.Insert(ConnectionString, docRef);

            ResidBLL resid = new ResidBLL
            {
                ID = docRef.Resid == null ? 0 : docRef.Resid[0].ID,
                DocRefrenceID = RefId,
                DocTypeID = moveType,
                MoeinID = newMoein,
                TafsiliID = counter,
                Sharh = Text + " شماره " + docRef.OrderYear,
                ShortCheckSum = sum,
                PriceSum = sum,
                PayablePrice = sum,
            };
            long residId = ResidBLL.Insert(ConnectionString, resid);
            ResidDetailBLL.Delete(ConnectionString, residId);
            ResidDetailBLL.InsertList(ConnectionString, rows.Select((row, i) => new ResidDetailBLL
            {
                ResidID = residId,
                MoeinID = newMoein,
                TafsiliID = counter,
                PeygiriNo = row.PeygiriNo,
                CheckNo = row.CheckNo,
                CheckDate = row.CheckDate,
                BankName = row.BankName,
                CheckDesc = row.CheckDesc,
                Price = row.Price,
                PayKind = row.PayKind,
                DetailID = i + 1,
                TarafTafsiliID = row.TarafTafsiliID,
                IsVosul = newMoein == moein._CashRial || newMoein == moein._BankRial,
                OldCheckID = row.CheckID,
                CheckKindIndex = row.CheckKindIndex,
            }).ToList());

            long docId = DocumentBLL.Insert(ConnectionString, new DocumentBLL
            {
                ID = docRef.Document == null ? 0 : docRef.Document[0].ID,
                DocRefrenceID = RefId,
                DocTypeID = moveType,
                Sharh = "سند حسابداری " + resid.Sharh,
            });
            List<DocumentDetailBLL> entries = new List<DocumentDetailBLL>();
            foreach (CheckBLL row in rows)
            {
                DocumentDetailBLL to = new DocumentDetailBLL { DocID = docId, MoeinID = newMoein, TafsiliID = counter, Sharh = "چک شماره " + row.CheckNo };
                DocumentDetailBLL back = new DocumentDetailBLL { DocID = docId, MoeinID = row.MoeinID, TafsiliID = row.TafsiliID, Sharh = to.Sharh };
                // A received cheque's new account is debited and the one it leaves credited; an issued one's the other way.
                (CheckOut ? back : to).DebitPrice = row.Price;
                (CheckOut ? to : back).CreditPrice = row.Price;
                entries.Add(to);
                entries.Add(back);
            }
            for (int i = 0; i < entries.Count; i++)
                entries[i].DetailID = i + 1;
            DocumentDetailBLL.Delete(ConnectionString, docId);
            DocumentDetailBLL.InsertList(ConnectionString, entries);

            ShowDoc(RefId);
            return true;
        }

        /// <summary>
        /// Marks the document deleted, which puts its cheques back where they were; refused while a later move of one
        /// of them stands.
        /// </summary>
        public bool DeleteDoc()
        {
            List<CheckBLL> all = CheckBLL.GetList(ConnectionString, CheckOut);
            List<CheckBLL> mine = all.FindAll(x => x.DocRefrenceID == RefId);
            CheckBLL later = CheckBLL.Current(all).Find(x => x.DocRefrenceID != RefId && mine.Exists(m => m.CheckID == x.CheckID));
            if (later != null)
            {
                Message("چک شماره " + later.CheckNo + " پس از این سند " + later.StateName + " است؛ ابتدا آن سند را حذف کنید");
                return false;
            }
            DocRefrenceBLL doc = DocRefrenceBLL.GetList(ConnectionString, RefId);
            if (!Ask("سند شماره " + doc.OrderYear + " حذف شود؟"))
                return false;
            doc.IsDeleted = true;
            DocRefrenceBLL.Insert(ConnectionString, doc);
            return true;
        }

        // The saved document of this type before (-1) or after (+1) the one shown, stepping over deleted numbers.
        void Step(int direction)
        {
            DocRefrenceBLL last = DocRefrenceBLL.RetrieveLastDoc(ConnectionString, moveType, SalMali);
            if (last == null)
                return;
            for (int n = (docRef == null ? last.OrderYear + 1 : docRef.OrderYear) + direction; n >= 1 && n <= last.OrderYear; n += direction)
            {
                DocRefrenceBLL doc = DocRefrenceBLL.Retrieve(ConnectionString, n, moveType, SalMali);
                if (doc != null)
                {
                    ShowDoc(doc.ID);
                    return;
                }
            }
        }

        private void btnInsertRow_Click(object sender, EventArgs e)
        {
            if (cmbCheck.SelectedItem is CheckBLL check)
            {
                rows.Add(check);
                FillChecks();
            }
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            ShowDoc(0);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (RefId == 0 || DeleteDoc())
                ShowDoc(0);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            Step(-1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            Step(1);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
