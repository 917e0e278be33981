using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// Fields, contract and the working members of the sale invoice form (sale and sale return):
    /// lookups, rows and totals, paging through saved invoices, copy and paste of rows, printing,
    /// and the save of the invoice (header, factor, stock issue, receipt and accounting document).
    /// </summary>
    public partial class FrmSale : RadForm
    {
        public FrmSale()
        {
            InitializeComponent();
        }

        #region Variable
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public int UserId = 0;
        public string SalMali = "";
        public bool isMain = false;
        public long refId = 0;
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        FontColorSettingModel fontColor = new FontColorSettingModel();
        FishPrinterModel fishPrinterSetting;
        SaleSettingModel settingModel;
        Font softFont = FontColorSettingModel.SoftFont();
        Font iconFont = FontColorSettingModel.IconFont();
        Font textFont = FontColorSettingModel.IconTextFont();
        Font gridFont = FontColorSettingModel.GridHeaderFont();
        string now = CommonSetting.GetPersianDate(DateTime.Now);
        DocType docType = new DocType();
        MoeinConst moein = new MoeinConst();
        DocRefrenceBLL docRef = new DocRefrenceBLL();
        FactorBLL factorBLL = new FactorBLL { FactorDetail = new List<FactorDetailBLL>() };
        FactorDetailBLL factorDetailBLL;
        List<PersonsBLL> persons = new List<PersonsBLL>();
        decimal lastPayablePrice = 0;
        int printSize = 0;
        int anbarAmaniTafsiliID = 0;
        bool IsPrint = false;
        bool IsSaved = true;
        bool IsEditAdditionalInfo = false;
        static List<FactorDetailBLL> copiedRows;
        #endregion

        #region Form
        private bool LoadFormSetting()
        {
            settingModel = SaleSettingModel.Get();
            if (settingModel == null)
            {
                Message("ابتدا تنظیمات فرم فروش را انجام دهید", "خطای تنظیمات");
                return false;
            }
            lblMandeHesab.Visible = settingModel.MandeHesabShow;
            lblTashkhis.Visible = settingModel.MandeHesabShow;
            return true;
        }

        private void SetButtons()
        {
            List<ControlsTableBLL> lstControl = ControlsTableBLL.GetList(ConnectionString);
            List<ShortcutModel> lstShort = ShortcutModel.GetShortcut();
            foreach (Label[] b in Buttons())
            {
                b[1].Text = lstControl.Find(x => x.Name == b[0].Name)?.Caption ?? b[1].Text;
                b[2].Text = lstShort.Find(x => x.Name == b[0].Name)?.ShortcutCaption;
            }
            lblPayment.Text = "تسویه";
            foreach (ToolStripMenuItem ts in contextMenuStrip1.Items)
            {
                ShortcutModel sc = lstShort.Find(x => x.Name == "btn" + ts.Name.Substring(2));
                if (sc != null)
                    ts.ShortcutKeys = sc.Shortcut;
            }
            btnInsert.Text = IconText.icPlus;
            btnEdit.Text = IconText.icEdit;
            btnInsertRow.Text = IconText.icInsertRow;
            btnDelete.Text = IconText.icDelete;
            btnOk.Text = IconText.icOk;
            btnPayment.Text = IconText.icPayment;
            btnPrintFactor.Text = IconText.icPrintFactor;
            btnClose.Text = IconText.icClose;
        }

        private Label[][] Buttons()
        {
            return new[]
            {
                new[] { btnInsert, lblInsert, lblInsertShortcut }, new[] { btnEdit, lblEdit, lblEditShortcut },
                new[] { btnInsertRow, lblInsertRow, lblInsertRowShortcut }, new[] { btnDelete, lblDelete, lblDeleteShortcut },
                new[] { btnOk, lblOk, lblOkShortcut }, new[] { btnPayment, lblPayment, lblPaymentShortcut },
                new[] { btnPrintFactor, lblPrintFactor, lblPrintFactorShortcut }, new[] { btnClose, lblClose, lblCloseShortcut }
            };
        }

        private void SetIcons()
        {
            foreach (Label[] b in Buttons())
            {
                b[0].Font = iconFont;
                b[0].ForeColor = iconColor;
                b[1].Font = textFont;
                b[2].Font = textFont;
                b[0].Parent.Width = b[0].Width;
            }
            foreach (Control c in new Control[] { txtOrderYear, txtRecordDate, txtTasvieDate, cmbPersons, cmbAnbar, chkIsReturn, txtBarcode, lstPersons })
                c.Font = softFont;
        }

        private void FillPersons()
        {
            persons = PersonsBLL.GetList(ConnectionString);
            cmbPersons.DataSource = persons;
            cmbPersons.DisplayMember = "Name";
            cmbPersons.ValueMember = "TafsiliID";
        }

        private void FillAnbar()
        {
            cmbAnbar.DataSource = AnbarBLL.GetList(ConnectionString);
            cmbAnbar.DisplayMember = "Name";
            cmbAnbar.ValueMember = "TafsiliID";
        }

        private void DateEvents()
        {
            foreach (Control c in new Control[] { txtRecordDate, txtTasvieDate })
            {
                c.Enter += (s, e) => { c.BackColor = enterBackColor; c.ForeColor = enterForeColor; };
                c.Leave += (s, e) => { c.BackColor = leaveBackColor; c.ForeColor = leaveForeColor; };
            }
        }

        private void LockForm()
        {
            pnlTop.Enabled = pnlSum1.Enabled = false;
            radGridView1.ReadOnly = true;
            btnInsertRow.Enabled = btnDelete.Enabled = btnOk.Enabled = btnPayment.Enabled = tsOk.Enabled = tsPayment.Enabled = false;
        }

        private void UnLockForm()
        {
            pnlTop.Enabled = pnlSum1.Enabled = true;
            radGridView1.ReadOnly = false;
            btnInsertRow.Enabled = btnDelete.Enabled = btnOk.Enabled = btnPayment.Enabled = tsOk.Enabled = tsPayment.Enabled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Message(string msg, string cap)
        {
            FrmMessageOk form = new FrmMessageOk { message = msg, caption = cap, font = softFont, iconText = "info-circle", iconColor = Color.Red, Width = 480, Height = 240 };
            CommonSetting.FormSetting(form);
            form.ShowDialog();
        }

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
        /// True once more whole minutes than LockTime have passed since the invoice was recorded.
        /// </summary>
        private bool LockSale()
        {
            if (settingModel.LockTime == 0 || docRef == null || docRef.ID == 0)
                return false;
            return (DateTime.Now - docRef.RecordDateTime).TotalMinutes >= settingModel.LockTime + 1;
        }
        #endregion

        #region Rows and totals
        private void setRadColums()
        {
            radGridView1.Columns.Clear();
            radGridView1.AllowEditRow = true;
            string[,] cols = { { "DetailID", "ردیف" }, { "CommodityName", "نام کالا" }, { "Quantity", "تعداد" }, { "SalePrice", "فی فروش" },
                { "RowDiscount", "تخفیف" }, { "RowTax", "مالیات" }, { "RowPayablePrice", "قابل پرداخت" }, { "Sharh", "شرح" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                radGridView1.Columns.Add(cols[i, 0], cols[i, 1], cols[i, 0]);
                radGridView1.Columns[cols[i, 0]].ReadOnly = !(i >= 2 && i <= 4);
                if (i >= 3 && i <= 6)
                    radGridView1.Columns[cols[i, 0]].FormatString = "{0:###,###}";
            }
            radGridView1.Columns["CommodityName"].Width = 250;
        }

        private void FillDataGrid()
        {
            radGridView1.DataSource = null;
            radGridView1.DataSource = factorBLL.FactorDetail;
            for (int i = 0; i < factorBLL.FactorDetail.Count; i++)
                radGridView1.Rows[i].Cells["CommodityName"].Value = factorBLL.FactorDetail[i].Commodity[0].Name;
            CalSum();
        }

        /// <summary>
        /// Totals from the rows and the invoice discount, as the purchase form works them out:
        /// payable = rows + (row tax - 9% of the invoice discount when taxed) - discounts.
        /// </summary>
        private void CalSum()
        {
            decimal sumRowDiscount = factorBLL.FactorDetail.Sum(x => x.RowDiscount * (decimal)x.Quantity);
            decimal factorDiscount = txtFactorDiscount.Text != "" ? Convert.ToDecimal(txtFactorDiscount.Text) : 0;
            decimal sumRowTax = factorBLL.FactorDetail.Sum(x => x.RowTax);
            decimal discountTax = sumRowTax != 0 ? factorDiscount * 9 / 100 : 0;
            decimal totalPrice = factorBLL.FactorDetail.Sum(x => x.RowTotalPrice);
            decimal payable = totalPrice + sumRowTax - discountTax - sumRowDiscount - factorDiscount;
            txtSumRowDiscount.Text = sumRowDiscount.ToString();
            txtTotalDiscount.Text = (sumRowDiscount + factorDiscount).ToString();
            txtSumRowTax.Text = sumRowTax.ToString();
            txtDiscountTax.Text = discountTax.ToString();
            txtTotalTax.Text = (sumRowTax - discountTax).ToString();
            txtTotalPrice.Text = totalPrice.ToString();
            txtPayablePrice.Text = payable.ToString();
            txtFactorMande.Text = (payable - factorBLL.PayedPrice).ToString();
        }

        private void CalDiscountPercent()
        {
            decimal total = txtTotalPrice.Text != "" ? Convert.ToDecimal(txtTotalPrice.Text) : 0;
            decimal discount = txtFactorDiscount.Text != "" ? Convert.ToDecimal(txtFactorDiscount.Text) : 0;
            numDiscountPercent.Value = discount != 0 && total != 0 ? discount * 100 / total : 0;
        }

        private void CalDiscount()
        {
            decimal total = txtTotalPrice.Text != "" ? Convert.ToDecimal(txtTotalPrice.Text) : 0;
            txtFactorDiscount.Text = (total * numDiscountPercent.Value / 100).ToString();
        }

        private void GetComBarcode()
        {
            List<CommodityBLL> commodity = CommodityBLL.Retrieve(ConnectionString, txtBarcode.Text);
            if (commodity != null && commodity.Count == 1)
                AddCommodity(CommodityBLL.Retrieve(ConnectionString, commodity[0].ID), 1);
            else
                ComSearch(txtBarcode.Text);
        }

        private void ComSearch(string searchText)
        {
            FrmSearchSaleV1 frm = new FrmSearchSaleV1();
            CommonSetting.FormSetting(frm, frm.radGridView1);
            frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            frm.priceType = PriceType.SalePrice;
            frm.SalMali = SalMali;
            frm.searchText = searchText;
            frm.anbarTafsiliId = Convert.ToInt32(cmbAnbar.SelectedValue);
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
                AddCommodity(CommodityBLL.Retrieve(ConnectionString, frm.factorDetailBLL.CommodityID), frm.factorDetailBLL.Quantity == 0 ? 1 : frm.factorDetailBLL.Quantity);
        }

        /// <summary>
        /// A commodity already on the invoice gets one more of its quantity; a new one is added as
        /// the last row at its sale price, with its own discount percent and, when it is taxed, 9% tax.
        /// </summary>
        private void AddCommodity(CommodityBLL com, float qnt)
        {
            if (com == null)
                return;
            FactorDetailBLL dt = factorBLL.FactorDetail.Find(x => x.CommodityID == com.ID);
            if (dt == null)
            {
                dt = new FactorDetailBLL { DetailID = factorBLL.FactorDetail.Count + 1, CommodityID = com.ID, Commodity = new List<CommodityBLL> { com }, IsTax = com.IsTax };
                if (com.KharidTable != null) dt.KharidPrice = com.KharidTable[0].Price;
                if (com.SaleTable != null) dt.SalePrice = com.SaleTable[0].Price;
                dt.RowDiscount = dt.SalePrice * (decimal)com.DiscountPercent / 100;
                factorBLL.FactorDetail.Add(dt);
            }
            dt.Quantity += qnt;
            CalRow(dt);
            IsSaved = false;
            FillDataGrid();
            radGridView1.CurrentRow = radGridView1.Rows[dt.DetailID - 1];
        }

        private void CalRow(FactorDetailBLL dt)
        {
            dt.RowTotalPrice = (decimal)dt.Quantity * dt.SalePrice;
            decimal discount = (decimal)dt.Quantity * dt.RowDiscount;
            dt.RowTax = dt.IsTax ? (dt.RowTotalPrice - discount) * 9 / 100 : 0;
            dt.RowPayablePrice = dt.RowTotalPrice - discount + dt.RowTax;
        }

        private void FillRow()
        {
            if (radGridView1.RowCount == 0)
                return;
            int index = radGridView1.CurrentRow.Index;
            FactorDetailBLL dt = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
            dt.Quantity = float.Parse(radGridView1.CurrentRow.Cells["Quantity"].Value.ToString());
            dt.SalePrice = Convert.ToDecimal(radGridView1.CurrentRow.Cells["SalePrice"].Value);
            dt.RowDiscount = Convert.ToDecimal(radGridView1.CurrentRow.Cells["RowDiscount"].Value);
            CalRow(dt);
            IsSaved = false;
            FillDataGrid();
            radGridView1.CurrentRow = radGridView1.Rows[index];
        }

        private void CopyFactor()
        {
            copiedRows = factorBLL.FactorDetail.ToList();
        }

        /// <summary>
        /// Adds the copied rows to this invoice as new rows.
        /// </summary>
        private void PateFactor()
        {
            if (copiedRows == null)
                return;
            foreach (FactorDetailBLL row in copiedRows)
                AddCommodity(row.Commodity[0], row.Quantity);
        }
        #endregion

        #region Invoices
        private void FillBox(DocRefrenceBLL docRef)
        {
            if (docRef == null)
                return;
            this.docRef = docRef;
            factorBLL = docRef.Factor[0];
            txtOrderYear.Text = docRef.OrderYear.ToString();
            txtRecordDate.Text = docRef.RecordDate;
            txtTasvieDate.Text = factorBLL.TasvieDate;
            cmbPersons.SelectedValue = factorBLL.TarafTafsiliID;
            cmbAnbar.SelectedValue = factorBLL.AnbarTafsiliID;
            chkIsReturn.Checked = factorBLL.IsReturnFactor;
            txtFactorDiscount.Text = factorBLL.FactorDiscount == 0 ? "" : factorBLL.FactorDiscount.ToString();
            FillDataGrid();
            refId = docRef.ID;
            lastPayablePrice = factorBLL.PayablePrice;
            IsSaved = true;
            LockForm();
        }

        private void NewFactor(bool confirm)
        {
            if (!settingModel.AutoNewFactor && !confirm)
                return;
            refId = 0;
            docRef = new DocRefrenceBLL();
            factorBLL = new FactorBLL { FactorDetail = new List<FactorDetailBLL>() };
            txtOrderYear.Text = "";
            txtBarcode.Text = "";
            txtFactorDiscount.Text = "";
            numDiscountPercent.Value = 0;
            FillDataGrid();
            if (settingModel.DateNow)
                txtRecordDate.Text = txtTasvieDate.Text = now;
            if (settingModel.TarafTafsiliId != 0)
                cmbPersons.SelectedValue = settingModel.TarafTafsiliId;
            if (settingModel.AnbarTafsiliId != 0)
                cmbAnbar.SelectedValue = settingModel.AnbarTafsiliId;
            chkIsReturn.Checked = settingModel.IsReturnFactor;
            lastPayablePrice = 0;
            IsSaved = true;
            IsEditAdditionalInfo = false;
            UnLockForm();
        }

        private void GetCurrentFactor()
        {
            int no;
            if (int.TryParse(txtOrderYear.Text, out no))
                FillBox(DocRefrenceBLL.Retrieve(ConnectionString, no, docType._SaleOnly, SalMali));
            txtOrderYear.ReadOnly = true;
            txtOrderYear.BackColor = leaveBackColor;
        }

        /// <summary>
        /// The nearest saved invoice before (step -1) or after (step 1) the one shown, skipping
        /// numbers with no invoice; with none shown, the last invoice.
        /// </summary>
        private void GetFactor(int step)
        {
            DocRefrenceBLL last = DocRefrenceBLL.RetrieveLastDoc(ConnectionString, docType._SaleOnly, SalMali);
            if (last == null)
                return;
            if (txtOrderYear.Text == "")
            {
                FillBox(last);
                return;
            }
            DocRefrenceBLL found = null;
            for (int no = Convert.ToInt32(txtOrderYear.Text) + step; found == null && no >= 1 && no <= last.OrderYear; no += step)
                found = DocRefrenceBLL.Retrieve(ConnectionString, no, docType._SaleOnly, SalMali);
            FillBox(found);
        }

        private void GetPrevFactor()
        {
            GetFactor(-1);
        }

        private void GetNextFactor()
        {
            GetFactor(1);
        }

        /// <summary>
        /// The saved invoice through the invoice report, on the paper size chosen.
        /// </summary>
        private void PrintFactor()
        {
            DataTable header = new DataTable("Factor");
            foreach (string c in new[] { "OrderYear", "RecordDate", "PersonsName", "TotalPrice", "TotalDiscount", "TotalTax", "PayablePrice" })
                header.Columns.Add(c);
            header.Rows.Add(docRef.OrderYear, docRef.RecordDate, cmbPersons.Text, factorBLL.TotalPrice, factorBLL.TotalDiscount, factorBLL.TotalTax, factorBLL.PayablePrice);
            DataTable items = new DataTable("FactorDetail");
            foreach (string c in new[] { "DetailID", "CommodityName", "Quantity", "SalePrice", "RowDiscount", "RowTax", "RowPayablePrice", "Sharh" })
                items.Columns.Add(c);
            foreach (FactorDetailBLL d in factorBLL.FactorDetail)
                items.Rows.Add(d.DetailID, d.Commodity[0].Name, d.Quantity, d.SalePrice, d.RowDiscount, d.RowTax, d.RowPayablePrice, d.Sharh);
            StiReport report = new StiReport();
            report.Load(Application.StartupPath + @"\Report\SaleFactor" + (printSize == 1 ? "A5" : "A4") + ".mrt");
            report.RegData(header);
            report.RegData(items);
            report.Show();
        }
        #endregion

        #region Save
        /// <summary>
        /// An invoice without rows is refused. Otherwise the header, the factor with its rows, the
        /// stock issue (stock back in on a return), the receipt when one was entered and the
        /// accounting document are written, and the saved document is read back.
        /// </summary>
        private bool Save()
        {
            if (factorBLL.FactorDetail == null || factorBLL.FactorDetail.Count == 0)
            {
                Message("هیچ کالایی در فاکتور ثبت نشده است", "خطای ذخیره اطلاعات");
                return false;
            }
            bool isReturn = chkIsReturn.Checked;
            string kind = isReturn ? "برگشت از فروش" : "فروش";
            if (docRef == null)
                docRef = new DocRefrenceBLL();
            if (refId == 0)
                docRef.OrderYear = DocRefrenceBLL.GetOrderNo(ConnectionString, "", SalMali, docType._SaleOnly);
            if (refId == 0 || docRef.RecordDate != txtRecordDate.Text)
                docRef.OrderDay = DocRefrenceBLL.GetOrderNo(ConnectionString, txtRecordDate.Text, SalMali, docType._SaleOnly);
            docRef.ID = refId;
            docRef.DocTypeID = docType._SaleOnly;
            docRef.SalMali = SalMali;
            docRef.RecordDate = txtRecordDate.Text;
            docRef.RecordTime = DateTime.Now.TimeOfDay;
            docRef.RecordDateTime = DateTime.Now;
            docRef.Sharh = "فاکتور " + kind;
            docRef.UserID = UserId;
            refId = DocRefrenceBLL.Insert(ConnectionString, docRef);
            string title = kind + " شماره " + docRef.OrderYear;

            if (docRef.Factor != null && docRef.Factor.Count != 0)
                factorBLL.ID = docRef.Factor[0].ID;
            factorBLL.DocRefrenceID = refId;
            factorBLL.DocTypeID = docType._SaleOnly;
            factorBLL.FactorNo = docRef.OrderYear.ToString();
            factorBLL.FactorDate = txtRecordDate.Text;
            factorBLL.TasvieDate = txtTasvieDate.Text;
            factorBLL.IsReturnFactor = isReturn;
            factorBLL.AnbarTafsiliID = Convert.ToInt32(cmbAnbar.SelectedValue);
            factorBLL.TarafTafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
            factorBLL.FactorDiscount = txtFactorDiscount.Text != "" ? Convert.ToDecimal(txtFactorDiscount.Text) : 0;
            factorBLL.TotalDiscount = Convert.ToDecimal(txtTotalDiscount.Text);
            factorBLL.DiscountTax = Convert.ToDecimal(txtDiscountTax.Text);
            factorBLL.TotalTax = Convert.ToDecimal(txtTotalTax.Text);
            factorBLL.TotalPrice = Convert.ToDecimal(txtTotalPrice.Text);
            factorBLL.PayablePrice = Convert.ToDecimal(txtPayablePrice.Text);
            if (docRef.Resid != null && docRef.Resid[0].ResidDetail != null)
                factorBLL.PayedPrice = docRef.Resid[0].PriceSum;
            List<FactorDetailBLL> rows = factorBLL.FactorDetail;
            long factorId = FactorBLL.Insert(ConnectionString, factorBLL);
            foreach (FactorDetailBLL item in rows)
                item.FactorID = factorId;
            FactorDetailBLL.Delete(ConnectionString, factorId);
            FactorDetailBLL.InsertList(ConnectionString, rows);

            // Stock leaves the warehouse at its purchase price; a return brings it back
            KardexBLL kardexBLL = new KardexBLL();
            if (docRef.Kardex != null && docRef.Kardex.Count != 0)
                kardexBLL.ID = docRef.Kardex[0].ID;
            kardexBLL.DocRefrenceID = refId;
            kardexBLL.DocTypeID = docType._SaleOnly;
            kardexBLL.Sharh = "سند انبار " + title;
            long kardexId = KardexBLL.Insert(ConnectionString, kardexBLL);
            kardexBLL.KardexDetail = rows.Select(item => new KardexDetailBLL
            {
                KardexID = kardexId,
                DetailID = item.DetailID,
                CommodityID = item.CommodityID,
                Quantity = item.Quantity,
                AnbarTafsiliID = factorBLL.AnbarTafsiliID,
                TarafTafsiliID = factorBLL.TarafTafsiliID,
                SizeID = item.SizeID,
                ColorID = item.ColorID,
                Price = item.KharidPrice,
                TotalPrice = item.KharidPrice * (decimal)item.Quantity,
                IsAnbarIn = isReturn
            }).ToList();
            KardexDetailBLL.Delete(ConnectionString, kardexId);
            KardexDetailBLL.InsertList(ConnectionString, kardexBLL.KardexDetail);

            // Receipt entered through the payment dialog: received on a sale, paid out on a return
            if (docRef.Resid != null && docRef.Resid[0].ResidDetail != null)
            {
                ResidBLL resid = docRef.Resid[0];
                resid.DocRefrenceID = refId;
                resid.DocTypeID = isReturn ? docType._Pardakht : docType._Daryaft;
                resid.Sharh = (isReturn ? "رسید پرداخت بابت " : "رسید دریافت بابت ") + title;
                long residId = ResidBLL.Insert(ConnectionString, resid);
                foreach (ResidDetailBLL item in resid.ResidDetail)
                {
                    item.ResidID = residId;
                    item.TarafTafsiliID = resid.TafsiliID;
                }
                ResidDetailBLL.Delete(ConnectionString, residId);
                ResidDetailBLL.InsertList(ConnectionString, resid.ResidDetail);
            }

            // Accounting: the customer debited with the payable amount and the discount debited,
            // sales and sales tax credited; a return takes the other sides.
            DocumentBLL documentBLL = new DocumentBLL();
            if (docRef.Document != null && docRef.Document.Count != 0)
                documentBLL.ID = docRef.Document[0].ID;
            documentBLL.DocRefrenceID = refId;
            documentBLL.DocTypeID = docType._SaleOnly;
            documentBLL.IsReturnDoc = isReturn;
            documentBLL.Sharh = "سند حسابداری " + title;
            long docId = DocumentBLL.Insert(ConnectionString, documentBLL);
            documentBLL.DocumentDetail = new List<DocumentDetailBLL>();
            AddLine(documentBLL, docId, moein._HesabDaryaftani, factorBLL.TarafTafsiliID, factorBLL.PayablePrice, !isReturn, title);
            AddLine(documentBLL, docId, moein._ForooshReturn, 1, factorBLL.TotalDiscount, !isReturn, title);
            AddLine(documentBLL, docId, isReturn ? moein._ForooshReturn : moein._Foroosh, 1, factorBLL.TotalPrice, isReturn, title);
            AddLine(documentBLL, docId, moein._MaliatForoosh, 1, factorBLL.TotalTax, isReturn, title);
            DocumentDetailBLL.Delete(ConnectionString, docId);
            DocumentDetailBLL.InsertList(ConnectionString, documentBLL.DocumentDetail);

            docRef = DocRefrenceBLL.Retrieve(ConnectionString, refId);
            factorBLL.FactorDetail = rows;
            lastPayablePrice = factorBLL.PayablePrice;
            txtOrderYear.Text = docRef.OrderYear.ToString();
            IsSaved = true;
            return true;
        }

        private void AddLine(DocumentBLL documentBLL, long docId, int moeinId, int tafsiliId, decimal price, bool debit, string sharh)
        {
            if (price == 0)
                return;
            documentBLL.DocumentDetail.Add(new DocumentDetailBLL
            {
                DocID = docId,
                DetailID = documentBLL.DocumentDetail.Count + 1,
                MoeinID = moeinId,
                TafsiliID = tafsiliId,
                DebitPrice = debit ? price : 0,
                CreditPrice = debit ? 0 : price,
                Sharh = sharh
            });
        }
        #endregion
    }
}
