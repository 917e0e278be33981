// Stand-in for Intek.PcPosLibrary (the PC-POS library used for the Novin and Parsian terminals).
// No terminal is here: send_transaction answers as the terminal would, from the request itself, and raises
// GetResponse with the raw answer. Each Response field reads as a 2-letter tag, a 3-digit length and the
// value; the response code is "13" for a bad amount, "91" without a terminal address, otherwise "00" with
// trace, RRN and serial numbers derived from the address, the amount and the time.
using System;
using System.Globalization;

namespace Intek.PcPosLibrary
{
    public class PCPOS
    {
        public enum cnType { LAN, Lan, Network, USB, WiFi }

        public delegate void ResponseEventHandler(string raw_response);

        public class ResponseData
        {
            internal string Amount = "", Pan = "", TerminalId = "", TraceNo = "", Date = "", DateTime = "", Resp = "", Rrn = "", Serial = "";

            private static string Field(string tag, string value) { return tag + value.Length.ToString("D3") + value; }

            public string GetAmount() { return Field("AM", Amount); }
            public string GetPANID() { return Field("PN", Pan); }
            public string GetTerminalID() { return Field("TI", TerminalId); }
            public string GetTraceNo() { return Field("TN", TraceNo); }
            public string GetTrxnDate() { return Field("DT", Date); }
            public string GetTrxnDateTime() { return Field("TM", DateTime); }
            public string GetTrxnResp() { return Field("RS", Resp); }
            public string GetTrxnRRN() { return Field("RN", Rrn); }
            public string GetTrxnSerial() { return Field("SR", Serial); }

            internal string Raw()
            {
                return GetTrxnResp() + GetAmount() + GetPANID() + GetTerminalID() + GetTraceNo() + GetTrxnDate() + GetTrxnDateTime() + GetTrxnRRN() + GetTrxnSerial();
            }
        }

        public string Amount { get; set; }
        public string PrCode { get; set; }
        public cnType ConnectionType { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }
        public ResponseData Response { get; private set; } = new ResponseData();

        public event ResponseEventHandler GetResponse;

        public void send_transaction()
        {
            ResponseData r = new ResponseData { Amount = Amount ?? "" };
            if (!decimal.TryParse(Amount, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value) || value <= 0)
                r.Resp = "13";
            else if (string.IsNullOrEmpty(Ip))
                r.Resp = "91";
            else
            {
                DateTime now = DateTime.Now;
                long hash = (Ip + ":" + Port + "|" + PrCode + "|" + value + "|" + now.Ticks).GetHashCode() & 0x7fffffff;
                r.Resp = "00";
                r.TerminalId = ((Ip.GetHashCode() & 0x7fffffff) % 100000000).ToString("D8");
                r.TraceNo = (hash % 1000000).ToString("D6");
                r.Date = now.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                r.DateTime = now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
                r.Rrn = now.ToString("yyMMdd") + r.TraceNo;
                r.Serial = (hash % 100000000).ToString("D8");
            }
            Response = r;
            GetResponse?.Invoke(r.Raw());
        }
    }
}
