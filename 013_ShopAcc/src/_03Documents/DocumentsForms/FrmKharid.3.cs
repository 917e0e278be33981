using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// Fields, contract and the working members of the purchase form: lookups, rows, lock and
    /// the save of a purchase (header, factor, stock receipt, payment and accounting document).
    /// </summary>
    public partial class FrmKharid : Telerik.WinControls.UI.RadForm
    {
        public FrmKharid()
        {
            InitializeComponent();
        }

        #region Variable
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public int UserId = 0;
        public string SalMali = "";
        public bool isMain = false;
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        FontColorSettingModel fontColor = new FontColorSettingModel();
        KharidSettingModel settingModel;
        Font softFont = FontColorSettingModel.SoftFont();
        Font iconFont = FontColorSettingModel.IconFont();
        Font textFont = FontColorSettingModel.IconTextFont();
        Font textFontSmall = FontColorSettingModel.IconTextFontSmall();
        Font gridFont = FontColorSettingModel.GridHeaderFont();
        int labelHeigth = FontColorSettingModel.IconLabelHeigth();
        string now = CommonSetting.GetPersianDate(DateTime.Now);
        DocType DocType = new DocType();
        MoeinConst moein = new MoeinConst();
        DocRefrenceBLL docRef = new DocRefrenceBLL();
        FactorBLL factorBLL = new FactorBLL { FactorDetail = new List<FactorDetailBLL>() };
        List<PersonsBLL> persons = new List<PersonsBLL>();
        public long refId = 0;
        int detailId = 0;
        int OrderYear = 0;
        decimal lastPayablePrice = 0;
        #endregion

        #region Form
        private bool LoadFormSetting()
        {
            settingModel = KharidSettingModel.Get();
            if (settingModel == null)
            {
                ErrorMessage("ابتدا تنظیمات فرم خرید را انجام دهید", "خطای تنظیمات");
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
            Label[][] buttons =
            {
                new[] { btnInsert, lblInsert, lblInsertShortcut }, new[] { btnEdit, lblEdit, lblEditShortcut },
                new[] { btnInsertRow, lblInsertRow, lblInsertRowShortcut }, new[] { btnDelete, lblDelete, lblDeleteShortcut },
                new[] { btnOk, lblOk, lblOkShortcut }, new[] { btnPayment, lblPayment, lblPaymentShortcut },
                new[] { btnPrintFactor, lblPrintFactor, lblPrintFactorShortcut }, new[] { btnClose, lblClose, lblCloseShortcut }
            };
            foreach (Label[] b in buttons)
            {
                b[1].Text = lstControl.Find(x => x.Name == b[0].Name)?.Caption ?? b[1].Text;
                b[2].Text = lstShort.Find(x => x.Name == b[0].Name)?.ShortcutCaption;
            }
            lblPayment.Text = "تسویه";
            foreach (var ts in new[] { Tuple.Create(tsInsert, "btnInsert"), Tuple.Create(tsOk, "btnOk"), Tuple.Create(tsInsertRow, "btnInsertRow"), Tuple.Create(tsPayment, "btnPayment"), Tuple.Create(tsClose, "btnClose") })
            {
                ShortcutModel sc = lstShort.Find(x => x.Name == ts.Item2);
                if (sc != null)
                    ts.Item1.ShortcutKeys = sc.Shortcut;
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

        /// <summary>
        /// The date boxes take the enter/leave colours once the form's first dates are written.
        /// </summary>
        private void DateEvents()
        {
            foreach (Control c in new Control[] { txtRecordDate, txtFactorDate })
            {
                c.Enter += (s, e) => { c.BackColor = enterBackColor; c.ForeColor = enterForeColor; };
                c.Leave += (s, e) => { c.BackColor = leaveBackColor; c.ForeColor = leaveForeColor; };
            }
        }

        private void LockForm()
        {
            pnlTop.Enabled = false;
            pnlSum1.Enabled = false;
            radGridView1.ReadOnly = true;
            btnInsertRow.Enabled = false;
            btnDelete.Enabled = false;
            btnOk.Enabled = false;
            btnPayment.Enabled = false;
            tsOk.Enabled = false;
            tsPayment.Enabled = false;
        }

        private void UnLockForm()
        {
            pnlTop.Enabled = true;
            pnlSum1.Enabled = true;
            radGridView1.ReadOnly = false;
            btnInsertRow.Enabled = true;
            btnDelete.Enabled = true;
            btnOk.Enabled = true;
            btnPayment.Enabled = true;
            tsOk.Enabled = true;
            tsPayment.Enabled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Rows
        /// <summary>
        /// A code that names one commodity adds it; anything else opens the commodity search.
        /// </summary>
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
            frm.priceType = PriceType.KharidPrice;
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
        /// the last row at its last purchase and sale prices.
        /// </summary>
        private void AddCommodity(CommodityBLL com, float qnt)
        {
            if (com == null)
                return;
            FactorDetailBLL dt = factorBLL.FactorDetail.Find(x => x.CommodityID == com.ID);
            if (dt == null)
            {
                dt = new FactorDetailBLL();
                dt.DetailID = factorBLL.FactorDetail.Count + 1;
                dt.CommodityID = com.ID;
                dt.Commodity = new List<CommodityBLL> { com };
                if (com.KharidTable != null) dt.KharidPrice = com.KharidTable[0].Price;
                if (com.SaleTable != null) dt.SalePrice = com.SaleTable[0].Price;
                dt.IsTax = chkFactorType.Checked && com.IsTax;
                factorBLL.FactorDetail.Add(dt);
            }
            dt.Quantity += qnt;
            CalRow(dt);
            FillDataGrid();
            radGridView1.CurrentRow = radGridView1.Rows[dt.DetailID - 1];
        }

        /// <summary>
        /// Row total at the purchase price, less the per-unit discount, plus 9% tax on a taxed row.
        /// </summary>
        private void CalRow(FactorDetailBLL dt)
        {
            dt.RowTotalPrice = (decimal)dt.Quantity * dt.KharidPrice;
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
            dt.KharidPrice = Convert.ToDecimal(radGridView1.CurrentRow.Cells["KharidPrice"].Value);
            dt.SalePrice = Convert.ToDecimal(radGridView1.CurrentRow.Cells["SalePrice"].Value);
            dt.RowDiscount = Convert.ToDecimal(radGridView1.CurrentRow.Cells["RowDiscount"].Value);
            CalRow(dt);
            FillDataGrid();
            radGridView1.CurrentRow = radGridView1.Rows[index];
        }
        #endregion

        #region Save
        /// <summary>
        /// An invoice without rows is refused. Otherwise the header, the factor with its rows, the
        /// stock receipt (stock out on a return), the payment when one was entered and the
        /// accounting document are written, and the saved document is read back.
        /// </summary>
        private bool Save()
        {
            if (factorBLL.FactorDetail == null || factorBLL.FactorDetail.Count == 0)
            {
                ErrorMessage("هیچ کالایی در فاکتور ثبت نشده است", "خطای ذخیره اطلاعات");
                return false;
            }
            bool isReturn = chkIsReturn.Checked;
            string kind = isReturn ? "برگشت از خرید" : "خرید";
            if (docRef == null)
                docRef = new DocRefrenceBLL();
            if (refId == 0)
                docRef.OrderYear = DocRefrenceBLL.GetOrderNo(ConnectionString, "", SalMali, DocType._Kharid);
            if (refId == 0 || docRef.RecordDate != txtRecordDate.Text)
                docRef.OrderDay = DocRefrenceBLL.GetOrderNo(ConnectionString, txtRecordDate.Text, SalMali, DocType._Kharid);
            docRef.ID = refId;
            docRef.DocTypeID = DocType._Kharid;
            docRef.FactorType = chkFactorType.Checked;
            docRef.SalMali = SalMali;
            docRef.RecordDate = txtRecordDate.Text;
            docRef.RecordTime = DateTime.Now.TimeOfDay;
            docRef.RecordDateTime = DateTime.Now;
            docRef.Sharh = txtSharh.Text != "" ? txtSharh.Text : "فاکتور " + kind;
            docRef.UserID = UserId;
            refId = DocRefrenceBLL.Insert(ConnectionString, docRef);
            OrderYear = docRef.OrderYear;
            string title = kind + " شماره " + OrderYear;

            // Factor
            if (docRef.Factor != null)
                factorBLL.ID = docRef.Factor[0].ID;
            factorBLL.DocRefrenceID = refId;
            factorBLL.DocTypeID = DocType._Kharid;
            factorBLL.FactorNo = txtFactorNo.Text;
            factorBLL.FactorDate = txtFactorDate.Text;
            factorBLL.IsReturnFactor = isReturn;
            factorBLL.AnbarTafsiliID = Convert.ToInt32(cmbAnbar.SelectedValue);
            factorBLL.TarafTafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
            factorBLL.FactorDiscount = txtFactorDiscount.Text != "" ? Convert.ToDecimal(txtFactorDiscount.Text) : 0;
            factorBLL.TotalDiscount = Convert.ToDecimal(txtTotalDiscount.Text);
            factorBLL.DiscountTax = Convert.ToDecimal(txtDiscountTax.Text);
            factorBLL.TotalTax = Convert.ToDecimal(txtTotalTax.Text);
            factorBLL.TotalPrice = Convert.ToDecimal(txtTotalPrice.Text);
            factorBLL.PayablePrice = Convert.ToDecimal(txtPayablePrice.Text);
            factorBLL.Sharh = txtSharh.Text;
            if (docRef.Resid != null && docRef.Resid[0].ResidDetail != null)
                factorBLL.PayedPrice = docRef.Resid[0].PriceSum;
            long factorId = FactorBLL.Insert(ConnectionString, factorBLL);
            foreach (FactorDetailBLL item in factorBLL.FactorDetail)
                item.FactorID = factorId;
            FactorDetailBLL.Delete(ConnectionString, factorId);
            FactorDetailBLL.InsertList(ConnectionString, factorBLL.FactorDetail);

            // Stock: a purchase comes into the warehouse at its net purchase price
            KardexBLL kardexBLL = new KardexBLL();
            if (docRef.Kardex != null)
                kardexBLL.ID = docRef.Kardex[0].ID;
            kardexBLL.DocRefrenceID = refId;
            kardexBLL.DocTypeID = DocType._Kharid;
            kardexBLL.Sharh = "سند انبار " + title;
            long kardexId = KardexBLL.Insert(ConnectionString, kardexBLL);
            kardexBLL.KardexDetail = new List<KardexDetailBLL>();
            foreach (FactorDetailBLL item in factorBLL.FactorDetail)
            {
                kardexBLL.KardexDetail.Add(new KardexDetailBLL
                {
                    KardexID = kardexId,
                    DetailID = item.DetailID,
                    CommodityID = item.CommodityID,
                    Quantity = item.Quantity,
                    AnbarTafsiliID = factorBLL.AnbarTafsiliID,
                    TarafTafsiliID = factorBLL.TarafTafsiliID,
                    SizeID = item.SizeID,
                    ColorID = item.ColorID,
                    Price = item.KharidPrice - item.RowDiscount,
                    TotalPrice = item.RowPayablePrice,
                    IsAnbarIn = !isReturn
                });
            }
            KardexDetailBLL.Delete(ConnectionString, kardexId);
            KardexDetailBLL.InsertList(ConnectionString, kardexBLL.KardexDetail);

            // Payment entered through the payment dialog: paid out on a purchase, received on a return
            if (docRef.Resid != null && docRef.Resid[0].ResidDetail != null)
            {
                ResidBLL resid = docRef.Resid[0];
                resid.DocRefrenceID = refId;
                resid.DocTypeID = isReturn ? DocType._Daryaft : DocType._Pardakht;
                resid.Sharh = (isReturn ? "رسید دریافت بابت " : "رسید پرداخت بابت ") + title;
                long residId = ResidBLL.Insert(ConnectionString, resid);
                foreach (ResidDetailBLL item in resid.ResidDetail)
                {
                    item.ResidID = residId;
                    item.TarafTafsiliID = resid.TafsiliID;
                }
                ResidDetailBLL.Delete(ConnectionString, residId);
                ResidDetailBLL.InsertList(ConnectionString, resid.ResidDetail);
            }

            // Accounting: purchase and its tax debited, the supplier credited with the payable
            // amount and the discount credited; a return takes the other sides.
            DocumentBLL documentBLL = new DocumentBLL();
            if (docRef.Document != null)
                documentBLL.ID = docRef.Document[0].ID;
            documentBLL.DocRefrenceID = refId;
            documentBLL.DocTypeID = DocType._Kharid;
            documentBLL.IsReturnDoc = isReturn;
            documentBLL.Sharh = "سند حسابداری " + title;
            long docId = DocumentBLL.Insert(ConnectionString, documentBLL);
            documentBLL.DocumentDetail = new List<DocumentDetailBLL>();
            AddLine(documentBLL, docId, isReturn ? moein._KharidReturn : moein._Kharid, 1, factorBLL.TotalPrice, !isReturn, title);
            AddLine(documentBLL, docId, moein._MaliatKharid, 1, factorBLL.TotalTax, !isReturn, title);
            AddLine(documentBLL, docId, moein._HesabPardakhtani, factorBLL.TarafTafsiliID, factorBLL.PayablePrice, isReturn, title);
            AddLine(documentBLL, docId, moein._KharidReturn, 1, factorBLL.TotalDiscount, isReturn, title);
            DocumentDetailBLL.Delete(ConnectionString, docId);
            DocumentDetailBLL.InsertList(ConnectionString, documentBLL.DocumentDetail);

            docRef = DocRefrenceBLL.Retrieve(ConnectionString, refId);
            lastPayablePrice = factorBLL.PayablePrice;
            if (settingModel.ShowSaveMessage)
                SaveMessage();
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
