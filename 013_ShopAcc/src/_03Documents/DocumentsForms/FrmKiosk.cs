/*
 * Runs a touch-screen sales kiosk in which group tiles pick a set of commodity tiles, and each
 * commodity tile's quantity box drives a cart of factor rows shown in the grid. The quantity
 * controls funnel through TxtQnt_TextChanged into SetCommodity or DeleteRow, which keep
 * factorBLL.FactorDetail, the payable total label and the grid in step. Paying sends the total to
 * the POS device chosen in the kiosk settings. On success, Save writes the reference, factor,
 * stock card, receipt and accounting document in a fixed order, then prints and starts a new cart.
 * Tile layout, captions and images come from GroupControlModel and are written back to it when an
 * administrator edits them through the context menus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlriLio;
using AlriLio.RegData;
using POS_PC_v3;
using ShopAcc._00Constant;
using ShopAcc._00Settings;
using ShopAcc._00Settings.KioskDesign;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._05PcPos.Behpardakht;
using ShopAcc._05PcPos.IranKish;
using ShopAcc._05PcPos.SamanKish;
using static ShopAcc._00Settings.KioskDesign.KioskSettingModel;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    public partial class FrmKiosk : RadForm
    {
        /// <summary>
        /// Passed to every BLL call; the form sets no value of its own, so the caller must assign
        /// it before the form loads.
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// Reference record for the current sale; replaced by the reloaded copy after Save, and
        /// reset by NewFactor.
        /// </summary>
        DocRefrenceBLL docRef = new DocRefrenceBLL();
        /// <summary>
        /// The cart: FactorDetail holds one row per commodity, and the grid is bound directly to
        /// that list.
        /// </summary>
        FactorBLL factorBLL = new FactorBLL();
        /// <summary>
        /// Zero means the current sale has no reference row yet; SaveDocReference uses that to
        /// decide whether to draw new order numbers, and stores the returned id here.
        /// </summary>
        long refId = 0;
        public int UserId = 5;
        public bool IsAdmin = false;
        public string SalMali = "";
        DocType docType = new DocType();
        MoeinConst moein = new MoeinConst();
        FontColorSettingModel fontColor = new FontColorSettingModel();
        /// <summary>
        /// Commodity cache loaded once in FrmKiosk_Load; SetSubGroupControlName reads tile names
        /// and prices from it rather than querying per tile.
        /// </summary>
        List<CommodityBLL> lstCom = new List<CommodityBLL>();
        BehpardakhtPay BehpardakhtResult = new BehpardakhtPay();
        public float IndexMaliatPercent = 0;
        public float IndexAvarezPercent = 0;
        CustomersBLL regBll = new CustomersBLL();
        /// <summary>
        /// Captured once when the form is created, so every sale saved during this session is
        /// stamped with that Persian date.
        /// </summary>
        string now = CommonSetting.GetPersianDate(DateTime.Now);
        /// <summary>
        /// Row number of the last cart row; SetCommodity increments it for a new row and DeleteRow
        /// resets it after renumbering.
        /// </summary>
        int detailId = 0;
        /// <summary>
        /// Currently selected group; set by a left click on a group picture and also by hovering,
        /// so the group context menu acts on the last hovered group.
        /// </summary>
        int groupId = 0;
        /// <summary>
        /// Tile under the mouse, set by hovering a commodity picture; the tile context menu items
        /// act on this id.
        /// </summary>
        int subGroupId = 0;
        int labelHeigth = FontColorSettingModel.IconLabelHeigth();
        Font softFont = FontColorSettingModel.SoftFont();
        Font iconFont = FontColorSettingModel.IconFont();
        Font textFont = FontColorSettingModel.IconTextFont();
        Font textFontSmall = FontColorSettingModel.IconTextFontSmall();
        Font gridFont = FontColorSettingModel.GridHeaderFont();
        Font radFont = new Font("IRANSansFaNum", 18.0f, FontStyle.Bold);
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        /// <summary>
        /// groupImage, GroupName and GroupPanels are filled in the same order as groupList, so
        /// index i in each refers to the same group.
        /// </summary>
        List<PictureBox> groupImage = new List<PictureBox>();
        List<Label> GroupName = new List<Label>();
        List<Panel> GroupPanels = new List<Panel>();
        /// <summary>
        /// SubGroupPanels and the Com*, Qnt, Inc and Dec lists are rebuilt together by FillSubGroup
        /// and stay index-aligned with the selected group's SubGroupControls.
        /// </summary>
        List<Panel> SubGroupPanels = new List<Panel>();
        List<GroupControlModel> groupList = new List<GroupControlModel>();
        /// <summary>
        /// The selected group with its tile definitions; TxtQnt_TextChanged and the +/- handlers
        /// map a tile id to its commodity through its SubGroupControls.
        /// </summary>
        GroupControlModel groupBll = new GroupControlModel();
        List<PictureBox> ComImage = new List<PictureBox>();
        List<Label> ComName = new List<Label>();
        List<Label> ComPrice = new List<Label>();
        List<TextBox> Qnt = new List<TextBox>();
        List<Label> Inc = new List<Label>();
        List<Label> Dec = new List<Label>();
        Label lblGroupCaption = new Label();
        /// <summary>
        /// Replaced by the stored settings in FrmKiosk_Load; layout, fonts, tax switch, POS id and
        /// printer choices are all read from it.
        /// </summary>
        KioskSettingModel settingModel = new KioskSettingModel();
        /// <summary>
        /// Blinks the payment arrow while the cart has a non-empty total; started and stopped by
        /// FillDataGrid.
        /// </summary>
        Timer tmPointer = new Timer();
        /// <summary>
        /// True while the blink timer is running, so FillDataGrid starts the timer only on the
        /// transition from an empty to a non-empty total.
        /// </summary>
        bool pointerState = false;
        /// <summary>
        /// Filled from docRef after SaveDocReference; SaveMessage shows OrderYear as the record
        /// number.
        /// </summary>
        int OrderYear = 0;
        int OrderDay = 0;
        public FrmKiosk()
        {
            InitializeComponent();
        }

        #region Method

        /// <summary>
        /// Clears the columns first so that repeated calls from FillDataGrid do not stack duplicate
        /// columns. Each column is bound by the FactorDetailBLL property of the same name, and the
        /// money columns use "###,###", which prints zero as an empty cell.
        /// </summary>
        void setRadColums()
        {
            radGridView1.Columns.Clear();
            radGridView1.Columns.Add("DetailID", "ردیف", "DetailID");
            radGridView1.Columns["DetailID"].Width = 60;
            radGridView1.Columns.Add("CommodityName", "نام کالا", "CommodityName");
            radGridView1.Columns["CommodityName"].Width = 250;
            radGridView1.Columns.Add("Quantity", "تعداد", "Quantity");
            radGridView1.Columns["Quantity"].Width = 80;
            radGridView1.Columns.Add("SalePrice", "فی فروش", "SalePrice");
            radGridView1.Columns["SalePrice"].Width = 100;
            radGridView1.Columns["SalePrice"].FormatString = "{0:###,###}";
            radGridView1.Columns.Add("RowDiscount", "تخفیف", "RowDiscount");
            radGridView1.Columns["RowDiscount"].Width = 100;
            radGridView1.Columns["RowDiscount"].FormatString = "{0:###,###}";
            radGridView1.Columns.Add("RowPayablePrice", "قابل پرداخت", "RowPayablePrice");
            radGridView1.Columns["RowPayablePrice"].Width = 100;
            radGridView1.Columns["RowPayablePrice"].FormatString = "{0:###,###}";
        }
        /// <summary>
        /// Rebuilds the columns and rebinds the grid to FactorDetail. It then overwrites each row's
        /// name cell with the commodity name plus its first color and first size, which assumes
        /// grid row i is list item i and that each row carries at least one commodity. Last, it
        /// shows or hides the payment arrow from the total label's text.
        /// </summary>
        void FillDataGrid()
        {
            setRadColums();
            // Setting the source to null first forces the grid to re-read the list, because the
            // same list instance is bound again after rows change.
            radGridView1.DataSource = null;
            radGridView1.DataSource = factorBLL.FactorDetail;
            for (int i = 0; i < factorBLL.FactorDetail.Count; i++)
            {
                string sizeName = "";
                string colorName = "";
                if (factorBLL.FactorDetail[i].Commodity[0].CommoditySize != null) { sizeName = factorBLL.FactorDetail[i].Commodity[0].CommoditySize[0].SizeList[0].Name; }
                if (factorBLL.FactorDetail[i].Commodity[0].CommodityColor != null) { colorName = factorBLL.FactorDetail[i].Commodity[0].CommodityColor[0].ColorList[0].Name; }
                radGridView1.Rows[i].Cells["CommodityName"].Value = factorBLL.FactorDetail[i].Commodity[0].Name + " " + colorName + " " + sizeName;
            }
            // An empty total means an empty cart: a sum of zero formatted with "###,###" yields an
            // empty string, so deleting every row hides the arrow here.
            if (lblPayablePrice.Text != "")
            {
                if (!pointerState)
                {
                    tmPointer.Interval = 500;
                    tmPointer.Tick += TmPointer_Tick;
                    tmPointer.Start();
                    btnPaymentPointer.Visible = true;
                    btnPaymentPointer.ForeColor = Color.Yellow;
                    pointerState = true;
                }
            }
            else
            {
                tmPointer.Stop();
                btnPaymentPointer.Visible = false;
                pointerState = false;
            }
        }
        /// <summary>
        /// Every 500 ms, swaps the arrow between yellow and red; any other color is left alone, so
        /// the blink only runs from the yellow set by FillDataGrid.
        /// </summary>
        private void TmPointer_Tick(object sender, EventArgs e)
        {
            if (btnPaymentPointer.ForeColor == Color.Yellow)
            {
                btnPaymentPointer.ForeColor = Color.Red;
            }
            else if (btnPaymentPointer.ForeColor == Color.Red)
            {
                btnPaymentPointer.ForeColor = Color.Yellow;
            }
        }
        /// <summary>
        /// Reads the DetailID of the grid's current row into detailId. Any failure, such as there
        /// being no current row, falls to the catch and sets it to 0.
        /// </summary>
        void GetDetailId()
        {
            try
            {
                FactorDetailBLL row = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
                if (radGridView1.RowCount != 0)
                    detailId = row.DetailID;
                else
                    detailId = 0;
            }
            catch
            {
                detailId = 0;
            }
        }        
        /// <summary>
        /// Formats a numeric string with thousands separators, e.g. "1234567" becomes "1,234,567".
        /// Zero gives an empty string, and non-numeric text throws from Convert.ToDecimal.
        /// </summary>
        string GetMoney(string money)
        {
            return Convert.ToDecimal(money).ToString("###,###");
        }
        private void btnSubGroup_Click(object sender, EventArgs e)
        {

        }     
        /// <summary>
        /// Takes the tile id from the button's Name, which must therefore hold an integer.
        /// </summary>
        private void btnSubGroup_MouseHover(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            subGroupId = Convert.ToInt32(btn.Name);
        }
        /// <summary>
        /// Looks up the commodity by id and builds its image path from its code. A code "AB12X"
        /// maps to StartupPath\CommodityImage\AB\12\AB12X_1.jpg, so a code shorter than four
        /// characters throws in Substring. Returns null when the commodity or file is absent; the
        /// returned Bitmap holds the file open until disposed.
        /// </summary>
        private Image LoadImage(int CommodityID)
        {
            CommodityBLL com = new CommodityBLL();
            com = CommodityBLL.GetList(ConnectionString).Find(x => x.ID == CommodityID);
            if (com != null)
            {
                string code = com.Code;
                string path = Application.StartupPath + "\\CommodityImage\\" + code.Substring(0, 2) + "\\" + code.Substring(2, 2) + "\\" + code + "_1.jpg";
                if (File.Exists(path))
                {
                    Bitmap bitmap = new Bitmap(path);
                    return bitmap;
                }
            }
            return null;
        }        
        void CalSum()
        {
        }
        /// <summary>
        /// Adds a cart row for itemId with quantity qnt, or updates the existing row for that
        /// commodity, so each commodity appears at most once. It then refreshes the total label and
        /// the grid. An itemId of 0 means the tile has no commodity, and nothing happens.
        /// </summary>
        void SetCommodity(int itemId, float qnt)
        {
            int detailID = 0;

            int ComId = itemId;
            if (ComId != 0)
            {
                if (factorBLL == null) factorBLL = new FactorBLL();
                if (factorBLL.FactorDetail == null) factorBLL.FactorDetail = new List<FactorDetailBLL>();

                // New row: price and discount come from the commodity's first sale table entry,
                // and the discount is per unit.
                if (factorBLL.FactorDetail.Find(x => x.CommodityID == ComId) == null)
                {
                    CommodityBLL com = new CommodityBLL();
                    com = CommodityBLL.Retrieve(ConnectionString, ComId);

                    float DiscountPercent = com.DiscountPercent;
                    decimal Discount = 0;
                    decimal Price = 0;

                    if (DiscountPercent != 0)
                    {

                        // Example: price 100,000 at 10 percent gives a unit discount of 10,000.
                        Discount = com.SaleTable[0].Price * (decimal)DiscountPercent / 100;
                    }
                    Price = com.SaleTable[0].Price;
                    FactorDetailBLL row = new FactorDetailBLL();
                    // The new row number is one past the last; DeleteRow renumbers rows so that
                    // numbers stay 1..N in list order.
                    detailId++;
                    row.DetailID = detailId;
                    row.CommodityID = com.ID;
                    if (com.KharidTable != null)
                        row.KharidPrice = com.KharidTable[0].Price;
                    row.SalePrice = Price;
                    row.RowDiscount = Discount;
                    row.Quantity = qnt;
                    row.RowTotalPrice = row.SalePrice * (decimal)row.Quantity;
                    // Tax applies only when both the kiosk setting and the commodity flag are on.
                    // Otherwise RowTax keeps its default, which the payable line adds.
                    if (settingModel.IsTax)
                    {
                        if (com.IsTax)
                        {
                            // Tax base is the total after discount. Price 100,000, discount
                            // 10,000, quantity 2: total 200,000, base 180,000, tax 16,200, payable
                            // 196,200.
                            decimal Fee = row.RowTotalPrice - Discount * (decimal)row.Quantity;
                            row.RowTax = (Fee * 9) / 100;
                            row.IsTax = com.IsTax;
                        }
                    }
                    row.RowPayablePrice = row.RowTotalPrice - Discount * (decimal)row.Quantity + row.RowTax;
                    // Keeps the full commodity on the row; FillDataGrid and PrintFish read its
                    // name, color and size from Commodity[0].
                    if (row.Commodity == null) row.Commodity = new List<CommodityBLL>();
                    row.Commodity.Add(com);

                    factorBLL.FactorDetail.Add(row);
                    detailID = (int)row.DetailID;
                }
                else
                {
                    // Existing row: replaces the quantity rather than adding to it, because the
                    // tile's text box always holds the full quantity. Price, discount and the tax
                    // flag stay as captured when the row was created.
                    FactorDetailBLL row = new FactorDetailBLL();
                    row = factorBLL.FactorDetail.Find(x => x.CommodityID == ComId);

                    row.Quantity = qnt;
                    row.RowTotalPrice = row.SalePrice * (decimal)row.Quantity;
                    if (settingModel.IsTax)
                    {
                        if (row.IsTax)
                        {
                            decimal Fee = row.RowTotalPrice - row.RowDiscount * (decimal)row.Quantity;
                            row.RowTax = (Fee * 9) / 100;
                        }
                    }
                    row.RowPayablePrice = row.RowTotalPrice - row.RowDiscount * (decimal)row.Quantity + row.RowTax;
                    detailID = (int)row.DetailID;
                }
                // Sums the rows' payable amounts into the label; SaveFactor and btnPayment_Click
                // later parse this text back into a number.
                lblPayablePrice.Text = factorBLL.FactorDetail.Sum(x => x.RowPayablePrice).ToString("###,###");
                FillDataGrid();
                // Puts the changed row into edit mode; indexing by DetailID - 1 relies on row
                // numbers matching grid positions.
                radGridView1.Rows[detailID - 1].Cells[0].BeginEdit();
            }
        }
        /// <summary>
        /// After a group's tiles are rebuilt, writes each cart row's quantity back into the
        /// matching tile's text box. Commodities that belong to other groups fail the lookup and
        /// are skipped by the empty catch. Setting Text fires TxtQnt_TextChanged, which calls
        /// SetCommodity again with the same quantity and recomputes that row.
        /// </summary>
        private void FindItem()
        {
            if (radGridView1.RowCount != 0)
            {
                for (int i = 0; i < radGridView1.RowCount; i++)
                {
                    FactorDetailBLL drv = (FactorDetailBLL)radGridView1.Rows[i].DataBoundItem;
                    try
                    {
                        var subGroupId = groupBll.SubGroupControls.Find(x => x.ItemId == drv.CommodityID).Id;
                        TextBox txtQnt = new TextBox();
                        // Tile ids are used as 1-based positions in Qnt, so they must run 1..N in
                        // the order FillSubGroup created the tiles.
                        txtQnt = Qnt[subGroupId - 1];
                        txtQnt.Text = drv.Quantity.ToString();
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Removes the cart row for ComId, renumbers the remaining rows from 1, refreshes the total
        /// and grid, and keeps the selection near the removed position. Example: rows 1, 2, 3,
        /// remove 2: the old row 3 becomes 2 and detailId becomes 2.
        /// </summary>
        void DeleteRow(int ComId)
        {
            if (radGridView1.RowCount != 0)
            {
                FactorDetailBLL row = factorBLL.FactorDetail.Find(x => x.CommodityID == ComId);
                if (row == null) return;
                var detailid = 1;
                var rownum = (int)row.DetailID;
                factorBLL.FactorDetail.Remove(row);
                foreach (FactorDetailBLL item in factorBLL.FactorDetail)
                {
                    item.DetailID = detailid;
                    detailid++;
                }
                detailId = detailid - 1;
                lblPayablePrice.Text = factorBLL.FactorDetail.Sum(x => x.RowPayablePrice).ToString("###,###");
                FillDataGrid();
                if (radGridView1.RowCount != 0)
                {
                    try
                    {
                        // Selects the row that moved into the removed slot. If the last row was
                        // removed, that index is out of range and the catch selects the new last
                        // row instead.
                        radGridView1.CurrentRow = radGridView1.Rows[rownum - 1];
                    }
                    catch
                    {
                        radGridView1.CurrentRow = radGridView1.Rows[rownum - 2];
                    }
                }
            }
        }
        /// <summary>
        /// Starts an empty sale: zeroes the reference and row counters, replaces docRef and
        /// factorBLL, and rebinds the grid to the new empty list. Clearing the total label makes
        /// later payments do nothing until items are added again.
        /// </summary>
        void NewFactor()
        {
            refId = 0;
            detailId = 0;
            docRef = new DocRefrenceBLL();
            factorBLL = new FactorBLL();
            factorBLL.FactorDetail = new List<FactorDetailBLL>();
            radGridView1.DataSource = null;
            radGridView1.DataSource = factorBLL.FactorDetail;
            lblDiscount.Text = "";
            lblTax.Text = "";
            lblPayablePrice.Text = "";
        }
        /// <summary>
        /// Prints a receipt for the saved sale using the report file under Report. One header table
        /// holds the factor number, date, customer and totals, and one line table holds each row.
        /// printer selects PrinterName1 or PrinterName2 from the settings; any other value loads
        /// the report without printing. It reads docRef, so it must run after Save has reloaded the
        /// reference with its Factor list.
        /// </summary>
        void PrintFish(int printer)
        {
            PersonsBLL tarafBLL = new PersonsBLL();
            tarafBLL = PersonsBLL.GetList(ConnectionString).Find(x => x.TafsiliID == settingModel.TarafTafsiliId);

            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            dt.Clear();

            dt.Columns.Add("FactorNo", typeof(string));
            dt.Columns.Add("RecordDate", typeof(string));
            dt.Columns.Add("RecordTime", typeof(string));
            dt.Columns.Add("PersonsName", typeof(string));
            dt.Columns.Add("PersonsAddress", typeof(string));
            dt.Columns.Add("TotalPrice", typeof(string));
            dt.Columns.Add("TotalDiscount", typeof(string));
            dt.Columns.Add("PayablePrice", typeof(string));
            dt.Columns.Add("CashPayed", typeof(string));
            dt.Columns.Add("PosPayed", typeof(string));

            dt.Rows.Add();
            dt.Rows[0]["FactorNo"] = docRef.Factor[0].ID;
            dt.Rows[0]["RecordDate"] = docRef.RecordDate;
            dt.Rows[0]["RecordTime"] = DateTime.Now.ToShortTimeString();
            dt.Rows[0]["PersonsName"] = tarafBLL.Name;
            dt.Rows[0]["PersonsAddress"] = tarafBLL.Address1;
            dt.Rows[0]["TotalPrice"] = docRef.Factor[0].TotalPrice.ToString("###,###");
            dt.Rows[0]["TotalDiscount"] = docRef.Factor[0].TotalDiscount.ToString("###,###");
            dt.Rows[0]["PayablePrice"] = docRef.Factor[0].PayablePrice.ToString("###,###");

            // Payment columns are filled only when the sale has a receipt; otherwise they stay
            // empty.
            if (docRef.Resid != null)
            {
                dt.Rows[0]["CashPayed"] = docRef.Resid[0].CashSum.ToString("###,###");
                dt.Rows[0]["PosPayed"] = docRef.Resid[0].BankSum.ToString("###,###");
            }

            dt1.Clear();
            dt1.Columns.Add("ComName", typeof(string));
            dt1.Columns.Add("Quantity", typeof(string));
            dt1.Columns.Add("SalePrice", typeof(string));
            dt1.Columns.Add("DiscountPrice", typeof(string));
            dt1.Columns.Add("RowTotal", typeof(string));

            foreach (FactorDetailBLL row in docRef.Factor[0].FactorDetail)
            {
                // Unit price after the per-unit discount, e.g. 100,000 - 10,000 = 90,000, while
                // RowTotal shows the row's payable amount including tax.
                decimal DiscountedPrice = row.SalePrice - row.RowDiscount;
                DataRow row1 = dt1.NewRow();
                row1["ComName"] = row.Commodity[0].Name;
                row1["Quantity"] = row.Quantity.ToString();
                row1["SalePrice"] = row.SalePrice.ToString("###,###");
                row1["DiscountPrice"] = DiscountedPrice.ToString("###,###");
                row1["RowTotal"] = row.RowPayablePrice.ToString("###,###");
                dt1.Rows.Add(row1);
            }

            ds.Tables.Clear();
            ds.Tables.Add(dt);
            ds.Tables.Add(dt1);

            Stimulsoft.Report.StiReport print = new Stimulsoft.Report.StiReport();
            print.Load(Application.StartupPath + "\\Report\\SaleFishRentalio.mrt");
            print.RegData(dt);
            print.RegData(dt1);
            switch (printer)
            {
                case 1:
                    print.PrinterSettings.PrinterName = settingModel.PrinterName1;
                    print.Print(false);
                    break;
                case 2:
                    print.PrinterSettings.PrinterName = settingModel.PrinterName2;
                    print.Print(false);
                    break;
            }
        }
        /// <summary>
        /// Sends price to the POS device chosen by settingModel.PosId and branches on its
        /// PosCompany code. Every successful branch builds one receipt with a single bank detail
        /// line for the full price, adds it to docRef, runs Save, prints to whichever printers are
        /// enabled, and then starts a new sale. A failed branch shows an error dialog and leaves
        /// the cart untouched. A PosCompany value other than 0, 1 or 2 does nothing.
        /// </summary>
        void SetPosPrint(decimal price)
        {
            PayKind payKind = new PayKind();
            ResidBLL residBLL = new ResidBLL();
            ResidDetailBLL residDetBLL = new ResidDetailBLL();
            PosBLL posBLL = new PosBLL();

            posBLL = PosBLL.GetList(ConnectionString).Find(x => x.ID == settingModel.PosId);

            switch (posBLL.PosCompany)
            {
                case 0:
                    string txtAmount = price.ToString();
                    // SendProtocol 0 sends the amount through the device library by address and
                    // port; any non-null result is taken as success, and its trace number is kept
                    // as CheckNo.
                    if (posBLL.SendProtocol == 0)
                    {
                        POS_PC_v3.Result Result = new POS_PC_v3.Result();
                        Result = BehpardakhtPay.SendAmountWithDll(posBLL.IPAddress, posBLL.LanPortNo.ToString(), refId.ToString(), txtAmount);
                        if (Result != null)
                        {
                            residBLL.MoeinID = moein._HesabDaryaftani;
                            residBLL.TafsiliID = settingModel.TarafTafsiliId;
                            residBLL.BankSum = price;
                            residBLL.PriceSum = residBLL.BankSum;
                            residDetBLL.DetailID = 1;
                            residDetBLL.MoeinID = moein._BankRial;
                            residDetBLL.TafsiliID = posBLL.BankTafsiliID;
                            residDetBLL.PayKind = payKind.BankPayed;
                            residDetBLL.Price = price;
                            residDetBLL.CheckNo = Result.TraceNumber;
                            // The receipt's account side is the customer account from the
                            // settings; the detail line posts the same amount to the bank account
                            // of the POS.
                            if (residBLL.ResidDetail == null) residBLL.ResidDetail = new List<ResidDetailBLL>();
                            residBLL.ResidDetail.Add(residDetBLL);
                            if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();
                            docRef.Resid.Add(residBLL);

                            Save();
                            if (settingModel.IsPrintFish1)
                                PrintFish(1);
                            if (settingModel.IsPrintFish2)
                                PrintFish(2);
                            NewFactor();
                        }
                    }
                    else
                    {
                        // Other protocols call Payment; only a non-null result with ResultCode
                        // "100" counts as success, and this path records no trace number.
                        BehpardakhtResult = BehpardakhtPay.Payment(txtAmount, "127.0.0.1", posBLL.LanPortNo.ToString(), "", "", "", "180000");

                        if (BehpardakhtResult != null && BehpardakhtResult.ResultCode == "100")
                        {
                            residBLL.MoeinID = moein._HesabDaryaftani;
                            residBLL.TafsiliID = settingModel.TarafTafsiliId;
                            residBLL.BankSum = price;
                            residBLL.PriceSum = residBLL.BankSum;
                            residDetBLL.DetailID = 1;
                            residDetBLL.MoeinID = moein._BankRial;
                            residDetBLL.TafsiliID = posBLL.BankTafsiliID;
                            residDetBLL.PayKind = payKind.BankPayed;
                            residDetBLL.Price = price;
                            if (residBLL.ResidDetail == null) residBLL.ResidDetail = new List<ResidDetailBLL>();
                            residBLL.ResidDetail.Add(residDetBLL);
                            if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();
                            docRef.Resid.Add(residBLL);

                            Save();
                            if (settingModel.IsPrintFish1)
                                PrintFish(1);
                            if (settingModel.IsPrintFish2)
                                PrintFish(2);
                            NewFactor();
                        }
                        else
                        {
                            // The error code shown comes from ResponseCode, or is left empty if
                            // the call returned null.
                            string message = "تراکنش ناموفق است" + Environment.NewLine + "کد خطا : " + (BehpardakhtResult != null ? BehpardakhtResult.ResponseCode : "");
                            FrmMessageOk frm = new FrmMessageOk();
                            frm.message = message;
                            frm.caption = "خطای پرداخت";
                            frm.font = softFont;
                            frm.iconText = "times-circle";
                            frm.iconColor = Color.Red;
                            frm.Width = 480;
                            frm.Height = 200;
                            CommonSetting.FormSetting(frm);
                            frm.ShowDialog();
                        }
                    }
                    break;
                case 1:
                    string txtAmount1 = price.ToString();
                    SamanKishModel result = new SamanKishModel();
                    result = SamanKishModel.SendPrice(posBLL.IPAddress, txtAmount1);
                    // For PosCompany 1, ResponseCode "0" is success; otherwise the device's own
                    // description is shown.
                    if (result.ResponseCode == "0")
                    {
                        residBLL.MoeinID = moein._HesabDaryaftani;
                        residBLL.TafsiliID = settingModel.TarafTafsiliId;
                        residBLL.BankSum = price;
                        residBLL.PriceSum = residBLL.BankSum;
                        residDetBLL.DetailID = 1;
                        residDetBLL.MoeinID = moein._BankRial;
                        residDetBLL.TafsiliID = posBLL.BankTafsiliID;
                        residDetBLL.PayKind = payKind.BankPayed;
                        residDetBLL.Price = price;
                        residDetBLL.CheckNo = result.TraceNumber;
                        if (residBLL.ResidDetail == null) residBLL.ResidDetail = new List<ResidDetailBLL>();
                        residBLL.ResidDetail.Add(residDetBLL);
                        if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();
                        docRef.Resid.Add(residBLL);

                        Save();
                        if (settingModel.IsPrintFish1)
                            PrintFish(1);
                        if (settingModel.IsPrintFish2)
                            PrintFish(2);
                        NewFactor();
                    }
                    else
                    {
                        string message = result.ResponseDescription;
                        FrmMessageOk frm = new FrmMessageOk();
                        frm.message = message;
                        frm.caption = "خطای پرداخت";
                        frm.font = softFont;
                        frm.iconText = "times-circle";
                        frm.iconColor = Color.Red;
                        frm.Width = 480;
                        frm.Height = 200;
                        CommonSetting.FormSetting(frm);
                        frm.ShowDialog();
                    }
                    break;
                case 2:
                    string txtAmount2 = price.ToString();
                    IranKishModel result1 = new IranKishModel();
                    result1 = IranKishModel.Sale(txtAmount2, posBLL.SerialNo, posBLL.AcceptorId, posBLL.TerminalId, posBLL.IPAddress, posBLL.LanPortNo);
                    // For PosCompany 2, RespCode "00" in the nested Result is success; otherwise
                    // Description is shown.
                    if (result1.Result.RespCode == "00")
                    {
                        residBLL.MoeinID = moein._HesabDaryaftani;
                        residBLL.TafsiliID = settingModel.TarafTafsiliId;
                        residBLL.BankSum = price;
                        residBLL.PriceSum = residBLL.BankSum;
                        residDetBLL.DetailID = 1;
                        residDetBLL.MoeinID = moein._BankRial;
                        residDetBLL.TafsiliID = posBLL.BankTafsiliID;
                        residDetBLL.PayKind = payKind.BankPayed;
                        residDetBLL.Price = price;
                        residDetBLL.CheckNo = result1.Result.TraceNo;
                        if (residBLL.ResidDetail == null) residBLL.ResidDetail = new List<ResidDetailBLL>();
                        residBLL.ResidDetail.Add(residDetBLL);
                        if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();
                        docRef.Resid.Add(residBLL);

                        Save();
                        if (settingModel.IsPrintFish1)
                            PrintFish(1);
                        if (settingModel.IsPrintFish2)
                            PrintFish(2);
                        NewFactor();
                    }
                    else
                    {
                        string message = result1.Description;
                        FrmMessageOk frm = new FrmMessageOk();
                        frm.message = message;
                        frm.caption = "خطای پرداخت";
                        frm.font = softFont;
                        frm.iconText = "times-circle";
                        frm.iconColor = Color.Red;
                        frm.Width = 480;
                        frm.Height = 200;
                        CommonSetting.FormSetting(frm);
                        frm.ShowDialog();
                    }
                    break;
            }
        }
        /// <summary>
        /// Confirms the save and shows OrderYear, which SaveDocReference set, as the record number.
        /// </summary>
        void SaveMessage()
        {
            string message = "ذخیره موفق" + Environment.NewLine + "شماره ثبت : " + OrderYear.ToString();
            FrmMessageOk frm = new FrmMessageOk();
            frm.message = message;
            frm.caption = "ذخیره موفق";
            frm.font = softFont;
            frm.iconText = "info-circle";
            frm.iconColor = Color.Blue;
            frm.Width = 480;
            frm.Height = 240;
            CommonSetting.FormSetting(frm);
            frm.ShowDialog();
        }
        /// <summary>
        /// Writes the reference row that the factor, stock card, receipt and document all point to,
        /// and stores its id in refId. Order numbers are drawn only when refId is 0: OrderDay is
        /// counted for today's date, and OrderYear with an empty date.
        /// </summary>
        void SaveDocReference()
        {
            if (docRef == null)
            {
                docRef = new DocRefrenceBLL();
            }
            if (refId == 0)
            {
                docRef.OrderDay = DocRefrenceBLL.GetOrderNo(ConnectionString, now, SalMali, docType._KioskSale);
                docRef.OrderYear = DocRefrenceBLL.GetOrderNo(ConnectionString, "", SalMali, docType._KioskSale);
            }

            docRef.ID = refId;
            docRef.MarkazID = 0;
            docRef.DocTypeID = docType._KioskSale;
            docRef.SalMali = SalMali;
            docRef.RecordDate = now;
            docRef.RecordTime = DateTime.Now.TimeOfDay;
            docRef.RecordDateTime = DateTime.Now;
            docRef.Sharh = "فاکتور فروش کیوسک";
            docRef.IsDeleted = false;
            docRef.UserID = UserId;
            // Every later Save step uses refId as its DocRefrenceID, so this call must come first.
            refId = DocRefrenceBLL.Insert(ConnectionString, docRef);

            OrderYear = docRef.OrderYear;
            OrderDay = docRef.OrderDay;
        }
        /// <summary>
        /// Writes the factor header and then replaces its detail rows by deleting all rows for the
        /// factor id and inserting the current list. When docRef already has a factor, its id is
        /// reused for the header. Totals come from the labels, so an empty discount or tax label
        /// counts as 0. TotalPrice is the pre-discount sum of RowTotalPrice.
        /// </summary>
        void SaveFactor()
        {
            if (docRef.Factor != null)
            {
                factorBLL.ID = docRef.Factor[0].ID;
            }

            factorBLL.DocRefrenceID = refId;
            factorBLL.DocTypeID = docType._KioskSale;
            factorBLL.FactorNo = "";
            factorBLL.FactorDate = now;
            factorBLL.IsReturnFactor = false;
            factorBLL.AnbarTafsiliID = settingModel.AnbarTafsiliId;
            factorBLL.TarafTafsiliID = settingModel.TarafTafsiliId;
            if (lblDiscount.Text != "")
                factorBLL.FactorDiscount = Convert.ToDecimal(lblDiscount.Text);
            factorBLL.TotalDiscount = lblDiscount.Text != "" ? Convert.ToDecimal(lblDiscount.Text) : 0;
            factorBLL.DiscountTax = lblTax.Text != "" ? Convert.ToDecimal(lblTax.Text) : 0;
            factorBLL.TotalTax = lblTax.Text != "" ? Convert.ToDecimal(lblTax.Text) : 0;
            factorBLL.TotalPrice = factorBLL.FactorDetail.Sum(x => x.RowTotalPrice);
            // The total label has no empty check here; callers reach Save only after
            // btnPayment_Click found it non-empty.
            factorBLL.PayablePrice = Convert.ToDecimal(lblPayablePrice.Text);
            factorBLL.Sharh = "";

            long FactorId = FactorBLL.Insert(ConnectionString, factorBLL);

            // Each detail row gets the factor id before insert; deleting first means a repeat save
            // does not duplicate rows.
            foreach (FactorDetailBLL item in factorBLL.FactorDetail)
                item.FactorID = FactorId;

            FactorDetailBLL.Delete(ConnectionString, FactorId);
            FactorDetailBLL.InsertList(ConnectionString, factorBLL.FactorDetail);
        }
        /// <summary>
        /// Writes the outgoing stock card: one detail per cart row, with the unit price after
        /// discount and the row's payable total. IsAnbarIn false marks stock leaving the store
        /// named by the factor. Like the factor, it deletes old details for the card id before
        /// inserting.
        /// </summary>
        void SaveKardex()
        {
            KardexBLL kardexBLL = new KardexBLL();
            if (docRef.Kardex != null)
            {
                kardexBLL.ID = docRef.Kardex[0].ID;
            }

            kardexBLL.DocRefrenceID = refId;
            kardexBLL.DocTypeID = docType._KioskSale;
            kardexBLL.Sharh = "سند انبار فاکتور فروش کیوسک شماره " + docRef.OrderYear;

            long KardexId = KardexBLL.Insert(ConnectionString, kardexBLL);

            if (kardexBLL.KardexDetail == null) kardexBLL.KardexDetail = new List<KardexDetailBLL> { };
            foreach (FactorDetailBLL item in factorBLL.FactorDetail)
            {
                KardexDetailBLL kardexDetBLL = new KardexDetailBLL();

                kardexDetBLL.KardexID = KardexId;
                kardexDetBLL.DetailID = item.DetailID;
                kardexDetBLL.CommodityID = item.CommodityID;
                kardexDetBLL.Quantity = item.Quantity;
                kardexDetBLL.AnbarTafsiliID = factorBLL.AnbarTafsiliID;
                kardexDetBLL.TarafTafsiliID = factorBLL.TarafTafsiliID;
                kardexDetBLL.SizeID = item.SizeID;
                kardexDetBLL.ColorID = item.ColorID;
                kardexDetBLL.Price = item.SalePrice - item.RowDiscount;
                kardexDetBLL.TotalPrice =  item.RowPayablePrice;
                kardexDetBLL.IsAnbarIn = false;

                kardexBLL.KardexDetail.Add(kardexDetBLL);
            }

            KardexDetailBLL.Delete(ConnectionString, KardexId);
            KardexDetailBLL.InsertList(ConnectionString, kardexBLL.KardexDetail);
        }
        /// <summary>
        /// Writes only the first receipt in docRef.Resid, if there is one, linking it to refId and
        /// stamping each detail line with the receipt id and its TafsiliID. Details are replaced by
        /// delete-then-insert.
        /// </summary>
        void SaveResid()
        {
            if (docRef.Resid != null)
            {
                docRef.Resid[0].DocRefrenceID = refId;
                docRef.Resid[0].Sharh = "رسید دریافت بابت فاکتور فروش کیوسک شماره " + docRef.OrderYear;
                docRef.Resid[0].DocTypeID = docType._Daryaft;

                long ResidId = ResidBLL.Insert(ConnectionString, docRef.Resid[0]);

                foreach (ResidDetailBLL item in docRef.Resid[0].ResidDetail)
                {
                    item.ResidID = ResidId;
                    item.TarafTafsiliID = docRef.Resid[0].TafsiliID;
                }

                ResidDetailBLL.Delete(ConnectionString, ResidId);
                ResidDetailBLL.InsertList(ConnectionString, docRef.Resid[0].ResidDetail);
            }
        }
        /// <summary>
        /// Builds the balanced accounting document for the sale. Debits: the payable total to the
        /// customer account, plus any discount. Credits: the pre-discount total to sales, plus tax
        /// split into two parts. When a receipt exists, its amount net of Karmozd is credited back
        /// to its account, Karmozd goes to the fee account, and each receipt line is debited to its
        /// own account. DetailID counts lines in order, starting at 1.
        /// </summary>
        void SaveDocument()
        {
            long docId = 0;
            DocumentBLL documentBLL = new DocumentBLL();

            if (docRef.Document != null)
            {
                documentBLL.ID = docRef.Document[0].ID;
            }

            documentBLL.DocRefrenceID = refId;
            documentBLL.DocTypeID = docType._KioskSale;
            documentBLL.IsReturnDoc = factorBLL.IsReturnFactor;
            if (documentBLL.DocumentDetail == null) documentBLL.DocumentDetail = new List<DocumentDetailBLL> { };
            documentBLL.Sharh = "سند حسابداری فاکتور فروش کیوسک شماره " + docRef.OrderYear;
            docId = DocumentBLL.Insert(ConnectionString, documentBLL);

            int det = 0;
            DocumentDetailBLL docDetBLLs = new DocumentDetailBLL();

            det++;
            docDetBLLs.DocID = docId;
            docDetBLLs.DetailID = det;
            docDetBLLs.MoeinID = moein._HesabDaryaftani;
            docDetBLLs.TafsiliID = factorBLL.TarafTafsiliID;
            docDetBLLs.DebitPrice = factorBLL.PayablePrice;
            docDetBLLs.CreditPrice = 0;
            documentBLL.DocumentDetail.Add(docDetBLLs);


            if (factorBLL.TotalDiscount != 0)
            {
                det++;
                docDetBLLs = new DocumentDetailBLL();

                docDetBLLs.DocID = docId;
                docDetBLLs.DetailID = det;
                docDetBLLs.MoeinID = moein._ForooshReturn;
                docDetBLLs.TafsiliID = 1;
                docDetBLLs.DebitPrice = factorBLL.TotalDiscount;
                docDetBLLs.CreditPrice = 0;

                documentBLL.DocumentDetail.Add(docDetBLLs);
            }

            docDetBLLs = new DocumentDetailBLL();
            det++;
            docDetBLLs.DocID = docId;
            docDetBLLs.DetailID = det;
            docDetBLLs.MoeinID = moein._Foroosh;
            docDetBLLs.TafsiliID = 1;
            docDetBLLs.DebitPrice = 0;
            docDetBLLs.CreditPrice = factorBLL.TotalPrice;
            documentBLL.DocumentDetail.Add(docDetBLLs);





            if (factorBLL.TotalTax != 0)
            {
                docDetBLLs = new DocumentDetailBLL();
                det++;
                docDetBLLs.DocID = docId;
                docDetBLLs.DetailID = det;
                docDetBLLs.MoeinID = moein._MaliatForoosh;
                docDetBLLs.TafsiliID = 1;
                docDetBLLs.DebitPrice = 0;
                // Splits TotalTax into two-thirds and one-third, e.g. 16,200 gives 10,800 and
                // 5,400; each part is rounded separately, so their sum can differ from TotalTax by
                // one.
                docDetBLLs.CreditPrice = Math.Round((factorBLL.TotalTax * 6) / 9);
                documentBLL.DocumentDetail.Add(docDetBLLs);

                docDetBLLs = new DocumentDetailBLL();
                det++;
                docDetBLLs.DocID = docId;
                docDetBLLs.DetailID = det;
                docDetBLLs.MoeinID = moein._AvarezForoosh;
                docDetBLLs.TafsiliID = 1;
                docDetBLLs.DebitPrice = 0;
                docDetBLLs.CreditPrice = Math.Round((factorBLL.TotalTax * 3) / 9);
                documentBLL.DocumentDetail.Add(docDetBLLs);
            }

            if (docRef.Resid != null)
            {
                docDetBLLs = new DocumentDetailBLL();
                det++;
                docDetBLLs.DocID = docId;
                docDetBLLs.DetailID = det;
                docDetBLLs.MoeinID = docRef.Resid[0].MoeinID;
                docDetBLLs.TafsiliID = docRef.Resid[0].TafsiliID;
                docDetBLLs.DebitPrice = 0;
                docDetBLLs.CreditPrice = docRef.Resid[0].PriceSum - docRef.Resid[0].Karmozd;
                documentBLL.DocumentDetail.Add(docDetBLLs);

                if (docRef.Resid[0].Karmozd != 0)
                {
                    docDetBLLs = new DocumentDetailBLL();
                    det++;
                    docDetBLLs.DocID = docId;
                    docDetBLLs.DetailID = det;
                    docDetBLLs.MoeinID = moein._BankKharmozd;
                    docDetBLLs.TafsiliID = 1;
                    docDetBLLs.DebitPrice = 0;
                    docDetBLLs.CreditPrice = docRef.Resid[0].Karmozd;
                    documentBLL.DocumentDetail.Add(docDetBLLs);
                }

                foreach (ResidDetailBLL item in docRef.Resid[0].ResidDetail)
                {
                    docDetBLLs = new DocumentDetailBLL();
                    det++;
                    docDetBLLs.DocID = docId;
                    docDetBLLs.DetailID = det;
                    docDetBLLs.MoeinID = item.MoeinID;
                    docDetBLLs.TafsiliID = item.TafsiliID;
                    docDetBLLs.DebitPrice = item.Price;
                    docDetBLLs.CreditPrice = 0;
                    documentBLL.DocumentDetail.Add(docDetBLLs);
                }
            }

            // Clears previous lines for this document id before inserting, as the other save steps
            // do.
            DocumentDetailBLL.Delete(ConnectionString, docId);

            DocumentDetailBLL.InsertList(ConnectionString, documentBLL.DocumentDetail);

        }
        /// <summary>
        /// Order matters: the reference gives refId to every later step, and the factor must be
        /// written before the stock card and document because they read its anbar, taraf and
        /// totals. Reloading docRef afterwards gives PrintFish the saved Factor and Resid lists,
        /// and gives a repeat save the existing ids.
        /// </summary>
        void Save()
        {
            SaveDocReference();
            SaveFactor();
            SaveKardex();
            SaveResid();
            SaveDocument();
            docRef = DocRefrenceBLL.GetList(ConnectionString, refId);
            SaveMessage();
        }
        #endregion

        #region Shortkut
        /// <summary>
        /// On Enter, moves focus to the next control in tab order, wrapping at the end. Kind tells
        /// which control type sender is cast to; an unlisted Kind does nothing.
        /// </summary>
        void Next(object sender, KeyEventArgs e, int Kind)
        {
            if (e.KeyCode == Keys.Return)
            {
                switch (Kind)
                {
                    case 1: this.SelectNextControl((TextBox)sender, true, true, true, true); break;
                    case 2: this.SelectNextControl((ComboBox)sender, true, true, true, true); break;
                    case 3: this.SelectNextControl((CheckBox)sender, true, true, true, true); break;
                    case 4: this.SelectNextControl((RadioButton)sender, true, true, true, true); break;
                    case 6: this.SelectNextControl((NumericUpDown)sender, true, true, true, true); break;
                    case 7: this.SelectNextControl((ListBox)sender, true, true, true, true); break;
                }
            }
        }
        private void num_Enter(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).BackColor = Color.LightBlue;
            ((NumericUpDown)sender).Select(0, 7);
        }
        private void num_Leave(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).BackColor = Color.White;
        }
        private void num_KeyDown(object sender, KeyEventArgs e)
        {
            Next(sender, e, 6);
        }

        private void text_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).BackColor = Color.LightBlue;
        }
        private void text_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).BackColor = Color.White;
        }
        private void text_KeyDown(object sender, KeyEventArgs e)
        {
            Next(sender, e, 1);
        }

        private void cmb_Enter(object sender, EventArgs e)
        {
            ((ComboBox)sender).BackColor = Color.LightBlue;
        }
        private void cmb_Leave(object sender, EventArgs e)
        {
            ((ComboBox)sender).BackColor = Color.White;
        }
        private void cmb_KeyDown(object sender, KeyEventArgs e)
        {
            Next(sender, e, 2);
        }

        private void chk_Enter(object sender, EventArgs e)
        {
            ((CheckBox)sender).BackColor = Color.LightBlue;
        }
        private void chk_Leave(object sender, EventArgs e)
        {
            ((CheckBox)sender).BackColor = this.BackColor;
        }
        private void chk_KeyDown(object sender, KeyEventArgs e)
        {
            Next(sender, e, 3);
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnPrintFish_Click(object sender, EventArgs e)
        {
        }
        private void btnPrintFactor_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pays the amount shown in the total label; an empty label, which means an empty cart,
        /// does nothing.
        /// </summary>
        private void btnPayment_Click(object sender, EventArgs e)
        {

            decimal price = 0;
            if (lblPayablePrice.Text != "")
            {
                price = Convert.ToDecimal(lblPayablePrice.Text);
                SetPosPrint(price);
            }
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Removes the grid's current row. If its commodity is on the shown tiles, clearing that
        /// tile's box fires TxtQnt_TextChanged, which calls DeleteRow, and the method returns.
        /// Commodities from another group have no visible box, so they fall through to DeleteRow
        /// directly.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            var row = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
            var comId = row.CommodityID;
            foreach (var item in groupBll.SubGroupControls)
            {
                if (item.ItemId == comId)
                {
                    var subGroupId = item.Id;
                    TextBox txtQnt = new TextBox();
                    txtQnt = Qnt[subGroupId - 1];
                    txtQnt.Text = "";
                    return;
                }
            }




            DeleteRow(row.CommodityID);
        }

        private void btnInsertRow_Click(object sender, EventArgs e)
        {

        }

        private void btnInsert_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Rebuilds the group column: one bordered panel per group, with a 90-pixel picture above a
        /// 40-pixel caption, stacked top to bottom. Example: with 130-pixel panels, the third group
        /// sits at y = 260. Picture names hold the group's Name, which Group_Click and
        /// Group_MouseHover parse as the group id. Captions and images are applied afterwards by
        /// SetGroupControlName.
        /// </summary>
        void FillGroup()
        {
            groupList = GroupControlModel.Get();
            pnlGroup.Controls.Clear();
            int pnlWidth = pnlGroup.Width;
            int h = 0;

            foreach (var item in groupList)
            {
                Panel pnl = new Panel();
                // Narrower than the column by 30 pixels to leave room for the vertical scroll bar
                // of the auto-scrolling panel.
                pnl.Width = pnlWidth - 30;

                //lbl
                Label lbl = new Label();
                lbl.Dock = DockStyle.Bottom;
                lbl.Height = 40;
                lbl.AutoSize = false;
                lbl.Text = item.Name;
                lbl.Font = settingModel.GroupFont;
                lbl.ForeColor = settingModel.GroupColor;
                lbl.TextAlign = ContentAlignment.MiddleCenter;

                GroupName.Add(lbl);

                //pic
                PictureBox pic = new PictureBox();
                pic.Dock = DockStyle.Fill;
                pic.Name = item.Name;
                pic.SizeMode = PictureBoxSizeMode.Zoom;
                pic.Height = 90;
                groupImage.Add(pic);

                //pnl
                pnl.Height = pic.Height + lbl.Height;
                pnl.Location = new Point(0, (h * pnl.Height));
                pnl.BorderStyle = BorderStyle.FixedSingle;
                GroupPanels.Add(pnl);

                //ctrl in pnl
                pnl.Controls.Add(pic);
                pnl.Controls.Add(lbl);
                pnlGroup.Controls.Add(pnl);

                //event
                groupImage[h].MouseClick += Group_Click;
                groupImage[h].MouseHover += Group_MouseHover;
                h++;
            }
            SetGroupControlName();
        }
        /// <summary>
        /// Rebuilds the commodity tiles for groupId. It disposes the previous tiles' shared fonts,
        /// images and controls, then creates a caption strip and one tile per SubGroupControls
        /// entry. Each tile stacks a picture over name, price and quantity strips, and the quantity
        /// strip has - and + labels around a text box. Control names are a three-letter prefix plus
        /// the tile Name, which the handlers strip back into the tile id. groupId must exist in
        /// groupList, or the first Find returns null and throws.
        /// </summary>
        void FillSubGroup()
        {
            List<SubGroupControlsModel> subGroupList = groupList.Find(x => x.Id == groupId).SubGroupControls;
            // All Inc labels share one font, as do all Dec labels, so disposing the first label's
            // font releases it for every tile.
            if (Inc.Count > 0) Inc[0].Font.Dispose();
            if (Dec.Count > 0) Dec[0].Font.Dispose();
            foreach (var oldPic in ComImage) if (oldPic.Image != null) oldPic.Image.Dispose();
            foreach (Control oldCtrl in pnlSubGroup.Controls.Cast<Control>().ToList()) oldCtrl.Dispose();
            pnlSubGroup.Controls.Clear();

            ComImage = new List<PictureBox>();
            ComName = new List<Label>();
            ComPrice = new List<Label>();

            Qnt = new List<TextBox>();
            Inc = new List<Label>();
            Dec = new List<Label>();


            // Icon sizes come from settings as strings and must parse as floats.
            Font incFont = new Font("Font Awesome 6 Duotone Solid", float.Parse(settingModel.btnIncSize), FontStyle.Bold);
            Font decFont = new Font("Font Awesome 6 Duotone Solid", float.Parse(settingModel.btnDecSize), FontStyle.Bold);




            SubGroupPanels = new List<Panel>();

            //caption
            Panel pnlGroupCaption = new Panel();
            pnlGroupCaption.Dock = DockStyle.Top;
            // This 60-pixel caption height is the same 60 that SetSubGroupWidth adds to every
            // tile's top.
            pnlGroupCaption.Height = 60;
            pnlGroupCaption.BorderStyle = BorderStyle.FixedSingle;
            pnlGroupCaption.BackColor = Color.LightGray;

            lblGroupCaption = new Label();
            lblGroupCaption.AutoSize = false;
            lblGroupCaption.Dock = DockStyle.Fill;
            lblGroupCaption.Font = settingModel.GroupCaptionFont;
            lblGroupCaption.ForeColor = settingModel.GroupCaptionColor;
            lblGroupCaption.TextAlign = ContentAlignment.MiddleCenter;

            pnlGroupCaption.Controls.Add(lblGroupCaption);
            pnlSubGroup.Controls.Add(pnlGroupCaption);


            for (int i = 0; i < subGroupList.Count; i++)
            {
                //pnls

                Panel pnl = new Panel();
                pnl.BorderStyle = BorderStyle.FixedSingle;

                //pic
                Panel pnlPic = new Panel();
                pnlPic.Dock = DockStyle.Fill;
                pnlPic.BorderStyle = BorderStyle.FixedSingle;

                PictureBox pic = new PictureBox();
                pic.Dock = DockStyle.Fill;
                pic.Name = subGroupList[i].Name;
                pic.SizeMode = PictureBoxSizeMode.Zoom;
                pnlPic.Controls.Add(pic);

                ComImage.Add(pic);
                pic.MouseHover += comImg_MouseHover;
                pic.DoubleClick += ComImg_DoubleClick;

                //pnlQnt
                Panel pnlQnt = new Panel();
                pnlQnt.Height = 60;
                pnlQnt.Dock = DockStyle.Bottom;

                //txtQnt
                TextBox txtQnt = new TextBox();
                txtQnt.Dock = DockStyle.Fill;
                txtQnt.Font = settingModel.ComQntFont;
                txtQnt.ForeColor = settingModel.ComQntColor;
                txtQnt.Name = "Qnt" + subGroupList[i].Name;
                txtQnt.TextAlign = HorizontalAlignment.Center;
                txtQnt.BorderStyle = BorderStyle.FixedSingle;
                txtQnt.TextChanged += TxtQnt_TextChanged;
                Qnt.Add(txtQnt);

                //lblInc
                Label lblInc = new Label();
                lblInc.Dock = DockStyle.Right;
                lblInc.AutoSize = false;
                lblInc.Text = settingModel.btnIncText;
                lblInc.Font = incFont;
                lblInc.ForeColor = settingModel.btnIncColor;
                lblInc.Name = "Inc" + subGroupList[i].Name;
                // Inc and Dec are made square by using the quantity strip's 60-pixel height as
                // their width.
                lblInc.Width = pnlQnt.Height;
                lblInc.TextAlign = ContentAlignment.MiddleCenter;
                Inc.Add(lblInc);
                lblInc.Click += btnInc_Click;

                //lblDec
                Label lblDec = new Label();
                lblDec.Dock = DockStyle.Left;
                lblDec.AutoSize = false;
                lblDec.Text = settingModel.btnDecText;
                lblDec.Font = decFont;
                lblDec.ForeColor = settingModel.btnDecColor;
                lblDec.Name = "Dec" + subGroupList[i].Name;
                lblDec.Width = pnlQnt.Height;
                lblDec.TextAlign = ContentAlignment.MiddleCenter;
                Dec.Add(lblDec);
                lblDec.Click += btnDec_Click;

                //ctrl to pnlQnt
                pnlQnt.Controls.Add(txtQnt);
                pnlQnt.Controls.Add(lblInc);
                pnlQnt.Controls.Add(lblDec);

                //pnlPrice
                Panel pnlPrice = new Panel();
                pnlPrice.Dock = DockStyle.Bottom;
                pnlPrice.Height = 50;
                //lblPrice
                Label lblPrice = new Label();
                lblPrice.Dock = DockStyle.Fill;
                lblPrice.Font = settingModel.ComPriceFont;
                lblPrice.Name = "Prc" + subGroupList[i].Name;
                lblPrice.ForeColor = settingModel.ComPriceColor;
                lblPrice.TextAlign = ContentAlignment.MiddleCenter;
                pnlPrice.Controls.Add(lblPrice);

                ComPrice.Add(lblPrice);

                //pnlName
                Panel pnlName = new Panel();
                pnlName.Dock = DockStyle.Bottom;
                pnlName.Height = 50;
                //lblName
                Label lblName = new Label();
                lblName.Dock = DockStyle.Fill;
                lblName.Font = settingModel.ComNameFont;
                lblName.ForeColor = settingModel.ComNameColor;
                lblName.Name = "Nam" + subGroupList[i].Name;
                lblName.TextAlign = ContentAlignment.MiddleCenter;
                pnlName.Controls.Add(lblName);

                
                ComName.Add(lblName);


                //ctrl to pnl
                pnl.Controls.Add(pnlPic);
                pnl.Controls.Add(pnlName);
                pnl.Controls.Add(pnlPrice);
                pnl.Controls.Add(pnlQnt);

                //pnl Add to pnls
                SubGroupPanels.Add(pnl);

                //pnls to pnlSubGroup
                pnlSubGroup.Controls.Add(pnl);
            }
            // Positions are not set here; callers run SetSubGroupWidth afterwards, or the panel's
            // size events do.
            SetSubGroupControlName();
        }
        /// <summary>
        /// Lays tiles out in settingModel.ColumnCount columns across the tile panel, less 20 pixels
        /// for the scroll bar. Each picture is square, and a tile is as tall as the picture plus
        /// its name, price and quantity heights. Example: width 434 and 3 columns give 144-pixel
        /// cells and 139-pixel tiles; tile 4 goes to column 1, row 1, at x = 144. Returns early
        /// with zero columns or no tiles, which also avoids dividing by zero.
        /// </summary>
        void SetSubGroupWidth()
        {
            int columnCount = settingModel.ColumnCount;
            if (columnCount == 0 || SubGroupPanels.Count == 0) return;
            int width = 0;
            width = pnlSubGroup.Width - 20;

            int column = 0;
            int p1WdHeigth = width / columnCount;
            int p2Heigth = p1WdHeigth + ComName[0].Height + ComPrice[0].Height + Qnt[0].Height;
            for (int i = 0; i < SubGroupPanels.Count; i++)
            {
                SubGroupPanels[i].Width = (width / columnCount) - 5;

                // column cycles 0..ColumnCount-1 and wraps to 0; the cases cover positions 0 to 4,
                // so layouts of up to five columns are placed.
                switch (column)
                {
                    case 0:
                        // Row index is i / columnCount; rows are spaced by tile height plus 10,
                        // below the 60-pixel caption strip.
                        SubGroupPanels[i].Location = new Point(column * p1WdHeigth, (i / columnCount) * (p2Heigth + 10) + 60);
                        SubGroupPanels[i].Height = p2Heigth;
                        ComImage[i].Height = p1WdHeigth;
                        if (columnCount == 1) column = 0;
                        else column = 1;
                        break;
                    case 1:
                        SubGroupPanels[i].Location = new Point(column * p1WdHeigth, (i / columnCount) * (p2Heigth + 10) + 60);
                        SubGroupPanels[i].Height = p2Heigth;
                        ComImage[i].Height = p1WdHeigth;
                        if (columnCount == 2) column = 0;
                        else column = 2;
                        break;
                    case 2:
                        SubGroupPanels[i].Location = new Point(column * p1WdHeigth, (i / columnCount) * (p2Heigth + 10) + 60);
                        SubGroupPanels[i].Height = p2Heigth;
                        ComImage[i].Height = p1WdHeigth;
                        if (columnCount == 3) column = 0;
                        else column = 3;
                        break;
                    case 3:
                        SubGroupPanels[i].Location = new Point(column * p1WdHeigth, (i / columnCount) * (p2Heigth + 10) + 60);
                        SubGroupPanels[i].Height = p2Heigth;
                        ComImage[i].Height = p1WdHeigth;
                        if (columnCount == 4) column = 0;
                        else column = 4;
                        break;
                    case 4:
                        SubGroupPanels[i].Location = new Point(column * p1WdHeigth, (i / columnCount) * (p2Heigth + 10) + 60);
                        SubGroupPanels[i].Height = p2Heigth;
                        ComImage[i].Height = p1WdHeigth;
                        if (columnCount == 5) column = 0;
                        else column = 5;
                        break;
                }
            }
        }
        /// <summary>
        /// Reloads the stored groups and applies each caption and image by index. It assumes the
        /// stored list still matches the order and count of the panels built by FillGroup. The
        /// previous bitmap is disposed before the new one is assigned, which releases its file.
        /// </summary>
        void SetGroupControlName()
        {
            groupList = GroupControlModel.Get();
            for (int i = 0; i < groupList.Count; i++)
            {
                string path = groupList[i].ImagePath;
                GroupName[i].Text = groupList[i].Caption;

                if (path != "")
                {
                    Bitmap Image = new Bitmap(path);
                    if (groupImage[i].Image != null)
                    {
                        groupImage[i].Image.Dispose();
                        groupImage[i].Image = null;
                    }
                    groupImage[i].Image = Image;
                }
            }
        }
        /// <summary>
        /// Sets the caption from the current groupBll, then fills each tile of groupId with its
        /// commodity's name and first sale price from lstCom. A tile with no commodity, or a
        /// commodity with no sale price, shows a placeholder with the tile id and "0,000". Tile
        /// images are reloaded from their stored paths, disposing the old bitmaps. Last, groupBll
        /// is replaced with the freshly loaded entry so that later lookups see any saved changes.
        /// </summary>
        void SetSubGroupControlName()
        {
            lblGroupCaption.Text = groupBll.Caption;
            groupList = GroupControlModel.Get();
            for (int i = 0; i < groupList.Find(x => x.Id == groupId).SubGroupControls.Count; i++)
            {
                var itemId = groupList.Find(x => x.Id == groupId).SubGroupControls[i].ItemId;
                var panelId = groupList.Find(x => x.Id == groupId).SubGroupControls[i].Id;
                if (itemId != 0 && lstCom.Find(x => x.ID == itemId)?.SaleTable?.Count > 0)
                {
                    ComName[i].Text = lstCom.Find(x => x.ID == itemId).Name;
                    ComPrice[i].Text = lstCom.Find(x => x.ID == itemId).SaleTable[0].Price.ToString("###,###");
                }
                else
                {
                    ComName[i].Text = "کالای " + panelId.ToString();
                    ComPrice[i].Text = "0,000";
                }
                string path = groupList.Find(x => x.Id == groupId).SubGroupControls[i].ImagePath;
                if (path != "")
                {
                    Bitmap Image = new Bitmap(path);
                    if (ComImage[i].Image != null)
                    {
                        ComImage[i].Image.Dispose();
                        ComImage[i].Image = null;
                    }
                    ComImage[i].Image = Image;
                }
            }

            groupBll = groupList.Find(x => x.Id == groupId);
        }
        /// <summary>
        /// Accepts a file whose size in whole kilobytes is at most 300, using integer division:
        /// 307,200 bytes gives 300 and passes, 308,224 gives 301 and shows the size dialog. Any
        /// exception, such as a missing file, returns false with no dialog.
        /// </summary>
        private bool OpenFile(string fileName)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(fileName);
                long FileSize = fileInfo.Length;
                if (FileSize / 1024 > 300)
                {
                    string message = "سایز فایل انتخابی باید کمتر از 500 کیلوبایت باشد";
                    FrmMessageOk frm = new FrmMessageOk();
                    frm.message = message;
                    frm.caption = "خطای ذخیره اطلاعات";
                    frm.font = softFont;
                    frm.iconText = "times-circle";
                    frm.iconColor = Color.Red;
                    frm.Width = 480;
                    frm.Height = 200;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }            
        }
        /// <summary>
        /// Lets the user pick a file and copies it to KioskImage/GroupImage/&lt;groupId&gt;.jpg,
        /// then stores that path for the group. It returns true whenever the file passed the size
        /// check, even if the copy threw, in which case the group keeps the default image.
        /// </summary>
        private bool AddGroupImage()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                if (OpenFile(ofd.FileName))
                {
                    string sourceFilePath = ofd.FileName;
                    string destinationPath = Application.StartupPath + "/KioskImage/GroupImage/" + groupId.ToString() + ".jpg";
                    // Switching to the default image first makes SetGroupControlName dispose the
                    // bitmap that may still hold the destination file open, so the overwrite can
                    // proceed.
                    DeleteGroupImage();
                    try
                    {
                        File.Copy(sourceFilePath, destinationPath, true);
                        groupList.Find(x => x.Id == groupId).ImagePath = destinationPath;
                        GroupControlModel.Set(groupList);
                    }
                    catch { }
                    SetGroupControlName();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// Same flow as AddGroupImage for a tile: it ensures a folder per group exists and names
        /// the file after the itemId argument. The stored path is set on the SubGroupControls entry
        /// for subGroupId, so the caller passes subGroupId as itemId to keep the two in step.
        /// </summary>
        private bool AddComImage(int itemId)
        {
            if (!Directory.Exists(Application.StartupPath + "/KioskImage/SubGroupImage/" + groupId.ToString())) Directory.CreateDirectory(Application.StartupPath + "/KioskImage/SubGroupImage/" + groupId.ToString());
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                if (OpenFile(ofd.FileName))
                {
                    string sourceFilePath = ofd.FileName;
                    string destinationPath = Application.StartupPath + "/KioskImage/SubGroupImage/" + groupId.ToString() + "/" + itemId.ToString() + ".jpg";
                    // Resets the tile to the default image first, which disposes the bitmap
                    // holding the old file before File.Copy overwrites it.
                    DeleteComImage();
                    try
                    {
                        File.Copy(sourceFilePath, destinationPath, true);

                        groupList.Find(x => x.Id == groupId).SubGroupControls.Find(x => x.Id == subGroupId).ImagePath = destinationPath;
                        GroupControlModel.Set(groupList);
                    }
                    catch { }

                    SetSubGroupControlName();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// Points the hovered tile of the current group at the shared default image, saves the
        /// settings and redraws the tiles.
        /// </summary>
        private void DeleteComImage()
        {
            string destinationPath = Application.StartupPath + "/KioskImage/SubGroupImage/Default.png";
            groupList = GroupControlModel.Get();
            groupList.Find(x => x.Id == groupId).SubGroupControls.Find(x => x.Id == subGroupId).ImagePath = destinationPath;
            GroupControlModel.Set(groupList);
            SetSubGroupControlName();
        }
        /// <summary>
        /// Points the current group at the shared default image, saves the settings and redraws the
        /// group captions and images.
        /// </summary>
        private void DeleteGroupImage()
        {
            string destinationPath = Application.StartupPath + "/KioskImage/GroupImage/Default.png";
            groupList = GroupControlModel.Get();
            groupList.Find(x => x.Id == groupId).ImagePath = destinationPath;
            GroupControlModel.Set(groupList);
            SetGroupControlName();
        }
        #region Events
        private void ComImg_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Central path for all quantity changes: the typed value, the +/- labels, FindItem and
        /// btnDelete_Click all land here by setting Text. The tile id comes from the name after its
        /// "Qnt" prefix and is mapped to the commodity. Non-empty text must parse as an integer and
        /// sets that quantity; empty text removes the commodity from the cart.
        /// </summary>
        private void TxtQnt_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            var subGroupId = Convert.ToInt32(txt.Name.Substring(3, txt.Name.Length - 3));
            var itemId = groupBll.SubGroupControls.Find(x => x.Id == subGroupId).ItemId;
            if (txt.Text != "")
                SetCommodity(itemId, Convert.ToInt32(txt.Text));
            else
                DeleteRow(itemId);
        }
        /// <summary>
        /// Adds one to the tile's quantity box, starting from 1 when it is empty; the new text
        /// fires TxtQnt_TextChanged to update the cart.
        /// </summary>
        private void btnInc_Click(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            var subGridId = Convert.ToInt32(lbl.Name.Substring(3, lbl.Name.Length - 3));
            var itemId = groupBll.SubGroupControls.Find(x => x.Id == subGridId).ItemId;
            TextBox txtQnt = new TextBox();
            txtQnt = Qnt[subGridId - 1];

            int qny = 0;
            if (txtQnt.Text != "")
            {
                qny = Convert.ToInt32(txtQnt.Text) + 1;
            }
            else { qny = 1; }

            txtQnt.Text = qny.ToString();
        }
        /// <summary>
        /// Subtracts one while the quantity is above 1; at 1 it clears the box, which removes the
        /// row through TxtQnt_TextChanged. An empty box stays empty.
        /// </summary>
        private void btnDec_Click(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            var subGridId = Convert.ToInt32(lbl.Name.Substring(3, lbl.Name.Length - 3));
            var itemId = groupBll.SubGroupControls.Find(x => x.Id == subGridId).ItemId;
            TextBox txtQnt = new TextBox();
            txtQnt = Qnt[subGridId - 1];

            int qny = 0;
            if (txtQnt.Text != "")
            {
                if (Convert.ToInt32(txtQnt.Text) > 1)
                {
                    qny = Convert.ToInt32(txtQnt.Text) - 1;
                    txtQnt.Text = qny.ToString();
                }
                else
                {
                    txtQnt.Text = "";
                }
            }
        }
        /// <summary>
        /// A left click selects the group, rebuilds and lays out its tiles, and refills their
        /// quantity boxes from the cart, so switching groups keeps the sale intact. Right clicks
        /// fall through so the group context menu can open.
        /// </summary>
        private void Group_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                PictureBox pic = (PictureBox)sender;
                groupId = Convert.ToInt32(pic.Name);

                groupBll = groupList.Find(x => x.Id == groupId);
                FillSubGroup();
                SetSubGroupWidth();
                FindItem();
            }
        }
        /// <summary>
        /// Records the hovered tile so that the tile menu's image and commodity actions target it;
        /// the picture's Name must be the integer tile id.
        /// </summary>
        private void comImg_MouseHover(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            subGroupId = Convert.ToInt32(pic.Name);
        }
        private void Group_MouseHover(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            groupId = Convert.ToInt32(pic.Name);
        }

        

        private void tsItemDelete_Click(object sender, EventArgs e)
        {

        }

        private void tsGroupDelete_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// If the image was not applied because of a cancel or a size refusal, reloads the stored
        /// groups and redraws the tiles to drop any partial change.
        /// </summary>
        private void tsComImageAdd_Click(object sender, EventArgs e)
        {
            bool state = AddComImage(subGroupId);
            if (!state)
            {
                groupList = GroupControlModel.Get();
                SetSubGroupControlName();
            }
        }

        private void tsComImageDelete_Click(object sender, EventArgs e)
        {

        }

        private void tsGroupImageAdd_Click(object sender, EventArgs e)
        {
            if (AddGroupImage())
            {
                groupList = GroupControlModel.Get();
                SetGroupControlName();
            }
        }

        /// <summary>
        /// Opens the group editor for the current group as an administrator; on OK, redraws the
        /// group captions and images from the stored list.
        /// </summary>
        private void tsGroupAdd_Click(object sender, EventArgs e)
        {
            FrmKioskGroupAdd frm = new FrmKioskGroupAdd();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            frm.groupId = groupId;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
                SetGroupControlName();
        }

        /// <summary>
        /// Opens the commodity search for the hovered tile in kiosk mode, which is expected to
        /// store the chosen commodity on that tile; on OK, the tiles are redrawn.
        /// </summary>
        private void tsCommodityAdd_Click(object sender, EventArgs e)
        {
            FrmSearchSmall frm = new FrmSearchSmall();
            CommonSetting.FormSetting(frm);
            frm.ConnectionString = ConnectionString;
            frm.groupId = groupId;
            frm.subGroupId = subGroupId;
            frm.ItemType = "Commodity";
            frm.IsKiosk = true;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
                SetSubGroupControlName();
        }
        #endregion

        /// <summary>
        /// Without stored kiosk settings, shows a prompt and builds nothing, leaving the form
        /// empty. Otherwise it caches customers and commodities, builds the group column, and opens
        /// group 1, which must exist. It then sets up the grid and applies the fonts and colors
        /// from the settings.
        /// </summary>
        private void FrmKiosk_Load(object sender, EventArgs e)
        {
            settingModel = KioskSettingModel.Get();
            if (settingModel == null)
            {
                string message = "برای استفاده از کیوسک ابتدا باید از قسمت تنظیمات، تنظیمات اولیه را انجام دهید";
                FrmMessageOk frm = new FrmMessageOk();
                frm.message = message;
                frm.caption = "تنظیمات کیوسک";
                frm.font = softFont;
                frm.iconText = "info-circle";
                frm.iconColor = Color.Blue;
                frm.Width = 480;
                frm.Height = 220;
                CommonSetting.FormSetting(frm);
                frm.ShowDialog();
            }
            else
            {
                regBll = CustomersBLL.Get();
                lstCom = CommodityBLL.GetList(ConnectionString);
                FillGroup();
                groupId = 1;
                groupBll = groupList.Find(x => x.Id == groupId);
                FillSubGroup();
                fontColor = FontColorSettingModel.GetFontColor();

                setRadColums();
                CommonSetting.MiniGridViewSetting(radGridView1, softFont);

                contextMenuStrip1.Font = softFont;
                cmsGroup.Font = softFont;
                cmsSubGroup.Font = softFont;

                btnPayment.Font = settingModel.btnPaymentFont;
                btnPayment.BackColor = settingModel.btnPaymentColor;
                btnDelete.Font = settingModel.btnDeleteFont;
                btnDelete.BackColor = settingModel.btnDeleteColor;
            }

        }

        /// <summary>
        /// Applies the configured body font and color to every data cell as it is drawn.
        /// </summary>
        private void rad_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.Font = settingModel.GridFont;
            e.CellElement.ForeColor = settingModel.GridColor;
        }

        /// <summary>
        /// Header cells take their own font and color; other cells are left to rad_CellFormatting.
        /// </summary>
        private void rad_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement is GridHeaderCellElement)
            {
                e.CellElement.Font = settingModel.GridHeaderFont;
                e.CellElement.ForeColor = settingModel.GridHeaderColor;
            }
        }

        /// <summary>
        /// Re-lays out the tiles whenever the tile area or the split container resizes, so the
        /// column widths follow the window.
        /// </summary>
        private void splitContainer1_Panel1_SizeChanged(object sender, EventArgs e)
        {
            SetSubGroupWidth();
        }
        private void btnDelete_Click_1(object sender, EventArgs e)
        {
        }

        private void radGridView1_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void splitContainer1_SizeChanged(object sender, EventArgs e)
        {
            SetSubGroupWidth();
        }

        
    }

}
