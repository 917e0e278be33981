using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlriLio.RegData;
using AlriLio.RegForms;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._01System.SystemBLL;
using ShopAcc._01System.SystemForms;
using ShopAcc._00Constant;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc.Tests.SqlServer;
using Telerik.WinControls.UI;
using Xunit;

namespace ShopAcc.Tests.Start
{
    /// <summary>The program's start up to the licence refusal, and behind the check the main window as the login
    /// leaves it: the user and year in the system setting, the stored connection.</summary>
    public class FrmMainTests
    {
        static readonly string RegFile = Path.Combine(Application.StartupPath, "Reg.dll");

        /// <summary>Runs the action while a timer answers each form that opens (modal ones too).</summary>
        static void Answering(Action<Form> answer, Action run)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) answer(f); };
            timer.Start();
            try { run(); }
            finally { timer.Dispose(); }
        }

        [Fact]
        public void StartEndsAtTheLicenceRefusal()
        {
            Environment.SetEnvironmentVariable("SHOPACC_LICENCE_SERVER", StandIn.Server);
            typeof(CustomersBLL).Assembly.GetType("AlriLio.RegData.ServerProp").TypeInitializer.Invoke(null, null);
            File.Delete(RegFile);
            var seen = new List<string>();
            string refusal = null;
            Answering(f =>
            {
                if (f is FrmSplashScreen && !seen.Contains("splash")) { seen.Add("splash"); f.DialogResult = DialogResult.OK; }
                else if (f is FrmRegistery && !seen.Contains("registery"))
                {
                    seen.Add("registery");
                    f.Controls["txtSoftwareCode"].Text = "1234567890ABCDEFGHI";
                    f.Controls["txtRegID"].Text = "5";
                    ((Button)f.Controls["btnOk"]).PerformClick();
                }
                else if (f is FrmMessageOk m && refusal == null) { refusal = m.message; m.Close(); }
                else if (f is FrmLogin) { seen.Add("login"); f.Close(); }
            }, () => typeof(FrmMain).Assembly.EntryPoint.Invoke(null, null));

            Assert.Equal(new[] { "splash", "registery" }, seen);
            Assert.StartsWith("سریال وارد شده نادرست است", refusal);
            Assert.False(File.Exists(RegFile));
        }

        /// <summary>A shop database with the store's licence file the screens read their header from.</summary>
        internal static string NewShop()
        {
            string cs = ShopDb.New();
            SoftwareUpdateBLL.Set(new SoftwareUpdateBLL { IsDatabaseUpdated = true });
            FontColorSettingModel.FontColorDefault();
            CustomersBLL.Set(new CustomersBLL { StoreName = "فروشگاه نمونه", StoreAddress = "تهران", Phone = "021-1234", CustomerModels = new List<CustomerModelsBLL>() });
            return cs;
        }

        /// <summary>The main window as the login leaves it: its choice of user and year in the system setting.</summary>
        internal static FrmMain OpenMain(int userId)
        {
            SystemSettingModel setting = SystemSettingModel.Get() ?? new SystemSettingModel();
            setting.UserId = userId;
            setting.SalMali = 1;
            SystemSettingModel.Set(setting);
            var main = new FrmMain { UserId = userId };
            main.Show();
            return main;
        }

        /// <summary>Signs in at the login (user and year chosen by name, the password typed); the refusal shown, or null.</summary>
        static string SignIn(FrmLogin login, string user, string pass)
        {
            string refused = null;
            bool typed = false;
            // The refusal is answered by a timer of its own: Mono runs no tick while one is busy, and it opens inside the click's.
            Answering(f => { if (f is FrmMessageOk m) { refused = m.message; m.Close(); login.Close(); } }, () => Answering(f =>
            {
                if (f == login && f.Visible && !typed)
                {
                    typed = true;
                    login.Controls.Find("cmbUser", true)[0].Text = user;
                    login.Controls.Find("cmbSalMali", true)[0].Text = "1405";
                    login.Controls.Find("txtPass", true)[0].Text = pass;
                    ((Button)login.Controls.Find("btnOk", true)[0]).PerformClick();
                }
            }, () => login.ShowDialog()));
            return refused;
        }

        static IEnumerable<RadMenuItem> Leaves(ToolStripItemCollection items)
        {
            foreach (RadMenuItem item in items.OfType<RadMenuItem>())
                if (item.Items.Count == 0) yield return item;
                else foreach (RadMenuItem leaf in Leaves(item.Items)) yield return leaf;
        }

        /// <summary>Whether the designer wired a Click to the item or control (those with none do nothing in the program).</summary>
        static bool HasClick(System.ComponentModel.Component item)
        {
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static;
            Type type = item is Control ? typeof(Control) : typeof(ToolStripItem);
            object key = (type.GetField("ClickEvent", flags) ?? type.GetField("EventClick", flags)).GetValue(null);
            var events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component)
                .GetProperty("Events", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(item);
            return events[key] != null;
        }

        static string NameOf(System.ComponentModel.Component item) => item is Control c ? c.Name : ((ToolStripItem)item).Name;

        [Fact]
        public void AdminSeesTheYearAndEachMenuItemAndShortcutOpensItsForm()
        {
            NewShop();
            FrmMain main = OpenMain(1);
            try
            {
                Assert.Equal("1405", main.Controls.Find("lblSalMali", true)[0].Text);
                Assert.Equal("مدیر", main.Controls.Find("lblUserName", true)[0].Text);
                // Outside: items that start another program (calculator, the tax sender, help); the year and user
                // change (a cancelled login ends the program: the next test signs in through it); btnMenu only shows
                // the shortcut panel; lblSaleIcon's handler is empty; the CAS comparison reads the tables the CAS scale software
                // keeps in the database once it has run (Scales21's CasScaleTests open it so).
                var outside = new[] { "mnuCalculator", "btnCalculator", "mnuTaxFactors", "btnHelp", "mnuSalMaliChange", "btnUserChange", "lblUserName", "btnMenu", "lblSaleIcon", "mnuCasComparisonReport" };
                // Every menu leaf the designer enables (it disables the tax-payer ones), the shortcut buttons of both
                // panels and the top bar, and the background menu.
                var clicks = Leaves(((RadMenu)main.Controls.Find("menuStrip1", true)[0]).Items).Cast<System.ComponentModel.Component>()
                    .Concat(new[] { "pnlShortcutMenu", "pnlShortcutIcons", "pnlTop" }.SelectMany(p => main.Controls.Find(p, true)[0].Controls.Cast<Control>()))
                    .Concat(main.ContextMenuStrip.Items.Cast<ToolStripItem>())
                    .Where(x => HasClick(x) && (x as ToolStripItem)?.Enabled != false && !outside.Contains(NameOf(x))).ToList();
                var silent = new List<string>();
                // An exception in a form's handler is reported here; unhandled, Mono's non-interactive runner closes every form.
                string current = null;
                System.Threading.ThreadExceptionEventHandler thrown = (s, e) => silent.Add(current + ": " + e.Exception);
                Application.ThreadException += thrown;
                foreach (var item in clicks)
                {
                    current = NameOf(item);
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    Image background = main.BackgroundImage;
                    if (NameOf(item) == "mnuUpdateDataBase") SoftwareUpdateBLL.Set(new SoftwareUpdateBLL { IsDatabaseUpdated = false });
                    bool opened = false;
                    try
                    {
                        Answering(f => { if (!before.Contains(f) && !f.IsMdiChild && f.Visible) { opened = true; f.Close(); } }, () =>
                        {
                            if (item is ToolStripItem t) t.PerformClick();
                            else typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(item, new object[] { EventArgs.Empty });
                        });
                    }
                    catch (Exception ex) { silent.Add(NameOf(item) + ": " + (ex.InnerException ?? ex)); }
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).Concat(main.MdiChildren).ToList()) { opened = true; f.Close(); }
                    // The actions: the database update marks the database updated; a background item loads its picture.
                    opened |= main.BackgroundImage != background || NameOf(item) == "mnuUpdateDataBase" && SoftwareUpdateBLL.Get().IsDatabaseUpdated;
                    if (!opened) silent.Add(NameOf(item));
                }
                Application.ThreadException -= thrown;
                Assert.True(silent.Count == 0, string.Join("\n", silent));
            }
            finally { main.Dispose(); File.Delete(RegFile); }
        }

        /// <summary>A new installation: the stored connection names a database not made yet. The login, opened as the program
        /// opens it, lists the admin and the first year, and the admin signs in to the main window.</summary>
        [Fact]
        public void NewInstallationListsTheAdminAndTheYearAndTheAdminSignsIn()
        {
            ConnectionBLL.Set(new ConnectionBLL { ServerName = StandIn.Server, DatabaseName = "new" + Guid.NewGuid().ToString("N").Substring(0, 8) });
            FontColorSettingModel.FontColorDefault();
            var login = new FrmLogin { HowOpen = "Start" };
            Assert.Null(SignIn(login, "مدیر", ""));
            Assert.Equal(new[] { "مدیر", "1405" }, new[] { "cmbUser", "cmbSalMali" }.Select(n => (ComboBox)login.Controls.Find(n, true)[0]).SelectMany(c => c.Items.Cast<object>().Select(c.GetItemText)));
            var main = new FrmMain { UserId = login.UserId, IsAdmin = login.IsAdmin };
            main.Show();
            try { Assert.Equal("مدیر", main.Controls.Find("lblUserName", true)[0].Text); }
            finally { main.Dispose(); }
        }

        /// <summary>Users added in the users form, one with a password and one without, sign in with them and no other.</summary>
        [Fact]
        public void UsersAddedInTheUsersFormSignInWithTheirPasswords()
        {
            NewShop();
            FrmMain main = OpenMain(1);
            try
            {
                Leaves(((RadMenu)main.Controls.Find("menuStrip1", true)[0]).Items).First(x => x.Name == "mnuUserTable").PerformClick();
                var users = (FrmUserTable)main.MdiChildren.Single(f => f is FrmUserTable);
                foreach (var (name, pass) in new[] { ("فروشنده", "1234"), ("مهمان", "") })
                {
                    users.Controls.Find("txtName", true)[0].Text = name;
                    users.Controls.Find("txtPass", true)[0].Text = pass;
                    users.contextMenuStrip1.Items["tsInsert"].PerformClick();
                }
                Assert.Equal("نام کاربری یا رمز عبور نادرست است", SignIn(new FrmLogin { HowOpen = "Start" }, "فروشنده", "4321"));
                Assert.Null(SignIn(new FrmLogin { HowOpen = "Start" }, "فروشنده", "1234"));
                Assert.Null(SignIn(new FrmLogin { HowOpen = "Start" }, "مهمان", ""));
            }
            finally { main.Dispose(); File.Delete(RegFile); }
        }

        [Fact]
        public void SoftwareInfoShowsTheYear()
        {
            NewShop();
            FrmMain main = OpenMain(1);
            try
            {
                Leaves(((RadMenu)main.Controls.Find("menuStrip1", true)[0]).Items).First(x => x.Name == "mnuSoftwareInfo").PerformClick();
                var rows = ((ListView)main.MdiChildren.Single(f => f is FrmSoftwareInfo).Controls.Find("lstInfo", true)[0]).Items.Cast<ListViewItem>();
                Assert.Equal("1405", rows.Single(r => r.Text == "سال مالی").SubItems[1].Text);
            }
            finally { main.Dispose(); File.Delete(RegFile); }
        }

        [Fact]
        public void OpeningKeepsTheSaleButtonsTheUserSet()
        {
            NewShop();
            SaleCashGroupBLL.SetDefault();
            var groups = SaleCashGroupBLL.Get();
            groups[0].SaleCashSubGroup[0].ItemName = "شیر";
            SaleCashGroupBLL.Set(groups);
            try
            {
                OpenMain(1).Dispose();
                Assert.Equal("شیر", SaleCashGroupBLL.Get()[0].SaleCashSubGroup[0].ItemName);
            }
            finally { File.Delete(RegFile); File.Delete(Path.Combine(Application.StartupPath, "SaleCash.dll")); }
        }

        /// <summary>Exit through the menu with a backup ticked (Application.Exit, which under Mono raises no FormClosed).</summary>
        [Fact]
        public void ExitThroughTheMenuWithBackupLeavesOneBackup()
        {
            string folder = Path.Combine(Path.GetTempPath(), "backup" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            NewShop();
            SystemSettingModel.Set(new SystemSettingModel { BackUpFolder = folder });
            FrmMain main = OpenMain(1);
            try
            {
                Answering(f =>
                {
                    if (f is FrmMessageExit x && x.Visible)
                    {
                        ((RadCheckBox)x.Controls.Find("chkBackup", true)[0]).Checked = true;
                        ((Button)x.Controls.Find("btnYes", true)[0]).PerformClick();
                    }
                }, () => Leaves(((RadMenu)main.Controls.Find("menuStrip1", true)[0]).Items).First(x => x.Name == "mnuExit").PerformClick());
                Application.DoEvents(); // takes the quit message Application.Exit posts, which would end the next test's dialog
                Assert.Single(Directory.GetFiles(folder, "*.bak"));
            }
            finally { main.Dispose(); File.Delete(RegFile); Directory.Delete(folder, true); }
        }

        /// <summary>A restore on a shop whose system settings name no backup folder: the program closes after it.</summary>
        [Fact]
        public void RestoreWithNoBackupFolderClosesTheProgram()
        {
            string cs = NewShop(), folder = Path.Combine(Path.GetTempPath(), "backup" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            CalsatoBackUp.GetBackUp(cs, folder);
            SystemSettingModel.Set(new SystemSettingModel());
            FrmMain main = OpenMain(1);
            try
            {
                Answering(f =>
                {
                    // Mono's open-file dialog: the file's path typed in its file name box, then Open.
                    if (f.GetType().Name == "DialogForm" && f.Visible)
                    {
                        f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Directory.GetFiles(folder)[0];
                        f.AcceptButton.PerformClick();
                    }
                    else if (f is FrmMessageOk m) m.Close();
                }, () => Leaves(((RadMenu)main.Controls.Find("menuStrip1", true)[0]).Items).First(x => x.Name == "mnuRestoreBackup").PerformClick());
                Application.DoEvents();
                Assert.True(main.IsDisposed);
            }
            finally { main.Dispose(); File.Delete(RegFile); Directory.Delete(folder, true); }
        }

        /// <summary>The admin is shown the cheque due today, signs in again as a user without the bank permission,
        /// is refused that form, and exits with a backup.</summary>
        [Fact]
        public void ChequeAlertThenUserChangeToOneRefusedTheFormThenExitWithBackup()
        {
            string cs = NewShop(), today = CommonSetting.GetPersianDate(DateTime.Now), folder = Path.Combine(Path.GetTempPath(), "backup" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            UserTableBLL.Insert(cs, new UserTableBLL { Name = "فروشنده", Pass = CommonSetting.EncryptStringAES("1234", "En1"), IsAdmin = false, IsActive = true });
            long refId = DocRefrenceBLL.Insert(cs, new DocRefrenceBLL { DocTypeID = new DocType()._Daryaft, SalMali = "1405", RecordDate = today, RecordDateTime = DateTime.Now });
            ResidDetailBLL.Insert(cs, new ResidDetailBLL { ResidID = ResidBLL.Insert(cs, new ResidBLL { DocRefrenceID = refId }), PayKind = 3, CheckNo = "1001", CheckDate = today, Price = 1000 });
            SystemSettingModel.Set(new SystemSettingModel { BackUpFolder = folder, CheckAlertInDay = 3 });
            FrmMain main = OpenMain(1);
            try
            {
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Text == "سررسید چک");
                string refused = null;
                Answering(f =>
                {
                    if (f is FrmLogin l && l.Visible && l.DialogResult == DialogResult.None)
                    {
                        l.Controls.Find("cmbUser", true)[0].Text = "فروشنده";
                        l.Controls.Find("txtPass", true)[0].Text = "1234";
                        ((Button)l.Controls.Find("btnOk", true)[0]).PerformClick();
                    }
                    else if (f is FrmMessageOk m) { refused = m.message; m.Close(); }
                    else if (f is FrmMessageExit x && x.Visible)
                    {
                        ((RadCheckBox)x.Controls.Find("chkBackup", true)[0]).Checked = true;
                        ((Button)x.Controls.Find("btnYes", true)[0]).PerformClick();
                    }
                }, () =>
                {
                    typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(main.Controls.Find("btnUserChange", true)[0], new object[] { EventArgs.Empty });
                    Assert.Equal("فروشنده", main.Controls.Find("lblUserName", true)[0].Text);
                    Leaves(((RadMenu)main.Controls.Find("menuStrip1", true)[0]).Items).First(x => x.Name == "mnuBank").PerformClick();
                    main.Close();
                });
                Assert.Equal("کاربر عزیز؛ شما به این فرم دسترسی ندارید", refused);
                Assert.Single(Directory.GetFiles(folder, "*.bak"));
            }
            finally { main.Dispose(); File.Delete(RegFile); Directory.Delete(folder, true); }
        }
    }
}
