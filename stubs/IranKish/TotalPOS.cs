// Stand-in for Kiccc.Ing.PcPos, Iran Kish's PC-POS library (Total service, a card terminal on the LAN).
// No terminal is here: Sale answers as the terminal would, from the request itself, with the JSON the
// library returns: RespCode 201/202/203 when the serial, terminal or acceptor number is missing, 100 for a
// bad amount, otherwise "00" with trace and RRN numbers derived from the terminal, the amount and the time.
using System;
using System.Globalization;
using Newtonsoft.Json;

namespace Kiccc.Ing.PcPos.Core
{
    public interface IntractingCore
    {
        string Sale(string amount);
    }
}

namespace Kiccc.Ing.PcPos.TotalPOS
{
    public class Total : Kiccc.Ing.PcPos.Core.IntractingCore
    {
        private string serialNo, acceptorNo, terminalId, ip;
        private int port;

        public void InitiateService(string serialNo, string acceptorNo, string terminalId, string ip, int port, int timeout)
        {
            this.serialNo = serialNo; this.acceptorNo = acceptorNo; this.terminalId = terminalId; this.ip = ip; this.port = port;
        }

        public string Sale(string amount)
        {
            string code;
            if (string.IsNullOrEmpty(serialNo)) code = "201";
            else if (string.IsNullOrEmpty(terminalId)) code = "202";
            else if (string.IsNullOrEmpty(acceptorNo)) code = "203";
            else if (!decimal.TryParse(amount, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value) || value <= 0) code = "100";
            else code = "00";
            DateTime now = DateTime.Now;
            string trace = code == "00" ? (((terminalId + "|" + ip + ":" + port + "|" + amount + "|" + now.Ticks).GetHashCode() & 0x7fffffff) % 1000000).ToString("D6") : "";
            return JsonConvert.SerializeObject(new
            {
                ActionResult = code == "00" ? "Success" : "Failed",
                Description = code == "00" ? "Approved" : "Declined",
                Result = new
                {
                    RRN = code == "00" ? now.ToString("yyMMdd") + trace : "",
                    RespCode = code,
                    SerialNo = serialNo,
                    TransactionDate = now.ToString("yyyyMMdd", CultureInfo.InvariantCulture),
                    TransactionTime = now.ToString("HHmmss", CultureInfo.InvariantCulture),
                    Amount = amount,
                    TerminalId = terminalId,
                    TraceNo = trace,
                    Pan = "",
                    PaymentlId = "",
                    CRCResponse = ""
                }
            });
        }
    }
}
