/*
 * Takes a combined cash and card payment for the current sale and books it into docRef.Resid.
 * FrmTotalPayed splits the price into a cash part and a card part and picks a terminal, and the
 * terminal's PosCompany value chooses the branch. The Behpardakht, Saman, IranKish and Sepehr
 * branches call their library synchronously. On success they update resid's sums, append a bank
 * ResidDetail and a cash ResidDetail, attach resid to docRef, then call Save, print if enabled and
 * call NewFactor; on failure, where a failure branch exists, they show an FrmMessageOk. The Novin,
 * Parsian and Pasargad branches store the amounts in form fields and subscribe a handler before
 * starting the transaction. The Sadad branch passes its synchronous result straight to
 * PcPosSaleResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingsBLL;

namespace ShopAcc._03Documents.DocumentsForms
{
    public partial class FrmSaleCash : FrmSaleScreen
    {
        /// <summary>
        /// price goes to the dialog as the payable amount. The split comes back in frm.cashPrice
        /// and frm.posPrice, and frm.posId names the chosen terminal.
        /// </summary>
        private void SetTotalPayed(int itemId, decimal price)
        {

            // The payment runs only when the payable price box has text. The amount itself comes
            // from the price argument, not from this text.
            if (txtPayablePrice.Text != "")
            {
                // The dialog is shown modally, so its fields are read only after the user closes
                // it.
                FrmTotalPayed frm = new FrmTotalPayed();
                CommonSetting.FormSetting(frm);
                frm.payablePrice = price;
                frm.ConnectionString = ConnectionString;
                frm.ShowDialog();
                // Any result other than OK returns with docRef and the terminal untouched.
                if (frm.DialogResult == DialogResult.OK)
                {
                    _02Definition.DefinitionBLL.PosBLL pos = new _02Definition.DefinitionBLL.PosBLL();
                    // The terminal is found in the full list by the id the dialog returned.
                    pos = _02Definition.DefinitionBLL.PosBLL.GetList(ConnectionString).Find(x => x.ID == frm.posId);
                    // The CashPayed and BankPayed values of this instance classify each
                    // ResidDetail in the sums and in the new rows.
                    _00Constant.PayKind payKind = new _00Constant.PayKind();
                    _03Documents.DocumentsBLL.ResidBLL resid = new DocumentsBLL.ResidBLL();
                    _03Documents.DocumentsBLL.ResidDetailBLL residDetail = new _03Documents.DocumentsBLL.ResidDetailBLL();
                    // When docRef already holds a resid list, the payment is appended to its first
                    // entry, so repeated payments collect in one resid. Otherwise the fresh resid
                    // created above is used.
                    if (docRef.Resid != null)
                    {
                        resid = docRef.Resid[0];
                    }
                    // A non-null detail list lets the Where, Sum and Count calls below run. On an
                    // empty list every sum is 0 and Count is 0.
                    if (resid.ResidDetail == null) resid.ResidDetail = new List<_03Documents.DocumentsBLL.ResidDetailBLL>();
                    switch (pos.PosCompany)
                    {
                        case _00Constant.PosCompanyKind.Behpardakht:
                            // SendProtocol 0 uses the DLL path, which addresses the terminal by
                            // pos.IPAddress. Any other value goes through Payment on the local
                            // machine.
                            if (pos.SendProtocol == 0)
                            {
                                var result = new POS_PC_v3.Result();
                                // The terminal receives refId and the card amount as strings.
                                result = _05PcPos.Behpardakht.BehpardakhtPay.SendAmountWithDll(pos.IPAddress, pos.LanPortNo.ToString(), refId.ToString(), frm.posPrice.ToString());
                                // On this path a non-null result is the only success test, and a
                                // null result ends the method with no message.
                                if (result != null)
                                {
                                    // chkIsReturn chooses which moein account resid is booked
                                    // against.
                                    if (chkIsReturn.Checked == false) resid.MoeinID = moein._HesabDaryaftani; else resid.MoeinID = moein._HesabPardakhtani;
                                    // Convert.ToInt32 of a null SelectedValue yields 0.
                                    resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                                    // The sums are taken before the two new rows are added, so the
                                    // dialog amounts are added by hand. Example: existing cash
                                    // rows total 200 and bank rows 300, with cashPrice 100 and
                                    // posPrice 400, give CashSum 300, BankSum 700 and PriceSum
                                    // 1000. Computing them after the Add calls would count the new
                                    // amounts twice.
                                    resid.CashSum = resid.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + frm.cashPrice;
                                    resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + frm.posPrice;
                                    resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + frm.cashPrice + frm.posPrice;
                                    residDetail = new _03Documents.DocumentsBLL.ResidDetailBLL();
                                    // DetailID follows list position: with 2 existing rows the
                                    // bank row gets 3, and the cash row that follows gets 4.
                                    residDetail.DetailID = resid.ResidDetail.Count + 1;
                                    residDetail.MoeinID = moein._BankRial;
                                    residDetail.TafsiliID = pos.BankTafsiliID;
                                    residDetail.PayKind = payKind.BankPayed;
                                    residDetail.Price = frm.posPrice;
                                    // The terminal's trace number is kept in CheckNo as the card
                                    // payment's reference.
                                    residDetail.CheckNo = result.TraceNumber;
                                    if (resid.ResidDetail == null) resid.ResidDetail = new List<_03Documents.DocumentsBLL.ResidDetailBLL>();
                                    resid.ResidDetail.Add(residDetail);
                                    // A cash row is added even when frm.cashPrice is 0, so every
                                    // successful payment adds exactly two rows.
                                    residDetail = new _03Documents.DocumentsBLL.ResidDetailBLL();
                                    residDetail.DetailID = resid.ResidDetail.Count + 1;
                                    residDetail.MoeinID = moein._CashRial;
                                    residDetail.TafsiliID = frm.cashTafsiliId;
                                    residDetail.PayKind = payKind.CashPayed;
                                    residDetail.Price = frm.cashPrice;
                                    if (resid.ResidDetail == null) resid.ResidDetail = new List<_03Documents.DocumentsBLL.ResidDetailBLL>();
                                    resid.ResidDetail.Add(residDetail);
                                    // When docRef had no list, one is created here so the fresh
                                    // resid can join it.
                                    if (docRef.Resid == null) docRef.Resid = new List<_03Documents.DocumentsBLL.ResidBLL>();
                                    // This adds the receipt to docRef.Resid. When resid came from
                                    // docRef.Resid[0], it is already in the list and is not added
                                    // again.
                                    if (!docRef.Resid.Contains(resid)) docRef.Resid.Add(resid);

                                    // Printing and NewFactor run only when Save returns true. If
                                    // Save fails, the rows and sums added above stay in docRef.
                                    if (Save() == true)
                                    {
                                        if (IsPrinterOn == true)
                                        {
                                            // The two print settings are independent, so both
                                            // kinds can print for one sale.
                                            if (settingModel.IsPrintFish == true) PrintFish();
                                            if (settingModel.IsPrintScaleFish == true) PrintScaleFish();

                                        }
                                        // NewFactor(false) runs after every successful save,
                                        // whether or not anything printed.
                                        NewFactor(false);

                                    }
                                }
                            }
                            else
                            {
                                BehpardakhtResult = _05PcPos.Behpardakht.BehpardakhtPay.Payment(frm.posPrice.ToString(), "127.0.0.1", pos.LanPortNo.ToString(), "", "", "", "180000");
                                // The null test runs before ResultCode is read, so a null result
                                // reaches the error message.
                                if (BehpardakhtResult != null && BehpardakhtResult.ResultCode == "100")
                                {
                                    // From here the booking repeats the DLL path step for step.
                                    // The only difference is the reference stored in CheckNo.
                                    if (chkIsReturn.Checked == false) resid.MoeinID = moein._HesabDaryaftani; else resid.MoeinID = moein._HesabPardakhtani;
                                    resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                                    resid.CashSum = resid.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + frm.cashPrice;
                                    resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + frm.posPrice;
                                    resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + frm.cashPrice + frm.posPrice;
                                    residDetail = new _03Documents.DocumentsBLL.ResidDetailBLL();
                                    residDetail.DetailID = resid.ResidDetail.Count + 1;
                                    residDetail.MoeinID = moein._BankRial;
                                    residDetail.TafsiliID = pos.BankTafsiliID;
                                    residDetail.PayKind = payKind.BankPayed;
                                    residDetail.Price = frm.posPrice;
                                    // On this path the RRN field, not a trace number, is stored as
                                    // the reference.
                                    residDetail.CheckNo = BehpardakhtResult.RRN;
                                    if (resid.ResidDetail == null) resid.ResidDetail = new List<_03Documents.DocumentsBLL.ResidDetailBLL>();
                                    resid.ResidDetail.Add(residDetail);
                                    residDetail = new _03Documents.DocumentsBLL.ResidDetailBLL();
                                    residDetail.DetailID = resid.ResidDetail.Count + 1;
                                    residDetail.MoeinID = moein._CashRial;
                                    residDetail.TafsiliID = frm.cashTafsiliId;
                                    residDetail.PayKind = payKind.CashPayed;
                                    residDetail.Price = frm.cashPrice;
                                    if (resid.ResidDetail == null) resid.ResidDetail = new List<_03Documents.DocumentsBLL.ResidDetailBLL>();
                                    resid.ResidDetail.Add(residDetail);
                                    if (docRef.Resid == null) docRef.Resid = new List<_03Documents.DocumentsBLL.ResidBLL>();
                                    if (!docRef.Resid.Contains(resid)) docRef.Resid.Add(resid);

                                    if (Save() == true)
                                    {
                                        if (IsPrinterOn == true)
                                        {
                                            if (settingModel.IsPrintFish == true) PrintFish();
                                            if (settingModel.IsPrintScaleFish == true) PrintScaleFish();

                                        }
                                        NewFactor(false);

                                    }
                                }
                                else
                                {
                                    // The message shows ResponseCode, not the ResultCode that was
                                    // tested, and shows an empty code when the result is null.
                                    var message = "تراکنش ناموفق است" + Environment.NewLine +
                          "کد خطا : " + (BehpardakhtResult != null ? BehpardakhtResult.ResponseCode : "");
                                    _00Settings.SettingForms.FrmMessageOk frmMessageOk = new _00Settings.SettingForms.FrmMessageOk();
                                    frmMessageOk.message = message;
                                    frmMessageOk.caption = "خطای پرداخت";
                                    frmMessageOk.font = softFont;
                                    frmMessageOk.iconText = "times-circle";
                                    frmMessageOk.iconColor = Color.Red;
                                    // The size is set before CommonSetting.FormSetting is applied
                                    // to the message form.
                                    frmMessageOk.Width = 480;
                                    frmMessageOk.Height = 200;
                                    CommonSetting.FormSetting(frmMessageOk);
                                    frmMessageOk.ShowDialog();
                                }
                            }
                            // Either path leaves the switch here. On failure nothing in resid or
                            // docRef has been changed.
                            break;
                        case _00Constant.PosCompanyKind.Saman:
                            // The instance created here is replaced by the one SendPrice returns.
                            var sResult = new _05PcPos.SamanKish.SamanKishModel();
                            sResult = _05PcPos.SamanKish.SamanKishModel.SendPrice(pos.IPAddress, frm.posPrice.ToString());
                            // Only a ResponseCode of "0" counts as success. Any other code shows
                            // ResponseDescription instead.
                            if (sResult.ResponseCode == "0")
                            {
                                if (chkIsReturn.Checked == false) resid.MoeinID = moein._HesabDaryaftani; else resid.MoeinID = moein._HesabPardakhtani;
                                resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                                resid.CashSum = resid.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + frm.cashPrice;
                                resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + frm.posPrice;
                                resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + frm.cashPrice + frm.posPrice;
                                // The bank row reuses the ResidDetail created before the switch.
                                // No other branch has touched it at this point, so it starts
                                // empty.
                                residDetail.DetailID = resid.ResidDetail.Count + 1;
                                residDetail.MoeinID = moein._BankRial;
                                residDetail.TafsiliID = pos.BankTafsiliID;
                                residDetail.PayKind = payKind.BankPayed;
                                residDetail.Price = frm.posPrice;
                                // CheckNo takes this library's TraceNumber.
                                residDetail.CheckNo = sResult.TraceNumber;
                                if (resid.ResidDetail == null) resid.ResidDetail = new List<_03Documents.DocumentsBLL.ResidDetailBLL>();
                                resid.ResidDetail.Add(residDetail);
                                residDetail = new _03Documents.DocumentsBLL.ResidDetailBLL();
                                residDetail.DetailID = resid.ResidDetail.Count + 1;
                                residDetail.MoeinID = moein._CashRial;
                                residDetail.TafsiliID = frm.cashTafsiliId;
                                residDetail.PayKind = payKind.CashPayed;
                                residDetail.Price = frm.cashPrice;
                                if (resid.ResidDetail == null) resid.ResidDetail = new List<_03Documents.DocumentsBLL.ResidDetailBLL>();
                                resid.ResidDetail.Add(residDetail);
                                if (docRef.Resid == null) docRef.Resid = new List<_03Documents.DocumentsBLL.ResidBLL>();
                                if (!docRef.Resid.Contains(resid)) docRef.Resid.Add(resid);

                                // Save, printing and NewFactor follow the same order and
                                // conditions as in the Behpardakht case.
                                if (Save() == true)
                                {
                                    if (IsPrinterOn == true)
                                    {
                                        if (settingModel.IsPrintFish == true) PrintFish();
                                        if (settingModel.IsPrintScaleFish == true) PrintScaleFish();

                                    }
                                    NewFactor(false);

                                }
                            }
                            else
                            {
                                // The library's own description is shown as the failure text.
                                var message = sResult.ResponseDescription;
                                _00Settings.SettingForms.FrmMessageOk frmMessageOk = new _00Settings.SettingForms.FrmMessageOk();
                                frmMessageOk.message = message;
                                frmMessageOk.caption = "خطای پرداخت";
                                frmMessageOk.font = softFont;
                                frmMessageOk.iconText = "times-circle";
                                frmMessageOk.iconColor = Color.Red;
                                frmMessageOk.Width = 480;
                                frmMessageOk.Height = 200;
                                CommonSetting.FormSetting(frmMessageOk);
                                frmMessageOk.ShowDialog();
                            }
                            break;
                        case _00Constant.PosCompanyKind.IranKish:
                            // This library takes the amount as a string together with the
                            // terminal's serial number, acceptor id, terminal id, IP address and
                            // port.
                            string irPrice = frm.posPrice.ToString();
                            var irResult = new _05PcPos.IranKish.IranKishModel();
                            irResult = _05PcPos.IranKish.IranKishModel.Sale(irPrice, pos.SerialNo, pos.AcceptorId, pos.TerminalId, pos.IPAddress, pos.LanPortNo);
                            // Success is read from the nested Result object: only RespCode "00"
                            // books the payment.
                            if (irResult.Result.RespCode == "00")
                            {
                                if (chkIsReturn.Checked == false) resid.MoeinID = moein._HesabDaryaftani; else resid.MoeinID = moein._HesabPardakhtani;
                                resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                                resid.CashSum = resid.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + frm.cashPrice;
                                resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + frm.posPrice;
                                resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + frm.cashPrice + frm.posPrice;
                                residDetail = new _03Documents.DocumentsBLL.ResidDetailBLL();
                                residDetail.DetailID = resid.ResidDetail.Count + 1;
                                residDetail.MoeinID = moein._BankRial;
                                residDetail.TafsiliID = pos.BankTafsiliID;
                                residDetail.PayKind = payKind.BankPayed;
                                residDetail.Price = frm.posPrice;
                                // The reference comes from Result.TraceNo.
                                residDetail.CheckNo = irResult.Result.TraceNo;
                                if (resid.ResidDetail == null) resid.ResidDetail = new List<_03Documents.DocumentsBLL.ResidDetailBLL>();
                                resid.ResidDetail.Add(residDetail);
                                residDetail = new _03Documents.DocumentsBLL.ResidDetailBLL();
                                residDetail.DetailID = resid.ResidDetail.Count + 1;
                                residDetail.MoeinID = moein._CashRial;
                                residDetail.TafsiliID = frm.cashTafsiliId;
                                residDetail.PayKind = payKind.CashPayed;
                                residDetail.Price = frm.cashPrice;
                                if (resid.ResidDetail == null) resid.ResidDetail = new List<_03Documents.DocumentsBLL.ResidDetailBLL>();
                                resid.ResidDetail.Add(residDetail);
                                if (docRef.Resid == null) docRef.Resid = new List<_03Documents.DocumentsBLL.ResidBLL>();
                                if (!docRef.Resid.Contains(resid)) docRef.Resid.Add(resid);

                                if (Save() == true)
                                {
                                    if (IsPrinterOn == true)
                                    {
                                        if (settingModel.IsPrintFish == true) PrintFish();
                                        if (settingModel.IsPrintScaleFish == true) PrintScaleFish();

                                    }
                                    NewFactor(false);

                                }
                            }
                            else
                            {
                                // The failure text is the top-level Description, not a field of
                                // Result.
                                var message = irResult.Description;
                                _00Settings.SettingForms.FrmMessageOk frmMessageOk = new _00Settings.SettingForms.FrmMessageOk();
                                frmMessageOk.message = message;
                                frmMessageOk.caption = "خطای پرداخت";
                                frmMessageOk.font = softFont;
                                frmMessageOk.iconText = "times-circle";
                                frmMessageOk.iconColor = Color.Red;
                                frmMessageOk.Width = 480;
                                frmMessageOk.Height = 200;
                                CommonSetting.FormSetting(frmMessageOk);
                                frmMessageOk.ShowDialog();
                            }
                            break;
                        // Only the three sums are set here. No rows are added, no moein or tafsili
                        // ids are set and Save is not called. The amounts, terminal id, cash
                        // tafsili id and the "Total" kind are kept in form fields, and
                        // NovinResponse is attached to pcpos.GetResponse before send_transaction
                        // starts the sale.
                        case _00Constant.PosCompanyKind.Novin:
                            resid.CashSum = resid.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + frm.cashPrice;
                            resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + frm.posPrice;
                            resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + frm.cashPrice + frm.posPrice;
                            NovinAmount = frm.posPrice.ToString();
                            NovinPosId = frm.posId;
                            novinPayKind = "Total";
                            novinCashTafsiliID = frm.cashTafsiliId;
                            novinCashPrice = frm.cashPrice.ToString();
                            pcpos.GetResponse += NovinResponse;
                            pcpos.Amount = NovinAmount;
                            // PrCode is filled from OrderYear.
                            pcpos.PrCode = OrderYear.ToString();
                            // The shared pcpos object is set up for a network connection to the
                            // chosen terminal's IP address and port.
                            pcpos.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.Network;
                            pcpos.Ip = pos.IPAddress;
                            pcpos.Port = pos.LanPortNo;
                            pcpos.send_transaction();
                            break;
                        case _00Constant.PosCompanyKind.Sepehr:
                            // The amount and terminal details go to SepehrPay.Payment, which
                            // returns a new SepehrPay holding the outcome.
                            string shtPrice = frm.posPrice.ToString();
                            var shtResult = new _05PcPos.Sepehr.SepehrPay();
                            int terminalId = 0;
                            // An empty TerminalId is sent as 0. A non-numeric value makes
                            // Convert.ToInt32 throw before any payment is sent.
                            if (pos.TerminalId != "") terminalId = Convert.ToInt32(pos.TerminalId);
                            shtResult = _05PcPos.Sepehr.SepehrPay.Payment(shtPrice, pos.IPAddress, pos.LanPortNo, "", terminalId);
                            // An empty AppResponseMsg is the success signal. Any text in it is
                            // shown as the failure message.
                            if (shtResult.AppResponseMsg == "")
                            {
                                if (chkIsReturn.Checked == false) resid.MoeinID = moein._HesabDaryaftani; else resid.MoeinID = moein._HesabPardakhtani;
                                resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                                resid.CashSum = resid.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + frm.cashPrice;
                                resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + frm.posPrice;
                                resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + frm.cashPrice + frm.posPrice;
                                // As in the Saman case, the bank row reuses the ResidDetail
                                // created before the switch.
                                residDetail.DetailID = resid.ResidDetail.Count + 1;
                                residDetail.MoeinID = moein._BankRial;
                                residDetail.TafsiliID = pos.BankTafsiliID;
                                residDetail.PayKind = payKind.BankPayed;
                                residDetail.Price = frm.posPrice;
                                // CheckNo takes SystemTraceNumber.
                                residDetail.CheckNo = shtResult.SystemTraceNumber;
                                if (resid.ResidDetail == null) resid.ResidDetail = new List<_03Documents.DocumentsBLL.ResidDetailBLL>();
                                resid.ResidDetail.Add(residDetail);
                                residDetail = new _03Documents.DocumentsBLL.ResidDetailBLL();
                                residDetail.DetailID = resid.ResidDetail.Count + 1;
                                residDetail.MoeinID = moein._CashRial;
                                residDetail.TafsiliID = frm.cashTafsiliId;
                                residDetail.PayKind = payKind.CashPayed;
                                residDetail.Price = frm.cashPrice;
                                if (resid.ResidDetail == null) resid.ResidDetail = new List<_03Documents.DocumentsBLL.ResidDetailBLL>();
                                resid.ResidDetail.Add(residDetail);
                                if (docRef.Resid == null) docRef.Resid = new List<_03Documents.DocumentsBLL.ResidBLL>();
                                if (!docRef.Resid.Contains(resid)) docRef.Resid.Add(resid);

                                // Save, printing and NewFactor follow the same order and
                                // conditions as in the other synchronous cases.
                                if (Save() == true)
                                {
                                    if (IsPrinterOn == true)
                                    {
                                        if (settingModel.IsPrintFish == true) PrintFish();
                                        if (settingModel.IsPrintScaleFish == true) PrintScaleFish();

                                    }
                                    NewFactor(false);

                                }
                            }
                            else
                            {
                                // The library's message is shown unchanged as the failure text.
                                var message = shtResult.AppResponseMsg;
                                _00Settings.SettingForms.FrmMessageOk frmMessageOk = new _00Settings.SettingForms.FrmMessageOk();
                                frmMessageOk.message = message;
                                frmMessageOk.caption = "خطای پرداخت";
                                frmMessageOk.font = softFont;
                                frmMessageOk.iconText = "times-circle";
                                frmMessageOk.iconColor = Color.Red;
                                frmMessageOk.Width = 480;
                                frmMessageOk.Height = 200;
                                CommonSetting.FormSetting(frmMessageOk);
                                frmMessageOk.ShowDialog();
                            }
                            break;
                        // Like the Novin case, this uses the shared pcpos object, but resid's sums
                        // are not touched here. The payment details go into Parsian-prefixed
                        // fields, and ParsianResponse is subscribed to GetResponse.
                        case _00Constant.PosCompanyKind.Parsian:
                            ParsianAmount = frm.posPrice.ToString();
                            ParsianPosId = frm.posId;
                            ParsianPayKind = "Total";
                            ParsianCashTafsiliID = frm.cashTafsiliId;
                            ParsianCashPrice = frm.cashPrice.ToString();
                            pcpos.GetResponse += ParsianResponse;
                            pcpos.Amount = ParsianAmount;
                            // PrCode and the network settings match the Novin case.
                            pcpos.PrCode = OrderYear.ToString();
                            pcpos.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.Network;
                            pcpos.Ip = pos.IPAddress;
                            pcpos.Port = pos.LanPortNo;
                            // send_transaction starts the sale, and this method returns without
                            // waiting for the outcome.
                            pcpos.send_transaction();




                            break;
                        // No resid sums or rows are changed in this case. The payment details are
                        // kept in Pasarghad-prefixed fields for the DataRecieved handler.
                        case _00Constant.PosCompanyKind.Pasargad:

                            var amntStr = frm.posPrice.ToString();

                            PasarghadPayKind = "Total";
                            PasarghadAmount = amntStr;
                            // pos.ID equals frm.posId here, because pos was found by that id.
                            PasarghadPosId = pos.ID;
                            PasarghadCashPrice = frm.cashPrice.ToString();
                            PasarghadCashTafsiliID = frm.cashTafsiliId;
                            // A new PCPOS object is built for each payment from the terminal's
                            // port and IP address, and the handler is attached to that new object.
                            pasarghadPos = new PcPosClassLibrary.PCPOS(pos.LanPortNo, pos.IPAddress);
                            pasarghadPos.DataRecieved += PasarghadDataReieved;
                            // The amount is converted from the decimal itself, so a value
                            // carrying scale does not reach a string parse.
                            pasarghadPos.SyncSale(Convert.ToInt64(frm.posPrice));
                            break;
                        // A new PcPosBusiness is built for each payment, and all of its amount,
                        // bill, card, account, order and sale id data is cleared before the new
                        // values are set.
                        case _00Constant.PosCompanyKind.Sadad:
                            string sdPrice = frm.posPrice.ToString(); ;
                            SadadPcPos = new Sadad.PcPos.Core.PcPosBusiness();
                            SadadPcPos.ClearAmount();
                            SadadPcPos.ClearBillInfo();
                            SadadPcPos.ClearCardInfo();
                            SadadPcPos.ClearMultiAccountData();
                            SadadPcPos.ClearMultiSaleId();
                            SadadPcPos.ClearOrderId();
                            SadadPcPos.ClearSaleId();
                            // The Sadad-prefixed fields are all assigned before the sale call, so
                            // they already hold this payment's values when PcPosSaleResult runs.
                            SadadPayKind = "Total";
                            SadadPcPos.Ip = pos.IPAddress;
                            SadadPcPos.Port = pos.LanPortNo;
                            SadadPcPos.ConnectionType = Sadad.PcPos.Core.PcPosConnectionType.Network;
                            SadadPcPos.Amount = sdPrice;
                            SadadPosId = pos.ID;
                            SadadAmount = sdPrice;
                            SadadCashPrice = frm.cashPrice.ToString();
                            SadadCashTafsiliID = frm.cashTafsiliId;
                            // SyncSaleTransaction blocks until the terminal answers. Its result
                            // goes straight to PcPosSaleResult with a null sender, so the outcome
                            // is handled within this call.
                            PcPosSaleResult(null, SadadPcPos.SyncSaleTransaction());
                            break;
                    }

                }
            }
        }
    }
}
