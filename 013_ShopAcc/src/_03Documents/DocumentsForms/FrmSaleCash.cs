/*
 * Handles the reply from one of three card-terminal integrations. On approval it adds a receipt to
 * the current sale document, saves it, prints the configured slips and starts a new invoice. On
 * failure it shows an error dialog instead. All three handlers build the same receipt: a bank line
 * for the terminal amount and, in a "Total" payment, a cash line, added to docRef.Resid before
 * Save runs. The rest of the class loads the form settings and toolbar captions and shortcuts, and
 * it enables or disables controls from the permission list lstUserAllow, which an admin bypasses.
 */
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._00Settings.SettingForms;
using System.Collections.Generic;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using AlriLio.RegData;
using Sadad.PcPos.Core;
using PcPosClassLibrary;

namespace ShopAcc._03Documents.DocumentsForms
{
    public partial class FrmSaleCash : FrmSaleScreen
    {
        #region پارسیان
        /// <summary>
        /// Reads every field from pcpos.Response, not from the raw_response argument, so pcpos must
        /// hold the finished transaction when this runs. Only response "00" builds and saves a
        /// receipt. Any other code falls through to the error dialog.
        /// </summary>
        private void ParsianResponse(string raw_response)
        {
            PayKind payKind = new PayKind();
            ResidBLL model = new ResidBLL();
            ResidDetailBLL residDetailBll = new ResidDetailBLL();
            // Each field keeps everything after its first five characters. For example, a
            // 7-character value yields its last 2 characters. A field shorter than five characters
            // makes Substring throw ArgumentOutOfRangeException.
            var resultData = pcpos.Response.GetAmount().Substring(5, pcpos.Response.GetAmount().Length - 5);
            var pan = pcpos.Response.GetPANID().Substring(5, pcpos.Response.GetPANID().Length - 5);
            var terminalId = pcpos.Response.GetTerminalID().Substring(5, pcpos.Response.GetTerminalID().Length - 5);
            var traceNo = pcpos.Response.GetTraceNo().Substring(5, pcpos.Response.GetTraceNo().Length - 5);
            var trxnDate = pcpos.Response.GetTrxnDate().Substring(5, pcpos.Response.GetTrxnDate().Length - 5);
            var trxnDateTime = pcpos.Response.GetTrxnDateTime().Substring(5, pcpos.Response.GetTrxnDateTime().Length - 5);
            var trxnResp = pcpos.Response.GetTrxnResp().Substring(5, pcpos.Response.GetTrxnResp().Length - 5);
            var trxnRRN = pcpos.Response.GetTrxnRRN().Substring(5, pcpos.Response.GetTrxnRRN().Length - 5);
            var trxnSerial = pcpos.Response.GetTrxnSerial().Substring(5, pcpos.Response.GetTrxnSerial().Length - 5);
            var errorText = "";
            // Success is decided only by the response field compared with the exact two-character
            // string "00", after the first five characters are removed.
            if (trxnResp == "00")
            {
                // A normal sale posts the receipt against moein._HesabDaryaftani. When the return
                // checkbox is ticked, it posts against moein._HesabPardakhtani instead.
                if (!chkIsReturn.Checked)
                    model.MoeinID = moein._HesabDaryaftani;
                else
                    model.MoeinID = moein._HesabPardakhtani;

                // Convert.ToInt32 on SelectedValue assumes a person is selected in cmbPersons. A
                // null value converts to 0, and a value that is not numeric throws.
                model.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                // ParsianAmount is the amount sent to the terminal. It is not the amount read back
                // from the response, and resultData is never used in the receipt.
                model.BankSum = Convert.ToDecimal(ParsianAmount);
                // PriceSum starts at the bank amount; in a "Total" (mixed) payment the cash line
                // added below is added to PriceSum but not to BankSum.
                model.PriceSum = model.BankSum;

                // The bank line is always detail 1. Its terminal trace number goes into CheckNo,
                // so the payment can be matched to the terminal's record later.
                residDetailBll.DetailID = 1;
                residDetailBll.MoeinID = moein._BankRial;
                residDetailBll.TafsiliID = ParsianPosId;
                residDetailBll.PayKind = payKind.BankPayed;
                residDetailBll.Price = Convert.ToDecimal(ParsianAmount);
                residDetailBll.CheckNo = traceNo;
                if (model.ResidDetail == null)
                    model.ResidDetail = new List<ResidDetailBLL>();
                model.ResidDetail.Add(residDetailBll);
                // In a mixed payment, a second cash line with DetailID 2 is appended. Its price
                // raises PriceSum but leaves BankSum alone. For example, a bank amount of 800,000
                // and a cash price of 200,000 give BankSum 800,000 and PriceSum 1,000,000.
                if (ParsianPayKind == "Total")
                {
                    residDetailBll = new ResidDetailBLL();
                    residDetailBll.DetailID = 2;
                    residDetailBll.MoeinID = moein._CashRial;
                    residDetailBll.TafsiliID = ParsianCashTafsiliID;
                    residDetailBll.PayKind = payKind.CashPayed;
                    residDetailBll.Price = Convert.ToDecimal(ParsianCashPrice);
                    model.PriceSum += residDetailBll.Price;
                    if (model.ResidDetail == null)
                        model.ResidDetail = new List<ResidDetailBLL>();
                    model.ResidDetail.Add(residDetailBll);
                }

                // The receipt is attached to the document before Save, so Save persists it
                // together with the invoice.
                if (docRef.Resid == null)
                    docRef.Resid = new List<ResidBLL>();
                docRef.Resid.Add(model);

                // Printing and the reset to a new invoice happen only when Save returns true.
                // Otherwise the form keeps showing the current document.
                if (Save())
                {
                    // IsPrinterOn is the global printer switch loaded by LoadFormSetting. Each of
                    // the two slip types then has its own setting flag.
                    if (IsPrinterOn)
                    {
                        if(settingModel.IsPrintFish)
                            PrintFish();
                        if(settingModel.IsPrintScaleFish)
                            PrintScaleFish();
                    }
                    // NewFactor(false) clears the form for the next sale, and it runs only after a
                    // successful save.
                    NewFactor(false);
                }
            }
            else
            {
                // Maps each listed response code to its message text. A code that is not listed
                // leaves errorText empty, so the dialog opens with a blank message.
                switch (trxnResp)
                {
                    case "12":
                        errorText = "تراکنش نامعتبر است";
                        break;
                    case "50":
                        errorText = "عدم برقراری ارتباط با مرکز";
                        break;
                    case "51":
                        errorText = "موجودی کافی نمی باشد";
                        break;
                    case "54":
                        errorText = "تاریخ انقضای کارت سپری شده است";
                        break;
                    case "55":
                        errorText = "رمز کارت اشتباه است";
                        break;
                    case "56":
                        errorText = "کارت نامعتبر است";
                        break;
                    case "58":
                        errorText = "پایانه غیر مجاز است";
                        break;
                    case "61":
                        errorText = "مبلغ تراکنش بیش از حد مجاز می باشد";
                        break;
                    case "65":
                        errorText = "تعداد دفعات ورود رمز غلط بیش از حد مجاز است";
                        break;
                    case "81":
                        errorText = "عدم برقراری ارتباط";
                        break;
                    case "99":
                        errorText = "لغو درخواست";
                        break;
                }
                var message = errorText;
                // The error dialog is modal, so the cashier must dismiss it before the form
                // accepts further input.
                FrmMessageOk frm = new FrmMessageOk();
                frm.message = message;
                frm.caption = "خطای پرداخت";
                frm.font = softFont;
                frm.iconText = "times-circle";
                frm.iconColor = Color.Red;
                frm.Width = 480;
                frm.Height = 200;
                CommonSetting.FormSetting(frm);
                frm.ShowDialog();
            }
        }

