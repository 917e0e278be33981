/*
 * Holds the purchase form's state and turns what is on screen into a stored purchase or purchase
 * return. Commodity lookups go through InvoiceForm.ComSearch, which calls back AddCommodity. Rows
 * live in factorBLL.FactorDetail, and the grid is redrawn from that list after every add or edit.
 * Save writes the document header first and takes its refId and OrderYear. It then hands the
 * factor and four accounting lines to InvoiceForm.SaveFactor and reloads docRef. Save reads
 * settingModel, so LoadFormSetting must have returned true before any save.
 */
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
        /// <summary>
        /// The opening form fills these public fields before Show. FrmKharidList copies its own
        /// values into them.
        /// </summary>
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
        /// <summary>
        /// The Persian date is taken once, when the form object is built, and is not refreshed
        /// afterwards.
        /// </summary>
        string now = CommonSetting.GetPersianDate(DateTime.Now);
        DocType DocType = new DocType();
        MoeinConst moein = new MoeinConst();
        DocRefrenceBLL docRef = new DocRefrenceBLL();
        /// <summary>
        /// FactorDetail starts as an empty list, so AddRow can append to it and Save's row check
        /// sees a count of zero instead of null.
        /// </summary>
        FactorBLL factorBLL = new FactorBLL { FactorDetail = new List<FactorDetailBLL>() };
        List<PersonsBLL> persons = new List<PersonsBLL>();
        /// <summary>
        /// This is the DocRefrenceID of the document on screen. The list form sets it to open an
        /// existing purchase, and Save replaces it with the id SaveHeader returns.
        /// </summary>
        public long refId = 0;
        int detailId = 0;
        int OrderYear = 0;
        /// <summary>
        /// Save sets this to the payable amount it has just stored.
        /// </summary>
        decimal lastPayablePrice = 0;
        #endregion

        #region Form
        /// <summary>
        /// Returns false, after showing an error, when no purchase-form settings have been stored.
        /// On success the balance labels follow the MandeHesabShow setting.
        /// </summary>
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
            // Each inner array is icon, caption and shortcut label. The rows follow the order of
            // the icon panels built in InitializeComponent.
            Label[][] buttons =
            {
                new[] { btnInsert, lblInsert, lblInsertShortcut }, new[] { btnEdit, lblEdit, lblEditShortcut },
                new[] { btnInsertRow, lblInsertRow, lblInsertRowShortcut }, new[] { btnDelete, lblDelete, lblDeleteShortcut },
                new[] { btnOk, lblOk, lblOkShortcut }, new[] { btnPayment, lblPayment, lblPaymentShortcut },
                new[] { btnPrintFactor, lblPrintFactor, lblPrintFactorShortcut }, new[] { btnClose, lblClose, lblCloseShortcut }
            };
            InvoiceForm.SetButtons(ConnectionString, buttons, contextMenuStrip1);
            // Set after InvoiceForm.SetButtons, so this caption replaces whatever SetButtons
            // wrote.
            lblPayment.Text = "تسویه";
        }

        /// <summary>
        /// The fetched list is also kept in persons.
        /// </summary>
        private void FillPersons() => InvoiceForm.Fill(cmbPersons, persons = PersonsBLL.GetList(ConnectionString));
        private void FillAnbar() => InvoiceForm.Fill(cmbAnbar, AnbarBLL.GetList(ConnectionString));

        /// <summary>
        /// The date boxes take the enter/leave colours once the form's first dates are written.
        /// </summary>
        private void DateEvents() => InvoiceForm.EnterLeave(enterBackColor, enterForeColor, leaveBackColor, leaveForeColor, txtRecordDate, txtFactorDate);

        /// <summary>
        /// Locks or unlocks the grid, the header, the first sum panel and every control that
        /// changes rows or saves. UnLockForm passes false to the same list.
        /// </summary>
        private void LockForm(bool locked = true) => InvoiceForm.Lock(locked, radGridView1, pnlTop, pnlSum1, btnInsertRow, btnDelete, btnOk, btnPayment, tsOk, tsPayment);
        private void UnLockForm() => LockForm(false);

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Rows
        private void GetComBarcode() => ComSearch(txtBarcode.Text, true);

        private void ComSearch(string searchText, bool byCode = false)
        {
            InvoiceForm.ComSearch(ConnectionString, SalMali, searchText, byCode, PriceType.KharidPrice, cmbAnbar.SelectedValue, AddCommodity,
                iconColor, iconHoverColor, enterBackColor, enterForeColor, leaveBackColor, leaveForeColor);
        }

        /// <summary>
        /// A new commodity is added at its last purchase and sale prices, taxed on an official invoice
        /// when the commodity is taxed; rows are worked out at the purchase price.
        /// </summary>
        private void AddCommodity(CommodityBLL com, float qnt)
        {
            // A null commodity adds nothing and leaves the grid as it is.
            if (com == null)
                return;
            // Rows are priced with KharidPrice. IsTax is true only when the official-invoice box
            // is checked and the commodity itself is taxed. For example, a taxed commodity on an
            // unofficial invoice gets IsTax false.
            FactorDetailBLL dt = InvoiceForm.AddRow(factorBLL.FactorDetail, com, qnt, x => x.KharidPrice, x => x.IsTax = chkFactorType.Checked && com.IsTax);
            FillDataGrid();
            // The new row's DetailID is used as a 1-based grid position. A row with DetailID 3
            // becomes Rows[2].
            radGridView1.CurrentRow = radGridView1.Rows[dt.DetailID - 1];
        }

        private void FillRow()
        {
            // With no rows there is nothing to recalculate, and CurrentRow could not be read.
            if (radGridView1.RowCount == 0)
                return;
            // The index is kept because FillDataGrid rebinds the grid. The same row is selected
            // again afterwards.
            int index = radGridView1.CurrentRow.Index;
            FactorDetailBLL dt = InvoiceForm.EditedRow(radGridView1.CurrentRow);
            // The purchase price typed into the grid cell is read back before CalRow recalculates
            // the row at that price.
            dt.KharidPrice = Convert.ToDecimal(radGridView1.CurrentRow.Cells["KharidPrice"].Value);
            InvoiceForm.CalRow(dt, dt.KharidPrice);
            FillDataGrid();
            radGridView1.CurrentRow = radGridView1.Rows[index];
        }
        #endregion

        #region Save
        /// <summary>A purchase without rows is refused; else it is written (InvoiceForm) and read back.</summary>
        private bool Save()
        {
            // A purchase with no rows is refused before anything is written.
            if (factorBLL.FactorDetail == null || factorBLL.FactorDetail.Count == 0)
            {
                ErrorMessage("هیچ کالایی در فاکتور ثبت نشده است", "خطای ذخیره اطلاعات");
                return false;
            }
            bool isReturn = chkIsReturn.Checked;
            string kind = isReturn ? "برگشت از خرید" : "خرید";
            // A missing docRef is replaced with an empty one, so SaveHeader always has an object
            // to fill.
            if (docRef == null)
                docRef = new DocRefrenceBLL();
            docRef.FactorType = chkFactorType.Checked;
            // An empty description is replaced by "فاکتور " plus the kind, so a return gets a
            // different default text from a purchase.
            refId = InvoiceForm.SaveHeader(ConnectionString, docRef, refId, DocType._Kharid, SalMali, txtRecordDate.Text, txtSharh.Text != "" ? txtSharh.Text : "فاکتور " + kind, UserId);
            // OrderYear is read from docRef after SaveHeader, so the title carries the number that
            // was stored.
            OrderYear = docRef.OrderYear;
            string title = kind + " شماره " + OrderYear;

            factorBLL.FactorNo = txtFactorNo.Text;
            factorBLL.FactorDate = txtFactorDate.Text;
            factorBLL.AnbarTafsiliID = Convert.ToInt32(cmbAnbar.SelectedValue);
            factorBLL.TarafTafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
            // Only the factor discount accepts an empty box and treats it as 0. The total boxes
            // below are converted directly, so they must hold numbers.
            factorBLL.FactorDiscount = txtFactorDiscount.Text != "" ? Convert.ToDecimal(txtFactorDiscount.Text) : 0;
            factorBLL.TotalDiscount = Convert.ToDecimal(txtTotalDiscount.Text);
            factorBLL.DiscountTax = Convert.ToDecimal(txtDiscountTax.Text);
            factorBLL.TotalTax = Convert.ToDecimal(txtTotalTax.Text);
            factorBLL.TotalPrice = Convert.ToDecimal(txtTotalPrice.Text);
            factorBLL.PayablePrice = Convert.ToDecimal(txtPayablePrice.Text);
            factorBLL.Sharh = txtSharh.Text;
            // A purchase comes into the warehouse at its net purchase price and is paid out; a return
            // goes out and is received back. Accounting: purchase and its tax debited, the supplier
            // credited with the payable amount and the discount credited; a return takes the other sides.
            InvoiceForm.SaveFactor(ConnectionString, docRef, refId, factorBLL, DocType._Kharid, isReturn, title,
                !isReturn, x => x.KharidPrice - x.RowDiscount, x => x.RowPayablePrice, isReturn,
                (isReturn ? moein._KharidReturn : moein._Kharid, 1, factorBLL.TotalPrice, !isReturn),
                (moein._MaliatKharid, 1, factorBLL.TotalTax, !isReturn),
                (moein._HesabPardakhtani, factorBLL.TarafTafsiliID, factorBLL.PayablePrice, isReturn),
                (moein._KharidReturn, 1, factorBLL.TotalDiscount, isReturn));

            // The header is read back from the database, so docRef reflects what was stored.
            docRef = DocRefrenceBLL.Retrieve(ConnectionString, refId);
            lastPayablePrice = factorBLL.PayablePrice;
            // The confirmation message appears only when the settings ask for it.
            if (settingModel.ShowSaveMessage)
                SaveMessage();
            return true;
        }
        #endregion
    }
}
