// Stand-in for a Solrivel scale, the device SolriVel talks to; the device itself is not rebuilt.
// Like a networked scale it connects to the PC's listener (here on 127.0.0.1), checks each frame's
// checksum, answers version/model/capacity queries from its settings, acknowledges writes and keeps
// the items and the clock it is sent. Frames as SolriVel sends them: new layout
// [77, BSD checksum, total length, command, data], answered [88, checksum, length, reply, data];
// old layout 5-byte groups of four bytes and their CRC-8, header {0, 0, command, data count, CRC}.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SolrivelScale
{
    public class Item
    {
        public short Code;
        public bool Active;
        public long Price;
        public byte Group;
        public string Made, Expires, Barcode, Name, Sharh;
    }

    public class ScaleDevice : IDisposable
    {
        public string ModelName = "MDS20000";
        public ushort Version1 = 1, Version2 = 0, Capacity = 1000;
        public string SerialNumber = "1";
        /// <summary>Set to send every reply with a wrong checksum.</summary>
        public bool CorruptReplies;
        public readonly Dictionary<short, Item> Items = new Dictionary<short, Item>();
        public string Clock;
        public int BadFrames;
        private TcpClient client;
        private static readonly Encoding Enc = Encoding.GetEncoding(1256);

        /// <summary>Connects to the PC from localAddress (a loopback address, one per scale).</summary>
        public void Connect(int port, string localAddress = "127.0.0.1")
        {
            client = new TcpClient(new IPEndPoint(IPAddress.Parse(localAddress), 0));
            client.Connect(IPAddress.Loopback, port);
            new Thread(Run) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            client?.Close();
        }

        public static byte Bsd(byte[] f)
        {
            int sum = 0;
            for (int i = 2; i < f[2]; i++)
                sum = (((sum >> 1) | ((sum & 1) << 7)) + f[i]) & 0xff;
            return (byte)sum;
        }

        public static byte Crc(byte[] f, int at)
        {
            int crc = 0;
            for (int j = at; j < at + 4; j++)
            {
                crc ^= f[j];
                for (int i = 0; i < 8; i++)
                    crc = (crc & 0x80) != 0 ? ((crc << 1) ^ 0x07) & 0xff : (crc << 1) & 0xff;
            }
            return (byte)crc;
        }

        private void Run()
        {
            var buffer = new List<byte>();
            var chunk = new byte[2048];
            try
            {
                NetworkStream stream = client.GetStream();
                int n;
                while ((n = stream.Read(chunk, 0, chunk.Length)) > 0)
                {
                    buffer.AddRange(chunk.Take(n));
                    byte[] reply;
                    while ((reply = TakeFrame(buffer)) != null)
                        if (reply.Length > 0)
                            stream.Write(reply, 0, reply.Length);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Null while the frame is incomplete; an empty array when there is nothing to answer.</summary>
        private byte[] TakeFrame(List<byte> buffer)
        {
            if (buffer.Count < 4)
                return null;
            bool isNew = buffer[0] == 77;
            if (!isNew && buffer[0] != 0)
            {
                BadFrames++;
                buffer.Clear();
                return null;
            }
            int len = isNew ? buffer[2] : 5 + (buffer[3] + 3) / 4 * 5;
            if (buffer.Count < len)
                return null;
            byte[] f = buffer.Take(len).ToArray();
            buffer.RemoveRange(0, len);
            bool valid = isNew ? len >= 4 && f[1] == Bsd(f) : Enumerable.Range(0, len / 5).All(g => f[g * 5 + 4] == Crc(f, g * 5));
            if (!valid)
            {
                BadFrames++;
                return new byte[0];
            }
            byte cmd = isNew ? f[3] : f[2];
            byte[] data = isNew ? f.Skip(4).ToArray() : Enumerable.Range(0, f[3]).Select(i => f[5 + i / 4 * 5 + i % 4]).ToArray();
            byte[] answer = Answer(cmd, data, out byte replyCmd);
            return answer == null ? new byte[0] : Frame(isNew, replyCmd, answer);
        }

        private byte[] Answer(byte cmd, byte[] d, out byte replyCmd)
        {
            replyCmd = 170;
            switch (cmd)
            {
                case 37:
                    replyCmd = 38;
                    return BitConverter.GetBytes(Version1).Concat(BitConverter.GetBytes(Version2)).ToArray();
                case 45:
                    replyCmd = 46;
                    return Enc.GetBytes(ModelName);
                case 15:
                    replyCmd = 16;
                    return BitConverter.GetBytes(Capacity).Concat(Enc.GetBytes(SerialNumber)).ToArray();
                case 18:
                    // New order: year(2) month day weekday hour minute second; old: minute hour day month year(2).
                    Clock = d.Length == 8 ? $"{BitConverter.ToUInt16(d, 0)}/{d[2]}/{d[3]} {d[5]}:{d[6]}:{d[7]}" : $"{BitConverter.ToUInt16(d, 4)}/{d[3]}/{d[2]} {d[1]}:{d[0]}";
                    return new[] { cmd };
                case 101:
                    var item = new Item { Code = BitConverter.ToInt16(d, 0), Active = d[2] == 1, Price = BitConverter.ToInt64(d, 4), Group = d[12] };
                    item.Made = $"{BitConverter.ToInt16(d, 13)}/{d[15]}/{d[16]}";
                    item.Expires = $"{BitConverter.ToInt16(d, 17)}/{d[19]}/{d[20]}";
                    int at = 23;
                    string[] texts = new string[3];
                    for (int i = 0; i < 3; at += 1 + d[at], i++)
                        texts[i] = Enc.GetString(d, at + 1, d[at]);
                    item.Barcode = texts[0];
                    item.Name = texts[1];
                    item.Sharh = texts[2];
                    lock (Items)
                        Items[item.Code] = item;
                    return new[] { cmd };
                case 19:
                case 100:
                    return new[] { cmd };
            }
            return null;
        }

        private byte[] Frame(bool isNew, byte replyCmd, byte[] data)
        {
            byte[] f;
            if (isNew)
            {
                f = new byte[] { 88, 0, (byte)(4 + data.Length), replyCmd }.Concat(data).ToArray();
                f[1] = Bsd(f);
            }
            else
            {
                f = new byte[5 + (data.Length + 3) / 4 * 5];
                f[2] = replyCmd;
                f[3] = (byte)data.Length;
                for (int i = 0; i < data.Length; i++)
                    f[5 + i / 4 * 5 + i % 4] = data[i];
                for (int g = 0; g < f.Length; g += 5)
                    f[g + 4] = Crc(f, g);
            }
            if (CorruptReplies)
                f[isNew ? 1 : 4] ^= 0xff;
            return f;
        }
    }
}
