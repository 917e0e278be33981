/*
 * Settles a restaurant invoice in one step by splitting its amount between cash and a card
 * terminal. The amounts come from a modal dialog, and the terminal record is looked up by the ID
 * chosen there. The code then branches on that record's PosCompany value. For the providers that
 * answer at once, an approved payment appends two lines to the invoice's first receipt, one for
 * the bank and one for cash, and then the invoice is saved, the slips are printed and a new
 * invoice is opened. For the two event-driven providers, the pending amounts are stored in form
 * fields and the shared pcpos object is sent, so they finish elsewhere. Wherever receipt totals
 * are set, they are worked out from the existing lines plus the new amounts, before any new line
 * is added.
 */
#region

using System;
using System.Linq;
using ShopAcc._00Constant;
using ShopAcc._00Settings;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._05PcPos.SamanKish;
using ShopAcc._05PcPos.Sepehr;
using BCSApi;
using Intek.PcPosLibrary;
using Telerik.WinControls.UI;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;
using ShopAcc._05PcPos.Behpardakht;
using ShopAcc._05PcPos.IranKish;
using System.Windows;
using System.Windows.Media;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

#endregion
namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurantWpf : FrmSaleRestaurantBase
    {
        
        /// <summary>
        /// Settles the current invoice by splitting it between cash and a card terminal. It shows
        /// the split dialog, sends the card part to the provider chosen by PosCompany, and records
        /// one bank line and one cash line on the receipt. It then saves, prints the configured
        /// slips and starts a new invoice. Providers 3 and 5 reply through an event, so their lines
        /// are recorded in the response handler rather than here.
        /// </summary>
        protected override void SetTotalPayed(int itemId, decimal price)
        {
            // An empty payable box means there is nothing to settle, so the method returns without
            // showing the dialog.
            if (txtPayablePrice.Text != "")
            {
                // The dialog does the split. It starts from the payable amount passed in, and
                // after it closes its posId, posPrice, cashPrice and cashTafsiliId fields hold the
                // user's choices, which every branch below reads.
                var frm = new FrmTotalPayed();
                // The common form settings are applied before the dialog is shown, in the same way
                // as for the error dialogs further down.
                CommonSetting.FormSetting(frm);
                // The price argument, not the payable text box, is the amount the dialog splits.
                // The text box only decides whether the dialog opens at all.
                frm.payablePrice = price;
                // The connection string is handed to the dialog here, before ShowDialog runs.
                frm.ConnectionString = ConnectionString;
                // ShowDialog blocks until the user closes the dialog, so its result and fields are
                // final when they are read on the next lines.
                frm.ShowDialog();
                // Any result other than OK leaves the invoice and its receipts untouched.
                if (frm.DialogResult == DialogResult.OK)
                {
                    // This instance is replaced on the next line by the lookup result.
                    var posBLL = new PosBLL();
                    // The terminal is chosen only by matching ID against frm.posId. Its
                    // PosCompany, SendProtocol, address, port and bank party drive everything
                    // below.
                    posBLL = PosBLL.GetList(ConnectionString).Find(x => x.ID == frm.posId);
                    // payKind supplies the CashPayed and BankPayed values. They tag each new line
                    // and filter the existing lines when the cash and bank totals are summed.
                    var payKind = new PayKind();
                    // A fresh receipt is kept only when docRef.Resid is null. Otherwise it is
                    // replaced on the next step.
                    var residBLL = new ResidBLL();
                    // Cases 1 and 4 fill this pre-created instance directly for their bank line.
                    // The other cases create their own instance before filling it.
                    var residDetailBLL = new ResidDetailBLL();
                    // Reuses the first existing receipt, so new lines are appended after earlier
                    // partial payments. With no receipts, a fresh one is used.
                    if (docRef.Resid != null)
                    {
                        // Indexing requires Resid to be null or non-empty. A non-null empty list
                        // would throw here before any payment is sent.
                        residBLL = docRef.Resid[0];
                    }

                    // Makes sure the list exists before the Where and Sum calls below run on it.
                    if (residBLL.ResidDetail == null)
                        residBLL.ResidDetail = new List<ResidDetailBLL>();
                    // Each provider code has its own case. A PosCompany value outside 0 to 5
                    // matches no case, so nothing is sent, recorded or shown, and the method
                    // simply returns.
                    switch (posBLL.PosCompany)
                    {
                        // Case 0 has two transports, and SendProtocol chooses between them: 0 uses
                        // the direct DLL call, and any other value uses the Payment call.
                        case 0:
                            // The DLL path passes the terminal's configured IP and port, while the
                            // other path below always uses the loopback address with only the
                            // configured port.
                            if (posBLL.SendProtocol == 0)
                            {
                                // If the call returns null, the else branch below breaks out with
                                // no message and nothing is recorded.
                                var result = new POS_PC_v3.Result();
                                // The amount and refId are passed as text. decimal.ToString
                                // prints, for example, 30000m as "30000", so amounts without
                                // fractions reach the terminal as plain digit strings.
                                result = BehpardakhtPay.SendAmountWithDll(posBLL.IPAddress, posBLL.LanPortNo.ToString(),
                                    refId.ToString(), frm.posPrice.ToString());
                                // On this path a non-null result is the only test of success. No
                                // response code is checked before the payment is recorded.
                                if (result != null)
                                {
                                    // Return invoices are booked against the payable account and
                                    // normal sales against the receivable account.
                                    if (!chkIsReturn.Checked)
                                        residBLL.MoeinID = moein._HesabDaryaftani;
                                    else residBLL.MoeinID = moein._HesabPardakhtani;
                                    // Convert.ToInt32 of a null SelectedValue gives 0, so no
                                    // selected person yields a party of 0.
                                    residBLL.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                                    // These totals are computed before the new lines are added, so
                                    // each one is the existing lines plus this payment. For
                                    // example, with existing cash of 50,000, a dialog cash of
                                    // 20,000 and a card amount of 30,000, CashSum is 70,000,
                                    // BankSum is 30,000 and PriceSum is 100,000.
                                    residBLL.CashSum = residBLL.ResidDetail
                                        .Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + frm.cashPrice;
                                    // Filtering by BankPayed keeps card payments from earlier
                                    // settlements in this total, so repeated partial card payments
                                    // add up on the same receipt.
                                    residBLL.BankSum = residBLL.ResidDetail.Where(x => x.PayKind == payKind.BankPayed)
                                        .Sum(x => x.Price) + frm.posPrice;
                                    // PriceSum adds every existing line, whatever its kind, and
                                    // then both new amounts, so it equals CashSum plus BankSum
                                    // only when all existing lines are cash or bank lines.
                                    residBLL.PriceSum = residBLL.ResidDetail.Sum(x => x.Price) + frm.cashPrice +
                                                        frm.posPrice;
                                    // Each line needs its own object, because the same instance is
                                    // filled for the bank line and then replaced before the cash
                                    // line is built.
                                    residDetailBLL = new ResidDetailBLL();
                                    // DetailID follows the current line count, and the bank line
                                    // is added before the cash line. With 2 existing lines the
                                    // bank line gets 3 and the cash line gets 4, so keep the add
                                    // order if numbering matters.
                                    residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                                    // The bank line is booked to the rial bank account, with the
                                    // party taken from the terminal record. Card money is
                                    // therefore tied to the bank account configured for that
                                    // terminal.
                                    residDetailBLL.MoeinID = moein._BankRial;
                                    // BankTafsiliID comes from the terminal record, not from the
                                    // dialog, so switching terminals switches the bank party.
                                    residDetailBLL.TafsiliID = posBLL.BankTafsiliID;
                                    residDetailBLL.PayKind = payKind.BankPayed;
                                    // The bank line carries only the card part of the split, for
                                    // example 30,000 out of a 50,000 total.
                                    residDetailBLL.Price = frm.posPrice;
                                    // The terminal's trace number is kept in CheckNo as the
                                    // payment reference for this bank line.
                                    residDetailBLL.CheckNo = result.TraceNumber;
                                    // ResidDetail is already non-null at this point, because the
                                    // list was created before the switch.
                                    if (residBLL.ResidDetail == null)
                                        residBLL.ResidDetail = new List<ResidDetailBLL>();
                                    // Adding the bank line raises Count, and that is what gives
                                    // the cash line the next DetailID.
                                    residBLL.ResidDetail.Add(residDetailBLL);
                                    // A new object is required here. Reusing the previous one
                                    // would overwrite the bank line that was just added, since the
                                    // list holds that same reference.
                                    residDetailBLL = new ResidDetailBLL();
                                    // Count now includes the bank line, so with one earlier line
                                    // this gives 3 after the bank line took 2.
                                    residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                                    // The cash line goes to the rial cash account, with the party
                                    // picked in the dialog, for example a particular cash box.
                                    residDetailBLL.MoeinID = moein._CashRial;
                                    // cashTafsiliId comes from the dialog, not from the terminal
                                    // record.
                                    residDetailBLL.TafsiliID = frm.cashTafsiliId;
                                    residDetailBLL.PayKind = payKind.CashPayed;
                                    // The cash line is always added, even when cashPrice is zero.
                                    residDetailBLL.Price = frm.cashPrice;
                                    // The list is never null here, because it already holds the
                                    // bank line.
                                    if (residBLL.ResidDetail == null)
                                        residBLL.ResidDetail = new List<ResidDetailBLL>();
                                    // After this add, the receipt holds both new lines, and the
                                    // totals computed earlier now match its contents.
                                    residBLL.ResidDetail.Add(residDetailBLL);
                                    // The list is null only when the invoice had no receipt
                                    // before, and in that case residBLL is the fresh receipt
                                    // created before the switch.
                                    if (docRef.Resid == null)
                                        docRef.Resid = new List<ResidBLL>();
                                    // When residBLL was taken from docRef.Resid[0] it is already
                                    // in the list, and this check keeps it from appearing twice.
                                    if (!docRef.Resid.Contains(residBLL))
                                        docRef.Resid.Add(residBLL);
                                    // Printing and starting a new invoice happen only when Save
                                    // returns true. Otherwise the form keeps the current invoice
                                    // on screen.
                                    if (Save())
                                    {
                                        // IsPrinterOn gates only the printing. NewFactor below
                                        // still runs when the printer is off.
                                        if (IsPrinterOn)
                                        {
                                            // A fully paid invoice prints according to the
                                            // settlement flags. A partly paid one prints according
                                            // to the save flags.
                                            if (factorBLL.PayablePrice == factorBLL.PayedPrice)
                                            {
                                                
                                                // The three flags are checked independently, so any
                                                // mix of customer, kitchen and other slips can
                                                // print, including none at all.
                                                if (settingModel.IsPrintFishTasvie)
                                                    PrintFish();
                                                // The kitchen slip is printed under its own flag,
                                                // separately from the customer slip.
                                                if (settingModel.IsPrintKitchenFishTasvie)
                                                    PrintKitchenFish();
                                                if (settingModel.IsOtherFishTasvie)
                                                    PrintOtherFish();
                                            }
                                            else
                                            {
                                                // These are the save-time flags, used while part of
                                                // the invoice is still unpaid.
                                                if (settingModel.IsPrintFishSave)
                                                    PrintFish();
                                                if (settingModel.IsPrintKitchenFishSave)
                                                    PrintKitchenFish();
                                                if (settingModel.IsOtherFishSave)
                                                    PrintOtherFish();
                                            }
                                        }
                                        // Starts the next invoice only after the save has
                                        // succeeded.
                                        NewFactor(false);
                                    }
                                }
                                else
                                    break;
                            }
                            else
                            {
                                // For any SendProtocol other than 0, the payment goes through
                                // Payment on the loopback address with fixed arguments, instead of
                                // the direct DLL call.
                                BehpardakhtResult = BehpardakhtPay.Payment(frm.posPrice.ToString(), "127.0.0.1",
                                    posBLL.LanPortNo.ToString(), "", "", "", "180000");
                                // ResultCode "100" is the only value treated as success on this
                                // path.
                                if (BehpardakhtResult != null && BehpardakhtResult.ResultCode == "100")
                                {
                                    // This branch builds the receipt header the same way as the
                                    // DLL branch, with the account chosen by the return checkbox
                                    // and the party taken from the person combo.
                                    if (!chkIsReturn.Checked)
                                        residBLL.MoeinID = moein._HesabDaryaftani;
                                    else residBLL.MoeinID = moein._HesabPardakhtani;
                                    // An unselected person gives a party of 0, as on the DLL path.
                                    residBLL.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                                    // These sums run before the new lines exist, so, as on the DLL
                                    // path, each one is the existing total plus this payment.
                                    residBLL.CashSum = residBLL.ResidDetail
                                        .Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + frm.cashPrice;
                                    residBLL.BankSum = residBLL.ResidDetail.Where(x => x.PayKind == payKind.BankPayed)
                                        .Sum(x => x.Price) + frm.posPrice;
                                    residBLL.PriceSum = residBLL.ResidDetail.Sum(x => x.Price) + frm.cashPrice +
                                                        frm.posPrice;

                                    // Recorded the same way as the DLL path, but the reference
                                    // comes from RRN instead of a trace number.
                                    residDetailBLL = new ResidDetailBLL();
                                    // The bank line gets the next number after the existing lines,
                                    // and the cash line the one after that.
                                    residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                                    residDetailBLL.MoeinID = moein._BankRial;
                                    residDetailBLL.TafsiliID = posBLL.BankTafsiliID;
                                    residDetailBLL.PayKind = payKind.BankPayed;
                                    residDetailBLL.Price = frm.posPrice;
                                    // BehpardakhtResult is a field, so this result, including its
                                    // RRN, is still available on the form after the method
                                    // returns.
                                    residDetailBLL.CheckNo = BehpardakhtResult.RRN;
                                    if (residBLL.ResidDetail == null)
                                        residBLL.ResidDetail = new List<ResidDetailBLL>();
                                    // The bank line is added before the cash line is created,
                                    // because the cash line's DetailID depends on the new Count.
                                    residBLL.ResidDetail.Add(residDetailBLL);
                                    // A separate object is needed so the cash values do not
                                    // overwrite the bank line that was just added.
                                    residDetailBLL = new ResidDetailBLL();
                                    residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                                    residDetailBLL.MoeinID = moein._CashRial;
                                    residDetailBLL.TafsiliID = frm.cashTafsiliId;
                                    residDetailBLL.PayKind = payKind.CashPayed;
                                    residDetailBLL.Price = frm.cashPrice;
                                    if (residBLL.ResidDetail == null)
                                        residBLL.ResidDetail = new List<ResidDetailBLL>();
                                    // The order of lines matches every other synchronous path:
                                    // bank first, then cash.
                                    residBLL.ResidDetail.Add(residDetailBLL);
                                    if (docRef.Resid == null)
                                        docRef.Resid = new List<ResidBLL>();
                                    // A receipt taken from the existing list is not added again.
                                    if (!docRef.Resid.Contains(residBLL))
                                        docRef.Resid.Add(residBLL);
                                    // If Save returns false, the lines already added stay on the
                                    // in-memory receipt, and the invoice remains on screen.
                                    if (Save())
                                    {
                                        if (IsPrinterOn)
                                        {
                                            // The full-payment check runs after Save, and it
                                            // decides between the settlement slip flags and the
                                            // save slip flags.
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
                                        // A new invoice is started only after a successful save,
                                        // whether or not anything was printed.
                                        NewFactor(false);
                                    }
                                }
                                else
                                {
                                    // The failure message includes the provider's ResponseCode so
                                    // it can be reported.
                                    var message = "تراکنش ناموفق است" + Environment.NewLine + "کد خطا : " +
                                                  BehpardakhtResult?.ResponseCode;
                                    // This message dialog is set up the same way in every failure
                                    // branch: a fixed 480 by 200 size, a red times-circle icon and
                                    // the form's softFont.
                                    var frmM = new FrmMessageOk();
                                    frmM.message = message;
                                    frmM.caption = "خطای پرداخت";
                                    frmM.font = softFont;
                                    frmM.iconText = "times-circle";
                                    frmM.iconColor = System.Drawing.Color.Red;
                                    frmM.Width = 480;
                                    frmM.Height = 200;
                                    // The common form settings are applied after the dialog's own
                                    // properties are set and before it is shown.
                                    CommonSetting.FormSetting(frmM);
                                    frmM.ShowDialog();
                                    // Leaves the switch without saving, so the invoice stays open
                                    // for another attempt.
                                    break;
                                }
                            }

                            // This break ends case 0 after either success branch. The failure
                            // branches have already left the switch through their own break.
                            break;
                        // Case 1 sends only the IP address and the amount. The terminal's port,
                        // serial number and terminal ID are not passed on this path.
                        case 1:
                            var samanKishModel = new SamanKishModel();
                            // The provider call returns a new model that replaces the instance
                            // created on the previous line.
                            samanKishModel = SamanKishModel.SendPrice(posBLL.IPAddress, frm.posPrice.ToString());
                            // For this provider only ResponseCode "0" counts as success. Anything
                            // else shows ResponseDescription.
                            if (samanKishModel.ResponseCode == "0")
                            {
                                // The receipt header is set as in the other synchronous cases, but
                                // only after ResponseCode "0" has confirmed the payment.
                                if (!chkIsReturn.Checked)
                                    residBLL.MoeinID = moein._HesabDaryaftani;
                                else residBLL.MoeinID = moein._HesabPardakhtani;
                                // A missing person selection gives a party of 0 here too.
                                residBLL.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                                // The cash total includes cash lines from earlier settlements on
                                // the same receipt, plus the new cash amount.
                                residBLL.CashSum = residBLL.ResidDetail
                                    .Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + frm.cashPrice;
                                residBLL.BankSum = residBLL.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) +
                                                   frm.posPrice;
                                // PriceSum is written on one line here, but it is computed the
                                // same way as in case 0.
                                residBLL.PriceSum = residBLL.ResidDetail.Sum(x => x.Price) + frm.cashPrice + frm.posPrice;

                                // This fills the instance created before the switch. It is still
                                // unused at this point, so it serves as a fresh bank line just
                                // like the new instances in the other cases.
                                residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                                residDetailBLL.MoeinID = moein._BankRial;
                                residDetailBLL.TafsiliID = posBLL.BankTafsiliID;
                                residDetailBLL.PayKind = payKind.BankPayed;
                                residDetailBLL.Price = frm.posPrice;
                                // This provider's TraceNumber is stored as the bank line
                                // reference.
                                residDetailBLL.CheckNo = samanKishModel.TraceNumber;
                                if (residBLL.ResidDetail == null)
                                    residBLL.ResidDetail = new List<ResidDetailBLL>();
                                // After this add, Count goes up by one, so the cash line's
                                // DetailID follows right after.
                                residBLL.ResidDetail.Add(residDetailBLL);
                                // A new object is created so the cash line does not overwrite the
                                // bank line already in the list.
                                residDetailBLL = new ResidDetailBLL();
                                residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                                residDetailBLL.MoeinID = moein._CashRial;
                                residDetailBLL.TafsiliID = frm.cashTafsiliId;
                                residDetailBLL.PayKind = payKind.CashPayed;
                                residDetailBLL.Price = frm.cashPrice;
                                if (residBLL.ResidDetail == null)
                                    residBLL.ResidDetail = new List<ResidDetailBLL>();
                                // The cash line is added even when the dialog's cash amount is
                                // zero, as in case 0.
                                residBLL.ResidDetail.Add(residDetailBLL);
                                if (docRef.Resid == null)
                                    docRef.Resid = new List<ResidBLL>();
                                if (!docRef.Resid.Contains(residBLL))
                                    docRef.Resid.Add(residBLL);
                                // Slips are printed and a new invoice is opened only on a
                                // successful save, the same as in case 0.
                                if (Save())
                                {
                                    if (IsPrinterOn)
                                    {
                                        // Full payment is judged from the invoice's payable and
                                        // paid totals after Save has run.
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
                                    // NewFactor runs only on a successful save, even when printing
                                    // is switched off.
                                    NewFactor(false);
                                }
                            }
                            else
                            {
                                // The provider's own description is shown as the error text.
                                var message = samanKishModel.ResponseDescription;
                                // A failed payment shows this dialog and then reaches the break
                                // below, so nothing is recorded or saved.
                                var frmM = new FrmMessageOk();
                                frmM.message = message;
                                frmM.caption = "خطای پرداخت";
                                frmM.font = softFont;
                                frmM.iconText = "times-circle";
                                frmM.iconColor = System.Drawing.Color.Red;
                                frmM.Width = 480;
                                frmM.Height = 200;
                                CommonSetting.FormSetting(frmM);
                                frmM.ShowDialog();
                            }

                            // Both outcomes of case 1 end here. On failure the receipt is left
                            // without new lines, so the user can try again.
                            break;
                        case 2:
                            // The amount is converted to text once and passed to Sale. For
                            // example, 45000m becomes "45000".
                            var iranKishPrice = frm.posPrice.ToString();
                            var iranKishModel = new IranKishModel();
                            // Sale needs the terminal's serial number, acceptor ID and terminal
                            // ID, plus its IP address and port, all taken from the terminal
                            // record.
                            iranKishModel = IranKishModel.Sale(iranKishPrice, posBLL.SerialNo,
                                posBLL.AcceptorId, posBLL.TerminalId, posBLL.IPAddress, posBLL.LanPortNo);
                            // Only RespCode "00" is treated as an approved sale.
                            if (iranKishModel.Result.RespCode == "00")
                            {
                                // The receipt header is set only after RespCode "00". The account
                                // depends on whether the invoice is a return.
                                if (!chkIsReturn.Checked)
                                    residBLL.MoeinID = moein._HesabDaryaftani;
                                else residBLL.MoeinID = moein._HesabPardakhtani;
                                // The party comes from the person combo, and it is 0 when nothing
                                // is selected.
                                residBLL.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                                residBLL.CashSum = residBLL.ResidDetail
                                    .Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + frm.cashPrice;
                                residBLL.BankSum = residBLL.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) +
                                                   frm.posPrice;
                                // PriceSum sums all existing lines, whatever their kind, and then
                                // adds the cash and card parts from the dialog.
                                residBLL.PriceSum = residBLL.ResidDetail.Sum(x => x.Price) + frm.cashPrice + frm.posPrice;

                                // This case creates its own instance for the bank line instead of
                                // using the one from before the switch.
                                residDetailBLL = new ResidDetailBLL();
                                residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                                residDetailBLL.MoeinID = moein._BankRial;
                                residDetailBLL.TafsiliID = posBLL.BankTafsiliID;
                                residDetailBLL.PayKind = payKind.BankPayed;
                                residDetailBLL.Price = frm.posPrice;
                                // The approved sale's TraceNo becomes the bank line reference.
                                residDetailBLL.CheckNo = iranKishModel.Result.TraceNo;
                                if (residBLL.ResidDetail == null)
                                    residBLL.ResidDetail = new List<ResidDetailBLL>();
                                // Adding the bank line first gives it the lower DetailID.
                                residBLL.ResidDetail.Add(residDetailBLL);
                                // A new object is created so the cash line stays separate from the
                                // bank line already added.
                                residDetailBLL = new ResidDetailBLL();
                                residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                                residDetailBLL.MoeinID = moein._CashRial;
                                residDetailBLL.TafsiliID = frm.cashTafsiliId;
                                residDetailBLL.PayKind = payKind.CashPayed;
                                residDetailBLL.Price = frm.cashPrice;
                                if (residBLL.ResidDetail == null)
                                    residBLL.ResidDetail = new List<ResidDetailBLL>();
                                // Both lines are now on the receipt, and the totals computed above
                                // match them.
                                residBLL.ResidDetail.Add(residDetailBLL);
                                if (docRef.Resid == null)
                                    docRef.Resid = new List<ResidBLL>();
                                // Contains keeps a reused receipt from being added to docRef.Resid
                                // a second time.
                                if (!docRef.Resid.Contains(residBLL))
                                    docRef.Resid.Add(residBLL);
                                // If the save fails, nothing is printed and the current invoice
                                // stays open.
                                if (Save())
                                {
                                    if (IsPrinterOn)
                                    {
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
                                    // The next invoice is started only after a successful save.
                                    NewFactor(false);
                                }
                            }
                            else
                            {
                                // The model's Description is shown as the failure text.
                                var message = iranKishModel.Description;
                                // The failure dialog uses the same fixed setup as the other
                                // providers, and after it the case breaks without recording
                                // anything.
                                var frmM = new FrmMessageOk();
                                frmM.message = message;
                                frmM.caption = "خطای پرداخت";
                                frmM.font = softFont;
                                frmM.iconText = "times-circle";
                                frmM.iconColor = System.Drawing.Color.Red;
                                frmM.Width = 480;
                                frmM.Height = 200;
                                CommonSetting.FormSetting(frmM);
                                frmM.ShowDialog();
                            }

                            // Both outcomes of case 2 end here, and only the approved branch
                            // changes the receipt.
                            break;
                        case 3:
                            // Only the totals are set here. No lines are added, nothing is saved
                            // and no slips are printed in this case, because the result arrives
                            // later through NovinResponse.
                            residBLL.CashSum = residBLL.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) +
                                               frm.cashPrice;
                            // These totals are written before the terminal answers, so they
                            // already include the card and cash parts. When no receipt existed,
                            // residBLL is a fresh object that is not added to docRef.Resid in this
                            // case, so the totals stay only on that local object.
                            residBLL.BankSum = residBLL.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) +
                                               frm.posPrice;
                            // PriceSum is all existing lines plus both dialog amounts, the same
                            // formula as the synchronous cases.
                            residBLL.PriceSum = residBLL.ResidDetail.Sum(x => x.Price) + frm.cashPrice + frm.posPrice;
                            // The amount, terminal, kind and cash part are kept in fields so
                            // NovinResponse can build the lines once the terminal answers.
                            NovinAmount = frm.posPrice.ToString();
                            // Only the terminal ID is stored, so the handler has to look the
                            // terminal up again to get its bank party.
                            NovinPosId = frm.posId;
                            // The "Total" value marks the pending transaction as coming from this
                            // split settlement path.
                            novinPayKind = "Total";
                            // The cash party from the dialog is saved for the handler, which has
                            // to build the cash line.
                            novinCashTafsiliID = frm.cashTafsiliId;
                            // The cash amount is stored as text, so the handler has to convert it
                            // back to a number.
                            novinCashPrice = frm.cashPrice.ToString();

                            // The handler is attached before send_transaction, so the response can
                            // reach it.
                            pcpos.GetResponse += NovinResponse;
                            // The amount sent is the stored text, so the terminal is charged
                            // exactly what the handler will later read back.
                            pcpos.Amount = NovinAmount;
                            // OrderYear is sent as the order code for this transaction.
                            pcpos.PrCode = OrderYear.ToString();
                            // The connection type is set to USB, while the IP address and port
                            // from the terminal record are also assigned.
                            pcpos.ConnectionType = PCPOS.cnType.USB;
                            pcpos.Ip = posBLL.IPAddress;
                            pcpos.Port = posBLL.LanPortNo;
                            // Returns straight after sending. Completion is handled only in
                            // NovinResponse.
                            pcpos.send_transaction();

                            // The method returns while the transaction is still pending, and no
                            // dialog or message is shown here.
                            break;
                        // Case 4 sends the amount, IP address, port and a numeric terminal ID. An
                        // empty string goes in the fourth argument.
                        case 4:
                            // The amount is passed as decimal text. For example, 30000m is sent as
                            // "30000".
                            var strPrice = frm.posPrice.ToString();
                            // The provider call returns a new model that replaces this instance.
                            var sepehrModel = new SepehrPay();
                            // A blank TerminalId sends 0. A non-numeric value makes
                            // Convert.ToInt32 throw a FormatException before any payment is sent.
                            var sepTerminalId = 0;
                            if (posBLL.TerminalId != "") sepTerminalId = Convert.ToInt32(posBLL.TerminalId);
                            // The call returns the outcome directly, so on approval the lines are
                            // recorded right after it, in the same pass.
                            sepehrModel = SepehrPay.Payment(strPrice, posBLL.IPAddress, posBLL.LanPortNo,
                                "", sepTerminalId);
                            // An empty AppResponseMsg is read as success. Any text is treated as
                            // the error and shown to the user.
                            if (sepehrModel.AppResponseMsg == "")
                            {
                                // The account choice depends on the return checkbox, the same as
                                // in the other synchronous cases.
                                if (!chkIsReturn.Checked)
                                    residBLL.MoeinID = moein._HesabDaryaftani;
                                else residBLL.MoeinID = moein._HesabPardakhtani;

                                // A missing person selection gives a party of 0.
                                residBLL.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                                // The cash total combines earlier cash lines on the receipt with
                                // the new cash amount.
                                residBLL.CashSum = residBLL.ResidDetail
                                    .Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + frm.cashPrice;
                                residBLL.BankSum = residBLL.ResidDetail.Where(x => x.PayKind == payKind.BankPayed)
                                    .Sum(x => x.Price) + frm.posPrice;
                                // All existing lines plus both new amounts make up PriceSum.
                                residBLL.PriceSum = residBLL.ResidDetail.Sum(x => x.Price) + frm.cashPrice +
                                                    frm.posPrice;
                                // This fills the instance created before the switch, which is
                                // still unused here and so acts as a fresh bank line.
                                residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                                residDetailBLL.MoeinID = moein._BankRial;
                                residDetailBLL.TafsiliID = posBLL.BankTafsiliID;
                                residDetailBLL.PayKind = payKind.BankPayed;
                                residDetailBLL.Price = frm.posPrice;
                                // SystemTraceNumber is stored as the bank line reference.
                                residDetailBLL.CheckNo = sepehrModel.SystemTraceNumber;
                                if (residBLL.ResidDetail == null)
                                    residBLL.ResidDetail = new List<ResidDetailBLL>();
                                // The bank line is added first, so the cash line's DetailID is one
                                // higher.
                                residBLL.ResidDetail.Add(residDetailBLL);
                                // A new object keeps the cash values from overwriting the bank
                                // line in the list.
                                residDetailBLL = new ResidDetailBLL();
                                residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                                residDetailBLL.MoeinID = moein._CashRial;
                                residDetailBLL.TafsiliID = frm.cashTafsiliId;
                                residDetailBLL.PayKind = payKind.CashPayed;
                                residDetailBLL.Price = frm.cashPrice;
                                if (residBLL.ResidDetail == null)
                                    residBLL.ResidDetail = new List<ResidDetailBLL>();
                                // The cash line is added even when the cash amount is zero.
                                residBLL.ResidDetail.Add(residDetailBLL);
                                if (docRef.Resid == null)
                                    docRef.Resid = new List<ResidBLL>();
                                // A receipt reused from docRef.Resid is not added to the list
                                // again.
                                if (!docRef.Resid.Contains(residBLL))
                                    docRef.Resid.Add(residBLL);
                                // Printing and starting a new invoice depend on Save returning
                                // true.
                                if (Save())
                                {
                                    if (IsPrinterOn)
                                    {
                                        // Which set of slip flags applies depends on whether the
                                        // invoice is fully paid after the save.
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
                                    // The next invoice opens only after a successful save.
                                    NewFactor(false);
                                }
                            }
                            else
                            {
                                // The provider's message text is shown unchanged.
                                var message = sepehrModel.AppResponseMsg;
                                // Failure shows the standard error dialog and records nothing, so
                                // the invoice stays open for another try.
                                var frmM = new FrmMessageOk();
                                frmM.message = message;
                                frmM.caption = "خطای پرداخت";
                                frmM.font = softFont;
                                frmM.iconText = "times-circle";
                                frmM.iconColor = System.Drawing.Color.Red;
                                frmM.Width = 480;
                                frmM.Height = 200;
                                CommonSetting.FormSetting(frmM);
                                frmM.ShowDialog();
                            }

                            // Both outcomes of case 4 end here.
                            break;
                        case 5:
                            // Like case 3, the values are kept in fields for ParsianResponse.
                            // Unlike case 3, no receipt totals are set here, so the handler must
                            // provide them.
                            ParsianAmount = frm.posPrice.ToString();
                            // Only the terminal ID is stored, so the handler has to resolve the
                            // terminal record again.
                            ParsianPosId = frm.posId;
                            // The "Total" value tells the pending Parsian transaction that it came
                            // from this split settlement path.
                            ParsianPayKind = "Total";
                            // The cash party from the dialog is stored for the cash line that the
                            // handler will build.
                            ParsianCashTafsiliID = frm.cashTafsiliId;
                            // The cash amount is stored as text, the same way as in case 3.
                            ParsianCashPrice = frm.cashPrice.ToString();

                            // ParsianResponse receives the terminal's answer and completes the
                            // receipt, saving and printing.
                            pcpos.GetResponse += ParsianResponse;
                            // The same shared pcpos object as in case 3 is reused here, and the
                            // amount is set from the stored text.
                            pcpos.Amount = ParsianAmount;
                            // OrderYear is sent as the order code, the same as in case 3.
                            pcpos.PrCode = OrderYear.ToString();
                            // The connection type is USB, and the IP address and port from the
                            // terminal record are also set.
                            pcpos.ConnectionType = PCPOS.cnType.USB;
                            pcpos.Ip = posBLL.IPAddress;
                            pcpos.Port = posBLL.LanPortNo;
                            // Nothing is recorded before the response event fires.
                            pcpos.send_transaction();

                            // The method returns with the receipt unchanged, and the payment is
                            // finished only in the handler.
                            break;
                    }
                }
            }
        }
    }
}
