/*
 * Event handlers for a cash sale screen. Load reads the form settings and closes the form if they
 * fail; otherwise it prepares the grid, the person list and the colours, and reopens a saved
 * document when refId is set. Edits to a line's quantity, price or row discount update the bound
 * FactorDetailBLL in place, recompute RowTotalPrice and RowPayablePrice, and then call
 * FillDataGrid to redraw. The factor discount fields are kept in step through CalDiscount,
 * CalDiscountPercent and CalSum. Closing asks whether to save while the grid has rows, and a
 * closed form shuts the scale port and its timers.
 */
using BCSApi;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;
using ShopAcc._03Documents.DocumentReports;
using ShopAcc._03Documents.DocumentReports.AccountingReports;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentReports.AnbarReports;
using ShopAcc._03Documents.Restaurant.RestaurantForms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;

using NewDLL;
using Sadad.PcPos.Core;

namespace ShopAcc._03Documents.DocumentsForms
{
    public partial class FrmSaleCash : FrmSaleScreen
    {
        /// <summary>
        /// Uses itemId directly as the new discount percent, then recomputes the discount amount
        /// and the totals. Nothing happens while the payable price box is empty, which means no
        /// factor total exists yet.
        /// </summary>
        void SetDiscount(int itemId)
        {
            if (this.txtPayablePrice.Text != "")
            {
                numDiscountPercent.Value = Convert.ToDecimal(itemId.ToString());
                CalDiscount();
                CalSum();
            }
        }
        #region Load and After Load
        /// <summary>
        /// If the settings cannot be loaded, the form closes without setting anything else up.
        /// </summary>
        private void FrmSaleCash_Load(object sender, EventArgs e)
        {
            if (!LoadFormSetting())
            {
                // BeginInvoke posts the Close to the message queue, so it runs after this Load
                // handler returns, not while the form is still loading.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            else
            {
                CommonSetting.MiniGridViewSetting(radGridView1, softFont);
                fontColor = FontColorSettingModel.GetFontColor();
                SetButtons();
                SetIcons();
                FillPersons();
                txtRecordDate.Text = now;
                // A nonzero refId opens an existing document. Its data fills the boxes, and Next
                // and Prev are disabled so the user stays on that document.
                if (refId != 0)
                {
                    docRef = DocRefrenceBLL.Retrieve(ConnectionString, refId);
                    FillBox(docRef);
                    btnNext.Enabled = false;
                    btnPrev.Enabled = false;
                }
                this.txtBarcode.Focus();
                this.txtBarcode.SelectAll();
                // The count of entries from FactorBLL.GetMovaghat is shown in txtMovaghatNo. A
                // null list leaves that box unchanged.
                lstMovaghat = FactorBLL.GetMovaghat();
                if (lstMovaghat != null)
                    txtMovaghatNo.Text = lstMovaghat.Count.ToString();

                fishPrinterSetting = FishPrinterModel.Get();
                // IsOn stays true while the form is open and is set back to false in
                // FrmSaleCash_FormClosed.
                IsOn = true;

                // Each listed control starts in the "leave" colours. The enter colours are passed
                // on to the person dialogs that this form opens.
                lblMojudi.BackColor = leaveBackColor;
                lblMojudi.ForeColor = leaveForeColor;
                cmbPersons.BackColor = leaveBackColor;
                cmbPersons.ForeColor = leaveForeColor;
                txtRecordDate.BackColor = leaveBackColor;
                txtRecordDate.ForeColor = leaveForeColor;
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
                txtRecordDate.Text = now;
                this.ContextMenuStrip = contextMenuStrip1;
            }
        }
        #endregion

        #region Cell Formatting
        /// <summary>
        /// Every data cell uses the form's softFont.
        /// </summary>
        private void rad_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.Font = softFont;
        }
        /// <summary>
        /// Only header cells pass the cast, so the headers use gridFont and other cells keep the
        /// font set in rad_CellFormatting.
        /// </summary>
        private void rad_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            GridHeaderCellElement ele = e.CellElement as GridHeaderCellElement;
            if (ele != null)
            {
                ele.Font = gridFont;
            }
        }
        #endregion

