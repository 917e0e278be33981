/*
 * Checks that FactorBLL saves held invoices and scale invoices to two separate files in the
 * startup folder. It also checks that they read back with their header, detail lines and parties,
 * including a fractional quantity and Persian text.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GalvaTor.Models;
using PelviTra.Models;
using Xunit;

namespace ShopAcc.Tests.Models
{
    public class FactorMovaghatTests
    {
        [Fact]
        public void HeldInvoicesAndScaleInvoicesAreKeptApartAndReadBack()
        {
            string dir = Application.StartupPath;
            try
            {
                var held = new FactorBLL { FactorNo = "17", PayablePrice = 125000m, Sharh = "میز ۳",
                    FactorDetail = new List<FactorDetailBLL> { new FactorDetailBLL { CommodityID = 5, Quantity = 2.5f, SalePrice = 50000m } },
                    TarafTafsili = new List<PersonsBLL> { new PersonsBLL { ID = 9, Name = "مشتری" } } };
                FactorBLL.SetMovaghat(new List<FactorBLL> { held });
                // Writing the scale list after the held list must not overwrite it; GetMovaghat
                // must still return just the one held invoice.
                FactorBLL.SetScaleMovaghat(new List<FactorBLL> { new FactorBLL { ScaleId = "1", receiptNumber = "88" } });

                var read = FactorBLL.GetMovaghat();
                Assert.Single(read);
                Assert.Equal("17", read[0].FactorNo);
                Assert.Equal(125000m, read[0].PayablePrice);
                Assert.Equal(2.5f, read[0].FactorDetail[0].Quantity);
                Assert.Equal("مشتری", read[0].TarafTafsili[0].Name);
                Assert.Equal("88", FactorBLL.GetScaleMovaghat()[0].receiptNumber);
            }
            finally
            {
                // Both files are removed even when an assertion fails, so later runs start without
                // saved invoices.
                File.Delete(Path.Combine(dir, "FactorMovaghat.json"));
                File.Delete(Path.Combine(dir, "ScaleFactorMovaghat.json"));
            }
        }
    }
}
