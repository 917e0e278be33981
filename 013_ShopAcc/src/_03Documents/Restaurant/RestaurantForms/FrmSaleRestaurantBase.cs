/*
 * Holds the state and behaviour the two restaurant sale screens share: the invoice being built
 * (factorBLL and its rows), the loaded document (docRef), the settings, and the quick-sale, hall
 * and card-terminal state. Rows enter the invoice through ComSearch and leave through
 * btnDeleteRow_Click. After either, the derived screen's FillDataGrid redraws the grid and its
 * CalSum recomputes the totals. btnOk_Click runs the derived Save, then PrintAfterSave and
 * NewFactor. Unfinished bills are parked with SaveMovaghat and walked with ShowMovaghat, with
 * txtMovaghatNo holding the 1-based slot. SaveFactor writes the invoice header, replaces its rows
 * and then accepts the scale receipts, in that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;
using ShopAcc._04Scales.CasScale;
using ShopAcc._05PcPos.Behpardakht;
using Stimulsoft.Report;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    /// <summary>What the two restaurant sale screens (FrmSaleRestaurant and FrmSaleRestaurantWpf) have alike: the
    /// controls of halls and tables their designers create besides the sale screen's, the contract, the state and
    /// the handlers that need nothing of either screen. Nothing of WPF here: FrmSaleRestaurant runs under Mono.</summary>
    public abstract class FrmSaleRestaurantBase : FrmSaleScreen
    {
        protected Telerik.WinControls.UI.RadPageView radPageView1;
        protected Telerik.WinControls.UI.RadPageViewPage pgSale;
        protected Telerik.WinControls.UI.RadPageViewPage pgHalls;
        protected System.Windows.Forms.Panel pnlHallsTotal;
        protected System.Windows.Forms.Panel pnlHallTables;
        protected System.Windows.Forms.Panel pnlHalls;
        protected System.Windows.Forms.ComboBox cmbReserveMeal;
        protected System.Windows.Forms.Label btnOpenReserveDate;
        protected Telerik.WinControls.UI.RadTextBox txtReserveDate;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.Panel panel20;
        protected System.Windows.Forms.Panel panel17;
        protected System.Windows.Forms.CheckBox chkOutGo;
        protected System.Windows.Forms.ComboBox cmbMeal;
        protected System.Windows.Forms.Panel pnlRecordDate;
        protected System.Windows.Forms.Label btnOpenRecordDate;
        protected System.Windows.Forms.ContextMenuStrip cmsHalls;
        protected System.Windows.Forms.ToolStripMenuItem tsFreeTable;
        protected System.Windows.Forms.ToolStripMenuItem tsShowFactor;
        protected System.Windows.Forms.ToolStripMenuItem tsSetTasvie;

        #region Variable
        /// <summary>
        /// Passed to every database call here and handed on to the search dialog; it must be set
        /// before any search, save or print.
        /// </summary>
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public bool isMain = false;
        public int UserId = 5;
        public string SalMali = "";
        public bool IsBorder = false;
        public Color iconColor, iconHoverColor, enterBackColor, leaveBackColor, enterForeColor, leaveForeColor;
        public Color FormBackColor, btnCloseColor, btnPaintColor, btnPrevewColor, btnPrintColor, btnSearchComColor, cmbBackColor;
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();

        /// <summary>
        /// The saved document currently loaded. Its ID stays 0 until one is saved or loaded, and
        /// the two print buttons check exactly that before printing.
        /// </summary>
        protected DocRefrenceBLL docRef = new DocRefrenceBLL();
        /// <summary>
        /// The invoice under edit. Its row list starts empty rather than null, so ComSearch,
        /// btnDeleteRow_Click and SaveRows can use it at once; NewFactor and ShowMovaghat replace
        /// the whole object.
        /// </summary>
        protected FactorBLL factorBLL = new FactorBLL { FactorDetail = new List<FactorDetailBLL>() };
        protected FactorDetailBLL factorDetailBLL = new FactorDetailBLL();
        protected RestaurantModel settingModel = new RestaurantModel();
        protected FishPrinterModel fishPrinterSetting = new FishPrinterModel();
        protected FontColorSettingModel fontColor = new FontColorSettingModel();
        protected MoeinConst moein = new MoeinConst();
        protected DocType docType = new DocType();
        /// <summary>
        /// The last DetailID that ComSearch gave out. NewFactor sets it back to 0, and ComSearch
        /// raises it by one for each new commodity.
        /// </summary>
        protected int detailId = 0;
        protected int OrderYear = 0;
        protected int OrderDay = 0;
        protected int CurrentComId = 0;
        protected int deliveryTafsiliID = 0;
        /// <summary>
        /// Computed once, when the form is constructed. Every bill NewFactor opens gets this date,
        /// not the date at the moment NewFactor runs.
        /// </summary>
        protected string now = CommonSetting.GetPersianDate(DateTime.Now);
        protected bool EditMode = false;
        /// <summary>
        /// Toggled by btnPrinterPower_Click. While it is false, PrintAfterSave prints nothing at
        /// all.
        /// </summary>
        protected bool IsPrinterOn = false;
        /// <summary>
        /// True while a parked bill loaded by ShowMovaghat is on screen. SaveMovaghat then
        /// overwrites that bill's slot instead of adding a new one.
        /// </summary>
        protected bool IsMovaghat = false;
        protected bool IsScaleMovaghat = false;
        /// <summary>
        /// Reloaded from FactorBLL.GetMovaghat at the start of both ShowMovaghat and SaveMovaghat,
        /// so the stored list, not this field, is what counts.
        /// </summary>
        protected List<FactorBLL> lstMovaghat = new List<FactorBLL>();
        protected List<FactorBLL> lstScaleMovaghat = new List<FactorBLL>();
        /// <summary>
        /// Scale receipts read into the current bill. SaveMovaghat and SaveFactor join their ids
        /// into the invoice, and SaveFactor then accepts and clears them; NewFactor drops them.
        /// </summary>
        protected List<CasTotalBarcode> lstCasBarcode = new List<CasTotalBarcode>();
        protected List<PersonsBLL> persons = new List<PersonsBLL>();
        protected List<ControlsTableBLL> lstButtons = new List<ControlsTableBLL>();

        // the quick-sale buttons
        protected List<SaleCashGroupBLL> buttonList = new List<SaleCashGroupBLL>();
        protected SaleCashGroupBLL buttonBll = new SaleCashGroupBLL();
        protected List<RadButton> GroupButtons = new List<RadButton>();
        protected List<RadButton> SubGroupButtons = new List<RadButton>();
        protected int groupId = 0;
        protected int subGroupId = 0;
        protected int columnCount = 4;

        // halls, tables and their reservations
        protected List<HallsBLL> lstHalls = new List<HallsBLL>();
        protected List<RadButton> HallsButtons = new List<RadButton>();
        protected List<RadButton> HallTablesButtons = new List<RadButton>();
        protected List<Panel> lstBasePanel = new List<Panel>();
        protected List<Label> lstPersonsName = new List<Label>();
        protected List<ReservasionBLL> lstReserve = new List<ReservasionBLL>();
        protected List<ReservasionBLL> lstNewReserve = new List<ReservasionBLL>();
        protected int hallsId = 0;
        protected int hallTablesId = 0;
        protected int hallTablesColumnCount = 4;
        protected Timer reservasionTimer = new Timer();

        // card terminals
        protected BehpardakhtPay BehpardakhtResult = new BehpardakhtPay();
        protected Intek.PcPosLibrary.PCPOS pcpos = new Intek.PcPosLibrary.PCPOS();
        protected Sadad.PcPos.Core.PcPosBusiness SadadPcPos;
        protected PcPosClassLibrary.PCPOS pasarghadPos;
        protected string NovinAmount = "", novinPayKind = "", novinCashPrice = "";
        protected int NovinPosId = 0, novinCashTafsiliID = 0;
        protected string ParsianAmount = "", ParsianPayKind = "", ParsianCashPrice = "";
        protected int ParsianPosId = 0, ParsianCashTafsiliID = 0;
        protected string PasarghadAmount = "", PasarghadPayKind = "", PasarghadCashPrice = "";
        protected int PasarghadPosId = 0, PasarghadCashTafsiliID = 0;
        protected string SadadAmount = "", SadadPayKind = "", SadadCashPrice = "";
        protected int SadadPosId = 0, SadadCashTafsiliID = 0;

        protected int labelHeigth = FontColorSettingModel.IconLabelHeigth();
        protected Font softFont = FontColorSettingModel.SoftFont();
        protected Font iconFont = FontColorSettingModel.IconFont();
        protected Font textFont = FontColorSettingModel.IconTextFont();
        protected Font textFontSmall = FontColorSettingModel.IconTextFont();
        protected Font gridFont = FontColorSettingModel.SoftFont();
        protected Font captionFont = FontColorSettingModel.SoftFont();
        protected Font bigFont = FontColorSettingModel.SoftFont();
        #endregion

        #region Others
        /// <summary>The chosen row's price, discount and quantity in the boxes under the grid.</summary>
        protected void FillDetail()
        {
            // Returns quietly when no row is current, so it is safe to call from selection events
            // on an empty grid.
            if (radGridView1.CurrentRow == null || radGridView1.RowCount == 0) return;
            // "N0" rounds to a whole number and groups digits; under a culture that groups with
            // commas, 12500.6 shows as "12,501".
            txtSalePrice.Text = Convert.ToDecimal(radGridView1.CurrentRow.Cells["SalePrice"].Value).ToString("N0");
            txtRowDiscount.Text = Convert.ToDecimal(radGridView1.CurrentRow.Cells["RowDiscount"].Value).ToString("N0");
            txtQnt.Text = radGridView1.CurrentRow.Cells["Quantity"].Value.ToString();
        }

        /// <summary>
        /// Gives the two date boxes the same enter and leave colouring as the other inputs. Call it
        /// only after the designer has created those controls.
        /// </summary>
        protected void DateEvents()
        {
            txtRecordDate.Enter += text_Enter;
            txtRecordDate.Leave += text_Leave;
            txtReserveDate.Enter += text_Enter;
            txtReserveDate.Leave += text_Leave;
        }

        /// <summary>
        /// Shows the three-button save prompt modally and returns its DialogResult unchanged; the
        /// caller decides what Yes, No and Cancel do.
        /// </summary>
        protected DialogResult CloseMessage()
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

        protected void FactorNotFountMessage()
        {
            // Shown modally, so the caller waits until the user closes it.
            FrmMessageOk frm = new FrmMessageOk { message = "فاکتوری با این شماره یافت نشد", caption = "خطا", font = softFont, iconText = "info-circle", iconColor = Color.Blue, Width = 480, Height = 200 };
            CommonSetting.FormSetting(frm);
            frm.ShowDialog();
        }
        #endregion

        #region Events
        protected void btnClose_Click(object sender, EventArgs e) { Close(); }
        protected void btnHiddenButtons_Click(object sender, EventArgs e) { pnlInsertButton.Visible = !pnlInsertButton.Visible; }

        protected void btnPrinterPower_Click(object sender, EventArgs e)
        {
            // The button's colour mirrors the flag: green-yellow means slips print after a save,
            // red means they don't.
            IsPrinterOn = !IsPrinterOn;
            btnPrinterPower.ForeColor = IsPrinterOn ? Color.GreenYellow : Color.Red;
        }
        #endregion

        #region Looks
        protected void btn_MouseHover(object sender, EventArgs e) { ((Control)sender).ForeColor = iconHoverColor; }
        protected void btn_MouseLeave(object sender, EventArgs e) { ((Control)sender).ForeColor = iconColor; }
        protected void btnSmall_MouseHover(object sender, EventArgs e) { ((Control)sender).ForeColor = iconHoverColor; }
        protected void Next(object sender, KeyEventArgs e)
        {
            // On Return, focus moves forward through tab stops, including nested controls, and
            // wraps from the last control to the first. Any other key is left alone.
            if (e.KeyCode == Keys.Return)
                SelectNextControl((Control)sender, true, true, true, true);
        }
        protected void text_Enter(object sender, EventArgs e) { ((Control)sender).BackColor = enterBackColor; ((Control)sender).ForeColor = enterForeColor; }
        protected void text_Leave(object sender, EventArgs e) { ((Control)sender).BackColor = leaveBackColor; ((Control)sender).ForeColor = leaveForeColor; }
        protected void text_KeyDown(object sender, KeyEventArgs e) { Next(sender, e); }
        protected void cmb_Enter(object sender, EventArgs e) { text_Enter(sender, e); }
        protected void cmb_Leave(object sender, EventArgs e) { text_Leave(sender, e); }
        protected void cmb_KeyDown(object sender, KeyEventArgs e) { Next(sender, e); }
        protected void chk_Enter(object sender, EventArgs e) { text_Enter(sender, e); }
        protected void chk_Leave(object sender, EventArgs e) { text_Leave(sender, e); }
        protected void chk_KeyDown(object sender, KeyEventArgs e) { Next(sender, e); }
        /// <summary>
        /// Reformats an amount box in place. Thousands separators are stripped, the text is parsed
        /// and rewritten with grouping, so "1234567" becomes "1,234,567". Text that doesn't parse
        /// is left as typed.
        /// </summary>
        protected void Currency_Format(object sender, EventArgs e)
        {
            RadTextBox rad = (RadTextBox)sender;
            decimal value;
            if (decimal.TryParse(rad.Text.Replace(",", ""), out value))
                rad.Text = value.ToString("N0");
        }
        #endregion

        #region Shared with FrmSaleRestaurantWpf (each form gives the calls below)
        public long refId { get; set; } = 0;
        protected abstract void GetDetailId();
        protected abstract void FillDataGrid();
        protected abstract void UnLockForm();

        /// <summary>
        /// Admins pass every check. Anyone else passes only if some entry in lstUserAllow carries
        /// this button id, so an empty list denies everything.
        /// </summary>
        protected bool HasAllow(int buttonsId)
        {
            if (IsAdmin)
                return true;
            for (int i = 0; i < lstUserAllow.Count; i++)
            {
                if (lstUserAllow[i].ButtonsId == buttonsId)
                    return true;
            }
            return false;
        }

        /// <summary>The invoice rows with the quantity and amounts a scale receipt may change, for RestoreRows.</summary>
        protected List<Tuple<FactorDetailBLL, float, decimal, decimal, decimal>> SaveRows()
        {
            // Each tuple keeps a reference to the row object plus copies of its quantity and three
            // amounts. These are value types, so later edits to the row leave the copies
            // unchanged.
            return factorBLL.FactorDetail.ConvertAll(x => Tuple.Create(x, x.Quantity, x.RowTotalPrice, x.RowTax, x.RowPayablePrice));
        }

        /// <summary>Takes off the rows added since SaveRows and puts back the saved rows' quantity and amounts.</summary>
        protected void RestoreRows(List<Tuple<FactorDetailBLL, float, decimal, decimal, decimal>> savedRows)
        {
            // Cuts every row from index savedRows.Count onward. This only works if new rows were
            // appended at the end and no saved row was removed or reordered. For example, 3 saved
            // and 5 present removes the rows at indexes 3 and 4. A list now shorter than the saved
            // one makes the count negative, and RemoveRange throws.
            factorBLL.FactorDetail.RemoveRange(savedRows.Count, factorBLL.FactorDetail.Count - savedRows.Count);
            foreach (var row in savedRows)
            {
                row.Item1.Quantity = row.Item2;
                row.Item1.RowTotalPrice = row.Item3;
                row.Item1.RowTax = row.Item4;
                row.Item1.RowPayablePrice = row.Item5;
            }
        }

        /// <summary>
        /// Opens the commodity search dialog at sale prices for the configured warehouse,
        /// pre-filled with searchText and coloured like this screen. On OK it either adds the
        /// chosen commodity as a new row or replaces the row at detailId.
        /// </summary>
        protected void ComSearch(string searchText)
        {
            int mySaleTableName = 0;
            mySaleTableName = PriceType.SalePrice;
            FrmSearchSaleV1 frm = new FrmSearchSaleV1();
            CommonSetting.FormSetting(frm, frm.radGridView1);
            frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            // The derived screen's GetDetailId runs before the dialog opens and before detailId is
            // read below.
            GetDetailId();
            frm.priceType = mySaleTableName;
            frm.SalMali = SalMali;
           frm.searchText = searchText;
            frm.anbarTafsiliId = settingModel.AnbarTafsiliId;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                // A commodity not yet on the invoice takes this branch and gets a new DetailID;
                // one already present takes the else branch.
                if (factorBLL.FactorDetail == null ||
                    factorBLL.FactorDetail.Find(x => x.CommodityID == frm.factorDetailBLL.CommodityID) == null)
                {
                    detailId++;
                    if (factorBLL == null)
                        factorBLL = new FactorBLL();
                    if (factorBLL.FactorDetail == null)
                        factorBLL.FactorDetail = new List<FactorDetailBLL>();
                    // Makes room for the new id: every row whose DetailID is at or above the new
                    // value moves up by one. For example, with rows 1, 2 and 3 and detailId rising
                    // from 1 to 2, rows 2 and 3 become 3 and 4, and the new row takes 2.
                    if (detailId > 1)
                    {
                        for (int i = 0; i < factorBLL.FactorDetail.Count; i++)
                        {
                            if (factorBLL.FactorDetail[i].DetailID >= detailId)
                                factorBLL.FactorDetail[i].DetailID = factorBLL.FactorDetail[i].DetailID + 1;
                        }
                    }
                    frm.factorDetailBLL.DetailID = detailId;
                    factorBLL.FactorDetail.Add(frm.factorDetailBLL);
                    // An awarded row from the dialog shares the new row's DetailID, so after
                    // sorting the two sit together.
                    if (frm.factorDetailAwaredBLL.IsAwared)
                    {
                        frm.factorDetailAwaredBLL.DetailID = detailId;
                        factorBLL.FactorDetail.Add(frm.factorDetailAwaredBLL);
                    }
                    // Sorting by DetailID keeps the list, and so the grid, in id order after the
                    // insert.
                    factorBLL.FactorDetail.Sort((x, y) => x.DetailID.CompareTo(y.DetailID));
                    FillDataGrid();
                    // Moves the grid cursor to its last row and gives the grid focus.
                    radGridView1.CurrentRow = radGridView1.Rows[radGridView1.RowCount - 1];
                    radGridView1.Focus();
                }
                else
                {
                    // The row holding detailId is swapped for the dialog's row under the same id,
                    // and detailId is not raised.
                    factorBLL.FactorDetail.Remove(factorBLL.FactorDetail.Find(x => x.DetailID == detailId));
                    frm.factorDetailBLL.DetailID = detailId;
                    factorBLL.FactorDetail.Add(frm.factorDetailBLL);
                    if (frm.factorDetailAwaredBLL.IsAwared)
                    {
                        frm.factorDetailAwaredBLL.DetailID = detailId;
                        factorBLL.FactorDetail.Add(frm.factorDetailAwaredBLL);
                    }
                    factorBLL.FactorDetail.Sort((x, y) => x.DetailID.CompareTo(y.DetailID));
                    FillDataGrid();
                    radGridView1.Focus();
                }
            }
        }

        /// <summary>
        /// With confirm false, the bill is cleared only when the AutoNewFactor setting is on.
        /// btnOk_Click passes false; btnInsert_Click and SaveMovaghat pass true. It resets the
        /// document, the invoice, the scale receipts and every total box, then calls UnLockForm so
        /// the new bill can be edited.
        /// </summary>
        protected void NewFactor(bool confirm)
        {
            if (!settingModel.AutoNewFactor && !confirm)
                return;
            refId = 0;
            // A new bill is no parked one, so parking it adds a slot.
            IsMovaghat = false;
            detailId = 0;
            docRef = new DocRefrenceBLL();
            factorBLL = new FactorBLL();
            factorBLL.FactorDetail = new List<FactorDetailBLL>();
            lstCasBarcode = new List<CasTotalBarcode>();
            // Setting DataSource to null first makes the grid rebind to the new, empty row list.
            radGridView1.DataSource = null;
            radGridView1.DataSource = factorBLL.FactorDetail;
            txtOrderYear.Text = "";
            txtOrderDay.Text = "";
            txtRecordDate.Text = now;
            cmbPersons.SelectedValue = settingModel.PersonsTafsiliId;
            // The meal setting is used directly as the item index of both meal combos.
            cmbMeal.SelectedIndex = settingModel.MealID;
            cmbReserveMeal.SelectedIndex = settingModel.MealID;
            txtReserveDate.Text = txtRecordDate.Text;
            chkIsReturn.Checked = false;
            txtBarcode.Text = "";
            txtSumRowDiscount.Text = "";
            txtFactorDiscount.Text = "";
            numDiscountPercent.Value = 0;
            txtTotalDiscount.Text = "";
            txtSumRowTax.Text = "";
            txtDiscountTax.Text = "";
            txtTotalTax.Text = "";
            txtTotalPrice.Text = "";
            txtPayablePrice.Text = "";
            txtSalePrice.Text = "";
            txtRowDiscount.Text = "";
            txtQnt.Text = "";
            txtMande.Text = "";
            lblTakinSalePrice.Text = "00.000";
            lblCommodityName.Text = "";
            CurrentComId = 0;
            lblMojudi.Text = "";
            deliveryTafsiliID = 0;
            UnLockForm();
        }

        /// <summary>
        /// Prints the customer slip of the loaded document to fishPrinterSetting.Name. It needs
        /// docRef.Factor[0] with rows whose Commodity[0] is filled. The cash and card columns stay
        /// empty when the document has no receipt. Three tables are built: store details, the
        /// header and one line per row.
        /// </summary>
        protected void PrintFish()
        {
            PersonsBLL personsBLL = new PersonsBLL();
            // The customer's address comes from the person whose TafsiliID matches the value
            // selected in cmbPersons.
            personsBLL = PersonsBLL.GetList(ConnectionString)
                .Find(x => x.TafsiliID == Convert.ToInt32(cmbPersons.SelectedValue));
            DataSet dataSet = new DataSet();
            DataTable dtFactor = new DataTable();
            DataTable itemsDataTable = new DataTable();
            DataTable customerDataTable = new DataTable();
            var version = new AlriLio.RegData.CustomersBLL();
            version = AlriLio.RegData.CustomersBLL.Get();
            customerDataTable.Clear();
            customerDataTable.Columns.Add("StoreName", typeof(string));
            customerDataTable.Columns.Add("StoreAddress", typeof(string));
            customerDataTable.Columns.Add("StorePhone", typeof(string));
            customerDataTable.Rows.Add();
            customerDataTable.Rows[0]["StoreName"] = version.StoreName;
            customerDataTable.Rows[0]["StoreAddress"] = version.StoreAddress;
            customerDataTable.Rows[0]["StorePhone"] = version.Phone;
            dtFactor.Clear();
            dtFactor.Columns.Add("FactorNo", typeof(string));
            dtFactor.Columns.Add("RecordDate", typeof(string));
            dtFactor.Columns.Add("RecordTime", typeof(string));
            dtFactor.Columns.Add("PersonsName", typeof(string));
            dtFactor.Columns.Add("PersonsAddress", typeof(string));
            dtFactor.Columns.Add("TotalPrice", typeof(string));
            dtFactor.Columns.Add("TotalDiscount", typeof(string));
            dtFactor.Columns.Add("PayablePrice", typeof(string));
            dtFactor.Columns.Add("CashPayed", typeof(string));
            dtFactor.Columns.Add("PosPayed", typeof(string));
            dtFactor.Columns.Add("Sharh", typeof(string));
            dtFactor.Rows.Add();
            dtFactor.Rows[0]["FactorNo"] = docRef.OrderYear.ToString();
            dtFactor.Rows[0]["RecordDate"] = docRef.RecordDate;
            dtFactor.Rows[0]["RecordTime"] = DateTime.Now.ToShortTimeString();
            dtFactor.Rows[0]["PersonsName"] = cmbPersons.Text;
            dtFactor.Rows[0]["PersonsAddress"] = personsBLL.Address1;
            dtFactor.Rows[0]["Sharh"] = docRef.Factor[0].Sharh;
            // "###,###" drops zero entirely: 0 prints as an empty string, and 1500 prints as
            // "1,500".
            dtFactor.Rows[0]["TotalPrice"] = docRef.Factor[0].TotalPrice.ToString("###,###");
            dtFactor.Rows[0]["TotalDiscount"] = docRef.Factor[0].TotalDiscount.ToString("###,###");
            dtFactor.Rows[0]["PayablePrice"] = docRef.Factor[0].PayablePrice.ToString("###,###");
            dtFactor.Rows[0]["Sharh"] = docRef.Factor[0].Sharh;
            if (docRef.Resid != null)
            {
                dtFactor.Rows[0]["CashPayed"] = docRef.Resid[0].CashSum.ToString("###,###");
                dtFactor.Rows[0]["PosPayed"] = docRef.Resid[0].BankSum.ToString("###,###");
            }
            itemsDataTable.Clear();
            itemsDataTable.Columns.Add("ComName", typeof(string));
            itemsDataTable.Columns.Add("Quantity", typeof(string));
            itemsDataTable.Columns.Add("SalePrice", typeof(string));
            itemsDataTable.Columns.Add("DiscountPrice", typeof(string));
            itemsDataTable.Columns.Add("RowTotal", typeof(string));
            itemsDataTable.Columns.Add("Sharh", typeof(string));
            foreach (var item in docRef.Factor[0].FactorDetail)
            {
                string comName = "";
                // The price after the row discount. For example, a 50,000 sale price with a 5,000
                // row discount gives 45,000.
                decimal discPrice = item.SalePrice - item.RowDiscount;
                DataRow itemRow = itemsDataTable.NewRow();
                // On this slip a row's note is added under the commodity name on a new line, so
                // the Sharh column stays empty.
                if (item.Sharh != null && item.Sharh != "")
                    comName = item.Commodity[0].Name + Environment.NewLine + item.Sharh;
                else
                    comName = item.Commodity[0].Name;
                itemRow["ComName"] = comName;
                itemRow["Quantity"] = item.Quantity.ToString();
                itemRow["SalePrice"] = item.SalePrice.ToString("###,###");
                itemRow["DiscountPrice"] = discPrice.ToString("###,###");
                itemRow["RowTotal"] = item.RowPayablePrice.ToString("###,###");
                itemsDataTable.Rows.Add(itemRow);
            }
            dataSet.Tables.Clear();
            dataSet.Tables.Add(customerDataTable);
            dataSet.Tables.Add(dtFactor);
            dataSet.Tables.Add(itemsDataTable);
            StiReport stiReport = new StiReport();
            // The report layout is read from Report\SaleFish.mrt under the application's folder.
            stiReport.Load(Application.StartupPath + @"\Report\SaleFish.mrt");
            stiReport.RegData(customerDataTable);
            stiReport.RegData(dtFactor);
            stiReport.RegData(itemsDataTable);
            stiReport.PrinterSettings.PrinterName = fishPrinterSetting.Name;
            // Printing with false sends the slip straight to the named printer, with no print
            // dialog.
            stiReport.Print(false);
        }

        /// <summary>
        /// Builds the same three tables and uses the same layout as PrintFish. The differences are
        /// that a row's note goes into its own Sharh column and the slip goes to
        /// fishPrinterSetting.Name3.
        /// </summary>
        protected void PrintOtherFish()
        {
            PersonsBLL personsBLL = new PersonsBLL();
            personsBLL = PersonsBLL.GetList(ConnectionString)
                .Find(x => x.TafsiliID == Convert.ToInt32(cmbPersons.SelectedValue));
            DataSet dataSet = new DataSet();
            DataTable dtFactor = new DataTable();
            DataTable itemsDataTable = new DataTable();
            DataTable customerDataTable = new DataTable();
            var version = new AlriLio.RegData.CustomersBLL();
            version = AlriLio.RegData.CustomersBLL.Get();
            customerDataTable.Clear();
            customerDataTable.Columns.Add("StoreName", typeof(string));
            customerDataTable.Columns.Add("StoreAddress", typeof(string));
            customerDataTable.Columns.Add("StorePhone", typeof(string));
            customerDataTable.Rows.Add();
            customerDataTable.Rows[0]["StoreName"] = version.StoreName;
            customerDataTable.Rows[0]["StoreAddress"] = version.StoreAddress;
            customerDataTable.Rows[0]["StorePhone"] = version.Phone;
            dtFactor.Clear();
            dtFactor.Columns.Add("FactorNo", typeof(string));
            dtFactor.Columns.Add("RecordDate", typeof(string));
            dtFactor.Columns.Add("RecordTime", typeof(string));
            dtFactor.Columns.Add("PersonsName", typeof(string));
            dtFactor.Columns.Add("PersonsAddress", typeof(string));
            dtFactor.Columns.Add("TotalPrice", typeof(string));
            dtFactor.Columns.Add("TotalDiscount", typeof(string));
            dtFactor.Columns.Add("PayablePrice", typeof(string));
            dtFactor.Columns.Add("CashPayed", typeof(string));
            dtFactor.Columns.Add("PosPayed", typeof(string));
            dtFactor.Columns.Add("Sharh", typeof(string));
            dtFactor.Rows.Add();
            dtFactor.Rows[0]["FactorNo"] = docRef.OrderYear.ToString();
            dtFactor.Rows[0]["RecordDate"] = docRef.RecordDate;
            dtFactor.Rows[0]["RecordTime"] = DateTime.Now.ToShortTimeString();
            dtFactor.Rows[0]["PersonsName"] = cmbPersons.Text;
            dtFactor.Rows[0]["PersonsAddress"] = personsBLL.Address1;
            dtFactor.Rows[0]["Sharh"] = docRef.Factor[0].Sharh;
            dtFactor.Rows[0]["TotalPrice"] = docRef.Factor[0].TotalPrice.ToString("###,###");
            dtFactor.Rows[0]["TotalDiscount"] = docRef.Factor[0].TotalDiscount.ToString("###,###");
            dtFactor.Rows[0]["PayablePrice"] = docRef.Factor[0].PayablePrice.ToString("###,###");
            if (docRef.Resid != null)
            {
                dtFactor.Rows[0]["CashPayed"] = docRef.Resid[0].CashSum.ToString("###,###");
                dtFactor.Rows[0]["PosPayed"] = docRef.Resid[0].BankSum.ToString("###,###");
            }
            itemsDataTable.Clear();
            itemsDataTable.Columns.Add("ComName", typeof(string));
            itemsDataTable.Columns.Add("Quantity", typeof(string));
            itemsDataTable.Columns.Add("SalePrice", typeof(string));
            itemsDataTable.Columns.Add("DiscountPrice", typeof(string));
            itemsDataTable.Columns.Add("RowTotal", typeof(string));
            itemsDataTable.Columns.Add("Sharh", typeof(string));
            foreach (var item in docRef.Factor[0].FactorDetail)
            {
                decimal discPrice = item.SalePrice - item.RowDiscount;
                DataRow itemRow = itemsDataTable.NewRow();
                itemRow["ComName"] = item.Commodity[0].Name;
                itemRow["Quantity"] = item.Quantity.ToString();
                itemRow["SalePrice"] = item.SalePrice.ToString("###,###");
                itemRow["DiscountPrice"] = discPrice.ToString("###,###");
                itemRow["RowTotal"] = item.RowPayablePrice.ToString("###,###");
                itemRow["Sharh"] = item.Sharh;
                itemsDataTable.Rows.Add(itemRow);
            }
            dataSet.Tables.Clear();
            dataSet.Tables.Add(customerDataTable);
            dataSet.Tables.Add(dtFactor);
            dataSet.Tables.Add(itemsDataTable);
            StiReport stiReport = new StiReport();
            stiReport.Load(Application.StartupPath + @"\Report\SaleFish.mrt");
            stiReport.RegData(customerDataTable);
            stiReport.RegData(dtFactor);
            stiReport.RegData(itemsDataTable);
            stiReport.PrinterSettings.PrinterName = fishPrinterSetting.Name3;
            stiReport.Print(false);
        }
        #endregion

        #region Save, settlement and the buttons both screens wire (moved from FrmSaleRestaurant(Wpf).Members.cs; each form gives the calls below)
        protected abstract bool Save();
        protected abstract void CalSum();
        protected abstract void SetCash(int itemId, decimal price);
        protected abstract void SetTableFree(long docRefId);
        protected abstract void SetTotalPayed(int itemId, decimal price);

        /// <summary>Settles the loaded order: what remains of it is paid in cash to the default cash box; the table is
        /// freed when the setting says so.</summary>
        protected void SetTasvie()
        {
            // The ID is read before SetCash runs, and that value, not whatever docRef holds
            // afterwards, is what SetTableFree receives.
            long docRefId = docRef.ID;
            // The remaining amount is taken from txtMande as shown. Convert.ToDecimal throws on
            // empty or non-numeric text there.
            SetCash(settingModel.CashTafsiliId, Convert.ToDecimal(txtMande.Text));
            if (settingModel.IsFreeWithTasvie)
                SetTableFree(docRefId);
        }

        /// <summary>One slip per kitchen of the saved order, through 008's PrintBLL.</summary>
        protected void PrintKitchenFish()
        {
            CynoNix.Models.PrintBLL.PrintKitchenFish(ConnectionString, refId, EditMode, Application.StartupPath);
        }

        protected void PrintAfterSave()
        {
            if (!IsPrinterOn) return;
            // A bill counts as settled when the paid amount equals the payable amount. At 120,000
            // payable and 120,000 paid, the three "Tasvie" settings decide what prints; at 50,000
            // paid, the three "Save" settings decide. Slips print in a fixed order: customer, then
            // kitchen, then other.
            bool tasvie = factorBLL.PayablePrice == factorBLL.PayedPrice;
            if (tasvie ? settingModel.IsPrintFishTasvie : settingModel.IsPrintFishSave) PrintFish();
            if (tasvie ? settingModel.IsPrintKitchenFishTasvie : settingModel.IsPrintKitchenFishSave) PrintKitchenFish();
            if (tasvie ? settingModel.IsOtherFishTasvie : settingModel.IsOtherFishSave) PrintOtherFish();
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            // A new bill is opened only when Save reports success, so a failed save leaves the
            // bill on screen for correction.
            if (Save())
            {
                PrintAfterSave();
                NewFactor(false);
            }
        }
        protected void btnInsert_Click(object sender, EventArgs e) { NewFactor(true); }
        protected void btnSaveTemp_Click(object sender, EventArgs e) { SaveMovaghat(); }
        protected void btnEdit_Click(object sender, EventArgs e) { UnLockForm(); }
        /// <summary>
        /// A docRef.ID of 0 means no document is saved or loaded, and nothing is printed.
        /// </summary>
        protected void btnPrintFish_Click(object sender, EventArgs e) { if (docRef.ID != 0) PrintFish(); }
        protected void btnPrintFactor_Click(object sender, EventArgs e) { if (docRef.ID != 0) PrintOtherFish(); }
        protected void btnInsertRow_Click(object sender, EventArgs e) { ComSearch(txtBarcode.Text); }

        protected void btnDeleteRow_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            // Removes the row by the DetailID shown in the grid. The remaining rows keep their ids
            // and detailId is unchanged; the grid is redrawn before the totals are recomputed.
            int id = Convert.ToInt32(radGridView1.CurrentRow.Cells["DetailID"].Value);
            factorBLL.FactorDetail.Remove(factorBLL.FactorDetail.Find(x => x.DetailID == id));
            FillDataGrid();
            CalSum();
        }

        /// <summary>The parked invoices (SaveMovaghat) are walked one slot at a time; the slot is shown 1-based.</summary>
        protected void ShowMovaghat(int step)
        {
            lstMovaghat = FactorBLL.GetMovaghat();
            if (lstMovaghat == null || lstMovaghat.Count == 0) return;
            int i = (txtMovaghatNo.Text == "" ? 0 : Convert.ToInt32(txtMovaghatNo.Text)) + step;
            if (i < 1 || i > lstMovaghat.Count) return;
            txtMovaghatNo.Text = i.ToString();
            factorBLL = lstMovaghat[i - 1];
            IsMovaghat = true;
            cmbPersons.SelectedValue = factorBLL.TarafTafsiliID;
            FillDataGrid();
            CalSum();
        }
        protected void btnMovaghatNext_Click(object sender, EventArgs e) { ShowMovaghat(1); }
        protected void btnMovaghatPrev_Click(object sender, EventArgs e) { ShowMovaghat(-1); }

        protected void btnPayment_Click(object sender, EventArgs e)
        {
            // The whole payable amount goes to the terminal set in the settings; an empty box does
            // nothing.
            if (txtPayablePrice.Text != "")
                SetTotalPayed(settingModel.PosId, Convert.ToDecimal(txtPayablePrice.Text));
        }

        /// <summary>
        /// Parks the bill on screen in FactorBLL's stored list, then opens a new bill. Every total
        /// box except the factor discount must hold a number, or Convert.ToDecimal throws before
        /// anything is stored.
        /// </summary>
        protected void SaveMovaghat()
        {

            if (factorBLL != null)
            {
                factorBLL.FactorDate = txtRecordDate.Text;
                factorBLL.IsReturnFactor = chkIsReturn.Checked;
                factorBLL.AnbarTafsiliID = settingModel.AnbarTafsiliId;
                factorBLL.TarafTafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);

                if (txtFactorDiscount.Text != "")
                    factorBLL.FactorDiscount = Convert.ToDecimal(txtFactorDiscount.Text);
                factorBLL.TotalDiscount = Convert.ToDecimal(txtTotalDiscount.Text);
                factorBLL.DiscountTax = Convert.ToDecimal(txtDiscountTax.Text);
                factorBLL.TotalTax = Convert.ToDecimal(txtTotalTax.Text);
                factorBLL.TotalPrice = Convert.ToDecimal(txtTotalPrice.Text);
                factorBLL.PayablePrice = Convert.ToDecimal(txtPayablePrice.Text);



                factorBLL.Sharh = "";

                string receiptNumber = "";
                string scaleid = "";
                if (lstCasBarcode.Count != 0)
                {
                    foreach (var item in lstCasBarcode)
                    {
                        // With more than one receipt, each id gets a leading "-": scales 2 and 5
                        // give "-2-5". A single receipt gives just "2", and the receipt numbers
                        // are joined the same way.
                        if (lstCasBarcode.Count > 1)
                        {
                            scaleid = scaleid + "-" + item.scaleId.ToString();
                            receiptNumber = receiptNumber + "-" + item.receiptNumber.ToString();
                        }
                        else
                        {
                            scaleid = item.scaleId.ToString();
                            receiptNumber = item.receiptNumber.ToString();
                        }
                    }
                    factorBLL.receiptNumber = receiptNumber;
                    factorBLL.ScaleId = scaleid;
                }
                // The list is reread from storage, then the bill is appended, or written back over
                // its 1-based slot from txtMovaghatNo when it came from ShowMovaghat.
                lstMovaghat = FactorBLL.GetMovaghat();
                if (lstMovaghat == null)
                    lstMovaghat = new List<FactorBLL>();
                if (!IsMovaghat)
                    lstMovaghat.Add(factorBLL);
                else
                {
                    var i = Convert.ToInt32(txtMovaghatNo.Text) - 1;
                    lstMovaghat[i] = factorBLL;
                }

                FactorBLL.SetMovaghat(lstMovaghat);

                // Shows the count of parked bills. NewFactor leaves this box alone, so the next
                // ShowMovaghat(-1) steps to the slot before the last.
                txtMovaghatNo.Text = lstMovaghat.Count.ToString();


                NewFactor(true);
                if (lstMovaghat.Count != 0)
                    pnlMovaghat.Visible = true;
            }
        }

        /// <summary>
        /// Writes the invoice of the current document. refId must already hold that document's ID,
        /// because it becomes DocRefrenceID. When the document already has an invoice, its ID is
        /// carried into factorBLL before FactorBLL.Insert.
        /// </summary>
        protected void SaveFactor()
        {
            if (docRef.Factor != null)
            {
                factorBLL.ID = docRef.Factor[0].ID;
            }
            factorBLL.DocRefrenceID = refId;
            factorBLL.DocTypeID = docType._RestaurantSale;
            factorBLL.FactorNo = "";
            factorBLL.FactorDate = txtRecordDate.Text;
            factorBLL.IsReturnFactor = chkIsReturn.Checked;
            factorBLL.AnbarTafsiliID = settingModel.AnbarTafsiliId;
            factorBLL.TarafTafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);

            if (txtFactorDiscount.Text != "")
                factorBLL.FactorDiscount = Convert.ToDecimal(txtFactorDiscount.Text);
            factorBLL.TotalDiscount = Convert.ToDecimal(txtTotalDiscount.Text);
            factorBLL.DiscountTax = Convert.ToDecimal(txtDiscountTax.Text);
            factorBLL.TotalTax = Convert.ToDecimal(txtTotalTax.Text);
            factorBLL.TotalPrice = Convert.ToDecimal(txtTotalPrice.Text);
            factorBLL.PayablePrice = Convert.ToDecimal(txtPayablePrice.Text);
            factorBLL.DeliveryTafsiliID = deliveryTafsiliID;
            // The meal is stored as the combo's selected index, matching how NewFactor sets it
            // from the settings.
            factorBLL.MealID = cmbMeal.SelectedIndex;
            factorBLL.OutGo = chkOutGo.Checked;

            string receiptNumber = "";
            string scaleid = "";
            if (lstCasBarcode.Count != 0)
            {
                foreach (var item in lstCasBarcode)
                {
                    if (lstCasBarcode.Count > 1)
                    {
                        scaleid = scaleid + "-" + item.scaleId.ToString();
                        receiptNumber = receiptNumber + "-" + item.receiptNumber.ToString();
                    }
                    else
                    {
                        scaleid = item.scaleId.ToString();
                        receiptNumber = item.receiptNumber.ToString();
                    }
                }
                factorBLL.receiptNumber = receiptNumber;
                factorBLL.ScaleId = scaleid;
            }
            // The paid amount is taken from the document's first receipt, when one exists.
            if (docRef.Resid != null)
                factorBLL.PayedPrice = docRef.Resid[0].PriceSum;
            long id = FactorBLL.Insert(ConnectionString, factorBLL);
            // Every row is stamped with the returned invoice ID. The stored rows for that ID are
            // then deleted and the whole list inserted, so the database ends up with exactly the
            // rows on screen.
            foreach (var item in factorBLL.FactorDetail)
                item.FactorID = id;
            FactorDetailBLL.Delete(ConnectionString, id);
            FactorDetailBLL.InsertList(ConnectionString, factorBLL.FactorDetail);

            // Each scale receipt is accepted only after the invoice and its rows are written. The
            // list is then emptied so the same receipts are not accepted again.
            foreach (var item in lstCasBarcode)
                _04Scales.CasScale.TakinFactorBLL.AcceptToGetSale(ConnectionString, item.barcode);
            lstCasBarcode = new List<_04Scales.CasScale.CasTotalBarcode>();
        }
        #endregion
    }
}
