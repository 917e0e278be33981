/*
 * Drives FrmSaleRestaurant and FrmKiosk through private handlers found by reflection. Each test
 * gets a fresh database, set up in the constructor with one kitchen, two dishes sold at 300,000
 * and 40,000, one person, one hall and one table. A modal dialog would block a test, so most tests
 * start a WinForms timer that closes or answers dialogs and records what they said, then assert
 * nothing unexpected appeared. Saved documents are read back with DocRefrenceBLL.RetrieveLastDoc
 * and checked for amounts and for debit equalling credit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlriLio.RegData;
using ShopAcc._00Settings.KioskDesign;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._01System.SystemBLL;
using ShopAcc._03Documents.DocumentReports.SaleReports;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;
using ShopAcc._03Documents.Restaurant.RestaurantForms;
using ShopAcc.Tests.Reports;
using ShopAcc.Tests.Start;
using Telerik.WinControls.UI;
using Xunit;

namespace ShopAcc.Tests.Restaurant
{
    /// <summary>The restaurant sale screen: an order for a table, its kitchen slip, its settlement.</summary>
    public class SaleRestaurantTests : IDisposable
    {
        /// <summary>
        /// Document type of the restaurant sale screen's invoices; the kiosk tests read type 204
        /// instead.
        /// </summary>
        const int RestaurantSale = 202;
        readonly string cs = ShopDb.New();
        /// <summary>
        /// Kitchen slips are looked for in this folder as KitchenFish_* files.
        /// </summary>
        readonly string slips = Path.Combine(Path.GetTempPath(), "StiReport");
        /// <summary>
        /// cashTafsili is a fixed number given both to the restaurant settings and to the payment
        /// dialog. customer and table are set in the constructor.
        /// </summary>
        readonly int cashTafsili = 3101, customer, table;
        readonly List<int> commodities = new List<int>();

        public SaleRestaurantTests()
        {
            // One kitchen serves both dishes, since each dish's subgroup names it.
            int kitchen = KitchensBLL.Insert(cs, new KitchensBLL { Name = "کباب", PrinterName = "GrillPrinter" });
            Commodity("کباب کوبیده", "6260000000011", 300000m, kitchen);
            Commodity("دوغ", "6260000000028", 40000m, kitchen);
            customer = PersonsBLL.Insert(cs, new PersonsBLL { Name = "آقای رضایی", IsActive = true });
            // The value Insert returned is replaced by the TafsiliID read back from the one
            // person, which is what the settings take.
            customer = PersonsBLL.GetList(cs).Single().TafsiliID;
            int hall = HallsBLL.Insert(cs, new HallsBLL { Name = "سالن اصلی" });
            table = HallTablesBLL.Insert(cs, new HallTablesBLL { HallID = hall, Name = "میز ۴" });
            // The first test expects, with these settings, a kitchen slip on save and a freed
            // table on settlement.
            RestaurantModel.Set(new RestaurantModel { ColumnCount = 4, HallTablesColumnCount = 4, CashTafsiliId = cashTafsili, PersonsTafsiliId = customer,
                IsPrinterOn = true, IsPrintKitchenFishSave = true, IsFreeWithTasvie = true });
            CustomersBLL.Set(new CustomersBLL { StoreName = "رستوران نمونه" });
            ShortcutModel.SetDefaultShortcut(cs);
        }

        /// <summary>
        /// xUnit builds a new instance for each test and calls Dispose after it. Dispose removes
        /// the files these tests write under Application.StartupPath, so one test's settings do not
        /// reach the next.
        /// </summary>
        public void Dispose()
        {
            File.Delete(Path.Combine(Application.StartupPath, "Reg.dll"));
            foreach (string f in new[] { "Restaurant.stn", "KioskSetting.stn", "Kiosk.stn" })
                File.Delete(Path.Combine(Application.StartupPath, "GartaRix", f));
        }

        /// <summary>
        /// Each dish gets its own group and a subgroup tied to the kitchen, a barcode with default
        /// quantity 1, and a sale price. Its FastCode is the barcode from index 10 on, so
        /// "6260000000011" gives "011".
        /// </summary>
        void Commodity(string name, string barcode, decimal price, int kitchen)
        {
            int group = CommodityGroupBLL.Insert(cs, new CommodityGroupBLL { Name = "غذا" });
            int sub = CommoditySubGroupBLL.Insert(cs, new CommoditySubGroupBLL { CommodityGroupID = group, Name = name, KitchenID = kitchen });
            var com = CommodityBLL.Insert(cs, new CommodityBLL { CommoditySubGroupID = sub, Name = name, FastCode = barcode.Substring(10), IsActive = true, UnitKind = 3 });
            commodities.Add(com.ID);
            BarcodeBLL.Insert(cs, new BarcodeBLL { CommodityID = com.ID, Name = barcode, DefaultQnt = 1 });
            ComPriceBLL.InsertList(cs, new List<ComPriceBLL> { new ComPriceBLL { CommodityID = com.ID, DocTypeID = 100, PType = 2, Price = price, ChangeDate = "1405/02/01" } });
        }

        /// <summary>
        /// Both helpers search all nested controls by name. Find throws if no control has that
        /// name.
        /// </summary>
        static T Find<T>(Control frm, string name) where T : Control => (T)frm.Controls.Find(name, true)[0];

        static void Call(Form frm, string handler, params object[] args) =>
            frm.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, args);

        [Fact]
        public void OrderForATableIsSavedWithItsKitchenSlipThenSettledInCash()
        {
            // a dialog would stop the test: it is closed and fails the test
            string message = null;
            // Any modal form is closed on the next tick, and its type name and text are kept in
            // message. This stops a dialog from hanging the test, and makes the Assert.Null checks
            // fail when one appeared.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => { foreach (var m in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { message = m.GetType().Name + " " + (m as FrmMessageOk)?.message; m.Close(); } };
            timer.Start();
            // Existing slips are noted first, so Except can tell apart the one this save writes.
            var before = Directory.Exists(slips) ? Directory.GetFiles(slips, "KitchenFish_*") : new string[0];
            var frm = new FrmSaleRestaurant { SalMali = "1405", IsAdmin = true, UserId = 1, ConnectionString = cs, isMain = true };
            frm.Show();
            Application.DoEvents();
            // The first dish is scanned once and the second twice, giving two rows with quantities
            // 1 and 2.
            foreach (string barcode in new[] { "6260000000011", "6260000000028", "6260000000028" })
            {
                Find<RadTextBox>(frm, "txtBarcode").Text = barcode;
                Call(frm, "txtBarcode_KeyDown", frm, new KeyEventArgs(Keys.Return));
            }
            // the hall, then its table
            Find<RadPageView>(frm, "radPageView1").SelectedPage = (RadPageViewPage)Find<Control>(frm, "pgHalls");
            // The hall's button is named by its ID. Its table buttons are then found in
            // pnlHallTables, named by table ID.
            Find<RadButton>(Find<Panel>(frm, "pnlHalls"), HallsBLL.GetList(cs).Single().ID.ToString()).PerformClick();
            RadButton tableBtn = Find<RadButton>(Find<Panel>(frm, "pnlHallTables"), table.ToString());
            tableBtn.PerformClick();
            Call(frm, "btnOk_Click", frm, EventArgs.Empty);
            Assert.Null(message);

            DocRefrenceBLL doc = DocRefrenceBLL.RetrieveLastDoc(cs, RestaurantSale, "1405");
            FactorBLL factor = doc.Factor.Single();
            Assert.Equal(new[] { 1f, 2f }, factor.FactorDetail.OrderBy(x => x.DetailID).Select(x => x.Quantity));
            // 300,000 + 2 × 40,000 = 380,000.
            Assert.Equal(380000m, factor.PayablePrice);
            // The reservation ties the saved document to the chosen table.
            Assert.Equal(table, ReservasionBLL.GetList(cs).Single(x => x.DocRefrenceID == doc.ID).HallTableID);
            string slip = File.ReadAllText(Directory.GetFiles(slips, "KitchenFish_*").Except(before).Single());
            Assert.Contains("کباب کوبیده", slip);
            Assert.Contains("سالن اصلی - میز ۴", slip);

            // settled from the table's menu: the rest is paid in cash and the table freed
            tableBtn = Find<RadButton>(Find<Panel>(frm, "pnlHallTables"), table.ToString());
            // A right-click on the table button goes through its handler, then the settle item
            // from its menu is called.
            Call(frm, "BtnHallTables_MouseClick", tableBtn, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Call(frm, "tsSetTasvie_Click", frm, EventArgs.Empty);
            timer.Dispose();
            frm.Dispose();
            Assert.Null(message);
            doc = DocRefrenceBLL.RetrieveLastDoc(cs, RestaurantSale, "1405");
            // The whole 380,000 is paid in cash to cashTafsili, and the reservation is gone
            // afterwards.
            Assert.Equal(380000m, doc.Resid.Single().CashSum);
            Assert.Equal(cashTafsili, doc.Resid[0].ResidDetail.Single().TafsiliID);
            Assert.Equal(380000m, doc.Factor.Single().PayedPrice);
            var lines = doc.Document.Single().DocumentDetail;
            // The accounting document balances: its debit sum equals its credit sum.
            Assert.Equal(lines.Sum(x => x.DebitPrice), lines.Sum(x => x.CreditPrice));
            Assert.Empty(ReservasionBLL.GetList(cs));
        }
    
        /// <summary>The screen opened as the menu opens it, with any dialog closed and kept in message.</summary>
        FrmSaleRestaurant OpenSale(out Func<string> message)
        {
            // message is handed out as a Func so a test reads what was shown at assert time. An
            // out string would only hold the null present when OpenSale returns.
            string shown = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => { foreach (var m in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { shown = m.GetType().Name + " " + (m as FrmMessageOk)?.message; m.Close(); } };
            timer.Start();
            var frm = new FrmSaleRestaurant { SalMali = "1405", IsAdmin = true, UserId = 1, ConnectionString = cs, isMain = true };
            // The timer lives exactly as long as the form.
            frm.Disposed += (s, e) => timer.Dispose();
            frm.Show();
            Application.DoEvents();
            message = () => shown;
            return frm;
        }

        [Fact]
        public void ScaleLabelOfADiscountedDishTakesTheDiscountOnce()
        {
            int group = CommodityGroupBLL.Insert(cs, new CommodityGroupBLL { Name = "غذا" });
            int sub = CommoditySubGroupBLL.Insert(cs, new CommoditySubGroupBLL { CommodityGroupID = group, Name = "جوجه", KitchenID = KitchensBLL.GetList(cs).Single().ID });
            // A unit price of 40,000 with DiscountPercent 10. Both the row and the factor must
            // show 45,000, so the discount sits in the row and is not taken again on the invoice.
            var com = CommodityBLL.Insert(cs, new CommodityBLL { CommoditySubGroupID = sub, Name = "جوجه", FastCode = "31", IsActive = true, UnitKind = 1, DiscountPercent = 10 });
            ComPriceBLL.InsertList(cs, new List<ComPriceBLL> { new ComPriceBLL { CommodityID = com.ID, DocTypeID = 100, PType = 2, Price = 40000m, ChangeDate = "1405/02/01" } });
            var frm = OpenSale(out Func<string> message);
            // dish 31, 1.250 kg at 40,000 a kilo less 10%: 50,000 less 5,000
            Find<RadTextBox>(frm, "txtBarcode").Text = "2100031012501";
            Call(frm, "txtBarcode_KeyDown", frm, new KeyEventArgs(Keys.Return));
            Call(frm, "btnOk_Click", frm, EventArgs.Empty);
            frm.Dispose();
            Assert.Null(message());

            FactorBLL factor = DocRefrenceBLL.RetrieveLastDoc(cs, RestaurantSale, "1405").Factor.Single();
            Assert.Equal(45000m, factor.PayablePrice);
            Assert.Equal(45000m, factor.FactorDetail.Single().RowPayablePrice);
        }

        [Fact]
        public void ScaleLabelOfAnUnknownDishAddsNothing()
        {
            var frm = OpenSale(out Func<string> message);
            // The same label layout with dish code 99, which matches no FastCode.
            Find<RadTextBox>(frm, "txtBarcode").Text = "2100099012501";
            Call(frm, "txtBarcode_KeyDown", frm, new KeyEventArgs(Keys.Return));
            int rows = Find<RadGridView>(frm, "radGridView1").RowCount;
            frm.Dispose();
            Assert.Equal(0, rows);
        }

        [Fact]
        public void KeypadOrPriceTextThatIsNoValidNumberLeavesTheRow()
        {
            // the keypad's answers, in turn: a lone point, then a zero
            var keyed = new Queue<string>(new[] { ".", "0" });
            // Each keypad still open with no result gets the next queued answer. A third keypad
            // would find the queue empty, and Dequeue would throw.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var keypad = Application.OpenForms.OfType<FrmNumKeyboard>().FirstOrDefault(f => f.DialogResult == DialogResult.None);
                if (keypad != null) { keypad.res = keyed.Dequeue(); keypad.DialogResult = DialogResult.OK; }
            };
            timer.Start();
            var frm = new FrmSaleRestaurant { SalMali = "1405", IsAdmin = true, UserId = 1, ConnectionString = cs, isMain = true };
            frm.Show();
            Application.DoEvents();
            Find<RadTextBox>(frm, "txtBarcode").Text = "6260000000011";
            Call(frm, "txtBarcode_KeyDown", frm, new KeyEventArgs(Keys.Return));
            // Two taps on the quantity box open the keypad twice, one answer each.
            Call(frm, "txtQnt_Click", frm, EventArgs.Empty);
            Call(frm, "txtQnt_Click", frm, EventArgs.Empty);
            // Text that is no number in the price and row discount boxes is refused on Enter.
            Find<RadTextBox>(frm, "txtSalePrice").Text = "abc";
            Call(frm, "txtSalePrice_KeyDown", frm, new KeyEventArgs(Keys.Return));
            Find<RadTextBox>(frm, "txtRowDiscount").Text = "abc";
            Call(frm, "txtRowDiscount_KeyDown", frm, new KeyEventArgs(Keys.Return));
            var row = (FactorDetailBLL)Find<RadGridView>(frm, "radGridView1").Rows[0].DataBoundItem;
            timer.Dispose();
            frm.Dispose();
            // The row keeps quantity 1 and its 300,000 price through all four attempts.
            Assert.Equal(1f, row.Quantity);
            Assert.Equal(300000m, row.RowPayablePrice);
        }

        [Fact]
        public void ButtonMenuActsOnTheShownGroupAfterAnotherGroupWasHovered()
        {
            // Writes the default button layout that the form then shows.
            SaleCashGroupBLL.SetDefault();
            var frm = OpenSale(out Func<string> message);
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // The form's private lists of group buttons and of the subgroup buttons now shown,
            // read by reflection from FrmSaleRestaurantBase.
            var groupButtons = (List<RadButton>)typeof(FrmSaleRestaurantBase).GetField("GroupButtons", flags).GetValue(frm);
            var shown = (List<RadButton>)typeof(FrmSaleRestaurantBase).GetField("SubGroupButtons", flags).GetValue(frm);
            groupButtons[0].PerformClick();
            // Hovering another group must not replace the shown buttons, which still belong to the
            // clicked group.
            Call(frm, "btnGroup_MouseHover", groupButtons[1], EventArgs.Empty);
            // the fourth button of group 1, shown, is hovered and given the combined-payment item from its menu
            Call(frm, "btnSubGroup_MouseHover", shown[3], EventArgs.Empty);
            Call(frm, "tsTotalPayed_Click", frm, EventArgs.Empty);
            frm.Dispose();
            var groups = SaleCashGroupBLL.Get();
            // The file is deleted before the asserts, so a failing assert still leaves none
            // behind.
            File.Delete(Path.Combine(Application.StartupPath, "SaleCash.dll"));
            Assert.Null(message());
            // Only the clicked group, groups[0], has its fourth item set to TotalPayed; the
            // hovered group's fourth item is unchanged.
            Assert.Equal("TotalPayed", groups[0].SaleCashSubGroup[3].ItemType);
            Assert.NotEqual("TotalPayed", groups[1].SaleCashSubGroup[3].ItemType);
        }

        [Fact]
        public void ParkedScaleInvoiceIsKeptInTheScaleList()
        {
            string[] files = { Path.Combine(Application.StartupPath, "FactorMovaghat.json"), Path.Combine(Application.StartupPath, "ScaleFactorMovaghat.json") };
            var frm = OpenSale(out Func<string> message);
            Find<RadTextBox>(frm, "txtBarcode").Text = "6260000000011";
            Call(frm, "txtBarcode_KeyDown", frm, new KeyEventArgs(Keys.Return));
            List<FactorBLL> scale, held;
            // SaveScaleMovaghat is given the ID 7. The finally block deletes both files even if a
            // call throws.
            try { Call(frm, "SaveScaleMovaghat", 7); scale = FactorBLL.GetScaleMovaghat(); held = FactorBLL.GetMovaghat(); }
            finally { frm.Dispose(); foreach (string f in files) File.Delete(f); }
            Assert.Null(message());
            // The parked invoice is in the scale list with ID 7 and the 300,000 dish, and the
            // plain parked list stays empty.
            Assert.Equal(7, scale.Single().ID);
            Assert.Equal(300000m, scale[0].PayablePrice);
            Assert.Empty(held);
        }

        [Fact]
        public void BillParkedAfterAParkedOneWasShownIsAddedToTheList()
        {
            string file = Path.Combine(Application.StartupPath, "FactorMovaghat.json");
            var frm = OpenSale(out Func<string> message);
            List<FactorBLL> held;
            try
            {
                // two bills parked, the first shown and parked again, then a third bill parked
                foreach (string barcode in new[] { "6260000000011", "6260000000028", "", "6260000000028" })
                {
                    // An empty entry calls up a parked bill instead of scanning a barcode.
                    if (barcode == "") Call(frm, "btnMovaghatPrev_Click", frm, EventArgs.Empty);
                    else
                    {
                        Find<RadTextBox>(frm, "txtBarcode").Text = barcode;
                        Call(frm, "txtBarcode_KeyDown", frm, new KeyEventArgs(Keys.Return));
                    }
                    Call(frm, "btnSaveTemp_Click", frm, EventArgs.Empty);
                }
                held = FactorBLL.GetMovaghat();
            }
            finally { frm.Dispose(); File.Delete(file); }
            Assert.Null(message());
            // Four parks leave three bills: 300,000, then 40,000, then the new 40,000. The bill
            // shown and parked again is not listed twice, and the third is added rather than
            // dropped.
            Assert.Equal(new[] { 300000m, 40000m, 40000m }, held.Select(x => x.PayablePrice));
        }

        [Fact]
        public void CardAndCashPaymentKeepsTheReceiptWhole()
        {
            // The card terminal this payment uses, posted to bank tafsili 3202.
            int pos = PosBLL.Insert(cs, new PosBLL { Name = "آسان پرداخت", BankTafsiliID = 3202, PosCompany = 8, IPAddress = "127.0.0.1", LanPortNo = 1024, IsActive = true });
            // the payment dialog is answered: 200,000 by card, 100,000 in cash; any other dialog fails the test
            string message = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // FrmTotalPayed gets 100,000 in cash and 200,000 by card, together the one 300,000
                // dish. Any other modal form is closed and recorded as a failure.
                foreach (var m in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var payment = m as FrmTotalPayed;
                    if (payment == null) { message = m.GetType().Name + " " + (m as FrmMessageOk)?.message; m.Close(); continue; }
                    payment.cashTafsiliId = cashTafsili; payment.cashPrice = 100000m;
                    payment.posId = pos; payment.posPrice = 200000m;
                    payment.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            var frm = new FrmSaleRestaurant { SalMali = "1405", IsAdmin = true, UserId = 1, ConnectionString = cs, isMain = true };
            frm.Show();
            Application.DoEvents();
            Find<RadTextBox>(frm, "txtBarcode").Text = "6260000000011";
            Call(frm, "txtBarcode_KeyDown", frm, new KeyEventArgs(Keys.Return));
            Call(frm, "btnPayment_Click", frm, EventArgs.Empty);
            timer.Dispose();
            frm.Dispose();
            Assert.Null(message);

            var doc = DocRefrenceBLL.RetrieveLastDoc(cs, RestaurantSale, "1405");
            // The receipt's PriceSum is the whole 300,000, with both parts in it.
            Assert.Equal(300000m, doc.Resid.Single().PriceSum);
            var lines = doc.Document.Single().DocumentDetail;
            Assert.Equal(lines.Sum(x => x.DebitPrice), lines.Sum(x => x.CreditPrice));
        }

        [Fact]
        public void DiscountTypedBeforeAnyDishLeavesThePercentAtZero()
        {
            var frm = new FrmSaleRestaurant { SalMali = "1405", IsAdmin = true, UserId = 1, ConnectionString = cs, isMain = true };
            frm.Show();
            Application.DoEvents();
            // With no dish the total is zero, and the percent stays 0 after the discount is typed.
            Find<RadTextBox>(frm, "txtFactorDiscount").Text = "15000";
            decimal percent = Find<NumericUpDown>(frm, "numDiscountPercent").Value;
            frm.Dispose();
            Assert.Equal(0m, percent);
        }

        [Fact]
        public void ReturnWithADiscountIsBookedInBalance()
        {
            var frm = OpenSale(out Func<string> message);
            Find<CheckBox>(frm, "chkIsReturn").Checked = true;
            Find<RadTextBox>(frm, "txtBarcode").Text = "6260000000011";
            Call(frm, "txtBarcode_KeyDown", frm, new KeyEventArgs(Keys.Return));
            // The return is one dish at 300,000 less 20,000, giving 280,000.
            Find<RadTextBox>(frm, "txtFactorDiscount").Text = "20000";
            Call(frm, "btnOk_Click", frm, EventArgs.Empty);
            frm.Dispose();
            Assert.Null(message());

            DocRefrenceBLL doc = DocRefrenceBLL.RetrieveLastDoc(cs, RestaurantSale, "1405");
            Assert.Equal(280000m, doc.Factor.Single().PayablePrice);
            var lines = doc.Document.Single().DocumentDetail;
            Assert.Equal(lines.Sum(x => x.DebitPrice), lines.Sum(x => x.CreditPrice));
        }

        // The kiosk's settings (one group of two tiles, paid on the given terminal) and its first group's tiles holding
        // these commodities; the tiles keep their default pictures (KioskImage/*/Default.png).
        void SetUpKiosk(int posId, params int[] itemIds)
        {
            // the setting is written, then sent to the setting server, which does not run here
            try
            {
                // Only a WebException is caught here; any other failure ends the test.
                KioskSettingModel.Set(new KioskSettingModel { GroupItemsCount = 1, SubGroupItemsCount = 2, ColumnCount = 2, btnIncSize = "12", btnDecSize = "12",
                    PosId = posId, TarafTafsiliId = customer }, new RadProgressBar());
            }
            catch (System.Net.WebException) { }
            GroupControlModel.SetDefault();
            var groups = GroupControlModel.Get();
            // The item IDs go onto the first group's tiles in order: tile 1 gets itemIds[0], tile
            // 2 gets itemIds[1].
            for (int i = 0; i < itemIds.Length; i++) groups[0].SubGroupControls[i].ItemId = itemIds[i];
            GroupControlModel.Set(groups);
        }

        [Fact]
        public void KioskOrderOfTwoItemsPaidByCardIsSavedAsAFactorOfTheYearInTheDailySale()
        {
            // The card terminal the kiosk is set to pay on.
            int pos = PosBLL.Insert(cs, new PosBLL { Name = "ملت", BankTafsiliID = 3201, PosCompany = 0, SendProtocol = 0, IPAddress = "127.0.0.1", LanPortNo = 1024, IsActive = true });
            SetUpKiosk(pos, commodities[0], commodities[1]);
            string message = null;
            var timer = new Timer { Interval = 200 };
            // Only FrmMessageOk dialogs are closed here. Their text goes to message, which must
            // begin with the success text.
            timer.Tick += (s, e) => { foreach (var m in Application.OpenForms.OfType<FrmMessageOk>().ToList()) { message = m.message; m.Close(); } };
            timer.Start();
            // opened from the main menu as the login leaves it (year 1405)
            SoftwareUpdateBLL.Set(new SoftwareUpdateBLL { IsDatabaseUpdated = true });
            // OpenMain opens the main window as the login leaves it. Its menu items are private
            // fields, read by reflection.
            FrmMain main = FrmMainTests.OpenMain(1);
            Func<string, RadMenuItem> menu = name => (RadMenuItem)typeof(FrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            menu("mnuKiosk").PerformClick();
            var frm = main.MdiChildren.OfType<FrmKiosk>().Single();
            // Quantities 1 and 2 on the two tiles: 300,000 + 2 × 40,000 = 380,000, all of it paid
            // by card as BankSum.
            Find<TextBox>(frm, "Qnt1").Text = "1";
            Find<TextBox>(frm, "Qnt2").Text = "2";
            Find<Button>(frm, "btnPayment").PerformClick();
            timer.Dispose();
            frm.Dispose();

            Assert.StartsWith("ذخیره موفق", message);
            DocRefrenceBLL doc = DocRefrenceBLL.RetrieveLastDoc(cs, 204, "1405");
            Assert.Equal(new[] { 1f, 2f }, doc.Factor.Single().FactorDetail.OrderBy(x => x.DetailID).Select(x => x.Quantity));
            Assert.Equal(380000m, doc.Factor[0].PayablePrice);
            Assert.Equal(380000m, doc.Resid.Single().BankSum);
            // The daily sale report, shown for today, sums SumPriceKhales to the same 380,000.
            menu("mnuSaleDaily").PerformClick();
            var daily = main.MdiChildren.OfType<RptDailySale>().Single();
            Assert.Equal(380000m, ReportDb.Sum(ReportDb.Show(daily, ReportDb.Today, ReportDb.Today, 0), "SumPriceKhales"));
            main.Dispose();
        }

        [Fact]
        public void KioskOrderAfterAPaidOneIsSavedToo()
        {
            int pos = PosBLL.Insert(cs, new PosBLL { Name = "ملت", BankTafsiliID = 3201, PosCompany = 0, SendProtocol = 0, IPAddress = "127.0.0.1", LanPortNo = 1024, IsActive = true });
            SetUpKiosk(pos, commodities[0], commodities[1]);
            // Every FrmMessageOk text is collected, so there should be one success message per
            // payment.
            var messages = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => { foreach (var m in Application.OpenForms.OfType<FrmMessageOk>().ToList()) { messages.Add(m.message); m.Close(); } };
            timer.Start();
            var frm = new FrmKiosk { ConnectionString = cs, SalMali = "1405", IsAdmin = true, UserId = 1 };
            CommonSetting.FormSetting(frm);
            frm.Show();
            Find<TextBox>(frm, "Qnt1").Text = "1";
            Find<Button>(frm, "btnPayment").PerformClick();
            // the next customer's order, on the invoice the first payment left
            Find<TextBox>(frm, "Qnt2").Text = "3";
            Find<Button>(frm, "btnPayment").PerformClick();
            timer.Dispose();
            frm.Dispose();

            // Two saves happen. The last document holds only the second order, 3 × 40,000 =
            // 120,000 by card, so the first order's line did not carry over.
            Assert.Equal(2, messages.Count(x => x.StartsWith("ذخیره موفق")));
            DocRefrenceBLL doc = DocRefrenceBLL.RetrieveLastDoc(cs, 204, "1405");
            Assert.Equal(3f, doc.Factor.Single().FactorDetail.Single().Quantity);
            Assert.Equal(120000m, doc.Resid.Single().BankSum);
        }

        [Fact]
        public void KioskOpensWithATileWhoseCommodityWasDeleted()
        {
            // the second tile's commodity was deleted after it was put there
            SetUpKiosk(0, commodities[0], commodities.Max() + 1);
            var frm = new FrmKiosk { ConnectionString = cs, SalMali = "1405", IsAdmin = true, UserId = 1 };
            CommonSetting.FormSetting(frm);
            frm.Show();
            Assert.Equal("کباب کوبیده", Find<Label>(frm, "Nam1").Text);
            // The tile whose commodity is gone still opens, labelled with a name built from its
            // number.
            Assert.Equal("کالای 2", Find<Label>(frm, "Nam2").Text);
            frm.Dispose();
        }
    }
}
