/*
 * Records payments against the current sale document and, for card terminals, runs the payment
 * exchange before recording it. SetCash and the synchronous terminal branches of SetPos follow one
 * pattern: reuse the first receipt in docRef.Resid or start a new one, pick the header account
 * from the return checkbox, add the paid amount to the running sums, append a numbered detail
 * line, attach the receipt to the document, then Save, optionally print, and call
 * NewFactor(false). The Novin, Parsian and Pasargad branches only start a transaction here,
 * leaving amount and terminal id in form fields for the event handlers they attach. The Sadad
 * branch passes its synchronous result to PcPosSaleResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Telerik.WinControls.UI;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._03Documents.DocumentsBLL;
using PcPosClassLibrary;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._05PcPos.IranKish;
using Sadad.PcPos.Core;
using ShopAcc._00Constant;
using ShopAcc._05PcPos.Behpardakht;
using ShopAcc._05PcPos.SamanKish;
using ShopAcc._05PcPos.Sepehr;

namespace ShopAcc._03Documents.DocumentsForms
{
    public partial class FrmSaleCash : FrmSaleScreen
    {
        #region safar
        /// <summary>
        /// Adds a cash payment of price, booked to the detail identified by itemId, to the
        /// document's receipt and saves the document. When txtMande is empty the whole body is
        /// skipped, so nothing is recorded, saved or printed.
        /// </summary>
        private void SetCash(int itemId, decimal price)
        {
            if (txtMande.Text != "")
            {
                // PayKind is instantiated only to read its CashPayed and BankPayed values, which
                // tag each detail line so the sums below can filter by kind.
                PayKind payKind = new PayKind();
                ResidBLL resid = new ResidBLL();
                ResidDetailBLL residdetail = new ResidDetailBLL();
                // Only the first receipt is used, so repeated payments on one document accumulate
                // as detail lines of a single receipt rather than as separate receipts.
                if (docRef.Resid != null)
                {
                    resid = docRef.Resid[0];
                }
                // A freshly created receipt, or one loaded without details, has a null list; it
                // must exist before the sums and Count below are read.
                if (resid.ResidDetail == null)
                    resid.ResidDetail = new List<ResidDetailBLL>();
                // A return sale books the receipt header to the payable account, an ordinary sale
                // to the receivable account.
                if (!chkIsReturn.Checked)
                    resid.MoeinID = moein._HesabDaryaftani;
                else
                    resid.MoeinID = moein._HesabPardakhtani;
                // The counterparty detail comes from the selected person; Convert.ToInt32 yields 0
                // for a null selection.
                resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);

                // The sums are taken before the new line is appended, so price is added
                // explicitly; e.g. an existing cash line of 20000 and a bank line of 30000 with
                // price 10000 give CashSum 30000 and PriceSum 60000.
                resid.CashSum = resid.ResidDetail.Where(x => x.PayKind == payKind.CashPayed).Sum(x => x.Price) + price;
                resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + price;

                // Detail ids follow the list size, starting at 1: with two lines already present
                // the new one gets 3.
                residdetail.DetailID = resid.ResidDetail.Count + 1;
                // Cash lines go to the rial cash account, with itemId as the detail.
                residdetail.MoeinID = moein._CashRial;
                residdetail.TafsiliID = itemId;
                residdetail.PayKind = payKind.CashPayed;
                residdetail.Price = price;
                resid.ResidDetail.Add(residdetail);
                if (docRef.Resid == null)
                    docRef.Resid = new List<ResidBLL>();
                // A receipt taken from docRef.Resid[0] is already in the list and is not added
                // again.
                if (!docRef.Resid.Contains(resid))
                    docRef.Resid.Add(resid);
                // Printing and the call to NewFactor happen only after a successful save; if Save
                // returns false the new line stays in the receipt held by docRef.
                if (Save())
                {
                    // The receipt slip and the scale slip print independently according to the
                    // settings, and only while the printer flag is on.
                    if (IsPrinterOn)
                    {
                        if (settingModel.IsPrintFish)
                            PrintFish();
                        if (settingModel.IsPrintScaleFish)
                            PrintScaleFish();
                    }
                    // NewFactor is called last, after any printing, and only on a successful save.
                    NewFactor(false);
                }
            }
        }

        /// <summary>
        /// Charges price on the card terminal whose id is itemId. When the terminal reports success
        /// synchronously, a bank detail line is recorded the same way SetCash records cash. A
        /// failed synchronous result shows a modal error dialog and records nothing.
        /// </summary>
        private void SetPos(int itemId, decimal price)
        {
            PayKind payKind = new PayKind();
            ResidBLL resid = new ResidBLL();
            ResidDetailBLL residdetail = new ResidDetailBLL();
            if (docRef.Resid != null)
            {
                resid = docRef.Resid[0];
            }
            if (resid.ResidDetail == null)
                resid.ResidDetail = new List<ResidDetailBLL>();

            PosBLL pos = new PosBLL();
            // The terminal list is read from the database on every call; Find returns null when no
            // terminal has this id.
            pos = PosBLL.GetList(ConnectionString).Find(x => x.ID == itemId);


            // Each case speaks that company's protocol; a company without a case falls to default,
            // and nothing is charged or recorded.
            switch (pos.PosCompany)
            {
                case PosCompanyKind.Behpardakht:
                    // Amounts are sent as the decimal's default string form.
                    string amount = price.ToString();
                    // SendProtocol 0 selects the DLL call to the terminal's address and port. Any
                    // other value uses the Payment call, which connects to the local machine on
                    // the configured port.
                    if (pos.SendProtocol == 0)
                    {
                        POS_PC_v3.Result res = new POS_PC_v3.Result();
                        // refId is sent with the amount.
                        res = BehpardakhtPay.SendAmountWithDll(pos.IPAddress, pos.LanPortNo.ToString(), refId.ToString(), amount);

                        // Any non-null result is treated as success here, with no result code
                        // check; a null result records nothing and shows no message.
                        if (res != null)
                        {
                            #region Behpardakhtفروش
                            if (!chkIsReturn.Checked)
                                resid.MoeinID = moein._HesabDaryaftani;
                            else
                                resid.MoeinID = moein._HesabPardakhtani;
                            resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);

                            // BankSum adds price to the bank-kind lines only, while PriceSum
                            // counts every line; e.g. one cash line of 5000 and price 20000 give
                            // BankSum 20000 and PriceSum 25000.
                            resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + price;
                            resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + price;

                            residdetail.DetailID = resid.ResidDetail.Count + 1;
                            // Bank lines go to the rial bank account, with the terminal's linked
                            // bank detail as the detail.
                            residdetail.MoeinID = moein._BankRial;
                            residdetail.TafsiliID = pos.BankTafsiliID;
                            residdetail.PayKind = payKind.BankPayed;
                            residdetail.Price = price;
                            // The terminal's trace number is kept in CheckNo, tying the detail
                            // line to the card transaction.
                            residdetail.CheckNo = res.TraceNumber;
                            resid.ResidDetail.Add(residdetail);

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
                            #endregion Behpardakhtفروش
                        }
                    }
                    else
                    {
                        #region ماشین کارت به کارت
                        // The result is stored in a form field rather than a local, so it stays
                        // readable after this method returns.
                        BehpardakhtResult = BehpardakhtPay.Payment(amount, "127.0.0.1", pos.LanPortNo.ToString(), "", "", "", "180000");
                        // Only result code "100" counts as success; anything else, including a
                        // null result, leads to the error dialog.
                        if (BehpardakhtResult != null && BehpardakhtResult.ResultCode == "100")
                        {
                            #region Behpardakhtفروش

                            if (!chkIsReturn.Checked)
                                resid.MoeinID = moein._HesabDaryaftani;
                            else
                                resid.MoeinID = moein._HesabPardakhtani;
                            resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);

                            resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + price;
                            resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + price;

                            residdetail.DetailID = resid.ResidDetail.Count + 1;
                            residdetail.MoeinID = moein._BankRial;
                            residdetail.TafsiliID = pos.BankTafsiliID;
                            residdetail.PayKind = payKind.BankPayed;
                            residdetail.Price = price;
                            // For this protocol the RRN value, not a trace number, is kept as
                            // CheckNo.
                            residdetail.CheckNo = BehpardakhtResult.RRN;

                            if (resid.ResidDetail == null)
                                resid.ResidDetail = new List<ResidDetailBLL>();

                            resid.ResidDetail.Add(residdetail);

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
                            #endregion Behpardakhtفروش
                        }
                        else
                        {
                            // The response code is appended only when a result exists; with a null
                            // result the message ends with an empty code.
                            string msg = "تراکنش ناموفق است" + Environment.NewLine + "کد خطا : " + (BehpardakhtResult != null ? BehpardakhtResult.ResponseCode : "");
                            FrmMessageOk frm = new FrmMessageOk();
                            frm.message = msg;
                            frm.caption = "خطای پرداخت";
                            frm.font = softFont;
                            frm.iconText = "times-circle";
                            frm.iconColor = Color.Red;
                            frm.Width = 480;
                            frm.Height = 200;
                            CommonSetting.FormSetting(frm);
                            // The dialog is modal, so SetPos returns only after the user closes
                            // it.
                            frm.ShowDialog();
                        }
                        #endregion ماشین کارت به کارت
                    }
                    break;
                case PosCompanyKind.Saman:
                    SamanKishModel samanRes = new SamanKishModel();
                    // Saman reports success as ResponseCode "0"; on failure the terminal's own
                    // description is shown.
                    samanRes = SamanKishModel.SendPrice(pos.IPAddress, price.ToString());

                    if (samanRes.ResponseCode == "0")
                    {
                        #region سامان
                        if (!chkIsReturn.Checked)
                            resid.MoeinID = moein._HesabDaryaftani;
                        else
                            resid.MoeinID = moein._HesabPardakhtani;
                        resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);

                        resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + price;
                        resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + price;

                        residdetail.DetailID = resid.ResidDetail.Count + 1;
                        residdetail.MoeinID = moein._BankRial;
                        residdetail.TafsiliID = pos.BankTafsiliID;
                        residdetail.PayKind = payKind.BankPayed;
                        residdetail.Price = price;
                        // Saman's trace number becomes CheckNo.
                        residdetail.CheckNo = samanRes.TraceNumber;

                        if (resid.ResidDetail == null)
                            resid.ResidDetail = new List<ResidDetailBLL>();

                        resid.ResidDetail.Add(residdetail);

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
                        #endregion سامان
                    }
                    else
                    {
                        string msg = samanRes.ResponseDescription;
                        FrmMessageOk frm = new FrmMessageOk();
                        frm.message = msg;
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
                    #region ایران کیش
                    string amnt = price.ToString();
                    IranKishModel result = new IranKishModel();
                    // IranKish also needs the serial number, acceptor id and terminal id, besides
                    // the address and port.
                    result = IranKishModel.Sale(amnt, pos.SerialNo, pos.AcceptorId, pos.TerminalId, pos.IPAddress, pos.LanPortNo);

                    // Success is RespCode "00"; otherwise result.Description is shown.
                    if (result.Result.RespCode == "00")
                    {
                        #region ایران کیش
                        if (!chkIsReturn.Checked)
                            resid.MoeinID = moein._HesabDaryaftani;
                        else
                            resid.MoeinID = moein._HesabPardakhtani;
                        resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);

                        resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + price;
                        resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + price;

                        residdetail.DetailID = resid.ResidDetail.Count + 1;
                        residdetail.MoeinID = moein._BankRial;
                        residdetail.TafsiliID = pos.BankTafsiliID;
                        residdetail.PayKind = payKind.BankPayed;
                        residdetail.Price = price;
                        // IranKish's TraceNo becomes CheckNo.
                        residdetail.CheckNo = result.Result.TraceNo;

                        if (resid.ResidDetail == null)
                            resid.ResidDetail = new List<ResidDetailBLL>();

                        resid.ResidDetail.Add(residdetail);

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
                        #endregion ایران کیش
                    }
                    else
                    {
                        string msg = result.Description;
                        FrmMessageOk frm = new FrmMessageOk();
                        frm.message = msg;
                        frm.caption = "خطای پرداخت";
                        frm.font = softFont;
                        frm.iconText = "times-circle";
                        frm.iconColor = Color.Red;
                        frm.Width = 480;
                        frm.Height = 200;
                        CommonSetting.FormSetting(frm);
                        frm.ShowDialog();
                    }
                    #endregion ایران کیش
                    break;
                case PosCompanyKind.Novin:
                    string pAmount = price.ToString();
                    #region نوین
                    // Novin is event-driven: NovinResponse receives the outcome, so this branch
                    // records nothing itself. The handler is added to the shared pcpos instance
                    // each time this branch runs.
                    pcpos.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(NovinResponse);
                    pcpos.Amount = pAmount;
                    // PrCode carries OrderYear in string form.
                    pcpos.PrCode = OrderYear.ToString();
                    pcpos.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.LAN;
                    pcpos.Ip = pos.IPAddress;
                    pcpos.Port = pos.LanPortNo;

                    // Amount and terminal id are stored in form fields because the outcome is
                    // handled in NovinResponse, outside this method.
                    NovinAmount = pAmount;

                    NovinPosId = pos.ID;
                    // send_transaction starts the exchange with the terminal configured above.
                    pcpos.send_transaction();
                    #endregion نوین
                    break;
                case PosCompanyKind.Sepehr:
                    string sAmount = price.ToString();
                    #region سپهر
                    SepehrPay sepehrResult = new SepehrPay();
                    int Terminal = 0;
                    // An empty terminal id is sent as 0; otherwise the configured string is
                    // converted to an integer.
                    if (pos.TerminalId != "")
                        Terminal = Convert.ToInt32(pos.TerminalId);
                    sepehrResult = SepehrPay.Payment(sAmount, pos.IPAddress, pos.LanPortNo, "", Terminal);

                    // Sepehr signals success with an empty AppResponseMsg; a non-empty one is
                    // itself the error text shown below.
                    if (sepehrResult.AppResponseMsg == "")
                    {
                        #region سپهر
                        if (!chkIsReturn.Checked)
                            resid.MoeinID = moein._HesabDaryaftani;
                        else
                            resid.MoeinID = moein._HesabPardakhtani;
                        resid.TafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);

                        resid.BankSum = resid.ResidDetail.Where(x => x.PayKind == payKind.BankPayed).Sum(x => x.Price) + price;
                        resid.PriceSum = resid.ResidDetail.Sum(x => x.Price) + price;

                        residdetail.DetailID = resid.ResidDetail.Count + 1;
                        residdetail.MoeinID = moein._BankRial;
                        residdetail.TafsiliID = pos.BankTafsiliID;
                        residdetail.PayKind = payKind.BankPayed;
                        residdetail.Price = price;
                        // Sepehr's system trace number becomes CheckNo.
                        residdetail.CheckNo = sepehrResult.SystemTraceNumber;

                        if (resid.ResidDetail == null)
                            resid.ResidDetail = new List<ResidDetailBLL>();

                        resid.ResidDetail.Add(residdetail);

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
                        #endregion سپهر
                    }
                    else
                    {
                        string msg = sepehrResult.AppResponseMsg;
                        FrmMessageOk frm = new FrmMessageOk();
                        frm.message = msg;
                        frm.caption = "خطای پرداخت";
                        frm.font = softFont;
                        frm.iconText = "times-circle";
                        frm.iconColor = Color.Red;
                        frm.Width = 480;
                        frm.Height = 200;
                        CommonSetting.FormSetting(frm);
                        frm.ShowDialog();
                    }
                    #endregion سپهر
                    break;
                case PosCompanyKind.Parsian:
                    string pAmount5 = price.ToString();

                    #region پارسیان
                    // Parsian uses the same shared pcpos object and flow as Novin, with
                    // ParsianResponse handling the outcome and reading the fields set below.
                    pcpos.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ParsianResponse);
                    pcpos.Amount = pAmount5;
                    pcpos.PrCode = OrderYear.ToString();
                    pcpos.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.LAN;
                    pcpos.Ip = pos.IPAddress;
                    pcpos.Port = pos.LanPortNo;

                    ParsianAmount = pAmount5;

                    ParsianPosId = pos.ID;
                    pcpos.send_transaction();
                    #endregion پارسیان
                    break;
                case PosCompanyKind.Pasargad:
                    string amount6 = price.ToString();

                    #region Pasarghad
                    // Pasargad gets a new PCPOS instance for each payment, so its DataRecieved
                    // handler is attached to that instance only.
                    pasarghadPos = new PcPosClassLibrary.PCPOS(pos.LanPortNo, pos.IPAddress);
                    pasarghadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasarghadDataReieved);
                    PasarghadAmount = amount6;
                    PasarghadPosId = pos.ID;
                    // The amount is parsed back from its string form into a 64-bit integer for
                    // SyncSale.
                    pasarghadPos.SyncSale(Convert.ToInt64(amount6));

                    #endregion Pasarghad
                    break;
                case PosCompanyKind.Sadad:
                    string sAmount7 = price.ToString();
                    #region سداد
                    // A new PcPosBusiness is created, and its amount, bill, card, multi-account,
                    // sale and order data are cleared before the new amount is set.
                    SadadPcPos = new PcPosBusiness();
                    SadadPcPos.ClearAmount();
                    SadadPcPos.ClearBillInfo();
                    SadadPcPos.ClearCardInfo();
                    SadadPcPos.ClearMultiAccountData();
                    SadadPcPos.ClearMultiSaleId();
                    SadadPcPos.ClearOrderId();
                    SadadPcPos.ClearSaleId();
                    SadadPcPos.Ip = pos.IPAddress;
                    SadadPcPos.Port = pos.LanPortNo;
                    SadadPcPos.ConnectionType = Sadad.PcPos.Core.PcPosConnectionType.Lan;
                    SadadPcPos.Amount = sAmount7;

                    // SadadPosId and SadadAmount are set before the sale starts, so they are in
                    // place when PcPosSaleResult runs at the end of this branch.
                    SadadPosId = pos.ID;

                    SadadAmount = sAmount7;
                    // The sale runs synchronously, and its result goes straight to PcPosSaleResult
                    // with null as the first argument.
                    PcPosSaleResult(null, SadadPcPos.SyncSaleTransaction());
                    #endregion سداد
                    break;
                // Unhandled companies do nothing: no charge, no receipt and no message.
                default:
                    break;
            }
        }
        #endregion safar
    }
}
