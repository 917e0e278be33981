/*
 * Takes a split payment for the current restaurant invoice. A dialog collects the card share, the
 * cash share and the POS terminal, and the card share is sent to the terminal of the bank company
 * named on that POS record. For Behpardakht, Saman, IranKish and Sepehr the reply comes back from
 * the call itself. On success this method writes a bank line and a cash line into the first
 * receipt of docRef, updates the receipt totals, saves, prints and calls NewFactor. For Novin,
 * AsanPardakht, Pasargad and Sadad it only stores the amounts, POS id and pay kind "Total" in form
 * fields and passes the reply to a response handler (NovinResponse, ParsianResponse,
 * PasarghadDataReieved or PcPosSaleResult). State shared with the rest of the form includes
 * docRef, factorBLL, settingModel, the moein account ids, pcpos and those per-bank fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json;
using Stimulsoft.Report;
using Telerik.WinControls.UI;
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingForms;
using Stimulsoft.Report.Dictionary;
using System.Net.Http.Headers;
using ShopAcc._05PcPos;
using System.Drawing;
using ShopAcc._02Definition.DefinitionForms;
using ShopAcc._00Settings.SettingsBLL;
using Sadad.PcPos;
using POS_PC_v3;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._05PcPos.Behpardakht;
using ShopAcc._05PcPos.IranKish;
using ShopAcc._05PcPos.Sepehr;
using ShopAcc._05PcPos.SamanKish;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    #region _00_New
    public partial class FrmSaleRestaurant : FrmSaleRestaurantBase
    {
        #region _01 Defualt
        #region __00 _SetTotalPayed
        #region ___00 _Normal
        /// <summary>
        /// Opens the split-payment dialog for price and, when the dialog is confirmed, charges its
        /// card share on the chosen terminal, then records both shares as receipt lines or leaves
        /// that to a response handler.
        /// </summary>
        protected override void SetTotalPayed(int itemId, decimal price)
        {
            // Nothing happens while the payable price box is empty; the amount given to the dialog
            // is the price argument, not the text of that box.
            if (txtPayablePrice.Text != "")
            {
                FrmTotalPayed frm = new FrmTotalPayed();
                // Common form settings and the dialog inputs are applied before ShowDialog, which
                // blocks until the dialog closes; its outputs are read only after that.
                CommonSetting.FormSetting(frm);
                frm.payablePrice = price;
                frm.ConnectionString = ConnectionString;
                frm.ShowDialog();
                // Only an OK result goes on; every branch below then reads posId, posPrice (the
                // amount sent to the terminal), cashPrice and cashTafsiliId from the dialog.
                if (frm.DialogResult == DialogResult.OK)
                {
                    #region - __logic

                    #region - -- PosTransaction
                    PosBLL pos = new PosBLL();
                    // The switch below relies on this lookup finding the POS record whose ID
                    // equals frm.posId.
                    pos = PosBLL.GetList(ConnectionString).Find(x => x.ID == frm.posId);

                    // payKind is used only for its CashPayed and BankPayed values, which tag the
                    // new receipt lines and filter existing ones for the sums.
                    PayKind payKind = new PayKind();
                    ResidBLL resid = new ResidBLL();
                    ResidDetailBLL residDetail = new ResidDetailBLL();
                    // A payment joins the first receipt already on docRef, so a second split
                    // payment on the same invoice adds lines to that receipt; otherwise the fresh
                    // ResidBLL created above is used.
                    if (docRef.Resid != null)
                    {
                        resid = docRef.Resid[0];
                    }
                    // ResidDetail must be non-null before the Sum calls below enumerate it; with a
                    // new receipt all three sums start from zero.
                    if (resid.ResidDetail == null) resid.ResidDetail = new List<ResidDetailBLL>();

                    // The branch is chosen by the company of the selected POS record; a company
                    // with no case falls to default, and the confirmed dialog then has no effect.
                    switch (pos.PosCompany)
                    {
                        case PosCompanyKind.Behpardakht:
                            // Behpardakht terminals set to the Com protocol go through the DLL
                            // call; any other protocol goes through Payment.
                            if (pos.SendProtocol == PosSendProtocol.Com)
                            {
                                // SendAmountWithDll gets the IP address, the LAN port as text,
                                // refId and the card amount; any non-null Result is taken as
                                // success, and this branch has no error message.
                                POS_PC_v3.Result ret = BehpardakhtPay.SendAmountWithDll(pos.IPAddress, pos.LanPortNo.ToString(), refId.ToString(), frm.posPrice.ToString());
                                if (ret != null)
                                {
                                    // Receipt header: MoeinID is _HesabDaryaftani for a normal
                                    // sale and _HesabPardakhtani when chkIsReturn is checked;
                                    // TafsiliID comes from the person selected in cmbPersons.
                                    if (chkIsReturn.Checked == false) resid.MoeinID = moein._HesabDaryaftani; else resid.MoeinID = moein._HesabPardakhtani;
                                    resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                                    // Totals are computed before the two new lines are added, so
                                    // the dialog amounts are added explicitly. For example,
                                    // existing cash lines of 50,000 and bank lines of 30,000 with
                                    // cashPrice 20,000 and posPrice 100,000 give CashSum 70,000,
                                    // BankSum 130,000 and PriceSum 200,000. Moving these after the
                                    // adds would count the new amounts twice.
                                    resid.CashSum = resid.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + frm.cashPrice;
                                    resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + frm.posPrice;
                                    resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + frm.cashPrice + frm.posPrice;

                                    // Bank line: DetailID follows the current count, so with two
                                    // lines already on the receipt it gets 3; CheckNo keeps the
                                    // terminal's trace number.
                                    residDetail = new ResidDetailBLL();
                                    residDetail.DetailID = resid.ResidDetail.Count + 1;
                                    residDetail.MoeinID = moein._BankRial;
                                    residDetail.TafsiliID = pos.BankTafsiliID;
                                    residDetail.PayKind = payKind.BankPayed;
                                    residDetail.Price = frm.posPrice;
                                    residDetail.CheckNo = ret.TraceNumber;
                                    if (resid.ResidDetail == null) resid.ResidDetail = new List<ResidDetailBLL>();
                                    resid.ResidDetail.Add(residDetail);

                                    // The cash line is added after the bank line, so it takes the
                                    // next DetailID (4 in the example above); it is added whatever
                                    // the value of cashPrice, including 0.
                                    residDetail = new ResidDetailBLL();
                                    residDetail.DetailID = resid.ResidDetail.Count + 1;
                                    residDetail.MoeinID = moein._CashRial;
                                    residDetail.TafsiliID = frm.cashTafsiliId;
                                    residDetail.PayKind = payKind.CashPayed;
                                    residDetail.Price = frm.cashPrice;
                                    if (resid.ResidDetail == null) resid.ResidDetail = new List<ResidDetailBLL>();
                                    resid.ResidDetail.Add(residDetail);

                                    // A receipt taken from docRef.Resid[0] is already in the list,
                                    // so the Contains check keeps it from being added twice; a new
                                    // receipt is appended.
                                    if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();
                                    if (!docRef.Resid.Contains(resid)) docRef.Resid.Add(resid);

                                    // Printing and NewFactor happen only when Save reports
                                    // success; the lines added above stay on docRef either way.
                                    if (Save())
                                    {
                                        if (IsPrinterOn)
                                        {
                                            // A fully paid invoice uses the Tasvie print flags and
                                            // a partly paid one uses the Save flags; with
                                            // PayablePrice 500,000 and PayedPrice 300,000 the Save
                                            // flags decide which slips print.
                                            if (factorBLL.PayablePrice == factorBLL.PayedPrice)
                                            {
                                                if (settingModel.IsPrintFishTasvie) PrintFish();
                                                if (settingModel.IsPrintKitchenFishTasvie) PrintKitchenFish();
                                                if (settingModel.IsOtherFishTasvie) PrintOtherFish();
                                            }
                                            else
                                            {
                                                if (settingModel.IsPrintFishSave) PrintFish();
                                                if (settingModel.IsPrintKitchenFishSave) PrintKitchenFish();
                                                if (settingModel.IsOtherFishSave) PrintOtherFish();
                                            }
                                        }
                                        // Called last, once the save has succeeded and any slips
                                        // are printed.
                                        NewFactor(false);
                                    }
                                }
                            }
                            else
                            {
                                BehpardakhtResult = ShopAcc._05PcPos.Behpardakht.BehpardakhtPay.Payment(frm.posPrice.ToString(), "127.0.0.1", pos.LanPortNo.ToString(), "", "", "", "180000");
                                if (BehpardakhtResult != null && BehpardakhtResult.ResultCode == "100")
                                {
                                    // The receipt steps from the Com branch repeat here, except
                                    // that the bank line's CheckNo takes RRN instead of
                                    // TraceNumber.
                                    if (chkIsReturn.Checked == false) resid.MoeinID = moein._HesabDaryaftani; else resid.MoeinID = moein._HesabPardakhtani;
                                    resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                                    resid.CashSum = resid.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + frm.cashPrice;
                                    resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + frm.posPrice;
                                    resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + frm.cashPrice + frm.posPrice;

                                    residDetail = new ResidDetailBLL();
                                    residDetail.DetailID = resid.ResidDetail.Count + 1;
                                    residDetail.MoeinID = moein._BankRial;
                                    residDetail.TafsiliID = pos.BankTafsiliID;
                                    residDetail.PayKind = payKind.BankPayed;
                                    residDetail.Price = frm.posPrice;
                                    residDetail.CheckNo = BehpardakhtResult.RRN;
                                    if (resid.ResidDetail == null) resid.ResidDetail = new List<ResidDetailBLL>();
                                    resid.ResidDetail.Add(residDetail);

                                    residDetail = new ResidDetailBLL();
                                    residDetail.DetailID = resid.ResidDetail.Count + 1;
                                    residDetail.MoeinID = moein._CashRial;
                                    residDetail.TafsiliID = frm.cashTafsiliId;
                                    residDetail.PayKind = payKind.CashPayed;
                                    residDetail.Price = frm.cashPrice;
                                    if (resid.ResidDetail == null) resid.ResidDetail = new List<ResidDetailBLL>();
                                    resid.ResidDetail.Add(residDetail);

                                    if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();
                                    if (!docRef.Resid.Contains(resid)) docRef.Resid.Add(resid);

                                    // Same save, print and NewFactor sequence as the Com branch.
                                    if (Save())
                                    {
                                        if (IsPrinterOn)
                                        {
                                            if (factorBLL.PayablePrice == factorBLL.PayedPrice)
                                            {
                                                if (settingModel.IsPrintFishTasvie) PrintFish();
                                                if (settingModel.IsPrintKitchenFishTasvie) PrintKitchenFish();
                                                if (settingModel.IsOtherFishTasvie) PrintOtherFish();
                                            }
                                            else
                                            {
                                                if (settingModel.IsPrintFishSave) PrintFish();
                                                if (settingModel.IsPrintKitchenFishSave) PrintKitchenFish();
                                                if (settingModel.IsOtherFishSave) PrintOtherFish();
                                            }
                                        }
                                        NewFactor(false);
                                    }
                                }
                                else
                                {
                                    // This branch runs when the result is null or ResultCode is
                                    // not "100". The ?. operator keeps a null result from throwing
                                    // and leaves the code part empty; the text reads "transaction
                                    // failed" and "error code :".
                                    string message = "تراکنش ناموفق است" + Environment.NewLine + "کد خطا : " + BehpardakhtResult?.ResponseCode;
                                    // Every failure branch shows the same modal box captioned
                                    // "payment error" with a red icon; FormSetting runs before
                                    // ShowDialog, as it does for the payment dialog.
                                    FrmMessageOk frmCard = new FrmMessageOk();
                                    frmCard.message = message;
                                    frmCard.caption = "خطای پرداخت";
                                    frmCard.font = softFont;
                                    frmCard.iconText = "times-circle";
                                    frmCard.iconColor = Color.Red;
                                    frmCard.Width = 480;
                                    frmCard.Height = 200;
                                    CommonSetting.FormSetting(frmCard);
                                    frmCard.ShowDialog();
                                }
                            }
                            break;
                        case PosCompanyKind.Saman:
                            SamanKishModel samanResponse = new SamanKishModel();
                            // SendPrice sends the card amount to pos.IPAddress only; ResponseCode
                            // "0" is success, and anything else shows ResponseDescription.
                            samanResponse = SamanKishModel.SendPrice(pos.IPAddress, frm.posPrice.ToString());
                            if (samanResponse.ResponseCode == "0")
                            {
                                // Receipt header and totals are set exactly as in the Behpardakht
                                // branches.
                                if (chkIsReturn.Checked == false) resid.MoeinID = moein._HesabDaryaftani; else resid.MoeinID = moein._HesabPardakhtani;
                                resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                                resid.CashSum = resid.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + frm.cashPrice;
                                resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + frm.posPrice;
                                resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + frm.cashPrice + frm.posPrice;

                                // Here the bank line reuses the ResidDetailBLL created at the top
                                // of the method, which is still unused at this point; the cash
                                // line below gets a new instance.
                                residDetail.DetailID = resid.ResidDetail.Count + 1;
                                residDetail.MoeinID = moein._BankRial;
                                residDetail.TafsiliID = pos.BankTafsiliID;
                                residDetail.PayKind = payKind.BankPayed;
                                residDetail.Price = frm.posPrice;
                                residDetail.CheckNo = samanResponse.TraceNumber;
                                if (resid.ResidDetail == null) resid.ResidDetail = new List<ResidDetailBLL>();
                                resid.ResidDetail.Add(residDetail);

                                residDetail = new ResidDetailBLL();
                                residDetail.DetailID = resid.ResidDetail.Count + 1;
                                residDetail.MoeinID = moein._CashRial;
                                residDetail.TafsiliID = frm.cashTafsiliId;
                                residDetail.PayKind = payKind.CashPayed;
                                residDetail.Price = frm.cashPrice;
                                if (resid.ResidDetail == null) resid.ResidDetail = new List<ResidDetailBLL>();
                                resid.ResidDetail.Add(residDetail);

                                if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();
                                if (!docRef.Resid.Contains(resid)) docRef.Resid.Add(resid);

                                // Same save, print and NewFactor sequence as the other
                                // direct-reply branches.
                                if (Save())
                                {
                                    if (IsPrinterOn)
                                    {
                                        if (factorBLL.PayablePrice == factorBLL.PayedPrice)
                                        {
                                            if (settingModel.IsPrintFishTasvie) PrintFish();
                                            if (settingModel.IsPrintKitchenFishTasvie) PrintKitchenFish();
                                            if (settingModel.IsOtherFishTasvie) PrintOtherFish();
                                        }
                                        else
                                        {
                                            if (settingModel.IsPrintFishSave) PrintFish();
                                            if (settingModel.IsPrintKitchenFishSave) PrintKitchenFish();
                                            if (settingModel.IsOtherFishSave) PrintOtherFish();
                                        }
                                    }
                                    NewFactor(false);
                                }
                            }
                            else
                            {
                                // The terminal's own description is shown as the error text.
                                string message = samanResponse.ResponseDescription;
                                FrmMessageOk frmCard = new FrmMessageOk();
                                frmCard.message = message;
                                frmCard.caption = "خطای پرداخت";
                                frmCard.font = softFont;
                                frmCard.iconText = "times-circle";
                                frmCard.iconColor = Color.Red;
                                frmCard.Width = 480;
                                frmCard.Height = 200;
                                CommonSetting.FormSetting(frmCard);
                                frmCard.ShowDialog();
                            }
                            break;
                        case PosCompanyKind.IranKish:
                            string iranKishPrice = frm.posPrice.ToString();
                            IranKishModel response = new IranKishModel();
                            // Sale gets the amount, serial number, acceptor id, terminal id, IP
                            // and port; success is RespCode "00" inside response.Result.
                            response = IranKishModel.Sale(iranKishPrice, pos.SerialNo, pos.AcceptorId, pos.TerminalId, pos.IPAddress, pos.LanPortNo);
                            if (response.Result.RespCode == "00")
                            {
                                if (chkIsReturn.Checked == false) resid.MoeinID = moein._HesabDaryaftani; else resid.MoeinID = moein._HesabPardakhtani;
                                resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                                resid.CashSum = resid.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + frm.cashPrice;
                                resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + frm.posPrice;
                                resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + frm.cashPrice + frm.posPrice;

                                residDetail = new ResidDetailBLL();
                                residDetail.DetailID = resid.ResidDetail.Count + 1;
                                residDetail.MoeinID = moein._BankRial;
                                residDetail.TafsiliID = pos.BankTafsiliID;
                                residDetail.PayKind = payKind.BankPayed;
                                residDetail.Price = frm.posPrice;
                                // The bank line's CheckNo takes TraceNo from the same Result
                                // object that carried the success code.
                                residDetail.CheckNo = response.Result.TraceNo;
                                if (resid.ResidDetail == null) resid.ResidDetail = new List<ResidDetailBLL>();
                                resid.ResidDetail.Add(residDetail);

                                residDetail = new ResidDetailBLL();
                                residDetail.DetailID = resid.ResidDetail.Count + 1;
                                residDetail.MoeinID = moein._CashRial;
                                residDetail.TafsiliID = frm.cashTafsiliId;
                                residDetail.PayKind = payKind.CashPayed;
                                residDetail.Price = frm.cashPrice;
                                if (resid.ResidDetail == null) resid.ResidDetail = new List<ResidDetailBLL>();
                                resid.ResidDetail.Add(residDetail);

                                if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();
                                if (!docRef.Resid.Contains(resid)) docRef.Resid.Add(resid);

                                if (Save())
                                {
                                    if (IsPrinterOn)
                                    {
                                        if (factorBLL.PayablePrice == factorBLL.PayedPrice)
                                        {
                                            if (settingModel.IsPrintFishTasvie) PrintFish();
                                            if (settingModel.IsPrintKitchenFishTasvie) PrintKitchenFish();
                                            if (settingModel.IsOtherFishTasvie) PrintOtherFish();
                                        }
                                        else
                                        {
                                            if (settingModel.IsPrintFishSave) PrintFish();
                                            if (settingModel.IsPrintKitchenFishSave) PrintKitchenFish();
                                            if (settingModel.IsOtherFishSave) PrintOtherFish();
                                        }
                                    }
                                    NewFactor(false);
                                }
                            }
                            else
                            {
                                // On failure the message comes from response.Description, not from
                                // the Result object.
                                string message = response.Description;
                                FrmMessageOk frmCard = new FrmMessageOk();
                                frmCard.message = message;
                                frmCard.caption = "خطای پرداخت";
                                frmCard.font = softFont;
                                frmCard.iconText = "times-circle";
                                frmCard.iconColor = Color.Red;
                                frmCard.Width = 480;
                                frmCard.Height = 200;
                                CommonSetting.FormSetting(frmCard);
                                frmCard.ShowDialog();
                            }
                            break;
                        case PosCompanyKind.Novin:
                            // No receipt lines are added for Novin in this method. When docRef
                            // already holds a receipt, resid is that same object, so these sums
                            // change it in place; otherwise they land on a local ResidBLL that is
                            // not attached to docRef.
                            resid.CashSum = resid.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + frm.cashPrice;
                            resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + frm.posPrice;
                            resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + frm.cashPrice + frm.posPrice;

                            // The card amount, POS id, pay kind "Total", cash tafsili id and cash
                            // amount are kept in form fields, because the reply comes through the
                            // GetResponse event and not from a return value.
                            NovinAmount = frm.posPrice.ToString();
                            NovinPosId = frm.posId;
                            novinPayKind = "Total";
                            novinCashTafsiliID = frm.cashTafsiliId;
                            novinCashPrice = frm.cashPrice.ToString();
                            // NovinResponse is subscribed before send_transaction, so the handler
                            // is attached when the request goes out. PrCode is set from OrderYear,
                            // and ConnectionType is set to the enum's default value.
                            pcpos.GetResponse += NovinResponse;
                            pcpos.Amount = NovinAmount;
                            pcpos.PrCode = OrderYear.ToString();
                            pcpos.ConnectionType = default(Intek.PcPosLibrary.PCPOS.cnType);
                            pcpos.Ip = pos.IPAddress;
                            pcpos.Port = pos.LanPortNo;
                            pcpos.send_transaction();
                            break;
                        case PosCompanyKind.Sepehr:
                            string sepehrPrice = frm.posPrice.ToString();
                            SepehrPay response1 = new SepehrPay();
                            int terminalId = 0;
                            // TerminalId is stored as text: an empty value sends 0, and a
                            // non-numeric one makes Convert.ToInt32 throw FormatException before
                            // the terminal is called.
                            if (pos.TerminalId != "") terminalId = Convert.ToInt32(pos.TerminalId);
                            // Payment gets the amount, IP, port, an empty string and the numeric
                            // terminal id.
                            response1 = SepehrPay.Payment(sepehrPrice, pos.IPAddress, pos.LanPortNo, "", terminalId);
                            // An empty AppResponseMsg counts as success; any text in it is shown
                            // as the error.
                            if (response1.AppResponseMsg == "")
                            {
                                if (chkIsReturn.Checked == false) resid.MoeinID = moein._HesabDaryaftani; else resid.MoeinID = moein._HesabPardakhtani;
                                resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                                resid.CashSum = resid.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + frm.cashPrice;
                                resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + frm.posPrice;
                                resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + frm.cashPrice + frm.posPrice;

                                // As in the Saman branch, the bank line reuses the ResidDetailBLL
                                // from the top of the method; CheckNo takes SystemTraceNumber.
                                residDetail.DetailID = resid.ResidDetail.Count + 1;
                                residDetail.MoeinID = moein._BankRial;
                                residDetail.TafsiliID = pos.BankTafsiliID;
                                residDetail.PayKind = payKind.BankPayed;
                                residDetail.Price = frm.posPrice;
                                residDetail.CheckNo = response1.SystemTraceNumber;
                                if (resid.ResidDetail == null) resid.ResidDetail = new List<ResidDetailBLL>();
                                resid.ResidDetail.Add(residDetail);

                                residDetail = new ResidDetailBLL();
                                residDetail.DetailID = resid.ResidDetail.Count + 1;
                                residDetail.MoeinID = moein._CashRial;
                                residDetail.TafsiliID = frm.cashTafsiliId;
                                residDetail.PayKind = payKind.CashPayed;
                                residDetail.Price = frm.cashPrice;
                                if (resid.ResidDetail == null) resid.ResidDetail = new List<ResidDetailBLL>();
                                resid.ResidDetail.Add(residDetail);

                                if (docRef.Resid == null) docRef.Resid = new List<ResidBLL>();
                                if (!docRef.Resid.Contains(resid)) docRef.Resid.Add(resid);

                                // Same save, print and NewFactor sequence as the other
                                // direct-reply branches.
                                if (Save())
                                {
                                    if (IsPrinterOn)
                                    {
                                        if (factorBLL.PayablePrice == factorBLL.PayedPrice)
                                        {
                                            if (settingModel.IsPrintFishTasvie) PrintFish();
                                            if (settingModel.IsPrintKitchenFishTasvie) PrintKitchenFish();
                                            if (settingModel.IsOtherFishTasvie) PrintOtherFish();
                                        }
                                        else
                                        {
                                            if (settingModel.IsPrintFishSave) PrintFish();
                                            if (settingModel.IsPrintKitchenFishSave) PrintKitchenFish();
                                            if (settingModel.IsOtherFishSave) PrintOtherFish();
                                        }
                                    }
                                    NewFactor(false);
                                }
                            }
                            else
                            {
                                string message = response1.AppResponseMsg;
                                FrmMessageOk frmCard = new FrmMessageOk();
                                frmCard.message = message;
                                frmCard.caption = "خطای پرداخت";
                                frmCard.font = softFont;
                                frmCard.iconText = "times-circle";
                                frmCard.iconColor = Color.Red;
                                frmCard.Width = 480;
                                frmCard.Height = 200;
                                CommonSetting.FormSetting(frmCard);
                                frmCard.ShowDialog();
                            }
                            break;
                        case PosCompanyKind.AsanPardakht:
                            // AsanPardakht follows the Novin pattern, using the Parsian fields and
                            // ParsianResponse on the same pcpos object; unlike Novin, it sets no
                            // receipt totals here.
                            ParsianAmount = frm.posPrice.ToString();
                            ParsianPosId = frm.posId;
                            ParsianPayKind = "Total";
                            ParsianCashTafsiliID = frm.cashTafsiliId;
                            ParsianCashPrice = frm.cashPrice.ToString();
                            // ParsianResponse is subscribed before send_transaction, for the same
                            // reason as in the Novin branch.
                            pcpos.GetResponse += ParsianResponse;
                            pcpos.Amount = ParsianAmount;
                            pcpos.PrCode = OrderYear.ToString();
                            pcpos.ConnectionType = default(Intek.PcPosLibrary.PCPOS.cnType);
                            pcpos.Ip = pos.IPAddress;
                            pcpos.Port = pos.LanPortNo;
                            pcpos.send_transaction();
                            break;
                        case PosCompanyKind.Pasargad:
                            string pasarghadAmount = frm.posPrice.ToString();
                            // Pasargad stores PasarghadPosId from pos.ID, while Novin and
                            // AsanPardakht store frm.posId; both hold the same number, because pos
                            // was found by that id.
                            PasarghadPayKind = "Total";
                            PasarghadAmount = pasarghadAmount;
                            PasarghadPosId = pos.ID;
                            PasarghadCashPrice = frm.cashPrice.ToString();
                            PasarghadCashTafsiliID = frm.cashTafsiliId;
                            // A new PCPOS object is built from port and IP for each payment, and
                            // DataRecieved is wired before SyncSale, so PasarghadDataReieved
                            // receives the reply.
                            pasarghadPos = new PcPosClassLibrary.PCPOS(pos.LanPortNo, pos.IPAddress);
                            pasarghadPos.DataRecieved += PasarghadDataReieved;
                            // SyncSale takes the amount as a long, so the card share is
                            // converted to a whole number.
                            pasarghadPos.SyncSale(Convert.ToInt64(frm.posPrice));
                            break;
                        case PosCompanyKind.Sadad:
                            string sadadAmount = frm.posPrice.ToString();
                            // A new PcPosBusiness is created for each payment, and every Clear
                            // method runs before Ip, Port, the Tcp connection type and Amount are
                            // set.
                            SadadPcPos = new Sadad.PcPos.Core.PcPosBusiness();
                            SadadPcPos.ClearAmount();
                            SadadPcPos.ClearBillInfo();
                            SadadPcPos.ClearCardInfo();
                            SadadPcPos.ClearMultiAccountData();
                            SadadPcPos.ClearMultiSaleId();
                            SadadPcPos.ClearOrderId();
                            SadadPcPos.ClearSaleId();
                            // Pay kind, POS id, amounts and cash tafsili id go into the Sadad
                            // fields in the same way as for the other deferred banks.
                            SadadPayKind = "Total";
                            SadadPcPos.Ip = pos.IPAddress;
                            SadadPcPos.Port = pos.LanPortNo;
                            SadadPcPos.ConnectionType = Sadad.PcPos.Core.PcPosConnectionType.Tcp;
                            SadadPcPos.Amount = sadadAmount;
                            SadadPosId = pos.ID;
                            SadadAmount = sadadAmount;
                            SadadCashPrice = frm.cashPrice.ToString();
                            SadadCashTafsiliID = frm.cashTafsiliId;
                            // The value returned by SyncSaleTransaction is passed straight to
                            // PcPosSaleResult with a null sender, so the reply is processed by
                            // that handler and not by code in this switch.
                            PcPosSaleResult(null, SadadPcPos.SyncSaleTransaction());
                            break;
                        // Companies without a case do nothing: no terminal is called and the
                        // receipt is not changed.
                        default:
                            break;
                    }
                    #endregion
                    #endregion
                }
            }
        }

        #endregion
        #endregion
        #endregion
    }
    
    #endregion
}
