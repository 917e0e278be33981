/*
 * Runs the sale and sale-return invoice form. The invoice rows live in factorBLL.FactorDetail;
 * after every change the grid is rebound to that list, and CalSum rewrites the total boxes from
 * it. FillBox loads a saved invoice and locks the form, while NewFactor clears it and unlocks it.
 * Save copies the total boxes back into factorBLL and writes the header, the factor and the ledger
 * lines through InvoiceForm. docRef, refId, factorBLL, lastPayablePrice and IsSaved are shared
 * state that these methods keep in step.
 */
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
        /// <summary>
        /// Id of the saved document header. A value of 0 means a new invoice; Save passes it to
        /// SaveHeader and stores the id that call returns.
        /// </summary>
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
        /// <summary>
        /// Set by LoadFormSetting. LockSale and NewFactor read it without a null check, so
        /// LoadFormSetting must have succeeded first.
        /// </summary>
        SaleSettingModel settingModel;
        Font softFont = FontColorSettingModel.SoftFont();
        Font iconFont = FontColorSettingModel.IconFont();
        Font textFont = FontColorSettingModel.IconTextFont();
        Font gridFont = FontColorSettingModel.GridHeaderFont();
        /// <summary>
        /// The Persian date is taken once, when the form is created; NewFactor copies it into the
        /// date boxes.
        /// </summary>
        string now = CommonSetting.GetPersianDate(DateTime.Now);
        DocType docType = new DocType();
        MoeinConst moein = new MoeinConst();
        DocRefrenceBLL docRef = new DocRefrenceBLL();
        /// <summary>
        /// The invoice being edited. FillBox and NewFactor replace it, and its FactorDetail list is
        /// the grid's data source.
        /// </summary>
        FactorBLL factorBLL = new FactorBLL { FactorDetail = new List<FactorDetailBLL>() };
        FactorDetailBLL factorDetailBLL;
        List<PersonsBLL> persons = new List<PersonsBLL>();
        decimal lastPayablePrice = 0;
        /// <summary>
        /// A value of 1 selects the A5 report file; any other value selects A4.
        /// </summary>
        int printSize = 0;
        int anbarAmaniTafsiliID = 0;
        bool IsPrint = false;
        /// <summary>
        /// Row changes clear this flag; loading, starting a new invoice and saving set it.
        /// </summary>
        bool IsSaved = true;
        bool IsEditAdditionalInfo = false;
        /// <summary>
        /// Static, so rows copied in one sale form can be pasted into another instance.
        /// </summary>
        static List<FactorDetailBLL> copiedRows;
        #endregion

        #region Form
        /// <summary>
        /// Returns false after telling the user when no sale settings exist. The balance label and
        /// its caption are visible only when MandeHesabShow is set.
        /// </summary>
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
            InvoiceForm.SetButtons(ConnectionString, Buttons(), contextMenuStrip1);
            // Set after InvoiceForm.SetButtons, so this is the payment caption that stays.
            lblPayment.Text = "تسویه";
        }

        /// <summary>
        /// Each inner array holds the icon label, the caption label and the shortcut label in that
        /// order. SetIcons reads them by these positions.
        /// </summary>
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
                // The panel that holds each button is narrowed to the width of its icon label.
                b[0].Parent.Width = b[0].Width;
            }
            foreach (Control c in new Control[] { txtOrderYear, txtRecordDate, txtTasvieDate, cmbPersons, cmbAnbar, chkIsReturn, txtBarcode, lstPersons })
                c.Font = softFont;
        }

        /// <summary>
        /// The loaded party list is also kept in persons.
        /// </summary>
        private void FillPersons() => InvoiceForm.Fill(cmbPersons, persons = PersonsBLL.GetList(ConnectionString));
        private void FillAnbar() => InvoiceForm.Fill(cmbAnbar, AnbarBLL.GetList(ConnectionString));

        private void DateEvents() => InvoiceForm.EnterLeave(enterBackColor, enterForeColor, leaveBackColor, leaveForeColor, txtRecordDate, txtTasvieDate);

        /// <summary>
        /// Locks the grid, the header panel, the first totals panel and the editing actions;
        /// UnLockForm passes false.
        /// </summary>
        private void LockForm(bool locked = true) => InvoiceForm.Lock(locked, radGridView1, pnlTop, pnlSum1, btnInsertRow, btnDelete, btnOk, btnPayment, tsOk, tsPayment);
        private void UnLockForm() => LockForm(false);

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
            // A new invoice (no docRef, or ID 0) or a LockTime of 0 never locks. For example, with
            // LockTime 10 and a record time of 10:00, the invoice locks from 10:11.
            if (settingModel.LockTime == 0 || docRef == null || docRef.ID == 0)
                return false;
            return (DateTime.Now - docRef.RecordDateTime).TotalMinutes >= settingModel.LockTime + 1;
        }
        #endregion

        #region Rows and totals
        /// <summary>
        /// Columns are bound by field name. Only indexes 2 to 4 (Quantity, SalePrice, RowDiscount)
        /// can be edited, and indexes 3 to 6 (the money columns) get thousands separators.
        /// </summary>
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
            // Setting the source to null first makes the grid rebind even when the list object has
            // not changed.
            radGridView1.DataSource = null;
            radGridView1.DataSource = factorBLL.FactorDetail;
            // Grid row i matches list item i, so each name is copied from that row's first
            // Commodity.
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
            // RowDiscount is a per-unit amount, so it is multiplied by quantity, while RowTax is
            // summed as stored. For example, with a row of total 100000, RowDiscount 1000 and
            // quantity 2, RowTax 9000 and an invoice discount of 5000: discountTax = 450 and
            // payable = 100000 + 9000 - 450 - 2000 - 5000 = 101550.
            decimal sumRowDiscount = factorBLL.FactorDetail.Sum(x => x.RowDiscount * (decimal)x.Quantity);
            // An empty box counts as 0; text that is not a number makes Convert.ToDecimal throw.
            decimal factorDiscount = txtFactorDiscount.Text != "" ? Convert.ToDecimal(txtFactorDiscount.Text) : 0;
            decimal sumRowTax = factorBLL.FactorDetail.Sum(x => x.RowTax);
            // The 9% reduction applies only when some row carries tax.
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
            // The remaining balance is the payable amount minus what the invoice records as
            // already paid.
            txtFactorMande.Text = (payable - factorBLL.PayedPrice).ToString();
        }

        private void CalDiscountPercent()
        {
            decimal total = txtTotalPrice.Text != "" ? Convert.ToDecimal(txtTotalPrice.Text) : 0;
            decimal discount = txtFactorDiscount.Text != "" ? Convert.ToDecimal(txtFactorDiscount.Text) : 0;
            // For example, a discount of 5000 on a total of 100000 gives 5. A zero total or
            // discount gives 0, which avoids dividing by zero.
            numDiscountPercent.Value = discount != 0 && total != 0 ? discount * 100 / total : 0;
        }

        private void CalDiscount()
        {
            decimal total = txtTotalPrice.Text != "" ? Convert.ToDecimal(txtTotalPrice.Text) : 0;
            // The reverse of CalDiscountPercent: 5% of 100000 writes 5000 into the discount box.
            txtFactorDiscount.Text = (total * numDiscountPercent.Value / 100).ToString();
        }

        private void GetComBarcode() => ComSearch(txtBarcode.Text, true);

        private void ComSearch(string searchText, bool byCode = false)
        {
            // Searches at sale price in the selected warehouse. The chosen commodity and quantity
            // come back through AddCommodity.
            InvoiceForm.ComSearch(ConnectionString, SalMali, searchText, byCode, PriceType.SalePrice, cmbAnbar.SelectedValue, AddCommodity,
                iconColor, iconHoverColor, enterBackColor, enterForeColor, leaveBackColor, leaveForeColor);
        }

        /// <summary>
        /// A new commodity is added at its sale price, with its own discount percent and, when it is
        /// taxed, 9% tax; rows are worked out at the sale price.
        /// </summary>
        private void AddCommodity(CommodityBLL com, float qnt)
        {
            // A null commodity, such as a cancelled search, leaves the invoice unchanged.
            if (com == null)
                return;
            FactorDetailBLL dt = InvoiceForm.AddRow(factorBLL.FactorDetail, com, qnt, x => x.SalePrice, x =>
            {
                x.IsTax = com.IsTax;
                // The per-unit discount is the sale price times the commodity's percent; for
                // example, 20000 at 10% gives 2000.
                x.RowDiscount = x.SalePrice * (decimal)com.DiscountPercent / 100;
            });
            IsSaved = false;
            FillDataGrid();
            // Selects grid row DetailID - 1, so DetailID is taken as the row's 1-based position.
            radGridView1.CurrentRow = radGridView1.Rows[dt.DetailID - 1];
        }

        private void FillRow()
        {
            if (radGridView1.RowCount == 0)
                return;
            int index = radGridView1.CurrentRow.Index;
            // Reads the edited cells back into the row and recalculates it at its sale price. The
            // current index is kept because FillDataGrid rebinds the grid.
            FactorDetailBLL dt = InvoiceForm.EditedRow(radGridView1.CurrentRow);
            InvoiceForm.CalRow(dt, dt.SalePrice);
            IsSaved = false;
            FillDataGrid();
            radGridView1.CurrentRow = radGridView1.Rows[index];
        }

        private void CopyFactor()
        {
            // ToList makes a new list that still holds the same row objects.
            copiedRows = factorBLL.FactorDetail.ToList();
        }

        /// <summary>
        /// Adds the copied rows to this invoice as new rows.
        /// </summary>
        private void PateFactor()
        {
            if (copiedRows == null)
                return;
            // Each copied row is added again through AddCommodity, so price, discount and tax are
            // recalculated from the commodity and only its quantity is carried over.
            foreach (FactorDetailBLL row in copiedRows)
                AddCommodity(row.Commodity[0], row.Quantity);
        }
        #endregion

        #region Invoices
        private void FillBox(DocRefrenceBLL docRef)
        {
            // A null result, as when paging runs past either end, leaves the form as it is.
            if (docRef == null)
                return;
            this.docRef = docRef;
            // Only the document's first factor is shown.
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
            // A loaded invoice starts out marked as saved and locked until the user chooses to
            // edit.
            IsSaved = true;
            LockForm();
        }

        private void NewFactor(bool confirm)
        {
            // Called with confirm false, this does nothing unless AutoNewFactor is set.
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
            // A default id of 0 leaves the party and warehouse selections as they were.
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
            // A number that does not parse loads nothing, but the box is still made read-only
            // again.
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
            // With no number shown, this loads the last invoice. Otherwise it steps from the
            // current number; for example, showing 5 with step -1 and no invoice 4, it tries 4 and
            // then 3. It stops below 1 or above the last invoice's number, and if nothing is
            // found, FillBox gets null.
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
            // The two tables are registered under the names Factor and FactorDetail. The values
            // come from docRef and factorBLL as last loaded or saved, and the party name comes
            // from the combo box text.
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
            // The report file is read from the Report folder under the application's startup path.
            report.Load(Application.StartupPath + @"\Report\SaleFactor" + (printSize == 1 ? "A5" : "A4") + ".mrt");
            report.RegData(header);
            report.RegData(items);
            report.Show();
        }
        #endregion

        #region Save
        /// <summary>A sale without rows is refused; else it is written (InvoiceForm), read back and its number shown.</summary>
        private bool Save()
        {
            // The header is written first so docRef.OrderYear is known for the title and FactorNo.
            if (factorBLL.FactorDetail == null || factorBLL.FactorDetail.Count == 0)
            {
                Message("هیچ کالایی در فاکتور ثبت نشده است", "خطای ذخیره اطلاعات");
                return false;
            }
            bool isReturn = chkIsReturn.Checked;
            string kind = isReturn ? "برگشت از فروش" : "فروش";
            // FillBox and NewFactor always set docRef; this line only covers a null value.
            if (docRef == null)
                docRef = new DocRefrenceBLL();
            refId = InvoiceForm.SaveHeader(ConnectionString, docRef, refId, docType._SaleOnly, SalMali, txtRecordDate.Text, "فاکتور " + kind, UserId);
            string title = kind + " شماره " + docRef.OrderYear;

            factorBLL.FactorNo = docRef.OrderYear.ToString();
            factorBLL.FactorDate = txtRecordDate.Text;
            factorBLL.TasvieDate = txtTasvieDate.Text;
            factorBLL.AnbarTafsiliID = Convert.ToInt32(cmbAnbar.SelectedValue);
            factorBLL.TarafTafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
            factorBLL.FactorDiscount = txtFactorDiscount.Text != "" ? Convert.ToDecimal(txtFactorDiscount.Text) : 0;
            // The totals are read from the text boxes, so CalSum must have run after the last row
            // or discount change.
            factorBLL.TotalDiscount = Convert.ToDecimal(txtTotalDiscount.Text);
            factorBLL.DiscountTax = Convert.ToDecimal(txtDiscountTax.Text);
            factorBLL.TotalTax = Convert.ToDecimal(txtTotalTax.Text);
            factorBLL.TotalPrice = Convert.ToDecimal(txtTotalPrice.Text);
            factorBLL.PayablePrice = Convert.ToDecimal(txtPayablePrice.Text);
            // Stock leaves the warehouse at its sale price, as the cash sale writes it, and a receipt is taken; a return brings
            // it back and is paid out. Accounting: the customer debited with the payable amount and the
            // discount debited, sales and sales tax credited; a return takes the other sides.
            InvoiceForm.SaveFactor(ConnectionString, docRef, refId, factorBLL, docType._SaleOnly, isReturn, title,
                isReturn, x => x.SalePrice - x.RowDiscount, x => x.RowPayablePrice, !isReturn,
                (moein._HesabDaryaftani, factorBLL.TarafTafsiliID, factorBLL.PayablePrice, !isReturn),
                (moein._ForooshReturn, 1, factorBLL.TotalDiscount, !isReturn),
                (isReturn ? moein._ForooshReturn : moein._Foroosh, 1, factorBLL.TotalPrice, isReturn),
                (moein._MaliatForoosh, 1, factorBLL.TotalTax, isReturn));

            // The header is read back from storage so that later paging and LockSale use the saved
            // record time and number.
            docRef = DocRefrenceBLL.Retrieve(ConnectionString, refId);
            lastPayablePrice = factorBLL.PayablePrice;
            txtOrderYear.Text = docRef.OrderYear.ToString();
            IsSaved = true;
            return true;
        }
        #endregion
    }
}
