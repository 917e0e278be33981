/*
 * Tests the licence data. CustomersBLL stores its record encrypted in Reg.dll beside the program.
 * CheckRegistery shows a registration form, answered here by a timer, then asks a licence server
 * whose address comes from the SHOPACC_LICENCE_SERVER variable. Every failed check must leave no
 * licence file.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using AlriLio.RegData;
using AlriLio.RegForms;
using Xunit;

namespace ShopAcc.Tests.Licence
{
    public class LicenceTests
    {
        static readonly string RegFile = Path.Combine(Application.StartupPath, "Reg.dll");

        [Fact]
        public void LicenceFileRoundTripsEncrypted()
        {
            File.Delete(RegFile);
            try
            {
                // With the file deleted, Get returns null rather than an empty record.
                Assert.Null(CustomersBLL.Get());
                CustomersBLL.Set(new CustomersBLL
                {
                    SoftwareCode = "1234567890ABCDEFGHI", StoreName = "فروشگاه نمونه", StoreAddress = "تهران", Phone = "021-1234",
                    CustomerModels = new List<CustomerModelsBLL> { new CustomerModelsBLL { ModolsID = 3, IsActive = true } },
                    Reg = new List<RegBLL> { new RegBLL { ID = 7, Serial = "s" } }
                });
                // The property name must not appear in the raw file, while nested lists and
                // Persian text still read back.
                Assert.DoesNotContain("StoreName", File.ReadAllText(RegFile));

                var back = CustomersBLL.Get();
                Assert.Equal("فروشگاه نمونه", back.StoreName);
                Assert.Equal("تهران", back.StoreAddress);
                Assert.Equal(3, back.CustomerModels[0].ModolsID);
                Assert.Equal(7, back.Reg[0].ID);
            }
            finally { File.Delete(RegFile); }
        }

        [Fact]
        public void CheckRefusedWhenRegistrationIsCancelled()
        {
            File.Delete(RegFile);
            // Cancelling the registration form must give a non-empty message.
            Assert.NotEqual("", AnswerForm(null, null, CustomersBLL.CheckRegistery));
            Assert.False(File.Exists(RegFile));
        }

        [Fact]
        public void CheckRefusedWhenNoLicenceServerListens()
        {
            // Port 0 lets the system pick a free port, and stopping the listener leaves nothing on
            // it. The connection is then refused, which surfaces as a SqlException.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            PointLicenceServerAt("127.0.0.1," + port);
            File.Delete(RegFile);
            Assert.ThrowsAny<SqlException>(() => AnswerForm("1234567890ABCDEFGHI", "5", CustomersBLL.CheckRegistery));
            Assert.False(File.Exists(RegFile));
        }

        [Fact]
        public void CheckRefusedByTheLicenceServerStandIn()
        {
            PointLicenceServerAt(ShopAcc.Tests.SqlServer.StandIn.Server);
            File.Delete(RegFile);
            // The server answers but rejects registration ID 5, so the message must start with the
            // wrong-serial text.
            Assert.StartsWith("سریال وارد شده نادرست است", AnswerForm("1234567890ABCDEFGHI", "5", CustomersBLL.CheckRegistery));
            Assert.False(File.Exists(RegFile));
        }

        // The setting ServerProp reads once; its initializer runs again so each test gets its own server.
        static void PointLicenceServerAt(string dataSource)
        {
            Environment.SetEnvironmentVariable("SHOPACC_LICENCE_SERVER", dataSource);
            // Invoking the type initializer by reflection reruns ServerProp's static setup, so it
            // reads the variable just set.
            typeof(CustomersBLL).Assembly.GetType("AlriLio.RegData.ServerProp").TypeInitializer.Invoke(null, null);
        }

        // Fills the registration form the check shows, then presses OK (or Cancel when code is null).
        static string AnswerForm(string code, string regId, Func<string> check)
        {
            // The check shows the form modally. This WinForms timer ticks inside that modal loop,
            // waits until the form is open, stops itself and answers only once.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var frm = Application.OpenForms.OfType<FrmRegistery>().FirstOrDefault();
                if (frm == null) return;
                timer.Stop();
                if (code == null) { ((Button)frm.Controls["btnCancel"]).PerformClick(); return; }
                frm.Controls["txtSoftwareCode"].Text = code;
                frm.Controls["txtRegID"].Text = regId;
                ((Button)frm.Controls["btnOk"]).PerformClick();
            };
            timer.Start();
            // The timer is disposed whether check returns or throws, as it does in the no-server
            // test.
            try { return check(); }
            finally { timer.Dispose(); }
        }
    }
}
