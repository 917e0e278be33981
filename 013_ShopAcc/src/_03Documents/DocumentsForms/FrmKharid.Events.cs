/*
 * Event handlers for a form that edits a factor, which is a document made of commodity rows held
 * in factorBLL.FactorDetail and shown in radGridView1, together with a person, an anbar, dates, a
 * discount and a payment record. Loading applies the settings, fills the lookup combos and, when
 * refId is set, loads an existing document into docRef. Grid edits are checked and then passed to
 * FillRow, and discount edits recompute totals through CalDiscount, CalDiscountPercent and CalSum.
 * The payment button compares the person's MandeHesab with the change in the payable total to open
 * either a pardakht or a daryaft dialog, and stores the result in docRef.Resid[0]. Saving runs
 * from the OK button and again from FormClosing whenever rows are still in the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionDAL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentReports.AccountingReports;
using ShopAcc._02Definition.DefinitionForms;
using Telerik.WinControls.UI;
using ShopAcc._00Settings.SettingForms;
using System.Drawing;
using Stimulsoft.Report;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Export.GridViewExport;
using Telerik.WinControls.Export;
using Telerik.WinControls.Layouts;
using System.Net.Http;
using Newtonsoft.Json;

namespace ShopAcc._03Documents.DocumentsForms
{
    public partial class FrmKharid : Telerik.WinControls.UI.RadForm
    {
        #region Events

        /// <summary>
        /// Opens a settlement dialog for the selected person. The type of dialog depends on the
        /// sign of the balance after the change in this factor's payable amount is applied. Only
        /// the change since lastPayablePrice is applied, not the whole total. Example: MandeHesab
        /// 500, lastPayablePrice 200 and a payable text of 800 give a difference of 600. A normal
        /// factor then gives 500 - 600 = -100, which opens FrmPardakhtEdit. A return gives 500 +
        /// 600 = 1100, which opens FrmDaryaftEdit.
        /// </summary>
        private void btnPayment_Click(object sender, EventArgs e)
        {
            Decimal txtFactorTotalPrice = 0;
            Decimal diffrencePayablePrice = 0;
            decimal mandeHesab = DocumentDetailBLL.MandeHesab(ConnectionString, Convert.ToInt32(cmbPersons.SelectedValue), SalMali);
            decimal payablePrice = 0;
            // An empty payable box counts as zero, so the difference becomes the negative of
            // lastPayablePrice.
            if (txtPayablePrice.Text != "")
                txtFactorTotalPrice = Convert.ToDecimal(txtPayablePrice.Text);
            // Both dialogs read and edit docRef.Resid[0], so an empty ResidBLL is created first
            // when there is no list yet.
            if (docRef.Resid == null)
            {
                docRef.Resid = new List<ResidBLL>();
                ResidBLL ResidBLLItem = new ResidBLL();
                docRef.Resid.Add(ResidBLLItem);
            }
            diffrencePayablePrice = txtFactorTotalPrice - lastPayablePrice;
            if (chkIsReturn.Checked == false)
            {
                payablePrice = mandeHesab - diffrencePayablePrice;
            }
            else
            {
                payablePrice = mandeHesab + diffrencePayablePrice;
            }
            // This test and the one below are exclusive, because payablePrice does not change
            // between them, so exactly one dialog opens. Zero goes to the pardakht dialog.
            if (payablePrice <= 0)
            {
                FrmPardakhtEdit frm = new FrmPardakhtEdit();
                CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
                frm.IsAdmin = IsAdmin;
                frm.UserId = UserId;
                frm.ConnectionString = ConnectionString;
                frm.SalMali = SalMali;
                // The signed amount is passed on unchanged, so the dialog gets a negative value in
                // the pardakht case.
                frm.factorPayed = payablePrice;
                frm.residBLL = docRef.Resid[0];
                frm.TarafTafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                frm.RecordDate = txtRecordDate.Text;

                System.Drawing.Size minFSize = new System.Drawing.Size(frm.Width, frm.Height);
                frm.MinimumSize = minFSize;
                frm.ShowDialog();
                // Only an OK result replaces slot 0 with the dialog's ResidBLL; cancelling leaves
                // the earlier record in place.
                if (frm.DialogResult == DialogResult.OK)
                {
                    if (docRef == null)
                        docRef = new DocRefrenceBLL();
                    if (docRef.Resid == null)
                        docRef.Resid = new List<ResidBLL>();
                    if (docRef.Resid.Count > 0)
                        docRef.Resid[0] = frm.residBLL;
                    else
                        docRef.Resid.Add(frm.residBLL);
                }
            }
            if (payablePrice > 0)
            {
                FrmDaryaftEdit frm = new FrmDaryaftEdit();
                CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
                frm.IsAdmin = IsAdmin;
                frm.UserId = UserId;
                frm.ConnectionString = ConnectionString;
                frm.SalMali = SalMali;
                // A positive balance after the factor is applied opens the daryaft dialog with the
                // same setup as the pardakht branch.
                frm.factorPayed = payablePrice;
                frm.residBLL = docRef.Resid[0];
                frm.TarafTafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                frm.RecordDate = txtRecordDate.Text;

                System.Drawing.Size minFSize = new System.Drawing.Size(frm.Width, frm.Height);
                frm.MinimumSize = minFSize;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    if (docRef == null)
                        docRef = new DocRefrenceBLL();
                    if (docRef.Resid == null)
                        docRef.Resid = new List<ResidBLL>();
                    if (docRef.Resid.Count > 0)
                        docRef.Resid[0] = frm.residBLL;
                    else
                        docRef.Resid.Add(frm.residBLL);
                }
            }

        }

        /// <summary>
        /// The form is reset through NewFactor(false) only when Save reports success, so a failed
        /// save keeps the entered rows on screen.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            bool result = Save();
            if (result == true)
                NewFactor(false);
        }

        /// <summary>
        /// Removes the selected row and renumbers the remaining details from 1 in list order, so
        /// the DetailID values stay contiguous after a deletion.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.RowCount > 0)
            {
                FactorDetailBLL factorDetailBLL = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
                int i = 1;
                // The 1-based ID of the removed row is kept so the selection can return to the
                // same position after the grid is refilled.
                int deletedRow = factorDetailBLL.DetailID;
                factorBLL.FactorDetail.Remove(factorDetailBLL);
                foreach (FactorDetailBLL item in factorBLL.FactorDetail)
                {
                    item.DetailID = i;
                    i++;
                }
                // The grid is rebound from factorBLL.FactorDetail, so it reflects both the removal
                // and the new numbering.
                FillDataGrid();
                if (radGridView1.RowCount > 0)
                {
                    try
                    {
                        // Selects grid index deletedRow - 1, the slot the removed row held.
                        // Example: deleting row 3 of 5 selects Rows[2], which now holds the row
                        // formerly numbered 4. Deleting the last row (5 of 5) makes Rows[4] out of
                        // range, so the catch selects Rows[3], the new last row.
                        radGridView1.CurrentRow = radGridView1.Rows[deletedRow - 1];
                    }
                    catch
                    {
                        radGridView1.CurrentRow = radGridView1.Rows[deletedRow - 2];
                    }
                }
            }
        }

        private void btnInsertRow_Click(object sender, EventArgs e)
        {
            // An empty search text opens the commodity search without a filter; the chosen
            // commodity is added by ComSearch.
            ComSearch("");
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            NewFactor(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // When LockSale reports that editing time is over, an error dialog is shown and the
            // form stays locked. Otherwise UnLockForm enables editing.
            if (LockSale() == true)
            {
                string message = "مدت زمان ویرایش سند به پایان رسیده است";
                FrmMessageOk frmMessageOk = new FrmMessageOk();
                frmMessageOk.message = message;
                frmMessageOk.caption = "خطای ویرایش سند";
                frmMessageOk.font = softFont;
                frmMessageOk.iconText = "times-circle";
                frmMessageOk.iconColor = Color.Red;
                frmMessageOk.Width = 480;
                frmMessageOk.Height = 200;
                CommonSetting.FormSetting(frmMessageOk);
                frmMessageOk.ShowDialog();
                return;
            }
            UnLockForm();
        }

        /// <summary>
        /// The order matters: the settings and colours come first, and then the combos and grid
        /// columns are filled before any existing document is loaded into them.
        /// </summary>
        private void FrmKharid_Load(object sender, EventArgs e)
        {
            fontColor = FontColorSettingModel.GetFontColor();
            bool res = LoadFormSetting();
            if (res == false)
            {
                // Close is queued on the message loop through BeginInvoke, so the form closes
                // after Load returns rather than during it.
                BeginInvoke(new MethodInvoker(Close));
                return;
            }
            SetButtons();
            SetIcons();
            FillAnbar();
            FillPersons();
            setRadColums();
            txtFactorDate.Text = now;
            txtRecordDate.Text = now;
            CommonSetting.MiniGridViewSetting(radGridView1, softFont);
            // A nonzero refId opens an existing document. It is loaded and shown, and the previous
            // and next buttons are disabled so navigation cannot move away from it.
            if (refId != 0)
            {
                docRef = DocRefrenceBLL.Retrieve(ConnectionString, refId);
                FillBox(docRef);
                btnNext.Enabled = false;
                btnPrev.Enabled = false;
            }

            txtFactorDate.BackColor = leaveBackColor;
            txtFactorDate.ForeColor = leaveForeColor;
            txtRecordDate.BackColor = leaveBackColor;
            txtRecordDate.ForeColor = leaveForeColor;
            cmbPersons.BackColor = leaveBackColor;
            cmbPersons.ForeColor = leaveForeColor;
            cmbAnbar.BackColor = leaveBackColor;
            cmbAnbar.ForeColor = leaveForeColor;
            numDiscountPercent.BackColor = leaveBackColor;
            numDiscountPercent.ForeColor = leaveForeColor;
            // The input controls start with the leave colours, which mark them as not focused,
            // before the date events are wired.
            DateEvents();
        }

        /// <summary>
        /// Enter looks up the typed barcode. Focus returns to the box with all text selected, so
        /// the next scan replaces the previous code.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                GetComBarcode();
                txtBarcode.Focus();
                txtBarcode.SelectAll();
            }
        }

        /// <summary>
        /// Gives every grid cell softFont; headers are set separately in rad_ViewCellFormatting.
        /// </summary>
        private void rad_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.Font = softFont;
        }

        private void rad_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Only header cells get gridFont; for any other cell the cast yields null and nothing
            // changes.
            GridHeaderCellElement headerCell =
             e.CellElement as GridHeaderCellElement;

            if (headerCell != null)
            {
                headerCell.Font = gridFont;
            }
        }

        /// <summary>
        /// Editing the discount amount recomputes the percent and the totals, and then regroups the
        /// digits. Example: typing 12500 becomes 12,500 in a culture that uses comma grouping. The
        /// caret is moved to the end so typing continues after the last digit.
        /// </summary>
        private void txtFactorDiscount_TextChanged(object sender, EventArgs e)
        {
            CalDiscountPercent();
            CalSum();
            if (((TextBox)sender).Text != string.Empty)
            {
                ((TextBox)sender).Text = string.Format("{0:N0}", double.Parse(((TextBox)sender).Text.Replace(",", "")));
                ((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);
            }
        }

        /// <summary>
        /// Runs the opposite direction from txtFactorDiscount_TextChanged: the percent drives the
        /// amount, and the totals are recomputed after it.
        /// </summary>
        private void numDiscountPercent_ValueChanged(object sender, EventArgs e)
        {
            CalDiscount();
            CalSum();
        }

        private void btnNextFactor_Click(object sender, EventArgs e)
        {
            GetNextFactor();
        }

        private void btnPrevFactor_Click(object sender, EventArgs e)
        {
            GetPrevFactor();
        }

        /// <summary>
        /// Quick-add dialog for a person. The list is refilled before the new TafsiliId is
        /// selected, because the new person is not in the combo until then.
        /// </summary>
        private void btnAddPersons_Click(object sender, EventArgs e)
        {
            FrmPersons frm = new FrmPersons();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            frm.IsFast = true;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                FillPersons();
                cmbPersons.SelectedValue = frm.TafsiliId;
            }
        }

        /// <summary>
        /// Quick-add dialog for an anbar, with the same refill-then-select order as for persons.
        /// </summary>
        private void btnAddAnbar_Click(object sender, EventArgs e)
        {
            FrmAnbar frm = new FrmAnbar();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            frm.IsFast = true;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                FillAnbar();
                cmbAnbar.SelectedValue = frm.TafsiliId;
            }
        }

        /// <summary>
        /// Opens the account turnover report for the person selected in the combo and the current
        /// SalMali.
        /// </summary>
        private void btnGardeshHesab_Click(object sender, EventArgs e)
        {
            rptPersonsGardesh frm = new rptPersonsGardesh();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.SalMali = SalMali;
            frm.TafsiliId = Convert.ToInt32(cmbPersons.SelectedValue);
            frm.ConnectionString = ConnectionString;
            frm.IsAdmin = IsAdmin;
            frm.ShowDialog();
        }

        private void btnRefreshPersons_Click(object sender, EventArgs e)
        {
            FillPersons();
        }

        private void btnRefreshAnbar_Click(object sender, EventArgs e)
        {
            FillAnbar();
        }

        /// <summary>
        /// Enter on column 1 reopens the commodity search prefilled with the first commodity name
        /// of that row. Enter on any other column, or on an empty grid, opens an unfiltered search.
        /// </summary>
        private void radGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (radGridView1.RowCount > 0)
                {
                    if (radGridView1.CurrentCell.ColumnIndex == 1)
                    {
                        FactorDetailBLL factorDetailBLL = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
                        if (factorDetailBLL != null)
                            ComSearch(factorDetailBLL.Commodity[0].Name);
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
        /// Same rule as the Enter key, but the column comes from the clicked cell instead of the
        /// current cell.
        /// </summary>
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.RowCount > 0)
            {
                if (e.Column.Index == 1)
                {
                    FactorDetailBLL factorDetailBLL = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
                    if (factorDetailBLL != null)
                        ComSearch(factorDetailBLL.Commodity[0].Name);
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

        /// <summary>
        /// Toggles whether the insert buttons panel is shown.
        /// </summary>
        private void btnHiddenButtons_Click(object sender, EventArgs e)
        {
            if (pnlInsertButton.Visible)
                pnlInsertButton.Visible = false;
            else
                pnlInsertButton.Visible = true;
        }

        /// <summary>
        /// Shows the selected person's MandeHesab as an unsigned amount, with a label chosen by its
        /// sign. A positive balance gets one label, a negative balance the other, and zero an empty
        /// label. The "###,###" format rounds to whole units and prints nothing for zero. Example:
        /// -1250000 shows as 1,250,000 with the negative label.
        /// </summary>
        private void cmbPersons_SelectedIndexChanged(object sender, EventArgs e)
        {
            decimal mandeHesab = 0;
            mandeHesab = DocumentDetailBLL.MandeHesab(ConnectionString, Convert.ToInt32(cmbPersons.SelectedValue), SalMali);
            string tashkhis = "";
            if (mandeHesab > 0)
                tashkhis = "بد";
            if (mandeHesab < 0)
                tashkhis = "بس";
            if (mandeHesab == 0)
                tashkhis = "";

            decimal absMandeHesab = Math.Abs(mandeHesab);
            lblMandeHesab.Text = absMandeHesab.ToString("###,###");
            lblTashkhis.Text = tashkhis;
        }

        /// <summary>
        /// A SelectedIndex below zero means the typed text matched no item. The text is then
        /// searched by name substring, or by exact Code, PersonsCode or either mobile number.
        /// </summary>
        private void cmbPersons_Leave(object sender, EventArgs e)
        {
            if (cmbPersons.SelectedIndex < 0)
            {
                List<PersonsBLL> searchValue = new List<PersonsBLL>();
                searchValue = persons.FindAll(x => x.Name.Contains(cmbPersons.Text) || x.Code == cmbPersons.Text || x.PersonsCode == cmbPersons.Text || x.Mobile1 == cmbPersons.Text || x.Mobile2 == cmbPersons.Text);
                if (searchValue.Count != 0)
                {
                    // A single match is selected directly. Several matches are shown in lstPersons
                    // just below pnlBox1, five combo heights tall, with focus moved there so the
                    // user can choose.
                    if (searchValue.Count == 1)
                    {
                        cmbPersons.SelectedValue = searchValue[0].TafsiliID;
                    }
                    else
                    {
                        lstPersons.DataSource = searchValue;
                        lstPersons.Visible = true;
                        lstPersons.ValueMember = "TafsiliID";
                        lstPersons.DisplayMember = "Name";
                        lstPersons.Location = new Point(cmbPersons.Location.X, (pnlBox1.Location.Y + pnlBox1.Height));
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
                    // No match opens the quick-add person dialog with this form's colours. On OK
                    // the list is refilled and the new person is selected.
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
                // A valid selection hides any pending match list and moves the cursor to the
                // factor number.
                cmbPersons.BackColor = leaveBackColor;
                lstPersons.Visible = false;
                txtFactorNo.Focus();
                txtFactorNo.SelectAll();
            }
        }

        private void lstPersons_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter commits the highlighted match to the combo and continues to the factor
                // number box.
                cmbPersons.SelectedValue = lstPersons.SelectedValue;
                lstPersons.Visible = false;
                txtFactorNo.Focus();
                txtFactorNo.SelectAll();
            }
        }

        /// <summary>
        /// Checks the edited cell for the Quantity, KharidPrice and SalePrice columns (indexes 2, 3
        /// and 4). An empty or zero value shows an error, reopens that cell's editor and returns
        /// before FillRow, so the row is not recalculated with a bad value.
        /// </summary>
        private void radGridView1_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            int currentRow = 0;
            if (radGridView1.RowCount > 0)
                currentRow = radGridView1.CurrentCell.ColumnIndex;
            if (radGridView1.CurrentCell.ColumnIndex == 2)
            {
                if (radGridView1.CurrentRow.Cells["Quantity"].Value != DBNull.Value)
                {
                    // float.Parse uses the current culture, and a value equal to zero is rejected,
                    // so 0 and 0.0 both fail.
                    if (float.Parse(radGridView1.CurrentRow.Cells["Quantity"].Value.ToString()) == 0)
                    {
                        string message = "تعداد نمیتواند صفر باشد";
                        FrmMessageOk frmMessageOk = new FrmMessageOk();
                        frmMessageOk.message = message;
                        frmMessageOk.caption = "خطای ورود اطلاعات";
                        frmMessageOk.font = softFont;
                        frmMessageOk.iconText = "times-circle";
                        frmMessageOk.iconColor = Color.Red;
                        frmMessageOk.Width = 480;
                        frmMessageOk.Height = 200;
                        CommonSetting.FormSetting(frmMessageOk);
                        frmMessageOk.ShowDialog();
                        radGridView1.CurrentRow.Cells["Quantity"].BeginEdit();
                        return;
                    }
                }
                else
                {
                    string message = "تعداد نمیتواند خالی باشد";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای ورود اطلاعات";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "times-circle";
                    frmMessageOk.iconColor = Color.Red;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    radGridView1.CurrentRow.Cells["Quantity"].BeginEdit();
                    return;
                }
            }
            if (radGridView1.CurrentCell.ColumnIndex == 3)
            {
                if (radGridView1.CurrentRow.Cells["KharidPrice"].Value != DBNull.Value)
                {
                    if (float.Parse(radGridView1.CurrentRow.Cells["KharidPrice"].Value.ToString()) == 0)
                    {
                        string message = "فی خرید نمیتواند صفر باشد";
                        FrmMessageOk frmMessageOk = new FrmMessageOk();
                        frmMessageOk.message = message;
                        frmMessageOk.caption = "خطای ورود اطلاعات";
                        frmMessageOk.font = softFont;
                        frmMessageOk.iconText = "times-circle";
                        frmMessageOk.iconColor = Color.Red;
                        frmMessageOk.Width = 480;
                        frmMessageOk.Height = 200;
                        CommonSetting.FormSetting(frmMessageOk);
                        frmMessageOk.ShowDialog();
                        radGridView1.CurrentRow.Cells["KharidPrice"].BeginEdit();
                        return;
                    }
                }
                else
                {
                    string message = "فی خرید نمیتواند خالی باشد";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای ورود اطلاعات";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "times-circle";
                    frmMessageOk.iconColor = Color.Red;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    radGridView1.CurrentRow.Cells["KharidPrice"].BeginEdit();
                    return;
                }
            }
            if (radGridView1.CurrentCell.ColumnIndex == 4)
            {
                if (radGridView1.CurrentRow.Cells["SalePrice"].Value != DBNull.Value)
                {
                    if (float.Parse(radGridView1.CurrentRow.Cells["SalePrice"].Value.ToString()) == 0)
                    {
                        string message = "فی فروش نمیتواند صفر باشد";
                        FrmMessageOk frmMessageOk = new FrmMessageOk();
                        frmMessageOk.message = message;
                        frmMessageOk.caption = "خطای ورود اطلاعات";
                        frmMessageOk.font = softFont;
                        frmMessageOk.iconText = "times-circle";
                        frmMessageOk.iconColor = Color.Red;
                        frmMessageOk.Width = 480;
                        frmMessageOk.Height = 200;
                        CommonSetting.FormSetting(frmMessageOk);
                        frmMessageOk.ShowDialog();
                        radGridView1.CurrentRow.Cells["SalePrice"].BeginEdit();
                        return;
                    }
                }
                else
                {
                    string message = "فی فروش نمیتواند خالی باشد";
                    FrmMessageOk frmMessageOk = new FrmMessageOk();
                    frmMessageOk.message = message;
                    frmMessageOk.caption = "خطای ورود اطلاعات";
                    frmMessageOk.font = softFont;
                    frmMessageOk.iconText = "times-circle";
                    frmMessageOk.iconColor = Color.Red;
                    frmMessageOk.Width = 480;
                    frmMessageOk.Height = 200;
                    CommonSetting.FormSetting(frmMessageOk);
                    frmMessageOk.ShowDialog();
                    radGridView1.CurrentRow.Cells["SalePrice"].BeginEdit();
                    return;
                }
            }
            // The row is recalculated only after every check has passed, and then the editor moves
            // one column to the right. Example: a valid edit in column 3 opens column 4. On the
            // last column BeginEdit throws, and the empty catch ends the edit there.
            FillRow();
            try {
                radGridView1.CurrentRow.Cells[currentRow + 1].BeginEdit();
                    }
            catch { }
        }

        /// <summary>
        /// Closing with rows in the grid asks whether to save. Yes saves, Cancel keeps the form
        /// open, and any other answer closes without saving. An empty grid closes without asking.
        /// </summary>
        private void FrmKharid_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (radGridView1.RowCount > 0)
            {
                DialogResult result = CloseMessage();
                if (result == DialogResult.Yes)
                {
                    // If Save returns false the form stays open, so the entered rows are kept.
                    if (Save() == false)
                        e.Cancel = true;
                }
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion Events

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds designer-created components. It is disposed only on
            // explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
