using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._04Scales.CasScale;
using ShopAcc._04Scales.ScalesBLL;
using ShopAcc._04Scales.ScalesForms;
using ShopAcc.Tests.Models;
using Xunit;

namespace ShopAcc.Tests.Scales21
{
    /// <summary>013's CAS/Takin client against the scale web service stand-in (stubs/CasScale, port 2016 of 127.0.0.1),
    /// which keeps its sales in its TAKIN tables of the shop database, read back by the comparison report.</summary>
    public class CasScaleTests
    {
        [Fact]
        public void CommoditiesSentFromTheListReachTheScaleDefinedInFrmScales()
        {
            string cs = ShopDb.New();
            var cheese = GalvaTorCommodityTests.SaveCommodity(cs, "پنیر", "6260000000017", 40000m);
            var butter = GalvaTorCommodityTests.SaveCommodity(cs, "کره", "6260000000024", 90000m);
            var scales = new FrmScales { ConnectionString = cs, IsAdmin = true };
            scales.Show();
            scales.Controls.Find("txtName", true)[0].Text = "ترازوی ۱";
            scales.Controls.Find("txtBrand", true)[0].Text = "CAS";
            scales.Controls.Find("txtSystemIPAddress", true)[0].Text = "127.0.0.1";
            // Inserts the scale from the filled text boxes, so the send below has a CAS scale at
            // 127.0.0.1.
            scales.contextMenuStrip1.Items["tsInsert"].PerformClick();
            scales.Close();
            var service = new global::CasScale.ScaleService();
            service.Start("127.0.0.1");
            ShortcutModel.SetDefaultShortcut(cs);
            var list = new FrmCommodityV1 { ConnectionString = cs, IsAdmin = true };
            list.Show();
            var timer = new Timer { Interval = 100 };
            // The timer fires on the UI thread while a modal box runs its own message loop, so
            // each FrmMessageOk the send raises is closed and the send goes on.
            timer.Tick += (s, e) => Application.OpenForms.OfType<FrmMessageOk>().ToList().ForEach(box => box.Close());
            timer.Start();
            try
            {
                // Each commodity's group chosen, its row current, then the send button.
                foreach (int group in new[] { 0, 1 })
                {
                    ((ComboBox)list.Controls.Find("cmbCommodityGroup", true)[0]).SelectedIndex = group;
                    // Raises Click through Control's protected OnClick, which works whatever type
                    // btnSendScale has.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list.Controls.Find("btnSendScale", true)[0], new object[] { EventArgs.Empty });
                }
                // Compares sorted strings of item code and name, so the order of sending does not
                // matter. The item codes are the commodity IDs.
                Assert.Equal(new[] { cheese.ID + " پنیر", butter.ID + " کره" }, TAKIN_Products.GetProduct(cs).Select(p => p.ItemCode + " " + p.Name1).OrderBy(x => x));
            }
            finally { timer.Dispose(); list.Close(); service.Stop(); }
        }

