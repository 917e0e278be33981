/*
 * Drives the point-of-sale form FrmSaleCash the way a cashier would: it puts text in the form's
 * boxes and calls its private key and click handlers through reflection, then reads the last saved
 * sale back through DocRefrenceBLL. From that sale it checks quantities, totals, payments, stock
 * rows and ledger balance. The constructor runs once per test and seeds a new connection string
 * with commodities, a cash box, a terminal and the button groups; Dispose then deletes the
 * settings files. Modal dialogs are answered by Windows Forms timers, whose ticks run inside each
 * dialog's message loop. One test also plays a terminal service on a loopback TCP port.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using AlriLio.RegData;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using Telerik.WinControls.UI;
using Xunit;

namespace ShopAcc.Tests.SaleCash
{
    /// <summary>The point-of-sale screen driven through its own controls and handlers, on the SQL Server stand-in.</summary>
    public class SaleCashTests : IDisposable
    {
        /// <summary>
        /// Document type passed to RetrieveLastDoc, so LastSale reads only sales of this kind.
        /// </summary>
        const int CashSale = 201;
        readonly string cs = ShopDb.New();
        /// <summary>
        /// 3101 identifies the cash box and is the detail account the cash tests expect on the
        /// receipt; posId is filled by the constructor.
        /// </summary>
        readonly int cashTafsili = 3101, posId;

        public SaleCashTests()
        {
            // Both barcodes are 13 characters, so the commodity helper gives them the fast codes
            // "011" and "028".
            Commodity("شیر", "6260000000011", 50000m);
            Commodity("نان", "6260000000028", 20000m);
            CashBLL.Insert(cs, new CashBLL { TafsiliID = cashTafsili, Name = "صندوق 1", IsActive = true });
            // BankTafsiliID 3201 is the account the card test expects on the receipt line;
            // SendProtocol 0 here, while the loopback test's terminal uses 1.
            posId = PosBLL.Insert(cs, new PosBLL { Name = "ملت", BankTafsiliID = 3201, PosCompany = 0, SendProtocol = 0, IPAddress = "127.0.0.1", LanPortNo = 1024, IsActive = true });
            // IsPrintFish is on so the first test can count the receipt files written to the temp
            // folder.
            CashSaleModel.Set(new CashSaleModel { ColumnCount = 4, IsPrinterOn = true, IsPrintFish = true, AutoNewFactor = true });
            // The first group holds a cash button and a terminal button, as the screen's menus set them.
            SaleCashGroupBLL.SetDefault();
            var groups = SaleCashGroupBLL.Get();
            // Sub-group index 0 becomes the cash button, which the tests press by the name "1".
            groups[0].SaleCashSubGroup[0].ItemType = "Cash"; groups[0].SaleCashSubGroup[0].ItemId = cashTafsili; groups[0].SaleCashSubGroup[0].ItemName = "نقد";
            // Sub-group index 1 becomes the terminal button, pressed as "2"; Set must follow these
            // edits, or the form would load the defaults.
            groups[0].SaleCashSubGroup[1].ItemType = "Pos"; groups[0].SaleCashSubGroup[1].ItemId = posId; groups[0].SaleCashSubGroup[1].ItemName = "کارت";
            SaleCashGroupBLL.Set(groups);
            CustomersBLL.Set(new CustomersBLL { StoreName = "فروشگاه نمونه" }); // the licensed store, as the program starts with
            ShortcutModel.SetDefaultShortcut(cs);
            FontColorSettingModel.FontColorDefault();
        }

        /// <summary>
        /// xUnit disposes each test's instance, so these deletions keep one test's settings files
        /// from reaching the next.
        /// </summary>
        public void Dispose()
        {
            File.Delete(Path.Combine(Application.StartupPath, "SaleCash.dll"));
            File.Delete(Path.Combine(Application.StartupPath, "Reg.dll"));
            File.Delete(Path.Combine(Application.StartupPath, "GartaRix", "CashSale.stn"));
        }

        /// <summary>
        /// Every call inserts its own group and sub-group, so commodities never share a sub-group.
        /// </summary>
        void Commodity(string name, string barcode, decimal price, int unitKind = 3, float discountPercent = 0)
        {
            int group = CommodityGroupBLL.Insert(cs, new CommodityGroupBLL { Name = "خوراکی" });
            int sub = CommoditySubGroupBLL.Insert(cs, new CommoditySubGroupBLL { CommodityGroupID = group, Name = name });
            // FastCode is the barcode from index 10 on, the last three characters of a
            // 13-character code: "6260000000123" gives "123", the code the scale-label test relies
            // on.
            var com = CommodityBLL.Insert(cs, new CommodityBLL { CommoditySubGroupID = sub, Name = name, FastCode = barcode.Substring(10), IsActive = true, UnitKind = unitKind, DiscountPercent = discountPercent });
            BarcodeBLL.Insert(cs, new BarcodeBLL { CommodityID = com.ID, Name = barcode, DefaultQnt = 1 });
            // Only one price row is stored, with DocTypeID 100 and PType 2; the sale totals in the
            // tests come from this price.
            ComPriceBLL.InsertList(cs, new List<ComPriceBLL> { new ComPriceBLL { CommodityID = com.ID, DocTypeID = 100, PType = 2, Price = price, ChangeDate = "1405/02/01" } });
        }

        /// <summary>
        /// The session properties are set before Show, so the form's Load handler already sees the
        /// connection string and user; DoEvents then runs the pending messages before the test
        /// touches any control.
        /// </summary>
        FrmSaleCash Open()
        {
            var frm = new FrmSaleCash();
            CommonSetting.FormSetting(frm);
            frm.SalMali = "1405"; frm.IsAdmin = true; frm.UserId = 1; frm.ConnectionString = cs;
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        /// <summary>
        /// Searches child controls at every depth; if no control has the name, indexing [0] throws,
        /// and a wrong type makes the cast throw.
        /// </summary>
        static T Find<T>(Form frm, string name) where T : Control => (T)frm.Controls.Find(name, true)[0];

        /// <summary>
        /// The handler is called directly with Keys.Return instead of sending a key press, so focus
        /// and key routing play no part; the handler name is the box name plus "_KeyDown".
        /// </summary>
        static void Enter(Form frm, string box, string text)
        {
            Find<TextBox>(frm, box).Text = text;
            frm.GetType().GetMethod(box + "_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(frm, new object[] { Find<Control>(frm, box), new KeyEventArgs(Keys.Return) });
        }

        /// <summary>
        /// Controls that are plain Buttons are the numbered payment buttons, and they all share
        /// btnSubGroup_Click; any other name is mapped to its own name plus "_Click".
        /// </summary>
        static void Press(Form frm, string button)
        {
            var b = frm.Controls.Find(button, true)[0];
            frm.GetType().GetMethod(b is Button ? "btnSubGroup_Click" : button + "_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(frm, new object[] { b, EventArgs.Empty });
        }

        /// <summary>
        /// The year argument is the same string Open assigns to SalMali, so this finds sales made
        /// through Open; it returns null when no sale was saved.
        /// </summary>
        DocRefrenceBLL LastSale() => DocRefrenceBLL.RetrieveLastDoc(cs, CashSale, "1405");

        [Fact]
        public void TwoItemsByBarcodePaidInCashAreSavedAndReadBackWithTheReceiptPrinted()
        {
            string receipts = Path.Combine(Path.GetTempPath(), "StiReport");
            // Receipts already in the folder from earlier runs are counted first, so the last
            // assertion expects exactly one new file.
            int printed = Directory.Exists(receipts) ? Directory.GetFiles(receipts, "SaleFish_*").Length : 0;
            var frm = Open();
            Enter(frm, "txtBarcode", "6260000000011");
            Enter(frm, "txtBarcode", "6260000000028");
            // A second scan of the same barcode raises the existing row to 2 instead of adding a
            // row, as the quantities asserted below require.
            Enter(frm, "txtBarcode", "6260000000028");
            Press(frm, "1"); // the cash button
            frm.Close();

            var doc = LastSale();
            var factor = doc.Factor.Single();
            Assert.Equal(new[] { 1f, 2f }, factor.FactorDetail.OrderBy(x => x.DetailID).Select(x => x.Quantity));
            // 50000 + 2 × 20000 = 90000, with no discounts.
            Assert.Equal(90000m, factor.PayablePrice);
            Assert.Equal(90000m, doc.Resid.Single().CashSum);
            Assert.Equal(cashTafsili, doc.Resid[0].ResidDetail.Single().TafsiliID);
            Assert.Equal(2, doc.Kardex.Single().KardexDetail.Count);
            var lines = doc.Document.Single().DocumentDetail;
            // The ledger document must balance: its debit lines and credit lines sum to the same
            // amount.
            Assert.Equal(lines.Sum(x => x.DebitPrice), lines.Sum(x => x.CreditPrice));
            Assert.Equal(printed + 1, Directory.GetFiles(receipts, "SaleFish_*").Length);
        }

        [Fact]
        public void SalePaidByCardKeepsTheTerminalsTraceNumber()
        {
            var frm = Open();
            Enter(frm, "txtBarcode", "6260000000011");
            Press(frm, "2"); // the terminal button
            frm.Close();

            var detail = LastSale().Resid.Single().ResidDetail.Single();
            Assert.Equal(50000m, detail.Price);
            Assert.Equal(3201, detail.TafsiliID);
            // The assertion checks only that the trace number is six digits, not its value.
            Assert.Matches("^[0-9]{6}$", detail.CheckNo);
        }

        [Fact]
        public void WeighedLabelOfADiscountedItemIsChargedForItsWeightLessTheDiscountOnce()
        {
            // UnitKind 1 and a 10 percent discount; the barcode gives this commodity the fast code
            // "123".
            Commodity("پنیر", "6260000000123", 40000m, 1, 10); // sold by weight, 10 percent off
            var frm = Open();
            Enter(frm, "txtBarcode", "2100123015000"); // the scale's label: commodity 123, 1500 g
            Press(frm, "1");
            frm.Close();

            var factor = LastSale().Factor.Single();
            // 1500 g at 40000 per kg gives 60000 for the row, and 60000 less 10 percent is 54000
            // payable, so the discount is taken once.
            Assert.Equal(60000m, factor.FactorDetail.Single().RowTotalPrice);
            Assert.Equal(54000m, factor.PayablePrice);
        }

        [Fact]
        public void ScaleLabelOfAnUnknownCommodityAddsNothing()
        {
            var frm = Open();
            // With no commodity under the label's code, the grid must stay empty.
            Enter(frm, "txtBarcode", "2199999015000"); // commodity 99999 is not defined
            Assert.Equal(0, Find<DataGridView>(frm, "radGridView1").RowCount);
            frm.Close();
        }

        [Fact]
        public void DecreaseButtonKeepsARowOfOneAtOne()
        {
            var frm = Open();
            // The keypad's answers, in turn: on the empty grid, then a lone point and a zero on the row.
            var keyed = new Queue<string>(new[] { "2", ".", "0" });
            // A Windows Forms timer ticks on the UI thread, so it still runs while the keypad is
            // shown modally and blocks the Press call.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only a keypad still without a result is answered, so a keypad that is already
                // closing does not use up an answer from the queue.
                var keypad = Application.OpenForms.OfType<FrmNumKeyboard>().FirstOrDefault(f => f.DialogResult == DialogResult.None);
                if (keypad != null) { keypad.res = keyed.Dequeue(); keypad.DialogResult = DialogResult.OK; }
            };
            timer.Start();
            Press(frm, "btnIncQnt"); // on the empty grid: nothing to change
            Press(frm, "btnDecQnt");
            Press(frm, "btnRowSharh");
            Press(frm, "txtQnt");
            Enter(frm, "txtBarcode", "6260000000011");
            Enter(frm, "txtSalePrice", "abc"); // no number: the row keeps its price and discount
            Enter(frm, "txtRowDiscount", "abc");
            Press(frm, "btnDecQnt");
            Press(frm, "txtQnt");
            Press(frm, "txtQnt");
            // The timer is disposed before payment, so no keypad opened later is answered.
            timer.Dispose();
            Press(frm, "1");
            frm.Close();

            var factor = LastSale().Factor.Single();
            // After the decrease presses and the keypad answers, the row must still hold quantity
            // 1 and cost 50000.
            Assert.Equal(1f, factor.FactorDetail.Single().Quantity);
            Assert.Equal(50000m, factor.PayablePrice);
        }

        [Fact]
        public void ButtonMenuSetsTheShownGroupsButtonAfterAnotherGroupWasHovered()
        {
            var frm = Open();
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // Both button lists are private fields, read by reflection; the sub-group list holds
            // the buttons the form is showing now.
            var groupButtons = (List<RadButton>)typeof(FrmSaleCash).GetField("GroupButtons", flags).GetValue(frm);
            var shown = (List<RadButton>)typeof(FrmSaleCash).GetField("SubGroupButtons", flags).GetValue(frm);
            typeof(FrmSaleCash).GetMethod("btnGroup_MouseHover", flags).Invoke(frm, new object[] { groupButtons[1], EventArgs.Empty });
            // A right press on the fourth button of group 1, shown, then its menu's combined-payment item.
            typeof(Control).GetMethod("OnMouseDown", flags).Invoke(shown[3], new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
            typeof(FrmSaleCash).GetMethod("tsTotalPayed_Click", flags).Invoke(frm, new object[] { null, EventArgs.Empty });
            frm.Close();

            var groups = SaleCashGroupBLL.Get();
            // The menu item must change index 3 of the first stored group, not of group index 1,
            // whose group button was hovered.
            Assert.Equal("TotalPayed", groups[0].SaleCashSubGroup[3].ItemType);
            Assert.NotEqual("TotalPayed", groups[1].SaleCashSubGroup[3].ItemType);
            Assert.Equal("تسویه ترکیبی", shown[3].Text);
        }

        [Fact]
        public void CardAndCashPaymentThroughTheParsianTerminalKeepsTheReceiptWhole()
        {
            // A second terminal with PosCompany 5; its card box in the payment form is found by a
            // Name equal to this id.
            int parsian = PosBLL.Insert(cs, new PosBLL { Name = "پارسیان", BankTafsiliID = 3202, PosCompany = 5, IPAddress = "127.0.0.1", LanPortNo = 1024, IsActive = true });
            var frm = Open();
            Enter(frm, "txtBarcode", "6260000000011");
            // The split row is typed: a mistyped cash and card amount are refused, then 20,000 in cash and 30,000 by card.
            Exception thrown = null;
            var closer = new Timer { Interval = 100 };
            // Closes every FrmMessageOk box, such as those shown for the refused "2a" and "3x", so
            // no dialog waits for a click.
            closer.Tick += (s, e) => { foreach (var box in Application.OpenForms.OfType<FrmMessageOk>().ToList()) box.Close(); };
            closer.Start();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var payment = Application.OpenForms.OfType<FrmPayment>().FirstOrDefault();
                if (payment == null) return;
                // Stopped at once so the payment form is filled only one time.
                timer.Stop();
                Func<string, List<Telerik.WinControls.UI.RadTextBox>> boxes = name => (List<Telerik.WinControls.UI.RadTextBox>)typeof(FrmPayment)
                    .GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(payment);
                try
                {
                    var cash = boxes("cashValues")[0];
                    var card = boxes("posValues").Single(x => x.Name == parsian.ToString());
                    // Each box first gets a bad value and then the right one: 20000 + 30000 =
                    // 50000, the price of the one item.
                    cash.Focus(); cash.Text = "2a"; cash.Text = "20000";
                    card.Focus(); card.Text = "3x"; card.Text = "30000";
                    Find<Button>(payment, "btnTotalPayedOk").PerformClick();
                }
                catch (Exception ex) { thrown = ex; payment.DialogResult = DialogResult.Cancel; }
            };
            timer.Start();
            Press(frm, "btnPayment");
            timer.Dispose(); closer.Dispose();
            Assert.Null(thrown);
            frm.Close();

            var doc = LastSale();
            Assert.Equal(50000m, doc.Resid.Single().PriceSum);
            // Of the 50000 paid, the cash line must hold 20000; the rest is left to the card line.
            Assert.Equal(20000m, doc.Resid[0].ResidDetail.Single(x => x.TafsiliID == cashTafsili).Price);
            var lines = doc.Document.Single().DocumentDetail;
            Assert.Equal(lines.Sum(x => x.DebitPrice), lines.Sum(x => x.CreditPrice));
        }

        [Fact]
        public void SalePaidThroughTheLocalTerminalServiceKeepsTheTraceNumberOfAReplyInTwoParts()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
            // the terminal's LanPortNo.
            var service = new TcpListener(IPAddress.Loopback, 0);
            service.Start();
            int local = PosBLL.Insert(cs, new PosBLL { Name = "ملت محلی", BankTafsiliID = 3201, PosCompany = 0, SendProtocol = 1, IPAddress = "127.0.0.1", LanPortNo = ((IPEndPoint)service.LocalEndpoint).Port, IsActive = true });
            var groups = SaleCashGroupBLL.Get();
            // Sub-group index 2 becomes this terminal, pressed below as "3".
            groups[0].SaleCashSubGroup[2].ItemType = "Pos"; groups[0].SaleCashSubGroup[2].ItemId = local; groups[0].SaleCashSubGroup[2].ItemName = "کارت محلی";
            SaleCashGroupBLL.Set(groups);
            Task.Run(() =>
            {
                // Blocks on a thread-pool thread until the form connects, so the UI thread keeps
                // running.
                using (TcpClient pc = service.AcceptTcpClient())
                {
                    NetworkStream net = pc.GetStream();
                    // Discards the request up to its first closing brace before answering.
                    while (net.ReadByte() != '}') { }
                    byte[] first = Encoding.UTF8.GetBytes("{\"ReturnCode\":\"100\",\"TraceNumber\":\"4711\""), rest = Encoding.UTF8.GetBytes(",\"ReasonCode\":\"00\"}");
                    net.Write(first, 0, first.Length);
                    // The reply is sent in two writes 300 ms apart, so the form must join both
                    // reads to get the whole JSON and the trace number 4711.
                    System.Threading.Thread.Sleep(300);
                    net.Write(rest, 0, rest.Length);
                    net.ReadByte(); // until the program closes the link
                }
            });
            // Without the whole reply the error boxes (and then the unsaved-factor question) would wait for a click.
            var timer = new Timer { Interval = 100 };
            // Closes message boxes by their type names, so a failed or partial reply does not
            // block the test.
            timer.Tick += (s, e) => { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" || f.GetType().Name.StartsWith("FrmMessage")).ToList()) box.Close(); };
            timer.Start();
            try
            {
                var frm = Open();
                Enter(frm, "txtBarcode", "6260000000011");
                Press(frm, "3"); // the local service's terminal button
                frm.Close();
            }
            finally { timer.Dispose(); service.Stop(); }

            var detail = LastSale().Resid.Single().ResidDetail.Single(x => x.TafsiliID == 3201);
            Assert.Equal(50000m, detail.Price);
            Assert.Equal("4711", detail.CheckNo);
        }

        [Fact]
        public void SavedFactorIsOpenedByNumberEditedAndSavedInPlace()
        {
            var frm = Open();
            Enter(frm, "txtBarcode", "6260000000011");
            Press(frm, "1");
            frm.Close();
            long id = LastSale().ID;

            frm = Open();
            // The year box is enabled by hand before text is entered into it.
            Find<TextBox>(frm, "txtOrderYear").Enabled = true;
            Enter(frm, "txtOrderYear", LastSale().OrderYear.ToString());
            // A loaded factor has its OK button disabled until btnEdit is pressed.
            Assert.False(Find<Control>(frm, "btnOk").Enabled); // a stored factor opens locked
            Press(frm, "btnEdit");
            Enter(frm, "txtBarcode", "6260000000028");
            Press(frm, "btnOk");
            frm.Close();

            var doc = LastSale();
            // Saving in place keeps the same document ID; 50000 + 20000 = 70000 over two rows.
            Assert.Equal(id, doc.ID);
            Assert.Equal(70000m, doc.Factor.Single().PayablePrice);
            Assert.Equal(2, doc.Factor[0].FactorDetail.Count);
        }

        [Fact]
        public void UnknownBarcodeOpensTheSearchWithItAndAddsNothingWhenCancelled()
        {
            var frm = Open();
            string searched = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var search = Application.OpenForms.OfType<FrmSearchSaleV1>().FirstOrDefault();
                if (search == null) return;
                timer.Stop();
                // The search form must arrive already holding the scanned code.
                searched = search.searchText;
                search.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            // An empty entry comes first, and it must not open the search or add a row.
            Enter(frm, "txtBarcode", "");
            Enter(frm, "txtBarcode", "9999999999999");
            timer.Dispose();
            Assert.Equal("9999999999999", searched);
            Assert.Equal(0, Find<DataGridView>(frm, "radGridView1").RowCount);
            frm.Close();
            // Cancelling the search saves no sale, so no document is found.
            Assert.Null(LastSale());
        }
    }
}
