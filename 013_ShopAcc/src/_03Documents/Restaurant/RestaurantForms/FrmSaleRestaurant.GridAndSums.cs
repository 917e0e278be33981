/*
 * Sets up and drives the sale form's toolbar, fonts, layout and item grid, and keeps the invoice
 * totals in step with the grid rows. SetButtons and SetIcons prepare captions, shortcuts, fonts
 * and sizes, and SetIcons picks one of two grid column layouts by the tax setting. FillBox loads a
 * document reference into the form, replaces factorBLL with its first invoice and calls
 * FillDataGrid, which rebinds the grid to factorBLL.FactorDetail and ends in CalSum. CalSum and
 * CalDiscountPercent read the txtFactorDiscount text, while CalDiscount writes it, so that box and
 * factorBLL.FactorDiscount are state they share. GetComBarcode turns the barcode box text into
 * either an added item or a search.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using System.Drawing;
using Telerik.WinControls.UI;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurant : FrmSaleRestaurantBase
    {
        //Initial Method
        #region Control Icon
        void SetButtons()
        {
            // Captions come from the controls table and keys from ShortcutModel. Each name looked
            // up below must exist in the matching list, because List.Find returns null for a
            // missing name and reading Caption or Shortcut on that null throws.
            lstButtons = ControlsTableBLL.GetList(ConnectionString);
            List<ShortcutModel> lstShortcut = new List<ShortcutModel>();
            lstShortcut = ShortcutModel.GetShortcut();

            lblInsert.Text = lstButtons.Find(x => x.Name == "btnInsert").Caption;
            lblInsertShortcut.Text = lstShortcut.Find(x => x.Name == "btnInsert").ShortcutCaption;

            lblOk.Text = lstButtons.Find(x => x.Name == "btnOk").Caption;
            lblOkShortcut.Text = lstShortcut.Find(x => x.Name == "btnOk").ShortcutCaption;

            lblPrintFish.Text = lstButtons.Find(x => x.Name == "btnPrintFish").Caption;
            lblPrintFishShortcut.Text = lstShortcut.Find(x => x.Name == "btnPrintFish").ShortcutCaption;

            lblPrintFactor.Text = lstButtons.Find(x => x.Name == "btnPrintFactor").Caption;
            lblPrintFactorShortcut.Text = lstShortcut.Find(x => x.Name == "btnPrintFactor").ShortcutCaption;

            lblSaveTemp.Text = lstButtons.Find(x => x.Name == "btnSaveTemp").Caption;
            lblSaveTempShortcut.Text = lstShortcut.Find(x => x.Name == "btnSaveTemp").ShortcutCaption;

            lblClose.Text = lstButtons.Find(x => x.Name == "btnClose").Caption;
            lblCloseShortcut.Text = lstShortcut.Find(x => x.Name == "btnClose").ShortcutCaption;

            // The payment caption is fixed here instead of read from the controls table, while its
            // shortcut still comes from ShortcutModel.
            lblPayment.Text = "تسویه";
            lblPaymentShortcut.Text = lstShortcut.Find(x => x.Name == "btnPayment").ShortcutCaption;

            tsInsert.ShortcutKeys = lstShortcut.Find(x => x.Name == "btnInsert").Shortcut;
            tsOk.ShortcutKeys = lstShortcut.Find(x => x.Name == "btnOk").Shortcut;
            tsPrintFactor.ShortcutKeys = lstShortcut.Find(x => x.Name == "btnPrintFactor").Shortcut;
            tsPrintFish.ShortcutKeys = lstShortcut.Find(x => x.Name == "btnPrintFish").Shortcut;
            tsSaveTemp.ShortcutKeys = lstShortcut.Find(x => x.Name == "btnSaveTemp").Shortcut;
            tsClose.ShortcutKeys = lstShortcut.Find(x => x.Name == "btnClose").Shortcut;
            tsPayment.ShortcutKeys = lstShortcut.Find(x => x.Name == "btnPayment").Shortcut;

            // Each menu item shares the click handler of its button, so a shortcut key and a
            // button click run the same code. The += lines add handlers on every call, so calling
            // SetButtons a second time would make each click run twice.
            tsInsert.Click += new EventHandler(btnInsert_Click);
            tsOk.Click += new EventHandler(btnOk_Click);
            tsPrintFactor.Click += new EventHandler(btnPrintFactor_Click);
            tsPrintFish.Click += new EventHandler(btnPrintFish_Click);
            tsClose.Click += new EventHandler(btnClose_Click);
            tsSaveTemp.Click += new EventHandler(btnSaveTemp_Click);
            tsPayment.Click += new EventHandler(btnPayment_Click);

            // Button faces are glyphs from IconText and only render as icons with iconFont, which
            // SetIcons assigns.
            btnInsert.Text = IconText.icPlus;
            btnOk.Text = IconText.icOk;
            btnPrintFactor.Text = IconText.icPrintFactor;
            btnPrintFish.Text = IconText.icPrintFish;
            btnSaveTemp.Text = IconText.icSaveTemp;
            btnClose.Text = IconText.icClose;
            btnPayment.Text = IconText.icPayment;
            // Non-admin users get SetButtonAllow only after captions, shortcuts and handlers are
            // in place; admins keep the buttons as set above.
            if (!IsAdmin)
                SetButtonAllow();
        }
        void SetIcons()
        {
            btnInsert.Font = iconFont;
            btnOk.Font = iconFont;
            btnPrintFactor.Font = iconFont;
            btnPrintFish.Font = iconFont;
            btnClose.Font = iconFont;
            btnSaveTemp.Font = iconFont;
            btnPrinterPower.Font = iconFont;
            btnMovaghatPrev.Font = iconFont;
            btnMovaghatNext.Font = iconFont;
            btnPayment.Font = iconFont;
            btnInsert.ForeColor = iconColor;
            btnOk.ForeColor = iconColor;
            btnPrintFactor.ForeColor = iconColor;
            btnPrintFish.ForeColor = iconColor;
            btnClose.ForeColor = iconColor;
            btnSaveTemp.ForeColor = iconColor;
            btnMovaghatPrev.ForeColor = iconColor;
            btnMovaghatNext.ForeColor = iconColor;
            btnPayment.ForeColor = iconColor;

            lblInsert.Font = textFont;
            lblInsertShortcut.Font = textFont;

            lblOk.Font = textFont;
            lblOkShortcut.Font = textFont;

            lblPrintFish.Font = textFontSmall;
            lblPrintFishShortcut.Font = textFont;

            lblPrintFactor.Font = textFontSmall;
            lblPrintFactorShortcut.Font = textFont;

            lblClose.Font = textFont;
            lblCloseShortcut.Font = textFont;

            lblSaveTemp.Font = textFontSmall;
            lblSaveTempShortcut.Font = textFont;

            lblPrinterPower.Font = textFont;

            lblMovaghatCaption.Font = textFont;

            lblLastPrice.Font = captionFont;
            lblLastPriceData.Font = captionFont;

            lblPayment.Font = textFont;
            lblPaymentShortcut.Font = textFont;

            // Every caption and shortcut label shares labelHeigth, and the insert panel height
            // below is summed from these values.
            lblInsert.Height = labelHeigth;
            lblInsertShortcut.Height = labelHeigth;
            lblOk.Height = labelHeigth;
            lblOkShortcut.Height = labelHeigth;
            lblPrintFish.Height = labelHeigth;
            lblPrintFishShortcut.Height = labelHeigth;
            lblPrintFactor.Height = labelHeigth;
            lblPrintFactorShortcut.Height = labelHeigth;
            lblClose.Height = labelHeigth;
            lblCloseShortcut.Height = labelHeigth;
            lblSaveTemp.Height = labelHeigth;
            lblSaveTempShortcut.Height = labelHeigth;
            lblPrinterPower.Height = labelHeigth;
            lblPayment.Height = labelHeigth;
            lblPaymentShortcut.Height = labelHeigth;

            // Controls Font 
            txtOrderYear.Font = softFont;
            txtOrderDay.Font = softFont;
            txtRecordDate.Font = softFont;
            cmbPersons.Font = softFont;
            chkIsReturn.Font = softFont;
            txtBarcode.Font = softFont;
            contextMenuStrip1.Font = softFont;
            cmsGroup.Font = softFont;
            cmsSubGroup.Font = softFont;
            txtTotalDiscount.Font = softFont;
            txtSumRowDiscount.Font = softFont;
            numDiscountPercent.Font = softFont;
            txtFactorDiscount.Font = softFont;
            txtQnt.Font = softFont;
            txtSalePrice.Font = softFont;
            txtRowDiscount.Font = softFont;
            txtSumRowTax.Font = softFont;
            txtDiscountTax.Font = softFont;
            txtTotalTax.Font = softFont;
            txtMovaghatNo.Font = bigFont;
            lstPersons.Font = softFont;
            chkOutGo.Font = softFont;

            txtOrderYear.ThemeName = ThemeName;
            txtOrderDay.ThemeName = ThemeName;
            txtRecordDate.ThemeName = ThemeName;
            txtBarcode.ThemeName = ThemeName;
            txtTotalDiscount.ThemeName = ThemeName;
            txtSumRowDiscount.ThemeName = ThemeName;
            txtFactorDiscount.ThemeName = ThemeName;
            txtQnt.ThemeName = ThemeName;
            txtSalePrice.ThemeName = ThemeName;
            txtRowDiscount.ThemeName = ThemeName;
            txtSumRowTax.ThemeName = ThemeName;
            txtDiscountTax.ThemeName = ThemeName;
            txtTotalTax.ThemeName = ThemeName;
            txtTotalPrice.ThemeName = ThemeName;


            //Controls Height
            txtMovaghatNo.Height = btnMovaghatNext.Height;

            // Each panel takes the width of the button it holds.
            pnlInsert.Width = btnInsert.Width;
            pnlOk.Width = btnOk.Width;
            pnlPrintFactor.Width = btnPrintFactor.Width;
            pnlPrintFish.Width = btnPrintFish.Width;
            pnlClose.Width = btnClose.Width;
            pnlSaveTemp.Width = btnSaveTemp.Width;
            pnlPrinterPower.Width = btnPrinterPower.Width;
            pnlPayment.Width = btnPayment.Width;
            txtQnt.Width = txtOrderDay.Width;

            lblMojudi.Height = txtQnt.Height;

            // The label heights set above must already be in place for this sum. Example: a
            // 60-high button with two 20-high labels gives a 100-high panel.
            pnlInsertButton.Height = btnInsert.Height + lblInsert.Height + lblInsertShortcut.Height;

            // txtH is one text box row plus 2 pixels of margin, reused for the box rows and, in
            // tax mode, for the sum rows.
            int txtH = txtOrderYear.Height + 2;
            pnlBox1.Height = txtH;
            pnlBox3.Height = txtH;
            pnlBox4.Height = btnDecQnt.Height + 2;
            // pnlBox1's height is counted twice, so the outer box holds four rows plus 35 pixels;
            // with txtH 26 and pnlBox4 32 that is 26 + 26 + 32 + 26 + 35 = 145.
            pnlBox.Height = pnlBox1.Height + pnlBox3.Height + pnlBox4.Height + pnlBox1.Height + 35;

            // pnlMovaghat is exactly as wide as its two arrow buttons and the number box between
            // them.
            pnlMovaghat.Width = btnMovaghatPrev.Width + btnMovaghatNext.Width + txtMovaghatNo.Width;
            pnlMovaghatButton.Height = btnMovaghatNext.Height;

            // disH splits the height left beside the printer button and its label into two equal
            // spacers. Example: a 100-high insert panel minus 60 + 20 leaves 20, halved to 10;
            // integer division drops an odd pixel.
            int disH = (pnlInsertButton.Height - (btnPrinterPower.Height + lblPrinterPower.Height)) / 2;
            lblMovaghatDis.Height = disH;
            lblPrinterPowerDis.Height = disH;
            lblLastPriceDis.Height = disH;
            lblLastPrice.Height = btnPrinterPower.Height;

            //pnlBoxSum 
            if (settingModel.IsTax)
            {
                // The grid layout and the totals box follow the same IsTax setting. The columns
                // built here must exist before FillDataGrid writes CommodityName and DetailID
                // cells.
                setRadColumsTax();

                pnlBoxSum2.Visible = true;
                pnlBoxSum1.Height = txtH;
                pnlBoxSum2.Height = txtH;
                pnlBoxSum3.Height = txtPayablePrice.Height;

                // Three sum rows plus 28 pixels; with txtH 26 and a 30-high payable box that is 26
                // + 26 + 30 + 28 = 110.
                int boxH = pnlBoxSum1.Height + pnlBoxSum2.Height + pnlBoxSum3.Height + 28;
                pnlBoxSum.Height = boxH;

            }
            else
            {
                // Without tax the grid has no RowTax column and pnlBoxSum2 is hidden.
                setRadColums();

                pnlBoxSum2.Visible = false;
                pnlBoxSum1.Height = txtH;

                pnlBoxSum3.Height = txtPayablePrice.Height;

                // Here the sum box height follows the three row buttons instead of the text rows.
                int boxH = btnInsertRow.Height + btnEdit.Height + btnDeleteRowS.Height;

                pnlBoxSum.Height = boxH;

            }
            // This makes lblJame, btnParsang and btnZero together as wide as btnUpdateWeight and
            // lblFee.
            int totalFeeWidth = btnUpdateWeight.Width + lblFee.Width;
            lblJame.Width = totalFeeWidth - (btnParsang.Width + btnZero.Width);

            cmsHalls.Font = softFont;
            cmbReserveMeal.Font = softFont;
            txtReserveDate.Font = softFont;
            cmbMeal.Font = softFont;
        }


        /// <summary>
        /// Rebuilds the non-tax columns from scratch; clearing first means a rebuild never keeps
        /// columns from the other layout. Each Add gives the column name, a header caption and the
        /// bound field name of the FactorDetailBLL items.
        /// </summary>
        void setRadColums()
        {

            radGridView1.Columns.Clear();
            radGridView1.AllowEditRow = true;

            radGridView1.Columns.Add("DetailID", "ردیف", "DetailID");
            radGridView1.Columns["DetailID"].Width = 60;
            radGridView1.Columns["DetailID"].ReadOnly = true;


            radGridView1.Columns.Add("CommodityName", "نام کالا", "CommodityName");
            radGridView1.Columns["CommodityName"].Width = 250;
            radGridView1.Columns["CommodityName"].ReadOnly = true;

            // Only Quantity, SalePrice and RowDiscount are editable; the row number, name and
            // computed payable stay read-only.
            radGridView1.Columns.Add("Quantity", "تعداد", "Quantity");
            radGridView1.Columns["Quantity"].Width = 80;
            radGridView1.Columns["Quantity"].ReadOnly = false;

            radGridView1.Columns.Add("SalePrice", "فی فروش", "SalePrice");
            radGridView1.Columns["SalePrice"].Width = 100;
            // The ###,### format groups thousands and shows nothing for a zero value.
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
        /// Same layout as setRadColums with a read-only RowTax column added before RowPayablePrice;
        /// changes to shared columns belong in both methods.
        /// </summary>
        void setRadColumsTax()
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
        #endregion

        //Control Method
        #region Class Method
        protected override void FillDataGrid()
        {
            // Setting DataSource to null first forces a full rebind, so rows added to or removed
            // from FactorDetail since the last bind appear.
            radGridView1.DataSource = null;
            radGridView1.DataSource = factorBLL.FactorDetail;

            // Grid row i is written from FactorDetail[i]. The name comes from the first entry of
            // its Commodity list, so each detail needs at least one entry.
            for (int i = 0; i < factorBLL.FactorDetail.Count; i++)
            {
                radGridView1.Rows[i].Cells["CommodityName"].Value = factorBLL.FactorDetail[i].Commodity[0].Name;

                // A detail with a non-empty Sharh gets a YellowGreen row-number cell; other cells
                // have their style reset, which clears a highlight left from an earlier fill.
                if (factorBLL.FactorDetail[i].Sharh != null && factorBLL.FactorDetail[i].Sharh != "")
                {
                    var dstFrmloCell = radGridView1.Rows[i].Cells["DetailID"];
                    dstFrmloCell.Style.CustomizeFill = true;
                    dstFrmloCell.Style.BackColor = Color.YellowGreen;
                    dstFrmloCell.Style.DrawFill = true;
                }
                else
                {
                    var dstFrmloCell = radGridView1.Rows[i].Cells["DetailID"];
                    dstFrmloCell.Style.CustomizeFill = true;
                    dstFrmloCell.Style.Reset();
                    dstFrmloCell.Style.DrawFill = true;
                }
            }
            // Totals are recomputed on every fill, so any change shown through FillDataGrid also
            // updates the sum boxes.
            CalSum();
        }
        protected override void GetDetailId()
        {
            try
            {
                // The bound item behind the current row is its FactorDetailBLL. With no current
                // row the member access throws and the catch sets detailId to 0, so 0 means no row
                // is selected.
                FactorDetailBLL detail = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
                if (radGridView1.RowCount != 0)
                    detailId = detail.DetailID;
                else
                    detailId = 0;

            }
            catch
            {
                detailId = 0;
            }
        }
        void FillBox(DocRefrenceBLL docRef)
        {
            // A null reference leaves the form unchanged.
            if (docRef != null)
            {
                List<ReservasionBLL> lstRes = new List<ReservasionBLL>();
                // Only the first reservation of the reference is used, and its MealID is applied
                // as an index into cmbReserveMeal, so meal ids must match that list's order.
                lstRes = ReservasionBLL.GetList(ConnectionString, docRef.ID);
                if (lstRes != null && lstRes.Count != 0)
                {
                    cmbReserveMeal.SelectedIndex = lstRes[0].MealID;
                    txtReserveDate.Text = lstRes[0].ReserveDate;
                }
                txtOrderYear.Text = docRef.OrderYear.ToString();
                txtOrderDay.Text = docRef.OrderDay.ToString();
                txtRecordDate.Text = docRef.RecordDate;
                // factorBLL is created only when still null; a reference without an invoice keeps
                // the current factorBLL and its rows.
                if (factorBLL == null)
                    factorBLL = new FactorBLL();
                if (docRef.Factor != null)
                {
                    // Only the first invoice is loaded. Its discount must reach txtFactorDiscount
                    // before FillDataGrid, because CalSum reads that box.
                    factorBLL = docRef.Factor[0];

                    cmbPersons.SelectedValue = factorBLL.TarafTafsiliID;
                    chkIsReturn.Checked = factorBLL.IsReturnFactor;
                    deliveryTafsiliID = factorBLL.DeliveryTafsiliID;
                    txtFactorDiscount.Text = factorBLL.FactorDiscount.ToString();

                    cmbMeal.SelectedIndex = factorBLL.MealID;
                    chkOutGo.Checked = factorBLL.OutGo;
                    FillDataGrid();
                }
                else
                {
                    // With no invoice the order comes from the reservation. A reference that has
                    // neither an invoice nor a reservation keeps the current person.
                    if (lstRes != null && lstRes.Count != 0)
                        cmbPersons.SelectedValue = lstRes[0].PersonsID;
                    // The order meal follows the reservation meal set above, or whatever
                    // cmbReserveMeal already showed when there was no reservation.
                    cmbMeal.SelectedIndex = cmbReserveMeal.SelectedIndex;

                    FillDataGrid();
                }

                // Focus returns to the barcode box with its text selected, so the next scan
                // replaces it.
                txtBarcode.Focus();
                txtBarcode.SelectAll();
                // FillPersons reads refId to decide whether inactive persons are listed.
                refId = docRef.ID;

                // Green marks a zero txtMande (payable minus deposit); CalSum applies the same
                // rule.
                if (txtMande.Text == "0")
                    txtMande.BackColor = Color.Green;
                else
                    txtMande.BackColor = SystemColors.ActiveCaptionText;

                // LockForm runs last, after every control has been filled.
                LockForm();

            }
        }
        void FillPersons()
        {
            // A new document (refId 0) lists only active persons; an opened one lists all, so a
            // person deactivated after the document was made can still be shown.
            persons = PersonsBLL.GetList(ConnectionString);
            if (refId == 0)
                persons = persons.Where(x => x.IsActive==true).ToList();

            // ValueMember and DisplayMember are set before DataSource, so the binding uses
            // TafsiliID and Name from the start.
            cmbPersons.ValueMember = "TafsiliID";
            cmbPersons.DisplayMember = "Name";
            cmbPersons.DataSource = persons;
            // A nonzero PersonsTafsiliId from settings becomes the default selection; FillBox may
            // later replace it.
            if (settingModel.PersonsTafsiliId != 0)
                cmbPersons.SelectedValue = settingModel.PersonsTafsiliId;
        }
        string GetMoney(string money)
        {
            // Example: "1234567" becomes "1,234,567". The ### pattern turns 0 into an empty
            // string, and text that is not a number makes Convert.ToDecimal throw.
            return Convert.ToDecimal(money).ToString("###,###");
        }
        //Calculate

        protected override void CalSum()
        {
            // Example: one row with RowDiscount 500, Quantity 2, RowTotalPrice 100,000 and RowTax
            // 9,000, an invoice discount of 2,000 and a deposit of 50,000 give row discounts
            // 1,000, total discount 3,000, discount tax 180, tax 8,820, payable 105,820 and
            // txtMande 55,820.
            decimal sumRowDiscount = 0;
            decimal factorDiscount = 0;
            decimal sumdiscount = 0;
            decimal sumRowTax = 0;
            decimal sumdiscountTax = 0;
            decimal sumTax = 0;
            decimal totalPirce = 0;
            decimal payablePrice = 0;
            decimal deposit = 0;
            decimal mande = 0;

            for (int i = 0; i < factorBLL.FactorDetail.Count; i++)
            {
                // RowDiscount is scaled by Quantity here, while RowTotalPrice and RowTax are
                // summed as they stand.
                sumRowDiscount += factorBLL.FactorDetail[i].RowDiscount * (decimal)factorBLL.FactorDetail[i].Quantity;
            }
            // An empty discount box counts as 0; any other text must parse as a decimal or
            // Convert.ToDecimal throws.
            if (txtFactorDiscount.Text != "")
                factorDiscount = Convert.ToDecimal(txtFactorDiscount.Text);

            sumdiscount = sumRowDiscount + factorDiscount;

            if (settingModel.IsTax)
            {
                sumRowTax = factorBLL.FactorDetail.Sum(x => x.RowTax);
                // The tax taken off for the invoice discount is 9 percent of that discount, and it
                // is applied only when the rows carry some tax.
                if (sumRowTax != 0)
                    sumdiscountTax = factorDiscount * 9 / 100;
                sumTax = sumRowTax - sumdiscountTax;
            }
            // With IsTax off, sumRowTax, sumdiscountTax and sumTax stay 0, so the payable is just
            // the total minus the discounts.
            totalPirce = factorBLL.FactorDetail.Sum(x => x.RowTotalPrice);

            // docRef here is the form's member, not FillBox's parameter; only its first Resid
            // entry counts as the deposit, and with no Resid list the deposit is 0.
            if (docRef.Resid != null)
                deposit = docRef.Resid[0].PriceSum;

            payablePrice = totalPirce + sumTax - sumdiscount;
            mande = payablePrice - deposit;

            //show
            txtSumRowDiscount.Text = sumRowDiscount.ToString();
            txtTotalDiscount.Text = sumdiscount.ToString();

            txtSumRowTax.Text = sumRowTax.ToString();
            txtDiscountTax.Text = sumdiscountTax.ToString();
            txtTotalTax.Text = sumTax.ToString();

            txtTotalPrice.Text = totalPirce.ToString();
            txtPayablePrice.Text = payablePrice.ToString();
            txtMande.Text = mande.ToString();

            // Payment is enabled for any nonzero result, negative included, and the button and its
            // menu item are switched together.
            if (mande != 0)
            { btnPayment.Enabled = true; tsPayment.Enabled = true; }
            else
            { btnPayment.Enabled = false; tsPayment.Enabled = false; }
            if (txtMande.Text == "0")
                txtMande.BackColor = Color.Green;
            else
                txtMande.BackColor = SystemColors.ActiveCaptionText;
        }
        void CalDiscountPercent()
        {
            decimal percent = 0;
            decimal totalPirce = 0;
            decimal factorDiscount = 0;

            totalPirce = factorBLL.FactorDetail.Sum(x => x.RowTotalPrice);
            if (txtFactorDiscount.Text != "")
                factorDiscount = Convert.ToDecimal(txtFactorDiscount.Text);
            if (factorDiscount != 0 && totalPirce != 0)
            {
                // Example: a 15,000 discount on a 60,000 total gives 25. A zero total leaves the
                // percent at zero.
                percent = (factorDiscount * 100) / totalPirce;
                numDiscountPercent.Value = percent;
            }
            else
            {
                numDiscountPercent.Value = 0;
            }

            // The typed amount is also stored in factorBLL.FactorDiscount, so the model matches
            // the box after the percent is updated.
            factorBLL.FactorDiscount = factorDiscount;

        }
        void CalDiscount()
        {
            // Works from percent to amount, the reverse of CalDiscountPercent. Example: 10 percent
            // of a 60,000 total gives 6,000, written to both txtFactorDiscount and
            // factorBLL.FactorDiscount; a zero percent sets the discount to 0.
            if (factorBLL.FactorDetail != null)
            {
                decimal totalPirce = 0;
                decimal percent = 0;
                decimal discount = 0;
                totalPirce = factorBLL.FactorDetail.Sum(x => x.RowTotalPrice);
                percent = numDiscountPercent.Value;
                if (percent != 0)
                {
                    discount = totalPirce * percent / 100;
                }
                else
                {
                    discount = 0;
                }
                txtFactorDiscount.Text = discount.ToString();
                factorBLL.FactorDiscount = discount;
            }
        }

        //Keyboard
        void GetComBarcode()
        {

            List<CommodityBLL> lstBar = new List<CommodityBLL>();
            // Exactly one match adds that commodity directly, with its first barcode's DefaultQnt,
            // or 1 when it has no barcode list. A null result, no match, several matches or any
            // exception, an empty barcode list included, fall back to ComSearch with the same
            // text.
            try
            {
                lstBar = CommodityBLL.GetList(ConnectionString, txtBarcode.Text);
                if (lstBar != null)
                {
                    if (lstBar.Count == 1)
                    {
                        if (lstBar[0].Barcode != null)
                            SetCommodity(lstBar[0].ID, lstBar[0].Barcode[0].DefaultQnt);
                        else
                            SetCommodity(lstBar[0].ID, 1);
                    }
                    else
                    {
                        ComSearch(txtBarcode.Text);
                    }

                }
                else
                {
                    ComSearch(txtBarcode.Text);
                }

            }
            catch
            {
                ComSearch(txtBarcode.Text);
            }
        }
        #endregion
    }
}