        [Fact]
        public void ScaleSalesAreComparedWithTheCashDeskPerCommodity()
        {
            string cs = ShopDb.New();
            var com = GalvaTorCommodityTests.SaveCommodity(cs, "پنیر", "6260000000017", 40000m);
            ScalesModel.Insert(cs, new ScalesModel { Name = "ترازوی ۱", Brand = "CAS", CompanyId = 0, SystemIPAddress = "127.0.0.1" });
            var service = new global::CasScale.ScaleService();
            service.Start("127.0.0.1", cs);
            try
            {
                // Sends the product directly through TAKIN_Products, without the commodity list
                // form.
                Assert.True(TAKIN_Products.Send(cs, new List<TAKIN_Products> { new TAKIN_Products { ItemCode = com.ID, Name1 = com.Name, UnitPrice = 40000 } }));
                Assert.Equal("پنیر", TAKIN_Products.GetProduct(cs).Single(p => p.ItemCode == com.ID).Name1);

                // Two receipt labels the scale prints: 1250 g and 500 g of the commodity (item code = its ID, as the commodity list sends it).
                ScaleSale("111", 1, com.ID, 1250, 50000);
                ScaleSale("112", 2, com.ID, 500, 20000);
                TakinFactorBLL read = TakinFactorBLL.GetSale(cs, "111");
                Assert.Equal(1250, read.items.Single().weight);
                // Accepting the sale marks it read, as the next call confirms.
                Assert.True(TakinFactorBLL.AcceptToGetSale(cs, "111"));
                Assert.True(TakinFactorBLL.GetSale(cs, "111").isRead);

                // Only the first receipt reaches the cash desk.
                string today = CommonSetting.GetPersianDate(DateTime.Now);
                // The year passed is the first four characters of the date GetPersianDate returns.
                var docRef = FrmDocBase.SaveDocRefrence(cs, today.Substring(0, 4), 1, 201, 0, today, "فاکتور فروش");
                // The factor repeats the first label: 1.25 of the commodity for 50000, with scale
                // 1 and receipt 1.
                long factorId = FactorBLL.Insert(cs, new FactorBLL { DocRefrenceID = docRef.ID, DocTypeID = 201, FactorDate = today, PayablePrice = 50000m, ScaleId = "1", receiptNumber = "1" });
                FactorDetailBLL.InsertList(cs, new List<FactorDetailBLL> { new FactorDetailBLL { FactorID = factorId, DetailID = 1, CommodityID = com.ID, Quantity = 1.25f, SalePrice = 40000m, RowTotalPrice = 50000m, RowPayablePrice = 50000m } });

                var frm = new FrmCasComparisonReport { ConnectionString = cs, IsAdmin = true, UserId = 1 };
                frm.Show();
                try
                {
                    var row = ((List<CasComparisonReport>)frm.radGridView1.DataSource).Single();
                    Assert.Equal(com.ID, row.ComId);
                    Assert.Equal("پنیر", row.ComName);
                    // Scale totals: 50000 + 20000 = 70000, and 1250 g + 500 g = 1.75.
                    Assert.Equal(70000m, row.CasPrice);
                    Assert.Equal(1.75f, row.CasWeigth);
                    Assert.Equal(50000m, row.SystemPriceKhales);
                    // Differences are scale minus cash desk: 1.75 − 1.25 = 0.5, compared to 3
                    // decimals because it is a float, and 70000 − 50000 = 20000.
                    Assert.Equal(0.5f, row.QntDiff, 3);
                    Assert.Equal(20000m, row.PriceDiff);
                }
                finally { frm.Close(); }
            }
            finally { service.Stop(); }
        }

        [Fact]
        public void ScaleSaleWrittenAfterTheProgramConnectedIsListed()
        {
            string cs = ShopDb.New();
            var com = GalvaTorCommodityTests.SaveCommodity(cs, "پنیر", "6260000000017", 40000m);
            Assert.Single(CommodityBLL.GetList(cs));
            // The CAS software makes its tables and writes through connections of its own, after the program's (pooled) one has read.
            var service = new global::CasScale.ScaleService();
            service.Start("127.0.0.1", cs + ";Application Name=CasScale");
            try
            {
                ScaleSale("111", 1, com.ID, 1250, 50000);
                var frm = new FrmCasComparisonReport { ConnectionString = cs, IsAdmin = true, UserId = 1 };
                frm.Show();
                // Only the sale written after that read exists, so its price alone makes the sum.
                try { Assert.Equal(50000m, ((List<CasComparisonReport>)frm.radGridView1.DataSource).Sum(x => x.CasPrice)); }
                finally { frm.Close(); }
            }
            finally { service.Stop(); }
        }

        static void ScaleSale(string barCode, int receipt, int itemCode, int weight, int price)
        {
            // The same price goes in totalPrice and in the single item's price, and the receipt
            // number doubles as transactionNumber. The JSON is built by concatenation, so barCode
            // must hold no quote.
            string sale = "{\"barCode\":\"" + barCode + "\",\"receiptNumber\":" + receipt + ",\"sceleId\":1,\"totalPrice\":" + price + ",\"transactionNumber\":" + receipt
                + ",\"isRead\":false,\"items\":[{\"itemCode\":" + itemCode + ",\"weight\":" + weight + ",\"quantity\":0,\"price\":" + price + "}]}";
            using (var http = new HttpClient())
                Assert.True(http.PostAsync("http://127.0.0.1:2016/api/Sale/AddSale", new StringContent(sale, Encoding.UTF8, "application/json")).Result.IsSuccessStatusCode);
        }
    }
}
