/*
 * Handles the events of a restaurant point-of-sale form. Loading applies settings and colours,
 * fills the lookups, loads the reservation list and starts a 30-second timer that reloads
 * reservations whenever a flag file in the startup folder reads "1". Barcode entry, the quantity
 * buttons, the numeric keypad and in-grid edits all change the bound FactorDetailBLL rows and then
 * redraw the grid through FillDataGrid or FillRow. Customer lookup, balance display and side
 * dialogs share the persons list and the form-level factorDetailBLL, and closing with unsaved rows
 * asks whether to save first.
 */
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Telerik.WinControls;
using ShopAcc._00Settings;
using BCSApi;
using SolriVel;
using System.IO;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._00Settings.SettingForms;
using SettingForms = ShopAcc._00Settings.SettingForms;
using System.Data.Common;
using System.Runtime.Remoting.Messaging;
using AxWMPLib;
using System.Media;
using FontFamily = System.Drawing.FontFamily;
using System.Data.SqlClient;
using System.Runtime.Remoting.Contexts;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;
using PcPosClassLibrary;
using System.Xml.Linq;
using System.Net.Http;
using ShopAcc._02Definition.DefinitionForms;
using System.Diagnostics.Eventing.Reader;
using Newtonsoft.Json;
using bravilia;
using AlriLio;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurant : FrmSaleRestaurantBase
    {



        /// <summary>
        /// The argument is used directly as the discount percentage. The recalculation runs only
        /// once a payable price is shown: CalDiscount first, then CalSum, which totals using the
        /// new discount.
        /// </summary>
        private void SetDiscount(int itemId)
        {
            if (txtPayablePrice.Text != "")
            {
                numDiscountPercent.Value = Convert.ToDecimal(itemId.ToString());
                CalDiscount();
                CalSum();
            }
        }




        /// <summary>
        /// Runs once when the form opens. If LoadFormSetting fails, none of the setup below runs
        /// and the form closes.
        /// </summary>
        private void FrmSaleRestaurant_Load(object sender, EventArgs e)
        {
            if (!LoadFormSetting())
            {
                // Closing is posted through BeginInvoke, so it runs after this Load handler has
                // returned rather than from inside it.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            else
            {

                // The grid style and font must be set before the lookups and buttons below are
                // filled.
                CommonSetting.MiniGridViewSetting(radGridView1, softFont);

                //فونت و رنگ محیط مرتبط با منوهای فونت و رنگ محیط- به این شکل برنامه سریعتر لود میشود (نسبت به این که در کلاس جنرال هر بار رنگ را بخواند)
                fontColor = FontColorSettingModel.GetFontColor();
                SetButtons();
                SetIcons();
                FillPersons();
                // Both the record date and the reservation date start as "now". The reservation
                // list below is queried for this date.
                txtRecordDate.Text = now;
                txtReserveDate.Text = now;
                // A nonzero refId opens an existing document reference. Next and previous
                // navigation are disabled so the form stays on that document.
                if (refId != 0)
                {
                    docRef = DocRefrenceBLL.Retrieve(ConnectionString, refId);
                    FillBox(docRef);
                    btnNext.Enabled = false;
                    btnPrev.Enabled = false;
                }
                //point of sale
                this.txtBarcode.Focus();
                this.txtBarcode.SelectAll();

                // Shows the number of records returned by GetMovaghat. When it returns null, the
                // text box keeps its current text.
                lstMovaghat = FactorBLL.GetMovaghat();
                if (lstMovaghat != null) txtMovaghatNo.Text = lstMovaghat.Count.ToString();

                // The slip printer settings are read once here and kept for the life of the form.
                fishPrinterSetting = FishPrinterModel.Get();

                // Set to true here and back to false in FormClosed.
                IsOn = true;


                // Every control from here down to cmbReserveMeal starts in the "leave" colour
                // pair, the same pair the focus handlers restore when a control loses focus.
                lblMojudi.BackColor = leaveBackColor;
                lblMojudi.ForeColor = leaveForeColor;

                cmbPersons.BackColor = leaveBackColor;
                cmbPersons.ForeColor = leaveForeColor;

                txtRecordDate.BackColor = leaveBackColor;
                txtRecordDate.ForeColor = leaveForeColor;

                txtReserveDate.BackColor = leaveBackColor;
                txtReserveDate.ForeColor = leaveForeColor;

                numDiscountPercent.BackColor = leaveBackColor;
                numDiscountPercent.ForeColor = leaveForeColor;

                contextMenuStrip1.BackColor = leaveBackColor;
                contextMenuStrip1.ForeColor = leaveForeColor;

                cmsGroup.BackColor = leaveBackColor;
                cmsGroup.ForeColor = leaveForeColor;

                cmsSubGroup.BackColor = leaveBackColor;
                cmsSubGroup.ForeColor = leaveForeColor;

                lstPersons.BackColor = leaveBackColor;
                lstPersons.ForeColor = leaveForeColor;

                cmbMeal.BackColor = leaveBackColor;
                cmbMeal.ForeColor = leaveForeColor;

                cmbReserveMeal.BackColor = leaveBackColor;
                cmbReserveMeal.ForeColor = leaveForeColor;

                //صفحه فروش را فعال میکند
                radPageView1.SelectedPage = pgSale;

                //جدول ریزرو
                lstReserve = RestaurantBLL.ReservasionBLL.GetList(ConnectionString, txtReserveDate.Text, cmbReserveMeal.SelectedIndex);

                //لیست جدید
                lstNewReserve = new List<RestaurantBLL.ReservasionBLL>();

                // Builds the hall table buttons from the lstReserve list loaded above, so the list
                // must be loaded first.
                FillHallTablesBtn();
                SetSubGroupButtonWidth();
                DateEvents();
                this.ContextMenuStrip = contextMenuStrip1;

                reservasionTimer.Interval = 30000; // 1000 ms = 1 second
                // The handler is attached at each Load, and the timer keeps ticking until the form
                // is disposed.
                reservasionTimer.Tick += ReservasionTimer_Tick;
                reservasionTimer.Start();
            }
        }



        /// <summary>
        /// Polls a flag file in the application folder. The content must be exactly "1"; any other
        /// text, or no file at all, leaves the reservations as they are.
        /// </summary>
        private void ReservasionTimer_Tick(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(Application.StartupPath + "/ResUpdate.json"))
            {
                string res = File.ReadAllText(Application.StartupPath + "/ResUpdate.json");

                if (res == "1")
                {

                    //جدول ریزرو
                    lstReserve = RestaurantBLL.ReservasionBLL.GetList(ConnectionString, txtReserveDate.Text, cmbReserveMeal.SelectedIndex);
                    // The reload uses the reservation date and meal selected at this moment, not
                    // the ones from Load.
                    FillHallTablesBtn();

                    // Writing "0" clears the flag, so later ticks skip the reload until something
                    // writes "1" again.
                    System.IO.File.WriteAllText(Application.StartupPath + "/ResUpdate.json", "0");
                }
            }
        }

        /// <summary>
        /// Applies softFont to every formatted cell, header cells included. The next handler then
        /// sets gridFont on header cells only.
        /// </summary>
        private void rad_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.Font = softFont;
        }

        private void rad_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            GridHeaderCellElement header = e.CellElement as GridHeaderCellElement;

            if (header != null)
            {
                header.Font = gridFont;
            }
        }

        /// <summary>
        /// All four button panels are resized together, so their widths follow the splitter panel's
        /// new size.
        /// </summary>
        private void splitContainer1_Panel1_SizeChanged(object sender, EventArgs e)
        {
            SetGroupButtonWidth();
            SetSubGroupButtonWidth();
            SetHallsButtonWidth();
            SetHallTablesButtonWidth();
        }

        /// <summary>
        /// The totals are recalculated before the text is reformatted. Valid input is rewritten
        /// with group separators, for example "12500" becomes "12,500", and the caret is moved to
        /// the end so typing can continue.
        /// </summary>
        private void txtFactorDiscount_TextChanged(object sender, EventArgs e)
        {
            CalDiscountPercent();
            CalSum();
            var rad = (RadTextBox)sender;
            if (rad.Text != string.Empty)
            {
                try
                {
                    // This conversion only checks the text. Input it cannot read ends up in the
                    // catch block, which shows an error and reselects the text.
                    var x = Convert.ToDecimal(rad.Text);
                    rad.Text = string.Format("{0:N0}", double.Parse(rad.Text.Replace(",", "")));
                    rad.Select(rad.Text.Length, 0);
                }
                catch
                {
                    string message = "فرمت وارد شده نادرست است";
                    SettingForms.FrmMessageOk frm = new FrmMessageOk();
                    frm.message = message;
                    frm.caption = "خطای ورود اطلاعات";
                    frm.font = softFont;
                    frm.iconText = "times-circle";
                    frm.iconColor = System.Drawing.Color.Red;
                    frm.Width = 480;
                    frm.Height = 200;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    rad.Focus();
                    rad.SelectAll();
                }
            }

        }

        /// <summary>
        /// Same recalculation as SetDiscount, but gated on the total price text instead of the
        /// payable price text.
        /// </summary>
        private void numDiscountPercent_ValueChanged(object sender, EventArgs e)
        {
            if (txtTotalPrice.Text != "")
            {
                CalDiscount();
                CalSum();
            }
        }

        private void radGridView1_SelectionChanged(object sender, EventArgs e)
        {
            FillDetail();
        }

        private void numQnt_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtQnt_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void btnIncQnt_Click(object sender, EventArgs e)
        {
            // The row is read from the grid's current row before RowCount is checked.
            FactorDetailBLL factorDetailBLL = (FactorDetailBLL)radGridView1.CurrentRow?.DataBoundItem;
            if (radGridView1.RowCount != 0)
            {
                // Adds one unit and recomputes the row. RowDiscount counts per unit: with
                // SalePrice 50000, RowDiscount 5000 and quantity going from 2 to 3, RowTotalPrice
                // becomes 150000 and RowPayablePrice 150000 - 15000 = 135000.
                factorDetailBLL.Quantity = factorDetailBLL.Quantity + 1;
                txtQnt.Text = factorDetailBLL.Quantity.ToString();
                factorDetailBLL.RowTotalPrice = factorDetailBLL.SalePrice * (decimal)factorDetailBLL.Quantity;
                factorDetailBLL.RowPayablePrice = factorDetailBLL.RowTotalPrice - factorDetailBLL.RowDiscount * (decimal)factorDetailBLL.Quantity;
                FillDataGrid();
                // Reselects the changed row by position, which depends on DetailID being one more
                // than the row's index in the grid.
                radGridView1.Rows[factorDetailBLL.DetailID -1].Cells[0].BeginEdit();
            }
        }

        private void btnDecQnt_Click(object sender, EventArgs e)
        {
            FactorDetailBLL factorDetailBLL = (FactorDetailBLL)radGridView1.CurrentRow?.DataBoundItem;
            // A quantity of 1 stays at 1, while 1.5 may drop to 0.5, because only the result has
            // to stay above zero.
            if (radGridView1.RowCount != 0 && factorDetailBLL.Quantity - 1 > 0)
            {
                // The quantity is reduced by one only while the result stays above zero.
                factorDetailBLL.Quantity = factorDetailBLL.Quantity - 1;
                txtQnt.Text = factorDetailBLL.Quantity.ToString();
                factorDetailBLL.RowTotalPrice = factorDetailBLL.SalePrice * (decimal)factorDetailBLL.Quantity;
                factorDetailBLL.RowPayablePrice = factorDetailBLL.RowTotalPrice - factorDetailBLL.RowDiscount * (decimal)factorDetailBLL.Quantity;
                FillDataGrid();
                radGridView1.Rows[factorDetailBLL.DetailID - 1].Cells[0].BeginEdit();
            }
        }

        /// <summary>
        /// Opens the on-screen number pad. The typed text comes back in its res field, and only an
        /// OK result is acted on.
        /// </summary>
        private void txtQnt_Click(object sender, EventArgs e)
        {
            FrmNumKeyboard frmNumKeyboard = new FrmNumKeyboard();
            frmNumKeyboard.ShowDialog();
            if (frmNumKeyboard.DialogResult == DialogResult.OK)
            {
                FactorDetailBLL factorDetailBLL = (FactorDetailBLL)radGridView1.CurrentRow?.DataBoundItem;
                // Text that is no number above zero leaves the row as it was.
                if (radGridView1.RowCount != 0 && float.TryParse(frmNumKeyboard.res, out float qnt) && qnt > 0)
                {
                    // A quantity from the keypad may be fractional. The row totals are then
                    // rebuilt with the same per-unit discount formula as the plus and minus
                    // buttons.
                    factorDetailBLL.Quantity = qnt;
                    txtQnt.Text = factorDetailBLL.Quantity.ToString();
                    factorDetailBLL.RowTotalPrice = factorDetailBLL.SalePrice * (decimal)factorDetailBLL.Quantity;
                    factorDetailBLL.RowPayablePrice = factorDetailBLL.RowTotalPrice - factorDetailBLL.RowDiscount * (decimal)factorDetailBLL.Quantity;
                    FillDataGrid();
                    radGridView1.Rows[factorDetailBLL.DetailID - 1].Cells[0].BeginEdit();
                }
            }
        }


        /// <summary>
        /// Enter stores the typed per-unit discount on the current row. (SalePrice - RowDiscount) *
        /// Quantity gives the same payable amount as the formula used by the quantity buttons.
        /// </summary>
        private void txtRowDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (radGridView1.RowCount != 0)
                {
                    FactorDetailBLL factorDetailBLL = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
                    decimal rowDiscount;
                    // Text that does not parse as a decimal changes nothing, and no message is
                    // shown.
                    if (txtRowDiscount.Text != "" && decimal.TryParse(txtRowDiscount.Text, out rowDiscount))
                    {
                        factorDetailBLL.RowDiscount = rowDiscount;
                        factorDetailBLL.RowTotalPrice = factorDetailBLL.SalePrice * (decimal)factorDetailBLL.Quantity;
                        factorDetailBLL.RowPayablePrice = (factorDetailBLL.SalePrice - factorDetailBLL.RowDiscount) * (decimal)factorDetailBLL.Quantity;
                        FillDataGrid();
                    }
                }
            }
        }

        /// <summary>
        /// Enter replaces the current row's unit price. Both row totals are recomputed with the
        /// existing discount and quantity.
        /// </summary>
        private void txtSalePrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (radGridView1.RowCount != 0)
                {
                    FactorDetailBLL factorDetailBLL = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
                    decimal salePrice;
                    if (txtSalePrice.Text != "" && decimal.TryParse(txtSalePrice.Text, out salePrice))
                    {
                        factorDetailBLL.SalePrice = salePrice;
                        factorDetailBLL.RowTotalPrice = factorDetailBLL.SalePrice * (decimal)factorDetailBLL.Quantity;
                        factorDetailBLL.RowPayablePrice = (factorDetailBLL.SalePrice - factorDetailBLL.RowDiscount) * (decimal)factorDetailBLL.Quantity;
                        FillDataGrid();
                    }
                }
            }
        }

        private void FrmSaleCash_FormClosed(object sender, FormClosedEventArgs e)
        {
            IsOn = false;
        }

        /// <summary>
        /// The prompt appears only while the invoice has rows. Yes saves first and keeps the form
        /// open if Save fails, Cancel keeps it open, and any other answer closes without saving.
        /// </summary>
        private void FrmSaleCash_FormClosing(object sender, FormClosingEventArgs e)
        {
             
            if (radGridView1.RowCount != 0)
            {                
                System.Windows.Forms.DialogResult res = CloseMessage();
                if (res == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!Save()) e.Cancel = true;
                }
                if (res == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }


        private void btnSetting_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On Enter, input matching a length and two-character prefix pair below is sent to
        /// GetScaleBarcode. Anything else is looked up by GetComBarcode.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Empty input is ignored.
                if (txtBarcode.Text == "") return;
                // Substring(0, 2) is reached only after the length has been checked, so the text
                // always holds at least two characters here.
                if (txtBarcode.Text.Length == 24 && txtBarcode.Text.Substring(0, 2) == "35")
                {
                    GetScaleBarcode();
                }
                else if (txtBarcode.Text.Length == 13 && txtBarcode.Text.Substring(0, 2) == "21")
                {
                    GetScaleBarcode();
                }
                else if (txtBarcode.Text.Length == 13 && txtBarcode.Text.Substring(0, 2) == "22")
                {
                    GetScaleBarcode();
                }
                else if (txtBarcode.Text.Length == 13 && txtBarcode.Text.Substring(0, 2) == "20")
                {
                    GetScaleBarcode();
                }
                else
                {
                    GetComBarcode();
                    // After a normal barcode lookup, focus returns to the barcode box with its
                    // text selected, so the next scan replaces it.
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }
            }
        }

        /// <summary>
        /// Opens the persons form in fast mode with admin rights. On OK the persons list is
        /// reloaded before the new person is selected, so the new entry is in the combo's data.
        /// </summary>
        private void btnAddPersons_Click(object sender, EventArgs e)
        {
            FrmPersons frm = new FrmPersons();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            frm.IsFast = true;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.ShowDialog();
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                FillPersons();
                cmbPersons.SelectedValue = frm.TafsiliId;
            }
        }

        private void btnGardeshHesab_Click(object sender, EventArgs e)
        {
            // Opens the account activity report for the selected person and the current fiscal
            // year. Convert.ToInt32 turns a null selection into 0.
            DocumentReports.AccountingReports.rptPersonsGardesh frm = new DocumentReports.AccountingReports.rptPersonsGardesh();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.SalMali = SalMali;
            frm.TafsiliId = Convert.ToInt32(cmbPersons.SelectedValue);
            frm.ConnectionString = ConnectionString;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ShowDialog();
        }


        private void btnCommodityGardesh_Click(object sender, EventArgs e)
        {
            // The commodity report opens only once a current commodity has been set, meaning
            // CurrentComId is nonzero.
            if (CurrentComId != 0)
            {
                DocumentReports.AnbarReports.RptCommodityGardesh frm = new DocumentReports.AnbarReports.RptCommodityGardesh();
                CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
                frm.ConnectionString = this.ConnectionString;
                frm.CommodityID = CurrentComId;
                frm.SalMali = SalMali;
                frm.btnPaintColor = btnPaintColor;
                frm.btnPrevewColor = btnPrevewColor;
                frm.btnCloseColor = btnCloseColor;
                frm.btnPrintColor = btnPrintColor;
                frm.btnSearchComColor = btnSearchComColor;
                frm.cmbBackColor = cmbBackColor;
                frm.FormBackColor = FormBackColor;
                frm.IsBorder = IsBorder;
                frm.ShowDialog();
            }
        }

        private void btnPersonsInfo_Click(object sender, EventArgs e)
        {
            FrmPersonsInfo frm = new FrmPersonsInfo();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.TafsiliId = Convert.ToInt32(cmbPersons.SelectedValue);
            frm.ConnectionString = ConnectionString;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.ShowDialog();
        }

        /// <summary>
        /// Shows the selected person's balance as an absolute amount with a separate sign label:
        /// one label for a positive balance, another for a negative one, and none for zero. For
        /// example, -2500000 shows "2,500,000" with the negative label.
        /// </summary>
        private void cmbPersons_SelectedIndexChanged(object sender, EventArgs e)
        {
            decimal mande = DocumentDetailBLL.MandeHesab(ConnectionString, Convert.ToInt32(cmbPersons.SelectedValue), SalMali);
            string sign = "";
            if (mande > 0) sign = "بد";
            if (mande < 0) sign = "بس";
            if (mande == 0) sign = "";
            decimal abs = Math.Abs(mande);
            // The "###,###" format prints an empty string for a zero balance.
            lblMandeHesab.Text = abs.ToString("###,###");
            lblTashkhis.Text = sign;
        }


        /// <summary>
        /// Enter in the grid opens the commodity search. On column 1 the search is prefilled with
        /// the first commodity name of the form-level factorDetailBLL; otherwise it starts empty.
        /// </summary>
        private void radGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            int colIndex = 0;
            if (e.KeyCode == Keys.Return)
            {
                if (radGridView1.RowCount != 0)
                {
                    colIndex = radGridView1.CurrentCell.ColumnIndex;
                    if (radGridView1.CurrentCell.ColumnIndex == 1)
                    {
                        string name = factorDetailBLL.Commodity[0].Name;
                        ComSearch(name);
                    }
                    else
                    {
                        ComSearch("");
                    }
                }
                else
                {
                    ComSearch("");
                }
            }
        }

        /// <summary>
        /// Enter in the order-year box loads that invoice through GetCurrentFactor. The box is
        /// editable only after the label is double-clicked.
        /// </summary>
        private void txtOrderYear_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                GetCurrentFactor();

        }

        private void txtOrderYear_DoubleClick(object sender, EventArgs e)
        {
              
        }

        /// <summary>
        /// When the typed text matches no combo item, the persons list is searched. A match is a
        /// name containing the text, or an exact match on code, person code or either mobile
        /// number.
        /// </summary>
        private void cmbPersons_Leave(object sender, EventArgs e)
        {
            if (cmbPersons.SelectedIndex < 0)
            {
                List<PersonsBLL> filteredList = new List<PersonsBLL>();
                filteredList = persons.FindAll((PersonsBLL x) => (x.Name.Contains(cmbPersons.Text)) || (x.Code == cmbPersons.Text) || (x.PersonsCode == cmbPersons.Text) || (x.Mobile1 == cmbPersons.Text) || (x.Mobile2 == cmbPersons.Text));
                if (filteredList.Count != 0)
                {
                    // A single match is selected at once. Several matches are shown in lstPersons
                    // just below pnlBox2, five combo-heights tall, and the choice is made with
                    // Enter.
                    if (filteredList.Count == 1)
                    {
                        cmbPersons.SelectedValue = filteredList[0].TafsiliID;
                    }
                    else
                    {
                        lstPersons.DataSource = filteredList;
                        lstPersons.Visible = true;
                        lstPersons.ValueMember = "TafsiliID";
                        lstPersons.DisplayMember = "Name";
                        lstPersons.Location = new Point(cmbPersons.Location.X, pnlBox2.Location.Y + pnlBox2.Height);
                        lstPersons.Width = cmbPersons.Width;
                        lstPersons.Height = 5 * cmbPersons.Height;
                        lstPersons.BackColor = leaveBackColor;
                        lstPersons.ForeColor = leaveForeColor;
                        lstPersons.Focus();
                        cmbPersons.BackColor = leaveBackColor;
                    }
                }
                else
                {
                    // No match opens the persons form so a new person can be added. On OK the list
                    // is reloaded and the new person selected.
                    FrmPersons frm = new FrmPersons();
                    CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
                    frm.IsAdmin = true;
                    frm.ConnectionString = ConnectionString;
                    frm.IsFast = true;
                    frm.leaveBackColor = leaveBackColor;
                    frm.leaveForeColor = leaveForeColor;
                    frm.enterBackColor = enterBackColor;
                    frm.enterForeColor = enterForeColor;
                    frm.iconColor = iconColor;
                    frm.iconHoverColor = iconHoverColor;
                    frm.ShowDialog();
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        FillPersons();
                        cmbPersons.SelectedValue = frm.TafsiliId;
                        cmbPersons.BackColor = leaveBackColor;
                    }
                }
            }
            else
            {
                // A valid selection hides any open match list and sends focus back to the barcode
                // box.
                cmbPersons.BackColor = leaveBackColor;
                lstPersons.Visible = false;
                this.txtBarcode.Focus();
                this.txtBarcode.SelectAll();
            }
        }

        /// <summary>
        /// Enter copies the highlighted match into the customer combo and returns focus to the
        /// barcode box.
        /// </summary>
        private void lstPersons_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                cmbPersons.SelectedValue = lstPersons.SelectedValue;
                lstPersons.Visible = false;
                this.txtBarcode.Focus();
                this.txtBarcode.SelectAll();
            }
        }

        /// <summary>
        /// Toggles the left panel. A splitter distance under 50 counts as collapsed and is opened
        /// to a third plus a twentieth of the form width (a 1200-wide form gives 400 + 60 = 460);
        /// any wider distance collapses it to 0.
        /// </summary>
        private void btnHidePanel_Click(object sender, EventArgs e)
        {
            if (splitContainer1.SplitterDistance < 50)
            {
                splitContainer1.SplitterDistance = this.Width / 3 + this.Width / 20;
            }
            else
            {
                splitContainer1.SplitterDistance = 0;
            }
        }


        /// <summary>
        /// A double-click on column 1 opens the commodity search prefilled from the form-level
        /// factorDetailBLL, not from the clicked row. An empty grid opens an empty search.
        /// </summary>
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.RowCount != 0)
            {
                if (e.Column.Index == 1)
                {
                    string name = factorDetailBLL.Commodity[0].Name;
                    ComSearch(name);
                }
            }
            else
            {
                ComSearch("");
            }
        }

        /// <summary>
        /// Checks the edited cell: column 2 is Quantity and column 3 is SalePrice. A zero or empty
        /// value shows a message, reopens that same cell for editing and returns before FillRow, so
        /// the row keeps the invalid value until it is corrected.
        /// </summary>
        private void radGridView1_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            int colIndex = 0;
            if (radGridView1.RowCount != 0)
                colIndex = radGridView1.CurrentCell.ColumnIndex;
            if (radGridView1.CurrentCell.ColumnIndex == 2)
            {
                if (radGridView1.CurrentRow.Cells["Quantity"].Value != DBNull.Value && float.Parse(radGridView1.CurrentRow.Cells["Quantity"].Value.ToString()) == 0)
                {
                    string message = "تعداد نمیتواند صفر باشد";
                    SettingForms.FrmMessageOk frm = new FrmMessageOk();
                    frm.message = message;
                    frm.caption = "خطای ورود اطلاعات";
                    frm.font = softFont;
                    frm.iconText = "times-circle";
                    frm.iconColor = System.Drawing.Color.Red;
                    frm.Width = 480;
                    frm.Height = 200;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    radGridView1.CurrentRow.Cells["Quantity"].BeginEdit();
                    return;
                }
                else if (radGridView1.CurrentRow.Cells["Quantity"].Value == DBNull.Value)
                {
                    string message = "تعداد نمیتواند خالی باشد";
                    SettingForms.FrmMessageOk frm = new FrmMessageOk();
                    frm.message = message;
                    frm.caption = "خطای ورود اطلاعات";
                    frm.font = softFont;
                    frm.iconText = "times-circle";
                    frm.iconColor = System.Drawing.Color.Red;
                    frm.Width = 480;
                    frm.Height = 200;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    radGridView1.CurrentRow.Cells["Quantity"].BeginEdit();
                    return;
                }
            }
            if (radGridView1.CurrentCell.ColumnIndex == 3)
            {
                if (radGridView1.CurrentRow.Cells["SalePrice"].Value != DBNull.Value && float.Parse(radGridView1.CurrentRow.Cells["SalePrice"].Value.ToString()) == 0)
                {
                    string message = "مبلغ نمیتواند صفر باشد";
                    SettingForms.FrmMessageOk frm = new FrmMessageOk();
                    frm.message = message;
                    frm.caption = "خطای ورود اطلاعات";
                    frm.font = softFont;
                    frm.iconText = "times-circle";
                    frm.iconColor = System.Drawing.Color.Red;
                    frm.Width = 480;
                    frm.Height = 200;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    radGridView1.CurrentRow.Cells["SalePrice"].BeginEdit();
                    return;
                }
                else if (radGridView1.CurrentRow.Cells["SalePrice"].Value == DBNull.Value)
                {
                    string message = "مبلغ نمیتواند خالی باشد";
                    SettingForms.FrmMessageOk frm = new FrmMessageOk();
                    frm.message = message;
                    frm.caption = "خطای ورود اطلاعات";
                    frm.font = softFont;
                    frm.iconText = "times-circle";
                    frm.iconColor = System.Drawing.Color.Red;
                    frm.Width = 480;
                    frm.Height = 200;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    radGridView1.CurrentRow.Cells["SalePrice"].BeginEdit();
                    return;
                }
            }
            // FillRow applies the accepted edit, then editing moves one column to the right. Any
            // exception from that move, such as from the last column, is ignored.
            FillRow();
            try
            {
                radGridView1.CurrentRow.Cells[colIndex + 1].BeginEdit();
            }
            catch
            {}
        }

        /// <summary>
        /// The theme is set again on every paint of the page view.
        /// </summary>
        private void radPageView1_Paint(object sender, PaintEventArgs e)
        {
           ((RadControl)radPageView1).ThemeName = ThemeName;
        }


        /// <summary>
        /// Fills the group buttons when the sale page is opened and the hall buttons when the halls
        /// page is opened. Other pages need nothing here.
        /// </summary>
        private void radPageView1_SelectedPageChanged(object sender, EventArgs e)
        {
            switch (radPageView1.SelectedPage.Name)
            {
                case "pgSale":
                    FillGroupButtons();
                    break;
                case "pgHalls":
                    FillHallsButtons();
                    break;
            }
        }

        /// <summary>
        /// Double-clicking the label unlocks the order-year box and colours it orange to show it is
        /// editable. Enter in the box then loads that invoice.
        /// </summary>
        private void lblOrderYear_DoubleClick(object sender, EventArgs e)
        {
            txtOrderYear.Enabled = true;
            txtOrderYear.SelectAll();
            txtOrderYear.BackColor = System.Drawing.Color.Orange;
        }

        /// <summary>
        /// Chooses the delivery person. Only an OK result replaces deliveryTafsiliID; cancelling
        /// keeps the earlier choice.
        /// </summary>
        private void btnPeik_Click(object sender, EventArgs e)
        {
            FrmPersonsSearch frmPersonsSearch = new FrmPersonsSearch();
            CommonSetting.FormSetting(frmPersonsSearch, frmPersonsSearch.radGridView1);
            frmPersonsSearch.ConnectionString = this.ConnectionString;
            frmPersonsSearch.leaveBackColor = this.leaveBackColor;
            frmPersonsSearch.leaveForeColor = this.leaveForeColor;
            frmPersonsSearch.enterBackColor = this.enterBackColor;
            frmPersonsSearch.enterForeColor = this.enterForeColor;
            frmPersonsSearch.iconColor = this.iconColor;
            frmPersonsSearch.iconHoverColor = this.iconHoverColor;
            frmPersonsSearch.ShowDialog();
            if(frmPersonsSearch.DialogResult == DialogResult.OK)
            {
                deliveryTafsiliID = frmPersonsSearch.personsBLL.TafsiliID;
            }

        }

        private void btnRowSharh_Click(object sender, EventArgs e)
        {
            // The form-level factorDetailBLL follows the current row when there is one. Otherwise
            // the last row assigned to it is the one edited.
            FactorDetailBLL row = (FactorDetailBLL)radGridView1.CurrentRow?.DataBoundItem;
            if (row != null) factorDetailBLL = row;
            if (radGridView1.RowCount != 0)
            {
                FrmRowSharh frm = new FrmRowSharh();
                CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
                frm.ConnectionString = ConnectionString;

                frm.leaveBackColor = leaveBackColor;
                frm.leaveForeColor = leaveForeColor;
                frm.enterBackColor = enterBackColor;
                frm.enterForeColor = enterForeColor;
                frm.iconColor = iconColor;
                frm.iconHoverColor = iconHoverColor;

                // The row's description is passed into the dialog and written back only on OK.
                // FillDataGrid then shows the new text.
                frm.sharh = factorDetailBLL.Sharh;
                frm.UserId = UserId;
                frm.IsAdmin = IsAdmin;
                frm.ShowDialog();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    factorDetailBLL.Sharh = frm.sharh;
                    FillDataGrid();
                }
            }

        }

        /// <summary>
        /// Keeps the reservation meal matching the meal chosen on the sale page.
        /// </summary>
        private void cmbMeal_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            cmbReserveMeal.SelectedIndex = cmbMeal.SelectedIndex;
        }

        private void radGridView1_RowFormatting(object sender, RowFormattingEventArgs e)
        {

        }
    }
}
