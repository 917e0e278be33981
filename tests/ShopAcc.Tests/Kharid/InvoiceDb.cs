using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentReports.ReportBLL;

namespace ShopAcc.Tests.Kharid
{
    /// <summary>A shop with one supplier/customer, one bank, one warehouse and two commodities, made through the
    /// definition BLLs (persons by plain insert: PersonsBLL only reads); and the calls the invoice tests share.</summary>
    public class InvoiceDb
    {
        public const string SalMali = "1405";
        public string Cs = ShopDb.New();
        public int Person, Bank, Anbar;
        public CommodityBLL Milk, Bread;

        public InvoiceDb()
        {
            // Tafsili 1 is the general account the documents post their own side to.
            AccountTafsiliBLL.Insert(Cs, new AccountTafsiliBLL { Name = "عمومی", Code = "1" });
            Person = AccountTafsiliBLL.Insert(Cs, new AccountTafsiliBLL { Name = "پخش البرز", Code = "2001", TafsiliLevel1ID = 7 });
            using (var c = new SqlConnection(Cs))
            {
                c.Open();
                new SqlCommand("INSERT INTO Persons (TafsiliID, GroupID, Code, Name, IsActive) VALUES (@t, 0, N'2001', N'پخش البرز', 1)", c)
                { Parameters = { new SqlParameter("@t", Person) } }.ExecuteNonQuery();
            }
            Bank = AccountTafsiliBLL.Insert(Cs, new AccountTafsiliBLL { Name = "بانک ملی", Code = "3001", TafsiliLevel1ID = 1 });
            BankBLL.Insert(Cs, new BankBLL { TafsiliID = Bank, Name = "بانک ملی", IsActive = true });
            Anbar = AccountTafsiliBLL.Insert(Cs, new AccountTafsiliBLL { Name = "انبار مرکزی", Code = "4001", TafsiliLevel1ID = 8 });
            AnbarBLL.Insert(Cs, new AnbarBLL { TafsiliID = Anbar, Name = "انبار مرکزی", IsActive = true });
            int group = CommodityGroupBLL.Insert(Cs, new CommodityGroupBLL { Name = "لبنیات" });
            int sub = CommoditySubGroupBLL.Insert(Cs, new CommoditySubGroupBLL { CommodityGroupID = group, Name = "شیر" });
            Milk = Commodity(sub, "شیر", "11", 40000, 50000);
            Bread = Commodity(sub, "نان", "12", 10000, 15000);
        }

        CommodityBLL Commodity(int sub, string name, string fastCode, decimal kharid, decimal sale)
        {
            var com = CommodityBLL.Insert(Cs, new CommodityBLL { CommoditySubGroupID = sub, Name = name, FastCode = fastCode, IsActive = true, UnitKind = 3 });
            ComPriceBLL.InsertList(Cs, new List<ComPriceBLL> {
                new ComPriceBLL { CommodityID = com.ID, DocTypeID = 100, PType = 1, Price = kharid, ChangeDate = "1405/01/01" },
                new ComPriceBLL { CommodityID = com.ID, DocTypeID = 100, PType = 2, Price = sale, ChangeDate = "1405/01/01" } });
            return com;
        }

        public double Stock(int commodityId)
        {
            var row = AnbarReportBLL.GetMojudiWithAnbar(Cs, SalMali, Anbar).Find(x => x.CommodityID == commodityId);
            return row == null ? 0 : row.QuantityIn - row.QuantityOut;
        }

        public static T Find<T>(Form frm, string name) where T : Control => (T)frm.Controls.Find(name, true)[0];

        /// <summary>Calls a form's own handler, for what a key press or a label click starts.</summary>
        public static void Call(Form frm, string handler, params object[] args) =>
            frm.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, args);

        /// <summary>Types a code in the barcode box and presses Enter, as a scanner does.</summary>
        public static void Scan(Form frm, string code)
        {
            Find<TextBox>(frm, "txtBarcode").Text = code;
            Call(frm, "txtBarcode_KeyDown", Find<TextBox>(frm, "txtBarcode"), new KeyEventArgs(Keys.Enter));
        }

        /// <summary>Clicks the OK of the first message box that opens while run runs; returns its text.</summary>
        public static string AnswerMessage(Action run)
        {
            string text = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var msg = Application.OpenForms.OfType<ShopAcc._00Settings.SettingForms.FrmMessageOk>().FirstOrDefault();
                if (msg == null) return;
                timer.Stop();
                text = msg.message;
                msg.Close();
            };
            timer.Start();
            try { run(); }
            finally { timer.Dispose(); }
            return text;
        }
    }
}
