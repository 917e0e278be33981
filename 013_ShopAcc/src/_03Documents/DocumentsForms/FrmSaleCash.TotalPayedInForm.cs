/*
 * Runs a sale that is paid partly in cash and partly by card on a networked card terminal. The
 * terminal's company selects the vendor library that receives the card amount. For Behpardakht,
 * Saman, IranKish and Sepehr the answer comes back in the same call: on approval, one bank row and
 * one cash row are added to the receipt held in docRef, its sums are refreshed, the document is
 * saved, optional slips are printed and the form moves to a new invoice. Novin, Parsian, Pasargad
 * and Sadad instead copy the amounts into form fields marked "Total" and pass the terminal's
 * answer to NovinResponse, ParsianResponse, PasarghadDataReieved or PcPosSaleResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using NewDLL;
using ShopAcc._05PcPos.Behpardakht;
using System.Net;
using Intek.PcPosLibrary;
using System.Linq;
using Stimulsoft.Report.Components;
using Stimulsoft.Report;
using Stimulsoft.Base;
using Stimulsoft.Report.Dictionary;
using PcPosClassLibrary;

namespace ShopAcc._03Documents.DocumentsForms
{
    public partial class FrmSaleCash : FrmSaleScreen
    {
        /// <summary>
        /// Settles the invoice with cashPrice on the cash detail account cashTafsiliId and posPrice
        /// on the terminal whose ID is posID. Receipt rows are added only after the terminal
        /// approves. A declined card therefore leaves the receipt unchanged and only shows a
        /// message.
        /// </summary>
        private void SetTotalPayedInForm(int cashTafsiliId, decimal cashPrice, int posID, decimal posPrice)
        {
            PosBLL pos = new PosBLL();
            // Looks up the terminal record by ID in the full list from the database. Its company,
            // send protocol, IP address, port and bank detail account drive every branch below.
            pos = PosBLL.GetList(ConnectionString).Find(x => x.ID == posID);
            // This instance supplies the CashPayed and BankPayed values that tag each receipt row
            // and filter the rows when sums are computed.
            PayKind payKind = new PayKind();

            ResidBLL resid = new ResidBLL();
            ResidDetailBLL RDetail = new ResidDetailBLL();

            // If the document already has a receipt, its first one is reused, so this payment adds
            // to it. Otherwise a new, empty receipt is used.
            if (docRef.Resid != null)
            {
                resid = docRef.Resid[0];
            }

            // A non-null row list is needed before the LINQ sums below run over it.
            if (resid.ResidDetail == null)
                resid.ResidDetail = new List<ResidDetailBLL>();

            #region PayKindConfig
            // Any company value that has no case here falls through without touching the terminal
            // or the receipt.
            switch (pos.PosCompany)
            {
                case PosCompanyKind.Behpardakht:
                    // Send protocol 0 uses the vendor DLL with the terminal's own IP address. Any
                    // other value uses the Payment call further down.
                    if (pos.SendProtocol == 0)
                    {
                        POS_PC_v3.Result result = new POS_PC_v3.Result();
                        // The amount is passed as the decimal's default string form, together with
                        // the form's refId as the reference.
                        result = BehpardakhtPay.SendAmountWithDll(pos.IPAddress, pos.LanPortNo.ToString(), refId.ToString(), posPrice.ToString());

                        // In this protocol a non-null result is the only approval test. A null
                        // result leaves the method through the else branch with no message and no
                        // receipt change.
                        if (result != null)
                        {
                            // A normal sale posts the receipt to _HesabDaryaftani. When the return
                            // box is checked, _HesabPardakhtani is used instead.
                            if (!chkIsReturn.Checked)
                                resid.MoeinID = moein._HesabDaryaftani;
                            else
                                resid.MoeinID = moein._HesabPardakhtani;
                            resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                            // The sums are computed before the new rows are added, so the new
                            // amounts are counted once, through cashPrice and posPrice. Example:
                            // existing rows hold 50,000 cash and 20,000 bank, cashPrice is 30,000
                            // and posPrice is 100,000. The result is CashSum 80,000, BankSum
                            // 120,000 and PriceSum 200,000.
                            resid.CashSum = resid.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + cashPrice;
                            resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + posPrice;
                            // PriceSum covers every existing row whatever its kind, plus both new
                            // amounts.
                            resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + cashPrice + posPrice;

                            RDetail = new ResidDetailBLL();
                            // Row numbers continue from the list count. On an empty list the bank
                            // row gets 1 and the cash row gets 2; after two existing rows they get
                            // 3 and 4.
                            RDetail.DetailID = resid.ResidDetail.Count + 1;
                            RDetail.MoeinID = moein._BankRial;
                            RDetail.TafsiliID = pos.BankTafsiliID;
                            RDetail.PayKind = payKind.BankPayed;
                            RDetail.Price = posPrice;
                            // The terminal's trace number is kept in CheckNo, so the bank row can
                            // be matched to the card transaction.
                            RDetail.CheckNo = result.TraceNumber;

                            if (resid.ResidDetail == null)
                                resid.ResidDetail = new List<ResidDetailBLL>();
                            resid.ResidDetail.Add(RDetail);

                            // A fresh object is required here. Reusing the bank row's instance
                            // would change the row that was just added to the list.
                            RDetail = new ResidDetailBLL();
                            RDetail.DetailID = resid.ResidDetail.Count + 1;
                            RDetail.MoeinID = moein._CashRial;
                            RDetail.TafsiliID = cashTafsiliId;
                            RDetail.PayKind = payKind.CashPayed;
                            RDetail.Price = cashPrice;
                            if (resid.ResidDetail == null)
                                resid.ResidDetail = new List<ResidDetailBLL>();
                            resid.ResidDetail.Add(RDetail);

                            // The receipt must be inside docRef before Save runs.
                            if (docRef.Resid == null)
                                docRef.Resid = new List<ResidBLL>();
                            // When docRef.Resid already holds this receipt (it was taken from index
                            // 0), it is not added a second time.
                            if (!docRef.Resid.Contains(resid))
                                docRef.Resid.Add(resid);
                            // Printing and the reset to a new invoice happen only when Save
                            // reports success. On failure, the added rows and new sums stay on the
                            // receipt in docRef and the form keeps its invoice.
                            if (Save())
                            {

                                // Slips print only while the printer flag is on, and each kind of
                                // slip also needs its own setting.
                                if (IsPrinterOn)
                                {
                                    if (settingModel.IsPrintFish)
                                        PrintFish();

                                    if (settingModel.IsPrintScaleFish)
                                        PrintScaleFish();
                                }

                                // Called with false after a successful save, so the next sale
                                // starts on a clean invoice.
                                NewFactor(false);
                            }
                        }
                        else
                        {
                            // Leaves the switch with no message shown.
                            break;
                        }
                    }
                    else
                    {
                        // This protocol sends the request to the loopback address with the
                        // terminal's configured port, not to the terminal's IP address. The amount
                        // is again the decimal's string form.
                        BehpardakhtResult = BehpardakhtPay.Payment(posPrice.ToString(), "127.0.0.1", pos.LanPortNo.ToString(), "", "", "", "180000");
                        // The null check runs before ResultCode is read, so a null result
                        // reaches the error message. "100" is the only code accepted
                        // as success.
                        if ((BehpardakhtResult != null) && (BehpardakhtResult.ResultCode == "100"))
                        {

                            // The same account choice as the DLL branch: a return swaps the
                            // receiving account for the paying one.
                            if (!chkIsReturn.Checked)
                                resid.MoeinID = moein._HesabDaryaftani;
                            else
                                resid.MoeinID = moein._HesabPardakhtani;
                            resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                            resid.CashSum = resid.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + cashPrice;
                            resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + posPrice;
                            resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + cashPrice + posPrice;

                            RDetail = new ResidDetailBLL();
                            RDetail.DetailID = resid.ResidDetail.Count + 1;
                            RDetail.MoeinID = moein._BankRial;
                            RDetail.TafsiliID = pos.BankTafsiliID;
                            RDetail.PayKind = payKind.BankPayed;
                            RDetail.Price = posPrice;
                            // In this protocol the RRN of the result is stored as the check number
                            // instead of a trace number.
                            RDetail.CheckNo = BehpardakhtResult.RRN;
                            if (resid.ResidDetail == null)
                                resid.ResidDetail = new List<ResidDetailBLL>();
                            resid.ResidDetail.Add(RDetail);

                            RDetail = new ResidDetailBLL();
                            RDetail.DetailID = resid.ResidDetail.Count + 1;
                            RDetail.MoeinID = moein._CashRial;
                            RDetail.TafsiliID = cashTafsiliId;
                            RDetail.PayKind = payKind.CashPayed;
                            RDetail.Price = cashPrice;
                            if (resid.ResidDetail == null)
                                resid.ResidDetail = new List<ResidDetailBLL>();
                            resid.ResidDetail.Add(RDetail);

                            if (docRef.Resid == null)
                                docRef.Resid = new List<ResidBLL>();
                            if (!docRef.Resid.Contains(resid))
                                docRef.Resid.Add(resid);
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
                        else
                        {
                            // The decline message shows ResponseCode, while approval was judged on
                            // ResultCode. A null result shows an empty error code.
                            string message = "تراکنش ناموفق است" + Environment.NewLine + "کد خطا : " + (BehpardakhtResult != null ? BehpardakhtResult.ResponseCode : "");


                            FrmMessageOk frmMessageOk = new FrmMessageOk();
                            frmMessageOk.message = message;
                            frmMessageOk.caption = "خطای پرداخت";
                            frmMessageOk.font = softFont;
                            frmMessageOk.iconText = "times-circle";
                            frmMessageOk.iconColor = Color.Red;
                            frmMessageOk.Width = 480;
                            frmMessageOk.Height = 200;
                            // The shared form settings are applied before ShowDialog. ShowDialog
                            // blocks until the cashier closes the box, and the method ends after
                            // that.
                            CommonSetting.FormSetting(frmMessageOk);
                            frmMessageOk.ShowDialog();
                        }
                    }
                    break;
                case PosCompanyKind.Saman:
                    ShopAcc._05PcPos.SamanKish.SamanKishModel samanResult = new ShopAcc._05PcPos.SamanKish.SamanKishModel();
                    samanResult = ShopAcc._05PcPos.SamanKish.SamanKishModel.SendPrice(pos.IPAddress, posPrice.ToString());
                    // Saman approval is a ResponseCode of "0". Any other code shows
                    // ResponseDescription from the same result.
                    if (samanResult.ResponseCode == "0")
                    {
                        if (!chkIsReturn.Checked)
                            resid.MoeinID = moein._HesabDaryaftani;
                        else
                            resid.MoeinID = moein._HesabPardakhtani;
                        resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                        resid.CashSum = resid.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + cashPrice;
                        resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + posPrice;
                        resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + cashPrice + posPrice;

                        // This bank row reuses the ResidDetailBLL created at the top of the
                        // method, which is still unused at this point. The cash row below gets a
                        // new object.
                        RDetail.DetailID = resid.ResidDetail.Count + 1;
                        RDetail.MoeinID = moein._BankRial;
                        RDetail.TafsiliID = pos.BankTafsiliID;
                        RDetail.PayKind = payKind.BankPayed;
                        RDetail.Price = posPrice;
                        // Saman supplies the trace number that goes into CheckNo.
                        RDetail.CheckNo = samanResult.TraceNumber;
                        if (resid.ResidDetail == null)
                            resid.ResidDetail = new List<ResidDetailBLL>();
                        resid.ResidDetail.Add(RDetail);

                        RDetail = new ResidDetailBLL();
                        RDetail.DetailID = resid.ResidDetail.Count + 1;
                        RDetail.MoeinID = moein._CashRial;
                        RDetail.TafsiliID = cashTafsiliId;
                        RDetail.PayKind = payKind.CashPayed;
                        RDetail.Price = cashPrice;
                        if (resid.ResidDetail == null)
                            resid.ResidDetail = new List<ResidDetailBLL>();
                        resid.ResidDetail.Add(RDetail);

                        if (docRef.Resid == null)
                            docRef.Resid = new List<ResidBLL>();
                        if (!docRef.Resid.Contains(resid))
                            docRef.Resid.Add(resid);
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
                    else
                    {
                        // The vendor's own description text is shown unchanged to the cashier.
                        string message = samanResult.ResponseDescription;

                        FrmMessageOk frmMessageOk = new FrmMessageOk();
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
                case PosCompanyKind.IranKish:
                    string pPrice = posPrice.ToString();
                    ShopAcc._05PcPos.IranKish.IranKishModel iranKishResult = new ShopAcc._05PcPos.IranKish.IranKishModel();
                    // IranKish takes the terminal's serial number, acceptor ID and terminal ID
                    // from the terminal record, together with its IP address and port.
                    iranKishResult = ShopAcc._05PcPos.IranKish.IranKishModel.Sale(pPrice, pos.SerialNo, pos.AcceptorId, pos.TerminalId, pos.IPAddress, pos.LanPortNo);
                    // Approval is a RespCode of "00" inside the nested Result object, and TraceNo
                    // from that object becomes CheckNo.
                    if (iranKishResult.Result.RespCode == "00")
                    {
                        if (!chkIsReturn.Checked)
                            resid.MoeinID = moein._HesabDaryaftani;
                        else
                            resid.MoeinID = moein._HesabPardakhtani;
                        resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                        resid.CashSum = resid.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + cashPrice;
                        resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + posPrice;
                        resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + cashPrice + posPrice;

                        RDetail = new ResidDetailBLL();
                        RDetail.DetailID = resid.ResidDetail.Count + 1;
                        RDetail.MoeinID = moein._BankRial;
                        RDetail.TafsiliID = pos.BankTafsiliID;
                        RDetail.PayKind = payKind.BankPayed;
                        RDetail.Price = posPrice;
                        RDetail.CheckNo = iranKishResult.Result.TraceNo;
                        if (resid.ResidDetail == null)
                            resid.ResidDetail = new List<ResidDetailBLL>();
                        resid.ResidDetail.Add(RDetail);

                        RDetail = new ResidDetailBLL();
                        RDetail.DetailID = resid.ResidDetail.Count + 1;
                        RDetail.MoeinID = moein._CashRial;
                        RDetail.TafsiliID = cashTafsiliId;
                        RDetail.PayKind = payKind.CashPayed;
                        RDetail.Price = cashPrice;
                        if (resid.ResidDetail == null)
                            resid.ResidDetail = new List<ResidDetailBLL>();
                        resid.ResidDetail.Add(RDetail);

                        if (docRef.Resid == null)
                            docRef.Resid = new List<ResidBLL>();
                        if (!docRef.Resid.Contains(resid))
                            docRef.Resid.Add(resid);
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
                    else
                    {
                        // A decline shows the Description of the outer result, not a field of the
                        // nested Result.
                        string message = iranKishResult.Description;
                        FrmMessageOk frmMessageOk = new FrmMessageOk();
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
                #region NCI
                case PosCompanyKind.Novin:
                    // These fields hold the card amount, terminal, cash detail account and cash
                    // amount, so NovinResponse can read them when the terminal answers. "Total"
                    // marks this as a split cash-and-card payment.
                    string novinAmount1 = posPrice.ToString();
                    NovinAmount = novinAmount1;
                    NovinPosId = posID;
                    novinPayKind = "Total";
                    novinCashTafsiliID = cashTafsiliId;
                    novinCashPrice = cashPrice.ToString();

                    // No receipt row is written here. The terminal's reply arrives through the
                    // GetResponse event, which calls NovinResponse.
                    pcpos.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(NovinResponse);
                    pcpos.Amount = NovinAmount;
                    // The product code sent with the transaction is the order year of the form.
                    pcpos.PrCode = OrderYear.ToString();
                    pcpos.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.Lan;
                    pcpos.Ip = pos.IPAddress;
                    pcpos.Port = pos.LanPortNo;
                    // Starts the terminal transaction, and the switch ends right after. Any
                    // further work for this sale depends on the event handler.
                    pcpos.send_transaction();
                    break;
                #endregion

                #region Sepehr
                case PosCompanyKind.Sepehr:
                    string sepehrAmount = posPrice.ToString();
                    ShopAcc._05PcPos.Sepehr.SepehrPay sepehrResult = new ShopAcc._05PcPos.Sepehr.SepehrPay();
                    // An empty TerminalId is sent as 0. Any other value must parse as an int, or
                    // Convert.ToInt32 throws.
                    int terminalID = 0;
                    if (pos.TerminalId != "")
                        terminalID = Convert.ToInt32(pos.TerminalId);
                    sepehrResult = ShopAcc._05PcPos.Sepehr.SepehrPay.Payment(sepehrAmount, pos.IPAddress, pos.LanPortNo, "", terminalID);
                    // Sepehr approval is an empty AppResponseMsg. Any text in that field is shown
                    // as the decline message.
                    if (sepehrResult.AppResponseMsg == "")
                    {
                        if (!chkIsReturn.Checked)
                            resid.MoeinID = moein._HesabDaryaftani;
                        else
                            resid.MoeinID = moein._HesabPardakhtani;
                        resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);
                        resid.CashSum = resid.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + cashPrice;
                        resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + posPrice;
                        resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + cashPrice + posPrice;

                        // As in the Saman branch, the bank row fills the object created at the
                        // start of the method.
                        RDetail.DetailID = resid.ResidDetail.Count + 1;
                        RDetail.MoeinID = moein._BankRial;
                        RDetail.TafsiliID = pos.BankTafsiliID;
                        RDetail.PayKind = payKind.BankPayed;
                        RDetail.Price = posPrice;
                        RDetail.CheckNo = sepehrResult.SystemTraceNumber;
                        if (resid.ResidDetail == null)
                            resid.ResidDetail = new List<ResidDetailBLL>();
                        resid.ResidDetail.Add(RDetail);

                        RDetail = new ResidDetailBLL();
                        RDetail.DetailID = resid.ResidDetail.Count + 1;
                        RDetail.MoeinID = moein._CashRial;
                        RDetail.TafsiliID = cashTafsiliId;
                        RDetail.PayKind = payKind.CashPayed;
                        RDetail.Price = cashPrice;
                        if (resid.ResidDetail == null)
                            resid.ResidDetail = new List<ResidDetailBLL>();
                        resid.ResidDetail.Add(RDetail);

                        if (docRef.Resid == null)
                            docRef.Resid = new List<ResidBLL>();
                        if (!docRef.Resid.Contains(resid))
                            docRef.Resid.Add(resid);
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
                    else
                    {
                        // The vendor's response text is shown as given.
                        string message = sepehrResult.AppResponseMsg;

                        FrmMessageOk frmMessageOk = new FrmMessageOk();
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
                #endregion

                #region PARSIAN
                case PosCompanyKind.Parsian:
                    // Parsian uses the same event-based pcpos object as Novin. Its own fields and
                    // the ParsianResponse handler carry the split payment to the point where the
                    // reply is handled.
                    string parsianAmount1 = posPrice.ToString();
                    ParsianAmount = parsianAmount1;
                    ParsianPosId = posID;
                    ParsianPayKind = "Total";
                    ParsianCashTafsiliID = cashTafsiliId;
                    ParsianCashPrice = cashPrice.ToString();

                    // The reply comes back through GetResponse, so this branch writes no receipt
                    // rows itself.
                    pcpos.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ParsianResponse);
                    pcpos.Amount = ParsianAmount;
                    pcpos.PrCode = OrderYear.ToString();
                    pcpos.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.Lan;
                    pcpos.Ip = pos.IPAddress;
                    pcpos.Port = pos.LanPortNo;
                    pcpos.send_transaction();
                    break;
                #endregion

                #region Pasarghad
                // The amounts, terminal ID, cash detail account and the "Total" marker are stored
                // for PasarghadDataReieved. That handler receives the terminal's data through the
                // DataRecieved event.
                case PosCompanyKind.Pasargad:
                    string pasarghadAmount1 = posPrice.ToString();
                    PasarghadPayKind = "Total";
                    PasarghadAmount = pasarghadAmount1;
                    PasarghadPosId = pos.ID;
                    PasarghadCashPrice = cashPrice.ToString();
                    PasarghadCashTafsiliID = cashTafsiliId;
                    // A new library object is built on every payment, using the terminal's
                    // configured port and IP address.
                    pasarghadPos = new PcPosClassLibrary.PCPOS(pos.LanPortNo, pos.IPAddress);
                    // The handler is attached before SyncSale starts, so the reply event has a
                    // listener when it fires.
                    pasarghadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasarghadDataReieved);
                    // The amount is converted from the decimal itself, so a value carrying
                    // scale does not reach a string parse.
                    pasarghadPos.SyncSale(Convert.ToInt64(posPrice));
                    break;
                #endregion

                #region SadadPos
                // Sadad works in the other direction: the amount goes straight to the library
                // object, and the result is passed on by a direct call.
                case PosCompanyKind.Sadad:
                    string sadadAmount1 = posPrice.ToString();
                    // Each payment uses a new business object. The Clear calls then empty its
                    // amount, bill, card, multi-account, multi-sale, order and sale data before
                    // the new values are set.
                    SadadPcPos = new Sadad.PcPos.Core.PcPosBusiness();
                    SadadPcPos.ClearAmount();
                    SadadPcPos.ClearBillInfo();
                    SadadPcPos.ClearCardInfo();
                    SadadPcPos.ClearMultiAccountData();
                    SadadPcPos.ClearMultiSaleId();
                    SadadPcPos.ClearOrderId();
                    SadadPcPos.ClearSaleId();

                    // The "Total" marker tells PcPosSaleResult that this sale splits cash and
                    // card. The stored cash amount and cash detail account support that split.
                    SadadPayKind = "Total";

                    SadadPcPos.Ip = pos.IPAddress;
                    SadadPcPos.Port = pos.LanPortNo;
                    SadadPcPos.ConnectionType = Sadad.PcPos.Core.PcPosConnectionType.TCPIP;
                    SadadPcPos.Amount = sadadAmount1;
                    SadadPosId = pos.ID;
                    SadadAmount = sadadAmount1;
                    SadadCashPrice = cashPrice.ToString();
                    SadadCashTafsiliID = cashTafsiliId;

                    // SyncSaleTransaction blocks until the terminal answers. Its result goes to
                    // PcPosSaleResult with a null sender, the same handler that also serves as the
                    // event-style callback.
                    PcPosSaleResult(null, SadadPcPos.SyncSaleTransaction());

                    break;
                    #endregion
            }

            #endregion

        }

    }
}
