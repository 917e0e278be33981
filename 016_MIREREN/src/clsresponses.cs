namespace MIREREN
{
    /// <summary>
    /// The response of a class-1 message; the same fields as clsMessage.response_s, oldResponse as text.
    /// </summary>
    public class clsresponses
    {
        public string BankingAppName;
        public clsMessage.MsgType msgTyp;
        public string AppResponseCode;
        public string SwitchResponseCode;
        public string TerminalID;
        public string Amount;
        public string STAN;
        public string PAN;
        public string Timee;
        public string Datee;
        public string SystemTraceNumber;
        public string ApprovalCode;
        public string BillPaidDate;
        public string oldResponse;
        public string PaymentCode;
        public string POSSerialNo;
        public string AmountDiscounted;
        public string DiscountAmount;
        public string Percent;
        public string IrSysTextStr;
        public string TextStr;
        public string POSAppVersion;
    }

    /// <summary>
    /// The thread handle clsMessage.getThread holds for a COM caller; nothing in the library starts one.
    /// </summary>
    public class CallBackThread
    {
    }
}
