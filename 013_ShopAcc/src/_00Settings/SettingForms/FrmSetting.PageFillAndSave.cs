/*
 * Loads, edits and stores the settings on several pages of the settings form: advertising list,
 * receipt printer, label printer, sale, purchase, system and kiosk. Each page follows the same
 * pattern. A SetFont method applies the shared softFont and the leave colours to the page's
 * controls. A Fill method reads the page's model through its static Get and copies the fields into
 * the controls, and leaves them untouched when Get returns null. A Save method builds a fresh
 * model from the controls and passes it to the static Set, while the browse buttons open a lookup
 * form, refill a combo and select the record it returned.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ShopAcc._00Settings;
using ShopAcc._00Settings.SettingsBLL;
using Stimulsoft.Report;
using System.Data;
using System.Drawing.Printing;
using System.Resources;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;
using SSP1126.PcPos;
using PcPosClassLibrary;
using System.Net.Http;
using Sadad.PcPos.Core;


namespace ShopAcc._00Settings.SettingForms
{
    public partial class FrmSetting : Telerik.WinControls.UI.RadForm
    {


        /// <summary>
        /// Opens the add-advertisement dialog and, on OK, appends the returned model to the
        /// in-memory adList. Nothing is stored here; the list is only shown again through
        /// FillAdvertising.
        /// </summary>
        private void btnAddAd_Click(object sender, EventArgs e)
        {
            FrmAdAdd frm = new FrmAdAdd();
            CommonSetting.FormSetting(frm);
            frm.ConnectionString = ConnectionString;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                // adList stays null until the first item is added, so it is created here on
                // demand.
                if(adList == null)
                    adList = new List<CashSale2AdvertisingModel>();
                adList.Add(frm.model);
                // Ids are rewritten after every add so they always run 1..n in list order; for
                // example, adding a fourth item to a list with Ids 1, 2, 3 gives it Id 4.
                for (int i = 0; i < adList.Count; i++)
                {
                    adList[i].Id = i + 1;
                }
                FillAdvertising(adList);

            }
        }

        /// <summary>
        /// Asks for confirmation and only acts on Yes, then removes the advertisement at the
        /// combo's selected position and renumbers the rest.
        /// </summary>
        private void btnDeleteAd_Click(object sender, EventArgs e)
        {
            FrmMessageDelete frm = new FrmMessageDelete();
            frm.ShowDialog();
            if(frm.DialogResult == DialogResult.Yes)
            {
                // The combo's selected index is used directly as the position in adList, so the
                // combo and the list must hold the items in the same order.
                int index = cmbAdvertising.SelectedIndex;
                // No selection (-1), a null list or an index past the end ends the handler without
                // changing anything.
                if (adList == null || index < 0 || index >= adList.Count)
                    return;
                adList.RemoveAt(index);
                // Removing index 1 from Ids 1, 2, 3 leaves two items, which are renumbered 1, 2 so
                // the Ids stay contiguous.
                for (int i = 0; i < adList.Count; i++)
                {
                    adList[i].Id = i + 1;
                }
                FillAdvertising(adList);

            }
        }


        /// <summary>
        /// Only the printer combo gets the leave colours; the two text boxes receive just the font.
        /// </summary>
        private void SetFontFishPrinter()
        {
            cmbFishPrinter.Font = softFont;
            txtFishUpText.Font = softFont;
            txtFishBottomText.Font = softFont;

            cmbFishPrinter.BackColor = leaveBackColor;

            cmbFishPrinter.ForeColor = leaveForeColor;

        }

        /// <summary>
        /// Fills the printer combo first, so the saved printer name can match one of its items when
        /// Text is set.
        /// </summary>
        private void FillFishPrinter()
        {
            FillPrinters(cmbFishPrinter);
            FishPrinterModel model = new FishPrinterModel();
            model = FishPrinterModel.Get();
            // A null result, meaning nothing has been stored yet, leaves the printer combo and
            // both text boxes as they are.
            if (model != null)
            {
                cmbFishPrinter.Text = model.Name;
                txtFishUpText.Text = model.UpText;
                txtFishBottomText.Text = model.BottomText;
            }
        }

        /// <summary>
        /// Stores the printer as the combo's text, so a name typed by hand is saved even if no
        /// installed printer has that name. The up and bottom texts are saved as typed.
        /// </summary>
        private void SaveFishPrinter()
        {
            FishPrinterModel model = new FishPrinterModel();
            model.Name = cmbFishPrinter.Text;
            model.UpText = txtFishUpText.Text;
            model.BottomText = txtFishBottomText.Text;

            FishPrinterModel.Set(model);
        }


        /// <summary>
        /// Same pattern as the receipt printer page: all label controls get the font, but only the
        /// printer combo gets the leave colours.
        /// </summary>
        private void SetFontLabelPrinter()
        {
            cmbLabelPrinter.Font = softFont;
            txtLabelFileName1.Font = softFont;
            txtLabelFileName2.Font = softFont;
            txtLabelFileName3.Font = softFont;
            rdbLabel1.Font = softFont;
            rdbLabel2.Font = softFont;
            rdbLabel3.Font = softFont;
            cmbLabelPrinter.BackColor = leaveBackColor;

            cmbLabelPrinter.ForeColor = leaveForeColor;

        }



        /// <summary>
        /// Appends every installed printer name from PrinterSettings.InstalledPrinters. The items
        /// are not cleared first, so each call adds the names again.
        /// </summary>
        private void FillLabelPrinterCombo()
        {
            foreach (String st in PrinterSettings.InstalledPrinters)
                cmbLabelPrinter.Items.Add(st);

        }



        /// <summary>
        /// Fills the printer combo and then copies the stored label printer model into the
        /// controls, including the four Var texts used by DesignReport.
        /// </summary>
        private void FillLabelPrinter()
        {
            FillLabelPrinterCombo();
            LabelPrinterModel model = new LabelPrinterModel();
            model = LabelPrinterModel.Get();
            if (model != null)
            {
                cmbLabelPrinter.Text = model.Name;
                txtLabelFileName1.Text = model.LabelFileName1;
                txtLabelFileName2.Text = model.LabelFileName2;
                txtLabelFileName3.Text = model.LabelFileName3;
                txtVar1.Text = model.Var1;
                txtVar2.Text = model.Var2;
                txtVar3.Text = model.Var3;
                txtVar4.Text = model.Var4;
                // ColumnsCount decides which of the three column-layout radio buttons is checked;
                // any value other than 1, 2 or 3 leaves them unchanged.
                switch (model.ColumnsCount)
                {
                    case 1:
                        rdbLabel1.Checked = true;
                        break;
                    case 2:
                        rdbLabel2.Checked = true;
                        break;
                    case 3:
                        rdbLabel3.Checked = true;
                        break;
                }

            }
        }

        /// <summary>
        /// Builds a new LabelPrinterModel from the label page controls and stores it through
        /// LabelPrinterModel.Set.
        /// </summary>
        private void SaveLabelPrinter()
        {
            LabelPrinterModel model = new LabelPrinterModel();
            model.Name = cmbLabelPrinter.Text;
            model.LabelFileName1 = txtLabelFileName1.Text;
            model.LabelFileName2 = txtLabelFileName2.Text;
            model.LabelFileName3 = txtLabelFileName3.Text;
            // The checks run in order, so if more than one radio button were checked the highest
            // count would win. If none is checked, ColumnsCount keeps the value a new
            // LabelPrinterModel starts with.
            if(rdbLabel1.Checked)
                model.ColumnsCount = 1;
            if (rdbLabel2.Checked)
                model.ColumnsCount = 2;
            if (rdbLabel3.Checked)
                model.ColumnsCount = 3;
            // Var1 to Var4 are the same free texts that DesignReport places in the second data
            // table of the label report.
            model.Var1 = txtVar1.Text;
            model.Var2 = txtVar2.Text;
            model.Var3 = txtVar3.Text;
            model.Var4 = txtVar4.Text;

            LabelPrinterModel.Set(model);
        }




        /// <summary>
        /// The three design buttons open the one-, two- or three-column template in the report
        /// designer without printing.
        /// </summary>
        private void btnLabelDesign1_Click(object sender, EventArgs e)
        {

            DesignReport(1,false);
        }

        private void btnLabelDesign2_Click(object sender, EventArgs e)
        {
            DesignReport(2, false);

        }

        private void btnLabelDesign3_Click(object sender, EventArgs e)
        {

            DesignReport(3, false);
        }

        /// <summary>
        /// The three print buttons use the same templates but send a sample label straight to the
        /// chosen label printer.
        /// </summary>
        private void btnLabelPrint1_Click(object sender, EventArgs e)
        {
            DesignReport(1, true);

        }

        private void btnLabelPrint2_Click(object sender, EventArgs e)
        {
            DesignReport(2, true);

        }

        private void btnLabelPrint3_Click(object sender, EventArgs e)
        {
            DesignReport(3, true);

        }















        /// <summary>
        /// The three radio buttons are kept mutually exclusive by hand: checking one clears the
        /// other two. Clearing them raises their own CheckedChanged, but those handlers do nothing
        /// because their button is then unchecked, so no loop occurs.
        /// </summary>
        private void rdbLabel1_CheckedChanged(object sender, EventArgs e)
        {
            if(rdbLabel1.Checked)
            {
                rdbLabel2.Checked = false;
                rdbLabel3.Checked = false;
            }
        }

        private void rdbLabel2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbLabel2.Checked)
            {
                rdbLabel1.Checked = false;
                rdbLabel3.Checked = false;
            }

        }

        private void rdbLabel3_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbLabel3.Checked)
            {
                rdbLabel1.Checked = false;
                rdbLabel2.Checked = false;
            }

        }




        /// <summary>
        /// Builds sample data for one label and either opens the template chosen by colCount in the
        /// designer or prints it. colCount 1, 2 or 3 loads col1.mrt, col2.mrt or col3.mrt from
        /// Report\Label\Org under the application's startup folder; any other value loads no
        /// template.
        /// </summary>
        private void DesignReport(int colCount, bool isPrint)
        {
            DataSet ds = new DataSet();
            DataTable dtm = new DataTable();
            DataTable dtd = new DataTable();

            //Master
            dtm.Clear();
            // Master table: a single row of fixed sample label fields, all stored as strings so
            // the template receives preformatted text.
            dtm.Columns.Add("CompanyName", typeof(string));
            dtm.Columns.Add("Barcode", typeof(string));
            dtm.Columns.Add("SalePrice", typeof(string));
            dtm.Columns.Add("CommodityName", typeof(string));
            dtm.Columns.Add("Code", typeof(string));

            dtm.Rows.Add();
            dtm.Rows[0]["CompanyName"] = "نام فروشگاه";
            dtm.Rows[0]["Barcode"] = "01050048";
            // The price is formatted with the current culture's group separator; for example,
            // 1850000 becomes 1,850,000 when the separator is a comma.
            dtm.Rows[0]["SalePrice"] = Convert.ToDecimal(1850000).ToString("###,###");
            dtm.Rows[0]["CommodityName"] = "کالای تست";
            dtm.Rows[0]["Code"] = "48";

            //Defult label
            dtd.Clear();
            // Second table: one row holding the current Var1 to Var4 text boxes, so edits not yet
            // saved already appear in the designer or on the printed label.
            dtd.Columns.Add("Var1", typeof(string));
            dtd.Columns.Add("Var2", typeof(string));
            dtd.Columns.Add("Var3", typeof(string));
            dtd.Columns.Add("Var4", typeof(string));

            dtd.Rows.Add();
            dtd.Rows[0]["Var1"] = txtVar1.Text;
            dtd.Rows[0]["Var2"] = txtVar2.Text;
            dtd.Rows[0]["Var3"] = txtVar3.Text;
            dtd.Rows[0]["Var4"] = txtVar4.Text;


            // The DataSet holds both tables, while the report receives them separately through the
            // two RegData calls below.
            ds.Tables.Clear();
            ds.Tables.Add(dtm);
            ds.Tables.Add(dtd);

            StiReport report = new StiReport();
            switch (colCount)
            {
                case 1:
                    report.Load(Application.StartupPath + "\\Report\\Label\\Org\\col1.mrt");
                    break;
                case 2:
                    report.Load(Application.StartupPath + "\\Report\\Label\\Org\\col2.mrt");
                    break;
                case 3:
                    report.Load(Application.StartupPath + "\\Report\\Label\\Org\\col3.mrt");
                    break;
                    
            }
            // Both tables are registered with the loaded report so the template's fields can bind
            // to their columns.
            report.RegData(dtm);
            report.RegData(dtd);

            // When isPrint is false the interactive designer opens, and the label printer name is
            // not needed.
            if (isPrint == false)
                report.Design();
            else
            {
                // A blank or whitespace-only printer name stops printing and shows an error dialog
                // instead; nothing is sent to any printer.
                if (cmbLabelPrinter.Text.Trim() != "")
                {
                    report.PrinterSettings.PrinterName = cmbLabelPrinter.Text;
                    // Print(false) prints directly to the printer named in the combo without
                    // showing a print dialog.
                    report.Print(false);
                }
                else
                {
                    string caption = "خطای ذخیره اطلاعات";
                    string message = "نام پرینتر لیبل را مشخص نمایید";
                    // Error dialog settings: a red times-circle icon, a fixed 480 x 200 size and
                    // the shared softFont, then the common form styling before it is shown
                    // modally.
                    FrmMessageOk frm = new FrmMessageOk();
                    frm.message = message;
                    frm.caption = caption;
                    frm.font = softFont;
                    frm.iconText = "times-circle";
                    frm.iconColor = Color.Red;
                    frm.Width = 480;
                    frm.Height = 200;


                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                }
            }



        }


        /// <summary>
        /// Applies softFont and the leave colours to every combo and spinner on the sale page; the
        /// check boxes are not styled here.
        /// </summary>
        private void SetFontSale()
        {
            cmbPersonsSale.Font = softFont;
            cmbAnbarSale.Font = softFont;
            cmbSaleKindSale.Font = softFont;
            cmbDeliverySale.Font = softFont;
            cmbVisitorSale.Font = softFont;
            cmbProjectCenterSale.Font = softFont;
            cmbAnbarAmaniSale.Font = softFont;
            numTasvieDateDaySale.Font = softFont;
            numLockTimeSale.Font = softFont;


            cmbPersonsSale.BackColor = leaveBackColor;
            cmbAnbarSale.BackColor = leaveBackColor;
            cmbSaleKindSale.BackColor = leaveBackColor;
            cmbDeliverySale.BackColor = leaveBackColor;
            cmbVisitorSale.BackColor = leaveBackColor;
            cmbProjectCenterSale.BackColor = leaveBackColor;
            cmbAnbarAmaniSale.BackColor = leaveBackColor;
            numTasvieDateDaySale.BackColor = leaveBackColor;
            numLockTimeSale.BackColor = leaveBackColor;

            cmbPersonsSale.ForeColor = leaveForeColor;
            cmbAnbarSale.ForeColor = leaveForeColor;
            cmbSaleKindSale.ForeColor = leaveForeColor;
            cmbDeliverySale.ForeColor = leaveForeColor;
            cmbVisitorSale.ForeColor = leaveForeColor;
            cmbProjectCenterSale.ForeColor = leaveForeColor;
            cmbAnbarAmaniSale.ForeColor = leaveForeColor;
            numTasvieDateDaySale.ForeColor = leaveForeColor;
            numLockTimeSale.ForeColor = leaveForeColor;


        }

        /// <summary>
        /// Builds a new SaleSettingModel from every control on the sale page and stores it with
        /// SaleSettingModel.Set. No field is validated before saving.
        /// </summary>
        private void SaveSale()
        {
            SaleSettingModel model = new SaleSettingModel();
            // Convert.ToInt32 turns a null SelectedValue into 0, so a combo with no selection
            // stores 0 as its id.
            model.TarafTafsiliId = Convert.ToInt32(cmbPersonsSale.SelectedValue);
            model.AnbarTafsiliId = Convert.ToInt32(cmbAnbarSale.SelectedValue);
            // The sale kind is stored as the item's position rather than a value, so reordering
            // the combo's items would change which kind a stored number refers to.
            model.SaleKindId = cmbSaleKindSale.SelectedIndex;
            model.DeliveryTafsiliId = Convert.ToInt32(cmbDeliverySale.SelectedValue);
            model.VisitorTafsiliId = Convert.ToInt32(cmbVisitorSale.SelectedValue);
            model.ProjectCenterId = Convert.ToInt32(cmbProjectCenterSale.SelectedValue);
            model.AnbarAmaniTafsiliId = Convert.ToInt32(cmbAnbarAmaniSale.SelectedValue);
            model.IsDelivery = chkDeliverySale.Checked;
            model.IsVisitor = chkVisitorSale.Checked;
            model.IsProjectCenter = chkProjectCenterSale.Checked;
            model.IsAnbarAmani = chkAnbarAmaniSale.Checked;
            model.MandeHesabShow = chkMandeHesabShowSale.Checked;
            model.IsFactorType = chkFactorTypeSale.Checked;
            model.IsPishFactor = chkPishFactorSale.Checked;
            model.IsPrintPersonsCode = chkIsPrintPersonsCodeSale.Checked;
            model.AutoNewFactor = chkAutoNewFactorSale.Checked;
            model.ShowSaveMessage = chkShowSaveMessageSale.Checked;
            model.DateNow = chkDateNowSale.Checked;
            // The decimal spinner values go through Convert.ToInt32, which rounds to the nearest
            // integer.
            model.TasvieDateDay = Convert.ToInt32(numTasvieDateDaySale.Value);
            model.LockTime = Convert.ToInt32(numLockTimeSale.Value);
            // personsText comes from the form field, not from a control. It is set by
            // btnPersonsCodeTextSale_Click or FillSale.
            model.PersonsCodeText = personsText;
            model.FactorSood = chkFactorSoodSale.Checked;
            SaleSettingModel.Set(model);
        }

        /// <summary>
        /// Copies the stored sale settings into the controls; a null model leaves every control
        /// unchanged.
        /// </summary>
        private void FillSale()
        {
            SaleSettingModel model = new SaleSettingModel();
            model = SaleSettingModel.Get();
            if(model != null)
            {
                // Setting SelectedValue only selects an item the combo already holds, so the
                // combos must be filled before this runs.
                cmbPersonsSale.SelectedValue = model.TarafTafsiliId;
                cmbAnbarSale.SelectedValue = model.AnbarTafsiliId;
                // Mirrors SaveSale: SaleKindId is applied as a list position, not as a value.
                cmbSaleKindSale.SelectedIndex = model.SaleKindId;
                cmbDeliverySale.SelectedValue = model.DeliveryTafsiliId;
                cmbVisitorSale.SelectedValue = model.VisitorTafsiliId;
                cmbProjectCenterSale.SelectedValue = model.ProjectCenterId;
                cmbAnbarAmaniSale.SelectedValue = model.AnbarAmaniTafsiliId;
                chkDeliverySale.Checked = model.IsDelivery;
                chkVisitorSale.Checked = model.IsVisitor;
                chkProjectCenterSale.Checked = model.IsProjectCenter;
                chkAnbarAmaniSale.Checked = model.IsAnbarAmani;
                chkMandeHesabShowSale.Checked = model.MandeHesabShow;
                chkFactorTypeSale.Checked = model.IsFactorType;
                chkPishFactorSale.Checked = model.IsPishFactor;
                chkIsPrintPersonsCodeSale.Checked = model.IsPrintPersonsCode;
                chkAutoNewFactorSale.Checked = model.AutoNewFactor;
                chkShowSaveMessageSale.Checked = model.ShowSaveMessage;
                chkDateNowSale.Checked = model.DateNow;
                numTasvieDateDaySale.Value = model.TasvieDateDay;
                numLockTimeSale.Value = model.LockTime;
                // Restores personsText into the form field, so a later SaveSale writes it back
                // even if the text dialog is never opened.
                personsText = model.PersonsCodeText;
                chkFactorSoodSale.Checked = model.FactorSood;

            }
        }

        /// <summary>
        /// Edits the persons-code text in a separate dialog. On OK the new text is held in
        /// personsText, and it is stored only when SaveSale runs.
        /// </summary>
        private void btnPersonsCodeTextSale_Click(object sender, EventArgs e)
        {
            FrmPersonsCodeTextAdd frm = new FrmPersonsCodeTextAdd();
            frm.ConnectionString = ConnectionString;
            frm.personsText = personsText;
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                personsText = frm.personsText;
            }
        }

        /// <summary>
        /// Opens the persons list in fast admin mode. On OK the combo is refilled first, so a
        /// person added in the dialog is present, and then the returned TafsiliId is selected.
        /// </summary>
        private void btnBrowsePersonsSale_Click(object sender, EventArgs e)
        {
            FrmPersons frm = new FrmPersons();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1); frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            frm.IsFast = true;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                FillPersons(cmbPersonsSale);
                cmbPersonsSale.SelectedValue = frm.TafsiliId;
            }

        }

        /// <summary>
        /// Same lookup flow for the sale warehouse combo, using FrmAnbar and FillAnbar; the refill
        /// must come before selecting the returned id.
        /// </summary>
        private void btnBrowseAnbarSale_Click(object sender, EventArgs e)
        {
            FrmAnbar frm = new FrmAnbar();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1); frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            frm.IsFast = true;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                FillAnbar(cmbAnbarSale);
                cmbAnbarSale.SelectedValue = frm.TafsiliId;
            }

        }

        /// <summary>
        /// The delivery combo reuses the persons list: refill it, then select the person returned
        /// by the dialog.
        /// </summary>
        private void btnBrowseDeliverySale_Click(object sender, EventArgs e)
        {
            FrmPersons frm = new FrmPersons();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1); frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            frm.IsFast = true;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                FillPersons(cmbDeliverySale);
                cmbDeliverySale.SelectedValue = frm.TafsiliId;
            }

        }

        /// <summary>
        /// The visitor combo also reuses the persons list with the same refill-then-select order.
        /// </summary>
        private void btnBrowseVisitorSale_Click(object sender, EventArgs e)
        {
            FrmPersons frm = new FrmPersons();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1); frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            frm.IsFast = true;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                FillPersons(cmbVisitorSale);
                cmbVisitorSale.SelectedValue = frm.TafsiliId;
            }

        }

        /// <summary>
        /// The second warehouse combo on the sale page uses the warehouse list, refilled before the
        /// returned id is selected.
        /// </summary>
        private void btnBrowseAnbarAmaniSale_Click(object sender, EventArgs e)
        {
            FrmAnbar frm = new FrmAnbar();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1); frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            frm.IsFast = true;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                FillAnbar(cmbAnbarAmaniSale);
                cmbAnbarAmaniSale.SelectedValue = frm.TafsiliId;
            }

        }








        /// <summary>
        /// Applies softFont and the leave colours to the purchase page's combos and spinners.
        /// </summary>
        private void SetFontKharid()
        {
            cmbPersonsKharid.Font = softFont;
            cmbAnbarKharid.Font = softFont;
            cmbProjectCenterKharid.Font = softFont;
            numTasvieDateDayKharid.Font = softFont;
            numLockTimeKharid.Font = softFont;


            cmbPersonsKharid.BackColor = leaveBackColor;
            cmbAnbarKharid.BackColor = leaveBackColor;
            cmbProjectCenterKharid.BackColor = leaveBackColor;
            numTasvieDateDayKharid.BackColor = leaveBackColor;
            numLockTimeKharid.BackColor = leaveBackColor;

            cmbPersonsKharid.ForeColor = leaveForeColor;
            cmbAnbarKharid.ForeColor = leaveForeColor;
            cmbProjectCenterKharid.ForeColor = leaveForeColor;
            numTasvieDateDayKharid.ForeColor = leaveForeColor;
            numLockTimeKharid.ForeColor = leaveForeColor;


        }

        /// <summary>
        /// Mirrors SaveSale for the purchase page with a smaller set of fields. A null combo
        /// selection is stored as 0, and the spinner values are rounded to integers.
        /// </summary>
        private void SaveKharid()
        {
            KharidSettingModel model = new KharidSettingModel();
            model.TarafTafsiliId = Convert.ToInt32(cmbPersonsKharid.SelectedValue);
            model.AnbarTafsiliId = Convert.ToInt32(cmbAnbarKharid.SelectedValue);
            model.ProjectCenterId = Convert.ToInt32(cmbProjectCenterKharid.SelectedValue);
            model.IsProjectCenter = chkProjectCenterKharid.Checked;
            model.MandeHesabShow = chkMandeHesabShowKharid.Checked;
            model.IsFactorType = chkFactorTypeKharid.Checked;
            model.AutoNewFactor = chkAutoNewFactorKharid.Checked;
            model.ShowSaveMessage = chkShowSaveMessageKharid.Checked;
            model.DateNow = chkDateNowKharid.Checked;
            model.TasvieDateDay = Convert.ToInt32(numTasvieDateDayKharid.Value);
            model.LockTime = Convert.ToInt32(numLockTimeKharid.Value);
            KharidSettingModel.Set(model);
        }




        /// <summary>
        /// Copies the stored purchase settings into the controls; as on the sale page, the combos
        /// must already be filled for SelectedValue to match.
        /// </summary>
        private void FillKharid()
        {
            KharidSettingModel model = new KharidSettingModel();
            model = KharidSettingModel.Get();
            if (model != null)
            {
                cmbPersonsKharid.SelectedValue = model.TarafTafsiliId;
                cmbAnbarKharid.SelectedValue = model.AnbarTafsiliId;
                cmbProjectCenterKharid.SelectedValue = model.ProjectCenterId;
                chkProjectCenterKharid.Checked = model.IsProjectCenter;
                chkMandeHesabShowKharid.Checked = model.MandeHesabShow;
                chkFactorTypeKharid.Checked = model.IsFactorType;
                chkAutoNewFactorKharid.Checked = model.AutoNewFactor;
                chkShowSaveMessageKharid.Checked = model.ShowSaveMessage;
                chkDateNowKharid.Checked = model.DateNow;
                numTasvieDateDayKharid.Value = model.TasvieDateDay;
                numLockTimeKharid.Value = model.LockTime;


            }
        }


        /// <summary>
        /// Purchase counterpart of the persons browse: the combo is refilled before the returned
        /// TafsiliId is selected.
        /// </summary>
        private void btnBrowsePersonsKharid_Click(object sender, EventArgs e)
        {
            FrmPersons frm = new FrmPersons();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1); frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            frm.IsFast = true;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                FillPersons(cmbPersonsKharid);
                cmbPersonsKharid.SelectedValue = frm.TafsiliId;
            }

        }

        /// <summary>
        /// Purchase counterpart of the warehouse browse, with the same refill-then-select order.
        /// </summary>
        private void btnBrowseAnbarKharid_Click(object sender, EventArgs e)
        {
            FrmAnbar frm = new FrmAnbar();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1); frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            frm.IsFast = true;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                FillAnbar(cmbAnbarKharid);
                cmbAnbarKharid.SelectedValue = frm.TafsiliId;
            }
        }






        /// <summary>
        /// The backup folder text box gets only the font; the two combos and the period spinner
        /// also get the leave colours.
        /// </summary>
        private void SetFontSystemSetting()
        {
            cmbSalMaliSystem.Font = softFont;
            cmbUserSystem.Font = softFont;
            numPeriodBackUpSystem.Font = softFont;
            txtBackUpFolderSystem.Font = softFont;
           
            cmbSalMaliSystem.BackColor = leaveBackColor;
            cmbUserSystem.BackColor = leaveBackColor;
            numPeriodBackUpSystem.BackColor = leaveBackColor;

            cmbSalMaliSystem.ForeColor = leaveForeColor;
            cmbUserSystem.ForeColor = leaveForeColor;
            numPeriodBackUpSystem.ForeColor = leaveForeColor;
        }

        /// <summary>
        /// Stores the fiscal-year and user combo values, the periodic-backup flag, the period and
        /// the folder text. A null selection is stored as 0.
        /// </summary>
        private void SaveSystemSetting()
        {
            SystemSettingModel model = new SystemSettingModel();
            model.SalMali = Convert.ToInt32(cmbSalMaliSystem.SelectedValue);
            model.UserId = Convert.ToInt32(cmbUserSystem.SelectedValue);
            model.IsPeriodBackUp = chkPeriodBackUpSystem.Checked;
            model.PeriodBackUp= Convert.ToInt32(numPeriodBackUpSystem.Value);
            model.BackUpFolder = txtBackUpFolderSystem.Text;
            SystemSettingModel.Set(model);
        }

        /// <summary>
        /// Copies the stored system settings into the controls; a null model leaves them unchanged.
        /// </summary>
        private void FillSystemSetting()
        {
            SystemSettingModel model = new SystemSettingModel();
            model = SystemSettingModel.Get();
            if (model != null)
            {
                cmbSalMaliSystem.SelectedValue = model.SalMali;
                cmbUserSystem.SelectedValue = model.UserId;
                chkPeriodBackUpSystem.Checked = model.IsPeriodBackUp;
                // A stored period of 0 is skipped, so the spinner keeps its current value instead
                // of being set to 0.
                if (model.PeriodBackUp != 0) 
                    numPeriodBackUpSystem.Value = model.PeriodBackUp;
                txtBackUpFolderSystem.Text = model.BackUpFolder;




            }
        }

        /// <summary>
        /// Only an OK result with a non-blank path replaces the folder text; cancelling keeps the
        /// current text. The using block disposes the dialog afterwards.
        /// </summary>
        private void btnBackUpFolderBrowseSystem_Click(object sender, EventArgs e)
        {
            using (var folderDialog = new FolderBrowserDialog())
            {
                DialogResult result = folderDialog.ShowDialog();
                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(folderDialog.SelectedPath))
                {
                    txtBackUpFolderSystem.Text = folderDialog.SelectedPath;
                }
            }
        }


















        /// <summary>
        /// Every kiosk control gets softFont. Only the spinners and combos also get the leave
        /// colours, while the colour pickers and the tax check box keep their own colours.
        /// </summary>
        private void SetFontKiosk()
        {
            numKioskGroupCount.Font = softFont;
            numKioskSubGroupCount.Font = softFont;
            numKioskColumnCount.Font = softFont;
            cmbKioskPersons.Font = softFont;
            cmbKioskAnbar.Font = softFont;
            cmbKioskPos.Font = softFont;
            cmbKioskPrinter1.Font = softFont;
            cmbKioskPrinter2.Font = softFont;
            clrKioskGroupCaptionColor.Font = softFont;
            clrKioskGroupColor.Font = softFont;
            clrKioskComNameColor.Font = softFont;
            clrKioskComPriceColor.Font = softFont;
            clrKioskComQntColor.Font = softFont;
            clrKioskGridHeaderColor.Font = softFont;
            clrKioskGridColor.Font = softFont;
            clrKioskPayablePriceColor.Font = softFont;
            clrKioskPaymentColor.Font = softFont;
            clrKioskDeleteColor.Font = softFont;
            clrKioskIncColor.Font = softFont;
            clrKioskDecColor.Font = softFont;
            cmbKioskIncSize.Font = softFont;
            cmbKioskDecSize.Font = softFont;
            chkKioskIsTax.Font = softFont;




            numKioskGroupCount.BackColor = leaveBackColor;
            numKioskSubGroupCount.BackColor = leaveBackColor;
            numKioskColumnCount.BackColor = leaveBackColor;
            cmbKioskPersons.BackColor = leaveBackColor;
            cmbKioskAnbar.BackColor = leaveBackColor;
            cmbKioskPos.BackColor = leaveBackColor;
            cmbKioskPrinter1.BackColor = leaveBackColor;
            cmbKioskPrinter2.BackColor = leaveBackColor;
            cmbKioskIncSize.BackColor = leaveBackColor;
            cmbKioskDecSize.BackColor = leaveBackColor;



            numKioskGroupCount.ForeColor = leaveForeColor;
            numKioskSubGroupCount.ForeColor = leaveForeColor;
            numKioskColumnCount.ForeColor = leaveForeColor;
            cmbKioskPersons.ForeColor = leaveForeColor;
            cmbKioskAnbar.ForeColor = leaveForeColor;
            cmbKioskPos.ForeColor = leaveForeColor;
            cmbKioskPrinter1.ForeColor = leaveForeColor;
            cmbKioskPrinter2.ForeColor = leaveForeColor;
            cmbKioskIncSize.ForeColor = leaveForeColor;
            cmbKioskDecSize.ForeColor = leaveForeColor;




        }



    }
}
