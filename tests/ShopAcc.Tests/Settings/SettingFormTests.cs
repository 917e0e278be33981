using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._01System.SystemForms;
using ShopAcc._02Definition.DefinitionBLL;
using Xunit;

namespace ShopAcc.Tests.Settings
{
    public class SettingFormTests
    {
        /// <summary>Runs act while a timer closes the message box it opens (FrmMessageOk); true when one was shown.</summary>
        static bool ClosingMessage(Action act)
        {
            bool shown = false;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var msg = Application.OpenForms.OfType<FrmMessageOk>().FirstOrDefault();
                if (msg == null) return;
                shown = true;
                msg.Close();
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
            return shown;
        }

        static T Find<T>(Form frm, string name) where T : Control
        {
            return (T)frm.Controls.Find(name, true)[0];
        }

        static FrmSaleSetting OpenSaleSetting(string cs)
        {
            var frm = new FrmSaleSetting { ConnectionString = cs, IsAdmin = true };
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        [Fact]
        public void SaleSettingSavedOnItsFormIsShownAgain()
        {
            string file = Path.Combine(Application.StartupPath, "GartaRix", "Sale.stn");
            File.Delete(file);
            string cs = ShopDb.New();
            ShortcutModel.SetDefaultShortcut(cs);
            var frm = OpenSaleSetting(cs);
            Find<CheckBox>(frm, "chkDateNow").Checked = true;
            Find<NumericUpDown>(frm, "numLockTime").Value = 15;
            Find<ComboBox>(frm, "cmbSaleKindId").SelectedIndex = 2;
            Assert.True(ClosingMessage(() => frm.contextMenuStrip1.Items[0].PerformClick()));
            frm.Close();

            var model = SaleSettingModel.Get();
            Assert.True(model.DateNow);
            Assert.Equal(15, model.LockTime);
            Assert.Equal(2, model.SaleKindId);
            frm = OpenSaleSetting(cs);
            Assert.True(Find<CheckBox>(frm, "chkDateNow").Checked);
            Assert.Equal(15, Find<NumericUpDown>(frm, "numLockTime").Value);
            frm.Close();
            File.Delete(file);
        }

        static FrmSetting OpenSetting(string cs)
        {
            var frm = new FrmSetting { ConnectionString = cs, IsAdmin = true, pageName = "gbCashSale" };
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        [Fact]
        public void CashSaleSettingSavedOnFrmSettingIsReadBackByItsModel()
        {
            // FrmSetting saves every page; the setting files it writes are put back as they were.
            string dir = Path.Combine(Application.StartupPath, "GartaRix");
            Directory.CreateDirectory(dir);
            var before = Directory.GetFiles(dir).ToDictionary(f => f, File.ReadAllBytes);
            try
            {
                string cs = ShopDb.New();
                ShortcutModel.SetDefaultShortcut(cs);
                var frm = OpenSetting(cs);
                Find<CheckBox>(frm, "chkIsLeftHand").Checked = true;
                Find<NumericUpDown>(frm, "numLockTimeCashSale").Value = 20;
                Assert.True(ClosingMessage(() => frm.contextMenuStrip1.Items[0].PerformClick()));
                frm.Close();

                var model = CashSaleModel.Get();
                Assert.True(model.IsLeftHand);
                Assert.Equal(20, model.LockTime);
                frm = OpenSetting(cs);
                Assert.True(Find<CheckBox>(frm, "chkIsLeftHand").Checked);
                Assert.Equal(20, Find<NumericUpDown>(frm, "numLockTimeCashSale").Value);
                frm.Close();
            }
            finally
            {
                foreach (string f in Directory.GetFiles(dir).Where(f => !before.ContainsKey(f)))
                    File.Delete(f);
                foreach (var f in before)
                    File.WriteAllBytes(f.Key, f.Value);
            }
        }

        static FrmLogin Login(string userName, string pass, out bool refused)
        {
            var frm = new FrmLogin();
            frm.Show();
            Application.DoEvents();
            Find<ComboBox>(frm, "cmbUser").Text = userName;
            Find<TextBox>(frm, "txtPass").Text = pass;
            refused = ClosingMessage(() => Find<Button>(frm, "btnOk").PerformClick());
            return frm;
        }

        [Fact]
        public void LoginTakesTheRightPasswordOnly()
        {
            string cs = ShopDb.New();
            int id = UserTableBLL.Insert(cs, new UserTableBLL { Name = "فروشنده", Mobile = "", Pass = CommonSetting.EncryptStringAES("1234", "En1"), IsActive = true });

            bool refused;
            var frm = Login("فروشنده", "4321", out refused);
            Assert.True(refused);
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            frm.Close();

            frm = Login("فروشنده", "1234", out refused);
            Assert.False(refused);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal(id, frm.UserId);
            Assert.Equal("1405", frm.SalMali);
            Assert.Equal(id, SystemSettingModel.Get().UserId);
        }

        [Fact]
        public void FirstAdminWithoutPasswordSignsInWithAnEmptyOne()
        {
            ShopDb.New();
            bool refused;
            var frm = Login("مدیر", "", out refused);
            Assert.False(refused);
            Assert.True(frm.IsAdmin);
        }
    }
}