        #endregion

        #region پاسارگاد
        /// <summary>
        /// Event handler for the Pasargad terminal. A reported error only shows the device's own
        /// error message in a modal dialog. Otherwise the result counts as approved, and no
        /// response code is checked.
        /// </summary>
        private void PasarghadDataReieved(object sender, DataRecievedArgs e)
        {
            PayKind payKind = new PayKind();
            ResidBLL model = new ResidBLL();
            ResidDetailBLL residDetailBll = new ResidDetailBLL();
            var errorText = "";
            if (e.recievedData.HasError)
            {
                var message = e.recievedData.ErrorMessage;
                FrmMessageOk frm = new FrmMessageOk();
                frm.message = message;
                frm.caption = "خطای پرداخت";
                frm.font = softFont;
                frm.iconText = "times-circle";
                frm.iconColor = Color.Red;
                frm.Width = 480;
                frm.Height = 200;
                CommonSetting.FormSetting(frm);
                frm.ShowDialog();
            }
            else
            {
                var refNumber = e.recievedData.ReferenceNumber;
                // The success popup appears only when a reference number came back. The receipt is
                // still recorded when that number is empty.
                if (refNumber != "")
                {
                    System.Windows.Forms.MessageBox.Show("تراکنش موفق" + refNumber);
                }
                // The terminal session is finished and closed before the receipt is built. This
                // happens even if the later Save fails.
                pasarghadPos.Finish();
                pasarghadPos.Close();

                if (!chkIsReturn.Checked)
                    model.MoeinID = moein._HesabDaryaftani;
                else
                    model.MoeinID = moein._HesabPardakhtani;

                model.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                // As in the Parsian handler, BankSum comes from the amount that was requested,
                // PasarghadAmount, and not from a value returned by the device.
                model.BankSum = Convert.ToDecimal(PasarghadAmount);
                model.PriceSum = model.BankSum;

                residDetailBll.DetailID = 1;
                residDetailBll.MoeinID = moein._BankRial;
                residDetailBll.TafsiliID = PasarghadPosId;
                residDetailBll.PayKind = payKind.BankPayed;
                residDetailBll.Price = Convert.ToDecimal(PasarghadAmount);
                // The device's sequence number is stored as the bank line's CheckNo.
                residDetailBll.CheckNo = e.recievedData.SequenceNumber;
                if (model.ResidDetail == null)
                    model.ResidDetail = new List<ResidDetailBLL>();
                model.ResidDetail.Add(residDetailBll);
                // A "Total" payment appends the cash line with DetailID 2 and adds its price to
                // PriceSum only.
                if (PasarghadPayKind == "Total")
                {
                    residDetailBll = new ResidDetailBLL();
                    residDetailBll.DetailID = 2;
                    residDetailBll.MoeinID = moein._CashRial;
                    residDetailBll.TafsiliID = PasarghadCashTafsiliID;
                    residDetailBll.PayKind = payKind.CashPayed;
                    residDetailBll.Price = Convert.ToDecimal(PasarghadCashPrice);
                    model.PriceSum += residDetailBll.Price;
                    if (model.ResidDetail == null)
                        model.ResidDetail = new List<ResidDetailBLL>();
                    model.ResidDetail.Add(residDetailBll);
                }

                // The receipt is attached before Save. Printing and NewFactor then depend on Save
                // returning true, exactly as in the other two handlers.
                if (docRef.Resid == null)
                    docRef.Resid = new List<ResidBLL>();
                docRef.Resid.Add(model);

                if (Save())
                {
                    if (IsPrinterOn)
                    {
                        if (settingModel.IsPrintFish)
                            PrintFish();
                        if (settingModel.IsPrintScaleFish)
                            PrintScaleFish();
                    }
                    NewFactor(false);
                }
            }
        }

