/*
 * Drives warehouse, treasury and production forms on a fresh database, checking stock through
 * AnbarGardaniBLL and balances through DocumentDetailBLL. The helpers create accounts, warehouses
 * and commodities, and book opening stock as a document. They open FrmDocBase forms with
 * connection, fiscal year, user and admin flag set, add rows through a combo and text box, and
 * reopen a listed document by a simulated double-click. The fiscal year is the first four
 * characters of today's Persian date, so documents and stock queries share it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._03Documents.Production.ProductionForms;
using Telerik.WinControls.UI;
using Xunit;

namespace ShopAcc.Tests.Documents
{
    /// <summary>013's warehouse, treasury and production forms driven through their controls on a new database of the stand-in.</summary>
    public class DocFormsTests
    {
        static readonly string Today = CommonSetting.GetPersianDate(DateTime.Now);
        static readonly string SalMali = Today.Substring(0, 4);

        static int Tafsili(string cs, int level, string name) =>
            AccountTafsiliBLL.Insert(cs, new AccountTafsiliBLL { TafsiliLevel1ID = level, Name = name });

        static int Anbar(string cs, string name)
        {
            // Warehouses are tafsili accounts at level 8. The tafsili ID, not the Anbar row ID, is
            // what the forms and stock queries take.
            int tafsili = Tafsili(cs, 8, name);
            AnbarBLL.Insert(cs, new AnbarBLL { TafsiliID = tafsili, Name = name, IsActive = true });
            return tafsili;
        }

        static int Commodity(string cs, string name)
        {
            // Each commodity gets its own group and subgroup before CommodityBLL.Insert, whose
            // returned row gives the ID.
            int group = CommodityGroupBLL.Insert(cs, new CommodityGroupBLL { Name = "گروه " + name });
            int sub = CommoditySubGroupBLL.Insert(cs, new CommoditySubGroupBLL { CommodityGroupID = group, Name = "زیرگروه " + name });
            return CommodityBLL.Insert(cs, new CommodityBLL { CommoditySubGroupID = sub, Name = name, IsActive = true }).ID;
        }

        /// <summary>Opening stock of one commodity in one warehouse, as a stock document of its own type.</summary>
        static void StockIn(string cs, int commodity, int anbar, float quantity)
        {
            // RefId 0 creates a new header. The kardex reuses its type 13 and marks the one line
            // as entering the warehouse.
            long refId = FrmDocBase.SaveDocRefrence(cs, SalMali, 1, 13, 0, Today, "موجودی اول دوره").ID;
            long kardex = KardexBLL.Insert(cs, new KardexBLL { DocRefrenceID = refId, DocTypeID = 13 });
            KardexDetailBLL.InsertList(cs, new List<KardexDetailBLL> { new KardexDetailBLL { KardexID = kardex, DetailID = 1, CommodityID = commodity, Quantity = quantity, AnbarTafsiliID = anbar, IsAnbarIn = true } });
        }

        /// <summary>
        /// Reads SystemMojudi from the first row GetComList returns for that commodity, fiscal year
        /// and warehouse.
        /// </summary>
        static float Stock(string cs, int commodity, int anbar) =>
            AnbarGardaniBLL.GetComList(cs, commodity, SalMali, anbar)[0].SystemMojudi;

        static T Open<T>(T frm, string cs) where T : FrmDocBase
        {
            frm.ConnectionString = cs;
            frm.SalMali = SalMali;
            frm.UserId = 1;
            frm.IsAdmin = true;
            frm.Show();
            return frm;
        }

        /// <summary>
        /// Finds a control by name recursively and casts it; a missing name or wrong type throws.
        /// </summary>
        static T Get<T>(Form frm, string name) where T : Control => (T)frm.Controls.Find(name, true)[0];
        static void Click(Form frm, string name) => Get<Button>(frm, name).PerformClick();

        static void AddRow(Form frm, int commodity, string quantity)
        {
            Get<ComboBox>(frm, "cmbCommodity").SelectedValue = commodity;
            Get<TextBox>(frm, "txtQuantity").Text = quantity;
            Click(frm, "btnInsertRow");
        }

        /// <summary>Double-clicks the list's one row and reads the document it opens: its two warehouses and its rows.</summary>
        static string Reopen(FrmDocList list)
        {
            string shown = null;
            // The document opens modally from the double-click, blocking Invoke. The timer ticks
            // inside that modal loop, records "from>to:idxqty,…" and closes the dialog so Invoke
            // can return.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Returns until a modal FrmEnteghalAnbar, or a form derived from it, is open,
                // since a tick may come before the dialog shows.
                var doc = Application.OpenForms.OfType<FrmEnteghalAnbar>().FirstOrDefault(f => f.Modal);
                if (doc == null) return;
                timer.Stop();
                shown = Get<ComboBox>(doc, "cmbFromAnbar").SelectedValue + ">" + Get<ComboBox>(doc, "cmbToAnbar").SelectedValue + ":"
                    + string.Join(",", doc.radGridView1.Rows.Select(r => r.Cells["CommodityID"].Value + "x" + r.Cells["Quantity"].Value));
                doc.Close();
            };
            timer.Start();
            // OnCellDoubleClick is protected on DataGridView, so it is reached by reflection and
            // raised for row 0 as a user's double-click would.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(list.radGridView1, new object[] { new DataGridViewCellEventArgs(0, 0) });
            timer.Dispose();
            return shown;
        }

        [Fact]
        public void TransferMovesTwoItemsBetweenWarehousesAndIsListed()
        {
            string cs = ShopDb.New();
            int a = Anbar(cs, "انبار مرکزی"), b = Anbar(cs, "انبار فروشگاه");
            int rice = Commodity(cs, "برنج"), oil = Commodity(cs, "روغن");
            StockIn(cs, rice, a, 10);
            StockIn(cs, oil, a, 4);

            using (var frm = Open(new FrmEnteghalAnbar(), cs))
            {
                Get<ComboBox>(frm, "cmbFromAnbar").SelectedValue = a;
                Get<ComboBox>(frm, "cmbToAnbar").SelectedValue = b;
                AddRow(frm, rice, "3");
                AddRow(frm, oil, "4");
                Click(frm, "btnOk");
            }

            // Rice 10 − 3 leaves 7 in a with 3 in b; oil 4 − 4 leaves 0 in a with 4 in b.
            Assert.Equal(new[] { 7f, 0f, 3f, 4f }, new[] { Stock(cs, rice, a), Stock(cs, oil, a), Stock(cs, rice, b), Stock(cs, oil, b) });
            using (var list = Open(new FrmEnteghalAnbarList(), cs))
            {
                var row = (FrmDocList.DocListRow)list.radGridView1.Rows.Single().DataBoundItem;
                Assert.Equal(1, row.OrderYear);
                // The list row's Quantity is the document's total, 3 + 4 = 7.
                Assert.Equal(7f, row.Quantity);
                Assert.Equal(a + ">" + b + ":" + rice + "x3," + oil + "x4", Reopen(list));
            }
        }

        [Fact]
        public void StockTakingRecordsTheDifferenceAndSetsTheStockToTheCount()
        {
            string cs = ShopDb.New();
            int a = Anbar(cs, "انبار مرکزی");
            int rice = Commodity(cs, "برنج");
            StockIn(cs, rice, a, 10);

            using (var frm = Open(new FrmAnbarGardani(), cs))
            {
                Get<ComboBox>(frm, "cmbAnbar").SelectedValue = a;
                Click(frm, "btnLoad");
                GridViewRowInfo row = frm.radGridView1.Rows.Single(r => ((AnbarGardaniBLL)r.DataBoundItem).CommodityID == rice);
                // The loaded row shows the 10 booked by StockIn as system stock, and the real
                // count 8 is then typed in.
                Assert.Equal(10f, Convert.ToSingle(row.Cells["SystemMojudi"].Value));
                row.Cells["RealMojudi"].Value = 8f;
                Click(frm, "btnOk");
            }

            Assert.Equal(8f, Stock(cs, rice, a));
            // The count is saved as a kardex of type 15. Its difference 8 − 10 = −2 is kept on the
            // count row and posted as one outgoing line of 2.
            KardexBLL kardex = KardexBLL.GetList(cs, 15, Today, Today, SalMali).Single();
            AnbarGardaniBLL counted = kardex.AnbarGardani.Single(x => x.CommodityID == rice);
            Assert.Equal(-2f, counted.DiffMojudi);
            KardexDetailBLL line = kardex.KardexDetail.Single();
            Assert.False(line.IsAnbarIn);
            Assert.Equal(2f, line.Quantity);
        }

        [Fact]
        public void ReceiptsAndPaymentsAreListedWithTheirTotals()
        {
            string cs = ShopDb.New();
            int cash = Tafsili(cs, 2, "صندوق اصلی"), person = Tafsili(cs, 7, "آقای رضایی");
            // A local builder for a one-line cash receipt against the person; the MoeinID values
            // are passed as given.
            ResidBLL Resid(decimal price) => new ResidBLL
            {
                MoeinID = 12, TafsiliID = person, PriceSum = price, CashSum = price,
                ResidDetail = new List<ResidDetailBLL> { new ResidDetailBLL { DetailID = 1, MoeinID = 1, TafsiliID = cash, PayKind = 1, Price = price } }
            };
            // Types 26 and 27 feed the receipt and payment lists: two receipts of 100000 and
            // 50000, and one payment of 30000.
            FrmEnteghalEdit.SaveResid(cs, SalMali, 1, 26, 0, Today, Resid(100000));
            FrmEnteghalEdit.SaveResid(cs, SalMali, 1, 26, 0, Today, Resid(50000));
            FrmEnteghalEdit.SaveResid(cs, SalMali, 1, 27, 0, Today, Resid(30000));

            using (var daryaft = Open(new FrmDaryaftList(), cs))
            using (var pardakht = Open(new FrmPardakhtList(), cs))
            {
                Assert.Equal(new[] { 100000m, 50000m }, daryaft.radGridView1.Rows.Select(r => ((FrmDocList.DocListRow)r.DataBoundItem).Price));
                Assert.Equal(30000m, ((FrmDocList.DocListRow)pardakht.radGridView1.Rows.Single().DataBoundItem).Price);
            }
            // Cash is 100000 + 50000 − 30000 = 120000, and the person carries the same amount on
            // the other side.
            Assert.Equal(120000m, DocumentDetailBLL.MandeHesab(cs, cash, SalMali));
            Assert.Equal(-120000m, DocumentDetailBLL.MandeHesab(cs, person, SalMali));
        }

        [Fact]
        public void ProductionTakesTheFormulasRawStockAndAddsTheProduct()
        {
            string cs = ShopDb.New();
            int raw = Anbar(cs, "انبار مواد اولیه"), made = Anbar(cs, "انبار محصول");
            int flour = Commodity(cs, "آرد"), sugar = Commodity(cs, "شکر"), cake = Commodity(cs, "کیک");
            StockIn(cs, flour, raw, 10);
            StockIn(cs, sugar, raw, 10);

            using (var frm = Open(new FrmProductionFormula(), cs))
            {
                // The formula says one cake takes 2 flour and 1 sugar.
                Get<ComboBox>(frm, "cmbProduct").SelectedValue = cake;
                AddRow(frm, flour, "2");
                AddRow(frm, sugar, "1");
                Click(frm, "btnOk");
            }
            using (var frm = Open(new FrmProduction(), cs))
            {
                Get<ComboBox>(frm, "cmbFromAnbar").SelectedValue = raw;
                Get<ComboBox>(frm, "cmbToAnbar").SelectedValue = made;
                AddRow(frm, cake, "3");
                Click(frm, "btnOk");
            }

            // Three cakes take 6 flour and 3 sugar from 10 of each, leaving 4 and 7, and add 3
            // cakes to the product warehouse.
            Assert.Equal(new[] { 4f, 7f, 3f }, new[] { Stock(cs, flour, raw), Stock(cs, sugar, raw), Stock(cs, cake, made) });
            using (var list = Open(new FrmProductionList(), cs))
                Assert.Equal(raw + ">" + made + ":" + cake + "x3", Reopen(list));
        }
    }
}
