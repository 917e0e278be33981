// Stand-in for POS_PC_v3, Behpardakht Mellat's PC-POS library (a card terminal reached over TCP/IP).
// No terminal is here: a purchase is answered as the terminal would, from the request itself: a bad amount
// is refused, a missing terminal address is a connection error, otherwise the sale succeeds with a trace
// number derived from the terminal, the invoice, the amount and the time.
using System;
using System.Globalization;

namespace POS_PC_v3
{
    public class Result
    {
        // Both spellings of each code are used by the program's two copies of its wrapper.
        public enum return_codes
        {
            Succeed = 0, Sale_Success = 0,
            WRONG_AMOUNT = 12, Amount_is_wrong = 12,
            USER_CANCEL = 13, trans_cancel = 13,
            COMMUNICATION_TIMEOUT = 20, No_line_connected = 20,
            COMMUNICATION_ERROR = 21, No_connection_is_available = 21,
            TRANSACTION_WORKING = 178
        }

        public int ReturnCode { get; set; }
        public string TraceNumber { get; set; }
    }

    public class Transaction
    {
        public class Connection
        {
            public string CommunicationType { get; set; }
            public int POSPC_TCPCOMMU_SocketRecTimeout { get; set; }
            public short POS_PORTtcp { get; set; }
            public string POS_IP { get; set; }
        }

        private readonly Connection connection;

        public Transaction(Connection connection) { this.connection = connection; }

        public Result Debits_Goods_And_Service(string payerId, string invoiceNo, string amount, string merchantMsg, string extra1, string extra2, bool printReceipt)
        {
            Result result = new Result();
            if (!decimal.TryParse(amount, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value) || value <= 0)
                result.ReturnCode = (int)Result.return_codes.WRONG_AMOUNT;
            else if (string.IsNullOrEmpty(connection?.POS_IP))
                result.ReturnCode = (int)Result.return_codes.COMMUNICATION_ERROR;
            else
            {
                result.ReturnCode = (int)Result.return_codes.Succeed;
                int hash = (connection.POS_IP + ":" + connection.POS_PORTtcp + "|" + invoiceNo + "|" + value + "|" + DateTime.Now.Ticks).GetHashCode();
                result.TraceNumber = ((hash & 0x7fffffff) % 1000000).ToString("D6");
            }
            return result;
        }
    }
}