        #endregion

        #region سداد جدید
        /// <summary>
        /// Result callback for the Sadad terminal, checked at two levels. A PcPosStatusCode other
        /// than 4 is a device or communication failure and shows PcPosStatus. With status 4, a
        /// ResponseCode other than "0" or "00" is a declined transaction and shows
        /// ResponseCodeMessage. Only status 4 together with code "0" or "00" records the receipt.
        /// </summary>
        private void PcPosSaleResult(object sender, PosResult pPosResult)
        {
            PayKind payKind = new PayKind();
            ResidBLL model = new ResidBLL();
            ResidDetailBLL residDetailBll = new ResidDetailBLL();
            var pcPosStatus = "";
            var responseCode = "";
            var responseCodeMessage = "";
            var pcPosStatusCode = 0;
            var transactionNo = "";

            pcPosStatus = pPosResult.PcPosStatus;
            pcPosStatusCode = pPosResult.PcPosStatusCode;
            responseCode = pPosResult.ResponseCode;
            responseCodeMessage = pPosResult.ResponseCodeMessage;
            transactionNo = pPosResult.TransactionNo;
            if (pcPosStatusCode != 4)
            {
                var message = pcPosStatus;
                FrmMessageOk frm = new FrmMessageOk();
                frm.message = message;
                frm.caption = "خطای پرداخت";
                frm.font = softFont;
                frm.iconText = "times-circle";
                frm.iconColor = Color.Red;
                frm.Width = 480;
                frm.Height = 200;
                CommonSetting.FormSetting(frm);
                frm.ShowDialog();
            }
            else
            {
                // Both "0" and "00" are accepted as approval, so either form of the code passes.
                if (responseCode != "0" && responseCode != "00")
                {
                    var message = responseCodeMessage;
                    FrmMessageOk frm = new FrmMessageOk();
                    frm.message = message;
                    frm.caption = "خطای پرداخت";
                    frm.font = softFont;
                    frm.iconText = "times-circle";
                    frm.iconColor = Color.Red;
                    frm.Width = 480;
                    frm.Height = 200;
                    CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                }
                else
                {
                    if (!chkIsReturn.Checked)
                        model.MoeinID = moein._HesabDaryaftani;
                    else
                        model.MoeinID = moein._HesabPardakhtani;

                    model.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                    // BankSum and the bank line's price both come from SadadAmount, the amount
                    // that was requested.
                    model.BankSum = Convert.ToDecimal(SadadAmount);
                    model.PriceSum = model.BankSum;

                    residDetailBll.DetailID = 1;
                    residDetailBll.MoeinID = moein._BankRial;
                    residDetailBll.TafsiliID = SadadPosId;
                    residDetailBll.PayKind = payKind.BankPayed;
                    residDetailBll.Price = Convert.ToDecimal(SadadAmount);
                    // The transaction number is stored in CheckNo, as the trace and sequence
                    // numbers are in the other handlers.
                    residDetailBll.CheckNo = transactionNo;
                    if (model.ResidDetail == null)
                        model.ResidDetail = new List<ResidDetailBLL>();
                    model.ResidDetail.Add(residDetailBll);
                    // The mixed-payment cash line is handled the same way as for the other
                    // terminals. It is detail 2 and raises PriceSum only.
                    if (SadadPayKind == "Total")
                    {
                        residDetailBll = new ResidDetailBLL();
                        residDetailBll.DetailID = 2;
                        residDetailBll.MoeinID = moein._CashRial;
                        residDetailBll.TafsiliID = SadadCashTafsiliID;
                        residDetailBll.PayKind = payKind.CashPayed;
                        residDetailBll.Price = Convert.ToDecimal(SadadCashPrice);
                        model.PriceSum += residDetailBll.Price;
                        if (model.ResidDetail == null)
                            model.ResidDetail = new List<ResidDetailBLL>();
                        model.ResidDetail.Add(residDetailBll);
                    }

                    if (docRef.Resid == null)
                        docRef.Resid = new List<ResidBLL>();
                    docRef.Resid.Add(model);

                    // A failed Save leaves the form on the current document without printing.
                    if (Save())
                    {
                        if (IsPrinterOn)
                        {
                            if (settingModel.IsPrintFish)
                                PrintFish();
                            if (settingModel.IsPrintScaleFish)
                                PrintScaleFish();
                        }
                        NewFactor(false);
                    }
                }
            } 
            
        }
        #endregion
        /// <summary>
        /// Disables every control that edits the invoice, including the payment and confirm buttons
        /// and their menu items, and sets EditMode to false. UnLockForm restores the same set, but
        /// for the permission-bound buttons it asks HasAllow instead of simply enabling them.
        /// </summary>
        private void LockForm()
        {
            cmbPersons.Enabled = false;
            txtRecordDate.Enabled = false;
            pnlBoxSum1.Enabled = false;
            pnlBox3.Enabled = false;
            pnlBox4.Enabled = false;
            pnlGroup.Enabled = false;
            pnlSubGroup.Enabled = false;
            btnDeleteRowS.Enabled = false;
            btnInsertRow.Enabled = false;
            btnSaveTemp.Enabled = false;
            tsSaveTemp.Enabled = false;
            btnOk.Enabled = false;
            tsOk.Enabled = false;
            btnPayment.Enabled = false;
            tsPayment.Enabled = false;
            btnRowSharh.Enabled = false;
            btnSharh.Enabled = false;
            EditMode = false;
        }

