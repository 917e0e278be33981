/*
 * Event handlers for a sale invoice form, each passing work to helpers elsewhere in the class such
 * as Save, NewFactor, PrintFactor, ComSearch, FillDataGrid and the Cal methods. The handlers share
 * the form's state: docRef holds the document with its Factor and Resid lists, factorBLL holds the
 * invoice and its FactorDetail rows, and IsSaved, IsPrint and printSize are flags and values read
 * by other steps. Every child dialog is set up the same way: CommonSetting.FormSetting, then the
 * connection string and the enter/leave colours, then a modal ShowDialog. Only an OK result copies
 * the dialog's values back into docRef or factorBLL. Load must succeed in LoadFormSetting before
 * any lists or documents are filled. Closing asks about saving only while IsSaved is false and the
 * grid has rows.
 */
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentReports.AccountingReports;
using ShopAcc._03Documents.Restaurant.RestaurantForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Color = System.Drawing.Color;
using Convert = System.Convert;
using Keys = System.Windows.Forms.Keys;

namespace ShopAcc._03Documents.DocumentsForms
{
    public partial class FrmSale : RadForm
    {
        #region Event

        /// <summary>
        /// When LockSale returns true, a red error box is shown and the form stays locked;
        /// otherwise UnLockForm runs so the user can edit the loaded document.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (LockSale())
            {
                string message = "مدت زمان ویرایش سند به پایان رسیده است";
                FrmMessageOk frm = new FrmMessageOk();
                frm.message = message;
                frm.caption = "خطای ویرایش سند";
                frm.font = softFont;
                frm.iconText = "times-circle";
                frm.iconColor = Color.Red;
                frm.Width = 480;
                frm.Height = 200;
                CommonSetting.FormSetting(frm);
                frm.ShowDialog();
            }
            else UnLockForm();
        }

        /// <summary>
        /// IsPrint is set to true before Save is called, so Save and later steps can read it.
        /// Printing happens only when Save returns true.
        /// </summary>
        private void btnPrintFactor_Click(object sender, EventArgs e)
        {
            IsPrint = true;
            if (Save())
            {
                // If AskPrintSize is off, the stored PrintSize is used. Otherwise a dialog asks
                // for it. If that dialog is cancelled, printSize keeps its earlier value and
                // PrintFactor still runs with it.
                if (!settingModel.AskPrintSize)
                {
                    printSize = settingModel.PrintSize;
                }
                else
                {
                    FrmPrintSizeDialog frmPrintSizeDialog = new FrmPrintSizeDialog();
                    CommonSetting.FormSetting(frmPrintSizeDialog);
                    frmPrintSizeDialog.ConnectionString = ConnectionString;
                    frmPrintSizeDialog.enterBackColor = enterBackColor;
                    frmPrintSizeDialog.enterForeColor = enterForeColor;
                    frmPrintSizeDialog.leaveBackColor = leaveBackColor;
                    frmPrintSizeDialog.leaveForeColor = leaveForeColor;
                    frmPrintSizeDialog.iconColor = iconColor;
                    frmPrintSizeDialog.iconHoverColor = iconHoverColor;
                    frmPrintSizeDialog.UserId = UserId;
                    // The print size dialog always gets IsAdmin = true, whatever this form's own
                    // IsAdmin is.
                    frmPrintSizeDialog.IsAdmin = true;
                    frmPrintSizeDialog.ShowDialog();
                    if (frmPrintSizeDialog.DialogResult == DialogResult.OK)
                    {
                        printSize = frmPrintSizeDialog.printSize;
                    }
                }
                PrintFactor();
            }
        }

