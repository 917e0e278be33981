/*
 * Settles the current sale with a cash part and a card part. It looks up the chosen POS device,
 * sends the card amount to its terminal, and on approval records a bank line and a cash line on
 * the document's receipt, then saves, prints and starts a new invoice. For terminals called
 * synchronously, this work happens inline in the matching switch case. For the event-driven ones,
 * the amounts, POS id and cash account are parked in form fields, a response handler is attached
 * and the transaction is sent, so the receipt is built later by that handler. Each inline success
 * path follows one order: receipt header, details, attach to docRef, Save, print by settings, then
 * NewFactor(false).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;
using ShopAcc._05PcPos.Behpardakht;
using ShopAcc._05PcPos.IranKish;
using ShopAcc._05PcPos.SamanKish;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._05PcPos.Sepehr;
using ShopAcc._03Documents.Restaurant.RestaurantForms;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurant
    {
        /// <summary>
        /// Takes the cash part and its account (cashPrice, cashTafsiliId) and the card part
        /// (posPrice) for the POS row posID, and works on the first receipt of docRef. Nothing is
        /// returned: the outcome is a saved document, an error dialog, or a pending terminal reply.
        /// </summary>
        private void SetTotalPayedInForm(int cashTafsiliId, decimal cashPrice, int posID, decimal posPrice)
        {
            PosBLL posBLL = new PosBLL();
            // Find returns null when no POS has this ID, so posID must name an existing row before
            // the switch reads PosCompany.
            posBLL = PosBLL.GetList(ConnectionString).Find(x => x.ID == posID);

            // This instance supplies the CashPayed and BankPayed values used both to tag new
            // detail lines and to filter the existing ones when summing.
            PayKind payKind = new PayKind();

            ResidBLL residBLL = new ResidBLL();
            // In the cases that do not replace it before use, this instance becomes the bank line
            // itself.
            ResidDetailBLL residDetailBLL = new ResidDetailBLL();

            // Only element 0 of docRef.Resid is reused, so a non-null list must hold at least one
            // receipt. When the list is null, the fresh ResidBLL above is used and attached to
            // docRef later.
            if (docRef.Resid != null)
            { residBLL = docRef.Resid[0]; }

            // Guarantees the detail list exists so the Where, Sum and Count calls below work. On
            // an empty list every sum is 0 and the first new line gets DetailID 1.
            if (residBLL.ResidDetail == null)
                residBLL.ResidDetail = new List<ResidDetailBLL>(); ;


            // A company kind with no matching case falls through the switch and does nothing, with
            // no message shown.
            switch (posBLL.PosCompany)
            {
                case PosCompanyKind.Behpardakht:
                    // Com-protocol devices go through the DLL call, and every other protocol goes
                    // through the Payment call in the else branch.
                    if (posBLL.SendProtocol == PosSendProtocol.Com)
                    {
                        POS_PC_v3.Result dllResult = new POS_PC_v3.Result();
                        // All arguments are passed as strings, including the port, refId and the
                        // card amount.
                        dllResult = BehpardakhtPay.SendAmountWithDll(posBLL.IPAddress, posBLL.LanPortNo.ToString(), refId.ToString(), posPrice.ToString());

                        // In this path any non-null result is handled as approved. A null result
                        // leaves docRef unchanged and shows no message.
                        if (dllResult != null)
                        {
                            // The receipt header account is the receivable account for a normal
                            // sale and the payable account when the return checkbox is ticked.
                            if (chkIsReturn.Checked == false)
                                residBLL.MoeinID = moein._HesabDaryaftani;
                            else
                                residBLL.MoeinID = moein._HesabPardakhtani;

                            // Convert.ToInt32 on a null SelectedValue yields 0, so an empty person
                            // selection gives TafsiliID 0 rather than an exception.
                            residBLL.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                            // Totals are computed from the existing details plus the new amounts,
                            // before the new lines are appended. For example, existing cash 100
                            // and no bank lines, with cashPrice 50 and posPrice 200, gives CashSum
                            // 150, BankSum 200 and PriceSum 350.
                            residBLL.CashSum = residBLL.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + cashPrice;
                            residBLL.BankSum = residBLL.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + posPrice;
                            residBLL.PriceSum = residBLL.ResidDetail.Sum(x => x.Price) + cashPrice + posPrice;

                            residDetailBLL = new ResidDetailBLL();
                            // DetailID continues from the current count. With two existing details
                            // the bank line gets 3, and after it is added the cash line gets 4.
                            residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                            residDetailBLL.MoeinID = moein._BankRial;
                            residDetailBLL.TafsiliID = posBLL.BankTafsiliID;
                            residDetailBLL.PayKind = payKind.BankPayed;
                            residDetailBLL.Price = posPrice;
                            // The terminal's trace number is stored in CheckNo so the card line
                            // can be matched to the terminal's record.
                            residDetailBLL.CheckNo = dllResult.TraceNumber;
                            if (residBLL.ResidDetail == null)
                                residBLL.ResidDetail = new List<ResidDetailBLL>(); ;
                            residBLL.ResidDetail.Add(residDetailBLL);

                            // The cash line is appended whatever cashPrice is, including 0.
                            residDetailBLL = new ResidDetailBLL();
                            residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                            residDetailBLL.MoeinID = moein._CashRial;
                            residDetailBLL.TafsiliID = cashTafsiliId;
                            residDetailBLL.PayKind = payKind.CashPayed;
                            residDetailBLL.Price = cashPrice;
                            if (residBLL.ResidDetail == null)
                                residBLL.ResidDetail = new List<ResidDetailBLL>(); ;
                            residBLL.ResidDetail.Add(residDetailBLL);

                            // When residBLL came from docRef.Resid[0] it is already in the list.
                            // Only the fresh receipt created for a null list gets added.
                            if (docRef.Resid == null)
                                docRef.Resid = new List<ResidBLL>();
                            // The receipt is added to the list only when it is not already there.
                            if (!docRef.Resid.Contains(residBLL))
                                docRef.Resid.Add(residBLL);

                            // Printing and resetting depend on Save succeeding. On failure the
                            // receipt stays attached to docRef in memory and the form is not
                            // cleared.
                            if (Save())
                            {
                                if (IsPrinterOn)
                                {
                                    // A fully paid invoice uses the settle-time print flags and a
                                    // partly paid one uses the save-time flags. Each of the three
                                    // slips is controlled by its own flag.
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
                                // NewFactor(false) runs after every successful save, whether or
                                // not the printer is on.
                                NewFactor(false);
                            }
                        }
                    }
                    //بهپارداخت
                    else
                    {
                        // The reply is kept in the BehpardakhtResult field rather than a local, so
                        // it remains readable after this method returns.
                        BehpardakhtResult = BehpardakhtPay.Payment(posPrice.ToString(), "127.0.0.1", posBLL.LanPortNo.ToString(), "", "", "", "180000");
                        // A null result goes to the failure message.
                        if (BehpardakhtResult != null && BehpardakhtResult.ResultCode == "100")
                        {
                            if (chkIsReturn.Checked == false)
                                residBLL.MoeinID = moein._HesabDaryaftani;
                            else
                                residBLL.MoeinID = moein._HesabPardakhtani;

                            residBLL.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                            residBLL.CashSum = residBLL.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + cashPrice;
                            residBLL.BankSum = residBLL.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + posPrice;
                            residBLL.PriceSum = residBLL.ResidDetail.Sum(x => x.Price) + cashPrice + posPrice;

                            residDetailBLL = new ResidDetailBLL();
                            residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                            residDetailBLL.MoeinID = moein._BankRial;
                            residDetailBLL.TafsiliID = posBLL.BankTafsiliID;
                            residDetailBLL.PayKind = payKind.BankPayed;
                            residDetailBLL.Price = posPrice;
                            // The RRN from the reply is stored as the card line's CheckNo.
                            residDetailBLL.CheckNo = BehpardakhtResult.RRN;
                            if (residBLL.ResidDetail == null)
                                residBLL.ResidDetail = new List<ResidDetailBLL>(); ;
                            residBLL.ResidDetail.Add(residDetailBLL);

                            residDetailBLL = new ResidDetailBLL();
                            residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                            residDetailBLL.MoeinID = moein._CashRial;
                            residDetailBLL.TafsiliID = cashTafsiliId;
                            residDetailBLL.PayKind = payKind.CashPayed;
                            residDetailBLL.Price = cashPrice;
                            if (residBLL.ResidDetail == null)
                                residBLL.ResidDetail = new List<ResidDetailBLL>();
                            residBLL.ResidDetail.Add(residDetailBLL);

                            if (docRef.Resid == null)
                                docRef.Resid = new List<ResidBLL>();
                            if (!docRef.Resid.Contains(residBLL))
                                docRef.Resid.Add(residBLL);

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
                                NewFactor(false);
                            }
                        }
                        else
                        {
                            // The dialog text includes the ResponseCode, which is left empty when
                            // there is no result object.
                            string strShow = "تراکنش ناموفق است" + Environment.NewLine + "کد خطا : " + (BehpardakhtResult != null ? BehpardakhtResult.ResponseCode : "");
                            // The dialog is configured and passed through
                            // CommonSetting.FormSetting before ShowDialog. ShowDialog is modal, so
                            // the method waits here until it is closed.
                            FrmMessageOk frmMessageOk = new FrmMessageOk();
                            frmMessageOk.message = strShow;
                            frmMessageOk.caption = "خطای پرداخت";
                            frmMessageOk.font = softFont;
                            frmMessageOk.iconText = "times-circle";
                            frmMessageOk.iconColor = Color.Red;
                            frmMessageOk.Width = 480;
                            frmMessageOk.Height = 200;
                            CommonSetting.FormSetting(frmMessageOk);
                            frmMessageOk.ShowDialog();
                        }
                    }

                    break;
                case PosCompanyKind.Saman:
                    //سامان کیش
                    SamanKishModel samanKishModel = new SamanKishModel();
                    // Only the IP address and the amount are sent in this case; no port is passed.
                    samanKishModel = SamanKishModel.SendPrice(posBLL.IPAddress, posPrice.ToString());
                    // A ResponseCode of "0" is handled as approved. Otherwise ResponseDescription
                    // is shown in the dialog below.
                    if (samanKishModel.ResponseCode == "0")
                    {
                        if (chkIsReturn.Checked == false)
                            residBLL.MoeinID = moein._HesabDaryaftani;
                        else
                            residBLL.MoeinID = moein._HesabPardakhtani;

                        residBLL.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                        residBLL.CashSum = residBLL.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + cashPrice;
                        residBLL.BankSum = residBLL.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + posPrice;
                        residBLL.PriceSum = residBLL.ResidDetail.Sum(x => x.Price) + cashPrice + posPrice;

                        // The bank line here fills the ResidDetailBLL created at the start of the
                        // method instead of a newly allocated one.
                        residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                        residDetailBLL.MoeinID = moein._BankRial;
                        residDetailBLL.TafsiliID = posBLL.BankTafsiliID;
                        residDetailBLL.PayKind = payKind.BankPayed;
                        residDetailBLL.Price = posPrice;
                        // The terminal's TraceNumber becomes the card line's CheckNo.
                        residDetailBLL.CheckNo = samanKishModel.TraceNumber;
                        if (residBLL.ResidDetail == null)
                            residBLL.ResidDetail = new List<ResidDetailBLL>(); ;
                        residBLL.ResidDetail.Add(residDetailBLL);

                        residDetailBLL = new ResidDetailBLL();
                        residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                        residDetailBLL.MoeinID = moein._CashRial;
                        residDetailBLL.TafsiliID = cashTafsiliId;
                        residDetailBLL.PayKind = payKind.CashPayed;
                        residDetailBLL.Price = cashPrice;
                        if (residBLL.ResidDetail == null)
                            residBLL.ResidDetail = new List<ResidDetailBLL>(); ;
                        residBLL.ResidDetail.Add(residDetailBLL);

                        if (docRef.Resid == null)
                            docRef.Resid = new List<ResidBLL>();
                        if (!docRef.Resid.Contains(residBLL))
                            docRef.Resid.Add(residBLL);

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
                            NewFactor(false);
                        }
                    }
                    else
                    {
                        // The terminal's own description text is shown unchanged as the error
                        // message.
                        string strShow = samanKishModel.ResponseDescription;
                        FrmMessageOk frmMessageOk = new FrmMessageOk();
                        frmMessageOk.message = strShow;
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
                case PosCompanyKind.IranKish:
                    //ایران کیش
                    string amount = posPrice.ToString();
                    IranKishModel iranKishModel = new IranKishModel();

                    // This call needs the serial number, acceptor id and terminal id from the POS
                    // row, in addition to the IP address and port.
                    iranKishModel = IranKishModel.Sale(amount, posBLL.SerialNo, posBLL.AcceptorId, posBLL.TerminalId, posBLL.IPAddress, posBLL.LanPortNo);
                    // Approval is a RespCode of "00" inside the nested Result. Any other code
                    // shows the model's Description.
                    if (iranKishModel.Result.RespCode == "00")
                    {
                        if (chkIsReturn.Checked == false)
                            residBLL.MoeinID = moein._HesabDaryaftani;
                        else
                            residBLL.MoeinID = moein._HesabPardakhtani;

                        residBLL.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                        residBLL.CashSum = residBLL.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + cashPrice;
                        residBLL.BankSum = residBLL.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + posPrice;
                        residBLL.PriceSum = residBLL.ResidDetail.Sum(x => x.Price) + cashPrice + posPrice;

                        residDetailBLL = new ResidDetailBLL();
                        residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                        residDetailBLL.MoeinID = moein._BankRial;
                        residDetailBLL.TafsiliID = posBLL.BankTafsiliID;
                        residDetailBLL.PayKind = payKind.BankPayed;
                        residDetailBLL.Price = posPrice;
                        // The TraceNo from the nested Result becomes the card line's CheckNo.
                        residDetailBLL.CheckNo = iranKishModel.Result.TraceNo;
                        if (residBLL.ResidDetail == null)
                            residBLL.ResidDetail = new List<ResidDetailBLL>(); ;
                        residBLL.ResidDetail.Add(residDetailBLL);

                        residDetailBLL = new ResidDetailBLL();
                        residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                        residDetailBLL.MoeinID = moein._CashRial;
                        residDetailBLL.TafsiliID = cashTafsiliId;
                        residDetailBLL.PayKind = payKind.CashPayed;
                        residDetailBLL.Price = cashPrice;
                        if (residBLL.ResidDetail == null)
                            residBLL.ResidDetail = new List<ResidDetailBLL>(); ;
                        residBLL.ResidDetail.Add(residDetailBLL);

                        if (docRef.Resid == null)
                            docRef.Resid = new List<ResidBLL>();
                        if (!docRef.Resid.Contains(residBLL))
                            docRef.Resid.Add(residBLL);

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
                            NewFactor(false);
                        }
                    }
                    else
                    {
                        // The top-level Description is shown here, not a field of Result.
                        string strShow = iranKishModel.Description;
                        FrmMessageOk frmMessageOk = new FrmMessageOk();
                        frmMessageOk.message = strShow;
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
                case PosCompanyKind.Novin:
                    //نوین
                    NovinAmount = posPrice.ToString();
                    NovinPosId = posID;

                    // The "Total" pay kind tags this send as the combined cash-plus-card
                    // settlement for the response handler.
                    novinPayKind = "Total";
                    novinCashTafsiliID = cashTafsiliId;
                    novinCashPrice = cashPrice.ToString();

                    // The handler is attached to the shared pcpos object before send_transaction,
                    // so the reply reaches NovinResponse.
                    pcpos.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(NovinResponse);

                    pcpos.Amount = NovinAmount;
                    // PrCode is filled from OrderYear, and the port is converted to int because
                    // the library's Port property is numeric.
                    pcpos.PrCode = OrderYear.ToString();
                    pcpos.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.LAN;
                    pcpos.Ip = posBLL.IPAddress;
                    pcpos.Port = Convert.ToInt32(posBLL.LanPortNo);
                    pcpos.send_transaction();
                    break;
                case PosCompanyKind.Sepehr:
                    // The amount is passed as the decimal's string form.
                    string amount1 = posPrice.ToString();
                    SepehrPay sepehrPay = new SepehrPay();
                    int tId = 0;
                    // An empty TerminalId leaves tId at 0. Any non-numeric text makes
                    // Convert.ToInt32 throw a FormatException.
                    if (posBLL.TerminalId != "")
                        tId = Convert.ToInt32(posBLL.TerminalId);
                    sepehrPay = SepehrPay.Payment(amount1, posBLL.IPAddress, posBLL.LanPortNo, "", tId);
                    // An empty AppResponseMsg is handled as success. Any text in it is shown as
                    // the error in the else branch.
                    if (sepehrPay.AppResponseMsg == "")
                    {
                        if (chkIsReturn.Checked == false)
                            residBLL.MoeinID = moein._HesabDaryaftani;
                        else
                            residBLL.MoeinID = moein._HesabPardakhtani;

                        residBLL.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                        residBLL.CashSum = residBLL.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + cashPrice;
                        residBLL.BankSum = residBLL.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + posPrice;
                        residBLL.PriceSum = residBLL.ResidDetail.Sum(x => x.Price) + cashPrice + posPrice;

                        // Like another case above, the bank line fills the detail object created
                        // at the top of the method.
                        residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                        residDetailBLL.MoeinID = moein._BankRial;
                        residDetailBLL.TafsiliID = posBLL.BankTafsiliID;
                        residDetailBLL.PayKind = payKind.BankPayed;
                        residDetailBLL.Price = posPrice;
                        // SystemTraceNumber becomes the card line's CheckNo.
                        residDetailBLL.CheckNo = sepehrPay.SystemTraceNumber;
                        if (residBLL.ResidDetail == null)
                            residBLL.ResidDetail = new List<ResidDetailBLL>(); ;
                        residBLL.ResidDetail.Add(residDetailBLL);

                        residDetailBLL = new ResidDetailBLL();
                        residDetailBLL.DetailID = residBLL.ResidDetail.Count + 1;
                        residDetailBLL.MoeinID = moein._CashRial;
                        residDetailBLL.TafsiliID = cashTafsiliId;
                        residDetailBLL.PayKind = payKind.CashPayed;
                        residDetailBLL.Price = cashPrice;
                        if (residBLL.ResidDetail == null)
                            residBLL.ResidDetail = new List<ResidDetailBLL>(); ;
                        residBLL.ResidDetail.Add(residDetailBLL);

                        if (docRef.Resid == null)
                            docRef.Resid = new List<ResidBLL>();
                        if (!docRef.Resid.Contains(residBLL))
                            docRef.Resid.Add(residBLL);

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
                           NewFactor(false);
                        }
                    }
                    else
                    {
                        // The terminal's AppResponseMsg text is shown unchanged as the error
                        // message.
                        string strShow = sepehrPay.AppResponseMsg;
                        FrmMessageOk frmMessageOk = new FrmMessageOk();
                        frmMessageOk.message = strShow;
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
                case PosCompanyKind.Parsian:
                    // This mirrors the deferred case above but with its own fields and handler.
                    // Both handlers subscribe to the same pcpos object's GetResponse event.
                    ParsianAmount = posPrice.ToString();
                    ParsianPosId = posID;

                    ParsianPayKind = "Total";
                    ParsianCashTafsiliID = cashTafsiliId;
                    ParsianCashPrice = cashPrice.ToString();

                    // ParsianResponse receives the terminal reply and is attached before sending
                    // so the reply is not missed.
                    pcpos.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ParsianResponse);

                    pcpos.Amount = ParsianAmount;
                    pcpos.PrCode = OrderYear.ToString();
                    pcpos.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.LAN;
                    pcpos.Ip = posBLL.IPAddress;
                    pcpos.Port = Convert.ToInt32(posBLL.LanPortNo);
                    pcpos.send_transaction();
                    break;
                case PosCompanyKind.Pasargad:
                    // amount2 keeps the decimal's string form for the response handler. The
                    // terminal receives Convert.ToInt64(posPrice), which rounds to the nearest
                    // whole number with ties to even, so 1500.5 becomes 1500 and 1501.5 becomes
                    // 1502.
                    string amount2 = posPrice.ToString();

                    PasarghadPayKind = "Total";
                    PasarghadAmount = amount2;
                    // Here the POS id is taken from the looked-up row rather than from posID; both
                    // are equal once Find matched.
                    PasarghadPosId = posBLL.ID;
                    PasarghadCashPrice = cashPrice.ToString();
                    PasarghadCashTafsiliID = cashTafsiliId;

                    // A new terminal object is created on each call, built from the row's port and
                    // IP address, and PasarghadDataReieved is attached before the sale is sent.
                    pasarghadPos = new PcPosClassLibrary.PCPOS(posBLL.LanPortNo, posBLL.IPAddress);
                    pasarghadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasarghadDataReieved);
                    // The decimal amount is converted to a whole number for the terminal.
                    pasarghadPos.SyncSale(Convert.ToInt64(posPrice));
                    break;
                case PosCompanyKind.Sadad:
                    string amount3 = posPrice.ToString();
                    // A new business object is created on each call, and every Clear method runs
                    // before the IP address, port, connection type and amount are set.
                    SadadPcPos = new Sadad.PcPos.Core.PcPosBusiness();
                    SadadPcPos.ClearAmount();
                    SadadPcPos.ClearBillInfo();
                    SadadPcPos.ClearCardInfo();
                    SadadPcPos.ClearMultiAccountData();
                    SadadPcPos.ClearMultiSaleId();
                    SadadPcPos.ClearOrderId();
                    SadadPcPos.ClearSaleId();
                    // The "Total" pay kind and the Sadad id, amount, cash price and cash account
                    // fields are all set before the sale is sent.
                    SadadPayKind = "Total";
                    SadadPcPos.Ip = posBLL.IPAddress;
                    SadadPcPos.Port = posBLL.LanPortNo;
                    SadadPcPos.ConnectionType = Sadad.PcPos.Core.PcPosConnectionType.Lan;
                    SadadPcPos.Amount = amount3;
                    SadadPosId = posBLL.ID;
                    SadadAmount = amount3;
                    SadadCashPrice = cashPrice.ToString();
                    SadadCashTafsiliID = cashTafsiliId;

                    // SyncSaleTransaction blocks until the terminal answers, and its result goes
                    // straight to PcPosSaleResult with a null sender.
                    PcPosSaleResult(null, SadadPcPos.SyncSaleTransaction());
                    break;
            }
        }
    }
}
