/*
 * SetPos sends one card amount to the payment terminal chosen by its ID and branches on the
 * terminal's company. For Behpardakht, Saman, IranKish and Sepehr the bank reply comes back in the
 * call; a successful reply adds a bank-paid line to the first receipt of docRef, saves, prints
 * slips per settingModel, and opens a new invoice, and a failed reply shows an error dialog. Novin
 * and Parsian set up the shared pcpos object and attach a response handler. Pasargad does the same
 * with a newly created terminal object. Sadad's sale result is passed on to PcPosSaleResult. Each
 * of these four keeps the amount and terminal ID in form fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Events;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._00Settings.SettingForms;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using ShopAcc._05PcPos.IranKish;
using ShopAcc._05PcPos.SamanKish;
using ShopAcc._05PcPos.Sepehr;
using ShopAcc._03Documents.Restaurant.RestaurantForms;
using Intek.PcPosLibrary;
using Newtonsoft.Json;
using System.Net.Http;
using PcPosClassLibrary;
using ShopAcc._05PcPos.Behpardakht;
using Sadad.PcPos.Core ;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurant : FrmSaleRestaurantBase
    {
        #region Methods

        private void SetPos(int itemId, decimal price)
        {
            // Only this instance's BankPayed value is used, to tag the new line and to filter
            // existing lines when BankSum is summed.
            PayKind payKind = new PayKind();
            // If the document has no receipt yet, this empty receipt is used and is attached to
            // docRef only after a successful payment.
            ResidBLL resid = new ResidBLL();
            ResidDetailBLL residDetail = new ResidDetailBLL();
            // Only the first receipt of the document is edited. When one exists, the new detail
            // goes into that same object, so docRef sees it without being reassigned.
            if (docRef.Resid != null)
            {
                resid = docRef.Resid[0];
            }
            // The null check lets the sums below run on an empty list, which gives 0 on a first
            // payment.
            if (resid.ResidDetail == null)
                resid.ResidDetail = new List<ResidDetailBLL>();

            PosBLL itm = new PosBLL();
            // The terminal list is reloaded from the database on each call, and Find picks the
            // entry whose ID equals itemId.
            itm = PosBLL.GetList(ConnectionString).Find(x => x.ID == itemId);
            switch (itm.PosCompany)
            {
                case PosCompanyKind.Behpardakht:
                    // The Behpardakht API takes the amount as text, made with the decimal's
                    // default ToString.
                    string amount = price.ToString();
                    // Com terminals go through the DLL call; any other send protocol uses Payment
                    // below.
                    if (itm.SendProtocol == PosSendProtocol.Com)
                    {
                        POS_PC_v3.Result BpResult = new POS_PC_v3.Result();
                        // The Com call gets the terminal's IPAddress and LanPortNo, plus refId as
                        // the reference. A non-null result counts as success, and its TraceNumber
                        // becomes the line's CheckNo.
                        BpResult = BehpardakhtPay.SendAmountWithDll(itm.IPAddress, itm.LanPortNo.ToString(), refId.ToString(), amount);

                        // Only a non-null result is recorded. A null result returns without saving
                        // or showing a message.
                        if (BpResult != null)
                        {
                            // بازگشت موفق
                            if (!chkIsReturn.Checked)
                                resid.MoeinID = moein._HesabDaryaftani;
                            else
                                resid.MoeinID = moein._HesabPardakhtani;
                            // The payer comes from the persons combo; Convert.ToInt32 gives 0 if
                            // SelectedValue is null.
                            resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                            // BankSum adds the new amount to the bank-paid lines already present.
                            // With existing lines of 200000 bank and 50000 cash and price 100000,
                            // BankSum is 300000.
                            resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + price;
                            // PriceSum counts every line whatever its kind; with the same numbers
                            // it is 250000 + 100000 = 350000.
                            resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + price;

                            // Detail IDs run from 1 in insertion order. With two lines already
                            // present, the new one gets 3.
                            residDetail.DetailID = resid.ResidDetail.Count + 1;
                            // The new line is posted to the bank rial account and to the
                            // terminal's own bank detail account (BankTafsiliID).
                            residDetail.MoeinID = moein._BankRial;
                            residDetail.TafsiliID = itm.BankTafsiliID;
                            residDetail.PayKind = payKind.BankPayed;
                            residDetail.Price = price;
                            residDetail.CheckNo = BpResult.TraceNumber;
                            resid.ResidDetail.Add(residDetail);
                            // The receipt is attached only when the document had none. Otherwise
                            // resid is already docRef.Resid[0] and was changed in place.
                            if (docRef.Resid == null)
                            {
                                docRef.Resid = new List<ResidBLL>();
                                docRef.Resid.Add(resid);
                            }
                            // Printing and the new invoice happen only when Save reports success.
                            // On failure the form keeps the current invoice with the added line in
                            // memory.
                            if (Save())
                            {
                                // IsPrinterOn gates all printing; NewFactor below runs either way.
                                if (IsPrinterOn)
                                {
                                    // A fully paid invoice (payable equals paid) uses the
                                    // settlement print flags. Anything less uses the save flags,
                                    // so each of the three slips can be set differently for the
                                    // two cases.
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
                                // NewFactor(false) clears the form for the next invoice once the
                                // payment is saved.
                                NewFactor(false);
                            }
                        }
                    }
                    else
                    {
                        // The non-Com path calls Payment with the loopback host, the terminal's
                        // port, three blank fields and the fixed text "180000". Only ResultCode
                        // "100" is taken as success, and the RRN becomes CheckNo.
                        BehpardakhtResult = BehpardakhtPay.Payment(amount, "127.0.0.1", itm.LanPortNo.ToString(), "", "", "", "180000");

                        if (BehpardakhtResult != null && BehpardakhtResult.ResultCode == "100")
                        {
                            // بازگشت موفق
                            if (!chkIsReturn.Checked)
                                resid.MoeinID = moein._HesabDaryaftani;
                            else
                                resid.MoeinID = moein._HesabPardakhtani;
                            resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                            // Same receipt update as the Com branch; only the source of CheckNo
                            // differs.
                            resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + price;
                            resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + price;

                            residDetail.DetailID = resid.ResidDetail.Count + 1;
                            residDetail.MoeinID = moein._BankRial;
                            residDetail.TafsiliID = itm.BankTafsiliID;
                            residDetail.PayKind = payKind.BankPayed;
                            residDetail.Price = price;
                            residDetail.CheckNo = BehpardakhtResult.RRN;
                            if (resid.ResidDetail == null)
                                resid.ResidDetail = new List<ResidDetailBLL>();
                            resid.ResidDetail.Add(residDetail);
                            if (docRef.Resid == null)
                            {
                                docRef.Resid = new List<ResidBLL>();
                                docRef.Resid.Add(resid);
                            }
                            // Same save, print and new-invoice sequence as in the Com branch.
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
                            // The null-conditional keeps a null result from throwing here; the
                            // message then shows an empty error code.
                            string message = "تراکنش ناموفق است" + Environment.NewLine + "کد خطا : " + BehpardakhtResult?.ResponseCode;
                            // FrmMessageOk is a modal OK dialog. FormSetting is applied before
                            // ShowDialog, and the payment is not recorded.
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
                    break;
                // Saman receives the terminal IP and the amount text. ResponseCode "0" is success,
                // and TraceNumber is stored as CheckNo.
                case PosCompanyKind.Saman://بانک سامان
                    SamanKishModel SmResult = new SamanKishModel();
                    SmResult = SamanKishModel.SendPrice(itm.IPAddress, price.ToString());
                    if (SmResult.ResponseCode == "0")
                    {
                        // بازگشت موفق
                        if (!chkIsReturn.Checked)
                            resid.MoeinID = moein._HesabDaryaftani;
                        else
                            resid.MoeinID = moein._HesabPardakhtani;
                        resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                        // Bank and total sums are built the same way as in the Behpardakht branch,
                        // before the new line is added, which is why price is added on top.
                        resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + price;
                        resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + price;

                        residDetail.DetailID = resid.ResidDetail.Count + 1;
                        residDetail.MoeinID = moein._BankRial;
                        residDetail.TafsiliID = itm.BankTafsiliID;
                        residDetail.PayKind = payKind.BankPayed;
                        residDetail.Price = price;
                        residDetail.CheckNo = SmResult.TraceNumber;
                        if (resid.ResidDetail == null)
                            resid.ResidDetail = new List<ResidDetailBLL>();
                        resid.ResidDetail.Add(residDetail);
                        if (docRef.Resid == null)
                        {
                            docRef.Resid = new List<ResidBLL>();
                            docRef.Resid.Add(resid);
                        }
                        // A successful save leads to the same print choice and NewFactor call as
                        // the other synchronous terminals.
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
                        // On failure the terminal's own ResponseDescription is shown as the dialog
                        // text.
                        string message = SmResult.ResponseDescription;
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
                    break;
                case PosCompanyKind.IranKish:
                    // IranKish takes the amount as text, along with the terminal's serial,
                    // acceptor, terminal ID, IP and port from the PosBLL record.
                    string pidAmount = price.ToString();//"Amount" : مبلغ محصول;
                    IranKishModel IkResult = new IranKishModel();
                    IkResult = IranKishModel.Sale(pidAmount, itm.SerialNo, itm.AcceptorId, itm.TerminalId, itm.IPAddress, itm.LanPortNo);
                    // Only RespCode "00" inside Result counts as success, and Result.TraceNo is
                    // stored as the check number.
                    if (IkResult.Result.RespCode == "00")
                    {
                        // بازگشت موفق
                        if (!chkIsReturn.Checked)
                            resid.MoeinID = moein._HesabDaryaftani;
                        else
                            resid.MoeinID = moein._HesabPardakhtani;
                        resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                        resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + price;
                        resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + price;

                        // The detail numbering and bank account assignment match the other
                        // branches, so a receipt can mix lines from different terminals.
                        residDetail.DetailID = resid.ResidDetail.Count + 1;
                        residDetail.MoeinID = moein._BankRial;
                        residDetail.TafsiliID = itm.BankTafsiliID;
                        residDetail.PayKind = payKind.BankPayed;
                        residDetail.Price = price;
                        residDetail.CheckNo = IkResult.Result.TraceNo;
                        if (resid.ResidDetail == null)
                            resid.ResidDetail = new List<ResidDetailBLL>();
                        resid.ResidDetail.Add(residDetail);
                        if (docRef.Resid == null)
                        {
                            docRef.Resid = new List<ResidBLL>();
                            docRef.Resid.Add(resid);
                        }
                        // After a successful save, printing follows the same
                        // settlement-versus-save flag rule, then the next invoice starts.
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
                        // The failure dialog shows the Description of the IranKish reply.
                        string message = IkResult.Description;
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
                    break;
                case PosCompanyKind.Novin://نوین
                    // Novin is answered through an event, so nothing is recorded here. The receipt
                    // work is left to the NovinResponse handler once the terminal replies.
                    string Amount = price.ToString();

                    // The handler is added to the shared pcpos object on each Novin call before
                    // the transaction is sent.
                    pcpos.GetResponse += NovinResponse;

                    pcpos.Amount = Amount;
                    // PrCode is filled with OrderYear as text; the connection is always LAN with
                    // the terminal's IP and port.
                    pcpos.PrCode = OrderYear.ToString();
                    pcpos.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.Lan;
                    pcpos.Ip = itm.IPAddress;
                    pcpos.Port = itm.LanPortNo;

                    // The amount and terminal ID are kept in form fields, so they are still
                    // available after this method returns and before the reply arrives.
                    NovinAmount = Amount;
                    NovinPosId = itm.ID;
                    // send_transaction starts the exchange. The switch then breaks without
                    // touching resid, docRef or the printers.
                    pcpos.send_transaction();
                    break;
                case PosCompanyKind.Sepehr://سپهر
                    // Sepehr needs a numeric merchant value. It is parsed from TerminalId when
                    // that text is not empty and stays 0 otherwise; non-numeric text makes
                    // Convert.ToInt32 throw.
                    string tempAmount = price.ToString();
                    SepehrPay SpResult = new SepehrPay();
                    int MerchantID = 0;
                    if (itm.TerminalId != "")
                        MerchantID = Convert.ToInt32(itm.TerminalId);
                    SpResult = SepehrPay.Payment(tempAmount, itm.IPAddress, itm.LanPortNo, "", MerchantID);
                    // Sepehr success is an empty AppResponseMsg. Any text there is treated as the
                    // error and shown in the dialog below.
                    if (SpResult.AppResponseMsg == "")
                    {
                        // بازگشت موفق
                        if (!chkIsReturn.Checked)
                            resid.MoeinID = moein._HesabDaryaftani;
                        else
                            resid.MoeinID = moein._HesabPardakhtani;
                        resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                        resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + price;
                        resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + price;

                        residDetail.DetailID = resid.ResidDetail.Count + 1;
                        residDetail.MoeinID = moein._BankRial;
                        residDetail.TafsiliID = itm.BankTafsiliID;
                        residDetail.PayKind = payKind.BankPayed;
                        residDetail.Price = price;
                        // SystemTraceNumber from the Sepehr reply is kept as the receipt line's
                        // check number.
                        residDetail.CheckNo = SpResult.SystemTraceNumber;
                        if (resid.ResidDetail == null)
                            resid.ResidDetail = new List<ResidDetailBLL>();
                        resid.ResidDetail.Add(residDetail);
                        if (docRef.Resid == null)
                        {
                            docRef.Resid = new List<ResidBLL>();
                            docRef.Resid.Add(resid);
                        }
                        // As in the other branches, printing and NewFactor run only when Save
                        // succeeds.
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
                        // The terminal's AppResponseMsg is shown as is in the error dialog.
                        string message = SpResult.AppResponseMsg;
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
                    break;
                case PosCompanyKind.Parsian://پارسیان
                    // Parsian uses the same pcpos object and LAN setup as Novin, but attaches
                    // ParsianResponse and stores its own amount and terminal fields.
                    string Amount_ = price.ToString();

                    pcpos.GetResponse += ParsianResponse;

                    pcpos.Amount = Amount_;
                    pcpos.PrCode = OrderYear.ToString();
                    pcpos.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.Lan;
                    pcpos.Ip = itm.IPAddress;
                    pcpos.Port = itm.LanPortNo;

                    // These fields stay set after the method returns, alongside the pcpos settings
                    // used by send_transaction.
                    ParsianAmount = Amount_;
                    ParsianPosId = itm.ID;
                    pcpos.send_transaction();

                    break;
                case PosCompanyKind.Pasargad://پاسارگاد
                    string Price = price.ToString();

                    // A new Pasargad terminal object is built on each call from the port and IP,
                    // and DataRecieved gets the PasarghadDataReieved handler. Convert.ToInt64
                    // rounds halves to even, so 1500.5 becomes 1500 and 1501.5 becomes 1502.
                    pasarghadPos = new PcPosClassLibrary.PCPOS( itm.LanPortNo , itm.IPAddress );
                    pasarghadPos.DataRecieved += PasarghadDataReieved;


                    // The text form of the amount and the terminal ID are saved in form fields,
                    // while SyncSale is given the whole-number amount.
                    PasarghadAmount = Price;
                    PasarghadPosId = itm.ID;
                    // The decimal price is converted to a whole number for the terminal.
                    pasarghadPos.SyncSale(Convert.ToInt64 (price ));

                    break;
                case PosCompanyKind.Sadad:
                    // Sadad gets a new PcPosBusiness each time. The Clear calls reset amount,
                    // bill, card, multi-account, sale and order data before the LAN address and
                    // amount are set.
                    string SendAmount = price.ToString();

                    SadadPcPos = new PcPosBusiness();

                    SadadPcPos.ClearAmount();
                    SadadPcPos.ClearBillInfo();
                    SadadPcPos.ClearCardInfo();
                    SadadPcPos.ClearMultiAccountData();
                    SadadPcPos.ClearMultiSaleId();
                    SadadPcPos.ClearOrderId();
                    SadadPcPos.ClearSaleId();
                    SadadPcPos.Ip = itm.IPAddress;
                    SadadPcPos.Port = itm.LanPortNo;
                    SadadPcPos.ConnectionType = PcPosConnectionType.Lan;
                    SadadPcPos.Amount = SendAmount;

                    // The terminal ID and amount text are stored in form fields before the sale
                    // runs.
                    SadadPosId = itm.ID;
                    SadadAmount = SendAmount;
                    // SyncSaleTransaction runs the sale and returns its result, which goes
                    // straight to PcPosSaleResult with a null sender, so that handler deals with
                    // the reply.
                    PcPosSaleResult (null , SadadPcPos.SyncSaleTransaction());

                    break;
            }

        }

        #endregion
    }
}