        /// <summary>
        /// Works out factorPayed from the value MandeHesab returns for the selected person plus the
        /// change in payable price since lastPayablePrice. It opens FrmPardakhtEdit when the result
        /// is zero or below and FrmDaryaftEdit when it is above zero. Both dialogs edit
        /// docRef.Resid[0].
        /// </summary>
        private void btnPayment_Click(object sender, EventArgs e)
        {
            decimal factorPrice = 0;
            decimal newFactorPrice = 0;
            decimal totalFactorPrice = 0;
            // Convert.ToInt32 turns a null SelectedValue into 0, so MandeHesab is called with id 0
            // when no person is chosen.
            decimal remain = DocumentDetailBLL.MandeHesab(ConnectionString, Convert.ToInt32(cmbPersons.SelectedValue), SalMali);
            decimal factorPayed = 0;

            // An empty payable box leaves factorPrice at 0, so newFactorPrice becomes the negative
            // of lastPayablePrice.
            if (txtPayablePrice.Text != "")
                factorPrice = Convert.ToDecimal(txtPayablePrice.Text);

            // Makes sure Resid has at least one element, because both dialogs below are handed
            // Resid[0].
            if (docRef.Resid == null)
            {
                docRef.Resid = new List<ResidBLL>();
                ResidBLL residBLL = new ResidBLL();
                docRef.Resid.Add(residBLL);
            }

            // Only the difference from lastPayablePrice counts. Example: payable 500,000,
            // lastPayablePrice 200,000 and remain 100,000 give newFactorPrice 300,000. A sale then
            // gives 100,000 + 300,000 = 400,000 and opens FrmDaryaftEdit. A return gives 100,000 −
            // 300,000 = −200,000 and opens FrmPardakhtEdit.
            newFactorPrice = factorPrice - lastPayablePrice;

            if (!chkIsReturn.Checked)
            {
                factorPayed = remain + newFactorPrice;
            }
            else
            {
                factorPayed = remain - newFactorPrice;
            }


            // Zero falls into this branch, so a factorPayed of exactly 0 opens FrmPardakhtEdit.
            if (factorPayed <= 0)
            {
                FrmPardakhtEdit frmPardakhtEdit = new FrmPardakhtEdit();
                CommonSetting.FormSetting(frmPardakhtEdit, frmPardakhtEdit.contextMenuStrip1, frmPardakhtEdit.radPardakht);
                frmPardakhtEdit.IsAdmin = IsAdmin;
                frmPardakhtEdit.UserId = UserId;
                frmPardakhtEdit.ConnectionString = ConnectionString;
                frmPardakhtEdit.SalMali = SalMali;
                frmPardakhtEdit.factorPayed = factorPayed;
                frmPardakhtEdit.residBLL = docRef.Resid[0];
                frmPardakhtEdit.TarafTafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                frmPardakhtEdit.RecordDate = txtRecordDate.Text;
                Size size = new Size(frmPardakhtEdit.Width, frmPardakhtEdit.Height);
                frmPardakhtEdit.MinimumSize = size;
                frmPardakhtEdit.enterBackColor = enterBackColor;
                frmPardakhtEdit.enterForeColor = enterForeColor;
                frmPardakhtEdit.leaveBackColor = leaveBackColor;
                frmPardakhtEdit.leaveForeColor = leaveForeColor;
                frmPardakhtEdit.iconColor = iconColor;
                frmPardakhtEdit.iconHoverColor = iconHoverColor;
                frmPardakhtEdit.ShowDialog();

                if (frmPardakhtEdit.DialogResult == DialogResult.OK)
                {
                    // The edited residBLL replaces element 0, or is added if the list is empty.
                    // IsSaved is then set to false so that closing the form asks about saving.
                    if (docRef == null) docRef = new DocRefrenceBLL();
                    if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();
                    if (docRef.Resid.Count != 0) docRef.Resid[0] = frmPardakhtEdit.residBLL;
                    else docRef.Resid.Add(frmPardakhtEdit.residBLL);
                    IsSaved = false;
                }

            }

            // factorPayed is not changed inside the branch above, so this test and the one before
            // it are exclusive and exactly one dialog opens per click.
            if (factorPayed > 0)
            {
                FrmDaryaftEdit frmDaryaftEdit = new FrmDaryaftEdit();
                CommonSetting.FormSetting(frmDaryaftEdit, frmDaryaftEdit.contextMenuStrip1, frmDaryaftEdit.radPardakht);
                frmDaryaftEdit.IsAdmin = IsAdmin;
                frmDaryaftEdit.UserId = UserId;
                frmDaryaftEdit.ConnectionString = ConnectionString;
                frmDaryaftEdit.SalMali = SalMali;
                frmDaryaftEdit.factorPayed = factorPayed;
                frmDaryaftEdit.residBLL = docRef.Resid[0];
                frmDaryaftEdit.TarafTafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                frmDaryaftEdit.RecordDate = txtRecordDate.Text;
                Size size = new Size(frmDaryaftEdit.Width, frmDaryaftEdit.Height);
                frmDaryaftEdit.MinimumSize = size;
                frmDaryaftEdit.enterBackColor = enterBackColor;
                frmDaryaftEdit.enterForeColor = enterForeColor;
                frmDaryaftEdit.leaveBackColor = leaveBackColor;
                frmDaryaftEdit.leaveForeColor = leaveForeColor;
                frmDaryaftEdit.iconColor = iconColor;
                frmDaryaftEdit.iconHoverColor = iconHoverColor;
                frmDaryaftEdit.ShowDialog();

                if (frmDaryaftEdit.DialogResult == DialogResult.OK)
                {
                    if (docRef == null) docRef = new DocRefrenceBLL();
                    if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();
                    if (docRef.Resid.Count != 0) docRef.Resid[0] = frmDaryaftEdit.residBLL;
                    else docRef.Resid.Add(frmDaryaftEdit.residBLL);
                    IsSaved = false;
                }
            }
        }

