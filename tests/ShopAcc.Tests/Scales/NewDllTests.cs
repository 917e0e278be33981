using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NewDLL;
using SolrivelScale;
using Xunit;

namespace ShopAcc.Tests.Scales
{
    public class NewDllTests
    {
        /// <summary>
        /// NewDLL keeps a networked scale in the slot of its address's last octet, so the second
        /// scale stand-in connects from 127.0.0.2 (loopback, this machine).
        /// </summary>
        [Fact]
        public void TwoNetworkScalesAreIdentifiedAndAddressedBySlot()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            var found = new List<int>();
            var manager = new NewSolriVel(true, "127.0.0.1", port, "", 0, false);
            // The handlers add to found while the test polls its count, hence the lock.
            manager.FindScaleEvent += (scales, id) => { lock (found) found.Add(id); };
            using (var plus = new ScaleDevice { ModelName = "MDS20000", Version1 = 3 })
            using (var plain = new ScaleDevice { ModelName = "SL-15", Version1 = 2, Capacity = 500, SerialNumber = "S77" })
            {
                // The manager's listener may not be accepting yet, so the connection is retried
                // every 100 ms for up to 5 s.
                for (int i = 0; i < 50; i++)
                {
                    try { plus.Connect(port); break; }
                    catch (SocketException) { Thread.Sleep(100); }
                }
                plain.Connect(port, "127.0.0.2");
                for (int i = 0; i < 100 && found.Count < 2; i++)
                    Thread.Sleep(100);
                SolriVel.SolriVel one = manager.solriVels[1], two = manager.solriVels[2];
                // Boxed values must match in type as well as value, hence 3u and (ushort)500.
                Assert.Equal(new object[] { "MDS20000", 3u, true, "SL-15", 2u, (ushort)500, "S77", true },
                    new object[] { one.ModelName, one.Version1, one.isActive, two.ModelName, two.Version1, two.MemoryCapacity, two.SerialNumber, two.isActive });
                Assert.True(two._SetKala(5, true, "نان", 8, "00000005", 0, 4000, 1, 1402, 1, 1, 1402, 12, 1, 0, ""));
                Assert.Equal("نان", plain.Items[5].Name);
                // Slot 2 holds only the second device's link, so the first device receives
                // nothing.
                Assert.Empty(plus.Items);
                manager.Dispose();
            }
        }
    }
}
