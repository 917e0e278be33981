// Stand-in for Sadad.PcPos.Core, Sadad's PC-POS library (a card terminal reached over the network).
// No terminal is here: a sale is answered as the terminal would, from the request itself. Without a
// terminal address the device status is 2 (not connected); otherwise the status is 4 (done) and the bank
// answer is "13" for a bad amount or "00" with a transaction number derived from the address, the amount
// and the time.
using System;
using System.Globalization;

namespace Sadad.PcPos.Core
{
    public enum PcPosConnectionType { Lan, Network, TCPIP, Tcp }

    public class PosResult
    {
        public string PcPosStatus { get; set; }
        public int PcPosStatusCode { get; set; }
        public string ResponseCode { get; set; }
        public string ResponseCodeMessage { get; set; }
        public string TransactionNo { get; set; }
    }

    public class PcPosBusiness
    {
        public string Ip { get; set; }
        public int Port { get; set; }
        public PcPosConnectionType ConnectionType { get; set; }
        public string Amount { get; set; }

        public void ClearAmount() { Amount = null; }
        public void ClearBillInfo() { }
        public void ClearCardInfo() { }
        public void ClearMultiAccountData() { }
        public void ClearMultiSaleId() { }
        public void ClearOrderId() { }
        public void ClearSaleId() { }

        public PosResult SyncSaleTransaction()
        {
            PosResult result = new PosResult();
            if (string.IsNullOrEmpty(Ip))
            {
                result.PcPosStatusCode = 2;
                result.PcPosStatus = "PC-POS is not connected";
                return result;
            }
            result.PcPosStatusCode = 4;
            result.PcPosStatus = "Transaction done";
            if (!decimal.TryParse(Amount, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value) || value <= 0)
            {
                result.ResponseCode = "13";
                result.ResponseCodeMessage = "Invalid amount";
                return result;
            }
            result.ResponseCode = "00";
            result.ResponseCodeMessage = "Approved";
            result.TransactionNo = (((Ip + ":" + Port + "|" + value + "|" + DateTime.Now.Ticks).GetHashCode() & 0x7fffffff) % 1000000).ToString("D6");
            return result;
        }
    }
}
