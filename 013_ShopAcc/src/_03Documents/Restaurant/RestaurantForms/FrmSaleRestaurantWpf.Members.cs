/*
 * Saves a restaurant order and everything it drives: the invoice, the stock movement, the first
 * receipt, the accounting entry and the tables it reserves. It also builds the hall and table
 * buttons that choose those tables. Save writes the header first because every later record links
 * to its id (refId). It then reads the document back, so docRef, factorBLL and lstReserve hold
 * what was stored. A card terminal answer reaches CardResponse, which adds a receipt to docRef,
 * calls Save, prints and starts a new order. A table button's state is its colour together with
 * lstNewReserve, which Save writes and then clears; FillRow recomputes one edited grid line before
 * the totals are summed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;
using ShopAcc._05PcPos.Behpardakht;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    /// <summary>The restaurant sale screen with the WPF touch buttons: the members its other pieces share, and the save,
    /// settlement and slips, as FrmSaleRestaurant has them.</summary>
    public partial class FrmSaleRestaurantWpf : FrmSaleRestaurantBase
    {
        public FrmSaleRestaurantWpf()
        {
            InitializeComponent();
        }

        #region Variable
        // the WPF touch buttons, hosted by the designer's ElementHost
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private global::RestaurantWpf.Controls.WpfFastSale wpfFastSale2;
        bool IsOn = false;
        int _GroupId = 0, _ItemId = 0;
        string _RClick = "";
        #endregion

        #region Save, settlement, slips
        /// <summary>Saves the order as FrmSaleRestaurant does: header, invoice, stock, receipt, accounting entry and the
        /// tables it reserves; the document is read back so the slips print what was stored.</summary>
        protected override bool Save()
        {
            // An order with no lines is not saved, and the method returns false; CardResponse and
            // SetPos then neither print nor start a new order.
            if (factorBLL == null || factorBLL.FactorDetail == null || factorBLL.FactorDetail.Count == 0)
                return false;
            // On a first order there is no document yet, so an empty DocRefrenceBLL is made for
            // SaveHeader to store.
            if (docRef == null) docRef = new DocRefrenceBLL();
            int saleType = docType._RestaurantSale;
            bool isReturn = chkIsReturn.Checked;
            string no = docRef.OrderYear.ToString();
            // the header: a new one takes today and both order numbers; an old one a new daily number when its date moved
            if (refId == 0) txtRecordDate.Text = now;
            // SaveHeader returns the document id, which both refId and docRef.ID take; the stock,
            // receipt, accounting and reservation records below all link to it through
            // DocRefrenceID. A refId of 0 marks a new order.
            refId = docRef.ID = InvoiceForm.SaveHeader(ConnectionString, docRef, refId, saleType, SalMali, txtRecordDate.Text,
                isReturn ? "فاکتور برگشت از فروش کافه و رستوران" : "فاکتور فروش کافه و رستوران", UserId);
            // OrderYear is kept on the form because SetPos sends it to the pcpos terminals as
            // PrCode.
            OrderYear = docRef.OrderYear;
            // The order number is read again after SaveHeader has set docRef.OrderYear, so every
            // description written below carries the stored number.
            no = docRef.OrderYear.ToString();

            // the invoice and its lines
            SaveFactor();

            // the stock: a sale goes out at its discounted price, a return comes in at the first purchase price
            KardexBLL kardex = new KardexBLL { KardexDetail = new List<KardexDetailBLL>() };
            // An order that already has a stock document passes that document's id to Insert; a
            // new order passes 0.
            if (docRef.Kardex != null) kardex.ID = docRef.Kardex[0].ID;
            kardex.DocRefrenceID = refId;
            kardex.DocTypeID = saleType;
            kardex.Sharh = "سند انبار فاکتور فروش کافه و رستوران شماره " + no;
            long id = KardexBLL.Insert(ConnectionString, kardex);
            foreach (FactorDetailBLL item in factorBLL.FactorDetail)
            {
                // Each row's unit price is net of its row discount. For example, SalePrice 50,000
                // with RowDiscount 5,000 gives Price 45,000, and TotalPrice takes the row's
                // payable price; IsAnbarIn is true only for a return.
                KardexDetailBLL row = new KardexDetailBLL { KardexID = id, DetailID = item.DetailID, CommodityID = item.CommodityID, Quantity = item.Quantity,
                    AnbarTafsiliID = factorBLL.AnbarTafsiliID, TarafTafsiliID = factorBLL.TarafTafsiliID, SizeID = item.SizeID, ColorID = item.ColorID,
                    IsAnbarIn = isReturn, Price = item.SalePrice - item.RowDiscount, TotalPrice = item.RowPayablePrice };
                if (isReturn)
                {
                    // A return is valued at the first price in the commodity's KharidTable, or at
                    // 0 when there is none. For example, a price of 30,000 with Quantity 2 gives a
                    // TotalPrice of 60,000.
                    CommodityBLL c = CommodityBLL.GetList(ConnectionString).Find(x => x.ID == row.CommodityID);
                    row.Price = c.KharidTable != null ? c.KharidTable[0].Price : 0;
                    row.TotalPrice = row.Price * (decimal)row.Quantity;
                }
                kardex.KardexDetail.Add(row);
            }
            // The old rows are deleted before the full list is inserted, so saving an order again
            // replaces its stock lines instead of adding to them.
            KardexDetailBLL.Delete(ConnectionString, id);
            KardexDetailBLL.InsertList(ConnectionString, kardex.KardexDetail);

            // the first receipt: a payment on a return, a receipt on a sale
            ResidBLL resid = docRef.Resid != null ? docRef.Resid[0] : null;
            if (resid != null)
            {
                resid.DocRefrenceID = refId;
                resid.Sharh = (isReturn ? "رسید پرداخت بابت فاکتور برگشت از فروش کافه و رستوران شماره " : "رسید دریافت بابت فاکتور فروش کافه و رستوران شماره ") + no;
                resid.DocTypeID = isReturn ? docType._Pardakht : docType._Daryaft;
                id = ResidBLL.Insert(ConnectionString, resid);
                // Every detail line takes the new receipt id and the receipt's party as its
                // counterparty.
                foreach (var item in resid.ResidDetail) { item.ResidID = id; item.TarafTafsiliID = resid.TafsiliID; }
                ResidDetailBLL.Delete(ConnectionString, id);
                ResidDetailBLL.InsertList(ConnectionString, resid.ResidDetail);
            }

            // the accounting entry; a return takes the other side of every line
            DocumentBLL document = new DocumentBLL { DocumentDetail = new List<DocumentDetailBLL>() };
            // An existing accounting document keeps its id in the same way the stock document
            // does.
            if (docRef.Document != null) document.ID = docRef.Document[0].ID;
            document.DocRefrenceID = refId;
            document.DocTypeID = saleType;
            document.IsReturnDoc = factorBLL.IsReturnFactor;
            document.Sharh = (isReturn ? "سند حسابداری فاکتور برگشت از فروش کافه و رستوران شماره " : "سند حسابداری فاکتور فروش کافه و رستوران شماره ") + no;
            long docId = DocumentBLL.Insert(ConnectionString, document);
            // side: the amount goes to the debit on a sale when saleDebit, and to the other side on a return
            Action<int, int, decimal, bool, string> side = (moeinId, tafsili, amount, saleDebit, sharh) =>
                document.DocumentDetail.Add(new DocumentDetailBLL { DocID = docId, DetailID = document.DocumentDetail.Count + 1, MoeinID = moeinId, TafsiliID = tafsili,
                    DebitPrice = saleDebit != isReturn ? amount : 0, CreditPrice = saleDebit != isReturn ? 0 : amount, Sharh = sharh });
            string title = isReturn ? "برگشت از فروش کافه و رستوران شماره " : "فروش کافه و رستوران شماره ";
            // The customer line uses the receivable account on a sale and the payable account on a
            // return, against the order's party TarafTafsiliID.
            side(isReturn ? moein._HesabPardakhtani : moein._HesabDaryaftani, factorBLL.TarafTafsiliID, factorBLL.PayablePrice, true, title + no);
            // The discount passes !isReturn as saleDebit, so it lands on the debit side in both
            // cases: on a sale it is a debit to _ForooshReturn, and on a return a debit to
            // _Foroosh.
            if (factorBLL.TotalDiscount != 0) side(isReturn ? moein._Foroosh : moein._ForooshReturn, 1, factorBLL.TotalDiscount, !isReturn, null);
            // The gross total is credited on a sale and debited on a return.
            side(isReturn ? moein._ForooshReturn : moein._Foroosh, 1, factorBLL.TotalPrice, false, null);
            if (factorBLL.TotalTax != 0)
            {
                // The tax is split 6 to 3 and each part is rounded on its own. For example, a
                // TotalTax of 1,000 gives 667 and 333, and one of 900 gives 600 and 300.
                side(moein._MaliatForoosh, 1, Math.Round(factorBLL.TotalTax * 6 / 9m), false, null);
                side(moein._AvarezForoosh, 1, Math.Round(factorBLL.TotalTax * 3 / 9m), false, null);
            }
            if (resid != null)
            {
                // The receipt's account takes its total less the bank commission, and the
                // commission goes to its own line when it is not zero. The title notes whether
                // this was a payment or a receipt.
                side(resid.MoeinID, resid.TafsiliID, resid.PriceSum - resid.Karmozd, false, (isReturn ? "پرداخت بابت " : "دریافت بابت ") + title + no);
                if (resid.Karmozd != 0) side(moein._BankKharmozd, 1, resid.Karmozd, false, null);
                foreach (var item in resid.ResidDetail)
                    side(item.MoeinID, item.TafsiliID, Math.Abs(item.Price), item.Price > 0, null);
            }
            // The earlier lines are cleared first, so a save again leaves one set of lines.
            DocumentDetailBLL.Delete(ConnectionString, docId);
            DocumentDetailBLL.InsertList(ConnectionString, document.DocumentDetail);

            // the tables the order reserves
            foreach (var item in lstNewReserve)
            {
                item.DocRefrenceID = refId;
                item.PersonsID = Convert.ToInt32(cmbPersons.SelectedValue);
                item.MealID = cmbReserveMeal.SelectedIndex;
                item.ReserveDate = txtReserveDate.Text;
            }
            // All reservations of this document are replaced, so a table the user released is
            // dropped.
            ReservasionBLL.Delete(ConnectionString, refId);
            ReservasionBLL.InsertList(ConnectionString, lstNewReserve);
            // The list is cleared so the next order starts with no tables chosen.
            lstNewReserve = new List<ReservasionBLL>();

            // The document is read back so the slips and later payments use the stored invoice,
            // its Factor[0] and its receipts.
            docRef = DocRefrenceBLL.Retrieve(ConnectionString, refId);
            factorBLL = docRef.Factor[0];
            // Reloading the reservations for the date and meal makes this order's tables show red
            // on the next FillHallTablesBtn.
            lstReserve = ReservasionBLL.GetList(ConnectionString, txtReserveDate.Text, cmbReserveMeal.SelectedIndex);
            return true;
        }
        #endregion

        #region Card terminals (Novin, Parsian): the answer becomes the receipt of the order
        /// <summary>
        /// The terminal answers through an event after send_transaction, so both handlers pass the
        /// amount, POS id, pay kind and cash values that SetPos or the form stored before sending.
        /// </summary>
        private void NovinResponse(string raw_response) { CardResponse(NovinAmount, NovinPosId, novinPayKind, novinCashTafsiliID, novinCashPrice); }
        private void ParsianResponse(string raw_response) { CardResponse(ParsianAmount, ParsianPosId, ParsianPayKind, ParsianCashTafsiliID, ParsianCashPrice); }

        /// <summary>
        /// Maps a terminal answer code to the message shown to the user; a code that is not in the
        /// table gives an empty message.
        /// </summary>
        static readonly Dictionary<string, string> cardErrors = new Dictionary<string, string> {
            { "12", "تراکنش نامعتبر است" }, { "50", "عدم برقراری ارتباط با مرکز" }, { "51", "موجودی کافی نمی باشد" }, { "54", "تاریخ انقضای کارت سپری شده است" },
            { "55", "رمز کارت اشتباه است" }, { "56", "کارت نامعتبر است" }, { "58", "پایانه غیر مجاز است" }, { "61", "مبلغ تراکنش بیش از حد مجاز می باشد" },
            { "65", "تعداد دفعات ورود رمز غلط بیش از حد مجاز است" }, { "81", "عدم برقراری ارتباط" }, { "99", "لغو درخواست" } };

        /// <summary>
        /// Only the answer code "00" continues; any other code shows its message and returns
        /// without saving.
        /// </summary>
        void CardResponse(string amount, int posId, string payKind, int cashTafsiliId, string cashPrice)
        {
            // each field of the answer comes after a five-character prefix
            string resp = pcpos.Response.GetTrxnResp().Substring(5);
            if (resp != "00")
            {
                string message;
                // TryGetValue leaves message null for an unknown code, and the ?? turns that into
                // an empty text.
                cardErrors.TryGetValue(resp, out message);
                FrmMessageOk msg = new FrmMessageOk { message = message ?? "", caption = "خطای پرداخت", font = softFont, iconText = "times-circle", iconColor = Color.Red, Width = 480, Height = 200 };
                CommonSetting.FormSetting(msg);
                msg.ShowDialog();
                return;
            }
            PayKind kind = new PayKind();
            // The receipt goes to the receivable account on a sale and the payable account on a
            // return, for the customer chosen in cmbPersons.
            ResidBLL resid = new ResidBLL { MoeinID = chkIsReturn.Checked ? moein._HesabPardakhtani : moein._HesabDaryaftani, TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue),
                BankSum = Convert.ToDecimal(amount), ResidDetail = new List<ResidDetailBLL>() };
            // With payKind "Total", the cash part joins the card amount. For example, 80,000 by
            // card and 20,000 in cash give a PriceSum of 100,000 and two detail lines.
            resid.PriceSum = resid.BankSum + (payKind == "Total" ? Convert.ToDecimal(cashPrice) : 0);
            // The bank line's counterparty is the POS record id, and it keeps the terminal trace
            // number, less its prefix, as CheckNo.
            resid.ResidDetail.Add(new ResidDetailBLL { DetailID = 1, MoeinID = moein._BankRial, TafsiliID = posId, PayKind = kind.BankPayed, Price = resid.BankSum,
                CheckNo = pcpos.Response.GetTraceNo().Substring(5) });
            if (payKind == "Total")
                resid.ResidDetail.Add(new ResidDetailBLL { DetailID = 2, MoeinID = moein._CashRial, TafsiliID = cashTafsiliId, PayKind = kind.CashPayed, Price = Convert.ToDecimal(cashPrice) });
            if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();
            docRef.Resid.Add(resid);
            // Printing and a fresh order happen only when Save succeeds; a failed Save keeps the
            // form as it is.
            if (Save())
            {
                PrintAfterSave();
                NewFactor(false);
            }
        }
        #endregion

        #region Halls and tables, as FrmSaleRestaurant has them
        /// <summary>The tables of the chosen hall: red reserved, orange chosen for this order, green free; the name under each.</summary>
        private void FillHallTablesBtn()
        {
            // When no hall matches hallsId, the panel is only emptied and stays without buttons.
            HallsBLL hall = lstHalls.Find(x => x.ID == hallsId);
            pnlHallTables.Controls.Clear();
            lstBasePanel = new List<Panel>();
            HallTablesButtons = new List<RadButton>();
            lstPersonsName = new List<Label>();
            if (hall != null)
                foreach (HallTablesBLL item in hall.HallTables)
                {
                    // A stored reservation wins over a choice in this order, so a table reserved
                    // elsewhere shows red even if it is also in lstNewReserve.
                    ReservasionBLL reserve = lstReserve.Find(x => x.HallTableID == item.ID);
                    bool chosen = lstNewReserve.Find(x => x.HallTableID == item.ID) != null;
                    RadButton button = new RadButton { Dock = DockStyle.Fill, Name = item.ID.ToString(), Text = item.Name, Font = softFont, ContextMenuStrip = cmsHalls,
                        BackColor = reserve != null ? Color.Red : chosen ? Color.Orange : Color.Green };
                    button.MouseClick += BtnHallTables_MouseClick;
                    button.Click += btnHallTables_Click;
                    HallTablesButtons.Add(button);
                    Label label = new Label { Name = "lbl" + item.ID, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = softFont, ForeColor = Color.Red,
                        Text = reserve != null ? reserve.Persons[0].Name : chosen ? cmbPersons.Text : "خالی" };
                    lstPersonsName.Add(label);
                    // In each 100-high cell, the button sits in a 70-high band at the top and the
                    // label fills what is left.
                    Panel panelBorder = new Panel { Dock = DockStyle.Top, Height = 70 }, panelLabel = new Panel { Dock = DockStyle.Fill };
                    panelBorder.Controls.Add(button);
                    panelLabel.Controls.Add(label);
                    Panel panel = new Panel { Height = 100, BorderStyle = BorderStyle.FixedSingle };
                    panel.Controls.Add(panelLabel);
                    panel.Controls.Add(panelBorder);
                    lstBasePanel.Add(panel);
                    pnlHallTables.Controls.Add(panel);
                }
            // the tables in rows of the set column count
            hallTablesColumnCount = settingModel.HallTablesColumnCount;
            // When the vertical scroll bar is showing, 20 is kept back for it; otherwise 5.
            int width = pnlHallTables.Width - (pnlHallTables.VerticalScroll.Visible ? 20 : 5);
            for (int j = 0; j < lstBasePanel.Count; j++)
            {
                lstBasePanel[j].Width = width / hallTablesColumnCount - 5;
                // Panels fill rows left to right, with rows 103 apart. For example, a width of 605
                // and 3 columns give cells 201 wide and panels 196 wide, and panel 4 sits at (201,
                // 103).
                lstBasePanel[j].Location = new Point(j % hallTablesColumnCount * (width / hallTablesColumnCount), j / hallTablesColumnCount * 103);
            }
        }

        private void BtnHallTables_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click records the table, so the context menu items tsFreeTable and
            // tsShowFactor act on it.
            if (e.Button == MouseButtons.Right)
                hallTablesId = Convert.ToInt32(((RadButton)sender).Name);
        }

        /// <summary>One button a hall, in five colours in turn.</summary>
        private void FillHallsButtons()
        {
            // Halls take the five colours in turn, so the sixth hall reuses the first colour.
            Color[] colors = { Color.PeachPuff, Color.Aqua, Color.BlueViolet, Color.CadetBlue, Color.PaleVioletRed };
            lstHalls = HallsBLL.GetList(ConnectionString);
            // The old hall buttons are taken off the panel before the list is rebuilt, so
            // reloading does not stack buttons.
            foreach (RadButton btn in HallsButtons)
                pnlHalls.Controls.Remove(btn);
            HallsButtons = new List<RadButton>();
            int width = pnlHalls.Width - (pnlHalls.VerticalScroll.Visible ? 20 : 5);
            foreach (HallsBLL item in lstHalls)
            {
                int i = HallsButtons.Count;
                // Each button is 80 high and placed 83 apart, so hall i starts at i * 83.
                RadButton button = new RadButton { Height = 80, Width = width, Text = item.Name, Name = item.ID.ToString(), Location = new Point(0, i * 83),
                    TabStop = false, Font = softFont, BackColor = colors[i % 5] };
                button.Click += btnHalls_Click;
                HallsButtons.Add(button);
                pnlHalls.Controls.Add(button);
            }
        }

        private void btnHalls_Click(object sender, EventArgs e)
        {
            RadButton btn = (RadButton)sender;
            // The button's Name holds the hall id it was built from.
            hallsId = Convert.ToInt32(btn.Name);
            foreach (RadButton item in HallsButtons)
                item.Font = softFont;
            // The chosen hall takes gridFont and every other hall goes back to softFont.
            btn.Font = gridFont;
            FillHallTablesBtn();
        }

        /// <summary>A free table becomes chosen for this order and back; a reserved one offers its order.</summary>
        private void btnHallTables_Click(object sender, EventArgs e)
        {
            RadButton btn = (RadButton)sender;
            int tableId = Convert.ToInt32(btn.Name);
            // The back colour is the table's state: red means reserved, green free and orange
            // chosen for this order.
            if (btn.BackColor == Color.Red)
            {
                FrmMessageYesNo msg = new FrmMessageYesNo { message = "میز انتخابی رزرو شده است" + Environment.NewLine + "آیا میخواهید سند ثبت شده را مشاهده نمایید؟",
                    caption = "خطای دسترسی", font = softFont, iconText = "info-circle", Width = 480, Height = 300, iconColor = iconColor, iconHoverColor = iconHoverColor,
                    YesDesc = "مشاهده سند", NoDesc = "انصراف و خروج" };
                CommonSetting.FormSetting(msg);
                msg.ShowDialog();
                if (msg.DialogResult == DialogResult.OK)
                    ShowFactor(lstReserve.Find(x => x.HallTableID == tableId).DocRefrenceID, false);
            }
            else if (btn.BackColor == Color.Green)
            {
                btn.BackColor = Color.Orange;
                // A free table joins lstNewReserve and its label shows the customer; Save later
                // writes it with the values current at that time.
                lstNewReserve.Add(new ReservasionBLL { HallTableID = tableId, ReserveDate = txtReserveDate.Text, PersonsID = Convert.ToInt32(cmbPersons.SelectedValue), MealID = cmbReserveMeal.SelectedIndex });
                lstPersonsName.Find(x => x.Name == "lbl" + btn.Name).Text = cmbPersons.Text;
            }
            else if (btn.BackColor == Color.Orange)
            {
                btn.BackColor = Color.Green;
                // Clicking a chosen table again releases it and sets its label back to the free
                // text.
                lstNewReserve.Remove(lstNewReserve.Find(x => x.HallTableID == tableId));
                lstPersonsName.Find(x => x.Name == "lbl" + btn.Name).Text = "خالی";
            }
        }

        /// <summary>
        /// Loads a stored order into the form, and nothing changes when it is not found. The order
        /// number then becomes read-only, and unlock is true only from the context menu.
        /// </summary>
        void ShowFactor(long id, bool unlock)
        {
            docRef = DocRefrenceBLL.Retrieve(ConnectionString, id);
            if (docRef == null) return;
            FillBox(docRef);
            txtOrderYear.ReadOnly = true;
            txtOrderYear.BackColor = leaveBackColor;
            if (unlock) UnLockForm();
        }

        protected override void SetTableFree(long docRefId)
        {
            // All reservations of the document are deleted, then the list is reloaded and the
            // tables redrawn so they show green.
            ReservasionBLL.Delete(ConnectionString, docRefId);
            lstReserve = ReservasionBLL.GetList(ConnectionString, txtReserveDate.Text, cmbReserveMeal.SelectedIndex);
            FillHallTablesBtn();
        }

        void EmptyTableMessage()
        {
            FrmMessageOk frm = new FrmMessageOk { message = "میز انتخابی خالی است", caption = "خطا", font = softFont, iconText = "info-circle", iconColor = Color.Blue, Width = 480, Height = 240 };
            CommonSetting.FormSetting(frm);
            frm.ShowDialog();
        }

        private void tsFreeTable_Click(object sender, EventArgs e)
        {
            // Acts on the table last right-clicked; a table with no reservation only shows the
            // empty-table message.
            ReservasionBLL reserve = lstReserve.Find(x => x.HallTableID == hallTablesId);
            if (reserve == null) EmptyTableMessage();
            else SetTableFree(reserve.DocRefrenceID);
        }

        private void tsShowFactor_Click(object sender, EventArgs e)
        {
            ReservasionBLL reserve = lstReserve.Find(x => x.HallTableID == hallTablesId);
            if (reserve == null) EmptyTableMessage();
            else ShowFactor(reserve.DocRefrenceID, true);
        }

        /// <summary>The edited row of the grid: its total, discount, 9% tax where the setting and the item take tax, and payable.</summary>
        void FillRow()
        {
            // With no rows there is no current row to recompute, so the method returns.
            if (radGridView1.Rows.Count == 0) return;
            int index = radGridView1.CurrentRow.Index;
            int id = Convert.ToInt32(radGridView1.CurrentRow.Cells["DetailID"].Value);
            float qty = float.Parse(radGridView1.Rows[index].Cells["Quantity"].Value.ToString());
            decimal price = Convert.ToDecimal(radGridView1.Rows[index].Cells["SalePrice"].Value);
            // RowDiscount is per unit. For example, a quantity of 2 with 5,000 in the cell gives a
            // discount of 10,000.
            decimal discount = (decimal)qty * Convert.ToDecimal(radGridView1.Rows[index].Cells["RowDiscount"].Value);
            FactorDetailBLL row = factorBLL.FactorDetail.Find(x => x.DetailID == id);
            row.Quantity = qty;
            row.SalePrice = price;
            row.RowTotalPrice = (decimal)qty * price;
            row.RowPayablePrice = row.RowTotalPrice - discount;
            // Tax applies only when both the setting and the item allow it. For example, quantity
            // 2 at 50,000 with a 10,000 discount gives a total of 100,000, tax of 90,000 * 9 / 100
            // = 8,100, and a payable of 98,100.
            if (settingModel.IsTax && row.IsTax)
            {
                row.RowTax = (row.RowTotalPrice - discount) * 9 / 100;
                row.RowPayablePrice += row.RowTax;
            }
            // FillDataGrid rebuilds the rows, so the current row is set again by its index before
            // CalSum totals the order.
            FillDataGrid();
            radGridView1.CurrentRow = radGridView1.Rows[index];
            CalSum();
        }
        #endregion

        #region Events
        private void btnNextFactor_Click(object sender, EventArgs e) { GetNextFactor(); }
        private void btnPrivFactor_Click(object sender, EventArgs e) { GetPrevFactor(); }
        private void btnScale_Click(object sender, EventArgs e) { GetScaleBarcode(); }
        #endregion
    }
}
