// Stand-in for PcPosClassLibrary, Pasargad's PC-POS library (a card terminal reached over the LAN).
// No terminal is here: SyncSale answers as the terminal would, from the request itself, through
// DataRecieved: an error for a bad amount or a missing address, otherwise reference and sequence numbers
// derived from the address, the amount and the time.
using System;

namespace PcPosClassLibrary
{
    public delegate void DataRecievedEventHandler(object sender, DataRecievedArgs e);

    public class DataRecievedArgs : EventArgs
    {
        public class RecievedData
        {
            public bool HasError { get; set; }
            public string ErrorMessage { get; set; }
            public string ReferenceNumber { get; set; }
            public string SequenceNumber { get; set; }
        }

        public RecievedData recievedData { get; set; }
    }

    public class PCPOS
    {
        private readonly int port;
        private readonly string ip;

        public event DataRecievedEventHandler DataRecieved;

        public PCPOS(int port, string ip) { this.port = port; this.ip = ip; }

        public void SyncSale(long amount)
        {
            DataRecievedArgs.RecievedData data = new DataRecievedArgs.RecievedData();
            if (amount <= 0)
            {
                data.HasError = true;
                data.ErrorMessage = "Invalid amount";
            }
            else if (string.IsNullOrEmpty(ip))
            {
                data.HasError = true;
                data.ErrorMessage = "No connection to the PC-POS";
            }
            else
            {
                long hash = (ip + ":" + port + "|" + amount + "|" + DateTime.Now.Ticks).GetHashCode() & 0x7fffffff;
                data.ReferenceNumber = DateTime.Now.ToString("yyMMdd") + (hash % 1000000).ToString("D6");
                data.SequenceNumber = (hash % 1000000).ToString("D6");
            }
            DataRecieved?.Invoke(this, new DataRecievedArgs { recievedData = data });
        }

        public void Finish() { }

        public void Close() { }
    }
}
