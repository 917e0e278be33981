/*
 * Runs the event handlers of a restaurant sale form: loading and styling the form, editing invoice
 * rows, scanning barcodes, choosing a customer, switching to the halls page and refreshing
 * reservations. Row edits change the FactorDetailBLL bound to the grid's current row, recompute
 * its totals and then call FillDataGrid to redraw the grid. Invoice-level discount handlers call
 * CalDiscount or CalDiscountPercent and then CalSum. Load has to run first: it reads the settings,
 * fills the customers, loads the reservation list and starts a 30-second timer that reloads that
 * list whenever a flag file asks for it. The factorDetailBLL field is shared by the row-note, grid
 * key and double-click handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using RestaurantWpf.Controls;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;
using ShopAcc._03Documents.DocumentReports.AccountingReports;
using ShopAcc._03Documents.DocumentReports.AnbarReports;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;

using Application = System.Windows.Forms.Application;
using TextBox = Telerik.WinControls.UI.RadTextBox;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurantWpf : FrmSaleRestaurantBase
    {
        #region Fileds
        /// <summary>
        /// Sets the invoice discount percent to the given number and recomputes the discount and
        /// the sum. It does nothing while the payable price box is empty, so nothing is calculated
        /// before the invoice has a total.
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
        #region Load

        /// <summary>
        /// Does the form's first-time setup. The order matters: settings must load before the grid
        /// styling and buttons that use them, and the customer list must be filled before a stored
        /// document is shown with FillBox.
        /// </summary>
        private void FrmSaleRestaurantWpf_Load(object sender, EventArgs e)
        {
            // The sale panel's button area is kept 150 pixels narrower than the sale page; the
            // resize handler below applies the same rule.
            WpfFastSale.pnlWidth = pgSale.Width - 150;
            if (!LoadFormSetting())
            {
                // Close is queued with BeginInvoke so that it runs after Load returns, rather than
                // in the middle of Load.
                BeginInvoke(new MethodInvoker(this.Close));
                return;
            }
            CommonSetting.MiniGridViewSetting(radGridView1, softFont);
            fontColor = FontColorSettingModel.GetFontColor();
            #region Set Buttons
            SetButtons();
            SetIcons();
            #endregion
            FillPersons();
            txtRecordDate.Text = now;
            txtReserveDate.Text = now;
            // A nonzero refId opens an existing document. Next and previous are turned off so that
            // browsing can't move away from it.
            if (refId != 0)
            {
                docRef = DocRefrenceBLL.Retrieve(ConnectionString, refId);
                FillBox(docRef);
                btnNext.Enabled = false;
                btnPrev.Enabled = false;
            }
            txtBarcode.Focus();
            txtBarcode.SelectAll();

            // The count of stored entries from FactorBLL.GetMovaghat is shown in txtMovaghatNo. A
            // null list leaves the box as it was.
            lstMovaghat = FactorBLL.GetMovaghat();
            if (lstMovaghat != null)
                txtMovaghatNo.Text = lstMovaghat.Count.ToString();
            fishPrinterSetting = FishPrinterModel.Get();
            // IsOn stays true while the form is open and is set back to false in
            // FrmSaleCash_FormClosed.
            IsOn = true;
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
            lstPersons.BackColor = leaveBackColor;
            lstPersons.ForeColor = leaveForeColor;
            cmbMeal.BackColor = leaveBackColor;
            cmbMeal.ForeColor = leaveForeColor;
            cmbReserveMeal.BackColor = leaveBackColor;
            cmbReserveMeal.ForeColor = leaveForeColor;

            radPageView1.SelectedPage = pgSale;
            // The reservation list is read for the date in txtReserveDate and the meal index in
            // cmbReserveMeal. The timer tick reloads it with the same two inputs.
            lstReserve = ReservasionBLL.GetList(ConnectionString, txtReserveDate.Text,
                cmbReserveMeal.SelectedIndex);
            lstNewReserve = new List<ReservasionBLL>();
            DateEvents();
            ContextMenuStrip = contextMenuStrip1;
            // Every 30000 ms, or 30 seconds, the timer checks for a reservation update flag; see
            // ReservasionTimer_Tick.
            reservasionTimer.Interval = 30000;
            reservasionTimer.Tick += ReservasionTimer_Tick;
            reservasionTimer.Start();

        }
        /// <summary>
        /// Polls ResUpdate.json in the startup folder. Only when its whole text is exactly "1" does
        /// it reload the reservations and redraw the hall table buttons. It then writes "0" back so
        /// the same signal is handled only once. A missing file, or any other content, leaves
        /// everything unchanged until the next tick.
        /// </summary>
        private void ReservasionTimer_Tick(object sender, EventArgs e)
        {
            if (File.Exists(Application.StartupPath + "/ResUpdate.json"))
            {
                string data = File.ReadAllText(Application.StartupPath + "/ResUpdate.json");
                if (data == "1")
                {
                    lstReserve = ReservasionBLL.GetList(ConnectionString, txtReserveDate.Text,
                        cmbReserveMeal.SelectedIndex);
                    FillHallTablesBtn();
                    File.WriteAllText(Application.StartupPath + "/ResUpdate.json", "0");
                }
            }
        }

        #endregion

        #region Set Setting

        /// <summary>
        /// Gives every data cell the form's softFont.
        /// </summary>
        private void rad_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.Font = softFont;
        }

        /// <summary>
        /// Gives only header cells the gridFont. Other cell elements pass through unchanged,
        /// because the cast yields null for them.
        /// </summary>
        private void rad_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            GridHeaderCellElement cell = e.CellElement as GridHeaderCellElement;
            if (cell != null)
            {
                cell.Font = gridFont;
            }
        }

        #endregion

        #region Controls Events

        /// <summary>
        /// Re-applies the width rule from Load when the panel is resized, so the fast-sale buttons
        /// are resized to fit the new width.
        /// </summary>
        private void splitContainer1_Panel1_SizeChanged(object sender, EventArgs e)
        {
            WpfFastSale.pnlWidth = pgSale.Width - 150;
            WpfFastSale.SetButtonWidth();
        }
        /// <summary>
        /// Recomputes the discount percent and the sum on every change, before the text is checked.
        /// The amount is then reformatted with thousands separators and no decimals, and the caret
        /// moves to the end so that typing continues after the last digit. For example, 1500000
        /// becomes 1,500,000. Text that can't be converted shows an error dialog and selects the
        /// text for retyping.
        /// </summary>
        private void txtFactorDiscount_TextChanged(object sender, EventArgs e)
        {
            CalDiscountPercent();
            CalSum();
            TextBox txt = (TextBox)sender;
            if (txt.Text != string.Empty)
            {
                try
                {
                    decimal val = Convert.ToDecimal(txt.Text);
                    txt.Text = string.Format("{0:N0}", double.Parse(txt.Text.Replace(",", "")));
                    txt.Select(txt.Text.Length, 0);
                }
                catch
                {
                    string msg = "فرمت وارد شده نادرست است";
                    FrmMessageOk frm = new FrmMessageOk();
                    frm.message = msg;
                    frm.caption = "خطای ورود اطلاعات";
                    frm.font = softFont;
                    frm.iconText = "times-circle";
                    frm.iconColor = Color.Red;
                    frm.Width = 480;
                    frm.Height = 200;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    txt.Focus();
                    txt.SelectAll();
                }
            }
        }
        /// <summary>
        /// Recomputes the discount amount and the sum when the percent changes. This waits until
        /// txtTotalPrice has text, so an empty invoice is not calculated.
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

        /// <summary>
        /// Adds one to the current row's quantity and recomputes the row. RowDiscount is a per-unit
        /// amount. Example: SalePrice 50000 and RowDiscount 1000 with quantity going from 2 to 3
        /// give RowTotalPrice 150000 and RowPayablePrice 150000 - 3×1000 = 147000.
        /// </summary>
        private void btnIncQnt_Click(object sender, EventArgs e)
        {
            if (radGridView1.RowCount != 0)
            {
                FactorDetailBLL factorDetail = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
                factorDetail.Quantity = factorDetail.Quantity + 1;
                txtQnt.Text = factorDetail.Quantity.ToString();
                factorDetail.RowTotalPrice = factorDetail.SalePrice * (decimal)factorDetail.Quantity;
                factorDetail.RowPayablePrice = factorDetail.RowTotalPrice - factorDetail.RowDiscount * (decimal)factorDetail.Quantity;
                FillDataGrid();
                // Reopens the first cell of the edited row. The row is found by DetailID - 1, so
                // this line relies on DetailID being the row's one-based position in the grid.
                radGridView1.Rows[factorDetail.DetailID - 1].Cells[0].BeginEdit();
            }
        }

        private void btnDecQnt_Click(object sender, EventArgs e)
        {
            if (radGridView1.RowCount != 0)
            {
                FactorDetailBLL factorDetail = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
                // The quantity never drops to zero or below. A quantity of 1 stays 1, and so does
                // a fractional one such as 0.5, because 0.5 - 1 is not above zero.
                if (factorDetail.Quantity - 1 <= 0) return;
                factorDetail.Quantity = factorDetail.Quantity - 1;
                txtQnt.Text = factorDetail.Quantity.ToString();
                factorDetail.RowTotalPrice = factorDetail.SalePrice * (decimal)factorDetail.Quantity;
                factorDetail.RowPayablePrice = factorDetail.RowTotalPrice - factorDetail.RowDiscount * (decimal)factorDetail.Quantity;
                FillDataGrid();
                radGridView1.Rows[factorDetail.DetailID - 1].Cells[0].BeginEdit();
            }
        }

        /// <summary>
        /// Opens the on-screen number pad and, on OK, sets the current row's quantity to the typed
        /// value. The row totals are then recomputed by the same formulas as the plus and minus
        /// buttons.
        /// </summary>
        private void txtQnt_Click(object sender, EventArgs e)
        {
            FrmNumKeyboard keyboard = new FrmNumKeyboard();
            keyboard.ShowDialog();
            if (keyboard.DialogResult == DialogResult.OK)
            {
                // Text that is no number above zero leaves the row as it was.
                if (radGridView1.RowCount != 0 && float.TryParse(keyboard.res, out float qnt) && qnt > 0)
                {
                    FactorDetailBLL factorDetail = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
                    factorDetail.Quantity = qnt;
                    txtQnt.Text = factorDetail.Quantity.ToString();
                    factorDetail.RowTotalPrice = factorDetail.SalePrice * (decimal)factorDetail.Quantity;
                    factorDetail.RowPayablePrice = factorDetail.RowTotalPrice - factorDetail.RowDiscount * (decimal)factorDetail.Quantity;
                    FillDataGrid();
                    radGridView1.Rows[factorDetail.DetailID - 1].Cells[0].BeginEdit();
                }
            }
        }

        /// <summary>
        /// On Enter, stores a new per-unit discount for the current row. The payable price is
        /// (SalePrice - RowDiscount) × Quantity, which gives the same result as the formula in the
        /// quantity handlers. Example: SalePrice 20000, discount 2000 and quantity 3 give a total
        /// of 60000 and a payable price of 54000. Text that does not parse as a decimal is ignored.
        /// </summary>
        private void txtRowDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (radGridView1.RowCount != 0)
                {
                    FactorDetailBLL factorDetail = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
                    decimal rowDiscount;
                    if (txtRowDiscount.Text != "" && decimal.TryParse(txtRowDiscount.Text, out rowDiscount))
                    {
                        factorDetail.RowDiscount = rowDiscount;
                        factorDetail.RowTotalPrice = factorDetail.SalePrice * (decimal)factorDetail.Quantity;
                        factorDetail.RowPayablePrice = (factorDetail.SalePrice - factorDetail.RowDiscount) * (decimal)factorDetail.Quantity;
                        FillDataGrid();
                    }
                }
            }
        }

        /// <summary>
        /// On Enter, replaces the current row's sale price and recomputes its total and payable
        /// price with the stored per-unit discount. Text that does not parse is ignored.
        /// </summary>
        private void txtSalePrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (radGridView1.RowCount != 0)
                {
                    FactorDetailBLL factorDetail = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
                    decimal salePrice;
                    if (txtSalePrice.Text != "" && decimal.TryParse(txtSalePrice.Text, out salePrice))
                    {
                        factorDetail.SalePrice = salePrice;
                        factorDetail.RowTotalPrice = factorDetail.SalePrice * (decimal)factorDetail.Quantity;
                        factorDetail.RowPayablePrice = (factorDetail.SalePrice - factorDetail.RowDiscount) * (decimal)factorDetail.Quantity;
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
        /// Asks before closing only when the grid has rows. Yes saves, and keeps the form open if
        /// Save fails. Cancel keeps the form open. Any other answer lets it close without saving.
        /// </summary>
        private void FrmSaleCash_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (radGridView1.RowCount != 0)
            {
                DialogResult result = CloseMessage();
                if (result == DialogResult.Yes)
                {
                    if (!Save()) e.Cancel = true;
                }
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On Enter, chooses how to read the code. A 24-character code starting with 35, or a
        /// 13-character code starting with 21, 22 or 20, goes to GetScaleBarcode. Anything else
        /// goes to GetComBarcode. The length is checked before Substring(0, 2), so codes shorter
        /// than two characters never reach it.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtBarcode.Text == "") return;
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
                    // Only this branch puts the focus back in the barcode box and selects its
                    // text, ready for the next scan.
                    GetComBarcode();
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }

            }
        }

        /// <summary>
        /// Opens the person form for quick entry, passing the colours along. On OK it refills the
        /// customer list and selects the new person's TafsiliId. The refill must come first, or the
        /// new value would not be in the list yet.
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
            if (frm.DialogResult == DialogResult.OK)
            {
                FillPersons();
                cmbPersons.SelectedValue = frm.TafsiliId;
            }
        }

        /// <summary>
        /// Shows the account history report for the selected customer and financial year. A null
        /// SelectedValue converts to 0.
        /// </summary>
        private void btnGardeshHesab_Click(object sender, EventArgs e)
        {
            rptPersonsGardesh frm = new rptPersonsGardesh();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.SalMali = SalMali;
            frm.TafsiliId = Convert.ToInt32(cmbPersons.SelectedValue);
            frm.ConnectionString = ConnectionString;
            frm.IsAdmin = IsAdmin;
            frm.UserId = UserId;
            frm.ShowDialog();
        }

        /// <summary>
        /// Shows the stock movement report only once a commodity is current, that is, when
        /// CurrentComId is not zero.
        /// </summary>
        private void btnCommodityGardesh_Click(object sender, EventArgs e)
        {
            if (CurrentComId != 0)
            {
                RptCommodityGardesh frm = new RptCommodityGardesh();
                CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
                frm.ConnectionString = ConnectionString;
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
        /// Shows the selected customer's account balance for the financial year. The label always
        /// shows the absolute value, and the sign picks which of the two marker texts appears.
        /// Example: -1250000 shows 1,250,000 with the negative-balance marker. A zero balance shows
        /// an empty amount and no marker, because the "###,###" format turns zero into an empty
        /// string.
        /// </summary>
        private void cmbPersons_SelectedIndexChanged(object sender, EventArgs e)
        {
            decimal mablagh = DocumentDetailBLL.MandeHesab(ConnectionString, Convert.ToInt32(cmbPersons.SelectedValue), SalMali);
            string tashkhis = "";
            if (mablagh > 0)
                tashkhis = "بد";
            if (mablagh < 0)
                tashkhis = "بس";
            if (mablagh == 0)
                tashkhis = "";

            decimal abs_mablagh = Math.Abs(mablagh);
            lblMandeHesab.Text = abs_mablagh.ToString("###,###");
            lblTashkhis.Text = tashkhis;
        }

        /// <summary>
        /// Enter opens the commodity search. On column 1 of a non-empty grid the search starts from
        /// the first commodity name of the factorDetailBLL field, not of the current row. Otherwise
        /// it starts with no text.
        /// </summary>
        private void radGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            int currentIndex = 0;
            if (e.KeyCode == Keys.Return)
            {
                if (radGridView1.RowCount != 0)
                {
                    currentIndex = radGridView1.CurrentCell.ColumnIndex;
                    if (radGridView1.CurrentCell.ColumnIndex == 1)
                    {
                        var items = factorDetailBLL.Commodity[0].Name;
                        ComSearch(items);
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

        private void txtOrderYear_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                GetCurrentFactor();
        }

        private void txtOrderYear_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the typed text matches no list entry, it searches the loaded persons by part of the
        /// name, or by an exact code, person code or either mobile number. One match is selected at
        /// once. Several matches are shown in lstPersons under pnlBox2, five combo heights tall,
        /// for picking with Enter. No match opens the person form so a new person can be added.
        /// </summary>
        private void cmbPersons_Leave(object sender, EventArgs e)
        {
            if (cmbPersons.SelectedIndex < 0)
            {
                List<PersonsBLL> lstTemp = new List<PersonsBLL>();
                lstTemp = persons.FindAll(x => x.Name.Contains(cmbPersons.Text) || x.Code == cmbPersons.Text || x.PersonsCode == cmbPersons.Text || x.Mobile1 == cmbPersons.Text || x.Mobile2 == cmbPersons.Text);
                if (lstTemp.Count != 0)
                {
                    if (lstTemp.Count == 1)
                    {
                        cmbPersons.SelectedValue = lstTemp[0].TafsiliID;
                    }
                    else
                    {
                        lstPersons.DataSource = lstTemp;
                        lstPersons.Visible = true;
                        lstPersons.ValueMember = "TafsiliID";
                        lstPersons.DisplayMember = "Name";
                        lstPersons.Location = new System.Drawing.Point(cmbPersons.Location.X, pnlBox2.Location.Y + pnlBox2.Height);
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
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        FillPersons();
                        cmbPersons.SelectedValue = frm.TafsiliId;
                        cmbPersons.BackColor = leaveBackColor;
                    }
                }
            }
            else
            {
                cmbPersons.BackColor = leaveBackColor;
                lstPersons.Visible = false;
                txtBarcode.Focus();
                txtBarcode.SelectAll();
            }
        }

        /// <summary>
        /// Enter copies the highlighted match into the customer combo and returns the focus to the
        /// barcode box.
        /// </summary>
        private void lstPersons_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbPersons.SelectedValue = lstPersons.SelectedValue;
                lstPersons.Visible = false;
                txtBarcode.Focus();
                txtBarcode.SelectAll();
            }
        }

        /// <summary>
        /// Toggles the side panel. A splitter distance under 50 counts as hidden and is opened to a
        /// third plus a twentieth of the form width, using integer division. For example, a width
        /// of 1200 gives 400 + 60 = 460. Otherwise the panel is collapsed to 0.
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
        /// Like Enter in the grid: column 1 searches from the shared factorDetailBLL commodity
        /// name, and an empty grid opens an empty search. Double-clicking other columns of a filled
        /// grid does nothing.
        /// </summary>
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.RowCount != 0)
            {
                if (e.Column.Index == 1)
                {
                    var items = factorDetailBLL.Commodity[0].Name;
                    ComSearch(items);
                }
            }
            else
            {
                ComSearch("");
            }
        }
        /// <summary>
        /// Checks an edited cell before the row is recomputed. Column 2 is the quantity and column
        /// 3 the sale price. An empty or zero value shows an error, reopens the same cell and
        /// returns, so FillRow does not run on it.
        /// </summary>
        private void radGridView1_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            int currentIndex = 0;
            if (radGridView1.RowCount != 0)
                currentIndex = radGridView1.CurrentCell.ColumnIndex;
            if (radGridView1.CurrentCell.ColumnIndex == 2)
            {
                if (radGridView1.CurrentRow.Cells["Quantity"].Value != DBNull.Value)
                {
                    if (float.Parse(radGridView1.CurrentRow.Cells["Quantity"].Value.ToString()) == 0)
                    {
                        string msg = "تعداد نمیتواند صفر باشد";
                        FrmMessageOk frm = new FrmMessageOk();
                        frm.message = msg;
                        frm.caption = "خطای ورود اطلاعات";
                        frm.font = softFont;
                        frm.iconText = "times-circle";
                        frm.iconColor = Color.Red;
                        frm.Width = 480;
                        frm.Height = 200;
                        CommonSetting.FormSetting(frm);
                        frm.ShowDialog();
                        radGridView1.CurrentRow.Cells["Quantity"].BeginEdit();
                        return;
                    }
                }
                else
                {
                    string msg = "تعداد نمیتواند خالی باشد";
                    FrmMessageOk frm = new FrmMessageOk();
                    frm.message = msg;
                    frm.caption = "خطای ورود اطلاعات";
                    frm.font = softFont;
                    frm.iconText = "times-circle";
                    frm.iconColor = Color.Red;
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
                if (radGridView1.CurrentRow.Cells["SalePrice"].Value != DBNull.Value)
                {
                    if (float.Parse(radGridView1.CurrentRow.Cells["SalePrice"].Value.ToString()) == 0)
                    {
                        string msg = "مبلغ نمیتواند صفر باشد";
                        FrmMessageOk frm = new FrmMessageOk();
                        frm.message = msg;
                        frm.caption = "خطای ورود اطلاعات";
                        frm.font = softFont;
                        frm.iconText = "times-circle";
                        frm.iconColor = Color.Red;
                        frm.Width = 480;
                        frm.Height = 200;
                        CommonSetting.FormSetting(frm);
                        frm.ShowDialog();
                        radGridView1.CurrentRow.Cells["SalePrice"].BeginEdit();
                        return;
                    }
                }
                else
                {
                    string msg = "مبلغ نمیتواند خالی باشد";
                    FrmMessageOk frm = new FrmMessageOk();
                    frm.message = msg;
                    frm.caption = "خطای ورود اطلاعات";
                    frm.font = softFont;
                    frm.iconText = "times-circle";
                    frm.iconColor = Color.Red;
                    frm.Width = 480;
                    frm.Height = 200;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    radGridView1.CurrentRow.Cells["SalePrice"].BeginEdit();
                    return;
                }
            }
            // After a valid edit the row is recomputed and editing moves to the next column. The
            // empty catch covers the case where there is no column to the right.
            FillRow();
            try
            {
                radGridView1.CurrentRow.Cells[currentIndex + 1].BeginEdit();
            }
            catch
            {

            }
        }


        #endregion

        #region Controls Events

        /// <summary>
        /// Applies the form's ThemeName to the page view on every repaint.
        /// </summary>
        private void radPageView1_Paint(object sender, PaintEventArgs e)
        {
            radPageView1.ThemeName = ThemeName;
        }



        /// <summary>
        /// Only the halls page does any work when it is selected: its buttons are rebuilt each time
        /// it is opened.
        /// </summary>
        private void radPageView1_SelectedPageChanged(object sender, EventArgs e)
        {
            switch (radPageView1.SelectedPage.Name)
            {
                case "pgSale":
                    break;
                case "pgHalls":
                    FillHallsButtons();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Double-clicking the label unlocks the order year box and marks it orange. Enter in that
        /// box then loads an invoice with GetCurrentFactor.
        /// </summary>
        private void lblOrderYear_DoubleClick(object sender, EventArgs e)
        {
            txtOrderYear.Enabled = true;
            txtOrderYear.SelectAll();
            txtOrderYear.BackColor = Color.Orange;
        }

        /// <summary>
        /// Picks the person for the delivery. On OK their TafsiliID is kept in deliveryTafsiliID;
        /// cancelling leaves the earlier value in place.
        /// </summary>
        private void btnPeik_Click(object sender, EventArgs e)
        {
            FrmPersonsSearch frm = new FrmPersonsSearch();
            CommonSetting.FormSetting(frm, frm.radGridView1);
            frm.ConnectionString = ConnectionString;
            frm.leaveBackColor = leaveBackColor;
            frm.leaveForeColor = leaveForeColor;
            frm.enterBackColor = enterBackColor;
            frm.enterForeColor = enterForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                deliveryTafsiliID = frm.personsBLL.TafsiliID;
            }
        }

        /// <summary>
        /// Edits the note of the current row. The bound row replaces the shared factorDetailBLL
        /// field first, so the dialog and the write-back both act on that row. On OK the new note
        /// is stored and the grid is redrawn.
        /// </summary>
        private void btnRowSharh_Click(object sender, EventArgs e)
        {
            if (radGridView1.RowCount != 0)
            {
                FactorDetailBLL factorDetail = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
                if (factorDetail != null)
                    factorDetailBLL = factorDetail;
                FrmRowSharh frm = new FrmRowSharh();
                CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
                frm.ConnectionString = ConnectionString;
                frm.leaveBackColor = leaveBackColor;
                frm.leaveForeColor = leaveForeColor;
                frm.enterBackColor = enterBackColor;
                frm.enterForeColor = enterForeColor;
                frm.iconColor = iconColor;
                frm.iconHoverColor = iconHoverColor;
                frm.sharh = factorDetailBLL.Sharh;
                frm.UserId = UserId;
                frm.IsAdmin = IsAdmin;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    factorDetailBLL.Sharh = frm.sharh;
                    FillDataGrid();
                }
            }
        }

        #endregion

        /// <summary>
        /// Keeps the reservation meal combo in step with the sale meal combo. The timer's
        /// reservation reload reads cmbReserveMeal, so it follows the meal chosen here.
        /// </summary>
        private void cmbMeal_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            cmbReserveMeal.SelectedIndex = cmbMeal.SelectedIndex;
        }

        #endregion

        private void radGridView1_RowFormatting(object sender, RowFormattingEventArgs e)
        {
        }
    }
}
