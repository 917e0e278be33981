/*
 * Lays out the cash-sale screen, binds the current factor's detail rows to the grid and keeps the
 * discount, tax, total and remaining-balance boxes in step with them. SetIcons applies fonts and
 * sizes, and then the tax setting chooses which grid column set and summary rows are shown.
 * FillBox copies a saved document into the header fields and into factorBLL, and then calls
 * FillDataGrid, which rebinds the grid and runs CalSum. CalSum reads factorBLL, txtFactorDiscount
 * and docRef to fill every summary box and to switch payment on or off. CalDiscountPercent and
 * CalDiscount convert between the amount in txtFactorDiscount and the percent in
 * numDiscountPercent, and both write the result back to factorBLL.FactorDiscount.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using System.Linq;
using Telerik.WinControls.UI;
using System.Drawing;
using System.Data.SqlClient;
using SSP1126.PcPos;
using ShopAcc._00Settings.SettingsBLL;

namespace ShopAcc._03Documents.DocumentsForms
{
    public partial class FrmSaleCash : FrmSaleScreen
    {
        /// <summary>
        /// Applies the shared fonts, colours and theme, and then sizes panels from the heights and
        /// widths of their child controls, so the sizing must come after the font assignments that
        /// change those sizes.
        /// </summary>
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

            txtOrderYear.ThemeName = this.ThemeName;
            txtOrderDay.ThemeName = this.ThemeName;
            txtRecordDate.ThemeName = this.ThemeName;
            txtBarcode.ThemeName = this.ThemeName;
            txtTotalDiscount.ThemeName = this.ThemeName;
            txtSumRowDiscount.ThemeName = this.ThemeName;
            txtFactorDiscount.ThemeName = this.ThemeName;
            txtQnt.ThemeName = this.ThemeName;
            txtSalePrice.ThemeName = this.ThemeName;
            txtRowDiscount.ThemeName = this.ThemeName;
            txtSumRowTax.ThemeName = this.ThemeName;
            txtDiscountTax.ThemeName = this.ThemeName;
            txtTotalTax.ThemeName = this.ThemeName;
            txtTotalPrice.ThemeName = this.ThemeName;

            // Gives the number box the height of the navigation buttons; pnlMovaghat's width
            // further down is the sum of the widths of those three controls.
            txtMovaghatNo.Height = btnMovaghatNext.Height;
         
            // Each button panel takes its button's width, so a font change on a button carries
            // through to the width of its panel.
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
            
            // The insert column stacks a button and two labels, and its height is the figure that
            // the spacer labels below divide up.
            pnlInsertButton.Height = btnInsert.Height + lblInsert.Height + lblInsertShortcut.Height;
            // Adds two pixels of slack over a text box height, and this row height is reused for
            // the single-row panels here and in the summary area.
            var boxRowHeigth = txtOrderYear.Height + 2;
            pnlBox1.Height = boxRowHeigth;
            pnlBox3.Height = boxRowHeigth;
            pnlBox4.Height = btnDecQnt.Height + 2;
            // Adds pnlBox1's height twice, pnlBox3 and pnlBox4 once each, and a fixed 35 pixels.
            pnlBox.Height = pnlBox1.Height + pnlBox3.Height + pnlBox4.Height + pnlBox1.Height + 35;
            pnlMovaghat.Width = btnMovaghatPrev.Width + btnMovaghatNext.Width + txtMovaghatNo.Width;
            pnlMovaghatButton.Height = btnMovaghatNext.Height;


            // Half of what is left in the insert column after a printer-power button and its
            // label, with integer division dropping any odd pixel; for example (121 - (60 + 20)) /
            // 2 = 20 sets the height of the three spacer labels.
            var labelDis = (pnlInsertButton.Height - (btnPrinterPower.Height + lblPrinterPower.Height)) / 2;
            lblMovaghatDis.Height = labelDis;
            lblPrinterPowerDis.Height = labelDis;
            lblLastPriceDis.Height = labelDis;
            lblLastPrice.Height = btnPrinterPower.Height;

            // With tax on, the grid gets a RowTax column and the second summary row is shown, and
            // the summary panel is three rows plus 28 pixels; with tax off that row is hidden and
            // the panel height comes from the three row-edit buttons.
            if (settingModel.IsTax)
            {
                setRadColumsTax();
                pnlBoxSum2.Visible = true;
                pnlBoxSum1.Height = boxRowHeigth;
                pnlBoxSum2.Height = boxRowHeigth;
                pnlBoxSum3.Height = txtPayablePrice.Height;
                var sum = pnlBoxSum1.Height + pnlBoxSum2.Height + pnlBoxSum3.Height + 28;
                pnlBoxSum.Height = sum;
            }
            else
            {
                setRadColums();
                pnlBoxSum2.Visible = false;
                pnlBoxSum1.Height = boxRowHeigth;
                pnlBoxSum3.Height = txtPayablePrice.Height;
                var sum = btnInsertRow.Height + btnEdit.Height + btnDeleteRowS.Height;
                pnlBoxSum.Height = sum;
            }


            // Sizes lblJame so that it, btnParsang and btnZero together span the combined width of
            // btnUpdateWeight and lblFee.
            var WidthSumm = btnUpdateWeight.Width + lblFee.Width;
            lblJame.Width = WidthSumm - (btnParsang.Width + btnZero.Width);


            DateEvents();
        }


        /// <summary>
        /// Rebuilds the non-tax columns, each bound to the detail property of the same name; only
        /// Quantity, SalePrice and RowDiscount can be edited, and the ###,### format adds group
        /// separators and shows a zero value as blank.
        /// </summary>
        private void setRadColums()
        {
            // Clearing first lets this method, or its tax counterpart, run again without adding
            // duplicate columns.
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

            radGridView1.Columns.Add("RowPayablePrice", "قابل پرداخت", "RowPayablePrice");
            radGridView1.Columns["RowPayablePrice"].Width = 110;
            radGridView1.Columns["RowPayablePrice"].FormatString = "{0:###,###}";
            radGridView1.Columns["RowPayablePrice"].ReadOnly = true;

        }

        /// <summary>
        /// Uses the same columns as setRadColums plus a read-only RowTax column before
        /// RowPayablePrice, so any change to a shared column has to be made in both methods.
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
        /// Setting DataSource to null first forces a full rebind even when the same list instance
        /// is assigned again.
        /// </summary>
        private void FillDataGrid()
        {
            radGridView1.DataSource = null;
            radGridView1.DataSource = factorBLL.FactorDetail;


            // Walks grid rows by the same index as FactorDetail, which pairs row i with detail i
            // only while the grid row order matches the list order.
            for (int i = 0; i < factorBLL.FactorDetail.Count; i++)
            {
                // The name comes from the first entry of the detail's Commodity list, so every
                // detail needs at least one commodity entry.
                radGridView1.Rows[i].Cells["CommodityName"].Value = factorBLL.FactorDetail[i].Commodity[0].Name;

                // A non-empty Sharh colours the row-number cell yellow-green; otherwise the style
                // is reset, which also clears a colour left over from an earlier fill.
                if (factorBLL.FactorDetail[i].Sharh != null && factorBLL.FactorDetail[i].Sharh != "")
                {
                    var desc = radGridView1.Rows[i].Cells["DetailID"];
                    desc.Style.CustomizeFill = true;
                    desc.Style.BackColor = Color.YellowGreen;
                    desc.Style.DrawFill = true;

                }
                else
                {
                    var desc = radGridView1.Rows[i].Cells["DetailID"];
                    desc.Style.CustomizeFill = true;
                    desc.Style.Reset();
                    desc.Style.DrawFill = true;
                }

            }

            // Totals are recomputed after every rebind, and FrmCashSale2.factorBLL is then pointed
            // at the same FactorBLL object so that both hold one shared factor.
            CalSum();

            FrmCashSale2.factorBLL = factorBLL;
        }

        /// <summary>
        /// Stores the current row's DetailID in detailId, and uses 0 when the grid is empty or when
        /// there is no current row or bound FactorDetailBLL, in which case the cast or access
        /// throws and the catch supplies 0.
        /// </summary>
        private void GetDetailId()
        {
            try
            {
                var detaildata = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
                if (radGridView1.RowCount != 0)
                    detailId = detaildata.DetailID;
                else detailId = 0;

            }
            catch
            {
                detailId = 0;
            }

        }

        /// <summary>
        /// Loads a saved document into the header boxes and makes its first Factor the working
        /// factorBLL, and then locks the form; a null docRef leaves everything unchanged.
        /// </summary>
        private void FillBox(DocRefrenceBLL docRef)
        {
            if (docRef != null)
            {
                txtOrderYear.Text = docRef.OrderYear.ToString();
                txtOrderDay.Text = docRef.OrderDay.ToString();
                txtRecordDate.Text = docRef.RecordDate;
                cmbPersons.SelectedValue = docRef.Factor[0].TarafTafsiliID;
                chkIsReturn.Checked = docRef.Factor[0].IsReturnFactor;
                if (factorBLL == null)
                    factorBLL = new FactorBLL();
                factorBLL = docRef.Factor[0];
                 // The discount text has to be set before FillDataGrid, because CalSum reads
                 // txtFactorDiscount.Text to compute the totals.
                 txtFactorDiscount.Text = factorBLL.FactorDiscount.ToString();
                FillDataGrid();
                txtBarcode.Focus();
                txtBarcode.SelectAll();
                // refId is set here, and FillPersons uses it to decide whether inactive persons
                // are listed.
                refId = docRef.ID;

                // txtMande was just written by CalSum through FillDataGrid, and green marks a
                // balance displayed as exactly "0".
                if (txtMande.Text == "0")
                    txtMande.BackColor = Color.Green;
                else
                    txtMande.BackColor = SystemColors.ActiveCaptionText;

                LockForm();
            }
        }

        /// <summary>
        /// Binds the person combo by TafsiliID; a new document (refId 0) lists only active persons,
        /// while a loaded one keeps inactive persons so its saved party is still in the list.
        /// </summary>
        private void FillPersons()
        {
            persons = PersonsBLL.GetList(ConnectionString);
            if (refId == 0)
                persons = persons.FindAll(x => x.IsActive == true);
            cmbPersons.ValueMember = "TafsiliID";
            cmbPersons.DisplayMember = "Name";
            cmbPersons.DataSource = persons;


            // The default person from the settings is selected only when one is configured, that
            // is, when the id is not 0.
            if (settingModel.PersonsTafsiliId != 0)
                cmbPersons.SelectedValue = settingModel.PersonsTafsiliId;

        }
        /// <summary>
        /// Parses the text and regroups it, so "1234567" becomes "1,234,567" using the current
        /// culture's separator; "0" formats as an empty string, and empty or non-numeric text
        /// throws FormatException.
        /// </summary>
        private string GetMoney(string money)
        {
            return Convert.ToDecimal(money).ToString("###,###");
        }

        /// <summary>
        /// Recomputes every summary figure from the detail rows, the factor discount text and any
        /// receipt held on docRef, so docRef must be non-null by the time this runs.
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
            decimal PrevPrice = 0;
            decimal MandePrice = 0;

            for (int i = 0; i < factorBLL.FactorDetail.Count; i++)
            {
                // The row discount is per unit and is scaled by Quantity, so a discount of 500 on
                // 3 units adds 1500.
                SumRowDiscount = SumRowDiscount + (factorBLL.FactorDetail[i].RowDiscount * (decimal)factorBLL.FactorDetail[i].Quantity);
            }


            // An empty discount box counts as 0, and non-numeric text throws.
            if (txtFactorDiscount.Text != "")
                FactorDiscount = Convert.ToDecimal(txtFactorDiscount.Text);


            TotalDiscount = SumRowDiscount + FactorDiscount;

            if (settingModel.IsTax)
            {
                // When the rows carry tax, 9 percent of the factor discount is taken off the
                // summed row tax; a factor discount of 10000 removes 900, and if there is no row
                // tax nothing is removed.
                SumRowTax = factorBLL.FactorDetail.Sum(x => x.RowTax);

                if (SumRowTax != 0)
                    DiscountTax = FactorDiscount * 9 / 100;


                TotalTax = SumRowTax - DiscountTax;
            }
             

                // The gross total comes from RowTotalPrice and is summed whether or not tax is on.
                TotalPrice = factorBLL.FactorDetail.Sum(x => x.RowTotalPrice);
            // The first receipt's PriceSum is subtracted later to give the remaining balance, and
            // when docRef.Resid is null that amount stays at 0.
            if (docRef.Resid !=null )
            {
                PrevPrice = docRef.Resid[0].PriceSum;
            }
            // For example, a total of 100000 plus tax of 9000 minus a discount of 5000 gives
            // 104000 payable; with a receipt of 50000 the remaining balance is 54000.
            PayablePrice = (TotalPrice + TotalTax) - TotalDiscount;

            MandePrice = PayablePrice - PrevPrice;

            txtSumRowDiscount.Text = SumRowDiscount.ToString();
            txtTotalDiscount.Text = TotalDiscount.ToString();
            txtSumRowTax.Text = SumRowTax.ToString();
            txtDiscountTax.Text = DiscountTax.ToString();
            txtTotalTax.Text = TotalTax.ToString();
            txtTotalPrice.Text = TotalPrice.ToString();
            txtPayablePrice.Text = PayablePrice.ToString();
            txtMande.Text = MandePrice.ToString(); 
            // Payment stays available for any non-zero balance, including a negative one.
            if (MandePrice != 0)
            {
                btnPayment.Enabled = true;
               tsPayment.Enabled= true;
            }
            else
            {
                btnPayment.Enabled = false;
                tsPayment.Enabled =false;
            }

            if (txtMande.Text == "0")
                txtMande.BackColor = Color.Green;
            else
                txtMande.BackColor = SystemColors.ActiveCaptionText; 

        }

        /// <summary>
        /// Derives the percent from the typed amount, so 5000 on a total of 200000 gives 2.5; a
        /// zero total or zero amount sets 0, which also avoids dividing by zero.
        /// </summary>
        private void CalDiscountPercent()
        {
            decimal TotalPrice = 0;
            decimal DiscountPercent = 0;
            decimal FactorDiscount = 0;
            TotalPrice = factorBLL.FactorDetail.Sum(x => x.RowTotalPrice);

            if (txtFactorDiscount.Text != "")
                FactorDiscount = Convert.ToDecimal(txtFactorDiscount.Text);

            if (FactorDiscount != 0 && TotalPrice != 0)
            {
                DiscountPercent = FactorDiscount * 100 / TotalPrice;
                numDiscountPercent.Value = DiscountPercent;
            }
            else
            {
                numDiscountPercent.Value = 0;
            }

            // The amount read from the box is stored on the factor whether or not a percent could
            // be computed.
            factorBLL.FactorDiscount = FactorDiscount;
        }

        /// <summary>
        /// Derives the amount from the percent box, so 10 percent of 250000 writes 25000 to both
        /// txtFactorDiscount and factorBLL; nothing changes when FactorDetail is null.
        /// </summary>
        private void CalDiscount()
        {
            if (factorBLL.FactorDetail != null)
            {
                decimal TotalPrice = 0;
                decimal DiscountPercent = 0;
                decimal FactorDiscount = 0;
                TotalPrice = factorBLL.FactorDetail.Sum(x => x.RowTotalPrice);

                DiscountPercent = numDiscountPercent.Value;

                if (DiscountPercent != 0)
                {
                    FactorDiscount = TotalPrice * DiscountPercent / 100;

                }
                else
                {
                    FactorDiscount = 0;
                }

                txtFactorDiscount.Text = FactorDiscount.ToString();
                factorBLL.FactorDiscount = FactorDiscount;
            }
        }

        /// <summary>
        /// Adds the commodity directly only when the barcode text matches exactly one item, using
        /// the DefaultQnt of its first barcode, or 1 when it has no Barcode list. No match, several
        /// matches, a null result or any exception, including an empty Barcode list, falls back to
        /// ComSearch with the typed text.
        /// </summary>
        private void GetComBarcode()
        {
            var comList = new List<CommodityBLL>();


            try
            {
                comList = CommodityBLL.GetList(ConnectionString, txtBarcode.Text);

                if (comList != null)
                {
                    if (comList.Count == 1)
                    {
                        if (comList[0].Barcode != null)
                            SetCommodity(comList[0].ID, comList[0].Barcode[0].DefaultQnt);
                        else
                            SetCommodity(comList[0].ID, 1);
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
    }
}
