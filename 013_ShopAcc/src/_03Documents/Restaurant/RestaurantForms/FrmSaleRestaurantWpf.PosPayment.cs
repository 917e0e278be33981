/*
 * Sends an amount to the card terminal chosen from PosBLL and, when the terminal succeeds, adds a
 * bank line to the order's first receipt, saves the order and prints its slips. PosCompany chooses
 * the library. Cases 0, 1, 2 and 4 get their answer from the call and handle it in place, while 3
 * and 5 set up pcpos and return, with NovinResponse or ParsianResponse finishing the payment
 * later. Each in-place branch fills the receipt the same way, using the account chosen by
 * chkIsReturn, and on a save prints the settlement slips or the save slips depending on whether
 * the order is fully paid. A failed answer shows the terminal's message, and nothing is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Timers;
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using POS_PC_v3;
using Sadad.PcPos.Core;
using Intek.PcPosLibrary;
using ShopAcc._05PcPos.IranKish;
using ShopAcc._05PcPos.Behpardakht;
using ShopAcc._05PcPos.Sepehr;
using ShopAcc._05PcPos.SamanKish;
using Telerik.WinControls;
using System.Net;
using File = System.IO.File;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurantWpf : FrmSaleRestaurantBase
    {
        /// <summary>
        /// itemId is a PosBLL id and price is the amount charged. The order's first receipt is
        /// reused, so a second card payment adds a line to the same receipt.
        /// </summary>
        private void SetPos(int itemId, decimal price)
        {
            PayKind payKind = new PayKind();
            ResidBLL resid = new ResidBLL();
            ResidDetailBLL residDetailModel = new ResidDetailBLL();
            var posModel = new PosBLL();



            // When the order already has a receipt, the new line joins it; otherwise the fresh
            // ResidBLL above is used.
            if (docRef.Resid != null)
            {
                resid = docRef.Resid[0];
            }

            if (resid.ResidDetail == null) 
                resid.ResidDetail = new List<ResidDetailBLL>();

            // The terminal's record is found by id among all the POS definitions; its PosCompany
            // chooses the branch below.
            posModel = PosBLL.GetList(ConnectionString).Find(x => x.ID == itemId);
            switch (posModel.PosCompany)
            {
                case 0:

                    var ammountBehpardakht = price.ToString();
                    // A SendProtocol of 0 sends through the DLL to the terminal's IPAddress and
                    // port, with refId as the identifier; any other value goes through
                    // BehpardakhtPay.Payment.
                    if (posModel.SendProtocol == 0)
                    {
                        POS_PC_v3.Result responseDll = new POS_PC_v3.Result();
                    responseDll = BehpardakhtPay.SendAmountWithDll(posModel.IPAddress, posModel.LanPortNo.ToString(), refId.ToString(), ammountBehpardakht);

                        // Any non-null answer from the DLL is handled as a completed payment.
                        if (responseDll != null)
                        {
                            if (!chkIsReturn.Checked) resid.MoeinID = moein._HesabDaryaftani; else resid.MoeinID = moein._HesabPardakhtani;
                            resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                            // The sums add the new amount to what the receipt already holds. For
                            // example, existing bank lines of 50,000, cash of 20,000 and a price
                            // of 30,000 give a BankSum of 80,000 and a PriceSum of 100,000.
                            resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + price;
                            resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + price;

                            // The line is numbered after the existing ones, so a receipt with two
                            // lines gets DetailID 3.
                            residDetailModel.DetailID = resid.ResidDetail.Count + 1;
                            residDetailModel.MoeinID = moein._BankRial;
                            residDetailModel.TafsiliID = posModel.BankTafsiliID;
                            residDetailModel.PayKind = payKind.BankPayed;
                            residDetailModel.Price = price;
                            // The terminal's trace number is stored as CheckNo on the bank line.
                            residDetailModel.CheckNo = responseDll.TraceNumber;
                            resid.ResidDetail.Add(residDetailModel);

                            if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();

                            // Contains keeps a receipt that is already Resid[0] from being added a
                            // second time, while a new one is appended.
                            if (!docRef.Resid.Contains(resid)) docRef.Resid.Add(resid);

                            if (Save())
                            {
                                if (IsPrinterOn)
                                {
                                    // Save has just read factorBLL back, so this compares the
                                    // stored payable with the stored paid amount; when they are
                                    // equal, the settlement slip settings apply instead of the
                                    // save slip settings.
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
                                // After a saved payment the form moves on to a new order.
                                NewFactor(false);
                            }
                        }
                    }
                    else
                    {
                    BehpardakhtResult = BehpardakhtPay.Payment(ammountBehpardakht, "127.0.0.1", posModel.LanPortNo.ToString(), "", "", "", "180000");
                        // Only a ResultCode of "100" counts as a completed payment; anything else,
                        // including a null result, shows the error.
                        if (BehpardakhtResult != null && BehpardakhtResult.ResultCode == "100")
                        {
                            if (!chkIsReturn.Checked) resid.MoeinID = moein._HesabDaryaftani; else resid.MoeinID = moein._HesabPardakhtani;
                            resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                            resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + price;
                            resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + price;

                            residDetailModel.DetailID = resid.ResidDetail.Count + 1;
                            residDetailModel.MoeinID = moein._BankRial;
                            residDetailModel.TafsiliID = posModel.BankTafsiliID;
                            residDetailModel.PayKind = payKind.BankPayed;
                            residDetailModel.Price = price;
                            // For this protocol the RRN is stored as CheckNo.
                            residDetailModel.CheckNo = BehpardakhtResult.RRN;

                            if (resid.ResidDetail == null) 
                                resid.ResidDetail = new List<ResidDetailBLL>();

                            resid.ResidDetail.Add(residDetailModel);

                            if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();

                            if (!docRef.Resid.Contains(resid)) docRef.Resid.Add(resid);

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
                        // The ?. handles a null result, and then the message shows no code.
                        var frmText = "تراکنش ناموفق است" + Environment.NewLine + "کد خطا : " + BehpardakhtResult?.ResponseCode;
                            FrmMessageOk fm = new FrmMessageOk();
                            fm.message = frmText;
                            fm.caption = "خطای پرداخت";
                            fm.font = softFont;
                            fm.iconText = "times-circle";
                            fm.iconColor = Color.Red;
                            fm.Width = 480;
                            fm.Height = 200;
                            CommonSetting.FormSetting(fm);
                            fm.ShowDialog();
                        }
                    }


                    break;

                case 1:
                    var ammountSaman = price.ToString();

                var res = SamanKishModel.SendPrice(posModel.IPAddress, ammountSaman);

                    // SamanKishModel reports success with a ResponseCode of "0"; otherwise its
                    // ResponseDescription is shown.
                    if (res.ResponseCode == "0")
                    {
                        if (!chkIsReturn.Checked) resid.MoeinID = moein._HesabDaryaftani; else resid.MoeinID = moein._HesabPardakhtani;
                        resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                        resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + price;
                        resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + price;

                        residDetailModel.DetailID = resid.ResidDetail.Count + 1;
                        residDetailModel.MoeinID = moein._BankRial;
                        residDetailModel.TafsiliID = posModel.BankTafsiliID;
                        residDetailModel.PayKind = payKind.BankPayed;
                        residDetailModel.Price = price;
                        // The terminal's TraceNumber is stored as CheckNo.
                        residDetailModel.CheckNo = res.TraceNumber;

                        if (resid.ResidDetail == null) 
                            resid.ResidDetail = new List<ResidDetailBLL>();

                        resid.ResidDetail.Add(residDetailModel);

                        if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();

                        if (!docRef.Resid.Contains(resid)) docRef.Resid.Add(resid);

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
                    var frmText = res.ResponseDescription;
                        FrmMessageOk fm = new FrmMessageOk();
                        fm.message = frmText;
                        fm.caption = "خطای پرداخت";
                        fm.font = softFont;
                        fm.iconText = "times-circle";
                        fm.iconColor = Color.Red;
                        fm.Width = 480;
                        fm.Height = 200;
                        CommonSetting.FormSetting(fm);
                        fm.ShowDialog();
                    }

                    break;

                case 2:
                    var ammountIranKish = price.ToString();



                IranKishModel model = new IranKishModel();
                    model = IranKishModel.Sale(ammountIranKish, posModel.SerialNo, posModel.AcceptorId, posModel.TerminalId, posModel.IPAddress, posModel.LanPortNo);

                    // IranKishModel.Sale reports success with a RespCode of "00" in its Result;
                    // otherwise the model's Description is shown.
                    if (model.Result.RespCode == "00")
                    {
                        if (!chkIsReturn.Checked) resid.MoeinID = moein._HesabDaryaftani; else resid.MoeinID = moein._HesabPardakhtani;
                        resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                        resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + price;
                        resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + price;

                        residDetailModel.DetailID = resid.ResidDetail.Count + 1;
                        residDetailModel.MoeinID = moein._BankRial;
                        residDetailModel.TafsiliID = posModel.BankTafsiliID;
                        residDetailModel.PayKind = payKind.BankPayed;
                        residDetailModel.Price = price;
                        // The Result's TraceNo is stored as CheckNo.
                        residDetailModel.CheckNo = model.Result.TraceNo;

                        if (resid.ResidDetail == null) 
                            resid.ResidDetail = new List<ResidDetailBLL>();

                        resid.ResidDetail.Add(residDetailModel);

                        if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();

                        if (!docRef.Resid.Contains(resid)) docRef.Resid.Add(resid);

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
                    var frmText = model.Description;
                        FrmMessageOk fm = new FrmMessageOk();
                        fm.message = frmText;
                        fm.caption = "خطای پرداخت";
                        fm.font = softFont;
                        fm.iconText = "times-circle";
                        fm.iconColor = Color.Red;
                        fm.Width = 480;
                        fm.Height = 200;
                        CommonSetting.FormSetting(fm);
                        fm.ShowDialog();
                    }
                    break;
                case 3:
                    // The amount and POS id are kept in fields because the answer comes later
                    // through NovinResponse, which passes them to CardResponse.
                    NovinAmount = price.ToString();
                    NovinPosId = posModel.ID;

                // The handler is attached before sending, so the answer to this transaction
                // reaches it.
                pcpos.GetResponse += NovinResponse;

                    pcpos.Amount = NovinAmount;
                // The order number goes to the terminal as PrCode.
                pcpos.PrCode = OrderYear.ToString();
                pcpos.ConnectionType = PCPOS.cnType.WiFi;
                pcpos.Ip = posModel.IPAddress;
                pcpos.Port = posModel.LanPortNo;

                    // The call returns without waiting for the answer; saving and printing happen
                    // in the handler.
                    pcpos.send_transaction();

                    break;
                case 4:
                    var ammountSepehr = price.ToString();

                
                SepehrPay sepehrModel = new SepehrPay();
                    int terminalId = 0;
                    // An empty TerminalId leaves terminalId at 0; any other value must parse as a
                    // whole number.
                    if (posModel.TerminalId != "") terminalId = Convert.ToInt32(posModel.TerminalId);

                    sepehrModel = SepehrPay.Payment(ammountSepehr, posModel.IPAddress, posModel.LanPortNo, "", terminalId);

                    // SepehrPay reports success with an empty AppResponseMsg; any text there is
                    // shown as the error.
                    if (sepehrModel.AppResponseMsg == "")
                    {
                        if (!chkIsReturn.Checked) resid.MoeinID = moein._HesabDaryaftani; else resid.MoeinID = moein._HesabPardakhtani;
                        resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                        resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + price;
                        resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + price;

                        residDetailModel.DetailID = resid.ResidDetail.Count + 1;
                        residDetailModel.MoeinID = moein._BankRial;
                        residDetailModel.TafsiliID = posModel.BankTafsiliID;
                        residDetailModel.PayKind = payKind.BankPayed;
                        residDetailModel.Price = price;
                        // SystemTraceNumber is stored as CheckNo.
                        residDetailModel.CheckNo = sepehrModel.SystemTraceNumber;

                        if (resid.ResidDetail == null) 
                            resid.ResidDetail = new List<ResidDetailBLL>();

                        resid.ResidDetail.Add(residDetailModel);

                        if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();

                        if (!docRef.Resid.Contains(resid)) docRef.Resid.Add(resid);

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
                    var frmText = sepehrModel.AppResponseMsg;
                        FrmMessageOk fm = new FrmMessageOk();
                        fm.message = frmText;
                        fm.caption = "خطای پرداخت";
                        fm.font = softFont;
                        fm.iconText = "times-circle";
                        fm.iconColor = Color.Red;
                        fm.Width = 480;
                        fm.Height = 200;
                        CommonSetting.FormSetting(fm);
                        fm.ShowDialog();
                    }

                    break;

                case 5:
                    // Follows the same steps as case 3, using the Parsian fields and the
                    // ParsianResponse handler on the same pcpos object.
                    ParsianAmount = price.ToString();
                    ParsianPosId = posModel.ID;

                    pcpos.GetResponse += ParsianResponse;

                    pcpos.Amount = ParsianAmount;
                    pcpos.PrCode = OrderYear.ToString();
                    pcpos.ConnectionType = PCPOS.cnType.WiFi;
                    pcpos.Ip = posModel.IPAddress;
                    pcpos.Port = posModel.LanPortNo;

                    pcpos.send_transaction();

                    break;

                // An unknown PosCompany sends nothing and shows no message.
                default:

                    break;
            }



        }
    }
}
