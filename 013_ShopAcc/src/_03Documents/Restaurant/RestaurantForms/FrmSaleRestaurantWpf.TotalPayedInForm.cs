/*
 * Charges the card share of a combined cash-and-card payment on the PC-POS terminal picked by
 * posID, then records both shares on the current sale document. The method looks up the terminal,
 * takes the first receipt already on docRef or starts a new one, and branches on the terminal's
 * company. For Behpardakht, Saman, IranKish and Sepehr the terminal answers in the same call. A
 * successful answer updates the receipt totals, appends a bank line carrying the terminal's trace
 * value and a cash line, attaches the receipt to docRef, then saves, prints slips according to
 * settings and opens a new invoice; a failed answer only shows an error dialog. For Novin and
 * Parsian the amounts are kept in form fields and the transaction is sent through the shared pcpos
 * object, whose GetResponse event is wired to a response handler, so nothing is saved in those
 * branches.
 */
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._00Settings.SettingsDAL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionDAL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.Restaurant.RestaurantForms;
using ShopAcc._05PcPos.Behpardakht;
using ShopAcc._05PcPos.IranKish;
using ShopAcc._05PcPos.Sepehr;
using ShopAcc._05PcPos.SamanKish;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Enumerations;
using static ShopAcc._05PcPos.SamanKish.SamanKishModel;
using Intek.PcPosLibrary;
using System.Diagnostics.SymbolStore;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurantWpf : FrmSaleRestaurantBase
    {
        /// <summary>
        /// cashTafsiliId is the detail account for the cash line and cashPrice the cash share;
        /// posID must match a terminal ID in PosBLL.GetList, and posPrice is the card share. Every
        /// terminal call receives the card share as posPrice.ToString(), which keeps the decimal's
        /// scale, so 150000m is sent as "150000" but 150000.00m as "150000.00". Nothing is
        /// returned; the result shows only in docRef, the saved data, the printed slips and the
        /// form state.
        /// </summary>
        void SetTotalPayedInForm(int cashTafsiliId, decimal cashPrice, int posID, decimal posPrice)
        {
            var posModel = new PosBLL();
            // The empty PosBLL created above is replaced at once by the first list entry whose ID
            // equals posID. Find yields null when nothing matches, and the switch reads
            // posModel.PosCompany, so posID has to name an existing terminal.
            posModel = PosBLL.GetList(ConnectionString).Find(x => x.ID == posID);
            // payKind supplies the CashPayed and BankPayed codes, which tag each new detail line
            // and filter the existing lines when the totals are summed.
            var payKind = new PayKind();

            // When docRef already has receipts, the one at index 0 is reused, so a later payment
            // on the same document adds to the same receipt; otherwise this new ResidBLL is filled
            // in. A non-null docRef.Resid must therefore hold at least one entry, because only
            // index 0 is read.
            var residModel = new ResidBLL();
            ResidDetailBLL ResidDetailModel = new ResidDetailBLL();
            if (docRef.Resid!=null)
            {
               residModel = docRef.Resid[0];
            }
            // A fresh receipt has no detail list, and the Where/Sum totals below would throw on
            // null, so an empty list is set here before any branch runs.
            if (residModel.ResidDetail == null)
                residModel.ResidDetail = new List<ResidDetailBLL>();

            // Each case compares against a PosCompanyConst value cast to int. A company code that
            // matches no case falls through silently: no charge, no message, no change to docRef.
            switch (posModel.PosCompany)
            {
                case (int)PosCompanyConst._Behpardakht:
                    // SendProtocol 0 selects the DLL call addressed by IPAddress and LanPortNo.
                    // Any other value uses BehpardakhtPay.Payment, which has its own result-code
                    // check and error dialog.
                    if (posModel.SendProtocol == 0)
                    {
                        POS_PC_v3.Result ress = new POS_PC_v3.Result();
                        // refId is passed as the reference string. In this path any non-null
                        // result counts as success; no result code is inspected, and a null result
                        // leaves the method with nothing recorded and no message.
                        ress = BehpardakhtPay.SendAmountWithDll(posModel.IPAddress, posModel.LanPortNo.ToString(), refId.ToString(), posPrice.ToString());
                        if (ress != null)
                        {
                            // chkIsReturn chooses the receipt's main account:
                            // moein._HesabDaryaftani for a normal sale, moein._HesabPardakhtani
                            // when the return box is checked. The same choice is repeated in every
                            // synchronous branch.
                            if (chkIsReturn.Checked == false)
                                residModel.MoeinID = moein._HesabDaryaftani;
                            else
                                residModel.MoeinID = moein._HesabPardakhtani;

                            // The party comes from cmbPersons. Convert.ToInt32 on a null
                            // SelectedValue returns 0, so with no selection TafsiliID becomes 0
                            // instead of an error.
                            residModel.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                            // Each total is the sum of the lines already in the receipt plus this
                            // payment's share. For example, existing cash 50 and bank 30 with
                            // cashPrice 20 and posPrice 100 give CashSum 70, BankSum 130 and
                            // PriceSum 80 + 120 = 200. The totals must be computed before the two
                            // new lines are added, or the new amounts would be counted twice.
                            residModel.CashSum = residModel.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + cashPrice;
                            residModel.BankSum = residModel.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + posPrice;
                            residModel.PriceSum = residModel.ResidDetail.Sum(x => x.Price) + cashPrice + posPrice;

                            ResidDetailModel = new ResidDetailBLL();
                            // DetailID continues numbering from the lines already present. With
                            // two existing lines the bank line gets 3, and because Count grows
                            // after each Add, the cash line below gets 4.
                            ResidDetailModel.DetailID = residModel.ResidDetail.Count + 1;
                            ResidDetailModel.MoeinID = moein._BankRial;
                            ResidDetailModel.TafsiliID = posModel.BankTafsiliID;
                            ResidDetailModel.PayKind = payKind.BankPayed;
                            ResidDetailModel.Price = posPrice;
                            // CheckNo stores the terminal's TraceNumber on the bank line, so the
                            // accounting entry can be matched to the card transaction.
                            ResidDetailModel.CheckNo = ress.TraceNumber;
                            if (residModel.ResidDetail == null)
                                residModel.ResidDetail = new List<ResidDetailBLL>();
                            residModel.ResidDetail.Add(ResidDetailModel);


                            // A fresh object is needed so the cash line is a separate list entry
                            // and not the bank line overwritten. The cash line is added even when
                            // cashPrice is 0, producing a zero-price cash entry.
                            ResidDetailModel = new ResidDetailBLL();
                            ResidDetailModel.DetailID = residModel.ResidDetail.Count + 1;
                            ResidDetailModel.MoeinID = moein._CashRial;
                            ResidDetailModel.TafsiliID = cashTafsiliId;
                            ResidDetailModel.PayKind = payKind.CashPayed;
                            ResidDetailModel.Price = cashPrice;
                            if (residModel.ResidDetail == null)
                                residModel.ResidDetail = new List<ResidDetailBLL>();
                            residModel.ResidDetail.Add(ResidDetailModel);

                            // residModel is added to docRef.Resid on success, unless it is the
                            // receipt taken from docRef.Resid[0], which is already in the list.
                            if (docRef.Resid == null)
                                docRef.Resid = new List<ResidBLL>();
                            if (!docRef.Resid.Contains(residModel))
                                docRef.Resid.Add(residModel);
                            // Printing and NewFactor run only when Save returns true. If Save
                            // returns false, the receipt and its new lines stay attached to
                            // docRef.Resid in memory and the form keeps the current invoice.
                            if (Save())
                            {
                                // IsPrinterOn gates only the slips; NewFactor(false) below still
                                // runs after a successful save when printing is off.
                                if (IsPrinterOn)
                                {
                                    //**** درصورتی که کل پرداخت شود
                                    if (factorBLL.PayablePrice == factorBLL.PayedPrice)
                                    {
                                        // This is the fully paid case. The three Tasvie flags are
                                        // checked independently, so anywhere from none to all
                                        // three of the customer, kitchen and other slips are
                                        // printed.
                                        if (settingModel.IsPrintFishTasvie)
                                            PrintFish();
                                        if (settingModel.IsPrintKitchenFishTasvie)
                                            PrintKitchenFish();
                                        if (settingModel.IsOtherFishTasvie)
                                            PrintOtherFish();
                                    }
                                    else
                                    {
                                        // This is the partly paid case, driven by the Save flags.
                                        // Like the fully paid case, each slip type is decided on
                                        // its own.
                                        if (settingModel.IsPrintFishSave)
                                            PrintFish();
                                        if (settingModel.IsPrintKitchenFishSave)
                                            PrintKitchenFish();
                                        if (settingModel.IsOtherFishSave)
                                            PrintOtherFish();
                                    }

                                }
                                // After a successful save the form moves to a new invoice. This
                                // happens inside the Save block, so a failed save keeps the
                                // current one open.
                                NewFactor(false);
                            }

                        }
                    }
                    else
                    {
                        // This protocol addresses the loopback address and posModel.LanPortNo
                        // instead of posModel.IPAddress, so it reaches a service on the same
                        // machine. The other arguments are passed exactly as written. The result
                        // goes into the BehpardakhtResult field rather than a local, so it remains
                        // readable after this call.
                        BehpardakhtResult = BehpardakhtPay.Payment(posPrice.ToString(), "127.0.0.1", posModel.LanPortNo.ToString(), "", "", "", "180000");
                        // ResultCode "100" is the only outcome treated as success here.
                        if (BehpardakhtResult != null && BehpardakhtResult.ResultCode == "100")
                        {
                            if (chkIsReturn.Checked == false)
                                residModel.MoeinID = moein._HesabDaryaftani;
                            else
                                residModel.MoeinID = moein._HesabPardakhtani;

                            residModel.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                            residModel.CashSum = residModel.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + cashPrice;
                            residModel.BankSum = residModel.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + posPrice;
                            residModel.PriceSum = residModel.ResidDetail.Sum(x => x.Price) + cashPrice + posPrice;

                            ResidDetailModel = new ResidDetailBLL();
                            ResidDetailModel.DetailID = residModel.ResidDetail.Count + 1;
                            ResidDetailModel.MoeinID = moein._BankRial;
                            ResidDetailModel.TafsiliID = posModel.BankTafsiliID;
                            ResidDetailModel.PayKind = payKind.BankPayed;
                            ResidDetailModel.Price = posPrice;
                            // In this path the bank line's CheckNo is the response's RRN, not a
                            // trace number as in the DLL path.
                            ResidDetailModel.CheckNo = BehpardakhtResult.RRN;
                            if (residModel.ResidDetail == null)
                                residModel.ResidDetail = new List<ResidDetailBLL>();
                            residModel.ResidDetail.Add(ResidDetailModel);


                            ResidDetailModel = new ResidDetailBLL();
                            ResidDetailModel.DetailID = residModel.ResidDetail.Count + 1;
                            ResidDetailModel.MoeinID = moein._CashRial;
                            ResidDetailModel.TafsiliID = cashTafsiliId;
                            ResidDetailModel.PayKind = payKind.CashPayed;
                            ResidDetailModel.Price = cashPrice;
                            if (residModel.ResidDetail == null)
                                residModel.ResidDetail = new List<ResidDetailBLL>();
                            residModel.ResidDetail.Add(ResidDetailModel);

                            if (docRef.Resid == null)
                                docRef.Resid = new List<ResidBLL>();
                            if (!docRef.Resid.Contains(residModel))
                                docRef.Resid.Add(residModel);
                            if (Save())
                            {
                                if (IsPrinterOn)
                                {
                                    //**** درصورتی که کل پرداخت شود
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
                            // The dialog text ends with BehpardakhtResult?.ResponseCode. The
                            // null-conditional lets a null result show an empty code instead of
                            // throwing. Success is judged on ResultCode above, but the code shown
                            // here comes from ResponseCode.
                            var frm = "تراکنش ناموفق است" + Environment.NewLine + "کد خطا : " + BehpardakhtResult?.ResponseCode;
                            var msg = new FrmMessageOk();
                            msg.message = frm;
                            msg.caption = "خطای پرداخت";
                            msg.font = softFont;
                            msg.iconText = "times-circle";
                            msg.iconColor = Color.Red;
                            msg.Width = 480;
                            msg.Height = 200;
                            // CommonSetting.FormSetting is applied before ShowDialog, which blocks
                            // until the user closes the box. Nothing is added to the receipt or
                            // saved on this path.
                            CommonSetting.FormSetting(msg);
                            msg.ShowDialog();
                        }
                    }
                    break;
                case (int)PosCompanyConst._Saman:
                    SamanKishModel resSaman = new SamanKishModel();
                    // SendPrice takes only the IP address and amount, not the LAN port. Success
                    // means ResponseCode equal to "0", and resSaman must be non-null for that
                    // check to run.
                    resSaman = SamanKishModel.SendPrice(posModel.IPAddress, posPrice.ToString());
                    if (resSaman.ResponseCode=="0")
                    {
                        if (chkIsReturn.Checked == false)
                            residModel.MoeinID = moein._HesabDaryaftani;
                        else
                            residModel.MoeinID = moein._HesabPardakhtani;

                        residModel.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                        residModel.CashSum = residModel.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + cashPrice;
                        residModel.BankSum = residModel.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + posPrice;
                        residModel.PriceSum = residModel.ResidDetail.Sum(x => x.Price) + cashPrice + posPrice;
                        // The bank line here reuses the ResidDetailBLL instance created at the top
                        // of the method instead of a new one. The next new ResidDetailBLL keeps
                        // the cash line a separate object.
                        ResidDetailModel.DetailID = residModel.ResidDetail.Count + 1;
                        ResidDetailModel.MoeinID = moein._BankRial;
                        ResidDetailModel.TafsiliID = posModel.BankTafsiliID;
                        ResidDetailModel.PayKind = payKind.BankPayed;
                        ResidDetailModel.Price = posPrice;
                        // For this company the bank line's CheckNo comes from
                        // resSaman.TraceNumber.
                        ResidDetailModel.CheckNo = resSaman.TraceNumber;
                        if (residModel.ResidDetail == null)
                            residModel.ResidDetail = new List<ResidDetailBLL>();
                        residModel.ResidDetail.Add(ResidDetailModel);


                        ResidDetailModel = new ResidDetailBLL();
                        ResidDetailModel.DetailID = residModel.ResidDetail.Count + 1;
                        ResidDetailModel.MoeinID = moein._CashRial;
                        ResidDetailModel.TafsiliID = cashTafsiliId;
                        ResidDetailModel.PayKind = payKind.CashPayed;
                        ResidDetailModel.Price = cashPrice;
                        if (residModel.ResidDetail == null)
                            residModel.ResidDetail = new List<ResidDetailBLL>();
                        residModel.ResidDetail.Add(ResidDetailModel);

                        if (docRef.Resid == null)
                            docRef.Resid = new List<ResidBLL>();
                        if (!docRef.Resid.Contains(residModel))
                            docRef.Resid.Add(residModel);
                        if (Save())
                        {
                            if (IsPrinterOn)
                            {
                                //**** درصورتی که کل پرداخت شود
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
                                // Despite the indentation, this call is inside the Save block, so
                                // it runs after every successful save whether or not printing was
                                // enabled.
                                NewFactor(false);
                        }
                    }
                    else
                    {
                        // The terminal's ResponseDescription is shown exactly as returned, with no
                        // added code or prefix.
                        var frm = resSaman.ResponseDescription;
                        var msg = new FrmMessageOk();
                        msg.message = frm;
                        msg.caption = "خطای پرداخت";
                        msg.font = softFont;
                        msg.iconText = "times-circle";
                        msg.iconColor = Color.Red;
                        msg.Width = 480;
                        msg.Height = 200;
                        CommonSetting.FormSetting(msg);
                        msg.ShowDialog();
                    }
                    break;
                case (int)PosCompanyConst._IranKish:
                    var Amount = posPrice.ToString();
                    IranKishModel resIranK = new IranKishModel();
                    // Sale identifies the terminal by SerialNo, AcceptorId and TerminalId from the
                    // PosBLL record, together with its IP address and LAN port.
                    resIranK = IranKishModel.Sale(Amount, posModel.SerialNo,
                        posModel.AcceptorId, posModel.TerminalId, posModel.IPAddress,
                        posModel.LanPortNo);
                    // Success means RespCode "00" inside the Result object; both resIranK and its
                    // Result must be non-null for the check to run.
                    if (resIranK.Result.RespCode=="00")
                    {
                        if (chkIsReturn.Checked == false)
                            residModel.MoeinID = moein._HesabDaryaftani;
                        else
                            residModel.MoeinID = moein._HesabPardakhtani;

                        residModel.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                        residModel.CashSum = residModel.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + cashPrice;
                        residModel.BankSum = residModel.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + posPrice;
                        residModel.PriceSum = residModel.ResidDetail.Sum(x => x.Price) + cashPrice + posPrice;
                        ResidDetailModel = new ResidDetailBLL();
                        ResidDetailModel.DetailID = residModel.ResidDetail.Count + 1;
                        ResidDetailModel.MoeinID = moein._BankRial;
                        ResidDetailModel.TafsiliID = posModel.BankTafsiliID;
                        ResidDetailModel.PayKind = payKind.BankPayed;
                        ResidDetailModel.Price = posPrice;
                        // The bank line's CheckNo is Result.TraceNo from the IranKish response.
                        ResidDetailModel.CheckNo = resIranK.Result.TraceNo;
                        if (residModel.ResidDetail == null)
                            residModel.ResidDetail = new List<ResidDetailBLL>();
                        residModel.ResidDetail.Add(ResidDetailModel);


                        ResidDetailModel = new ResidDetailBLL();
                        ResidDetailModel.DetailID = residModel.ResidDetail.Count + 1;
                        ResidDetailModel.MoeinID = moein._CashRial;
                        ResidDetailModel.TafsiliID = cashTafsiliId;
                        ResidDetailModel.PayKind = payKind.CashPayed;
                        ResidDetailModel.Price = cashPrice;
                        if (residModel.ResidDetail == null)
                            residModel.ResidDetail = new List<ResidDetailBLL>();
                        residModel.ResidDetail.Add(ResidDetailModel);

                        if (docRef.Resid == null)
                            docRef.Resid = new List<ResidBLL>();
                        if (!docRef.Resid.Contains(residModel))
                            docRef.Resid.Add(residModel);
                        if (Save())
                        {
                            if (IsPrinterOn)
                            {
                                //**** درصورتی که کل پرداخت شود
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
                        // On failure the top-level Description is shown, not a field of Result.
                        var frm = resIranK.Description;
                        var msg = new FrmMessageOk();
                        msg.message = frm;
                        msg.caption = "خطای پرداخت";
                        msg.font = softFont;
                        msg.iconText = "times-circle";
                        msg.iconColor = Color.Red;
                        msg.Width = 480;
                        msg.Height = 200;
                        CommonSetting.FormSetting(msg);
                        msg.ShowDialog();
                    }
                    break;
                case (int)PosCompanyConst._Novin:
                    // The amount, terminal ID, cash detail account and cash share are stored in
                    // form fields, not locals, so they are still available after this method
                    // returns. novinPayKind "Total" marks this combined cash-and-card flow in that
                    // state.
                    NovinAmount = posPrice.ToString();
                    NovinPosId = posID;
                    novinPayKind = "Total";
                    novinCashTafsiliID = cashTafsiliId;
                    novinCashPrice = cashPrice.ToString();
                    // NovinResponse is attached to pcpos.GetResponse before the transaction is
                    // sent, so the handler is in place when the response event fires.
                    pcpos.GetResponse += NovinResponse;
                    pcpos.Amount = NovinAmount;
                    // PrCode is set from OrderYear converted to a string.
                    pcpos.PrCode = OrderYear.ToString();
                    pcpos.ConnectionType = PCPOS.cnType.LAN;
                    pcpos.Ip = posModel.IPAddress;
                    pcpos.Port = posModel.LanPortNo;
                    // Only the send happens here. The receipt is neither built nor saved in this
                    // branch, and no dialog is shown.
                    pcpos.send_transaction();
                    break;
                case (int)PosCompanyConst._Sepehr:
                    var amountPrice = posPrice.ToString();
                    var resSepehr = new SepehrPay();
                    // A TerminalId of exactly "" leaves terminal at 0. Any other text is converted
                    // with Convert.ToInt32, which throws FormatException for non-numeric text and
                    // returns 0 for null.
                    int terminal = 0;
                    if (posModel.TerminalId != "")
                        terminal = Convert.ToInt32(posModel.TerminalId);

                    // The fourth argument is passed as an empty string, and the terminal number is
                    // sent alongside the IP address and LAN port.
                    resSepehr = SepehrPay.Payment(amountPrice, posModel.IPAddress, posModel.LanPortNo, "",terminal);
                    // Success is signalled by an empty AppResponseMsg. Any text in it is treated
                    // as failure and shown to the user as it is.
                    if (resSepehr.AppResponseMsg == "")
                    {
                        if (chkIsReturn.Checked == false)
                            residModel.MoeinID = moein._HesabDaryaftani;
                        else
                            residModel.MoeinID = moein._HesabPardakhtani;

                        residModel.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                        residModel.CashSum = residModel.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + cashPrice;
                        residModel.BankSum = residModel.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + posPrice;
                        residModel.PriceSum = residModel.ResidDetail.Sum(x => x.Price) + cashPrice + posPrice;
                        // As in the Saman branch, the first detail here reuses the ResidDetailBLL
                        // created at the top of the method; the cash line below gets its own
                        // object.
                        ResidDetailModel.DetailID = residModel.ResidDetail.Count + 1;
                        ResidDetailModel.MoeinID = moein._BankRial;
                        ResidDetailModel.TafsiliID = posModel.BankTafsiliID;
                        ResidDetailModel.PayKind = payKind.BankPayed;
                        ResidDetailModel.Price = posPrice;
                        // For this company the bank line's CheckNo is the response's
                        // SystemTraceNumber.
                        ResidDetailModel.CheckNo = resSepehr.SystemTraceNumber;
                        if (residModel.ResidDetail == null)
                            residModel.ResidDetail = new List<ResidDetailBLL>();
                        residModel.ResidDetail.Add(ResidDetailModel);


                        ResidDetailModel = new ResidDetailBLL();
                        ResidDetailModel.DetailID = residModel.ResidDetail.Count + 1;
                        ResidDetailModel.MoeinID = moein._CashRial;
                        ResidDetailModel.TafsiliID = cashTafsiliId;
                        ResidDetailModel.PayKind = payKind.CashPayed;
                        ResidDetailModel.Price = cashPrice;
                        if (residModel.ResidDetail == null)
                            residModel.ResidDetail = new List<ResidDetailBLL>();
                        residModel.ResidDetail.Add(ResidDetailModel);

                        if (docRef.Resid == null)
                            docRef.Resid = new List<ResidBLL>();
                        if (!docRef.Resid.Contains(residModel))
                            docRef.Resid.Add(residModel);
                        if (Save())
                        {
                            if (IsPrinterOn)
                            {
                                //**** درصورتی که کل پرداخت شود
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
                        var frm = resSepehr.AppResponseMsg;
                        var msg = new FrmMessageOk();
                        msg.message = frm;
                        msg.caption = "خطای پرداخت";
                        msg.font = softFont;
                        msg.iconText = "times-circle";
                        msg.iconColor = Color.Red;
                        msg.Width = 480;
                        msg.Height = 200;
                        CommonSetting.FormSetting(msg);
                        msg.ShowDialog();
                    }
                    break;
                case (int)PosCompanyConst._Parsian:
                    // The Parsian branch follows the Novin pattern with its own set of fields and
                    // the ParsianResponse handler, but it sends through the same pcpos object. A
                    // handler attached in one branch stays attached when the other branch later
                    // uses pcpos, unless it is removed elsewhere.
                    ParsianAmount = posPrice.ToString();
                    ParsianPosId = posID;
                    ParsianPayKind = "Total";
                    ParsianCashTafsiliID = cashTafsiliId;
                    ParsianCashPrice = cashPrice.ToString();
                    // ParsianResponse is subscribed before send_transaction so it is ready for the
                    // response. As in the Novin branch, nothing is saved or printed here.
                    pcpos.GetResponse += ParsianResponse;
                    pcpos.Amount = ParsianAmount;
                    pcpos.PrCode = OrderYear.ToString();
                    pcpos.ConnectionType = PCPOS.cnType.LAN;
                    pcpos.Ip = posModel.IPAddress;
                    pcpos.Port = posModel.LanPortNo;
                    pcpos.send_transaction();
                    break;

            }

        }

    }
}
