// Stand-in for SSP1126.PcPos, Saman Kish's PC-POS library (a card terminal reached over the LAN).
// No terminal is here: a purchase is answered as the terminal would, from the request itself: "13" for a
// bad amount, "91" when no terminal address was set, otherwise "00" with trace and reference numbers
// derived from the terminal address, the amount and the time. The answer is returned and, in Async mode,
// also raised through PosResultReceived.
using System;
using System.Globalization;

namespace SSP1126.PcPos.Infrastructure
{
    public enum TransactionType { Purchase, MultiPurchase, CanceledPurchase, CompletedMutliPurchase, Reverse, TimeOutDebitReverseSettleMulti, TimeOutDebitSettleMulti }
    public enum AsyncType { Sync, Async }
    public enum MediaType { Lan, LAN = Lan }
    public enum ResponseLanguage { }
    public enum AccountType { }
    public enum ReportAction { }
    public enum ReportFilterType { }
    public enum MultiPurchaseID { }

    public delegate void SSPPosResultReceivedDelegate(PosResult posResult);

    public class PosResult
    {
        public string ResponseCode { get; set; }
        public string TraceNumber { get; set; }
        public string RRN { get; set; }
        public string TxnDate { get; set; }
        public string TerminalId { get; set; }
        public string SerialId { get; set; }
        public string ReqAmount { get; set; }
        public string CardNumberMask { get; set; } = "";
        public string CardNumberHash_Sha1 { get; set; } = "";
    }
}

namespace SSP1126.PcPos.BaseClasses
{
    using SSP1126.PcPos.Infrastructure;

    public class PcPosFactory
    {
        private string lan;
        private AsyncType asyncType;
        private TransactionType transactionType;

        public event SSPPosResultReceivedDelegate PosResultReceived;

        public void SetLan(string ip) { lan = ip; }

        public void Initialization(ResponseLanguage language, int timeout, AsyncType asyncType) { this.asyncType = asyncType; }

        public TransactionType GetTransactionType() { return transactionType; }

        public PosResult PcStarterPurchase(string amount, string payerId, string a3, string a4, string a5, string a6, string a7, int a8, string a9, long a10)
        {
            transactionType = TransactionType.Purchase;
            PosResult result = new PosResult { ReqAmount = amount };
            if (!decimal.TryParse(amount, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value) || value <= 0)
                result.ResponseCode = "13";
            else if (string.IsNullOrEmpty(lan))
                result.ResponseCode = "91";
            else
            {
                DateTime now = DateTime.Now;
                long hash = (lan + "|" + value + "|" + now.Ticks).GetHashCode() & 0x7fffffff;
                result.ResponseCode = "00";
                result.TraceNumber = (hash % 1000000).ToString("D6");
                result.RRN = now.ToString("yyMMdd") + (hash % 1000000).ToString("D6");
                result.TxnDate = now.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
                result.TerminalId = ((lan.GetHashCode() & 0x7fffffff) % 100000000).ToString("D8");
                result.SerialId = result.TerminalId;
            }
            if (asyncType == AsyncType.Async)
                PosResultReceived?.Invoke(result);
            return result;
        }
    }
}
