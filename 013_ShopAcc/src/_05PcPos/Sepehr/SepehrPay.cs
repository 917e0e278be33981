/*
 * Sends one sale to a card terminal over TCP/IP with the MIREREN client. The status code, a
 * Persian text for it, and the card and trace fields of the reply are returned in a SepehrPay. The
 * status from SendMessage is returned in the object rather than thrown, so callers must check
 * AppResponseCode.
 */
using System.Windows.Forms;
using MIREREN;

namespace ShopAcc._05PcPos.Sepehr
{
    /// <summary>
    /// Result of one purchase sent to a terminal through the MIREREN library; only Amount,
    /// AppResponseCode, AppResponseMsg, PAN, STAN and SystemTraceNumber are filled by Payment.
    /// </summary>
    public class SepehrPay
    {
        public string Amount { get; set; }
        public string AppResponseCode { get; set; }
        public string AppResponseMsg { get; set; }
        public string ApprovalCode { get; set; }
        public string BankingAppName { get; set; }
        public string Datee { get; set; }
        public string PAN { get; set; }
        public string STAN { get; set; }
        public string SwitchResponseCode { get; set; }
        public string SystemTraceNumber { get; set; }
        public string TerminalID { get; set; }
        public string Time { get; set; }
        public string BillPaidDate { get; set; }
        public string POSSerialNo  { get; set; }
        public string msgTyp { get; set; }
        public string PaymentCode { get; set; }
        public string oldResponse { get; set; }
        public string AmountDiscounted { get; set; }
        public string DiscountAmount { get; set; }
        public string Percent { get; set; }
        public string TextStr { get; set; }
       
        public int TransectionResult { get; set; }



        /// <summary>
        /// A TermnalId of 0 is replaced by a fixed terminal number before it is sent as text. The
        /// POS serial is passed along, but POSSerialEnable is false. amount goes to the terminal
        /// unchanged and is copied back into Amount.
        /// </summary>
        public static SepehrPay Payment(string amount, string IpAddress, int IpPort, string PosSerialNumber, int TermnalId)
        {
            if (TermnalId==0)  TermnalId = 66079635;
           

            SepehrPay sepehr = new SepehrPay();

            // Only the address and port come from the arguments; the connection type is fixed.
            clsCommunication cls = new clsCommunication();
            cls.ConnType = 1;
            cls.IPAddress = IpAddress;
            cls.IPPort = IpPort;

            clsMessage msg = new clsMessage();
            msg.CancelTimeout = 100000;
            // The request is a single Sale with the multi-account options turned off and empty
            // print and table text.
            clsrequests req = new clsrequests();
            req.msgTyp = clsMessage.MsgType.Sale;
            req.bankId = 1;
            req.POSSerialEnable = false;
            req.POSSerialData = PosSerialNumber;
            req.terminalID = TermnalId.ToString();
            req.amount = amount;
            req.printStr = "";
            req.MultiAccEnable = false;
            req.MultiAccTableVer = false;
            req.MultiAccTableVerData = string.Empty;
            msg.crequest = req;

            // The returned status code drives the switch below and is stored as AppResponseCode.
            int message = msg.SendMessage(1);
           
            string ReturnMessage = string.Empty;

            // Maps each listed status to a Persian text, for example 5 to a cancel-by-user message
            // and 98 to a wrong-PIN message. A code not listed, such as 13, gets the generic error
            // text, and 0 gets an empty string.
            switch (message)
            {
                case 0:
                    ReturnMessage = "";
                    break;
                case 1:
                    ReturnMessage = "خطا در ارتباط";
                    break;
                case 2:
                    ReturnMessage = "خطا در دریافت اطلاعات";
                    break;
                case 3:
                    ReturnMessage = "خطا در ارسال اطلاعات";
                    break;
                case 4:
                    ReturnMessage = "خطا در تراکنش بازگشتی";
                    break;
                case 5:
                    ReturnMessage = "لغو توسط کاربر";
                    break;
                case 6:
                    ReturnMessage =  "خط ارتباطی مشغول است";
                    break;
                case 7:
                    ReturnMessage = "پاسخ دریافت نشد";
                    break;
                case 8:
                    ReturnMessage = "خطا در ابطال";
                    break;
                case 9:
                    ReturnMessage = "خطا در خط تلفن";
                    break;
                case 10:
                    ReturnMessage = "خطای داخلی";
                    break;
                case 11:
                    ReturnMessage = "خطای زمان انجام تراکنش";
                    break;
                case 12:
                    ReturnMessage = "خطا در خواندن اطلاعات کارت";
                    break;
                case 50:
                    ReturnMessage = "خطا در داده های ترمینال";
                    break;
                case 51:
                    ReturnMessage = "دستگاه آماده انجام تراکنش نیست";
                    break;
                case 98:
                    ReturnMessage = "رمز وارد شده اشتباه است";
                    break;
                case 99:
                    ReturnMessage = "خطای غیر مرتبط";
                    break;
                default:
                    ReturnMessage = "خطا";
                    break;
            }
            sepehr.Amount = amount;
            // The raw status is stored as text, so a user cancel gives "5" and status 0 gives "0".
            sepehr.AppResponseCode = message.ToString();
            sepehr.AppResponseMsg = ReturnMessage;
            // The card and trace fields are read from msg.cresponse whatever the status code was.
            sepehr.PAN = msg.cresponse.PAN;
            sepehr.STAN = msg.cresponse.STAN;
            sepehr.SystemTraceNumber = msg.cresponse.SystemTraceNumber;
            return sepehr;

          
        }

    }
}
