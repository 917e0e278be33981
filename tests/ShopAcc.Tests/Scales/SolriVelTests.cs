using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using SolrivelScale;
using Xunit;

namespace ShopAcc.Tests.Scales
{
    /// <summary>SolriVel over TCP (serial ports cannot be had here): the PC listens, the scale connects.</summary>
    public class SolriVelTests
    {
        /// <summary>
        /// Blocks until the scale side has connected, so it must be called after Connect.
        /// </summary>
        static SolriVel.SolriVel PcSide(TcpListener listener, bool isNewProtocol)
        {
            TcpClient client = listener.AcceptTcpClient();
            return new SolriVel.SolriVel(true, "", "127.0.0.1", ref client, 0, isNewProtocol);
        }

        static TcpListener Listen()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            return listener;
        }

        static int Port(TcpListener l) => ((IPEndPoint)l.LocalEndpoint).Port;

        /// <summary>
        /// Loops because one Read may return fewer bytes than asked. A zero return means the peer
        /// closed, and it is reported as EndOfStreamException.
        /// </summary>
        static byte[] Read(NetworkStream s, int count)
        {
            var b = new byte[count];
            for (int got = 0, n; got < count; got += n)
                if ((n = s.Read(b, got, count - got)) == 0)
                    throw new System.IO.EndOfStreamException();
            return b;
        }

        static bool SetCheese(SolriVel.SolriVel s) => s._SetKala(Code: 12, Active: true, DesK: "پنیر لیقوان", LenBarcode: 8, Barcode: "12345678", Vaziat: 0,
            FiForoosh: 250000, Gorooh: 1, YearTarikhTolid: 1402, MonthTarikhTolid: 1, DayTarikhTolid: 1, YearTarikhEngheza: 1402,
            MonthTarikhEngheza: 12, DayTarikhEngheza: 1, GoroohTakhfif: 0, Sharh: "تازه");

        [Fact]
        public void ItemSentWithSetKalaIsAcknowledgedAndKeptByTheScale()
        {
            var listener = Listen();
            using (var scale = new ScaleDevice())
            {
                scale.Connect(Port(listener));
                var s = PcSide(listener, true);
                Assert.True(SetCheese(s));
                Item item = scale.Items[12];
                // Expires is the engheza year, month and day joined by slashes. The expected name
                // differs in some letters from DesK, so the text is checked as the device stored
                // it, not as it was sent.
                Assert.Equal(new object[] { "پنير ليقوان", "12345678", 250000L, "تازه", "1402/12/1", 0 },
                    new object[] { item.Name, item.Barcode, item.Price, item.Sharh, item.Expires, scale.BadFrames });
                s.Dispose();
            }
            listener.Stop();
        }

        [Fact]
        public void AckWithWrongChecksumIsRefused()
        {
            var listener = Listen();
            using (var scale = new ScaleDevice { CorruptReplies = true })
            {
                scale.Connect(Port(listener));
                var s = PcSide(listener, true);
                Assert.False(SetCheese(s));
                // Both flags together show the failure came from the reply's checksum rather than
                // from no reply arriving.
                Assert.True(s.WrongAck && !s.STimedOut);
                s.Dispose();
            }
            listener.Stop();
        }

        [Fact]
        public void ScaleClosingTheLinkEndsTheListener()
        {
            var listener = Listen();
            var scaleSide = new TcpClient();
            scaleSide.Connect(IPAddress.Loopback, Port(listener));
            var s = PcSide(listener, true);
            scaleSide.Close();
            // Polls for up to 5 s for the PC side to notice the closed link and clear started.
            for (int i = 0; i < 50 && s.started; i++)
                Thread.Sleep(100);
            Assert.False(s.started);
            s.Dispose();
            listener.Stop();
        }

        [Fact]
        public void NewAndOldFramesCarryTheirChecksums()
        {
            var listener = Listen();
            using (var scaleSide = new TcpClient())
            {
                scaleSide.Connect(IPAddress.Loopback, Port(listener));
                // Makes a missing frame fail Read after 3 s instead of hanging the test.
                scaleSide.ReceiveTimeout = 3000;
                NetworkStream net = scaleSide.GetStream();
                var s = PcSide(listener, false);
                // New version: {77, BSD of bytes 2.., length 5, activate 100, quantity}; sent without waiting.
                s.NewVersion = true;
                Assert.True(s.ActivateScale(3, false));
                Assert.Equal(new byte[] { 77, 0x76, 5, 100, 3 }, Read(net, 5));
                // Old: 5-byte groups, each closed by the CRC-8 of its four bytes; waits for the 0xAA reply.
                s.NewVersion = false;
                // Runs in a Task because the old protocol blocks until the reply written below
                // arrives.
                Task<bool> activate = Task.Run(() => s.ActivateScale(3, false));
                Assert.Equal(new byte[] { 0, 0, 0x13, 1, 0x6f, 0xAA, 0, 0, 0, 0x63 }, Read(net, 10));
                net.Write(new byte[] { 0, 0, 170, 1, 0x9d, 19, 0, 0, 0, 0x5d }, 0, 10);
                Assert.True(activate.Result);
                s.Dispose();
            }
            listener.Stop();
        }

        [Fact]
        public void ReplyArrivingInPiecesIsJoinedByItsLengthByte()
        {
            var listener = Listen();
            using (var scaleSide = new TcpClient())
            {
                scaleSide.Connect(IPAddress.Loopback, Port(listener));
                scaleSide.ReceiveTimeout = 3000;
                NetworkStream net = scaleSide.GetStream();
                var s = PcSide(listener, true);
                Task<bool> query = Task.Run(() => s._GetScaleModel());
                Assert.Equal(new byte[] { 77, 0x2f, 4, 45 }, Read(net, 4));
                // Length byte 12 counts the whole reply: 4 header bytes plus the 8 ASCII bytes of
                // the model name.
                byte[] reply = new byte[] { 88, 0, 12, 46 }.Concat(Encoding.ASCII.GetBytes("MDS20000")).ToArray();
                // Byte 1 is still 0 when Bsd runs over the reply, and then it receives the result.
                reply[1] = ScaleDevice.Bsd(reply);
                net.Write(reply, 0, 6);
                Thread.Sleep(200);
                // After half the reply and 200 ms, the query must still be waiting for the rest.
                Assert.False(query.IsCompleted);
                net.Write(reply, 6, 6);
                Assert.True(query.Result);
                Assert.Equal("MDS20000", s.ModelName);
                s.Dispose();
            }
            listener.Stop();
        }
    }
}
