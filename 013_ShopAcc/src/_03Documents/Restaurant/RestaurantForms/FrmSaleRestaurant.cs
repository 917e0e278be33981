/*
 * Turns a finished card-terminal payment into a receipt on the current sale, and sets which
 * editing controls the sale form allows. Each of the four result handlers checks the terminal's
 * outcome and builds one ResidBLL. That receipt holds a bank line and, when the handler's pay-kind
 * field is "Total", a cash line. The handler appends it to docRef.Resid, calls Save, prints the
 * slips that settingModel and IsPrinterOn select, and then calls NewFactor(false); a failed result
 * only shows an error dialog. LoadFormSetting fills settingModel, whose flags the print steps
 * read, and SetButtonAllow, LockForm and UnLockForm switch controls by user permission and edit
 * state.
 */
using AlriLio.RegData;
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._03Documents.DocumentsBLL;
using PcPosClassLibrary;
using Sadad.PcPos.Core;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurant : FrmSaleRestaurantBase
    {
        #region POS NOVIN
        /// <summary>
        /// Reads the payment outcome from this.pcpos.Response. Only a result code of exactly "00"
        /// books anything; any other code shows a modal error dialog and leaves docRef.Resid and
        /// the current sale as they were.
        /// </summary>
        private void NovinResponse(string raw_response)
        {
            // _residBll is the receipt header. _residDetail is filled for the card line, added to
            // the list, and then replaced by a new object for the cash line, so the two list
            // entries are separate objects and the second assignment does not overwrite the first.
            PayKind _payKind = new PayKind();
            ResidBLL _residBll = new ResidBLL();
            ResidDetailBLL _residDetail = new ResidDetailBLL();

            // Each response field drops its first five characters and keeps the rest, so each
            // getter must return at least five characters or Substring throws
            // ArgumentOutOfRangeException. For example, a seven-character value keeps only its
            // last two characters.
            string _amount = this.pcpos.Response.GetAmount().Substring(5, this.pcpos.Response.GetAmount().Length - 5);
            string _panid = this.pcpos.Response.GetPANID().Substring(5, this.pcpos.Response.GetPANID().Length - 5);
            string _terminalId = this.pcpos.Response.GetTerminalID().Substring(5, this.pcpos.Response.GetTerminalID().Length - 5);
            string _traceNo = this.pcpos.Response.GetTraceNo().Substring(5, this.pcpos.Response.GetTraceNo().Length - 5);
            string _trxnDate = this.pcpos.Response.GetTrxnDate().Substring(5, this.pcpos.Response.GetTrxnDate().Length - 5);
            string _trxnDateTime = this.pcpos.Response.GetTrxnDateTime().Substring(5, this.pcpos.Response.GetTrxnDateTime().Length - 5);
            string _trxnResp = this.pcpos.Response.GetTrxnResp().Substring(5, this.pcpos.Response.GetTrxnResp().Length - 5);
            string _trxnRRN = this.pcpos.Response.GetTrxnRRN().Substring(5, this.pcpos.Response.GetTrxnRRN().Length - 5);
            string _trxnSerial = this.pcpos.Response.GetTrxnSerial().Substring(5, this.pcpos.Response.GetTrxnSerial().Length - 5);

            string _responseMessage = "";
            // This is an exact string compare on the stripped code. Anything other than the two
            // characters "00", including "0" or a value with spaces, goes to the error branch.
            if (_trxnResp == "00")
            {
                // The header account depends on chkIsReturn: a normal sale posts against
                // moein._HesabDaryaftani and a return against moein._HesabPardakhtani. The detail
                // lines below set their own accounts independently of this choice.
                if (!chkIsReturn.Checked)
                    _residBll.MoeinID = moein._HesabDaryaftani;
                else
                    _residBll.MoeinID = moein._HesabPardakhtani;

                // The person comes from cmbPersons.SelectedValue. Convert.ToInt32 returns 0 for a
                // null value and throws when the value cannot be converted to an int.
                _residBll.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                // The booked amounts come from the form's NovinAmount and novinCashPrice fields,
                // not from the terminal's reported _amount, and each is converted with
                // Convert.ToDecimal.
                _residBll.BankSum = Convert.ToDecimal(NovinAmount);
                // PriceSum starts at BankSum; for a "Total" payment the cash line added below is
                // added to PriceSum but not to BankSum.
                _residBll.PriceSum = _residBll.BankSum;
                // DetailID numbers the lines inside one receipt: 1 for the card line and 2 for the
                // optional cash line.
                _residDetail.DetailID = 1;
                _residDetail.MoeinID = moein._BankRial;
                // The card line uses moein._BankRial as its account and NovinPosId as its detail
                // id. The stripped trace number is stored in CheckNo.
                _residDetail.TafsiliID = NovinPosId;
                _residDetail.PayKind = _payKind.BankPayed;
                _residDetail.Price = Convert.ToDecimal(NovinAmount);
                _residDetail.CheckNo = _traceNo;
                // The null check creates the detail list on first use so that Add never runs
                // against a null list.
                if (_residBll.ResidDetail == null) _residBll.ResidDetail = new List<ResidDetailBLL>();
                _residBll.ResidDetail.Add(_residDetail);
                // Only the exact string "Total" adds the cash line, so another casing skips it.
                // For example, NovinAmount 500000 and novinCashPrice 200000 give BankSum 500000
                // and PriceSum 700000.
                if (novinPayKind == "Total")
                {
                    _residDetail = new ResidDetailBLL();
                    _residDetail.DetailID = 2;
                    _residDetail.MoeinID = moein._CashRial;
                    _residDetail.TafsiliID = novinCashTafsiliID;
                    _residDetail.PayKind = _payKind.CashPayed;
                    _residDetail.Price = Convert.ToDecimal(novinCashPrice);
                    _residBll.PriceSum += _residDetail.Price;
                    if (_residBll.ResidDetail == null) _residBll.ResidDetail = new List<ResidDetailBLL>();
                    _residBll.ResidDetail.Add(_residDetail);
                }

                // The receipt is appended to docRef.Resid before Save runs, so Save sees it as
                // part of the document. If Save returns false, the receipt stays in the list and
                // neither printing nor NewFactor happens.
                if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();
                docRef.Resid.Add(_residBll);

                // Printing and the reset to a new sale follow only a Save that returned true.
                if (Save())
                {
                    if (IsPrinterOn)
                    {
                        // When factorBLL.PayablePrice equals PayedPrice, the slips follow the
                        // ...Tasvie flags; otherwise they follow the ...Save flags. Each of the
                        // three slips is tested on its own, so any combination, or none, can
                        // print.
                        if (factorBLL.PayablePrice == factorBLL.PayedPrice)
                        {
                            if (settingModel.IsPrintFishTasvie)
                                PrintFish();

                            if (settingModel.IsPrintKitchenFishTasvie)
                                PrintKitchenFish();

                            if (settingModel.IsOtherFishTasvie)
                                PrintOtherFish();
                        }
                        else
                        {
                            if (settingModel.IsPrintFishSave)
                                PrintFish();

                            if (settingModel.IsPrintKitchenFishSave)
                                PrintKitchenFish();

                            if (settingModel.IsOtherFishSave)
                                PrintOtherFish();
                        }

                    }
                    // NewFactor(false) runs after every successful Save, whether or not the
                    // printer is on or any slip printed.
                    NewFactor(false);
                }

                _responseMessage = "";
            }
            else
            {
                // Maps the stripped code to a fixed message for the dialog. A code with no case
                // leaves _responseMessage empty, and the dialog still opens with the error caption
                // and icon.
                switch (_trxnResp)
                {
                    case "12":
                        _responseMessage = "تراکنش نامعتبر است";
                        break;
                    case "50":
                        _responseMessage = "عدم برقراری ارتباط با مرکز";
                        break;
                    case "51":
                        _responseMessage = "موجودی کافی نمی باشد";
                        break;
                    case "54":
                        _responseMessage = "تاریخ انقضای کارت سپری شده است";
                        break;
                    case "55":
                        _responseMessage = "رمز کارت اشتباه است";
                        break;
                    case "56":
                        _responseMessage = "کارت نامعتبر است";
                        break;
                    case "58":
                        _responseMessage = "پایانه غیر مجاز است";
                        break;
                    case "61":
                        _responseMessage = "مبلغ تراکنش بیش از حد مجاز می باشد";
                        break;
                    case "65":
                        _responseMessage = "تعداد دفعات ورود رمز غلط بیش از حد مجاز است";
                        break;
                    case "81":
                        _responseMessage = "عدم برقراری ارتباط";
                        break;
                    case "99":
                        _responseMessage = "لغو درخواست";
                        break;

                }

                string _messageStr = _responseMessage;
                // The dialog is modal, so ShowDialog blocks this handler until the user closes it.
                // Nothing is booked on this path.
                FrmMessageOk _messageOk = new FrmMessageOk { message = _messageStr, caption = "خطای پرداخت", font = softFont, iconText = "times-circle", iconColor = Color.Red };
                _messageOk.Width = 480;
                _messageOk.Height = 200;
                // CommonSetting.FormSetting runs on the message form after its size is set and
                // before ShowDialog, so its changes are in place when the dialog appears.
                ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(_messageOk);
                _messageOk.ShowDialog();
            }


        }
        #endregion
        #region POS Parsian
        /// <summary>
        /// Follows the same steps as NovinResponse: it reads this.pcpos.Response and books with
        /// ParsianAmount, ParsianPosId, ParsianPayKind, ParsianCashTafsiliID and ParsianCashPrice.
        /// </summary>
        private void ParsianResponse(string raw_response)
        {
            PayKind _payKind = new PayKind();
            ResidBLL _residBll = new ResidBLL();
            ResidDetailBLL _residDetail = new ResidDetailBLL();

            // Uses the same five-character prefix strip as NovinResponse, so every getter again
            // needs at least five characters.
            string _amount = this.pcpos.Response.GetAmount().Substring(5, this.pcpos.Response.GetAmount().Length - 5);
            string _panid = this.pcpos.Response.GetPANID().Substring(5, this.pcpos.Response.GetPANID().Length - 5);
            string _terminalId = this.pcpos.Response.GetTerminalID().Substring(5, this.pcpos.Response.GetTerminalID().Length - 5);
            string _traceNo = this.pcpos.Response.GetTraceNo().Substring(5, this.pcpos.Response.GetTraceNo().Length - 5);
            string _trxnDate = this.pcpos.Response.GetTrxnDate().Substring(5, this.pcpos.Response.GetTrxnDate().Length - 5);
            string _trxnDateTime = this.pcpos.Response.GetTrxnDateTime().Substring(5, this.pcpos.Response.GetTrxnDateTime().Length - 5);
            string _trxnResp = this.pcpos.Response.GetTrxnResp().Substring(5, this.pcpos.Response.GetTrxnResp().Length - 5);
            string _trxnRRN = this.pcpos.Response.GetTrxnRRN().Substring(5, this.pcpos.Response.GetTrxnRRN().Length - 5);
            string _trxnSerial = this.pcpos.Response.GetTrxnSerial().Substring(5, this.pcpos.Response.GetTrxnSerial().Length - 5);

            string _responseMessage = "";
            // Only the exact stripped code "00" books a receipt; every other code goes to the
            // dialog branch below.
            if (_trxnResp == "00")
            {
                if (!chkIsReturn.Checked)
                    _residBll.MoeinID = moein._HesabDaryaftani;
                else
                    _residBll.MoeinID = moein._HesabPardakhtani;

                _residBll.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                _residBll.BankSum = Convert.ToDecimal(ParsianAmount);
                // PriceSum starts equal to BankSum and grows only if the cash line below is added.
                _residBll.PriceSum = _residBll.BankSum;
                _residDetail.DetailID = 1;
                _residDetail.MoeinID = moein._BankRial;
                _residDetail.TafsiliID = ParsianPosId;
                _residDetail.PayKind = _payKind.BankPayed;
                _residDetail.Price = Convert.ToDecimal(ParsianAmount);
                _residDetail.CheckNo = _traceNo;
                if (_residBll.ResidDetail == null) _residBll.ResidDetail = new List<ResidDetailBLL>();
                _residBll.ResidDetail.Add(_residDetail);
                // With ParsianPayKind "Total", ParsianAmount 300000 and ParsianCashPrice 50000,
                // the receipt gets two lines with BankSum 300000 and PriceSum 350000.
                if (ParsianPayKind == "Total")
                {
                    _residDetail = new ResidDetailBLL();
                    _residDetail.DetailID = 2;
                    _residDetail.MoeinID = moein._CashRial;
                    _residDetail.TafsiliID = ParsianCashTafsiliID;
                    _residDetail.PayKind = _payKind.CashPayed;
                    _residDetail.Price = Convert.ToDecimal(ParsianCashPrice);
                    _residBll.PriceSum += _residDetail.Price;
                    if (_residBll.ResidDetail == null) _residBll.ResidDetail = new List<ResidDetailBLL>();
                    _residBll.ResidDetail.Add(_residDetail);
                }

                // The receipt joins docRef.Resid before Save and stays there if Save returns
                // false.
                if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();
                docRef.Resid.Add(_residBll);

                if (Save())
                {
                    if (IsPrinterOn)
                    {
                        // Slip choice compares PayablePrice with PayedPrice exactly, so any
                        // difference selects the ...Save flags.
                        if (factorBLL.PayablePrice == factorBLL.PayedPrice)
                        {
                            if (settingModel.IsPrintFishTasvie)
                                PrintFish();

                            if (settingModel.IsPrintKitchenFishTasvie)
                                PrintKitchenFish();

                            if (settingModel.IsOtherFishTasvie)
                                PrintOtherFish();
                        }
                        else
                        {
                            if (settingModel.IsPrintFishSave)
                                PrintFish();

                            if (settingModel.IsPrintKitchenFishSave)
                                PrintKitchenFish();

                            if (settingModel.IsOtherFishSave)
                                PrintOtherFish();
                        }

                    }
                    // NewFactor(false) follows every successful Save, even when IsPrinterOn is
                    // false.
                    NewFactor(false);
                }

                _responseMessage = "";
            }
            else
            {
                // Uses the same code-to-message table as NovinResponse; an unlisted code leaves
                // the message empty.
                switch (_trxnResp)
                {
                    case "12":
                        _responseMessage = "تراکنش نامعتبر است";
                        break;
                    case "50":
                        _responseMessage = "عدم برقراری ارتباط با مرکز";
                        break;
                    case "51":
                        _responseMessage = "موجودی کافی نمی باشد";
                        break;
                    case "54":
                        _responseMessage = "تاریخ انقضای کارت سپری شده است";
                        break;
                    case "55":
                        _responseMessage = "رمز کارت اشتباه است";
                        break;
                    case "56":
                        _responseMessage = "کارت نامعتبر است";
                        break;
                    case "58":
                        _responseMessage = "پایانه غیر مجاز است";
                        break;
                    case "61":
                        _responseMessage = "مبلغ تراکنش بیش از حد مجاز می باشد";
                        break;
                    case "65":
                        _responseMessage = "تعداد دفعات ورود رمز غلط بیش از حد مجاز است";
                        break;
                    case "81":
                        _responseMessage = "عدم برقراری ارتباط";
                        break;
                    case "99":
                        _responseMessage = "لغو درخواست";
                        break;

                }

                string _messageStr = _responseMessage;
                FrmMessageOk _messageOk = new FrmMessageOk { message = _messageStr, caption = "خطای پرداخت", font = softFont, iconText = "times-circle", iconColor = Color.Red };
                _messageOk.Width = 480;
                _messageOk.Height = 200;
                ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(_messageOk);
                _messageOk.ShowDialog();
            }
        }
        #endregion
        #region POS Pasarghad
        /// <summary>
        /// Event handler for this terminal type. Here success is judged only by
        /// e.recievedData.HasError, not by a response code; the amount and the cash split come from
        /// the form's Pasarghad fields.
        /// </summary>
        private void PasarghadDataReieved(object sender, DataRecievedArgs e)
        {
            PayKind _payKind = new PayKind();
            ResidBLL _residBll = new ResidBLL();
            ResidDetailBLL _residDetail = new ResidDetailBLL();
            string _responseMessage = "";

            // On error, the terminal's own ErrorMessage is shown and the method returns before
            // pasarghadPos.Finish and Close run and before anything is booked.
            if (e.recievedData.HasError)
            {
                string _messageStr = e.recievedData.ErrorMessage;
                FrmMessageOk _messageOk = new FrmMessageOk { message = _messageStr, caption = "خطای پرداخت", font = softFont, iconText = "times-circle", iconColor = Color.Red };
                _messageOk.Width = 480;
                _messageOk.Height = 200;
                ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(_messageOk);
                _messageOk.ShowDialog();
                return;
            }

            // A non-empty ReferenceNumber is shown in a plain MessageBox, directly after the
            // success text with no separator. An empty one shows nothing, and the payment is still
            // booked below.
            string _referenceNumber = e.recievedData.ReferenceNumber;
            if (_referenceNumber != "")
            {
                System.Windows.Forms.MessageBox.Show("تراکنش موفق" + _referenceNumber);
            }

            // Finish and then Close are called on every non-error result, before the receipt is
            // built, so they have already run if Save later returns false.
            pasarghadPos.Finish();
            pasarghadPos.Close();

            if (!chkIsReturn.Checked)
                _residBll.MoeinID = moein._HesabDaryaftani;
            else
                _residBll.MoeinID = moein._HesabPardakhtani;

            // As in the other handlers, the header account follows chkIsReturn and the person
            // comes from cmbPersons; a null selection becomes 0.
            _residBll.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
            _residBll.BankSum = Convert.ToDecimal(PasarghadAmount);
            _residBll.PriceSum = _residBll.BankSum;
            _residDetail.DetailID = 1;
            _residDetail.MoeinID = moein._BankRial;
            _residDetail.TafsiliID = PasarghadPosId;
            _residDetail.PayKind = _payKind.BankPayed;
            _residDetail.Price = Convert.ToDecimal(PasarghadAmount);
            // CheckNo stores the terminal's SequenceNumber, where the other handlers store a trace
            // or transaction number.
            _residDetail.CheckNo = e.recievedData.SequenceNumber;
            if (_residBll.ResidDetail == null) _residBll.ResidDetail = new List<ResidDetailBLL>();
            _residBll.ResidDetail.Add(_residDetail);
            // Only the exact string "Total" adds the cash line. For example, PasarghadAmount
            // 120000 with PasarghadCashPrice 30000 gives BankSum 120000 and PriceSum 150000.
            if (PasarghadPayKind == "Total")
            {
                _residDetail = new ResidDetailBLL();
                _residDetail.DetailID = 2;
                _residDetail.MoeinID = moein._CashRial;
                _residDetail.TafsiliID = PasarghadCashTafsiliID;
                _residDetail.PayKind = _payKind.CashPayed;
                _residDetail.Price = Convert.ToDecimal(PasarghadCashPrice);
                _residBll.PriceSum += _residDetail.Price;
                if (_residBll.ResidDetail == null) _residBll.ResidDetail = new List<ResidDetailBLL>();
                _residBll.ResidDetail.Add(_residDetail);
            }

            // The receipt is appended before Save and remains in docRef.Resid when Save returns
            // false.
            if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();
            docRef.Resid.Add(_residBll);

            if (Save())
            {
                if (IsPrinterOn)
                {
                    // Equal PayablePrice and PayedPrice select the ...Tasvie print flags;
                    // otherwise the ...Save flags apply.
                    if (factorBLL.PayablePrice == factorBLL.PayedPrice)
                    {
                        if (settingModel.IsPrintFishTasvie)
                            PrintFish();

                        if (settingModel.IsPrintKitchenFishTasvie)
                            PrintKitchenFish();

                        if (settingModel.IsOtherFishTasvie)
                            PrintOtherFish();
                    }
                    else
                    {
                        if (settingModel.IsPrintFishSave)
                            PrintFish();

                        if (settingModel.IsPrintKitchenFishSave)
                            PrintKitchenFish();

                        if (settingModel.IsOtherFishSave)
                            PrintOtherFish();
                    }

                }
                // NewFactor(false) runs after every successful Save, regardless of the printer
                // state.
                NewFactor(false);
            }

            _responseMessage = "";
        }
        #endregion
        #region POS SADAD

        /// <summary>
        /// The result callback applies two gates in order. A PcPosStatusCode other than 4 shows
        /// PcPosStatus and returns; then a ResponseCode other than "0" or "00" shows
        /// ResponseCodeMessage. A receipt is booked only when both gates pass.
        /// </summary>
        private void PcPosSaleResult(object sender, PosResult pPosResult)
        {
            PayKind _payKind = new PayKind();
            ResidBLL _residBll = new ResidBLL();
            ResidDetailBLL _residDetail = new ResidDetailBLL();
            string _posStatus = "";
            string _responseCode = "";
            int _posStatusCode = 0;
            string _message = "";
            string _transactionNo = "";

            // All five locals are overwritten from pPosResult here, before any of them is tested.
            _posStatus = pPosResult.PcPosStatus;
            _posStatusCode = pPosResult.PcPosStatusCode;
            _responseCode = pPosResult.ResponseCode;
            _message = pPosResult.ResponseCodeMessage;
            _transactionNo = pPosResult.TransactionNo;

            // The status gate is checked first, so a failed status shows PcPosStatus even when
            // ResponseCode would have passed.
            if (_posStatusCode != 4)
            {
                string _messageStr = _posStatus;
                FrmMessageOk _messageOk = new FrmMessageOk { message = _messageStr, caption = "خطای پرداخت", font = softFont, iconText = "times-circle", iconColor = Color.Red };
                _messageOk.Width = 480;
                _messageOk.Height = 200;
                ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(_messageOk);
                _messageOk.ShowDialog();
                return;
            }
            // Both the one-character and the two-character zero codes count as success. Any other
            // value, including null or "000", shows the error dialog and books nothing.
            if (_responseCode != "0" && _responseCode != "00")
            {
                string _messageStr = _message;
                FrmMessageOk _messageOk = new FrmMessageOk { message = _messageStr, caption = "خطای پرداخت", font = softFont, iconText = "times-circle", iconColor = Color.Red };
                _messageOk.Width = 480;
                _messageOk.Height = 200;
                ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(_messageOk);
                _messageOk.ShowDialog();
            }
            else
            {
                // The header account follows chkIsReturn: moein._HesabDaryaftani for a sale and
                // moein._HesabPardakhtani for a return.
                if (!chkIsReturn.Checked)
                    _residBll.MoeinID = moein._HesabDaryaftani;
                else
                    _residBll.MoeinID = moein._HesabPardakhtani;

                _residBll.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                // The booked amount comes from SadadAmount, converted with Convert.ToDecimal, and
                // PriceSum starts equal to it.
                _residBll.BankSum = Convert.ToDecimal(SadadAmount);
                _residBll.PriceSum = _residBll.BankSum;
                _residDetail.DetailID = 1;
                _residDetail.MoeinID = moein._BankRial;
                _residDetail.TafsiliID = SadadPosId;
                _residDetail.PayKind = _payKind.BankPayed;
                _residDetail.Price = Convert.ToDecimal(SadadAmount);
                // CheckNo keeps pPosResult.TransactionNo.
                _residDetail.CheckNo = _transactionNo;
                if (_residBll.ResidDetail == null) _residBll.ResidDetail = new List<ResidDetailBLL>();
                _residBll.ResidDetail.Add(_residDetail);
                // With SadadPayKind "Total", SadadAmount 80000 and SadadCashPrice 20000, BankSum
                // stays 80000 and PriceSum becomes 100000.
                if (SadadPayKind == "Total")
                {
                    _residDetail = new ResidDetailBLL();
                    _residDetail.DetailID = 2;
                    _residDetail.MoeinID = moein._CashRial;
                    _residDetail.TafsiliID = SadadCashTafsiliID;
                    _residDetail.PayKind = _payKind.CashPayed;
                    _residDetail.Price = Convert.ToDecimal(SadadCashPrice);
                    _residBll.PriceSum += _residDetail.Price;
                    if (_residBll.ResidDetail == null) _residBll.ResidDetail = new List<ResidDetailBLL>();
                    _residBll.ResidDetail.Add(_residDetail);
                }

                // The receipt is appended to docRef.Resid before Save and stays there if Save
                // returns false.
                if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();
                docRef.Resid.Add(_residBll);

                if (Save())
                {
                    if (IsPrinterOn)
                    {
                        // Equal PayablePrice and PayedPrice select the ...Tasvie flags; otherwise
                        // the ...Save flags apply, and each of the three slips is decided on its
                        // own.
                        if (factorBLL.PayablePrice == factorBLL.PayedPrice)
                        {
                            if (settingModel.IsPrintFishTasvie)
                                PrintFish();

                            if (settingModel.IsPrintKitchenFishTasvie)
                                PrintKitchenFish();

                            if (settingModel.IsOtherFishTasvie)
                                PrintOtherFish();
                        }
                        else
                        {
                            if (settingModel.IsPrintFishSave)
                                PrintFish();

                            if (settingModel.IsPrintKitchenFishSave)
                                PrintKitchenFish();

                            if (settingModel.IsOtherFishSave)
                                PrintOtherFish();
                        }

                    }
                    // NewFactor(false) runs after each successful Save, whether or not anything
                    // printed.
                    NewFactor(false);
                }

            }

        }
        #endregion
        #region Form Event

        /// <summary>
        /// Disables the person, date, item panels, row edit, temporary save, confirm, payment and
        /// description controls, then sets EditMode false. Controls outside this set, such as
        /// tsInsert and the print buttons, keep their current state.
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

            // Row insert and delete are locked together with the panels, so no rows can be changed
            // while EditMode is false.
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
        /// UnLockForm turns on the same controls that LockForm turns off. The buttons under a
        /// permission come back only for a user who holds it, as SetButtonAllow left them.
        /// </summary>
        protected override void UnLockForm()
        {
            // The person, date and item panels come back unconditionally, because LockForm
            // disabled them without any permission check.
            cmbPersons.Enabled = true;
            txtRecordDate.Enabled = true;
            pnlBoxSum1.Enabled = true;
            pnlBox3.Enabled = true;
            pnlBox4.Enabled = true;
            pnlGroup.Enabled = true;
            pnlSubGroup.Enabled = true;

            // Permission-bound controls return only through HasAllow for their ControlsTableBLL
            // entry. tsSaveTemp shares the entry of btnSaveTemp, and tsOk shares the entry of
            // btnOk.
            btnDeleteRowS.Enabled = HasAllow(ControlsTableBLL.btnDeleteRowS);
            btnInsertRow.Enabled = HasAllow(ControlsTableBLL.btnInsertRow);

            btnSaveTemp.Enabled = HasAllow(ControlsTableBLL.btnSaveTemp);
            tsSaveTemp.Enabled = HasAllow(ControlsTableBLL.btnSaveTemp);

            btnOk.Enabled = HasAllow(ControlsTableBLL.btnOk);
            // btnPayment, tsPayment, btnRowSharh and btnSharh are enabled without any permission
            // check.
            btnPayment.Enabled = true;

            tsPayment.Enabled = true;
            tsOk.Enabled = HasAllow(ControlsTableBLL.btnOk);
            btnRowSharh.Enabled = true;
            btnSharh.Enabled = true;
            EditMode = true;

        }
        /// <summary>
        /// Loads RestaurantModel into settingModel and applies it to the form. It returns true when
        /// settings exist and returns false after a setup dialog when RestaurantModel.Get returns
        /// null. The print steps in the payment handlers read settingModel's flags.
        /// </summary>
        private Boolean LoadFormSetting()
        {
            settingModel = RestaurantModel.Get();
            if (settingModel != null)
            {
                // buttonList holds the stored button groups. SetDefault is called only when that
                // list comes back empty.
                buttonList = SaleCashGroupBLL.Get();
                if (buttonList.Count == 0)
                    SaleCashGroupBLL.SetDefault();
                columnCount = settingModel.ColumnCount;
                // groupId starts at 1, and buttonBll is the group whose Id is 1, or null when no
                // group has that Id.
                groupId = 1;
                buttonBll = buttonList.Find(x => x.Id == groupId);
                pnlLastPrice.Visible = settingModel.IsShowLastPayablePrice;
                // btnScale becomes visible only when CustomersBLL.Get returns a non-empty
                // CustomerModels list with an entry whose ModolsID is 4 and
                // settingModel.IsTakinScale is true. Otherwise its visibility is left as it was.
                CustomersBLL _customers = new CustomersBLL();
                _customers = CustomersBLL.Get();
                if (_customers.CustomerModels != null)
                {
                    if (_customers.CustomerModels.Count != 0)
                    {
                        if (_customers.CustomerModels.Find(x => x.ModolsID == 4) != null)
                        {
                            if (settingModel.IsTakinScale)
                            {
                                btnScale.Visible = true;
                            }
                        }

                    }

                }

                // When MandeHesabShow is false, the three labels are hidden. When it is true, they
                // are left as they are, not forced visible.
                if (!settingModel.MandeHesabShow)
                {
                    lblMandeHesabCaption.Visible = false;
                    lblMandeHesab.Visible = false;
                    lblTashkhis.Visible = false;
                }
                // IsPrinterOn is copied from settings and gates all slip printing in the payment
                // handlers. btnPrinterPower's text colour shows the state: GreenYellow when on,
                // Red when off.
                IsPrinterOn = settingModel.IsPrinterOn;
                if (IsPrinterOn)
                {
                    btnPrinterPower.ForeColor = Color.GreenYellow;
                }
                else
                {
                    btnPrinterPower.ForeColor = Color.Red;
                }

                // The default person is set by value, while MealID is applied as a position in
                // cmbMeal's items, not as a value.
                cmbPersons.SelectedValue = settingModel.PersonsTafsiliId;
                cmbMeal.SelectedIndex = settingModel.MealID;
                return true;
            }
            else
            {
                // This dialog is shown only when no settings exist. In that case settingModel
                // stays null and the caller receives false.
                string _messageStr = "لطفا ابتدا تنظیمات فرم فروش صندوق و ترازو را از منوی تنظیمات نرم افزار انجام دهید";
                FrmMessageOk _messageOk = new FrmMessageOk { message = _messageStr, caption = "خطای تنظیمات فرم فروش صندوق و ترازو", font = softFont, iconText = "info-circle", iconColor = Color.Blue };
                _messageOk.Width = 480;
                _messageOk.Height = 240;
                ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(_messageOk);
                _messageOk.ShowDialog();
                return false;
            }
        }
        private void SetButtonAllow()
        {
            #region Set Allow
            // Every permission-bound control is first disabled, so a control stays off unless some
            // entry in lstUserAllow turns it on. btnPayment and tsPayment are not part of this
            // reset.
            btnInsert.Enabled = false;
            btnOk.Enabled = false;
            btnPrintFish.Enabled = false;
            btnPrintFactor.Enabled = false;
            btnSaveTemp.Enabled = false;
            tsSaveTemp.Enabled = false;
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
            // Cases only ever set Enabled to true, so list order and duplicate ids do not change
            // the result. An id with no case, or with an empty case, enables nothing.
            for (int index = 0; index < lstUserAllow.Count; index++)
            {
                switch (lstUserAllow[index].ButtonsId)
                {
                    case 1:
                        {
                            btnInsert.Enabled = true;
                            tsInsert.Enabled = true;
                            break;
                        }
                    case 2: break;
                    case 5:
                        {
                            btnClose.Enabled = true;
                            tsClose.Enabled = true;
                            break;
                        }
                    case 6:
                        {
                            btnOk.Enabled = true;
                            tsOk.Enabled = true;
                            break;
                        }
                    case 8: btnInsertRow.Enabled = true; break;
                    case 31: btnDeleteRowS.Enabled = true; break;
                    case 10:
                        {
                            btnPrintFactor.Enabled = true;
                            tsPrintFactor.Enabled = true;
                            break;
                        }
                    case 11:
                        {
                            btnPrintFish.Enabled = true;
                            tsPrintFish.Enabled = true;
                            break;
                        }
                    // Id 14 enables btnSaveTemp and tsSaveTemp together with btnMovaghatPrev and
                    // btnMovaghatNext. Ids 33 and 34 enable those two navigation buttons on their
                    // own.
                    case 14:
                        {
                            btnSaveTemp.Enabled = true;
                            tsSaveTemp.Enabled = true;
                            btnMovaghatPrev.Enabled = true;
                            btnMovaghatNext.Enabled = true;
                            break;
                        }
                    case 15: btnAddPersons.Enabled = true; break;
                    case 16: break;
                    case 17: break;
                    case 18: break;
                    case 24: break;
                    case 25: break;
                    // Id 26 enables two controls at once, btnCommodityGardesh and
                    // btnCommodityKartScale.
                    case 26:
                        {
                            btnCommodityGardesh.Enabled = true;
                            btnCommodityKartScale.Enabled = true;
                            break;
                        }
                    case 27: btnParsang.Enabled = true; break;
                    case 28: btnZero.Enabled = true; break;
                    case 29: btnClearParsang.Enabled = true; break;
                    case 30: btnPersonsInfo.Enabled = true; break;
                    case 32: btnEdit.Enabled = true; break;
                    case 33: btnMovaghatNext.Enabled = true; break;
                    case 34: btnMovaghatPrev.Enabled = true; break;
                    case 52: btnGardeshHesab.Enabled = true; break;
                    // Ids 36 through 51 switch only toolbar items. Ids 39, 41, 43 and 45 have
                    // empty cases and turn nothing on.
                    case 36: tsGroupAdd.Enabled = true; break;
                    case 37: tsGroupDelete.Enabled = true; break;
                    case 38: tsCashAdd.Enabled = true; break;
                    case 39: break;
                    case 40: tsPosAdd.Enabled = true; break;
                    case 41: break;
                    case 42: tsTotalPayedAdd.Enabled = true; break;
                    case 43: break;
                    case 44: tsBankAdd.Enabled = true; break;
                    case 45: break;
                    case 46: tsCommodityAdd.Enabled = true; break;
                    case 47: tsPersonsAdd.Enabled = true; break;
                    case 48: tsAnbarAdd.Enabled = true; break;
                    case 49: tsDiscountAdd.Enabled = true; break;
                    case 50: tsCashSaleButtonSetting.Enabled = true; break;
                    case 51: tsItemDelete.Enabled = true; break;

                }
            }
            #endregion
        }

        #endregion
    }
}