        /// <summary>
        /// Reverses LockForm. The buttons under a permission come back only for a user who holds
        /// it, as SetButtonAllow left them.
        /// </summary>
        private void UnLockForm()
        {
            cmbPersons.Enabled = true;
            txtRecordDate.Enabled = true;
            pnlBoxSum1.Enabled = true;
            pnlBox3.Enabled = true;
            pnlBox4.Enabled = true;
            pnlGroup.Enabled = true;
            pnlSubGroup.Enabled = true;
            btnDeleteRowS.Enabled = HasAllow(ControlsTableBLL.btnDeleteRowS);
            btnInsertRow.Enabled = HasAllow(ControlsTableBLL.btnInsertRow);
            btnSaveTemp.Enabled = HasAllow(ControlsTableBLL.btnSaveTemp);
            tsSaveTemp.Enabled = HasAllow(ControlsTableBLL.btnSaveTemp);
            btnOk.Enabled = HasAllow(ControlsTableBLL.btnOk);
            // The payment buttons and both description buttons come back unconditionally, because
            // SetButtonAllow has no permission case for them.
            btnPayment.Enabled = true;
            tsPayment.Enabled = true;
            tsOk.Enabled = HasAllow(ControlsTableBLL.btnOk);
            btnRowSharh.Enabled = true;
            btnSharh.Enabled = true;
            EditMode = true;
        }

