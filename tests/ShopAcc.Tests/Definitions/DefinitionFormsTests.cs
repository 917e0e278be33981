/*
 * Drives the definition forms as a user would, on a fresh database per test. Open sets the public
 * fields by reflection and shows the form, and Find and Grid locate controls by name. Press clicks
 * a context-menu item named "ts" plus a verb, Choose loads a grid row into the edit fields, and
 * Answering closes the modal message boxes that deletes and validation raise. Results are then
 * checked through the BLLs, not the form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._03Documents.Tax.TaxForms;
using ShopAcc._03Documents.Tax.TaxModels;
using ShopAcc.Tests.Models;
using CommodityBLL = ShopAcc._02Definition.DefinitionBLL.CommodityBLL;
using Telerik.WinControls.UI;
using Xunit;

namespace ShopAcc.Tests.Definitions
{
    /// <summary>The small definition forms on a new database, opened as FrmMain opens them and driven through their controls.</summary>
    public class DefinitionFormsTests
    {
        // Opens the form as its opener does: the connection and admin flag set, then Show.
        static T Open<T>(string cs, Action<T> set = null) where T : Form, new()
        {
            var frm = new T();
            // GetField finds only public fields; a form without a ConnectionString field gives
            // null here and SetValue throws. IsAdmin is optional through the ?. call.
            typeof(T).GetField("ConnectionString").SetValue(frm, cs);
            typeof(T).GetField("IsAdmin")?.SetValue(frm, true);
            set?.Invoke(frm);
            frm.Show();
            // DoEvents pumps pending messages so work queued while showing finishes before the
            // test touches controls.
            Application.DoEvents();
            return frm;
        }

        /// <summary>
        /// The buttons are items of the form's contextMenuStrip1 field. PerformClick raises their
        /// Click handler without opening the menu.
        /// </summary>
        static void Press(Form frm, string button) =>
            ((ContextMenuStrip)frm.GetType().GetField("contextMenuStrip1").GetValue(frm)).Items["ts" + button].PerformClick();

        /// <summary>
        /// The search is recursive and takes the first match; when nothing matches, indexing the
        /// empty array throws IndexOutOfRangeException.
        /// </summary>
        static Control Find(Form frm, string name) => frm.Controls.Find(name, true)[0];

        static RadGridView Grid(Form frm) => (RadGridView)Find(frm, "radGridView1");

        // Makes the row current and double-clicks it, which loads it into the fields.
        static void Choose(Form frm, int row)
        {
            Grid(frm).CurrentRow = Grid(frm).Rows[row];
            // The private handler is called with null sender and args, so it must read the grid's
            // current row rather than its arguments.
            frm.GetType().GetMethod("radGridView1_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, null });
        }

        // Runs act while a timer answers the modal dialog of type TDialog with answer; true when that dialog was shown.
        static bool Answering<TDialog>(DialogResult answer, Action act) where TDialog : Form
        {
            bool shown = false;
            // A WinForms Timer ticks on the UI thread. It can only fire while act is inside a
            // modal loop such as ShowDialog, and that loop is what lets it reach the dialog.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Setting DialogResult on a modal form closes it and returns that value to the
                    // ShowDialog caller.
                    foreach (var dialog in Application.OpenForms.OfType<TDialog>().ToList()) { shown = true; dialog.DialogResult = answer; }
                };
                timer.Start();
                act();
            }
            return shown;
        }

        [Fact]
        public void CashBoxAddedEditedAndDeletedWithItsTafsiliAccount()
        {
            string cs = ShopDb.New();
            var frm = Open<FrmCash>(cs);
            Find(frm, "txtName").Text = "صندوق یک";
            Press(frm, "Insert");
            CashBLL cash = CashBLL.GetList(cs).Single();
            AccountTafsiliBLL tafsili = AccountTafsiliBLL.Retrieve(cs, cash.TafsiliID);
            Assert.Equal("صندوق یک", tafsili.Name);
            // A fresh database gives the first cash box's own tafsili account the code 20001.
            Assert.Equal("20001", tafsili.Code);

            Choose(frm, 0);
            Find(frm, "txtName").Text = "صندوق فروشگاه";
            Press(frm, "Edit");
            cash = CashBLL.GetList(cs).Single();
            Assert.Equal("صندوق فروشگاه", cash.Name);
            Assert.Equal("صندوق فروشگاه", AccountTafsiliBLL.Retrieve(cs, cash.TafsiliID).Name);

            // Delete asks for confirmation through FrmMessageDelete. Answering Yes must remove the
            // cash box and its linked tafsili account.
            Assert.True(Answering<FrmMessageDelete>(DialogResult.Yes, () => Press(frm, "Delete")));
            Assert.Empty(CashBLL.GetList(cs));
            Assert.DoesNotContain(AccountTafsiliBLL.GetList(cs), t => t.ID == cash.TafsiliID);
            frm.Close();
        }

        [Fact]
        public void WarehouseLookupReturnsTheChosenRow()
        {
            string cs = ShopDb.New();
            // With IsFast set, Ok closes the form with DialogResult.OK and exposes the chosen
            // warehouse's name and tafsili ID.
            var frm = Open<FrmAnbar>(cs, f => f.IsFast = true);
            foreach (string name in new[] { "انبار اصلی", "انبار امانی" })
            {
                Find(frm, "txtName").Text = name;
                Press(frm, "Insert");
            }
            Grid(frm).CurrentRow = Grid(frm).Rows[1];
            Press(frm, "Ok");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("انبار امانی", frm.AnbarName);
            Assert.Equal(AnbarBLL.GetList(cs).Single(a => a.Name == "انبار امانی").TafsiliID, frm.TafsiliId);
            frm.Close();
        }

        [Fact]
        public void EmptyNameIsRefusedAndNothingSaved()
        {
            string cs = ShopDb.New();
            var frm = Open<FrmBank>(cs);
            // A whitespace-only name counts as empty: the form shows FrmMessageOk and no bank is
            // written.
            Find(frm, "txtName").Text = "  ";
            Assert.True(Answering<FrmMessageOk>(DialogResult.OK, () => Press(frm, "Insert")));
            Assert.Empty(BankBLL.GetList(cs));
            frm.Close();
        }

        [Fact]
        public void ColourAddedEditedAndDeleted()
        {
            string cs = ShopDb.New();
            var frm = Open<FrmColorList>(cs);
            Find(frm, "txtName").Text = "قرمز";
            // In this form Ok saves. With no row chosen it adds, and after Choose it edits the
            // loaded row, so the first colour is renamed while the list keeps its order.
            Press(frm, "Ok");
            Find(frm, "txtName").Text = "آبی";
            Press(frm, "Ok");
            Choose(frm, 0);
            Find(frm, "txtName").Text = "سرخ";
            Press(frm, "Ok");
            Assert.Equal(new[] { "سرخ", "آبی" }, ColorListBLL.GetList(cs).Select(c => c.Name));

            Grid(frm).CurrentRow = Grid(frm).Rows[1];
            // Row 1 is the second colour; after the delete only the renamed first one remains.
            Answering<FrmMessageDelete>(DialogResult.Yes, () => Press(frm, "Delete"));
            Assert.Equal("سرخ", ColorListBLL.GetList(cs).Single().Name);
            frm.Close();
        }

        [Fact]
        public void UserSavedWithTheFormsCheckedGetsTheirButtons()
        {
            string cs = ShopDb.New();
            var frm = Open<FrmUserTable>(cs);
            var forms = (CheckedListBox)Find(frm, "chkForms");
            // The checklist items are FormsTableBLL rows. The warehouse form is located by its
            // Code so the test does not depend on list order.
            int anbar = forms.Items.Cast<FormsTableBLL>().ToList().FindIndex(f => f.Code == FormsTableBLL.FrmAnbar);
            Find(frm, "txtName").Text = "فروشنده";
            Find(frm, "txtPass").Text = "123";
            forms.SetItemChecked(anbar, true);
            Press(frm, "Insert");
            UserTableBLL user = UserTableBLL.GetList(cs).Single(u => u.Name == "فروشنده");
            // Ticking a form grants all of its buttons, saved as UserAllow rows with ButtonsId 1
            // to 7.
            Assert.Equal(Enumerable.Range(1, 7), UserAllowBLL.Retrieve(cs, user.ID).Where(a => a.FormsId == FormsTableBLL.FrmAnbar).Select(a => a.ButtonsId).OrderBy(b => b));

            // The new user is the grid's last row. Choosing it must reload the password and the
            // ticked form.
            Choose(frm, Grid(frm).Rows.Count - 1);
            Assert.Equal("123", Find(frm, "txtPass").Text);
            Assert.True(forms.GetItemChecked(anbar));
            forms.SetItemChecked(anbar, false);
            Press(frm, "Edit");
            // Unticking the only form and editing removes every permission row of the user.
            Assert.Empty(UserAllowBLL.Retrieve(cs, user.ID));
            frm.Close();
        }

        [Fact]
        public void PriceCheckerShowsThePriceOfTheScannedBarcode()
        {
            string cs = ShopDb.New();
            GalvaTorCommodityTests.SaveCommodity(cs, "شیر کم چرب", "6260100200300", 125000m);
            var frm = Open<FrmPriceChecker>(cs);
            Find(frm, "txtBarcode").Text = "6260100200300";
            // ShowPrice is private, so it is called by reflection after the barcode text is set.
            frm.GetType().GetMethod("ShowPrice", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null);
            Assert.Equal("شیر کم چرب", Find(frm, "lblName").Text);
            // The price is expected with thousands separators.
            Assert.Equal("125,000", Find(frm, "lblPrice").Text);
            frm.Close();
        }

        [Fact]
        public void OpeningStockSavedUnderTheFiscalYearAndDeleted()
        {
            string cs = ShopDb.New();
            var com = GalvaTorCommodityTests.SaveCommodity(cs, "شیر کم چرب", "6260100200300", 125000m);
            // SalMali, set before Show, is the fiscal year the opening stock is saved under.
            var frm = Open<FrmFirstMojudi>(cs, f => f.SalMali = "1405");
            ((ComboBox)Find(frm, "cmbCommodity")).SelectedValue = com.ID;
            ((NumericUpDown)Find(frm, "numQuantity")).Value = 12;
            Press(frm, "Ok");
            FirstMojudiBLL row = FirstMojudiBLL.GetList(cs, com.ID).Single();
            Assert.Equal(12f, row.Quantity);
            Assert.Equal("1405", row.SalMali);

            // The dialog result of Answering is not checked here; only the row's removal is.
            Answering<FrmMessageDelete>(DialogResult.Yes, () => Press(frm, "Delete"));
            Assert.Empty(FirstMojudiBLL.GetList(cs, com.ID));
            frm.Close();
        }

        [Fact]
        public void LabelsPrintedOnePerCountThroughTheLabelPrinterSetting()
        {
            string cs = ShopDb.New();
            GalvaTorCommodityTests.SaveCommodity(cs, "شیر کم چرب", "6260100200300", 125000m);
            string setting = Path.Combine(Application.StartupPath, "GartaRix", "LabelPrinter.stn");
            string dir = Path.Combine(Path.GetTempPath(), "StiReport");
            try
            {
                // With ColumnsCount 2, printing is expected to write a col2_ text file under
                // StiReport, and Var1's text must appear in it.
                LabelPrinterModel.Set(new LabelPrinterModel { Name = "LabelPrinterNotInstalled", ColumnsCount = 2, Var1 = "تخفیف" });
                // The folder is emptied first so Single finds only this run's file.
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
                var frm = Open<FrmPrintLabel>(cs);
                ((NumericUpDown)Find(frm, "numCount")).Value = 3;
                Press(frm, "Insert");
                Press(frm, "Print");
                string text = File.ReadAllText(Directory.GetFiles(dir, "col2_*.txt").Single());
                // Count 3 must yield three label lines, each holding the barcode, the separated
                // price and the name.
                Assert.Equal(3, text.Split('\n').Count(l => l.Contains("6260100200300\t125,000\tشیر کم چرب")));
                Assert.Contains("تخفیف", text);
                frm.Close();
            }
            finally { File.Delete(setting); }
        }

        [Fact]
        public void TaxCodesImportedOnceAndOneGivenToACommodity()
        {
            string cs = ShopDb.New();
            string file = Path.Combine(Path.GetTempPath(), "stuff" + Guid.NewGuid().ToString("N") + ".xml");
            // One Stuff element in the layout the import reads. The TaxableOrFree text must map to
            // true and Vat to 10.
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Stuffs><Stuff><ID>2330000011111</ID><Type>1</Type>" +
                "<TaxableOrFree>مشمول</TaxableOrFree><Vat>10</Vat><DescriptionOfID>شیر پاستوریزه</DescriptionOfID></Stuff></Stuffs>");
            var frm = Open<FrmImportTaxCode>(cs);
            Find(frm, "txtFileName").Text = file;
            Press(frm, "Insert");
            // Importing the same file twice must still leave a single tax code.
            Press(frm, "Insert");
            TaxCommCodeModel code = TaxCommCodeModel.GetList(cs).Single();
            Assert.Equal("شیر پاستوریزه", code.Name);
            Assert.True(code.TaxableOrFree);
            Assert.Equal(10m, code.Vat);

            var com = GalvaTorCommodityTests.SaveCommodity(cs, "شیر کم چرب", "6260100200300", 125000m);
            var map = Open<FrmTaxMapping>(cs);
            // Ok on the mapping form with its defaults must give the only tax code to the new
            // commodity.
            Press(map, "Ok");
            Assert.Equal("2330000011111", CommodityBLL.Retrieve(cs, com.ID).TaxID);
            frm.Close();
            map.Close();
            File.Delete(file);
        }
    }
}
