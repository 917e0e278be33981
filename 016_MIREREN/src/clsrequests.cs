namespace MIREREN
{
    /// <summary>
    /// The request of a class-1 message (SendMessage(1)); the same fields as clsMessage.request_s.
    /// </summary>
    public class clsrequests
    {
        public clsMessage.MsgType msgTyp;
        public string terminalID;
        public string amount;
        public string printStr;
        public string billID;
        public string paymentID;
        public string spServiceID;
        public int bankId;
        public bool MultiAccEnable;
        public string MultiAccData;
        public bool MultiAccTableVer;
        public string MultiAccTableVerData;
        public bool POSSerialEnable;
        public string POSSerialData;
    }
}