        /// <summary>
        /// An admin passes every check. Other users need an entry in lstUserAllow whose ButtonsId
        /// equals the requested id, found by a linear scan. For example, with ids {1, 6} in the
        /// list, HasAllow(6) is true and HasAllow(14) is false. An empty list denies everything.
        /// </summary>
        private bool HasAllow(int buttonsId)
        {
            if (IsAdmin)
                return true;
            for (int i = 0; i < lstUserAllow.Count; i++)
            {
                if (lstUserAllow[i].ButtonsId == buttonsId)
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Returns true and configures the form only when CashSaleModel.Get returns stored
        /// settings. A null result shows a modal notice and returns false, and none of the group
        /// buttons, scale or printer state is set up.
        /// </summary>
        private bool LoadFormSetting()
        {
            this.settingModel = CashSaleModel.Get();
            if (settingModel != null)
            {
                // The group list is read from storage.
                this.buttonList = SaleCashGroupBLL.Get();
                // When no groups exist, the defaults are written to storage and the list is read
                // again so FillGroupButtons sees them.
                if (buttonList.Count == 0)
                {
                    // SetDefault is followed by a second Get, because buttonList holds the earlier
                    // empty result and would not see the new rows otherwise.
                    SaleCashGroupBLL.SetDefault();
                    this.buttonList = SaleCashGroupBLL.Get();
                }

                FillGroupButtons();

                this.columnCount = settingModel.ColumnCount;
                // The form opens on the group whose Id is 1. If no such group exists, Find returns
                // null for buttonBll.
                this.groupId = 1;
                this.buttonBll = buttonList.Find(x => x.Id == groupId);
                // The sub-group buttons for that initial group are drawn in PeachPuff.
                FillSubGroup(Color.PeachPuff);
                this.pnlLastPrice.Visible = settingModel.IsShowLastPayablePrice;

                CustomersBLL customers = new CustomersBLL();
                customers = CustomersBLL.Get();
                if(customers.CustomerModels != null)
                {
                    if(customers.CustomerModels.Count != 0)
                    {
                        // The scale button and its port setup are enabled only when a customer
                        // module with ModolsID 4 is present and the IsTakinScale setting is on. A
                        // null or empty module list skips this check entirely.
                        if(customers.CustomerModels.Find(m => m.ModolsID == 4) != null)
                        {
                            if (settingModel.IsTakinScale)
                            {
                                btnScale.Visible = true;
                                SetTakinPortProperty();
                            }
                        }
                    }
                }



                // When MandeHesabShow is off, the balance caption, the balance value and its label
                // are all hidden together.
                if (!settingModel.MandeHesabShow)
                {
                    lblMandeHesabCaption.Visible = false;
                    lblMandeHesab.Visible = false;
                    lblTashkhis.Visible = false;
                }

                // IsPrinterOn is read here, and the payment handlers use it later to decide
                // whether to print. The power button's color shows the state: green-yellow when
                // on, red when off.
                IsPrinterOn = settingModel.IsPrinterOn;
                if (IsPrinterOn)
                {
                    btnPrinterPower.ForeColor = Color.GreenYellow;
                }
                else
                {
                    btnPrinterPower.ForeColor = Color.Red;

                }
                // The default person from the settings is preselected. The payment handlers later
                // read this selection for the receipt's TafsiliID.
                cmbPersons.SelectedValue = settingModel.PersonsTafsiliId;
                return true;
            }
            else
            {
                var message = "لطفا ابتدا تنظیمات فرم فروش صندوق و ترازو را از منوی تنظیمات نرم افزار انجام دهید";
                FrmMessageOk frm = new FrmMessageOk();
                frm.message = message;
                frm.caption = "خطای تنظیمات فرم فروش صندوق و ترازو";
                frm.font = softFont;
                frm.iconText = "info-circle";
                frm.iconColor = Color.Blue;
                frm.Width = 480;
                frm.Height = 240;
                CommonSetting.FormSetting(frm);
                frm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Starts by disabling every permission-bound button and menu item, then re-enables only
        /// those matched by the user's ButtonsId entries. Ids with an empty case, and ids not
        /// listed at all, leave everything disabled. Since each case only enables, the order of
        /// entries in lstUserAllow does not change the result.
        /// </summary>
        private void SetButtonAllow()
        {
            btnInsert.Enabled = false;
            btnOk.Enabled = false;
            btnPrintFish.Enabled = false;
            btnPrintFactor.Enabled = false;
            btnSaveTemp.Enabled = false;
            btnClose.Enabled = false;
            btnMovaghatNext.Enabled = false;
            btnMovaghatPrev.Enabled = false;
            btnDeleteRowS.Enabled = false;
            btnEdit.Enabled = false;
            btnInsertRow.Enabled = false;
            tsInsert.Enabled = false;
            tsOk.Enabled = false;
            tsClose.Enabled = false;
            tsPrintFactor.Enabled = false;
            tsPrintFish.Enabled = false;
            btnCommodityKartScale.Enabled = false;
            btnParsang.Enabled = false;
            btnZero.Enabled = false;
            btnClearParsang.Enabled = false;
            btnAddPersons.Enabled = false;
            btnGardeshHesab.Enabled = false;
            btnPersonsInfo.Enabled = false;
            btnCommodityGardesh.Enabled = false;
            tsGroupAdd.Enabled = false;
            tsGroupDelete.Enabled = false;
            tsCommodityAdd.Enabled = false;
            tsPersonsAdd.Enabled = false;
            tsAnbarAdd.Enabled = false;
            tsCashAdd.Enabled = false;
            tsPosAdd.Enabled = false;
            tsTotalPayedAdd.Enabled = false;
            tsBankAdd.Enabled = false;
            tsDiscountAdd.Enabled = false;
            tsCashSaleButtonSetting.Enabled = false;
            tsItemDelete.Enabled = false;
            for (int i = 0; i < lstUserAllow.Count; i++)
            {
                switch (lstUserAllow[i].ButtonsId)
                {
                    case 1:
                        btnInsert.Enabled = true;
                        tsInsert.Enabled = true;
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                    case 4:
                        break;
                    case 5:
                        btnClose.Enabled = true;
                        tsClose.Enabled = true;
                        break;
                    case 6:
                        btnOk.Enabled = true;
                        tsOk.Enabled = true;
                        break;
                    case 7:
                        break;
                    case 8:
                        btnInsertRow.Enabled = true;
                        break;
                    case 9:
                        break;
                    case 31:
                        btnDeleteRowS.Enabled = true;
                        break;
                    case 10:
                        btnPrintFactor.Enabled = true;
                        tsPrintFactor.Enabled = true;
                        break;
                    case 11:
                        btnPrintFish.Enabled = true;
                        tsPrintFish.Enabled = true;
                        break;
                    case 12:
                        break;
                    case 13:
                        break;
                    // Id 14 enables the temporary save and both navigation buttons at once. Ids 33
                    // and 34 each enable only one direction.
                    case 14:
                        btnSaveTemp.Enabled = true;
                        tsSaveTemp.Enabled = true;
                        btnMovaghatNext.Enabled = true;
                        btnMovaghatPrev.Enabled = true;
                        break;
                    case 15:
                        btnAddPersons.Enabled = true;
                        break;
                    case 16:
                        break;

                    case 17:
                        break;


                    case 18:
                        break;

                    case 24:
                        break;

                    case 25:
                        break;

                    // Id 26 grants both the commodity turnover button and the commodity scale card
                    // button.
                    case 26:
                        btnCommodityGardesh.Enabled = true;
                        btnCommodityKartScale.Enabled = true;
                        break;

                    case 27:
                        btnParsang.Enabled = true;
                        break;

                    case 28:
                        btnZero.Enabled = true;
                        break;

                    case 29:
                        btnClearParsang.Enabled = true;
                        break;

                    case 30:
                        btnPersonsInfo.Enabled = true;
                        break;
                    case 32:
                        btnEdit.Enabled = true;
                        break;
                    case 33:
                        btnMovaghatNext.Enabled = true;
                        break;

                    case 34:
                        btnMovaghatPrev.Enabled = true;
                        break;

                    case 52:
                        btnGardeshHesab.Enabled = true;
                        break;

                    case 35:
                        break;

                    case 36:
                        tsGroupAdd.Enabled = true;
                        break;

                    case 37:
                        tsGroupDelete.Enabled = true;
                        break;

                    case 38:
                        tsCashAdd.Enabled = true;
                        break;

                    case 39:
                        break;

                    case 40:
                        tsPosAdd.Enabled = true;
                        break;

                    case 41:
                        break;

                    case 42:
                        tsTotalPayedAdd.Enabled = true;
                        break;

                    case 43:
                        break;

                    case 44:
                        tsBankAdd.Enabled = true;
                        break;

                    case 45:
                        break;

                    case 46:
                        tsCommodityAdd.Enabled = true;
                        break;

                    case 47:
                        tsPersonsAdd.Enabled = true;
                        break;

                    case 48:
                        tsAnbarAdd.Enabled = true;
                        break;

                    case 49:
                        tsDiscountAdd.Enabled = true;
                        break;

                    case 50:
                        tsCashSaleButtonSetting.Enabled = true;
                        break;

                    case 51:
                        tsItemDelete.Enabled = true;
                        break;
                }
            }

        }

        /// <summary>
        /// Looks up each caption and shortcut by button name. A name missing from lstButtons or
        /// from the shortcut list makes Find return null, which throws a NullReferenceException
        /// here.
        /// </summary>
        private void SetButtons()
        {
            lstButtons = ControlsTableBLL.GetList(ConnectionString);

            List<ShortcutModel> shortcutModel = new List<ShortcutModel>();
            shortcutModel = ShortcutModel.GetShortcut();
            lblInsert.Text = lstButtons.Find(x => x.Name == "btnInsert").Caption;
            this.lblInsertShortcut.Text = shortcutModel.Find(x => x.Name == "btnInsert").ShortcutCaption;

            lblOk.Text = lstButtons.Find(x => x.Name == "btnOk").Caption;
            this.lblOkShortcut.Text = shortcutModel.Find(x => x.Name == "btnOk").ShortcutCaption;

            lblPrintFish.Text = lstButtons.Find(x => x.Name == "btnPrintFish").Caption;
            this.lblPrintFishShortcut.Text = shortcutModel.Find(x => x.Name == "btnPrintFish").ShortcutCaption;

            lblPrintFactor.Text = lstButtons.Find(x => x.Name == "btnPrintFactor").Caption;
            this.lblPrintFactorShortcut.Text = shortcutModel.Find(x => x.Name == "btnPrintFactor").ShortcutCaption;

            lblSaveTemp.Text = lstButtons.Find(x => x.Name == "btnSaveTemp").Caption;
            this.lblSaveTempShortcut.Text = shortcutModel.Find(x => x.Name == "btnSaveTemp").ShortcutCaption;

            lblClose.Text = lstButtons.Find(x => x.Name == "btnClose").Caption;
            this.lblCloseShortcut.Text = shortcutModel.Find(x => x.Name == "btnClose").ShortcutCaption;

            // The payment label uses fixed text rather than a caption from lstButtons, but its
            // shortcut still comes from the shortcut list.
            this.lblPayment.Text = "تسویه";
            this.lblPaymentShortcut.Text = shortcutModel.Find(x => x.Name == "btnPayment").ShortcutCaption;

            tsInsert.ShortcutKeys = shortcutModel.Find(x => x.Name == "btnInsert").Shortcut;
            tsOk.ShortcutKeys = shortcutModel.Find(x => x.Name == "btnOk").Shortcut;
            tsPrintFactor.ShortcutKeys = shortcutModel.Find(x => x.Name == "btnPrintFactor").Shortcut;
            tsPrintFish.ShortcutKeys = shortcutModel.Find(x => x.Name == "btnPrintFish").Shortcut;
            tsSaveTemp.ShortcutKeys = shortcutModel.Find(x => x.Name == "btnSaveTemp").Shortcut;
            tsClose.ShortcutKeys = shortcutModel.Find(x => x.Name == "btnClose").Shortcut;
            tsPayment.ShortcutKeys = shortcutModel.Find(x => x.Name == "btnPayment").Shortcut;
            // The menu items reuse the button click handlers, so a shortcut key and a button press
            // run the same code. Each call to SetButtons subscribes them again, and a second call
            // would make one click run its handler twice.
            tsInsert.Click += btnInsert_Click;
            tsOk.Click += btnOk_Click;
            tsPrintFactor.Click += btnPrintFactor_Click;
            tsPrintFish.Click += btnPrintFish_Click;
            tsClose.Click += btnClose_Click;
            tsSaveTemp.Click += btnSaveTemp_Click;
            tsPayment.Click += btnPayment_Click;

            this.btnInsert.Text = IconText.icPlus;
            this.btnOk.Text = IconText.icOk;
            this.btnPrintFactor.Text = IconText.icPrintFactor;
            this.btnPrintFish.Text = IconText.icPrintFish;
            this.btnSaveTemp.Text = IconText.icSaveTemp;
            this.btnClose.Text = IconText.icClose;
            this.btnPayment.Text = IconText.icPayment;

            // Admins skip SetButtonAllow, so their buttons keep whatever Enabled state they
            // already had. Other users get the full disable-then-grant pass.
            if (!IsAdmin)
                SetButtonAllow();
        }
    }
}
