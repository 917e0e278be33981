/*
 * Drives the shop program's setting, login, kiosk design and number sound forms through their
 * controls as a user would, then checks that what was saved is read back by the matching setting
 * model and shown again when the form is opened anew. Most tests follow one order: open the form
 * through Shown, set controls found by name, click the first item of its context menu to save,
 * close the message that follows, close the form, read the model, then reopen and read the
 * controls. Answering lets a test go on while a dialog is modal by closing or filling that dialog
 * from a timer. OnNewShop gives each test a fresh database and an empty GartaRix folder, and
 * afterwards writes back the setting files that were there before. Private fields and protected
 * event raisers are reached by reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.Reflection;
using ShopAcc._00Settings.KioskDesign;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._01System.SystemForms;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc.Tests.Start;
using Telerik.WinControls.UI;
using Xunit;

namespace ShopAcc.Tests.Settings
{
    public class SettingFormTests
    {
        /// <summary>Runs act while a timer answers each modal form T it opens (closes it, or runs answer); true when one was shown.</summary>
        static bool Answering<T>(Action act, Action<T> answer = null) where T : Form
        {
            // Holds the form most recently answered, so an instance still listed in OpenForms
            // while it closes is not answered a second time; it is also the method's result.
            T last = null;
            // A Windows Forms timer ticks on the UI thread's message loop, which keeps pumping
            // inside a modal ShowDialog, so the tick runs while act is still blocked in that
            // dialog.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var frm = Application.OpenForms.OfType<T>().FirstOrDefault();
                // Nothing to do when no T is open yet, or when the open one was already handled on
                // an earlier tick.
                if (frm == null || frm == last) return;
                last = frm;
                // With no answer the dialog is just closed, which returns its ShowDialog call and
                // lets act go on.
                if (answer != null) answer(frm); else frm.Close();
            };
            timer.Start();
            // The timer is disposed even when act throws, so a failed test leaves no closer
            // running into the next one.
            try { act(); }
            finally { timer.Dispose(); }
            // True when at least one T appeared; tests assert it to prove a dialog was shown, or
            // assert false to prove none was.
            return last != null;
        }

        static bool ClosingMessage(Action act)
        {
            // The save actions report through FrmMessageOk; closing it lets PerformClick return,
            // and the result says whether that message appeared at all.
            return Answering<FrmMessageOk>(act);
        }

        static T Find<T>(Form frm, string name) where T : Control
        {
            // Searches nested containers too; when no control has the name, indexing [0] throws
            // and the test fails there, and a control of another type fails the cast.
            return (T)frm.Controls.Find(name, true)[0];
        }

        /// <summary>Shows frm as its opener does once its contract is set: styled by CommonSetting.FormSetting (with its menu).</summary>
        static T Shown<T>(T frm, ContextMenuStrip menu = null) where T : Form
        {
            // The menu is handed on only when the caller gives one; forms without a context menu
            // use the one-argument overload.
            if (menu != null) CommonSetting.FormSetting(frm, menu); else CommonSetting.FormSetting(frm);
            frm.Show();
            // Runs the messages posted while showing, such as the Shown event, so the form has
            // finished loading before the test reads or sets its controls.
            Application.DoEvents();
            return frm;
        }

        static FrmSaleSetting OpenSaleSetting(string cs)
        {
            // Set in the initializer so the connection and admin flag are in place before Shown
            // shows the form.
            var frm = new FrmSaleSetting { ConnectionString = cs, IsAdmin = true };
            return Shown(frm, frm.contextMenuStrip1);
        }

        [Fact]
        public void SaleSettingSavedOnItsFormIsShownAgain()
        {
            // Sale.stn is deleted first so a file from an earlier run cannot satisfy the asserts;
            // File.Delete does nothing when the file is missing.
            string file = Path.Combine(Application.StartupPath, "GartaRix", "Sale.stn");
            File.Delete(file);
            string cs = ShopDb.New();
            ShortcutModel.SetDefaultShortcut(cs);
            var frm = OpenSaleSetting(cs);
            Find<CheckBox>(frm, "chkDateNow").Checked = true;
            Find<NumericUpDown>(frm, "numLockTime").Value = 15;
            // The model is later expected to hold 2, so this relies on the combo's index matching
            // the stored kind id.
            Find<ComboBox>(frm, "cmbSaleKindId").SelectedIndex = 2;
            // Items[0] is the save item; the assertion proves the save showed its message.
            Assert.True(ClosingMessage(() => frm.contextMenuStrip1.Items[0].PerformClick()));
            frm.Close();

            // Read from the model rather than the form, so this proves the values reached storage.
            var model = SaleSettingModel.Get();
            Assert.True(model.DateNow);
            Assert.Equal(15, model.LockTime);
            Assert.Equal(2, model.SaleKindId);
            // A second instance must load the stored values, since the first one is closed.
            frm = OpenSaleSetting(cs);
            Assert.True(Find<CheckBox>(frm, "chkDateNow").Checked);
            Assert.Equal(15, Find<NumericUpDown>(frm, "numLockTime").Value);
            frm.Close();
            File.Delete(file);
        }

        static FrmSetting OpenSetting(string cs)
        {
            // pageName is handed to the form as given; the controls the test sets are those of the
            // cash sale settings.
            var frm = new FrmSetting { ConnectionString = cs, IsAdmin = true, pageName = "gbCashSale" };
            return Shown(frm, frm.contextMenuStrip1);
        }

        /// <summary>Runs act on a new shop with no stored settings (GartaRix/*) but the default shortcuts, then puts the
        /// setting files back as they were.</summary>
        static void OnNewShop(Action<string> act)
        {
            // The folder is created first so GetFiles cannot fail on a first run.
            string dir = Path.Combine(Application.StartupPath, "GartaRix");
            Directory.CreateDirectory(dir);
            // Snapshot of every file in the folder, full path to bytes; subfolders are not taken.
            var before = Directory.GetFiles(dir).ToDictionary(f => f, File.ReadAllBytes);
            try
            {
                // With the files gone each model starts from its defaults, so a test sees a shop
                // with nothing stored.
                foreach (string f in before.Keys) File.Delete(f);
                string cs = ShopDb.New();
                ShortcutModel.SetDefaultShortcut(cs);
                act(cs);
            }
            finally
            {
                // Removes everything act wrote, including files that did not exist before, then
                // writes the snapshot back, even when act threw.
                foreach (string f in Directory.GetFiles(dir))
                    File.Delete(f);
                foreach (var f in before)
                    File.WriteAllBytes(f.Key, f.Value);
            }
        }

        [Fact]
        public void CashSaleSettingSavedOnFrmSettingIsReadBackByItsModel()
        {
            // FrmSetting saves every page: the cash sale's and the customer display's.
            OnNewShop(cs =>
            {
                var frm = OpenSetting(cs);
                Find<CheckBox>(frm, "chkIsLeftHand").Checked = true;
                Find<NumericUpDown>(frm, "numLockTimeCashSale").Value = 20;
                // the slip text and an advertising line, each written in its own dialog
                var slipText = (Button)typeof(FrmSetting).GetField("btnPersonsCodeTextCashSale", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                // The button is a private field, so it is read by reflection; its click opens
                // FrmPersonsCodeTextAdd modally, and the answer fills the text and confirms.
                Assert.True(Answering<FrmPersonsCodeTextAdd>(() => slipText.PerformClick(), d =>
                {
                    Find<TextBox>(d, "txtPersonsText").Text = "کد اشتراک شما";
                    Find<RadButton>(d, "btnOk").PerformClick();
                }));
                // btnAddAd is a Label, which has no PerformClick, so the protected Control.OnClick
                // is invoked to raise its Click and open FrmAdAdd.
                Assert.True(Answering<FrmAdAdd>(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Find<Label>(frm, "btnAddAd"), new object[] { EventArgs.Empty }), d =>
                {
                    Find<TextBox>(d, "txtSharh").Text = "تخفیف ویژه";
                    Find<RadButton>(d, "btnOk").PerformClick();
                }));
                // One save writes every page of FrmSetting, which is why the cash sale and
                // customer display models are both checked below.
                Assert.True(ClosingMessage(() => frm.contextMenuStrip1.Items[0].PerformClick()));
                frm.Close();

                var model = CashSaleModel.Get();
                Assert.True(model.IsLeftHand);
                Assert.Equal(20, model.LockTime);
                Assert.Equal("کد اشتراک شما", model.PersonsCodeText);
                // The advertising line is stored in CashSale2Model, not CashSaleModel; Single also
                // proves exactly one line exists on a new shop.
                Assert.Equal("تخفیف ویژه", CashSale2Model.Get().Advertising.Single().Sharh);
                frm = OpenSetting(cs);
                Assert.True(Find<CheckBox>(frm, "chkIsLeftHand").Checked);
                Assert.Equal(20, Find<NumericUpDown>(frm, "numLockTimeCashSale").Value);
                // The reopened form lists the stored line as the combo's current text.
                Assert.Equal("تخفیف ویژه", Find<ComboBox>(frm, "cmbAdvertising").Text);
                frm.Close();
            });
        }

        [Fact]
        public void SettingMenuOpensFrmSettingWhoseSavedIconColourIsReadBack()
        {
            OnNewShop(cs =>
            {
                // NewShop makes another database with the store's licence data and, through
                // ShopDb.New, names it in the stored connection, so the main window uses it;
                // OpenMain then stores user 1 and the year.
                FrmMainTests.NewShop();
                FrmMain main = FrmMainTests.OpenMain(1);
                try
                {
                    // Both fields are private; mnuSetting's click opens FrmSetting as an MDI child
                    // of main, which is why it is looked up in MdiChildren.
                    var menu = (RadMenuItem)typeof(FrmMain).GetField("mnuSetting", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                    FieldInfo iconColor = typeof(FrmSetting).GetField("radIconColor", BindingFlags.NonPublic | BindingFlags.Instance);
                    menu.PerformClick();
                    // Single fails when the menu opened no form or more than one.
                    var frm = main.MdiChildren.OfType<FrmSetting>().Single();
                    ((RadColorBox)iconColor.GetValue(frm)).Value = Color.Teal;
                    Assert.True(ClosingMessage(() => frm.contextMenuStrip1.Items[0].PerformClick()));
                    frm.Close();

                    // Compared by ToArgb because Color equality also compares the name: a colour
                    // rebuilt from stored ARGB would not equal the known colour Teal.
                    Assert.Equal(Color.Teal.ToArgb(), FontColorSettingModel.GetIconColor().ToArgb());
                    // The first instance was closed, so this click opens a new one that has to
                    // load the colour.
                    menu.PerformClick();
                    frm = main.MdiChildren.OfType<FrmSetting>().Single();
                    Assert.Equal(Color.Teal.ToArgb(), ((RadColorBox)iconColor.GetValue(frm)).Value.ToArgb());
                }
                finally { main.Dispose(); File.Delete(Path.Combine(Application.StartupPath, "Reg.dll")); }
            });
        }

        [Fact]
        public void FontSizesSavedInTheSecondDisplaySettingShowOnTheDisplayTheCashSaleOpens()
        {
            OnNewShop(cs =>
            {
                FrmMainTests.NewShop();
                // IsActiveSaleCash2 makes the cash sale also open the second display,
                // FrmCashSale2, which is what this test inspects.
                CashSaleModel.Set(new CashSaleModel { ColumnCount = 4, IsActiveSaleCash2 = true });
                FrmMain main = FrmMainTests.OpenMain(1);
                // Reads a private menu item of main by field name.
                Func<string, RadMenuItem> menu = name => (RadMenuItem)typeof(FrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                try
                {
                    menu("mnuCashSale2Setting").PerformClick();
                    var frm = main.MdiChildren.OfType<FrmCashSale2Setting>().Single();
                    Find<NumericUpDown>(frm, "numGridFontSize").Value = 16;
                    Find<NumericUpDown>(frm, "numStoreFontSize").Value = 24;
                    Assert.True(ClosingMessage(() => frm.contextMenuStrip1.Items[0].PerformClick()));
                    frm.Close();

                    menu("mnuSaleCash").PerformClick();
                    // The display is not an MDI child, so it is found among all open forms; Single
                    // fails when the sale opened none.
                    var display = Application.OpenForms.OfType<FrmCashSale2>().Single();
                    Assert.Equal(16, display.radGridView1.Font.Size);
                    Assert.Equal(24, Find<Label>(display, "lblStoreName").Font.Size);
                    // The store name comes from the CustomersBLL record NewShop wrote.
                    Assert.Equal("فروشگاه نمونه", Find<Label>(display, "lblStoreName").Text);
                    display.Close();
                    // The sale form opened with the display is closed too, so no form stays open
                    // into the next test.
                    Application.OpenForms.OfType<FrmSaleCash>().Single().Close();
                }
                finally { main.Dispose(); File.Delete(Path.Combine(Application.StartupPath, "Reg.dll")); }
            });
        }

        [Fact]
        public void HighestFontSizesSavedInTheSecondDisplaySettingOpenInFrmSetting()
        {
            OnNewShop(cs =>
            {
                FrmMainTests.NewShop();
                FrmMain main = FrmMainTests.OpenMain(1);
                Func<string, RadMenuItem> menu = name => (RadMenuItem)typeof(FrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                try
                {
                    menu("mnuCashSale2Setting").PerformClick();
                    var frm = main.MdiChildren.OfType<FrmCashSale2Setting>().Single();
                    // Each control goes to its own Maximum, the highest size the second display
                    // setting allows.
                    foreach (string name in new[] { "numGridFontSize", "numStoreFontSize" })
                        Find<NumericUpDown>(frm, name).Value = Find<NumericUpDown>(frm, name).Maximum;
                    Assert.True(ClosingMessage(() => frm.contextMenuStrip1.Items[0].PerformClick()));
                    frm.Close();

                    // it opens without an error (under Mono an unhandled one asks to close the program)
                    Assert.False(Answering<FrmMessageExit>(() => menu("mnuSetting").PerformClick()));
                    // FrmSetting keeps its own controls for the same two sizes; it has to show the
                    // values saved on the other form, 16 and 24.
                    var setting = main.MdiChildren.OfType<FrmSetting>().Single();
                    // Reads the Value of one of FrmSetting's private NumericUpDown fields by name.
                    Func<string, decimal> shown = name => ((NumericUpDown)typeof(FrmSetting).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(setting)).Value;
                    Assert.Equal(16, shown("numGridFontSize"));
                    Assert.Equal(24, shown("numStoreFontSize"));
                }
                finally { main.Dispose(); File.Delete(Path.Combine(Application.StartupPath, "Reg.dll")); }
            });
        }

        /// <summary>The setting forms of one model each: a setting ticked and saved is read by the model and shown again.</summary>
        [Theory]
        [InlineData(typeof(FrmSystemSetting), typeof(SystemSettingModel), "IsPeriodBackUp")]
        [InlineData(typeof(FrmCashSaleSetting), typeof(CashSaleModel), "IsTouchMonitor")]
        [InlineData(typeof(FrmCashSale2Setting), typeof(CashSale2Model), "IsScale")]
        [InlineData(typeof(FrmKharidSetting), typeof(KharidSettingModel), "DateNow")]
        [InlineData(typeof(FrmRestaurantSetting), typeof(RestaurantModel), "IsFreeWithTasvie")]
        [InlineData(typeof(FrmKioskSetting), typeof(KioskSettingModel), "IsTax")]
        public void SettingTickedOnItsFormIsReadBackByItsModel(Type form, Type model, string setting)
        {
            OnNewShop(cs =>
            {
                // Activator needs a public parameterless constructor, and the cast needs every
                // form type in the data to derive from FrmSettingBase, which gives IsAdmin,
                // ConnectionString and contextMenuStrip1.
                Func<FrmSettingBase> open = () =>
                {
                    var f = (FrmSettingBase)Activator.CreateInstance(form);
                    f.IsAdmin = true;
                    f.ConnectionString = cs;
                    return Shown(f, f.contextMenuStrip1);
                };
                var frm = open();
                // The check box is found by the convention "chk" plus the model's property name,
                // so renaming either side breaks the lookup.
                var box = Find<CheckBox>(frm, "chk" + setting);
                // On a new shop the setting must start unticked, or ticking it would prove
                // nothing.
                Assert.False(box.Checked);
                box.Checked = true;
                Assert.True(ClosingMessage(() => frm.contextMenuStrip1.Items[0].PerformClick()));
                frm.Close();

                // Get is static and takes no arguments, hence the null target and null argument
                // list.
                object stored = model.GetMethod("Get").Invoke(null, null);
                // The property bearing the setting's name must be a bool for the cast to succeed.
                Assert.True((bool)model.GetProperty(setting).GetValue(stored));
                frm = open();
                Assert.True(Find<CheckBox>(frm, "chk" + setting).Checked);
                frm.Close();
            });
        }

        static FrmFishPrinterSetting OpenFishPrinterSetting(string cs)
        {
            var frm = new FrmFishPrinterSetting { IsAdmin = true, ConnectionString = cs };
            return Shown(frm, frm.contextMenuStrip1);
        }

        [Fact]
        public void SlipTextSavedOnTheFishPrinterSettingIsShownAgain()
        {
            OnNewShop(cs =>
            {
                var frm = OpenFishPrinterSetting(cs);
                Find<RadTextBox>(frm, "txtFishUpText").Text = "فروشگاه نمونه";
                Assert.True(ClosingMessage(() => frm.contextMenuStrip1.Items[0].PerformClick()));
                frm.Close();

                // The slip text typed in txtFishUpText is stored as the model's UpText.
                Assert.Equal("فروشگاه نمونه", FishPrinterModel.Get().UpText);
                frm = OpenFishPrinterSetting(cs);
                Assert.Equal("فروشگاه نمونه", Find<RadTextBox>(frm, "txtFishUpText").Text);
                frm.Close();
            });
        }

        static FrmCashSaleBottonSetting OpenButtonSetting()
        {
            // groupId 2 and subGroupId 3 are read back below at Get()[1].SaleCashSubGroup[2], so
            // in the default layout these ids are one above the list indexes.
            return Shown(new FrmCashSaleBottonSetting { groupId = 2, subGroupId = 3, ItemType = "ButtonSetting" });
        }

        [Fact]
        public void QuickSaleButtonFontSizeSavedOnItsFormIsShownAgain()
        {
            try
            {
                // The quick sale layout lives in SaleCash.dll rather than under GartaRix, so
                // OnNewShop is not used; the default layout is written first and the file is
                // deleted in finally.
                SaleCashGroupBLL.SetDefault();
                var frm = OpenButtonSetting();
                Find<NumericUpDown>(frm, "numFontSize").Value = 18;
                // This form saves through btnOk with no message to answer.
                Find<RadButton>(frm, "btnOk").PerformClick();

                // Example: groupId 2 and subGroupId 3 land at group index 1 and button index 2.
                Assert.Equal(18, SaleCashGroupBLL.Get()[1].SaleCashSubGroup[2].FontSize);
                frm = OpenButtonSetting();
                Assert.Equal(18, Find<NumericUpDown>(frm, "numFontSize").Value);
                frm.Close();
            }
            finally
            {
                File.Delete(Path.Combine(Application.StartupPath, "SaleCash.dll"));
            }
        }

        /// <summary>
        /// refused is true when FrmMessageOk appeared during the click, that is, when the sign in
        /// was turned down.
        /// </summary>
        static FrmLogin Login(string userName, string pass, out bool refused)
        {
            var frm = new FrmLogin();
            frm.Show();
            Application.DoEvents();
            // Text is set directly, so the user name need not be picked from the list.
            Find<ComboBox>(frm, "cmbUser").Text = userName;
            Find<TextBox>(frm, "txtPass").Text = pass;
            refused = ClosingMessage(() => Find<Button>(frm, "btnOk").PerformClick());
            return frm;
        }

        [Fact]
        public void LoginTakesTheRightPasswordOnly()
        {
            string cs = ShopDb.New();
            // The password is stored encrypted with the program's own helper and the same key its
            // login uses; the test types the plain value.
            int id = UserTableBLL.Insert(cs, new UserTableBLL { Name = "فروشنده", Mobile = "", Pass = CommonSetting.EncryptStringAES("1234", "En1"), IsActive = true });

            bool refused;
            var frm = Login("فروشنده", "4321", out refused);
            Assert.True(refused);
            // A refused sign in leaves the dialog result not OK.
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            frm.Close();

            frm = Login("فروشنده", "1234", out refused);
            Assert.False(refused);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            // A good password gives the form the new user's id and the year the shop lists.
            Assert.Equal(id, frm.UserId);
            Assert.Equal("1405", frm.SalMali);
            // The login also stores the signed-in user in the system setting.
            Assert.Equal(id, SystemSettingModel.Get().UserId);
        }

        [Fact]
        public void FirstAdminWithoutPasswordSignsInWithAnEmptyOne()
        {
            // A fresh database is enough: its first admin has no password.
            ShopDb.New();
            bool refused;
            var frm = Login("مدیر", "", out refused);
            Assert.False(refused);
            Assert.True(frm.IsAdmin);
        }

        static FrmKioskPanelDesign OpenKioskDesign(string cs)
        {
            // Opened as admin user 1 on the test's own connection.
            return Shown(new FrmKioskPanelDesign { IsAdmin = true, UserId = 1, ConnectionString = cs });
        }

        [Fact]
        public void KioskGroupCaptionNamedOnThePanelDesignIsShownAgain()
        {
            OnNewShop(cs =>
            {
                // Before the kiosk is set up the form says so and builds no group tile.
                FrmKioskPanelDesign frm = null;
                // frm is assigned inside the lambda so the form can be inspected after the message
                // it shows while opening has been closed.
                Assert.True(ClosingMessage(() => frm = OpenKioskDesign(cs)));
                // Group tiles are named by their number, so no control named "1" means no group
                // was built.
                Assert.Empty(frm.Controls.Find("1", true));
                frm.Close();
                // the setting is written, then sent to the setting server, which does not run here
                try { KioskSettingModel.Set(new KioskSettingModel { GroupItemsCount = 2, SubGroupItemsCount = 5, ColumnCount = 2 }, new RadProgressBar()); }
                catch (WebException) { }

                frm = OpenKioskDesign(cs);
                // A tile named "2" exists because the setting now asks for two groups.
                Control tile = frm.Controls.Find("2", true)[0];
                // the group tiles show their default picture (KioskImage/GroupImage/Default.png)
                Assert.NotNull(((PictureBox)tile).Image);
                // Raises MouseClick with the right button as a real click would, before the tile's
                // context menu item is used.
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(tile, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
                // The tile's tsGroupAdd item opens FrmKioskGroupAdd; the answer names the group
                // and confirms.
                Assert.True(Answering<FrmKioskGroupAdd>(() => tile.ContextMenuStrip.Items["tsGroupAdd"].PerformClick(), add =>
                {
                    Find<TextBox>(add, "txtCaption").Text = "نوشیدنی";
                    Find<RadButton>(add, "btnOk").PerformClick();
                }));
                frm.Close();

                // The first group keeps its default caption and the second, the tile clicked,
                // takes the new one.
                Assert.Equal(new[] { "گروه 1", "نوشیدنی" }, GroupControlModel.Get().Select(g => g.Caption));
                frm = OpenKioskDesign(cs);
                // The caption is the one Label that sits beside the picture in the same parent.
                Assert.Equal("نوشیدنی", frm.Controls.Find("2", true)[0].Parent.Controls.OfType<Label>().Single().Text);
                frm.Close();
            });
        }

        static void MouseClick(Control c, MouseButtons button)
        {
            // Raises the protected OnMouseClick with one click at point 5,5 and no wheel delta, so
            // controls without a public click method can still be clicked.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(button, 1, 5, 5, 0) });
        }

        static void SetUpKiosk()
        {
            // the setting is written, then sent to the setting server, which does not run here
            try { KioskSettingModel.Set(new KioskSettingModel { GroupItemsCount = 1, SubGroupItemsCount = 2, ColumnCount = 2 }, new RadProgressBar()); }
            catch (WebException) { }
        }

        [Fact]
        public void KioskGroupWithADeletedCommodityOpensOnThePanelDesign()
        {
            OnNewShop(cs =>
            {
                SetUpKiosk();
                // A group, a subgroup and two commodities in it; the first is later deleted and
                // the second put on the tile.
                int group = CommodityGroupBLL.Insert(cs, new CommodityGroupBLL { Name = "لبنیات" });
                int sub = CommoditySubGroupBLL.Insert(cs, new CommoditySubGroupBLL { CommodityGroupID = group, Name = "شیر" });
                int id = CommodityBLL.Insert(cs, new CommodityBLL { CommoditySubGroupID = sub, Name = "شیر کم چرب", IsActive = true }).ID;
                int yogurt = CommodityBLL.Insert(cs, new CommodityBLL { CommoditySubGroupID = sub, Name = "ماست", IsActive = true }).ID;
                var groups = GroupControlModel.Get();
                // The first item tile points at the first commodity, which is then deleted, so the
                // layout refers to a missing commodity.
                groups[0].SubGroupControls[0].ItemId = id;
                GroupControlModel.Set(groups);
                CommodityBLL.Delete(cs, id);

                var frm = OpenKioskDesign(cs);
                // A left click on group 1 builds its item tiles.
                MouseClick(frm.Controls.Find("1", true)[0], MouseButtons.Left);
                // The tile of the deleted commodity still opens, showing this caption instead of
                // failing.
                Assert.Equal("کالای 1", frm.Controls.Find("Nam1", true)[0].Text);
                // another commodity is put on the tile through the search, into both kiosk layouts
                SaleCashGroupBLL.Setkiosk(new List<SaleCashGroupBLL> { new SaleCashGroupBLL { Id = 1, SaleCashSubGroup = new List<SaleCashSubGroupBLL> { new SaleCashSubGroupBLL { Id = 1, GroupId = 1 } } } });
                // The item tile is the grandparent of its name label.
                Control tile = frm.Controls.Find("Nam1", true)[0].Parent.Parent;
                MouseClick(tile.Controls.Find("1", true)[0], MouseButtons.Right);
                // tsCommodityAdd opens FrmSearchSmall modally; the answer types the search and
                // runs the list's double click handler by reflection to pick the result.
                Assert.True(Answering<FrmSearchSmall>(() => tile.ContextMenuStrip.Items["tsCommodityAdd"].PerformClick(), search =>
                {
                    Find<RadTextBox>(search, "txtSearch").Text = "+ماست";
                    typeof(FrmSearchSmall).GetMethod("listBox1_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(search, new object[] { null, EventArgs.Empty });
                }));
                frm.Close();
                // The picked commodity's id is stored in the design layout and in the sale
                // layout's kiosk copy alike.
                Assert.Equal(yogurt, GroupControlModel.Get()[0].SubGroupControls[0].ItemId);
                Assert.Equal(yogurt, SaleCashGroupBLL.Getkiosk()[0].SaleCashSubGroup[0].ItemId);
            });
        }

        [Fact]
        public void KioskItemPictureDeletedKeepsTheSharedDefaultPicture()
        {
            string defaultImage = Path.Combine(Application.StartupPath, "KioskImage", "SubGroupImage", "Default.png");
            // The shipped picture's bytes are kept so finally can put it back should the delete
            // remove it.
            byte[] shipped = File.ReadAllBytes(defaultImage);
            try
            {
                OnNewShop(cs =>
                {
                    SetUpKiosk();
                    var frm = OpenKioskDesign(cs);
                    MouseClick(frm.Controls.Find("1", true)[0], MouseButtons.Left);
                    // the second item's picture, which is the default one
                    Control item = frm.Controls.Find("2", true)[0];
                    // The context menu used next belongs to the item's grandparent tile, reached
                    // after this right click.
                    MouseClick(item, MouseButtons.Right);
                    item.Parent.Parent.ContextMenuStrip.Items["tsComImageDelete"].PerformClick();
                    frm.Close();
                    // Deleting an item's picture must leave the default file other tiles share.
                    Assert.True(File.Exists(defaultImage));
                });
            }
            finally
            {
                // Written back only when missing, so an intact file is left untouched.
                if (!File.Exists(defaultImage)) File.WriteAllBytes(defaultImage, shipped);
            }
        }

        [Fact]
        public void QueueNumberTypedOnTheSoundPadIsAnnounced()
        {
            // FrmNumSound has no context menu, so it is shown with the one-argument styling.
            var frm = Shown(new FrmNumSound());
            // the digit keys 1, 2, 5, 6: three digits at most
            foreach (string key in new[] { "button7", "button8", "button5", "button6" })
                Find<Button>(frm, key).PerformClick();
            // The fourth key is ignored once three digits are shown.
            Assert.Equal("125", Find<TextBox>(frm, "txtLCD").Text);
            // Clear removes the last digit, so 125 becomes 12, and OK puts that in res.
            Find<Button>(frm, "btnClear").PerformClick();
            Find<Button>(frm, "btnOk").PerformClick();
            Assert.Equal("12", frm.res);
            // 125: one hundred, twenty, five, each played from its file beside the program
            Find<Button>(frm, "button5").PerformClick();
            Find<Button>(frm, "btnOk").PerformClick();
            // 125 is split into 100, 20 and 5; the test asserts that a sound file for each part
            // exists beside the program.
            Assert.All(new[] { 100, 20, 5 }, word => Assert.True(File.Exists(Path.Combine(Application.StartupPath, "NumSound", word + ".wav"))));
            frm.Close();
        }
    }
}