        /// <summary>
        /// IsPrint is cleared before saving. NewFactor(false) starts a fresh invoice only when Save
        /// returns true, so a failed save leaves the current data on screen.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            IsPrint = false;
            if (Save())
                NewFactor(false);
        }

        /// <summary>
        /// Removes the current row's item from factorBLL.FactorDetail, renumbers DetailID from 1 so
        /// it stays equal to each row's 1-based position, refills the grid and reselects at the old
        /// position, clamped to the last row.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {

            if (radGridView1.RowCount != 0)
            {
                FactorDetailBLL data = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;

                // Example: with 5 rows, deleting DetailID 2 leaves 4 rows and selects
                // Rows[Math.Min(2, 4) − 1] = Rows[1], which now holds the old third item. Deleting
                // DetailID 5 selects Rows[3], the new last row.
                int i = 1;
                int cuttent = data.DetailID;
                this.factorBLL.FactorDetail.Remove(data);
                foreach (FactorDetailBLL item2 in factorBLL.FactorDetail)
                {
                    item2.DetailID = i;
                    i++;
                }

                FillDataGrid();
                // With no rows left nothing is selected, because Rows[-1] would not be valid.
                if (radGridView1.RowCount != 0)
                    radGridView1.CurrentRow = radGridView1.Rows[Math.Min(cuttent, radGridView1.RowCount) - 1];
            }
        }

        private void btnInsertRow_Click(object sender, EventArgs e)
        {
            // An empty search string opens the commodity search without a prefilled name.
            ComSearch("");
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Starts a new invoice through NewFactor with true, where the OK button passes false
            // after saving.
            NewFactor(true);
        }

        /// <summary>
        /// Edits the visitor, delivery, markaz, pish-factor and delivered values. docRef and
        /// factorBLL are created first if they are null, so the dialog always gets values to show.
        /// </summary>
        private void btnAddisionalInfo_Click(object sender, EventArgs e)
        {
            FrmSaleAdditionalInfo frmSaleAdditional = new FrmSaleAdditionalInfo();
            CommonSetting.FormSetting(frmSaleAdditional);

            if (docRef == null) docRef = new DocRefrenceBLL();
            if (factorBLL == null) factorBLL = new FactorBLL();

            frmSaleAdditional.ConnectionString = ConnectionString;

            frmSaleAdditional.visitorTafsiliId = factorBLL.VisitorTafsiliID;
            frmSaleAdditional.deliveryTafsiliId = factorBLL.DeliveryTafsiliID;
            frmSaleAdditional.markazId = docRef.MarkazID;
            frmSaleAdditional.isPishFactor = factorBLL.IsPishFactor;
            frmSaleAdditional.isDelivered = factorBLL.Delivered;
            frmSaleAdditional.enterBackColor = enterBackColor;
            frmSaleAdditional.leaveBackColor = leaveBackColor;
            frmSaleAdditional.enterForeColor = enterForeColor;
            frmSaleAdditional.leaveForeColor = leaveForeColor;
            frmSaleAdditional.ShowDialog();

            if (frmSaleAdditional.DialogResult == DialogResult.OK)
            {
                // IsEditAdditionalInfo and anbarAmaniTafsiliID are set only on OK. A cancelled
                // dialog leaves both untouched.
                IsEditAdditionalInfo = true;
                factorBLL.VisitorTafsiliID = frmSaleAdditional.visitorTafsiliId;
                factorBLL.DeliveryTafsiliID = frmSaleAdditional.deliveryTafsiliId;
                docRef.MarkazID = frmSaleAdditional.markazId;
                factorBLL.IsPishFactor = frmSaleAdditional.isPishFactor;
                factorBLL.Delivered = frmSaleAdditional.isDelivered;
                anbarAmaniTafsiliID = frmSaleAdditional.AnbarAmani;

                // factorBLL becomes the first element of docRef.Factor: a new list is made when
                // Factor is null, otherwise element 0 is replaced.
                if (docRef.Factor == null)
                {
                    docRef.Factor = new List<FactorBLL>();
                    docRef.Factor.Add(factorBLL);
                }
                else docRef.Factor[0] = factorBLL;

            }
        }

        /// <summary>
        /// Sets the leave colours on the entry controls first, then loads the font colour and fish
        /// printer settings, then LoadFormSetting decides whether the form opens at all.
        /// </summary>
        private void FrmSale_Load(object sender, EventArgs e)
        {
            cmbAnbar.BackColor = leaveBackColor;
            cmbAnbar.ForeColor = leaveForeColor;

            cmbPersons.BackColor = leaveBackColor;
            cmbPersons.ForeColor = leaveForeColor;

            txtRecordDate.BackColor = leaveBackColor;
            txtRecordDate.ForeColor = leaveForeColor;

            txtTasvieDate.BackColor = leaveBackColor;
            txtTasvieDate.ForeColor = leaveForeColor;

            numDiscountPercent.BackColor = leaveBackColor;
            numDiscountPercent.ForeColor = leaveForeColor;

            fontColor = FontColorSettingModel.GetFontColor();
            fishPrinterSetting = FishPrinterModel.Get();

            if (!LoadFormSetting())
            {
                // Close is queued through BeginInvoke so it runs after this Load handler has
                // returned, instead of closing the form from inside Load.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            else
            {
                SetButtons();
                SetIcons();
                FillAnbar();
                FillPersons();
                setRadColums();
                // Both date boxes start at now. When a refId is given, FillBox can then overwrite
                // them from the stored document.
                txtRecordDate.Text = now;
                txtTasvieDate.Text = now;
                CommonSetting.MiniGridViewSetting(radGridView1, softFont);

                // A non-zero refId opens an existing document. Next and previous are turned off so
                // navigation cannot move away from it.
                if (refId != 0)
                {
                    docRef = DocRefrenceBLL.Retrieve(ConnectionString, refId);
                    FillBox(docRef);
                    btnNext.Enabled = false;
                    btnPrev.Enabled = false;
                }

                // DateEvents runs last, after the date boxes have their starting text and any
                // document has been filled.
                DateEvents();
            }
        }

        /// <summary>
        /// Enter looks up the barcode, then refocuses and selects the box so the next entry
        /// overwrites the old one.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GetComBarcode();
                txtBarcode.Focus();
                txtBarcode.SelectAll();
            }
        }

        private void rad_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.Font = softFont;
        }

        /// <summary>
        /// Only header cells get gridFont. Data cells get softFont in rad_CellFormatting.
        /// </summary>
        private void rad_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement is GridHeaderCellElement header)
            {
                header.Font = gridFont;
            }
        }

        /// <summary>
        /// The percent is recalculated before the sum, so CalSum sees both updated values. The text
        /// is then reformatted with thousands separators and the caret moved to the end.
        /// </summary>
        private void txtFactorDiscount_TextChanged(object sender, EventArgs e)
        {
            CalDiscountPercent();
            CalSum();

            // Commas are stripped before parsing, so "1234567" becomes "1,234,567". Reformatting
            // that text again gives the same string when this handler runs again from the Text
            // change.
            if (((RadTextBox)sender).Text != string.Empty)
            {
                ((RadTextBox)sender).Text = string.Format("{0:N0}", double.Parse(((RadTextBox)sender).Text.Replace(",", "")));
                ((RadTextBox)sender).Select(((RadTextBox)sender).Text.Length, 0);
            }
        }

        /// <summary>
        /// CalDiscount runs before CalSum so the sum uses the discount worked out from the new
        /// percent.
        /// </summary>
        private void numDiscountPercent_ValueChanged(object sender, EventArgs e)
        {
            CalDiscount();
            CalSum();
        }

        /// <summary>
        /// Shows the MandeHesab value for the chosen person and SalMali as an unsigned amount, with
        /// the sign shown as the label text in lblTashkhis.
        /// </summary>
        private void cmbPersons_SelectedIndexChanged(object sender, EventArgs e)
        {
            decimal remain = 0;
            remain = DocumentDetailBLL.MandeHesab(ConnectionString, Convert.ToInt32(cmbPersons.SelectedValue), SalMali);
            string tashkhis = "";

            // A positive value gets one label and a negative value the other. Zero leaves the
            // label empty.
            if (remain > 0) tashkhis = "بد";
            if (remain < 0) tashkhis = "بس";
            if (remain == 0) tashkhis = "";

            decimal remainValue = Math.Abs(remain);

            // The "###,###" format prints 1500000 as "1,500,000". For zero it prints an empty
            // string, so a zero value leaves both labels blank.
            lblMandeHesab.Text = remainValue.ToString("###,###");
            lblTashkhis.Text = tashkhis;
        }

        private void btnPrivFactor_Click(object sender, EventArgs e)
        {
            GetPrevFactor();
        }

        private void btnNextFactor_Click(object sender, EventArgs e)
        {
            GetNextFactor();
        }

        private void btnAddPersons_Click(object sender, EventArgs e)
        {
            FrmPersons pervosForm = new FrmPersons();
            CommonSetting.FormSetting(pervosForm, pervosForm.contextMenuStrip1, pervosForm.radGridView1);
            pervosForm.IsAdmin = true;
            pervosForm.ConnectionString = ConnectionString;
            pervosForm.IsFast = true;
            pervosForm.ShowDialog();

            // The person list is refilled before SelectedValue is set, so the new TafsiliId is
            // present in the combo's data when it is selected.
            if (pervosForm.DialogResult == DialogResult.OK)
            {
                FillPersons();
                cmbPersons.SelectedValue = pervosForm.TafsiliId;
            }
        }

        private void btnAddAnbar_Click(object sender, EventArgs e)
        {
            FrmAnbar anbarForm = new FrmAnbar();
            CommonSetting.FormSetting(anbarForm, anbarForm.contextMenuStrip1, anbarForm.radGridView1);
            anbarForm.IsAdmin = true;
            anbarForm.ConnectionString = ConnectionString;
            anbarForm.IsFast = true;
            anbarForm.ShowDialog();

            // Same order as for persons: FillAnbar first, then the new anbar's TafsiliId is
            // selected.
            if (anbarForm.DialogResult == DialogResult.OK)
            {
                FillAnbar();
                cmbAnbar.SelectedValue = anbarForm.TafsiliId;
            }
        }

        private void btnRefreshPersons_Click(object sender, EventArgs e)
        {
            FillPersons();
        }

        /// <summary>
        /// Opens the report for the selected person's TafsiliId and the current SalMali. A missing
        /// selection gives id 0.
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

        private void btnRefreshAnbar_Click(object sender, EventArgs e)
        {
            FillAnbar();
        }

        /// <summary>
        /// Double-clicking an empty grid opens the commodity search. On a grid with rows,
        /// radGridView1_CellDoubleClick handles the click.
        /// </summary>
        private void radGridView1_DoubleClick(object sender, EventArgs e)
        {
            if (radGridView1.RowCount == 0)
                ComSearch("");
        }

        /// <summary>
        /// Enter on column index 2 reopens the search prefilled with the name of the row's first
        /// Commodity. Column index 6, or an empty grid, opens a blank search. Other columns do
        /// nothing here.
        /// </summary>
        private void radGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (radGridView1.RowCount != 0)
                {
                    if (((GridCellElement)radGridView1.CurrentCell).ColumnIndex == 2)
                    {
                        FactorDetailBLL factodetail = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
                        if (factodetail != null) ComSearch(factodetail.Commodity[0].Name);
                    }
                    if (((GridCellElement)radGridView1.CurrentCell).ColumnIndex == 6)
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
        /// Enter loads the invoice for the number typed in txtOrderYear through GetCurrentFactor.
        /// </summary>
        private void txtOrderYear_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                GetCurrentFactor();
        }

        /// <summary>
        /// Double-click is the way to make txtOrderYear editable. It is highlighted orange while in
        /// that state.
        /// </summary>
        private void txtOrderYear_DoubleClick(object sender, EventArgs e)
        {
            txtOrderYear.ReadOnly = false;
            txtOrderYear.SelectAll();
            txtOrderYear.BackColor = Color.Orange;
        }

        private void btnCopyFactor_Click(object sender, EventArgs e)
        {
            CopyFactor();
        }

        private void btnPasteFactor_Click(object sender, EventArgs e)
        {
            PateFactor();
        }

        private void btnHiddenButtons_Click(object sender, EventArgs e)
        {
            // Toggles the insert button panel between shown and hidden.
            if (pnlInsertButton.Visible)
                pnlInsertButton.Visible = false;
            else
                pnlInsertButton.Visible = true;
        }

        /// <summary>
        /// When no person is selected on leaving the combo, the typed text is matched against the
        /// loaded persons. Name matches by substring; Code, PersonsCode, Mobile1 and Mobile2 must
        /// match exactly.
        /// </summary>
        private void cmbPersons_Leave(object sender, EventArgs e)
        {
            if (cmbPersons.SelectedIndex < 0)
            {
                List<PersonsBLL> data = new List<PersonsBLL>();

                data = persons.FindAll(x => x.Name.Contains(cmbPersons.Text) || x.Code == cmbPersons.Text || x.PersonsCode == cmbPersons.Text || x.Mobile1 == cmbPersons.Text || x.Mobile2 == cmbPersons.Text);

                if (data.Count != 0)
                {
                    // A single match is selected directly. Several matches appear in lstPersons
                    // below pnlBox1, five combo heights tall and with focus, so the user can pick
                    // one with Enter.
                    if (data.Count == 1)
                    {
                        cmbPersons.SelectedValue = data[0].TafsiliID;
                    }
                    else
                    {
                        lstPersons.DataSource = data;
                        lstPersons.Visible = true;
                        lstPersons.ValueMember = "TafsiliID";
                        lstPersons.DisplayMember = "Name";
                        lstPersons.Location = new Point(cmbPersons.Location.X, pnlBox1.Location.Y + pnlBox1.Height);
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
                    // With no match, the quick person form opens. On OK the list is refilled and
                    // the new person selected.
                    FrmPersons pervosForm = new FrmPersons();
                    CommonSetting.FormSetting(pervosForm, pervosForm.contextMenuStrip1, pervosForm.radGridView1);
                    pervosForm.IsAdmin = true;
                    pervosForm.ConnectionString = ConnectionString;
                    pervosForm.IsFast = true;
                    pervosForm.leaveBackColor = leaveBackColor;
                    pervosForm.leaveForeColor = leaveForeColor;
                    pervosForm.enterBackColor = enterBackColor;
                    pervosForm.enterForeColor = enterForeColor;
                    pervosForm.iconColor = iconColor;
                    pervosForm.iconHoverColor = iconHoverColor;
                    pervosForm.ShowDialog();

                    if (pervosForm.DialogResult == DialogResult.OK)
                    {
                        FillPersons();
                        cmbPersons.SelectedValue = pervosForm.TafsiliId;
                        cmbPersons.BackColor = leaveBackColor;
                    }
                }
            }
            else
            {
                // With a valid selection the pick list is hidden and focus moves to the barcode
                // box to start entering items.
                cmbPersons.BackColor = leaveBackColor;
                lstPersons.Visible = false;
                txtBarcode.Focus();
                txtBarcode.SelectAll();
            }
        }


        #endregion

        /// <summary>
        /// Enter copies the highlighted person into cmbPersons, hides the list and moves on to the
        /// record date.
        /// </summary>
        private void lstPersons_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbPersons.SelectedValue = lstPersons.SelectedValue;
                lstPersons.Visible = false;
                txtRecordDate.Focus();
                txtRecordDate.Select();
            }
        }

        private void FrmSale_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Column index 1 reopens the search with the row's first commodity name and column index 0
        /// opens a blank search. These indexes differ from the Enter handling in
        /// radGridView1_KeyDown.
        /// </summary>
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.RowCount != 0)
            {
                if (e.Column.Index == 1)
                {
                    FactorDetailBLL factodetail = (FactorDetailBLL)radGridView1.CurrentRow.DataBoundItem;
                    if (factodetail != null) ComSearch(factodetail.Commodity[0].Name);
                }

                if (e.Column.Index == 0)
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
        /// Checks Quantity when column index 2 was edited and SalePrice when column index 3 was
        /// edited. An empty (DBNull) or zero value shows an error, puts the cell back into edit
        /// mode and returns before FillRow. Every other edit reaches FillRow.
        /// </summary>
        private void radGridView1_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            int coulmn = 0;

            if (radGridView1.RowCount != 0)
                coulmn = ((GridCellElement)radGridView1.CurrentCell).ColumnIndex;

            //تعداد
            if (((GridCellElement)radGridView1.CurrentCell).ColumnIndex == 2)
            {
                if (radGridView1.CurrentRow.Cells["Quantity"].Value != DBNull.Value)
                {
                    // The value is parsed as float from its string form, so "0", "0.0" and "0.00"
                    // are all rejected as zero.
                    if (float.Parse(radGridView1.CurrentRow.Cells["Quantity"].Value.ToString()) == 0)
                    {
                        string message = "تعداد نمیتواند صفر باشد";
                        FrmMessageOk frm = new FrmMessageOk();
                        frm.message = message;
                        frm.caption = "خطای ورود اطلاعات";
                        frm.font = softFont;
                        frm.iconText = "times-circle";
                        frm.iconColor = Color.Red;
                        frm.Width = 480;
                        frm.Height = 200;
                        CommonSetting.FormSetting(frm);
                        frm.ShowDialog();

                        // BeginEdit reopens the cell, so the user has to enter a valid number
                        // before moving on.
                        radGridView1.CurrentRow.Cells["Quantity"].BeginEdit();
                        return;
                    }
                }
                else
                {
                    string message = "تعداد نمیتواند خالی باشد";
                    FrmMessageOk frm = new FrmMessageOk();
                    frm.message = message;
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

            //قیمت
            if (((GridCellElement)radGridView1.CurrentCell).ColumnIndex == 3)
            {
                if (radGridView1.CurrentRow.Cells["SalePrice"].Value != DBNull.Value)
                {
                    if (float.Parse(radGridView1.CurrentRow.Cells["SalePrice"].Value.ToString()) == 0)
                    {
                        string message = "مبلغ نمیتواند صفر باشد";
                        FrmMessageOk frm = new FrmMessageOk();
                        frm.message = message;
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
                    string message = "مبلغ نمیتواند خالی باشد";
                    FrmMessageOk frm = new FrmMessageOk();
                    frm.message = message;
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

            // FillRow runs only after the validation above passes, so a rejected quantity or price
            // never reaches it.
            FillRow();
        }


        /// <summary>
        /// Takes the current row's item when there is one. Otherwise factorDetailBLL keeps whatever
        /// it last held. The row's Sharh is edited in FrmRowSharh, and on OK it is written back and
        /// the grid refilled to show it.
        /// </summary>
        private void btnRowSharh_Click(object sender, EventArgs e)
        {
            FactorDetailBLL data = (FactorDetailBLL)radGridView1.CurrentRow?.DataBoundItem;

            if (data != null)
                factorDetailBLL = data;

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

                if (frm.DialogResult == DialogResult.OK)
                {
                    factorDetailBLL.Sharh = frm.sharh;
                    FillDataGrid();
                }
            }
        }

        /// <summary>
        /// Only an unsaved form with rows prompts. Yes saves and cancels closing if Save fails.
        /// Cancel keeps the form open. Any other answer closes without saving.
        /// </summary>
        private void FrmSale_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!IsSaved)
            {
                if (radGridView1.RowCount != 0)
                {
                    DialogResult dialogResult = CloseMessage();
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

        /// <summary>
        /// Disposes the designer's components container when disposing, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
