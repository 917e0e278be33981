/*
 * Tests the Sepehr card-terminal client in MIREREN against a local Terminal whose Port the client
 * is pointed at. A sale is sent with SendMessage, then the return code, the parsed response fields
 * and the stan counter kept in the registry under PCPOS_Settings are checked. Separate tests cover
 * a switch decline, the cancel timeout and a terminal already holding another connection. The last
 * tests cover the stdDES routine and the Iran System text conversion.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Win32;
using MIREREN;
using SepehrPos;
using Xunit;

namespace ShopAcc.Tests.Mireren
{
    public class SepehrTests
    {
        const string Settings = @"HKEY_CURRENT_USER\PCPOS_Settings";

        // As SepehrPay.Payment sends it: a class-1 sale to the terminal at the registry's address.
        static clsMessage Purchase(Terminal pos, string amount, int cancelTimeout, out int ret)
        {
            new clsCommunication { ConnType = 1, IPAddress = "127.0.0.1", IPPort = pos.Port };
            clsMessage msg = new clsMessage { CancelTimeout = cancelTimeout };
            msg.crequest = new clsrequests { msgTyp = clsMessage.MsgType.Sale, bankId = 1, terminalID = "66079635", amount = amount, printStr = "", POSSerialData = "", MultiAccTableVerData = "" };
            // SendMessage runs on the thread pool, so a hang fails the test after 10 seconds
            // instead of blocking it; ret is its return code.
            Task<int> t = Task.Run(() => msg.SendMessage(1));
            Assert.True(t.Wait(10000), "no answer in time");
            ret = t.Result;
            return msg;
        }

        /// <summary>
        /// Reads the stan from the registry, or 000001 when the value is missing.
        /// </summary>
        static string Stan() { return (string)Registry.GetValue(Settings, "stan", "000001") ?? "000001"; }

        [Fact]
        public void PurchaseIsSentAndItsReplyParsed()
        {
            using (Terminal pos = new Terminal(0))
            {
                string stan = Stan();
                clsMessage msg = Purchase(pos, "250000", 100000, out int ret);
                Assert.Equal(0, ret);
                Assert.Equal("00", msg.cresponse.AppResponseCode); // the terminal verified the MAC
                Assert.Equal("000000250000", msg.cresponse.Amount);
                Assert.Equal(stan, msg.cresponse.STAN);
                Assert.Equal("603799******" + stan.Substring(2), msg.cresponse.PAN.Trim());
                // The trace number is the last six digits of the terminal ID 66079635 followed by
                // the stan.
                Assert.Equal("079635" + stan, msg.cresponse.SystemTraceNumber);
                // A completed sale moves the stored stan on by one, kept six digits wide; for
                // example, 000041 becomes 000042.
                Assert.Equal((long.Parse(stan) + 1).ToString("D6"), Stan());
            }
        }

        [Fact]
        public void SwitchDeclineOfAnApprovedPurchaseGives98()
        {
            using (Terminal pos = new Terminal(0) { SwitchResponseCode = "51" })
            {
                clsMessage msg = Purchase(pos, "1000", 100000, out int ret);
                Assert.Equal(98, ret);
                Assert.Equal("98", msg.cresponse.AppResponseCode);
            }
        }

        [Fact]
        public void CancelTimeoutSendsCancelAndGives5()
        {
            using (Terminal pos = new Terminal(0))
            {
                string stan = Stan();
                // A cancel timeout of 0 gives up at once with ret 5, and the stan must not
                // advance.
                Purchase(pos, "1000", 0, out int ret);
                Assert.Equal(5, ret);
                // The loop polls for up to about two seconds until the terminal has received both
                // the sale request and the cancel.
                for (int i = 0; i < 100 && pos.Received.Count < 2; i++) Thread.Sleep(20);
                Assert.Equal(new[] { "0200", "0300" }, pos.Received);
                Assert.Equal(stan, Stan());
            }
        }

        [Fact]
        public void BusyTerminalThatSendsNoReplyIsCancelledAfterTheTimeout()
        {
            using (Terminal pos = new Terminal(0))
            using (var other = new System.Net.Sockets.TcpClient("127.0.0.1", pos.Port))
            {
                Purchase(pos, "1000", 1, out int ret);
                Assert.Equal(5, ret);
            }
        }

        [Fact]
        public void StdDesMatchesKnownVector()
        {
            // Parses the first 16 hex characters into 8 bytes.
            Func<string, byte[]> hex = h => Enumerable.Range(0, 8).Select(i => Convert.ToByte(h.Substring(2 * i, 2), 16)).ToArray();
            byte[] dst = new byte[8];
            // stdDES writes its result for the given block and key into dst, which is compared
            // with a fixed expected block.
            Encryption.stdDES(dst, hex("0123456789ABCDEF"), hex("133457799BBCDFF1"));
            Assert.Equal(hex("85E813540F0AB405"), dst);
        }

        [Fact]
        public void IranSystemRoundTrip()
        {
            string text = "سلام خرید ۱۲۰ تومان، با تشکر";
            var hexes = new clsIranSystem().get_Unicode_To_IranSystem(text);
            // The first and last entries of the converted list are dropped and the rest are parsed
            // as bytes. The first three bytes are fixed, and converting back must give the
            // original text.
            byte[] bytes = hexes.Skip(1).Take(hexes.Count - 2).Select(h => Convert.ToByte(h, 16)).ToArray();
            Assert.Equal(new byte[] { 0xA8, 0xF2, 0xF4 }, bytes.Take(3));
            Assert.Equal(text, new clsIranSytemToUnicode().ConvertToUTF(bytes, bytes.Length));
        }
    }
}
