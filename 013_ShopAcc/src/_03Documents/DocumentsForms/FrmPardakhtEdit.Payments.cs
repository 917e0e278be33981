/*
 * Builds the lines of one payment or receipt for a party and returns them to the caller in
 * residBLL. Before showing the dialog, the caller sets factorPayed, TarafTafsiliID, RecordDate and
 * any earlier residBLL. Load fills the account combos, copies earlier lines into details and draws
 * the grid. The selected index of cmbPayKind picks the entry panel, its first box, its amount box
 * and its account combo from parallel arrays. Those arrays, the combo's items and Kinds must
 * therefore keep the same order. Lines are added through a panel's save button or Return, removed
 * by grid row, and written with their sums into residBLL by Save.
 */
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;
using ShopAcc._03Documents.DocumentReports.AccountingReports;
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// The fields and handlers of the payment dialog: the lines of one receipt (cash, bank,
    /// cheque, petty cash, transfer from another party, bank fee), returned in residBLL on OK.
    /// FrmDaryaftEdit is the same dialog for money received (IsDaryaft).
    /// </summary>
    public partial class FrmPardakhtEdit : RadForm
    {
        #region Variable
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public int UserId = 0;
        public string SalMali = "";
        public Color iconColor, iconHoverColor, enterBackColor, leaveBackColor, enterForeColor, leaveForeColor;
        public ContextMenuStrip contextMenuStrip1;

        /// <summary>
        /// This is the amount to be settled. Only its size is used, through Math.Abs in Remain and
        /// Save.
        /// </summary>
        public decimal factorPayed = 0;
        public ResidBLL residBLL = new ResidBLL();
        public int TarafTafsiliID = 0;
        public string RecordDate = "";

        /// <summary>
        /// This flag switches the cheque kinds, the transfer account and the party account between
        /// the receiving and paying sides.
        /// </summary>
        protected bool IsDaryaft = false;
        List<PersonsBLL> persons = new List<PersonsBLL>();
        /// <summary>
        /// This is a working list of lines. Changes reach residBLL only when Save assigns it.
        /// </summary>
        List<ResidDetailBLL> details = new List<ResidDetailBLL>();
        string cmbName = "";
        bool wantSave = false;
        MoeinConst moein = new MoeinConst();
        PayKind payKind = new PayKind();
        Font iconFont = FontColorSettingModel.IconFont();
        #endregion

        public FrmPardakhtEdit()
        {
            InitializeComponent();
        }

        private void FrmPardakhtEdit_Load(object sender, EventArgs e)
        {
            FillPersons(cmbPersons);
            FillPersons(cmbEnteghalPersons);
            // Only active cash boxes, banks and petty-cash accounts are offered. Each combo shows
            // Name and returns TafsiliID.
            Fill(cmbCash, CashBLL.GetList(ConnectionString).FindAll(x => x.IsActive).Select(x => new { x.TafsiliID, x.Name }).ToList());
            var banks = BankBLL.GetList(ConnectionString).FindAll(x => x.IsActive).Select(x => new { x.TafsiliID, x.Name }).ToList();
            // Each bank combo gets its own copy of the list. Combos bound to one shared list would
            // move their selection together.
            Fill(cmbBank, banks); Fill(cmbCheckBank, banks.ToList()); Fill(cmbKarmozdBank, banks.ToList());
            Fill(cmbTankhah, TankhahBLL.GetList(ConnectionString).FindAll(x => x.IsActive).Select(x => new { x.TafsiliID, x.Name }).ToList());

            cmbPersons.SelectedValue = TarafTafsiliID;
            txtResidDate.Text = RecordDate;
            txtCheckDate.Text = RecordDate;
            // A null residBLL is replaced with an empty one, so the reads below cannot fail on it.
            if (residBLL == null) residBLL = new ResidBLL();
            txtSharh.Text = residBLL.Sharh;
            // The earlier lines are copied, so cancelling the dialog leaves the caller's
            // residBLL.ResidDetail untouched.
            if (residBLL.ResidDetail != null) details = residBLL.ResidDetail.ToList();

            radPardakht.Columns.Clear();
            radPardakht.Columns.Add("DetailID", "ردیف", "DetailID");
            radPardakht.Columns.Add("PayKindName", "نوع", "PayKindName");
            radPardakht.Columns.Add("Price", "مبلغ", "Price");
            radPardakht.Columns.Add("PeygiriNo", "پیگیری", "PeygiriNo");
            radPardakht.Columns.Add("CheckNo", "شماره چک", "CheckNo");
            radPardakht.Columns.Add("CheckDate", "تاریخ چک", "CheckDate");
            FillGrid();
            // The dialog starts on index 0, the cash kind and its panel.
            cmbPayKind.SelectedIndex = 0;
        }

        void Fill<T>(ComboBox cmb, List<T> list)
        {
            cmb.ValueMember = "TafsiliID";
            cmb.DisplayMember = "Name";
            cmb.DataSource = list;
        }

        void FillPersons(ComboBox cmb)
        {
            // The fetched list is kept in persons and bound through a copy, so the two person
            // combos never share a list.
            persons = PersonsBLL.GetList(ConnectionString);
            Fill(cmb, persons.ToList());
        }

        /// <summary>
        /// Shows the lines and their sums; the payable amount is the factor's, unsigned.
        /// </summary>
        void FillGrid()
        {
            // Lines are renumbered from 1 on every redraw. After a row is deleted, the numbers
            // close up again.
            for (int i = 0; i < details.Count; i++) details[i].DetailID = i + 1;
            // The grid shows a projection, so its row i is details[i], which is what btnDeleteRow
            // relies on. The kind's name is read from cmbPayKind at the position of that kind in
            // Kinds.
            radPardakht.DataSource = details.Select(x => new { x.DetailID, PayKindName = cmbPayKind.Items[KindIndex(x.PayKind)].ToString(), x.Price, x.PeygiriNo, x.CheckNo, x.CheckDate }).ToList();
            txtSumCash.Text = Sum(payKind.CashPayed);
            txtSumBank.Text = Sum(payKind.BankPayed);
            txtSumShortCheck.Text = Sum(IsDaryaft ? payKind.ShortCheckInPayed : payKind.ShortCheckOutPayed);
            txtSumLongCheck.Text = Sum(IsDaryaft ? payKind.LongCheckInPayed : payKind.LongCheckOutPayed);
            txtSumTankhah.Text = Sum(payKind.TankhahPayed);
            txtSumEnteghal.Text = Sum(payKind.EnteghalPayed);
            txtSumKarmozd.Text = Sum(payKind.BankKarmozd);
            // The total leaves out the bank fee. With cash 300,000, a cheque of 200,000 and a fee
            // of 5,000, it shows 500,000.
            txtSumTotal.Text = details.Where(x => x.PayKind != payKind.BankKarmozd).Sum(x => x.Price).ToString("N0");
        }

        string Sum(int kind) => details.Where(x => x.PayKind == kind).Sum(x => x.Price).ToString("N0");

        int[] Kinds => new[] { payKind.CashPayed, payKind.BankPayed,
            IsDaryaft ? payKind.ShortCheckInPayed : payKind.ShortCheckOutPayed,
            IsDaryaft ? payKind.LongCheckInPayed : payKind.LongCheckOutPayed,
            payKind.TankhahPayed, payKind.EnteghalPayed, payKind.BankKarmozd };

        /// <summary>
        /// A kind that is not in Kinds maps to index 0, so it is labelled as the first kind.
        /// </summary>
        int KindIndex(int kind) => Math.Max(0, Array.IndexOf(Kinds, kind));

        /// <summary>
        /// This is what is still unpaid, with bank fees not counted. With factorPayed at -800,000
        /// and lines of 500,000 cash and 5,000 fee, it returns 300,000.
        /// </summary>
        decimal Remain() => Math.Abs(factorPayed) - details.Where(x => x.PayKind != payKind.BankKarmozd).Sum(x => x.Price);

        /// <summary>
        /// Group commas are removed before conversion, so "1,250,000" gives 1250000, and an empty
        /// box gives 0.
        /// </summary>
        static decimal Money(string text) => text == "" ? 0 : Convert.ToDecimal(text.Replace(",", ""));

        private void cmbPayKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Short and long cheques share pnlCheck, which is why it sits at both index 2 and
            // index 3.
            Panel[] panels = { pnlCash, pnlBank, pnlCheck, pnlCheck, pnlTankhah, pnlEnteghal, pnlKarmozd };
            foreach (Panel p in panels) p.Visible = false;
            if (cmbPayKind.SelectedIndex >= 0) panels[cmbPayKind.SelectedIndex].Visible = true;
        }

        private void cmbPayKind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return on the kind combo moves focus to the first box of the matching panel,
                // using the same index order as the panels.
                Control[] first = { cmbCash, cmbBank, cmbCheckBank, cmbCheckBank, cmbTankhah, cmbEnteghalPersons, cmbKarmozdBank };
                if (cmbPayKind.SelectedIndex >= 0) first[cmbPayKind.SelectedIndex].Focus();
            }
        }

        /// <summary>
        /// Adds one line from the panel whose save button was pressed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Every line carries the party chosen at the top, whichever kind it is.
            ResidDetailBLL d = new ResidDetailBLL { TarafTafsiliID = Convert.ToInt32(cmbPersons.SelectedValue) };
            if (sender == btnCashSave)
            { d.PayKind = payKind.CashPayed; d.MoeinID = moein._CashRial; d.TafsiliID = Convert.ToInt32(cmbCash.SelectedValue); d.Price = Money(txtCashPrice.Text); d.PeygiriNo = txtCashPeygiri.Text; }
            else if (sender == btnBankSave)
            { d.PayKind = payKind.BankPayed; d.MoeinID = moein._BankRial; d.TafsiliID = Convert.ToInt32(cmbBank.SelectedValue); d.Price = Money(txtBankPrice.Text); d.PeygiriNo = txtBankPeygiri.Text; }
            else if (sender == btnTankhahSave)
            { d.PayKind = payKind.TankhahPayed; d.MoeinID = moein._TankhahRial; d.TafsiliID = Convert.ToInt32(cmbTankhah.SelectedValue); d.Price = Money(txtTankhahPrice.Text); d.PeygiriNo = txtTankhahPeygiri.Text; }
            else if (sender == btnKarmozdSave)
            { d.PayKind = payKind.BankKarmozd; d.MoeinID = moein._BankRial; d.TafsiliID = Convert.ToInt32(cmbKarmozdBank.SelectedValue); d.Price = Money(txtKarmozdPrice.Text); d.PeygiriNo = txtKarmozdPeygiri.Text; }
            else if (sender == btnEnteghalSave)
            { d.PayKind = payKind.EnteghalPayed; d.MoeinID = IsDaryaft ? moein._HesabDaryaftani : moein._HesabPardakhtani; d.TafsiliID = Convert.ToInt32(cmbEnteghalPersons.SelectedValue); d.Price = Money(txtEnteghalPrice.Text); }
            else
            {
                // Any other sender is a cheque. Index 3 of cmbPayKind marks a long cheque, and any
                // other index a short one.
                bool isLong = cmbPayKind.SelectedIndex == 3;
                d.PayKind = Kinds[isLong ? 3 : 2];
                d.MoeinID = IsDaryaft ? (isLong ? moein._AsnadDaryaftaniLong : moein._AsnadDaryaftaniCash) : (isLong ? moein._AsnadPardakhtaniLong : moein._AsnadPardakhtani);
                d.TafsiliID = Convert.ToInt32(cmbCheckBank.SelectedValue);
                d.BankName = cmbCheckBank.Text; d.Price = Money(txtCheckPrice.Text);
                d.CheckNo = txtCheckNo.Text; d.CheckDate = txtCheckDate.Text; d.CheckDesc = txtCheckDesc.Text;
            }
            // A line whose amount is empty or zero is dropped, and the boxes keep their text.
            if (d.Price == 0) return;
            details.Add(d);
            FillGrid();
            // Only the amount boxes and the cheque number are cleared. Tracking numbers, the
            // cheque date and the description stay for the next line.
            foreach (RadTextBox t in new[] { txtCashPrice, txtBankPrice, txtTankhahPrice, txtKarmozdPrice, txtEnteghalPrice, txtCheckPrice, txtCheckNo })
                t.Text = "";
            cmbPayKind.Focus();
        }

        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            if (radPardakht.CurrentRow == null) return;
            // The grid row index equals the list index because FillGrid binds rows in the order of
            // details.
            details.RemoveAt(radPardakht.CurrentRow.Index);
            FillGrid();
        }

        /// <summary>
        /// Puts what is still unpaid into the amount box of the chosen kind.
        /// </summary>
        private void btnTasvie_Click(object sender, EventArgs e)
        {
            RadTextBox[] prices = { txtCashPrice, txtBankPrice, txtCheckPrice, txtCheckPrice, txtTankhahPrice, txtEnteghalPrice, txtKarmozdPrice };
            // The unpaid amount is written formatted. The line itself is added only when its save
            // button is pressed.
            if (cmbPayKind.SelectedIndex >= 0) prices[cmbPayKind.SelectedIndex].Text = Remain().ToString("N0");
        }

        /// <summary>
        /// Writes the lines and their sums into residBLL.
        /// </summary>
        void Save()
        {
            residBLL.MoeinID = IsDaryaft ? moein._HesabDaryaftani : moein._HesabPardakhtani;
            residBLL.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
            residBLL.Sharh = txtSharh.Text;
            // The sums are read back from the boxes FillGrid wrote, so Save must follow a FillGrid
            // call.
            residBLL.CashSum = Money(txtSumCash.Text);
            residBLL.BankSum = Money(txtSumBank.Text);
            residBLL.ShortCheckSum = Money(txtSumShortCheck.Text);
            residBLL.LongCheckSum = Money(txtSumLongCheck.Text);
            residBLL.TankhahSum = Money(txtSumTankhah.Text);
            residBLL.EnteghalSum = Money(txtSumEnteghal.Text);
            residBLL.Karmozd = Money(txtSumKarmozd.Text);
            residBLL.PriceSum = Money(txtSumTotal.Text);
            // The payable amount is stored unsigned, matching Remain.
            residBLL.PayablePrice = Math.Abs(factorPayed);
            residBLL.ResidDetail = details;
            wantSave = true;
            // Setting DialogResult closes the modal dialog, and the caller reads residBLL
            // afterwards.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Asks whether to save before leaving and returns the button the user chose.
        /// </summary>
        private DialogResult CloseMessage()
        {
            FrmMessageYesNoCancel msg = new FrmMessageYesNoCancel
            {
                message = "آیا مایل به ذخیره تغییرات می باشید؟",
                YesDesc = "ذخیره و خروج",
                NoDesc = "انصراف و خروج",
                CancelDesc = "بستن پیام و ادامه",
                caption = "اخطار ذخیره تغییرات",
                font = this.Font,
                iconText = "info-circle",
                iconColor = Color.DodgerBlue,
                Width = 480,
                Height = 300
            };
            CommonSetting.FormSetting(msg);
            msg.ShowDialog();
            return msg.DialogResult;
        }

        private void btnOk_Click(object sender, EventArgs e) { Save(); }

        private void btnCancel_Click(object sender, EventArgs e) { Close(); }

        void AddPersons(ComboBox cmb)
        {
            FrmPersons frm = new FrmPersons();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            frm.IsFast = true;
            frm.ShowDialog();
            // Only when a person was added is the combo reloaded and the new person selected by
            // its TafsiliId.
            if (frm.DialogResult == DialogResult.OK)
            {
                FillPersons(cmb);
                cmb.SelectedValue = frm.TafsiliId;
            }
        }

        private void btnAddPersons_Click(object sender, EventArgs e) { AddPersons(cmbPersons); }

        private void btnAddPersonsEnteghal_Click(object sender, EventArgs e) { AddPersons(cmbEnteghalPersons); }

        void Gardesh(object tafsiliId)
        {
            rptPersonsGardesh frm = new rptPersonsGardesh();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.SalMali = SalMali;
            // A null selection converts to 0, so the report opens for tafsili 0.
            frm.TafsiliId = Convert.ToInt32(tafsiliId);
            frm.ConnectionString = ConnectionString;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ShowDialog();
        }

        private void btnGardeshHesab_Click(object sender, EventArgs e) { Gardesh(cmbPersons.SelectedValue); }

        private void btnGardeshHesabEnteghal_Click(object sender, EventArgs e) { Gardesh(cmbEnteghalPersons.SelectedValue); }

        private void btnNaghdOBankGardesh_Click(object sender, EventArgs e)
        {
            // The account combo follows the pay-kind order. Both cheque kinds use the cheque bank.
            ComboBox[] accounts = { cmbCash, cmbBank, cmbCheckBank, cmbCheckBank, cmbTankhah, cmbEnteghalPersons, cmbKarmozdBank };
            if (cmbPayKind.SelectedIndex >= 0) Gardesh(accounts[cmbPayKind.SelectedIndex].SelectedValue);
        }

        /// <summary>
        /// The cheque-sale panel is never shown (no pay kind opens it), so its button has nothing to add.
        /// </summary>
        private void btnCheckSaleAdd_Click(object sender, EventArgs e) { }

        void ShowMande(object tafsiliId, Label lblMande, Label lblTashkhis)
        {
            // A selection that is not an int, such as during binding, counts as a zero balance.
            decimal mande = tafsiliId is int ? DocumentDetailBLL.MandeHesab(ConnectionString, (int)tafsiliId, SalMali) : 0;
            // A positive balance gets the first mark and a negative one the second. A zero balance
            // formats as an empty text under "###,###" and gets no mark.
            lblMande.Text = Math.Abs(mande).ToString("###,###");
            lblTashkhis.Text = mande > 0 ? "بد" : mande < 0 ? "بس" : "";
        }

        private void cmbPersons_SelectedIndexChanged(object sender, EventArgs e) { ShowMande(cmbPersons.SelectedValue, lblMandeHesab, lblTashkhis); }

        private void cmbEnteghalPersons_SelectedIndexChanged(object sender, EventArgs e) { ShowMande(cmbEnteghalPersons.SelectedValue, lblMande2, lblTashkhis2); }

        private void lblMandeHesab_TextChanged(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            // Empty text returns the label to the form's colour, and any balance shows it in the
            // icon colour.
            lbl.ForeColor = lbl.Text == "" ? ForeColor : iconColor;
        }

        private void txtSharh_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) cmbPayKind.Focus(); }

        /// <summary>
        /// Return in the last box of a panel adds the line, as its save button does.
        /// </summary>
        private void AddInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            Control c = (Control)sender;
            while (c != null && !(c is Panel && ((Panel)c).Name.StartsWith("pnl"))) c = c.Parent;
            Label[] saves = { btnCashSave, btnBankSave, btnCheckSave, btnTankhahSave, btnKarmozdSave, btnEnteghalSave };
            // The panel is matched to the save label it contains. The cheque panel's label falls
            // through to the cheque branch of btnSave_Click.
            Label save = saves.FirstOrDefault(b => c != null && c.Contains(b));
            if (save != null) btnSave_Click(save, e);
        }

        private void Currency_Format(object sender, EventArgs e)
        {
            RadTextBox txt = (RadTextBox)sender;
            // Text that is empty or not a number is left as typed.
            if (txt.Text == "" || !decimal.TryParse(txt.Text.Replace(",", ""), out decimal v)) return;
            string s = v.ToString("N0");
            // Text is written only when the format changes it, and the caret goes to the end. For
            // example, "12000" becomes "12,000".
            if (s != txt.Text) { txt.Text = s; txt.Select(s.Length, 0); }
        }

        #region Colors
        private void text_Enter(object sender, EventArgs e) { ((Control)sender).BackColor = enterBackColor; ((Control)sender).ForeColor = enterForeColor; }
        private void text_Leave(object sender, EventArgs e) { ((Control)sender).BackColor = leaveBackColor; ((Control)sender).ForeColor = leaveForeColor; }
        private void cmb_Enter(object sender, EventArgs e) { text_Enter(sender, e); }
        private void cmb_Leave(object sender, EventArgs e) { text_Leave(sender, e); }
        /// <summary>
        /// Return moves focus to the next control in tab order and wraps around at the end.
        /// </summary>
        private void text_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) SelectNextControl((Control)sender, true, true, true, true); }
        private void cmb_KeyDown(object sender, KeyEventArgs e) { text_KeyDown(sender, e); }
        private void txt_Paint(object sender, PaintEventArgs e) { ((RadTextBox)sender).ThemeName = this.ThemeName; }
        private void btn_MouseHover(object sender, EventArgs e) { ((Label)sender).ForeColor = iconHoverColor; }
        private void btn_MouseLeave(object sender, EventArgs e) { ((Label)sender).ForeColor = iconColor; }
        private void btnSmall_MouseHover(object sender, EventArgs e) { new ToolTip().SetToolTip((Label)sender, ((Label)sender).Name); }
        private void rad_CellFormatting(object sender, CellFormattingEventArgs e) { e.CellElement.Font = this.Font; }
        private void rad_ViewCellFormatting(object sender, CellFormattingEventArgs e) { if (e.CellElement is GridHeaderCellElement) e.CellElement.Font = this.Font; }
        #endregion
    }
}