        #region Events in Form Controls
        /// <summary>
        /// The group and subgroup buttons are sized to the panel, so their widths are recalculated
        /// whenever the panel is resized.
        /// </summary>
        private void splitContainer1_Panel1_SizeChanged(object sender, EventArgs e)
        {
            SetSubGroupButtonWidth();
            SetGroupButtonWidth();
        }
        /// <summary>
        /// The discount percent and totals are recalculated from the typed amount before the text
        /// is reformatted.
        /// </summary>
        private void txtFactorDiscount_TextChanged(object sender, EventArgs e)
        {
            CalDiscountPercent();
            CalSum();
            RadTextBox txt = (RadTextBox)sender;
            if (txt.Text != string.Empty)
            {
                try
                {
                    // The amount is parsed first so that text that is not a number goes to the
                    // catch. The text is then rewritten with thousands separators, for example
                    // 1500000 becomes 1,500,000.
                    decimal tempAmount = Convert.ToDecimal(txt.Text);
                    txt.Text = string.Format("{0:N0}", double.Parse(txt.Text.Replace(",", "")));
                    // Reformatting moves the caret, so it is put back at the end and the user can
                    // keep typing.
                    txt.Select(txt.Text.Length, 0);
                }
                catch
                {
                    
                    // After an invalid entry, an error dialog is shown and the whole text is
                    // selected so it can be retyped.
                    string errMsg = "فرمت وارد شده نادرست است";
                    FrmMessageOk frmMsg = new FrmMessageOk();
                    frmMsg.message = errMsg;
                    frmMsg.caption = "خطای ورود اطلاعات";
                    frmMsg.font = softFont;
                    frmMsg.iconText = "times-circle";
                    frmMsg.iconColor = System.Drawing.Color.Red;
                    frmMsg.Width = 480;
                    frmMsg.Height = 200;

                    CommonSetting.FormSetting(frmMsg);
                    frmMsg.ShowDialog();

                    txt.Focus();
                    txt.SelectAll();
                }
            }
        }
        private void numDiscountPercent_ValueChanged(object sender, EventArgs e)
        {
            // The discount is recalculated only once a total price exists.
            if (txtTotalPrice.Text != "")
            {
                CalDiscount();
                CalSum();
                // The recalculated factor is shared through FrmCashSale2's static factorBLL field.
                FrmCashSale2.factorBLL = factorBLL;
            }
        }
        /// <summary>
        /// The detail boxes follow the selected grid row.
        /// </summary>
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
        /// Adds one to the current line's quantity and recalculates it. For example, price 50,000,
        /// quantity 2→3 and row discount 5,000 give total 150,000 and payable 150,000 − 15,000 =
        /// 135,000.
        /// </summary>
        private void btnIncQnt_Click(object sender, EventArgs e)
        {
            // With an empty grid there is no current row; the row count check below keeps the
            // null from being used.
            FactorDetailBLL fdBLL = (FactorDetailBLL)this.radGridView1.CurrentRow?.DataBoundItem;

            if (radGridView1.RowCount != 0)
            {
                fdBLL.Quantity = fdBLL.Quantity + 1;
                txtQnt.Text = fdBLL.Quantity.ToString();
                fdBLL.RowTotalPrice = fdBLL.SalePrice * (decimal)fdBLL.Quantity;
                fdBLL.RowPayablePrice = fdBLL.RowTotalPrice - (decimal)fdBLL.RowDiscount * (decimal)fdBLL.Quantity;
                FillDataGrid();
                // After the redraw, the first cell of the same line is reopened for editing. The
                // row index is DetailID − 1, so DetailID must equal the line's one-based position
                // in the grid.
                radGridView1.Rows[fdBLL.DetailID - 1].Cells[0].BeginEdit();
            }
        }

