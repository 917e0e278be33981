/*
 * Part of a Telerik WinForms form for entering purchase invoices. It lays out the controls, binds
 * the invoice rows in factorBLL.FactorDetail to radGridView1, works out the discount, tax and
 * payable totals, and pages through saved DocType._Kharid documents of the current SalMali.
 * Loading runs GetPrevFactor or GetNextFactor, then FillBox, FillDataGrid and CalSum, while
 * NewFactor resets the same shared state for a blank invoice. The fields docRef, factorBLL, refId
 * and lastPayablePrice are set together by FillBox and NewFactor, since the totals read factorBLL
 * and LockSale reads docRef. CalDiscount and CalDiscountPercent both read txtTotalPrice, so CalSum
 * must have filled it first.
 */
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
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
    /// فرم ثبت خرید
    /// </summary>
    public partial class FrmKharid : Telerik.WinControls.UI.RadForm
    {
        #region Form Code

        /// <summary>
        /// Applies the shared fonts, colours and sizes, then derives the panel sizes from the
        /// control sizes they now have. The fonts must be set before the heights are read, because
        /// a font change can resize the text boxes.
        /// </summary>
        private void SetIcons()
        {
            #region Set Font & Color
            //Set Font
            btnInsert.Font = iconFont;
            btnEdit.Font = iconFont;
            btnInsertRow.Font = iconFont;
            btnDelete.Font = iconFont;
            btnOk.Font = iconFont;
            btnPayment.Font = iconFont;
            btnPrintFactor.Font = iconFont;
            btnClose.Font = iconFont;

            //Set Color
            btnInsert.ForeColor = iconColor;
            btnEdit.ForeColor = iconColor;
            btnInsertRow.ForeColor = iconColor;
            btnDelete.ForeColor = iconColor;
            btnOk.ForeColor = iconColor;
            btnPayment.ForeColor = iconColor;
            btnPrintFactor.ForeColor = iconColor;
            btnClose.ForeColor = iconColor;

            lblInsert.Font = textFont;
            lblInsertShortcut.Font = textFont;
            lblEdit.Font = textFont;
            lblEditShortcut.Font = textFont;
            lblInsertRow.Font = textFont;
            lblInsertRowShortcut.Font = textFont;
            lblDelete.Font = textFont;
            lblDeleteShortcut.Font = textFont;
            lblOk.Font = textFont;
            lblOkShortcut.Font = textFont;
            // The payment and print captions use the smaller font, while their shortcut labels
            // keep the normal one.
            lblPayment.Font = textFontSmall;
            lblPaymentShortcut.Font = textFont;
            lblPrintFactor.Font = textFontSmall;
            lblPrintFactorShortcut.Font = textFont;
            lblClose.Font = textFont;
            lblCloseShortcut.Font = textFont;
            #endregion

            #region Set Label Height
            lblInsert.Height = labelHeigth;
            lblInsertShortcut.Height = labelHeigth;
            lblEdit.Height = labelHeigth;
            lblEditShortcut.Height = labelHeigth;
            lblInsertRow.Height = labelHeigth;
            lblInsertRowShortcut.Height = labelHeigth;
            lblDelete.Height = labelHeigth;
            lblDeleteShortcut.Height = labelHeigth;
            lblOk.Height = labelHeigth;
            lblOkShortcut.Height = labelHeigth;
            lblPayment.Height = labelHeigth;
            lblPaymentShortcut.Height = labelHeigth;
            lblPrintFactor.Height = labelHeigth;
            lblPrintFactorShortcut.Height = labelHeigth;
            lblClose.Height = labelHeigth;
            lblCloseShortcut.Height = labelHeigth;

            #endregion

            #region Set Compenents
            //Set Font
            txtOrderYear.Font = softFont;
            txtRecordDate.Font = softFont;
            cmbPersons.Font = softFont;
            txtFactorNo.Font = softFont;
            txtFactorDate.Font = softFont;
            cmbAnbar.Font = softFont;
            chkIsReturn.Font = softFont;
            chkFactorType.Font = softFont;
            txtSharh.Font = softFont;
            txtBarcode.Font = softFont;
            txtSumRowDiscount.Font = softFont;
            txtFactorDiscount.Font = softFont;
            numDiscountPercent.Font = softFont;
            txtTotalDiscount.Font = softFont;
            txtSumRowTax.Font = softFont;
            txtDiscountTax.Font = softFont;
            txtTotalTax.Font = softFont;
            txtTotalPrice.Font = softFont;
            txtPayablePrice.Font = softFont;
            txtFactorMande.Font = softFont;
            lstPersons.Font = softFont;

            //Set Width              
            pnlInsert.Width = btnInsert.Width;
            pnlEdit.Width = btnEdit.Width;
            pnlInsertRow.Width = btnInsertRow.Width;
            pnlDelete.Width = btnDelete.Width;
            pnlOk.Width = btnOk.Width;
            pnlPayment.Width = btnPayment.Width;
            pnlPrintFactor.Width = btnPrintFactor.Width;
            pnlClose.Width = btnClose.Width;

            // The height of one text box is the unit row height for the header and totals panels
            // below.
            int txtHeigth = (txtOrderYear.Height);
            pnlBox1.Height = txtHeigth;
            pnlBox2.Height = txtHeigth;
            pnlBox3.Height = txtHeigth;
            pnlSum1.Height = txtHeigth;
            pnlSum2.Height = txtHeigth;
            pnlSum3.Height = btnHiddenButtons.Height;

            // The order-year box shrinks by the width of the prev and next buttons, so the three
            // together take the same width as the factor number box.
            int btnPrevNextWidth = btnPrev.Width + btnNext.Width;
            txtOrderYear.Width = txtFactorNo.Width - btnPrevNextWidth;

            // Three rows of boxes plus spacers: for example, boxes 30 high and spacers 5 high give
            // 3*30 + 4*5 = 110 for the top panel and 3*30 + 5*5 = 115 for the totals panel.
            pnlTop.Height = 3 * txtHeigth + (4 * pnlDisTop.Height);
            pnlSum.Height = 3 * txtHeigth + (5 * pnlDisSum.Height);
            pnlInsertButton.Height = btnInsert.Height + lblInsert.Height + lblInsertShortcut.Height;
            #endregion

        }

        /// <summary>
        /// Builds the grid columns for an invoice without tax. Each column's field name matches a
        /// FactorDetailBLL property, so binding the detail list fills the cells.
        /// </summary>
        private void setRadColums()
        {
            radGridView1.Columns.Clear();
            // Only Quantity, KharidPrice, SalePrice and RowDiscount are left editable. The row
            // number, the name and the payable amount are read-only.
            radGridView1.AllowEditRow = true;

            radGridView1.Columns.Add("DetailID", "ردیف", "DetailID");
            radGridView1.Columns["DetailID"].Width = 60;
            radGridView1.Columns["DetailID"].ReadOnly = true;

            radGridView1.Columns.Add("CommodityName", "نام کالا", "CommodityName");
            radGridView1.Columns["CommodityName"].Width = 250;
            radGridView1.Columns["CommodityName"].ReadOnly = true;

            radGridView1.Columns.Add("Quantity", "تعداد", "Quantity");
            radGridView1.Columns["Quantity"].Width = 80;
            radGridView1.Columns["Quantity"].ReadOnly = false;

            radGridView1.Columns.Add("KharidPrice", "فی خرید", "KharidPrice");
            radGridView1.Columns["KharidPrice"].Width = 100;
            // The custom format "###,###" groups thousands, so 1250000 shows as 1,250,000, and a
            // zero shows as an empty cell.
            radGridView1.Columns["KharidPrice"].FormatString = "{0:###,###}";
            radGridView1.Columns["KharidPrice"].ReadOnly = false;

            radGridView1.Columns.Add("SalePrice", "فی فروش", "SalePrice");
            radGridView1.Columns["SalePrice"].Width = 100;
            radGridView1.Columns["SalePrice"].FormatString = "{0:###,###}";
            radGridView1.Columns["SalePrice"].ReadOnly = false;

            radGridView1.Columns.Add("RowDiscount", "تخفیف", "RowDiscount");
            radGridView1.Columns["RowDiscount"].Width = 100;
            radGridView1.Columns["RowDiscount"].FormatString = "{0:###,###}";
            radGridView1.Columns["RowDiscount"].ReadOnly = false;

            radGridView1.Columns.Add("RowPayablePrice", "قابل پرداخت", "RowPayablePrice");
            radGridView1.Columns["RowPayablePrice"].Width = 110;
            radGridView1.Columns["RowPayablePrice"].FormatString = "{0:###,###}";
            radGridView1.Columns["RowPayablePrice"].ReadOnly = true;
        }
        /// <summary>
        /// Same layout as setRadColums plus a read-only RowTax column, placed before the payable
        /// amount.
        /// </summary>
        private void setRadColumsTax()
        {
            radGridView1.Columns.Clear();
            radGridView1.AllowEditRow = true;

            radGridView1.Columns.Add("DetailID", "ردیف", "DetailID");
            radGridView1.Columns["DetailID"].Width = 60;
            radGridView1.Columns["DetailID"].ReadOnly = true;

            radGridView1.Columns.Add("CommodityName", "نام کالا", "CommodityName");
            radGridView1.Columns["CommodityName"].Width = 250;
            radGridView1.Columns["CommodityName"].ReadOnly = true;

            radGridView1.Columns.Add("Quantity", "تعداد", "Quantity");
            radGridView1.Columns["Quantity"].Width = 80;
            radGridView1.Columns["Quantity"].ReadOnly = false;

            radGridView1.Columns.Add("KharidPrice", "فی خرید", "KharidPrice");
            radGridView1.Columns["KharidPrice"].Width = 100;
            radGridView1.Columns["KharidPrice"].FormatString = "{0:###,###}";
            radGridView1.Columns["KharidPrice"].ReadOnly = false;

            radGridView1.Columns.Add("SalePrice", "فی فروش", "SalePrice");
            radGridView1.Columns["SalePrice"].Width = 100;
            radGridView1.Columns["SalePrice"].FormatString = "{0:###,###}";
            radGridView1.Columns["SalePrice"].ReadOnly = false;

            radGridView1.Columns.Add("RowDiscount", "تخفیف", "RowDiscount");
            radGridView1.Columns["RowDiscount"].Width = 100;
            radGridView1.Columns["RowDiscount"].FormatString = "{0:###,###}";
            radGridView1.Columns["RowDiscount"].ReadOnly = false;

            radGridView1.Columns.Add("RowTax", "مالیات", "RowTax");
            radGridView1.Columns["RowTax"].Width = 100;
            radGridView1.Columns["RowTax"].FormatString = "{0:###,###}";
            radGridView1.Columns["RowTax"].ReadOnly = true;

            radGridView1.Columns.Add("RowPayablePrice", "قابل پرداخت", "RowPayablePrice");
            radGridView1.Columns["RowPayablePrice"].Width = 110;
            radGridView1.Columns["RowPayablePrice"].FormatString = "{0:###,###}";
            radGridView1.Columns["RowPayablePrice"].ReadOnly = true;
        }
        /// <summary>
        /// Picks the column layout from the rows themselves: a single IsTax row is enough to switch
        /// to the tax layout and tick chkFactorType. The rows are bound after that, and the names
        /// and totals are refreshed afterwards.
        /// </summary>
        private void FillDataGrid()
        {
            var Exists = factorBLL.FactorDetail.Find(x => x.IsTax);
            if (Exists == null)
            {
                setRadColums();
                chkFactorType.Checked = false;
            }
            else
            {
                setRadColumsTax();
                chkFactorType.Checked = true;
            }
            // Clearing the DataSource first makes the grid rebuild its rows from the list, even
            // when the same list object is assigned again.
            radGridView1.DataSource = null;
            radGridView1.DataSource = factorBLL.FactorDetail;

            // The grid row at index i is taken to show FactorDetail[i], which holds because the
            // grid was just bound to this list.
            for (int i = 0; i < factorBLL.FactorDetail.Count; i++)
            {
                string size = "";
                string color = "";
                if (factorBLL.FactorDetail[i].Commodity[0].CommoditySize != null)
                {
                    // Only the first size entry and the first colour entry of the first commodity
                    // are used for the label.
                    size = factorBLL.FactorDetail[i].Commodity[0].CommoditySize[0].SizeList[0].Name;
                }
                if (factorBLL.FactorDetail[i].Commodity[0].CommodityColor != null)
                {
                    color = factorBLL.FactorDetail[i].Commodity[0].CommodityColor[0].ColorList[0].Name;
                }
                // Shows the name, colour and size joined with spaces, for example Name + " " + ""
                // + " " + "M" when there is no colour. The field stays blank if neither is set.
                radGridView1.Rows[i].Cells["CommodityName"].Value = factorBLL.FactorDetail[i].Commodity[0].Name + " " + color + " " + size;
            }

            CalSum();
        }
        /// <summary>
        /// Works out every total from the detail rows, the discount box and factorBLL.PayedPrice,
        /// and writes the results back into the read-only boxes.
        /// </summary>
        private void CalSum()
        {
            decimal SumRowDiscount = 0;
            decimal FactorDiscount = 0;
            decimal TotalDiscount = 0;
            decimal SumRowTax = 0;
            decimal DiscountTax = 0;
            decimal TotalTax = 0;
            decimal TotalPrice = 0;
            decimal PayablePrice = 0;
            decimal PayedPrice = 0;
            decimal FactorMande = 0;

            for (int i = 0; i < factorBLL.FactorDetail.Count; i++)
            {
                // RowDiscount is treated as a per-unit amount: a discount of 200 on a quantity of
                // 3 adds 600.
                SumRowDiscount += factorBLL.FactorDetail[i].RowDiscount * (decimal)factorBLL.FactorDetail[i].Quantity;
            }
            // An empty box counts as zero. Text that is not a number makes Convert.ToDecimal throw
            // a FormatException.
            if (txtFactorDiscount.Text != "")
                FactorDiscount = Convert.ToDecimal(txtFactorDiscount.Text);
            TotalDiscount = SumRowDiscount + FactorDiscount;

            SumRowTax = factorBLL.FactorDetail.Sum(x => x.RowTax);
            // The invoice-level discount lowers the tax at a fixed 9 percent, and only when some
            // row carries tax. For example, a discount of 1000 with row tax 500 gives DiscountTax
            // 90 and TotalTax 410.
            if (SumRowTax != 0)
                DiscountTax = FactorDiscount * 9 / 100;
            if (factorBLL.PayedPrice != 0)
                PayedPrice = factorBLL.PayedPrice;
            TotalTax = SumRowTax - DiscountTax;

            TotalPrice = factorBLL.FactorDetail.Sum(x => x.RowTotalPrice);
            // For example, TotalPrice 100000, TotalTax 410 and TotalDiscount 1600 give a payable
            // amount of 98810. With 50000 already paid, the remainder is 48810.
            PayablePrice = TotalPrice + TotalTax - TotalDiscount;
            FactorMande = PayablePrice - PayedPrice;

            txtSumRowDiscount.Text = SumRowDiscount.ToString();
            txtTotalDiscount.Text = TotalDiscount.ToString();
            txtSumRowTax.Text = SumRowTax.ToString();
            txtDiscountTax.Text = DiscountTax.ToString();
            txtTotalTax.Text = TotalTax.ToString();
            txtTotalPrice.Text = TotalPrice.ToString();
            txtPayablePrice.Text = PayablePrice.ToString();
            txtFactorMande.Text = FactorMande.ToString();
        }
        /// <summary>
        /// Turns the discount amount into a percent of txtTotalPrice, so CalSum must have filled
        /// that box first. For example, 5000 off 100000 sets 5.
        /// </summary>
        private void CalDiscountPercent()
        {
            decimal TotalPrice = 0;
            decimal DiscountPercent = 0;
            decimal Discount = 0;

            if (txtTotalPrice.Text != "")
                TotalPrice = Convert.ToDecimal(txtTotalPrice.Text);
            if (txtFactorDiscount.Text != "")
                Discount = Convert.ToDecimal(txtFactorDiscount.Text);

            // Guarding against a zero total avoids a division by zero. A zero total or a zero
            // discount resets the percent to 0.
            if (Discount != 0 && TotalPrice != 0)
            {
                DiscountPercent = Discount * 100 / (TotalPrice);
                numDiscountPercent.Value = DiscountPercent;
            }
            else
            {
                numDiscountPercent.Value = 0;
            }
        }
        /// <summary>
        /// The reverse of CalDiscountPercent: it turns the percent back into an amount of
        /// txtTotalPrice. For example, 5 percent of 100000 writes 5000 into txtFactorDiscount.
        /// </summary>
        private void CalDiscount()
        {
            decimal TotalPrice = 0;
            decimal DiscountPercent = 0;
            decimal Discount = 0;

            if (txtTotalPrice.Text != "")
                TotalPrice = Convert.ToDecimal(txtTotalPrice.Text);

            DiscountPercent = numDiscountPercent.Value;
            if (DiscountPercent != 0)
            {
                Discount = TotalPrice * DiscountPercent / 100;
            }
            else
            {
                Discount = 0;
            }
            txtFactorDiscount.Text = Discount.ToString();
        }
        /// <summary>
        /// Stores the DetailID of the grid's current row in detailId, or 0 when the grid has no
        /// rows.
        /// </summary>
        private void GetDetailId()
        {
            // Any exception, such as having no current row to cast, also leaves detailId at 0.
            // Callers should therefore read 0 as having no row selected.
            try
            {
                var temp = (FactorDetailBLL)this.radGridView1.CurrentRow.DataBoundItem;
                if (radGridView1.RowCount != 0)
                    detailId = temp.DetailID;
                else
                    detailId = 0;
            }
            catch
            {
                detailId = 0;
            }
        }
        /// <summary>
        /// Loads a document into the form and makes it the form's docRef. A null docRef leaves every
        /// field as it was, which lets paging past either end do nothing.
        /// </summary>
        private void FillBox(DocRefrenceBLL docRef)
        {
            if (docRef != null)
            {
                this.docRef = docRef;
                txtOrderYear.Text = docRef.OrderYear.ToString();
                txtRecordDate.Text = docRef.RecordDate;
                // The header fields come from the first factor of the document, which is treated
                // as the document's only factor.
                cmbPersons.SelectedValue = docRef.Factor[0].TarafTafsiliID;
                chkIsReturn.Checked = docRef.Factor[0].IsReturnFactor;
                chkFactorType.Checked = docRef.FactorType;
                txtFactorNo.Text = docRef.Factor[0].FactorNo;
                txtFactorDate.Text = docRef.Factor[0].FactorDate;
                cmbAnbar.SelectedValue = docRef.Factor[0].AnbarTafsiliID;
                txtSharh.Text = docRef.Sharh;

                if (factorBLL == null)
                    factorBLL = new FactorBLL();

                    // From here on the grid and the totals work on the loaded document's own
                    // factor object, so edits to the rows change that object.
                    factorBLL = docRef.Factor[0];

                FillDataGrid();
                // The stored discount goes into its box once the totals are the document's own; its
                // change handler works out the percent and the sums again.
                txtFactorDiscount.Text = factorBLL.FactorDiscount == 0 ? "" : factorBLL.FactorDiscount.ToString();

                // refId and lastPayablePrice record the loaded document's ID and stored payable
                // amount. The form is then locked until the user asks to edit.
                refId = docRef.ID;
                lastPayablePrice = docRef.Factor[0].PayablePrice;
                LockForm();
            }
        }

        #endregion Form Code

        #region New Factor
        /// <summary>
        /// Clears the form for a new invoice. Without the AutoNewFactor setting it does this only
        /// when confirm is true, so an automatic call can leave the current document on screen.
        /// </summary>
        private void NewFactor(bool confirm)
        {
            if (!settingModel.AutoNewFactor && !confirm)
                return;
            // A refId of 0 and a fresh DocRefrenceBLL with ID 0 mark the document as unsaved.
            // LockSale checks that ID.
            refId = 0;
            docRef = new DocRefrenceBLL();
            factorBLL = new FactorBLL();
            // An empty detail list is bound at once, so the grid and CalSum have rows to read even
            // before the first row is added.
            factorBLL.FactorDetail = new List<FactorDetailBLL>();
            radGridView1.DataSource = null;
            radGridView1.DataSource = factorBLL.FactorDetail;

            txtOrderYear.Text = "";
            // The index is reset here and again below, after the setting defaults are applied.
            cmbPersons.SelectedIndex = 0;
            chkIsReturn.Checked = false;
            chkFactorType.Checked = false;
            txtFactorNo.Text = "";
            cmbAnbar.SelectedIndex = 0;
            txtGetKardex.Text = "";
            txtSharh.Text = "";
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


            // The record date and the factor date are filled with now only when the DateNow
            // setting is on. Otherwise they keep what they held before.
            if (settingModel.DateNow)
            {
                txtRecordDate.Text = now;
                txtFactorDate.Text = now;
            }

            // A default of 0 means no preset person or warehouse, so the first list entry is
            // chosen.
            if (settingModel.TarafTafsiliId != 0)
                cmbPersons.SelectedValue = settingModel.TarafTafsiliId;
            else
                cmbPersons.SelectedIndex = 0;

            if (settingModel.AnbarTafsiliId != 0)
                cmbAnbar.SelectedValue = settingModel.AnbarTafsiliId;
            else
                cmbAnbar.SelectedIndex = 0;

            chkIsReturn.Checked = settingModel.IsReturnFactor;
            chkFactorType.Checked = settingModel.IsFactorType;

            lastPayablePrice = 0;

            UnLockForm();
        }
        #endregion

        #region Search & Find

        /// <summary>
        /// Steps back from the shown number to the nearest earlier document that exists, trying
        /// each lower number down to 1. For example, from 5 with document 4 missing, it tries 4 and
        /// then loads 3.
        /// </summary>
        private void GetPrevFactor()
        {
            // The search runs on a local, so the form's docRef changes only with what FillBox loads.
            DocRefrenceBLL docRef;
            if (txtOrderYear.Text != "")
            {
                int cur = Convert.ToInt32(txtOrderYear.Text);
                // At number 1 there is nothing earlier, so the form is left as it is.
                if (cur > 1)
                {
                    int prev = 0;
                    prev = cur - 1;
                    docRef = DocRefrenceBLL.Retrieve(ConnectionString, prev, DocType._Kharid, SalMali);
                    while (docRef == null && prev > 1)
                    {
                        prev--;
                        docRef = DocRefrenceBLL.Retrieve(ConnectionString, prev, DocType._Kharid, SalMali);
                    }
                    // If no earlier number exists, docRef is null and FillBox leaves the form
                    // unchanged.
                    FillBox(docRef);
                }
            }
            else
            {
                // With no number shown, going back opens the most recent document.
                docRef = DocRefrenceBLL.RetrieveLastDoc(ConnectionString, DocType._Kharid, SalMali);
                FillBox(docRef);
            }
        }
        private void GetNextFactor()
        {
            // The last document sets the upper bound for the forward search and is also what an
            // empty box loads. As in GetPrevFactor, the search runs on a local.
            DocRefrenceBLL docRef = DocRefrenceBLL.RetrieveLastDoc(ConnectionString, DocType._Kharid, SalMali);
            if (docRef != null)
            {
                // The search never goes past the last document's number, so a gap after the
                // current document cannot make the loop run on without end.
                int last = docRef.OrderYear;

                if (txtOrderYear.Text != "")
                {
                    int cur = Convert.ToInt32(txtOrderYear.Text);
                    // When the shown document is already the last one, or beyond it, nothing is
                    // loaded.
                    if (cur < last)
                    {
                        int next = 0;
                        next = cur + 1;
                        docRef = DocRefrenceBLL.Retrieve(ConnectionString, next, DocType._Kharid, SalMali);
                        while (docRef == null && next < last)
                        {
                            next++;
                            docRef = DocRefrenceBLL.Retrieve(ConnectionString, next, DocType._Kharid, SalMali);
                        }
                        FillBox(docRef);
                    }
                }
                else
                {
                    FillBox(docRef);
                }
            }
            
        }
        #endregion

        #region Message

        /// <summary>
        /// Confirms a save and shows the stored OrderYear as the record number, in a modal dialog
        /// with a blue icon.
        /// </summary>
        private void SaveMessage()
        {
            string body = "ذخیره موفق" + Environment.NewLine +
                            "شماره ثبت : " + OrderYear.ToString();

            FrmMessageOk msg = new FrmMessageOk
            {
                message = body,
                caption = "ذخیره موفق",
                font = softFont,
                iconText = "info-circle",
                iconColor = Color.Blue,
                Width = 480,
                Height = 240
            };
            CommonSetting.FormSetting(msg);
            msg.ShowDialog();
        }
        /// <summary>
        /// Shows msg under caption cap in the same modal dialog as SaveMessage, but with a red
        /// icon.
        /// </summary>
        private void ErrorMessage(string msg, string cap)
        {

            FrmMessageOk form = new FrmMessageOk
            {
                message = msg,
                caption = cap,
                font = softFont,
                iconText = "info-circle",
                iconColor = Color.Red,
                Width = 480,
                Height = 240
            };
            CommonSetting.FormSetting(form);
            form.ShowDialog();
        }
        /// <summary>
        /// Asks whether to save before closing. The three choices are save and exit, discard and
        /// exit, and keep editing, and the caller acts on the result the dialog returns.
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
        #endregion Message

        #region Others
        /// <summary>
        /// Returns true when a saved document is older than the LockTime setting in minutes. A
        /// LockTime of 0, or a document with ID 0 that is not yet saved, never locks.
        /// </summary>
        private bool LockSale()
        {
            //بروزرسانی قفل فروش
            if (settingModel.LockTime != 0 && docRef.ID != 0)
            {
                int minuteDiff = 0;
                TimeSpan deff = new TimeSpan();
                DateTime recDate = docRef.RecordDateTime;
                deff = DateTime.Now - recDate;
                // Whole minutes since the record date, with seconds dropped. For example, 1 day 2
                // hours 5 minutes gives 1440 + 120 + 5 = 1565.
                minuteDiff = (deff.Days * 1440) + (deff.Hours * 60) + deff.Minutes;
                int settingLockTime = settingModel.LockTime;
                // The comparison is strict, so a document exactly LockTime minutes old is still
                // not locked.
                if (minuteDiff > settingLockTime)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }
        #endregion
    }
}
