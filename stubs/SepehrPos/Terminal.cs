// Stand-in for the Sepehr PC-POS card terminal (a device, not rebuilt): listens on 127.0.0.1, reads the
// requests MIREREN.clsMessage sends (bank name, MTI, terminal id, amount, STAN, print text, additional
// data, DES MAC), checks the MAC, and answers the framed reply the library parses: three ASCII digits
// giving the payload length, then bank name, MTI, response codes, terminal id, amount and STAN echoed,
// PAN, trace and approval numbers derived from them, date/time, serial, and an 8-byte signature.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace SepehrPos
{
    public class Terminal : IDisposable
    {
        private readonly TcpListener listener;
        /// <summary>MTIs of the messages read, in order ("0200" sale, "0300" cancel...).</summary>
        public readonly List<string> Received = new List<string>();
        /// <summary>What the bank switch answers a purchase ("00" approves).</summary>
        public string SwitchResponseCode = "00";
        public string Serial = "000000000001";

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public Terminal(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose() { listener.Stop(); }

        public static void Main(string[] args)
        {
            using (new Terminal(args.Length > 0 ? int.Parse(args[0]) : 8888)) Thread.Sleep(Timeout.Infinite);
        }

        private void Serve()
        {
            try
            {
                while (true)
                    using (TcpClient c = listener.AcceptTcpClient())
                        Handle(c.GetStream(), c.Client);
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { } // Dispose stopped the listener between two accepts
        }

        private void Handle(NetworkStream s, Socket sock)
        {
            s.ReadTimeout = 10000;
            try
            {
                while (true)
                {
                    byte[] head = Read(s, 16);
                    string mti = Ascii(head, 12, 4);
                    lock (Received) Received.Add(mti);
                    if (mti == "0300" || mti == "0100") continue;
                    byte[] fixd = Read(s, 26), plen = Read(s, 3);
                    byte[] print = Read(s, Ascii(plen, 0, 3) == "   " ? 21 : int.Parse(Ascii(plen, 0, 3)));
                    byte[] alen = Read(s, 2);
                    byte[] add = Read(s, int.Parse(alen[0].ToString("X2") + alen[1].ToString("X2")));
                    byte[] mac = Read(s, 8);
                    byte[] msg = head.Concat(fixd).Concat(plen).Concat(print).Concat(alen).Concat(add).ToArray();
                    string tid = Ascii(fixd, 0, 8), amount = Ascii(fixd, 8, 12), stan = Ascii(fixd, 20, 6);
                    // The cardholder's time at the terminal: a cancel (or close) from the PC ends the purchase.
                    if (sock.Poll(200000, SelectMode.SelectRead)) continue;
                    string code = Mac(msg, tid).SequenceEqual(mac) ? "00" : "50";
                    DateTime now = DateTime.Now;
                    string body = Ascii(head, 0, 12) + mti + code + SwitchResponseCode + tid + amount + stan
                        + ("603799******" + stan.Substring(2)).PadRight(19) + now.ToString("HHmmss") + now.ToString("yyyyMMdd")
                        + tid.Substring(2) + stan + ((long.Parse(stan) * 7919 + long.Parse(amount)) % 1000000).ToString("D6");
                    byte[] reply = Encoding.ASCII.GetBytes(body).Concat(new byte[2]).Concat(Encoding.ASCII.GetBytes(Serial)).ToArray();
                    reply = reply.Concat(Mac(reply, tid)).ToArray();
                    byte[] framed = Encoding.ASCII.GetBytes(reply.Length.ToString("D3")).Concat(reply).ToArray();
                    s.Write(framed, 0, framed.Length);
                }
            }
            catch (IOException) { }
        }

        private static string Ascii(byte[] b, int at, int n) { return Encoding.ASCII.GetString(b, at, n); }

        private static byte[] Read(Stream s, int n)
        {
            byte[] b = new byte[n];
            for (int r = 0, k; r < n; r += k)
                if ((k = s.Read(b, r, n - r)) <= 0) throw new EndOfStreamException();
            return b;
        }

        /// <summary>DES CBC-MAC (zero IV, zero padding), its key the bytes at 12 + each hex digit of the terminal id.</summary>
        private static byte[] Mac(byte[] data, string tid)
        {
            byte[] key = tid.Select(c => data[12 + Convert.ToInt32(c.ToString(), 16)]).ToArray();
            DES des = DES.Create();
            des.Padding = PaddingMode.Zeros;
            byte[] enc = des.CreateEncryptor(key, new byte[8]).TransformFinalBlock(data, 0, data.Length);
            return enc.Skip(enc.Length - 8).ToArray();
        }
    }
}
