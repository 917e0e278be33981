/*
 * Holds the cash-sale screen's working invoice in fields and turns it into stored records. Save
 * writes a document reference first, then the factor and its lines, a stock card, a receipt when
 * one is present, and an accounting document, each keyed to that reference id. It then reloads the
 * reference, so a later save reuses the same child ids. Row methods edit factorBLL.FactorDetail
 * and rebind the grid, and NewFactor puts the fields and controls back to a blank invoice. Group
 * and item buttons are built from stored lists; a serial-port scale feeds a label whose steady
 * value updates the selected line.
 */
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._04Scales.CasScale;
using ShopAcc._05PcPos.Behpardakht;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// The point-of-sale screen's state, its saving of the sale (factor, kardex, document and
    /// receipt under one DocRefrence), its button panels and the handlers its designer wires.
    /// </summary>
    public partial class FrmSaleCash : FrmSaleScreen
    {
        #region Variable
        /// <summary>
        /// Passed to every data call in this file; SalMali and UserId are also stamped on the saved
        /// reference.
        /// </summary>
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public int UserId = 0;
        public string SalMali = "";
        public bool isMain = false;
        public bool IsBorder = false;
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        public Color iconColor, iconHoverColor, enterBackColor, leaveBackColor, enterForeColor, leaveForeColor;
        public Color FormBackColor, btnCloseColor, btnPaintColor, btnPrevewColor, btnPrintColor, btnSearchComColor, cmbBackColor;
        /// <summary>
        /// Static, so every instance shares it; the scale's data handler drops readings while it is
        /// false.
        /// </summary>
        public static bool IsOn = false;

        /// <summary>
        /// Settings read across the screen: AutoNewFactor, AnbarTafsiliId, PersonsTafsiliId, IsTax,
        /// IsPrintFish, ShowSaveMessage and TakinComPortName.
        /// </summary>
        CashSaleModel settingModel = new CashSaleModel();
        FontColorSettingModel fontColor = new FontColorSettingModel();
        FishPrinterModel fishPrinterSetting = new FishPrinterModel();
        /// <summary>
        /// The reference of the invoice on screen. After Save it is the reloaded copy, whose
        /// Factor, Kardex, Resid and Document lists supply the ids a re-save reuses and the data
        /// the print methods read.
        /// </summary>
        DocRefrenceBLL docRef = new DocRefrenceBLL();
        /// <summary>
        /// The invoice being built; its FactorDetail list is what the grid shows and what Save
        /// writes.
        /// </summary>
        FactorBLL factorBLL = new FactorBLL { FactorDetail = new List<FactorDetailBLL>() };
        /// <summary>
        /// The row last shown by FillDetail, taken from the grid's bound item.
        /// </summary>
        FactorDetailBLL factorDetailBLL = new FactorDetailBLL();
        List<PersonsBLL> persons = new List<PersonsBLL>();
        /// <summary>
        /// Working copy of the parked invoices; it is read from and written back to FactorBLL's
        /// store on each park or take.
        /// </summary>
        List<FactorBLL> lstMovaghat = new List<FactorBLL>();
        /// <summary>
        /// Scale barcode records of this invoice; Save joins their scale ids and receipt numbers
        /// with "-", and NewFactor empties the list.
        /// </summary>
        List<CasTotalBarcode> lstCasBarcode = new List<CasTotalBarcode>();
        List<ControlsTableBLL> lstButtons = new List<ControlsTableBLL>();
        List<SaleCashGroupBLL> buttonList = new List<SaleCashGroupBLL>();
        SaleCashGroupBLL buttonBll = new SaleCashGroupBLL();
        /// <summary>
        /// The panel buttons currently built, rebuilt from scratch by FillGroupButtons and
        /// FillSubGroup.
        /// </summary>
        List<RadButton> GroupButtons = new List<RadButton>();
        List<RadButton> SubGroupButtons = new List<RadButton>();
        MoeinConst moein = new MoeinConst();
        DocType docType = new DocType();
        /// <summary>
        /// Worked out once when the form is created; NewFactor puts this same date on every new
        /// invoice.
        /// </summary>
        string now = CommonSetting.GetPersianDate(DateTime.Now);
        /// <summary>
        /// Zero while the invoice is unsaved, which makes Save fetch new order numbers; after a
        /// save it holds the reference id, so later saves write over the same reference.
        /// </summary>
        long refId = 0;
        /// <summary>
        /// Highest DetailID in use, kept equal to the row count by the row methods and
        /// TakeMovaghat.
        /// </summary>
        int detailId = 0;
        /// <summary>
        /// Set by a button's MouseDown before its Click or context menu runs, so the menu items act
        /// on the group under the mouse.
        /// </summary>
        int groupId = 1;
        int subGroupId = 0;
        int columnCount = 4;
        /// <summary>
        /// Commodity of the selected row; 0 when nothing is selected, which stops
        /// btnUpdateWeight_Click from applying a weight.
        /// </summary>
        int CurrentComId = 0;
        int OrderYear = 0;
        /// <summary>
        /// Written into the factor on save; NewFactor sets it back to 0.
        /// </summary>
        int deliveryTafsiliID = 0;
        bool EditMode = true;
        bool IsPrinterOn = false;
        /// <summary>
        /// Tare: the sum added by btnParsang_Click, subtracted from every raw scale reading before
        /// it is shown.
        /// </summary>
        decimal parsang = 0;

        /// <summary>
        /// Fonts and the label height are read once, when the form is created.
        /// </summary>
        int labelHeigth = FontColorSettingModel.IconLabelHeigth();
        Font softFont = FontColorSettingModel.SoftFont();
        Font iconFont = FontColorSettingModel.IconFont();
        Font textFont = FontColorSettingModel.IconTextFont();
        Font textFontSmall = FontColorSettingModel.IconTextFontSmall();
        Font gridFont = FontColorSettingModel.GridHeaderFont();
        Font captionFont = FontColorSettingModel.GetCaptionFont();
        Font bigFont = FontColorSettingModel.GetBigFont();

        // The card terminals: Behpardakht answers at once; Novin and Parsian (Intek), Pasargad and
        // Sadad answer through the event handlers below, which read these fields.
        BehpardakhtPay BehpardakhtResult = new BehpardakhtPay();
        Intek.PcPosLibrary.PCPOS pcpos = new Intek.PcPosLibrary.PCPOS();
        PcPosClassLibrary.PCPOS pasarghadPos;
        Sadad.PcPos.Core.PcPosBusiness SadadPcPos;
        /// <summary>
        /// Per-terminal values kept between sending a payment and handling its answer;
        /// NovinResponse hands its set to the handler that ParsianResponse reads.
        /// </summary>
        string NovinAmount = "", novinPayKind = "", novinCashPrice = "0";
        int NovinPosId = 0, novinCashTafsiliID = 0;
        string ParsianAmount = "", ParsianPayKind = "", ParsianCashPrice = "0";
        int ParsianPosId = 0, ParsianCashTafsiliID = 0;
        string PasarghadAmount = "", PasarghadPayKind = "", PasarghadCashPrice = "0";
        int PasarghadPosId = 0, PasarghadCashTafsiliID = 0;
        string SadadAmount = "", SadadPayKind = "", SadadCashPrice = "0";
        int SadadPosId = 0, SadadCashTafsiliID = 0;

        // The counter scale on a serial port (Takin), polled while the screen is open.
        SerialPort scalePort = new SerialPort();
        /// <summary>
        /// Every 500 ms it tries to open the scale port if it is closed.
        /// </summary>
        Timer scaleTimer = new Timer { Interval = 500 };
        /// <summary>
        /// Debounce: restarted on every weight change, so it fires only after the weight has stayed
        /// the same for 700 ms.
        /// </summary>
        Timer tmWeigthStable = new Timer { Interval = 700 };
        #endregion

        public FrmSaleCash()
        {
            InitializeComponent();
        }

        #region Save
        /// <summary>
        /// Writes the invoice under one DocRefrence: its header, the factor and its lines, the
        /// stock card (kardex), the receipt and the accounting document; then reloads docRef.
        /// Returns false, after telling why, when there is nothing to save.
        /// </summary>
        private bool Save()
        {
            // Nothing is written for an invoice with no lines, not even the reference header.
            if (factorBLL == null || factorBLL.FactorDetail == null || factorBLL.FactorDetail.Count == 0)
            {
                ShowMessage("فاکتور فاقد ردیف است", "خطای ذخیره");
                return false;
            }
            // One flag decides direction throughout: the receipt type, the stock movement and
            // which side of each accounting line gets the amount.
            bool isReturn = chkIsReturn.Checked;
            int type = docType._CashSale;
            string title = (isReturn ? "فاکتور برگشت از فروش صندوق" : "فاکتور فروش صندوق");
            // Order numbers are fetched only for a new reference, so saving the same invoice again
            // keeps its numbers; the day number is asked with the record date, the yearly one with
            // an empty date.
            if (refId == 0)
            {
                docRef.OrderDay = DocRefrenceBLL.GetOrderNo(ConnectionString, txtRecordDate.Text, SalMali, type);
                docRef.OrderYear = DocRefrenceBLL.GetOrderNo(ConnectionString, "", SalMali, type);
            }
            docRef.ID = refId;
            docRef.DocTypeID = type;
            docRef.SalMali = SalMali;
            docRef.RecordDate = txtRecordDate.Text;
            // The time is the moment of saving, not of the first row, and it changes on each
            // re-save.
            docRef.RecordTime = DateTime.Now.TimeOfDay;
            docRef.RecordDateTime = DateTime.Now;
            docRef.Sharh = title;
            docRef.UserID = UserId;
            // Every child below is keyed to the id returned here, so the header must be written
            // first.
            refId = DocRefrenceBLL.Insert(ConnectionString, docRef);
            OrderYear = docRef.OrderYear;

            // factor
            factorBLL.ID = docRef.Factor != null && docRef.Factor.Count != 0 ? docRef.Factor[0].ID : 0;
            factorBLL.DocRefrenceID = refId;
            factorBLL.DocTypeID = type;
            factorBLL.FactorNo = docRef.OrderYear.ToString();
            factorBLL.FactorDate = txtRecordDate.Text;
            factorBLL.IsReturnFactor = isReturn;
            factorBLL.AnbarTafsiliID = settingModel.AnbarTafsiliId;
            // Convert.ToInt32 gives 0 for a null SelectedValue, so no person selected is saved as
            // party 0.
            factorBLL.TarafTafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
            factorBLL.DeliveryTafsiliID = deliveryTafsiliID;
            // The totals are taken from the boxes as shown, not recomputed from the lines.
            factorBLL.FactorDiscount = Money(txtFactorDiscount.Text);
            factorBLL.TotalDiscount = Money(txtTotalDiscount.Text);
            factorBLL.DiscountTax = Money(txtDiscountTax.Text);
            factorBLL.TotalTax = Money(txtTotalTax.Text);
            factorBLL.TotalPrice = Money(txtTotalPrice.Text);
            factorBLL.PayablePrice = Money(txtPayablePrice.Text);
            // Example: two scale barcodes with scale ids 3 and 5 give ScaleId "3-5". With no
            // barcodes the factor keeps whatever these fields already held.
            if (lstCasBarcode.Count != 0)
            {
                factorBLL.ScaleId = string.Join("-", lstCasBarcode.Select(x => x.scaleId));
                factorBLL.receiptNumber = string.Join("-", lstCasBarcode.Select(x => x.receiptNumber));
            }
            // The lines need the factor id, so they are stamped only after the factor is written.
            long factorId = FactorBLL.Insert(ConnectionString, factorBLL);
            foreach (FactorDetailBLL item in factorBLL.FactorDetail) item.FactorID = factorId;
            // The factor's existing lines are deleted before the list is inserted, so a re-save
            // writes the lines afresh instead of adding them a second time.
            FactorDetailBLL.Delete(ConnectionString, factorId);
            FactorDetailBLL.InsertList(ConnectionString, factorBLL.FactorDetail);

            // kardex: goods leave the warehouse on a sale and come back on a return
            KardexBLL kardex = new KardexBLL { KardexDetail = new List<KardexDetailBLL>() };
            // Same id reuse as the factor: a reloaded docRef gives the stored stock card's id.
            kardex.ID = docRef.Kardex != null && docRef.Kardex.Count != 0 ? docRef.Kardex[0].ID : 0;
            kardex.DocRefrenceID = refId;
            kardex.DocTypeID = type;
            kardex.Sharh = "سند انبار " + title + " شماره " + docRef.OrderYear;
            long kardexId = KardexBLL.Insert(ConnectionString, kardex);
            // Each invoice line becomes one stock line. Price is the unit price after discount and
            // TotalPrice is the row's payable; for example, sale price 10,000 and row discount 500
            // store 9,500. IsAnbarIn is true only for a return.
            foreach (FactorDetailBLL item in factorBLL.FactorDetail)
                kardex.KardexDetail.Add(new KardexDetailBLL
                {
                    KardexID = kardexId, DetailID = item.DetailID, CommodityID = item.CommodityID, Quantity = item.Quantity,
                    AnbarTafsiliID = factorBLL.AnbarTafsiliID, TarafTafsiliID = factorBLL.TarafTafsiliID, SizeID = item.SizeID,
                    ColorID = item.ColorID, Price = item.SalePrice - item.RowDiscount, TotalPrice = item.RowPayablePrice, IsAnbarIn = isReturn
                });
            // Delete-then-insert again, so the stock lines always match the current invoice lines.
            KardexDetailBLL.Delete(ConnectionString, kardexId);
            KardexDetailBLL.InsertList(ConnectionString, kardex.KardexDetail);

            // receipt
            ResidBLL resid = docRef.Resid != null && docRef.Resid.Count != 0 ? docRef.Resid[0] : null;
            if (resid != null)
            {
                resid.DocRefrenceID = refId;
                // A return pays money out and a sale takes it in, so the receipt type follows
                // isReturn.
                resid.DocTypeID = isReturn ? docType._Pardakht : docType._Daryaft;
                resid.PayablePrice = factorBLL.PayablePrice;
                resid.Sharh = (isReturn ? "رسید پرداخت بابت " : "رسید دریافت بابت ") + title + " شماره " + docRef.OrderYear;
                long residId = ResidBLL.Insert(ConnectionString, resid);
                // Each receipt line is keyed to the receipt just written and takes the receipt's
                // party.
                foreach (ResidDetailBLL item in resid.ResidDetail)
                {
                    item.ResidID = residId;
                    item.TarafTafsiliID = resid.TafsiliID;
                }
                ResidDetailBLL.Delete(ConnectionString, residId);
                ResidDetailBLL.InsertList(ConnectionString, resid.ResidDetail);
            }

            // accounting document: the party owes the payable, sales (less discount, plus tax) are
            // credited; what was received settles the party. A return turns every line round.
            DocumentBLL document = new DocumentBLL { DocumentDetail = new List<DocumentDetailBLL>() };
            // Same id reuse as the factor and stock card.
            document.ID = docRef.Document != null && docRef.Document.Count != 0 ? docRef.Document[0].ID : 0;
            document.DocRefrenceID = refId;
            document.DocTypeID = type;
            document.IsReturnDoc = isReturn;
            document.Sharh = "سند حسابداری " + title + " شماره " + docRef.OrderYear;
            long docId = DocumentBLL.Insert(ConnectionString, document);
            // Adds one accounting line to the document built here. Every call below goes through
            // it, so the skipping of zero lines, the numbering and the return swap hold for all of
            // them.
            Action<int, int, decimal, decimal> line = (moeinId, tafsiliId, debit, credit) =>
            {
                // Zero lines are left out; for example, an invoice with no discount writes no
                // discount line.
                if (debit == 0 && credit == 0) return;
                document.DocumentDetail.Add(new DocumentDetailBLL
                {
                    DocID = docId, DetailID = document.DocumentDetail.Count + 1, MoeinID = moeinId, TafsiliID = tafsiliId,
                    DebitPrice = isReturn ? credit : debit, CreditPrice = isReturn ? debit : credit
                });
            };
            // The party is debited with the payable, and the discount is debited to its own
            // account.
            line(moein._HesabDaryaftani, factorBLL.TarafTafsiliID, factorBLL.PayablePrice, 0);
            line(moein._ForooshReturn, 1, factorBLL.TotalDiscount, 0);
            line(moein._Foroosh, 1, 0, factorBLL.TotalPrice);
            // The tax is split six ninths and three ninths. For example, a TotalTax of 900 gives
            // 600 here and 300 on the next line; the second line is computed as the remainder so
            // the two always add up to TotalTax after rounding.
            line(moein._MaliatForoosh, 1, 0, Math.Round(factorBLL.TotalTax * 6 / 9));
            line(moein._AvarezForoosh, 1, 0, factorBLL.TotalTax - Math.Round(factorBLL.TotalTax * 6 / 9));
            if (resid != null)
            {
                // The receipt's own account is credited with its sum less the fee and the fee
                // account with the fee, while each receipt line's account is debited with its
                // price.
                line(resid.MoeinID, resid.TafsiliID, 0, resid.PriceSum - resid.Karmozd);
                line(moein._BankKharmozd, 1, 0, resid.Karmozd);
                foreach (ResidDetailBLL item in resid.ResidDetail)
                    line(item.MoeinID, item.TafsiliID, item.Price, 0);
            }
            // Delete-then-insert, as for the factor lines.
            DocumentDetailBLL.Delete(ConnectionString, docId);
            DocumentDetailBLL.InsertList(ConnectionString, document.DocumentDetail);

            // The reload is what gives the next save the stored child ids, and it is what the
            // print methods read.
            docRef = DocRefrenceBLL.Retrieve(ConnectionString, refId);
            // The message is shown only when the setting asks for it; the method returns true
            // either way.
            if (settingModel.ShowSaveMessage)
                ShowMessage(title + " شماره " + docRef.OrderYear + " ذخیره شد", "ذخیره");
            return true;
        }

        /// <summary>
        /// An empty box counts as 0; any other text must convert to decimal or the conversion
        /// throws.
        /// </summary>
        static decimal Money(string text) => text == "" ? 0 : Convert.ToDecimal(text);

        /// <summary>
        /// Modal and fixed at 480 by 200, so the caller waits until it is dismissed.
        /// </summary>
        void ShowMessage(string message, string caption)
        {
            FrmMessageOk frm = new FrmMessageOk();
            frm.message = message; frm.caption = caption; frm.font = softFont;
            frm.iconText = "info-circle"; frm.iconColor = Color.Blue;
            frm.Width = 480; frm.Height = 200;
            CommonSetting.FormSetting(frm);
            frm.ShowDialog();
        }

        private void FactorNotFountMessage() { ShowMessage("فاکتوری با این شماره یافت نشد", "خطای جستجو"); }

        /// <summary>
        /// Asks whether to save before closing. The caller reads Yes, No or Cancel from the
        /// returned DialogResult, set by the dialog's three buttons.
        /// </summary>
        private DialogResult CloseMessage()
        {
            FrmMessageYesNoCancel msg = new FrmMessageYesNoCancel
            {
                message = "آیا مایل به ذخیره تغییرات می باشید؟",
                YesDesc = "ذخیره سند و خروج",
                NoDesc = "انصراف و خروج",
                CancelDesc = "بستن پیام و ادامه",
                caption = "اخطار ذخیره تغییرات",
                font = softFont,
                iconText = "info-circle",
                iconColor = Color.DodgerBlue,
                Width = 480,
                Height = 300
            };
            CommonSetting.FormSetting(msg);
            msg.ShowDialog();
            return msg.DialogResult;
        }

        /// <summary>
        /// A fresh invoice; without confirm only when the setting starts one after each sale.
        /// </summary>
        private void NewFactor(bool confirm)
        {
            // btnOk_Click passes false after each save, so the screen clears then only when
            // AutoNewFactor is on; the buttons pass true.
            if (!settingModel.AutoNewFactor && !confirm)
                return;
            // The last invoice's payable is shown before docRef is replaced, since this is the
            // last point it can be read. For example, 1250000 is shown with group separators,
            // while a payable of 0 gives an empty label because the format has only # digits.
            if (docRef != null && docRef.Factor != null && docRef.Factor.Count != 0)
                lblLastPriceData.Text = docRef.Factor[0].PayablePrice.ToString("###,###");
            // Clearing refId makes the next Save fetch new order numbers and create a new
            // reference.
            refId = 0;
            detailId = 0;
            docRef = new DocRefrenceBLL();
            factorBLL = new FactorBLL { FactorDetail = new List<FactorDetailBLL>() };
            lstCasBarcode = new List<CasTotalBarcode>();
            deliveryTafsiliID = 0;
            CurrentComId = 0;
            txtOrderYear.Text = "";
            txtOrderDay.Text = "";
            // The date is the one worked out when the form was created.
            txtRecordDate.Text = now;
            cmbPersons.SelectedValue = settingModel.PersonsTafsiliId;
            chkIsReturn.Checked = false;
            // Clears the entry boxes and the stock label together.
            foreach (Control c in new Control[] { txtBarcode, txtFactorDiscount, txtSalePrice, txtRowDiscount, txtQnt, lblMojudi })
                c.Text = "";
            numDiscountPercent.Value = 0;
            FillDataGrid();
            UnLockForm();
            txtBarcode.Focus();
        }
        #endregion

        #region Rows
        /// <summary>
        /// Commodity search for the barcode box and the grid: the picked line is added, or takes
        /// the place of the row numbered detailId.
        /// </summary>
        private void ComSearch(string searchText)
        {
            // The search dialog picks a commodity at sale price from the settings' warehouse.
            FrmSearchSaleV1 frm = new FrmSearchSaleV1();
            CommonSetting.FormSetting(frm, frm.radGridView1);
            frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            // detailId is refreshed before the dialog opens.
            GetDetailId();
            frm.priceType = PriceType.SalePrice;
            frm.SalMali = SalMali;
            frm.searchText = searchText;
            frm.anbarTafsiliId = settingModel.AnbarTafsiliId;
            frm.iconColor = iconColor; frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor; frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor; frm.leaveForeColor = leaveForeColor;
            frm.ShowDialog();
            if (frm.DialogResult != DialogResult.OK)
                return;
            // A commodity already on the invoice is not added twice: SetCommodity is given the
            // existing commodity and the picked quantity, and no new row is made.
            FactorDetailBLL same = factorBLL.FactorDetail.Find(x => x.CommodityID == frm.factorDetailBLL.CommodityID);
            if (same != null)
            {
                SetCommodity(same.CommodityID, frm.factorDetailBLL.Quantity);
                return;
            }
            // A new row is numbered count + 1. For example, with 3 rows the pick becomes 4 and its
            // award line, if any, becomes 5.
            detailId = factorBLL.FactorDetail.Count + 1;
            frm.factorDetailBLL.DetailID = detailId;
            factorBLL.FactorDetail.Add(frm.factorDetailBLL);
            // An award line from the dialog is added straight after its row.
            if (frm.factorDetailAwaredBLL != null && frm.factorDetailAwaredBLL.IsAwared)
            {
                frm.factorDetailAwaredBLL.DetailID = ++detailId;
                factorBLL.FactorDetail.Add(frm.factorDetailAwaredBLL);
            }
            FillDataGrid();
            // The new last row is selected so the quantity box edits it.
            radGridView1.CurrentRow = radGridView1.Rows[radGridView1.RowCount - 1];
            txtQnt.Focus();
        }

        /// <summary>
        /// Recomputes the current row after its quantity, price or discount was edited in the grid.
        /// </summary>
        void FillRow()
        {
            // Nothing happens without a selected row.
            if (radGridView1.RowCount == 0 || radGridView1.CurrentRow == null)
                return;
            // The index is saved because FillDataGrid rebinds the grid, which would move the
            // selection.
            int index = radGridView1.CurrentRow.Index;
            FactorDetailBLL row = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
            // Example: price 10,000, quantity 2 and row discount 500 give a total of 20,000 and a
            // discount of 1,000.
            row.RowTotalPrice = row.SalePrice * (decimal)row.Quantity;
            decimal discount = row.RowDiscount * (decimal)row.Quantity;
            // Tax is 9% of total less discount, and only when both the setting and the row are
            // taxed. In the example, 19,000 gives a tax of 1,710 and a payable of 20,710.
            row.RowTax = settingModel.IsTax && row.IsTax ? (row.RowTotalPrice - discount) * 9 / 100 : 0;
            row.RowPayablePrice = row.RowTotalPrice - discount + row.RowTax;
            FillDataGrid();
            radGridView1.CurrentRow = radGridView1.Rows[index];
        }

        /// <summary>
        /// Shows the selected line in the boxes under the grid and remembers its commodity.
        /// </summary>
        private void FillDetail()
        {
            // An empty grid clears CurrentComId, so no scale weight is applied to a row that no
            // longer exists.
            if (radGridView1.RowCount == 0 || radGridView1.CurrentRow == null)
            {
                CurrentComId = 0;
                return;
            }
            FactorDetailBLL row = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
            if (row == null) return;
            // The bound row itself is kept, so later work through factorDetailBLL goes to the
            // grid's current line.
            factorDetailBLL = row;
            CurrentComId = row.CommodityID;
            txtQnt.Text = row.Quantity.ToString();
            txtSalePrice.Text = row.SalePrice.ToString();
            txtRowDiscount.Text = row.RowDiscount.ToString();
            // A row without commodity data shows an empty name.
            lblCommodityName.Text = row.Commodity != null && row.Commodity.Count != 0 ? row.Commodity[0].Name : "";
        }

        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            // Removes the bound object from the list the grid shows.
            if (radGridView1.RowCount == 0 || radGridView1.CurrentRow == null)
                return;
            factorBLL.FactorDetail.Remove((FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem);
            // Renumbers from 1 so DetailIDs stay consecutive; for example, deleting row 2 of 1, 2,
            // 3 leaves 1, 2. detailId is set to the count so the next row gets count + 1.
            for (int i = 0; i < factorBLL.FactorDetail.Count; i++)
                factorBLL.FactorDetail[i].DetailID = i + 1;
            detailId = factorBLL.FactorDetail.Count;
            FillDataGrid();
        }

        private void btnInsertRow_Click(object sender, EventArgs e) { ComSearch(""); }
        #endregion

        #region Button panels
        /// <summary>
        /// One button per stored group, down the group panel; a click shows its buttons.
        /// </summary>
        private void FillGroupButtons()
        {
            // The panel and the list are rebuilt from scratch, so calling this again leaves no
            // stale buttons.
            pnlGroup.Controls.Clear();
            GroupButtons = new List<RadButton>();
            foreach (SaleCashGroupBLL group in buttonList)
            {
                // The button's Name holds the group id, which the MouseDown handler parses back.
                RadButton btn = new RadButton { Name = group.Id.ToString(), Text = group.Name, Height = 80, Font = softFont, ContextMenuStrip = cmsGroup };
                btn.Click += btnGroup_Click;
                btn.MouseHover += btnGroup_MouseHover;
                // MouseDown runs before Click and before the context menu opens, so groupId
                // already names this group when either acts.
                btn.MouseDown += (s, e) => groupId = Convert.ToInt32(((RadButton)s).Name);
                GroupButtons.Add(btn);
                pnlGroup.Controls.Add(btn);
            }
            SetGroupButtonWidth();
        }

        /// <summary>
        /// The buttons of the chosen group (buttonBll), coloured as its group button.
        /// </summary>
        private void FillSubGroup(Color color)
        {
            // The panel is cleared first, so a missing group or item list leaves it empty.
            pnlSubGroup.Controls.Clear();
            SubGroupButtons = new List<RadButton>();
            if (buttonBll == null || buttonBll.SaleCashSubGroup == null)
                return;
            foreach (SaleCashSubGroupBLL item in buttonBll.SaleCashSubGroup)
            {
                RadButton btn = new RadButton { Name = item.Id.ToString(), Text = item.ItemName, Height = 80, Width = 100, BackColor = color, Font = softFont, ContextMenuStrip = cmsSubGroup };
                btn.Click += btnSubGroup_Click;
                // Records both ids, so the context menu's SearchSmall receives the item slot and
                // its group.
                btn.MouseDown += (s, e) => { subGroupId = Convert.ToInt32(((RadButton)s).Name); groupId = buttonBll.Id; };
                SubGroupButtons.Add(btn);
                pnlSubGroup.Controls.Add(btn);
            }
            SetSubGroupButtonName();
            SetSubGroupButtonWidth();
        }

        /// <summary>
        /// The dialog assigns an item of the given kind ("Commodity", "Persons", "Anbar", "Cash",
        /// "Pos" or "Bank") to the item slot under the mouse.
        /// </summary>
        void SearchSmall(string itemType)
        {
            FrmSearchSmall frm = new FrmSearchSmall();
            CommonSetting.FormSetting(frm);
            frm.ConnectionString = ConnectionString;
            frm.groupId = groupId;
            frm.subGroupId = subGroupId;
            frm.ItemType = itemType;
            frm.leaveBackColor = leaveBackColor; frm.leaveForeColor = leaveForeColor;
            frm.enterBackColor = enterBackColor; frm.enterForeColor = enterForeColor;
            frm.iconColor = iconColor; frm.iconHoverColor = iconHoverColor;
            frm.ShowDialog();
            // Captions are refreshed only when the dialog confirms.
            if (frm.DialogResult == DialogResult.OK)
                SetSubGroupButtonName();
        }

        private void tsCommodityAdd_Click(object sender, EventArgs e) { SearchSmall("Commodity"); }
        private void tsPersonsAdd_Click(object sender, EventArgs e) { SearchSmall("Persons"); }
        private void tsAnbarAdd_Click(object sender, EventArgs e) { SearchSmall("Anbar"); }
        private void txCashAdd_Click(object sender, EventArgs e) { SearchSmall("Cash"); }
        private void tsPosAdd_Click(object sender, EventArgs e) { SearchSmall("Pos"); }
        private void tsBankAdd_Click(object sender, EventArgs e) { SearchSmall("Bank"); }

        /// <summary>
        /// Names the group under the mouse.
        /// </summary>
        private void tsGroupAdd_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current name of the group recorded by the last MouseDown.
            FrmFactorSharh frm = new FrmFactorSharh();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.Text = "نام گروه";
            frm.sharh = buttonList.Find(x => x.Id == groupId)?.Name;
            frm.ShowDialog();
            if (frm.DialogResult != DialogResult.OK)
                return;
            // The stored list is read again and changed, so the rename is saved against the
            // current stored state rather than the copy held in the form.
            buttonList = SaleCashGroupBLL.Get();
            buttonList.Find(x => x.Id == groupId).Name = frm.sharh;
            SaleCashGroupBLL.Set(buttonList);
            SetGroupButtonName();
        }

        /// <summary>
        /// Empties the group under the mouse: its name goes back to its number and its buttons to
        /// no item.
        /// </summary>
        private void tsGroupDelete_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the confirmation returns Yes.
            FrmMessageDelete frm = new FrmMessageDelete();
            frm.ShowDialog();
            if (frm.DialogResult != DialogResult.Yes)
                return;
            buttonList = SaleCashGroupBLL.Get();
            SaleCashGroupBLL group = buttonList.Find(x => x.Id == groupId);
            // The group keeps its slots: its name becomes its id as text and each item slot is
            // emptied, then the list is saved and the captions refreshed.
            group.Name = groupId.ToString();
            foreach (SaleCashSubGroupBLL item in group.SaleCashSubGroup)
            {
                item.ItemId = 0; item.ItemName = ""; item.ItemType = "";
            }
            SaleCashGroupBLL.Set(buttonList);
            SetGroupButtonName();
            SetSubGroupButtonName();
        }
        #endregion

        #region Buttons
        /// <summary>
        /// Passes true, so a new invoice starts even when AutoNewFactor is off.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e) { NewFactor(true); }

        private void btnEdit_Click(object sender, EventArgs e) { UnLockForm(); }

        /// <summary>
        /// Saves the invoice as it stands (unpaid, on the party's account).
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The receipt prints only after a successful save, and only when the printer toggle
            // and the setting are both on; the reset that follows depends on AutoNewFactor.
            if (Save())
            {
                if (IsPrinterOn && settingModel.IsPrintFish)
                    PrintFish();
                NewFactor(false);
            }
        }

        /// <summary>
        /// Payment: the dialog pays the whole amount to one cash box or terminal, or splits it.
        /// </summary>
        private void btnPayment_Click(object sender, EventArgs e)
        {
            // An empty balance box opens no payment dialog.
            if (txtMande.Text == "")
                return;
            FrmPayment frm = new FrmPayment();
            CommonSetting.FormSetting(frm);
            frm.ConnectionString = ConnectionString;
            frm.payablePrice = Convert.ToDecimal(txtMande.Text);
            frm.iconColor = iconColor; frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor; frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor; frm.leaveForeColor = leaveForeColor;
            frm.ShowDialog();
            if (frm.DialogResult != DialogResult.OK)
                return;
            // The dialog's payKind picks the handler: the whole amount to cash, the whole amount
            // to a terminal, or split between both. Any other value books nothing.
            switch (frm.payKind)
            {
                case "Cash": SetCash(frm.cashTafsiliID, frm.cashPrice); break;
                case "Pos": SetPos(frm.posID, frm.posPrice); break;
                case "Total": SetTotalPayedInForm(frm.cashTafsiliID, frm.cashPrice, frm.posID, frm.posPrice); break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e) { Close(); }

        private void btnNextFactor_Click(object sender, EventArgs e) { GetNextFactor(); }

        private void btnPrivFactor_Click(object sender, EventArgs e) { GetPrevFactor(); }

        private void btnPrinterPower_Click(object sender, EventArgs e)
        {
            // The button's colour shows the state: green-yellow when on, red when off.
            IsPrinterOn = !IsPrinterOn;
            btnPrinterPower.ForeColor = IsPrinterOn ? Color.GreenYellow : Color.Red;
        }

        private void btnPrintFish_Click(object sender, EventArgs e)
        {
            // Only a saved or loaded invoice, one with a non-zero reference id, can be printed.
            if (docRef != null && docRef.ID != 0) PrintFish();
        }

        private void btnPrintFactor_Click(object sender, EventArgs e)
        {
            if (docRef != null && docRef.ID != 0) FishReport("SaleFactor").Show();
        }

        /// <summary>
        /// Parks the open invoice among the temporary ones and starts a new one.
        /// </summary>
        private void btnSaveTemp_Click(object sender, EventArgs e)
        {
            // Only the party and factor discount are taken from the screen; the lines are already
            // in factorBLL.
            if (factorBLL.FactorDetail.Count == 0)
                return;
            factorBLL.TarafTafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
            factorBLL.FactorDiscount = Money(txtFactorDiscount.Text);
            // The stored list is read fresh, or started empty, before appending, so other parked
            // invoices are kept; the counter shows how many are parked.
            lstMovaghat = FactorBLL.GetMovaghat() ?? new List<FactorBLL>();
            lstMovaghat.Add(factorBLL);
            FactorBLL.SetMovaghat(lstMovaghat);
            txtMovaghatNo.Text = lstMovaghat.Count.ToString();
            NewFactor(true);
        }

        /// <summary>
        /// Takes a parked invoice back (the first or the last) onto the screen.
        /// </summary>
        void TakeMovaghat(bool first)
        {
            // The stored list is read fresh; with nothing parked, the screen is left as it is.
            lstMovaghat = FactorBLL.GetMovaghat() ?? new List<FactorBLL>();
            if (lstMovaghat.Count == 0)
                return;
            // true takes the oldest parked invoice and false the newest, and its removal is saved
            // before it is shown.
            FactorBLL parked = first ? lstMovaghat[0] : lstMovaghat[lstMovaghat.Count - 1];
            lstMovaghat.Remove(parked);
            FactorBLL.SetMovaghat(lstMovaghat);
            txtMovaghatNo.Text = lstMovaghat.Count.ToString();
            // NewFactor must run first, because it replaces factorBLL and resets the party and
            // discount; the parked values are put back after it.
            NewFactor(true);
            factorBLL = parked;
            detailId = parked.FactorDetail.Count;
            cmbPersons.SelectedValue = parked.TarafTafsiliID;
            txtFactorDiscount.Text = parked.FactorDiscount.ToString();
            FillDataGrid();
        }

        private void btnMovaghatNext_Click(object sender, EventArgs e) { TakeMovaghat(true); }

        private void btnMovaghatPrev_Click(object sender, EventArgs e) { TakeMovaghat(false); }

        private void btnHiddenButtons_Click(object sender, EventArgs e)
        {
            pnlBoxSum2.Visible = !pnlBoxSum2.Visible;
            // The 28 is added to the panel heights. Example: heights of 100, 60 and 80 give 268
            // with the middle panel shown and 208 with it hidden.
            pnlBoxSum.Height = pnlBoxSum1.Height + (pnlBoxSum2.Visible ? pnlBoxSum2.Height : 0) + pnlBoxSum3.Height + 28;
        }
        #endregion

        #region Print
        /// <summary>
        /// The saved invoice as the receipt's three tables: shop, invoice, lines.
        /// </summary>
        StiReport FishReport(string template)
        {
            // Reads the saved docRef, so docRef.Factor must hold a factor; both print buttons
            // check for a non-zero reference id first.
            FactorBLL factor = docRef.Factor[0];
            // Shop details may be null, in which case the shop table gets empty cells.
            var shop = AlriLio.RegData.CustomersBLL.Get();
            DataTable dtCustomer = new DataTable("Customer");
            dtCustomer.Columns.Add("StoreName"); dtCustomer.Columns.Add("StoreAddress"); dtCustomer.Columns.Add("StorePhone");
            dtCustomer.Rows.Add(shop?.StoreName, shop?.StoreAddress, shop?.Phone);
            DataTable dtFactor = new DataTable("Factor");
            foreach (string c in new[] { "FactorNo", "RecordDate", "RecordTime", "PersonsName", "TotalPrice", "TotalDiscount", "TotalTax", "PayablePrice", "CashPayed", "PosPayed", "Sharh", "UpText", "BottomText" })
                dtFactor.Columns.Add(c);
            ResidBLL resid = docRef.Resid != null && docRef.Resid.Count != 0 ? docRef.Resid[0] : null;
            // The time is the moment of printing and the party name is the combo's current text,
            // not stored values. Without a receipt, the cash and terminal columns are null.
            dtFactor.Rows.Add(docRef.OrderYear, docRef.RecordDate, DateTime.Now.ToShortTimeString(), cmbPersons.Text,
                factor.TotalPrice.ToString("N0"), factor.TotalDiscount.ToString("N0"), factor.TotalTax.ToString("N0"), factor.PayablePrice.ToString("N0"),
                resid?.CashSum.ToString("N0"), resid?.BankSum.ToString("N0"), factor.Sharh, fishPrinterSetting?.UpText, fishPrinterSetting?.BottomText);
            DataTable dtItems = new DataTable("Items");
            foreach (string c in new[] { "ComName", "Quantity", "SalePrice", "DiscountPrice", "RowTotal" })
                dtItems.Columns.Add(c);
            // DiscountPrice is the unit price after the row discount, and RowTotal is the row's
            // payable.
            foreach (FactorDetailBLL item in factor.FactorDetail)
                dtItems.Rows.Add(item.Commodity != null && item.Commodity.Count != 0 ? item.Commodity[0].Name : "", item.Quantity,
                    item.SalePrice.ToString("N0"), (item.SalePrice - item.RowDiscount).ToString("N0"), item.RowPayablePrice.ToString("N0"));
            StiReport report = new StiReport();
            // Templates are read from a Report folder under the application folder by name, for
            // example SaleFish.mrt; the three tables are registered under the names the template
            // expects.
            report.Load(Application.StartupPath + @"\Report\" + template + ".mrt");
            report.RegData(dtCustomer);
            report.RegData(dtFactor);
            report.RegData(dtItems);
            return report;
        }

        private void PrintFish()
        {
            StiReport report = FishReport("SaleFish");
            report.PrinterSettings.PrinterName = fishPrinterSetting?.Name;
            // Print(false) sends the report to the named printer without a print dialog.
            report.Print(false);
        }

        /// <summary>
        /// The scale's copy (second receipt printer), printed when the invoice holds weighed goods.
        /// </summary>
        private void PrintScaleFish()
        {
            // Prints only when at least one line's commodity has UnitKind 1.
            if (!docRef.Factor[0].FactorDetail.Any(x => x.Commodity != null && x.Commodity.Count != 0 && x.Commodity[0].UnitKind == 1))
                return;
            StiReport report = FishReport("ScaleFish");
            // Goes to the second receipt printer name, Name2.
            report.PrinterSettings.PrinterName = fishPrinterSetting?.Name2;
            report.Print(false);
        }
        #endregion

        #region Card terminals
        /// <summary>
        /// Novin's terminal is the same Intek library as Parsian's: its answer is booked the same way.
        /// </summary>
        private void NovinResponse(string raw_response)
        {
            // The fields are copied before the call because ParsianResponse reads its own set of
            // fields, not the ones the novin request filled.
            ParsianAmount = NovinAmount; ParsianPosId = NovinPosId; ParsianPayKind = novinPayKind;
            ParsianCashPrice = novinCashPrice; ParsianCashTafsiliID = novinCashTafsiliID;
            ParsianResponse(raw_response);
        }
        #endregion

        #region Scale
        /// <summary>
        /// Opens the counter scale's serial port named in the settings; each line it sends is a
        /// weight, shown less the tare.
        /// </summary>
        private void SetTakinPortProperty()
        {
            // A missing port name becomes "", which the timer treats as no scale and never opens.
            scalePort.PortName = settingModel.TakinComPortName ?? "";
            scalePort.BaudRate = 9600;
            // DataReceived runs on a serial-port thread, so the label is updated through
            // BeginInvoke on the UI thread.
            scalePort.DataReceived += (s, e) =>
            {
                string data = scalePort.ReadExisting();
                // Everything but digits and '.' is stripped. Example: "  1.250kg" becomes "1.250",
                // and with a tare of 0.050 the label shows 1.200.
                string digits = new string(data.Where(c => char.IsDigit(c) || c == '.').ToArray());
                // Readings arriving while IsOn is false are dropped.
                if (decimal.TryParse(digits, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal w) && IsOn)
                    BeginInvoke(new Action(() => lblWeigth.Text = (w - parsang).ToString()));
            };
            scaleTimer.Tick += (s, e) =>
            {
                // If opening the port fails, the timer stops and no further attempt is made.
                if (!scalePort.IsOpen && scalePort.PortName != "")
                    try { scalePort.Open(); } catch (Exception) { scaleTimer.Stop(); }
            };
            // The timer stops itself first so it fires once per steady weight, then applies that
            // weight.
            tmWeigthStable.Tick += (s, e) => { tmWeigthStable.Stop(); btnUpdateWeight_Click(s, e); };
            scaleTimer.Start();
        }

        private void btnScale_Click(object sender, EventArgs e) { pnlScale.Visible = !pnlScale.Visible; }

        private void lblWeigth_TextChanged(object sender, EventArgs e)
        {
            // Publishes the current text to FrmCashSale2.weight.
            FrmCashSale2.weight = lblWeigth.Text;
            // Stop and start restart the 700 ms wait, so a weight that keeps changing is never
            // applied.
            tmWeigthStable.Stop();
            tmWeigthStable.Start();
        }

        /// <summary>
        /// Puts the weight, once steady, on the selected weighed line.
        /// </summary>
        private void btnUpdateWeight_Click(object sender, EventArgs e)
        {
            // Needs a selected commodity and a positive weight; the weight itself is not passed,
            // only the commodity with quantity 0.
            if (CurrentComId != 0 && decimal.TryParse(lblWeigth.Text, out decimal w) && w > 0)
                SetCommodity(CurrentComId, 0);
        }

        private void btnParsang_Click(object sender, EventArgs e)
        {
            // Adds the shown reading to the tare and shows zero. Example: 0.300 shown with no tare
            // makes the tare 0.300, so a raw reading of 1.500 then shows 1.200.
            if (decimal.TryParse(lblWeigth.Text, out decimal w)) { parsang += w; lblWeigth.Text = "0"; }
        }

        private void btnClearParsang_Click(object sender, EventArgs e)
        {
            // Adds the tare back so the label shows the raw weight again, then clears the tare.
            if (decimal.TryParse(lblWeigth.Text, out decimal w)) lblWeigth.Text = (w + parsang).ToString();
            parsang = 0;
        }

        private void btnZero_Click(object sender, EventArgs e)
        {
            // Unlike btnClearParsang_Click, the tare is dropped without adding it back; the label
            // shows 0 until the next reading.
            parsang = 0;
            lblWeigth.Text = "0";
        }
        #endregion

        #region Colors
        private void DateEvents()
        {
            // The date box gets the same colour and Enter-to-next handlers as the other inputs.
            txtRecordDate.Enter += text_Enter;
            txtRecordDate.Leave += text_Leave;
            txtRecordDate.KeyDown += text_KeyDown;
        }

        private void Currency_Format(object sender, EventArgs e)
        {
            // Text that is empty or not a number once commas are removed is left alone.
            TextBox txt = (TextBox)sender;
            if (txt.Text == "" || !decimal.TryParse(txt.Text.Replace(",", ""), out decimal v)) return;
            string s = v.ToString("N0");
            // Text is written only when it differs, so a handler fired by that write finds nothing
            // to change; the caret moves to the end so typing continues after the last digit.
            if (s != txt.Text) { txt.Text = s; txt.Select(s.Length, 0); }
        }

        private void text_Enter(object sender, EventArgs e) { ((Control)sender).BackColor = enterBackColor; ((Control)sender).ForeColor = enterForeColor; }
        private void text_Leave(object sender, EventArgs e) { ((Control)sender).BackColor = leaveBackColor; ((Control)sender).ForeColor = leaveForeColor; }
        /// <summary>
        /// Enter moves focus to the next control in tab order, wrapping at the end.
        /// </summary>
        private void text_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) SelectNextControl((Control)sender, true, true, true, true); }
        private void cmb_Enter(object sender, EventArgs e) { text_Enter(sender, e); }
        private void cmb_KeyDown(object sender, KeyEventArgs e) { text_KeyDown(sender, e); }
        private void chk_Enter(object sender, EventArgs e) { text_Enter(sender, e); }
        /// <summary>
        /// A check box goes back to the form's own background rather than leaveBackColor.
        /// </summary>
        private void chk_Leave(object sender, EventArgs e) { ((Control)sender).BackColor = BackColor; }
        private void chk_KeyDown(object sender, KeyEventArgs e) { text_KeyDown(sender, e); }
        /// <summary>
        /// The cast to Label means these handlers serve only icon labels that act as buttons.
        /// </summary>
        private void btn_MouseHover(object sender, EventArgs e) { ((Label)sender).ForeColor = iconHoverColor; }
        private void btn_MouseLeave(object sender, EventArgs e) { ((Label)sender).ForeColor = iconColor; }
        /// <summary>
        /// The tooltip shows the control's Name.
        /// </summary>
        private void btnSmall_MouseHover(object sender, EventArgs e) { new ToolTip().SetToolTip((Control)sender, ((Control)sender).Name); }
        #endregion
    }
}
