using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlriLio.RegData;
using AlriLio.RegForms;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._01System.SystemBLL;
using ShopAcc._01System.SystemForms;
using ShopAcc._02Definition.DefinitionBLL;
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
        static string NewShop()
        {
            string cs = ShopDb.New();
            SoftwareUpdateBLL.Set(new SoftwareUpdateBLL { IsDatabaseUpdated = true });
            FontColorSettingModel.FontColorDefault();
            CustomersBLL.Set(new CustomersBLL { StoreName = "فروشگاه نمونه", StoreAddress = "تهران", Phone = "021-1234", CustomerModels = new List<CustomerModelsBLL>() });
            return cs;
        }

        /// <summary>The main window as the login leaves it: its choice of user and year in the system setting.</summary>
        static FrmMain OpenMain(int userId)
        {
            SystemSettingModel setting = SystemSettingModel.Get() ?? new SystemSettingModel();
            setting.UserId = userId;
            setting.SalMali = 1;
            SystemSettingModel.Set(setting);
            var main = new FrmMain { UserId = userId };
            main.Show();
            return main;
        }

        static IEnumerable<RadMenuItem> Leaves(ToolStripItemCollection items)
        {
            foreach (RadMenuItem item in items.OfType<RadMenuItem>())
                if (item.Items.Count == 0) yield return item;
                else foreach (RadMenuItem leaf in Leaves(item.Items)) yield return leaf;
        }

        /// <summary>Whether the designer wired a Click to the item (items with none do nothing in the program).</summary>
        static bool HasClick(ToolStripItem item)
        {
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static;
            object key = (typeof(ToolStripItem).GetField("ClickEvent", flags) ?? typeof(ToolStripItem).GetField("EventClick", flags)).GetValue(null);
            var events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component)
                .GetProperty("Events", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(item);
            return events[key] != null;
        }

        [Fact]
        public void AdminSeesTheYearAndEachDefinitionMenuItemOpensItsForm()
        {
            NewShop();
            FrmMain main = OpenMain(1);
            try
            {
                Assert.Equal("1405", main.Controls.Find("lblSalMali", true)[0].Text);
                Assert.Equal("مدیر", main.Controls.Find("lblUserName", true)[0].Text);
                var menu = (RadMenu)main.Controls.Find("menuStrip1", true)[0];
                var definitions = menu.Items.OfType<RadMenuItem>().First(x => x.Name == "DefinitionMenu");
                // Items that leave the program or start another one; and the restaurant window, which Mono's
                // SplitContainer cannot lay out as an MDI child (its own tests open it alone).
                var outside = new[] { "mnuExit", "mnuCalculator", "mnuTaxFactors", "mnuRestoreBackup", "mnuSalMaliChange", "mnuRestaurant" };
                var silent = new List<string>();
                foreach (RadMenuItem item in Leaves(definitions.Items).Where(x => !outside.Contains(x.Name) && HasClick(x)).ToList())
                {
                    bool opened = false;
                    try
                    {
                        Answering(f => { if (f != main && !f.IsMdiChild && f.Visible) { opened = true; f.Close(); } }, () => item.PerformClick());
                    }
                    catch (Exception ex) { silent.Add(item.Name + ": " + ex.GetType().Name + " " + ex.Message); }
                    opened |= main.MdiChildren.Length > 0;
                    foreach (Form child in main.MdiChildren) child.Close();
                    if (!opened) silent.Add(item.Name + " " + item.Text);
                }
                Assert.True(silent.Count == 0, string.Join("\n", silent));
            }
            finally { main.Dispose(); File.Delete(RegFile); }
        }

        [Fact]
        public void UserWithoutThePermissionIsRefusedTheForm()
        {
            string cs = NewShop();
            int userId = UserTableBLL.Insert(cs, new UserTableBLL { Name = "فروشنده", Pass = "", IsAdmin = false, IsActive = true });
            FrmMain main = OpenMain(userId);
            try
            {
                string refused = null;
                var item = Leaves(((RadMenu)main.Controls.Find("menuStrip1", true)[0]).Items).First(x => x.Name == "mnuBank");
                Answering(f => { if (f is FrmMessageOk m) { refused = m.message; m.Close(); } }, () => item.PerformClick());
                Assert.Equal("کاربر عزیز؛ شما به این فرم دسترسی ندارید", refused);
                Assert.Empty(main.MdiChildren);
            }
            finally { main.Dispose(); File.Delete(RegFile); }
        }
    }
}
