/*
 * The tests check the commodity, group, person and account-coding forms against a fresh database.
 * Each form is built through Open, which writes its public ConnectionString and IsAdmin fields by
 * reflection and then shows it. The tests enter text into named controls, click icon labels, and
 * read the saved records back through the BLL lists to compare them with what was typed. Message
 * boxes and dialogs block the click that opened them, so a WinForms timer answers them from inside
 * their message loop.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;
using Xunit;

namespace ShopAcc.Tests.Commodity
{
    public class CommodityTests
    {
        // The forms' buttons are icon labels: a click is the label's OnClick.
        static void Click(Form frm, string name)
        {
            Control c = frm.Controls.Find(name, true)[0];
            // OnClick is protected, so it is called by reflection. This raises the label's Click
            // handlers just as a mouse click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The first control found with that name, searching nested containers, receives the text.
        /// </summary>
        static void Set(Form frm, string name, string text) { frm.Controls.Find(name, true)[0].Text = text; }

        static T Open<T>(string cs, Action<T> contract = null) where T : Form, new()
        {
            // The default shortcuts are stored in the new database before the form is constructed.
            ShortcutModel.SetDefaultShortcut(cs);
            T frm = new T();
            // GetField returns null for a missing field, so a form without these public fields
            // fails here with a NullReferenceException.
            typeof(T).GetField("ConnectionString").SetValue(frm, cs);
            typeof(T).GetField("IsAdmin").SetValue(frm, true);
            // The optional setup runs before Show, so settings such as IsFast are already in place
            // when the form loads.
            contract?.Invoke(frm);
            frm.Show();
            return frm;
        }

        static T CommodityForm<T>(out string cs) where T : Form, new()
        {
            cs = ShopDb.New();
            // One group with one subgroup is created, giving the commodity form a subgroup to file
            // commodities under.
            int groupId = CommodityGroupBLL.Insert(cs, new CommodityGroupBLL { Name = "لبنیات" });
            CommoditySubGroupBLL.Insert(cs, new CommoditySubGroupBLL { Name = "شیر", CommodityGroupID = groupId });
            return Open<T>(cs);
        }

        [Fact]
        public void CommodityWithTwoBarcodesAndSalePriceIsSavedFoundByBarcodeAndEdited()
        {
            string cs;
            using (FrmCommodityV1 frm = CommodityForm<FrmCommodityV1>(out cs))
            {
                Click(frm, "btnInsert");
                Set(frm, "txtName", "شیر کم چرب");
                Set(frm, "txtSalePrice", "15000");
                Set(frm, "txtMainBarcode", "6260001");
                // The main barcode goes in its own box, while the extra barcode only enters the
                // list through btnBarcodeAdd.
                Set(frm, "txtBarcode", "6260002");
                Click(frm, "btnBarcodeAdd");
                Click(frm, "btnOk");

                // Searching by the extra barcode still finds the commodity. Its barcode list keeps
                // the main barcode first.
                CommodityBLL saved = CommodityBLL.GetList(cs, "6260002").Single();
                Assert.Equal("شیر کم چرب", saved.Name);
                Assert.Equal(new[] { "6260001", "6260002" }, saved.Barcode.Select(x => x.Name));
                Assert.Equal(15000m, saved.SaleTable[0].Price);

                Click(frm, "btnEdit");
                Set(frm, "txtName", "شیر پرچرب");
                Click(frm, "btnOk");
                CommodityBLL edited = CommodityBLL.GetList(cs, "6260001").Single();
                // Editing updates the same record in place: the id is unchanged and both barcodes
                // remain.
                Assert.Equal(saved.ID, edited.ID);
                Assert.Equal("شیر پرچرب", edited.Name);
                Assert.Equal(2, edited.Barcode.Count);
            }
        }

        [Fact]
        public void PicturesDeletedOneByOneLeaveTheCommodityWithoutPictures()
        {
            string cs;
            using (FrmCommodityV1 frm = CommodityForm<FrmCommodityV1>(out cs))
            {
                Click(frm, "btnInsert");
                Set(frm, "txtName", "کره");
                PictureBox picture = (PictureBox)frm.Controls.Find("imgCommodity", true)[0];
                foreach (int side in new[] { 10, 20 })
                {
                    // The two pictures have different sizes so that two separate images are saved.
                    picture.Image = new System.Drawing.Bitmap(side, side);
                    Click(frm, "btnImgSave");
                }
                // the second picture, then the first
                Click(frm, "btnImgDelete");
                // The label reads position / count. After deleting the second of two pictures it
                // shows "1 / 1", and after the last one "0 / 0".
                Assert.Equal("1 / 1", frm.Controls.Find("lblImageNo", true)[0].Text);
                Click(frm, "btnImgDelete");
                Assert.Equal("0 / 0", frm.Controls.Find("lblImageNo", true)[0].Text);
                Click(frm, "btnOk");

                Assert.Equal("کره", CommodityBLL.GetList(cs).Single().Name);
            }
        }

        [Fact]
        public void BarcodeOfAnotherCommodityIsRefused()
        {
            string cs;
            using (FrmCommodityV1 frm = CommodityForm<FrmCommodityV1>(out cs))
            {
                Click(frm, "btnInsert");
                Set(frm, "txtName", "ماست");
                Set(frm, "txtMainBarcode", "6260003");
                Click(frm, "btnOk");

                Click(frm, "btnInsert");
                Set(frm, "txtName", "دوغ");
                Set(frm, "txtBarcode", "6260003");
                string shown = null;
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var box = Application.OpenForms.OfType<FrmMessageOk>().FirstOrDefault();
                    if (box == null) return;
                    // The timer stops at the first box it finds, so only that message is captured.
                    timer.Stop();
                    shown = box.message;
                    box.Close();
                };
                timer.Start();
                // The click blocks while the message box is open and returns once the tick closes
                // it.
                Click(frm, "btnBarcodeAdd");
                timer.Dispose();

                Assert.Equal("بارکد تکراری است", shown);
                // A refused barcode is never added to the barcode grid.
                Assert.Equal(0, ((Telerik.WinControls.UI.RadGridView)frm.Controls.Find("radBarcode", true)[0]).RowCount);
            }
        }

        [Fact]
        public void UnitAddedThroughPlusIsListedInTheUnitCombo()
        {
            string cs;
            using (FrmCommodityV1 frm = CommodityForm<FrmCommodityV1>(out cs))
            {
                // the unit list dialog: a unit saved, then the dialog closed
                var timer = new Timer { Interval = 100 };
                // btnUnitAdd opens the unit dialog and blocks until it closes. The tick saves a
                // unit and then closes the dialog so the click can return.
                timer.Tick += (s, e) =>
                {
                    var units = Application.OpenForms.OfType<FrmCommodityUnit>().FirstOrDefault();
                    if (units == null) return;
                    timer.Stop();
                    Set(units, "txtName", "کارتن");
                    Click(units, "btnOk");
                    Click(units, "btnClose");
                };
                timer.Start();
                Click(frm, "btnUnitAdd");
                timer.Dispose();

                // Once the dialog is closed, the unit combo lists the newly saved unit.
                ComboBox unit = (ComboBox)frm.Controls.Find("cmbCommodityUnit", true)[0];
                Assert.Contains("کارتن", unit.Items.Cast<CommodityUnitBLL>().Select(x => x.Name));
            }
        }

        [Fact]
        public void CommoditySavedThroughFrmCommodityWithBarcodeAndSalePriceIsFoundByBarcode()
        {
            string cs;
            using (FrmCommodity frm = CommodityForm<FrmCommodity>(out cs))
            {
                Click(frm, "btnInsert");
                Set(frm, "txtName", "پنیر");
                Set(frm, "txtBarcode", "6260010");
                Click(frm, "btnBarcodeAdd");
                // The price is typed with a thousands separator and saved as 42000. On this form
                // it is only added through btnPriceAdd.
                Set(frm, "txtSalePrice", "42,000");
                Click(frm, "btnPriceAdd");
                Click(frm, "btnOk");

                CommodityBLL saved = CommodityBLL.GetList(cs, "6260010").Single();
                Assert.Equal("پنیر", saved.Name);
                Assert.Equal(42000m, saved.SaleTable.Single().Price);
            }
        }

        [Fact]
        public void GroupAddedThroughFrmComGroupTakesTheNextCode()
        {
            string cs = ShopDb.New();
            // The existing group takes code "01", so the group saved through the form takes "02".
            CommodityGroupBLL.Insert(cs, new CommodityGroupBLL { Name = "لبنیات" });
            using (FrmComGroup frm = Open<FrmComGroup>(cs))
            {
                Set(frm, "txtName", "نوشیدنی");
                Click(frm, "btnOk");
                // A successful save closes the form with OK.
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(new[] { "01", "02" }, CommodityGroupBLL.GetList(cs).OrderBy(x => x.Code).Select(x => x.Code));
            Assert.Equal("نوشیدنی", CommodityGroupBLL.GetList(cs).Single(x => x.Code == "02").Name);
        }

        [Fact]
        public void CommoditiesOfASubGroupCodedWithTwoLeadingZerosTakeTheNextCodes()
        {
            string cs = ShopDb.New();
            int groupId = CommodityGroupBLL.Insert(cs, new CommodityGroupBLL { Name = "لبنیات" });
            int sub = CommoditySubGroupBLL.Insert(cs, new CommoditySubGroupBLL { Name = "شیر", CommodityGroupID = groupId });
            CommoditySubGroupBLL.Insert(cs, new CommoditySubGroupBLL { ID = sub, Code = "0012", Name = "شیر", CommodityGroupID = groupId });
            // Select is deferred, so the three inserts only run when ToList enumerates them, in
            // array order.
            var codes = new[] { "شیر کم چرب", "شیر پرچرب", "شیر کاکائو" }
                .Select(name => CommodityBLL.Insert(cs, new CommodityBLL { CommoditySubGroupID = sub, Name = name, IsActive = true }).Code);
            // A commodity's code is its subgroup's code followed by a four-digit counter, so
            // "0012" gives "00120001", then "00120002" and "00120003".
            Assert.Equal(new[] { "00120001", "00120002", "00120003" }, codes.ToList());
        }

        [Fact]
        public void PersonSavedWithItsAccountAndFoundByName()
        {
            string cs = ShopDb.New();
            // IsFast is set before the form is shown.
            using (FrmPersons frm = Open<FrmPersons>(cs, f => f.IsFast = true))
            {
                Set(frm, "txtName", "علی رضایی");
                Set(frm, "txtMobile1", "09120000000");
                Click(frm, "btnOk");

                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // The search uses an empty first filter and matches on part of the name. The
                // person's detail account carries the full name.
                PersonsBLL person = PersonsBLL.GetList(cs, "", "رضایی").Single();
                Assert.Equal(frm.TafsiliId, person.TafsiliID);
                Assert.Equal("09120000000", person.Mobile1);
                Assert.Equal("علی رضایی", AccountTafsiliBLL.Retrieve(cs, person.TafsiliID).Name);
            }
        }

        [Fact]
        public void AccountCodingTreeIsRead()
        {
            string cs = ShopDb.New();
            using (FrmAccountCoding frm = Open<FrmAccountCoding>(cs))
            {
                TreeView tree = (TreeView)frm.Controls.Find("treeView1", true)[0];
                AccountGroupBLL group = AccountGroupBLL.GetList(cs)[0];
                // The tree has one root node per account group, keyed by the group id as text.
                // Each root holds one child per account of that group.
                Assert.Equal(AccountGroupBLL.GetList(cs).Count, tree.Nodes.Count);
                Assert.Equal(AccountKolBLL.GetList(cs, group.ID).Count, tree.Nodes[group.ID.ToString()].Nodes.Count);
            }
        }
    }
}