        /// <summary>
        /// When the grid is empty, the &amp;&amp; stops the check before fdBLL, which is null, is
        /// used. A quantity of 1 stays at 1, while 1.5 drops to 0.5.
        /// </summary>
        private void btnDecQnt_Click(object sender, EventArgs e)
        {
            FactorDetailBLL fdBLL = (FactorDetailBLL)this.radGridView1.CurrentRow?.DataBoundItem;
            if (radGridView1.RowCount != 0 && fdBLL.Quantity - 1 > 0)
            {
                // The quantity is reduced by one only while the result stays above zero.
                fdBLL.Quantity = fdBLL.Quantity - 1;
                txtQnt.Text = fdBLL.Quantity.ToString();
                fdBLL.RowTotalPrice = (decimal)fdBLL.SalePrice * (decimal)fdBLL.Quantity;
                // Same formula as in the increase handler: the total less the per-unit row
                // discount times the quantity.
                fdBLL.RowPayablePrice = fdBLL.RowTotalPrice - (decimal)fdBLL.RowDiscount * (decimal)fdBLL.Quantity;
                FillDataGrid();
                radGridView1.Rows[fdBLL.DetailID - 1].Cells[0].BeginEdit();
            }
        }
        /// <summary>
        /// Opens the on-screen number pad. Only an OK result with a valid quantity above zero
        /// changes the current line.
        /// </summary>
        private void txtQnt_Click(object sender, EventArgs e)
        {
            FrmNumKeyboard kds = new FrmNumKeyboard();
            kds.ShowDialog();

            if (kds.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                FactorDetailBLL fdBLL = (FactorDetailBLL)this.radGridView1.CurrentRow?.DataBoundItem;
                // The keypad's text is read in the current culture; text that is no number above
                // zero leaves the row as it was (the grid's own edit refuses a zero quantity too).
                if (radGridView1.RowCount != 0 && float.TryParse(kds.res, out float qnt) && qnt > 0)
                {
                    fdBLL.Quantity = qnt;
                    txtQnt.Text = fdBLL.Quantity.ToString();
                    fdBLL.RowTotalPrice = (decimal)fdBLL.SalePrice * (decimal)fdBLL.Quantity;
                    fdBLL.RowPayablePrice = fdBLL.RowTotalPrice - (decimal)fdBLL.RowDiscount * (decimal)fdBLL.Quantity;
                    FillDataGrid();
                    radGridView1.Rows[fdBLL.DetailID - 1].Cells[0].BeginEdit();
                }
            }
        }
        /// <summary>
        /// Pressing Enter applies the typed per-unit discount to the current line. Text that is
        /// empty or not a number is ignored without a message.
        /// </summary>
        private void txtRowDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                if (radGridView1.RowCount != 0)
                {
                    FactorDetailBLL fdBLL = (FactorDetailBLL)this.radGridView1.CurrentRow.DataBoundItem;
                    decimal rowDiscount;
                    if (txtRowDiscount.Text != "" && decimal.TryParse(txtRowDiscount.Text, out rowDiscount))
                    {
                        fdBLL.RowDiscount = rowDiscount;
                        fdBLL.RowTotalPrice = fdBLL.SalePrice * (decimal)fdBLL.Quantity;
                        // (SalePrice − RowDiscount) × Quantity gives the same figure as the total
                        // less RowDiscount × Quantity used in the quantity handlers. For example,
                        // (20,000 − 2,000) × 3 = 54,000.
                        fdBLL.RowPayablePrice = (fdBLL.SalePrice - fdBLL.RowDiscount) * (decimal)fdBLL.Quantity;
                        FillDataGrid();
                    }
                }
            }
        }
        /// <summary>
        /// Pressing Enter replaces the unit price of the current line and recalculates its total
        /// and payable amount. Invalid text is ignored.
        /// </summary>
        private void txtSalePrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (radGridView1.RowCount != 0)
                {
                    FactorDetailBLL fdBLL = (FactorDetailBLL)this.radGridView1.CurrentRow.DataBoundItem;
                    decimal salePrice;
                    if (txtSalePrice.Text != "" && decimal.TryParse(txtSalePrice.Text, out salePrice))
                    {
                        fdBLL.SalePrice = salePrice;
                        fdBLL.RowTotalPrice = fdBLL.SalePrice * (decimal)fdBLL.Quantity;
                        fdBLL.RowPayablePrice = (fdBLL.SalePrice - fdBLL.RowDiscount) * (decimal)fdBLL.Quantity;
                        FillDataGrid();
                    }
                }
            }
        }
        /// <summary>
        /// Runs after closing is no longer cancelled. It clears IsOn and stops the scale port and
        /// both scale timers.
        /// </summary>
        private void FrmSaleCash_FormClosed(object sender, FormClosedEventArgs e)
        {
            IsOn = false;
            scalePort.Close();
            scaleTimer.Stop();
            tmWeigthStable.Stop();
        }
        /// <summary>
        /// An empty grid closes without asking. Yes saves the document and cancels the close if
        /// Save fails. No closes without saving. Cancel keeps the form open.
        /// </summary>
        private void FrmSaleCash_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (radGridView1.RowCount != 0)
            {
                DialogResult dialogResult = CloseMessage();
                {
                    if (dialogResult == DialogResult.Yes)
                    {
                        if (!Save()) e.Cancel = true;
                    }
                    if (dialogResult == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
        private void btnSetting_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Pressing Enter with an empty box does nothing. A 24-character code starting with "35",
        /// or a 13-character code starting with "21", "22" or "20", goes to GetScaleBarcode. Any
        /// other code goes to GetComBarcode.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtBarcode.Text == "")
                    return;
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
                    // Only the GetComBarcode branch puts focus back on the barcode box with its
                    // text selected, ready for the next scan.
                    GetComBarcode();
                    this.txtBarcode.Focus();
                    this.txtBarcode.SelectAll();
                }
            }

        }
        /// <summary>
        /// Opens the person list in IsFast mode with this form's colours. On OK the person list is
        /// refilled so the returned TafsiliId exists in the combo before it is selected.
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
            if ((frm.DialogResult == System.Windows.Forms.DialogResult.OK))
            {
                FillPersons();
                cmbPersons.SelectedValue = frm.TafsiliId;
            }
        }
        /// <summary>
        /// Opens the account report for the selected person's TafsiliId and the current SalMali.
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
        private void btnCommodityGardesh_Click(object sender, EventArgs e)
        {
            // Does nothing until a commodity is current, that is, while CurrentComId is 0.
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
        /// <summary>
        /// Opens the info form for the selected person, passing the same user and colour settings.
        /// </summary>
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
        private void cmbPersons_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the selected person's balance for the current SalMali. A positive balance gets
            // one label, a negative one the other, and zero gets no label.
            decimal mande = DocumentDetailBLL.MandeHesab(ConnectionString, Convert.ToInt32(cmbPersons.SelectedValue), SalMali);
            string tashkhis = "";

            if (mande > 0)
                tashkhis = "بد";
            if (mande < 0)
                tashkhis = "بس";
            if (mande == 0)
                tashkhis = "";

            decimal abMande = Math.Abs(mande);
            // Only the absolute value is shown. For example, −1,250,000 is shown as 1,250,000 with
            // the negative label. With this custom format, a zero balance is shown as an empty
            // string.
            lblMandeHesab.Text = abMande.ToString("###,###");
            lblTashkhis.Text = tashkhis;
        }
        /// <summary>
        /// Pressing Enter opens the commodity search. On column 1 the search is filtered by the
        /// name of the first Commodity of factorDetailBLL. On other columns, or with an empty grid,
        /// the search starts unfiltered.
        /// </summary>
        private void radGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            int columnIndex = 0;
            if (e.KeyCode == Keys.Return)
            {
                if (radGridView1.RowCount != 0)
                {

                    columnIndex = (this.radGridView1.CurrentCell).ColumnIndex;
                    if ((this.radGridView1.CurrentCell).ColumnIndex == 1)
                    {
                        string filterText = factorDetailBLL.Commodity[0].Name;
                        ComSearch(filterText);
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
        /// Pressing Enter in the year box loads the matching factor through GetCurrentFactor.
        /// </summary>
        private void txtOrderYear_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                GetCurrentFactor();
        }
        private void cmbPersons_Leave(object sender, EventArgs e)
        {
            // Runs when text was typed that matches no combo entry. It matches a person by part of
            // the name, or by an exact Code, PersonsCode, Mobile1 or Mobile2.
            if(cmbPersons.SelectedIndex < 0)
            {
                
                List<PersonsBLL> txtPersonsList = new List<PersonsBLL>();
                txtPersonsList = persons.FindAll(x => x.Name.Contains(cmbPersons.Text) || x.Code == cmbPersons.Text || x.PersonsCode == cmbPersons.Text || x.Mobile1 == cmbPersons.Text || x.Mobile2 == cmbPersons.Text);
                if(txtPersonsList.Count != 0)
                {
                    // One match is selected directly and focus moves on to the barcode box.
                    if(txtPersonsList.Count == 1)
                    {
                        cmbPersons.SelectedValue = txtPersonsList[0].TafsiliID;
                        this.txtBarcode.Focus();
                        this.txtBarcode.Select(0, txtBarcode.Text.Length);
                    }
                    else
                    {
                        // Several matches are shown in lstPersons, placed just below pnlBox2 and
                        // lined up with the combo. The list is five combo heights tall, and the
                        // user picks from it with Enter.
                        lstPersons.DataSource = txtPersonsList;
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
                    // With no match, the person form opens so a new person can be added. On OK the
                    // combo is refilled and the new TafsiliId is selected.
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
                    if ((frm.DialogResult == System.Windows.Forms.DialogResult.OK))
                    {
                        FillPersons();
                        cmbPersons.SelectedValue = frm.TafsiliId;
                        cmbPersons.BackColor = leaveBackColor;
                    }
                    
                }
            }
            else
            {
                // With a valid selection, any open match list is hidden and focus returns to the
                // barcode box.
                cmbPersons.BackColor = leaveBackColor;
                lstPersons.Visible = false;
                this.txtBarcode.Focus();
                this.txtBarcode.Select(0, txtBarcode.Text.Length);
            }
        }
        /// <summary>
        /// Copies the highlighted match into the combo, closes the list and returns to barcode
        /// entry.
        /// </summary>
        private void lstPersons_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                cmbPersons.SelectedValue = lstPersons.SelectedValue;
                lstPersons.Visible = false;
                this.txtBarcode.Focus();
                this.txtBarcode.Select(0, txtBarcode.Text.Length);
            }
        }
        /// <summary>
        /// Toggles the side panel. A splitter under 50 pixels opens to a third of the form width
        /// plus a twentieth. For example, a width of 1200 gives 400 + 60 = 460. Otherwise the panel
        /// collapses to 0.
        /// </summary>
        private void btnHidePanel_Click(object sender, EventArgs e)
        {
            if (splitContainer1.SplitterDistance < 50)
            {
                splitContainer1.SplitterDistance = (((Control)this).Width / 3) + ((((Control)this).Width / 20));
            }
            else
            {
                splitContainer1.SplitterDistance = 0;
            }
        }
        /// <summary>
        /// With rows, only column 1 opens the search, filtered by the first Commodity name of
        /// factorDetailBLL. With an empty grid, a double-click anywhere opens an unfiltered search.
        /// </summary>
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.RowCount != 0)
            {
                if ((e.Column).Index == 1)
                {
                    string filterText = factorDetailBLL.Commodity[0].Name;
                    ComSearch(filterText);
                }
            }
            else
            {
                ComSearch("");

            }
        }
        private void radGridView1_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            int columnIndex = 0;
            if (radGridView1.RowCount != 0)
                columnIndex = (this.radGridView1.CurrentCell).ColumnIndex;
            // Column 2 holds Quantity and column 3 holds SalePrice. An empty or zero value shows
            // an error, reopens that cell for editing, and returns before FillRow runs.
            if ((this.radGridView1.CurrentCell).ColumnIndex == 2)
            {
                if (this.radGridView1.CurrentRow.Cells["Quantity"].Value != DBNull.Value)
                {
                    // The cell value is turned into text and parsed as a float, so "0" and "0.0"
                    // are both rejected as zero.
                    if (float.Parse((this.radGridView1.CurrentRow.Cells["Quantity"].Value).ToString()) == 0)
                    {
                        string errMsg = "تعداد نمیتواند صفر باشد";
                        FrmMessageOk frmMsg = new FrmMessageOk();
                        frmMsg.message = errMsg;
                        frmMsg.caption = "خطای ورود اطلاعات";
                        frmMsg.font = softFont;
                        frmMsg.iconText = "times-circle";
                        frmMsg.iconColor = System.Drawing.Color.Red;
                        frmMsg.Width = 480;
                        frmMsg.Height = 200;

                        CommonSetting.FormSetting(frmMsg);
                        frmMsg.ShowDialog();
                        this.radGridView1.CurrentRow.Cells["Quantity"].BeginEdit();
                        return;
                    }
                }
                else
                {
                    string errMsg = "تعداد نمیتواند خالی باشد";
                    FrmMessageOk frmMsg = new FrmMessageOk();
                    frmMsg.message = errMsg;
                    frmMsg.caption = "خطای ورود اطلاعات";
                    frmMsg.font = softFont;
                    frmMsg.iconText = "times-circle";
                    frmMsg.iconColor = System.Drawing.Color.Red;
                    frmMsg.Width = 480;
                    frmMsg.Height = 200;

                    CommonSetting.FormSetting(frmMsg);
                    frmMsg.ShowDialog();
                    this.radGridView1.CurrentRow.Cells["Quantity"].BeginEdit();
                    return;

                }
            }
            else if ((this.radGridView1.CurrentCell).ColumnIndex == 3)
            {
                if (this.radGridView1.CurrentRow.Cells["SalePrice"].Value != DBNull.Value)
                {
                    if (float.Parse((this.radGridView1.CurrentRow.Cells["SalePrice"].Value).ToString()) == 0)
                    {
                        string errMsg = "مبلغ نمیتواند صفر باشد";
                        FrmMessageOk frmMsg = new FrmMessageOk();
                        frmMsg.message = errMsg;
                        frmMsg.caption = "خطای ورود اطلاعات";
                        frmMsg.font = softFont;
                        frmMsg.iconText = "times-circle";
                        frmMsg.iconColor = System.Drawing.Color.Red;
                        frmMsg.Width = 480;
                        frmMsg.Height = 200;

                        CommonSetting.FormSetting(frmMsg);
                        frmMsg.ShowDialog();
                        this.radGridView1.CurrentRow.Cells["SalePrice"].BeginEdit();
                        return;
                    }
                }
                else
                {
                    string errMsg = "مبلغ نمیتواند خالی باشد";
                    FrmMessageOk frmMsg = new FrmMessageOk();
                    frmMsg.message = errMsg;
                    frmMsg.caption = "خطای ورود اطلاعات";
                    frmMsg.font = softFont;
                    frmMsg.iconText = "times-circle";
                    frmMsg.iconColor = System.Drawing.Color.Red;
                    frmMsg.Width = 480;
                    frmMsg.Height = 200;

                    CommonSetting.FormSetting(frmMsg);
                    frmMsg.ShowDialog();
                    this.radGridView1.CurrentRow.Cells["SalePrice"].BeginEdit();
                    return;

                }
            }
            // A valid value is applied to the line through FillRow, and then the editor moves to
            // the next column.
            FillRow();
            try
            {
                // The last column has no next cell. The empty catch then just leaves the editor
                // closed.
                this.radGridView1.CurrentRow.Cells[columnIndex + 1].BeginEdit();
            }
            catch
            {

            }
        }
        /// <summary>
        /// A double-click on the label unlocks the year box and marks it orange to show that it is
        /// now editable.
        /// </summary>
        private void lblOrderYear_DoubleClick(object sender, EventArgs e)
        {
            txtOrderYear.ReadOnly = false;
            this.txtOrderYear.SelectAll();
            txtOrderYear.BackColor = Color.Orange;
        }
        private void btnRowSharh_Click(object sender, EventArgs e)
        {
            // The current row, when there is one, becomes factorDetailBLL, so the note edited
            // below belongs to the line the user is on.
            FactorDetailBLL fdBLL = (FactorDetailBLL)this.radGridView1.CurrentRow?.DataBoundItem;
            if (fdBLL != null)
                factorDetailBLL = fdBLL;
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
                frm.sharh = factorDetailBLL.Sharh;
                frm.UserId = UserId;
                frm.IsAdmin = IsAdmin;
                frm.ShowDialog();

                // Only OK writes the edited Sharh back to the line and redraws the grid. Cancel
                // leaves the line unchanged.
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    factorDetailBLL.Sharh = frm.sharh;
                    FillDataGrid();
                }
            }
        }

        /// <summary>
        /// The chosen person's TafsiliID is kept in deliveryTafsiliID. Cancel keeps the previous
        /// value.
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
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                deliveryTafsiliID = frm.personsBLL.TafsiliID;
            }
        }

        /// <summary>
        /// Edits the Sharh of the whole factor, and only while the grid has lines.
        /// </summary>
        private void btnSharh_Click(object sender, EventArgs e)
        {
            if (radGridView1.RowCount != 0)
            {
                FrmFactorSharh frm = new FrmFactorSharh();
                CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
                frm.ConnectionString = ConnectionString;
                frm.leaveBackColor = leaveBackColor;
                frm.leaveForeColor = leaveForeColor;
                frm.enterBackColor = enterBackColor;
                frm.enterForeColor = enterForeColor;
                frm.iconColor = iconColor;
                frm.iconHoverColor = iconHoverColor;
                frm.sharh = factorBLL.Sharh;
                frm.UserId = UserId;
                frm.IsAdmin = IsAdmin;
                frm.ShowDialog();

                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // On OK, a FactorBLL is created if none exists yet, so that the note has an
                    // object to be stored in.
                    if (factorBLL == null)
                        factorBLL = new FactorBLL();
                    factorBLL.Sharh = frm.sharh;
                    FillDataGrid();
                }
            }
        }

        /// <summary>
        /// Each double-click switches the date box and its picker button on or off together.
        /// </summary>
        private void lblDate_DoubleClick(object sender, EventArgs e)
        {
            if (!txtRecordDate.Enabled)
            {
                txtRecordDate.Enabled = true;
                btnOpenDate.Enabled = true;
            }
            else
            {
                txtRecordDate.Enabled = false;
                btnOpenDate.Enabled = false;
            }
        }
        #endregion

        #region Designer Controls
        /// <summary>
        /// Frees the designer's components container when disposing. The base class then releases
        /// the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


    }
}
