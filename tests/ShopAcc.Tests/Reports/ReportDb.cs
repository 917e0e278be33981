/*
 * Builds a fresh shop database per instance and fills it through the program's own save methods:
 * accounts, commodities, receipts, invoices and stock documents. It then opens report forms the
 * way the main form does and drives their controls to read back grid data or printed text. Forms
 * derived from FrmReport open through the instance Open, and other forms through the static Open,
 * which sets the same four public fields by reflection. Show sets the period and filter controls
 * and presses refresh. Print presses the print button and returns the new text file the report
 * writer left in the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentReports;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using Xunit;

namespace ShopAcc.Tests.Reports
{
    /// <summary>A shop database, documents made through the program's own save paths, and a report opened and read
    /// as FrmMain opens it.</summary>
    public class ReportDb
    {
        /// <summary>
        /// Each ReportDb gets its own new database, so instances never see each other's documents.
        /// </summary>
        public readonly string Cs = ShopDb.New();
        /// <summary>
        /// Fixed once per run from the current date. SalMali is the first four characters of that
        /// Persian date, its year, and serves as the fiscal year of every document and report.
        /// </summary>
        public static readonly string Today = CommonSetting.GetPersianDate(DateTime.Now);
        public static readonly string SalMali = Today.Substring(0, 4);
        public static readonly DocType Type = new DocType();

        /// <summary>
        /// Returns the new account's ID, and the name is also used as its code.
        /// </summary>
        public int Account(string name, int level) =>
            AccountTafsiliBLL.Insert(Cs, new AccountTafsiliBLL { Name = name, Code = name, TafsiliLevel1ID = level });

        /// <summary>
        /// Each commodity gets its own group and subgroup named after it, and the commodity's ID is
        /// returned.
        /// </summary>
        public int Commodity(string name, string fastCode)
        {
            int group = CommodityGroupBLL.Insert(Cs, new CommodityGroupBLL { Name = name });
            int sub = CommoditySubGroupBLL.Insert(Cs, new CommoditySubGroupBLL { CommodityGroupID = group, Name = name });
            return CommodityBLL.Insert(Cs, new CommodityBLL { CommoditySubGroupID = sub, Name = name, FastCode = fastCode, IsActive = true, UnitKind = 3 }).ID;
        }

        /// <summary>A receipt, payment or expense of price to (or from) an account, paid in cash.</summary>
        public void Resid(int docType, string date, int account, int moein, int cash, decimal price)
        {
            // One price fills the sum, the payable amount, the cash sum and the single cash row,
            // and that row is paid from the account passed as cash.
            var resid = new ResidBLL { MoeinID = moein, TafsiliID = account, Sharh = "سند " + price, PriceSum = price, PayablePrice = price, CashSum = price,
                ResidDetail = new List<ResidDetailBLL> { new ResidDetailBLL { DetailID = 1, MoeinID = new MoeinConst()._CashRial, TafsiliID = cash, PayKind = 1, Price = price } } };
            // Saved through the transfer form's static SaveResid with user 1, so the document
            // takes the same path the form's own save uses.
            FrmEnteghalEdit.SaveResid(Cs, SalMali, 1, docType, 0, date, resid);
        }

        /// <summary>An invoice of one row, as the invoice forms store it.</summary>
        public void Factor(int docType, string date, int party, int commodity, float quantity, decimal price, bool isReturn = false)
        {
            // The document header is saved first because the invoice needs its ID.
            var docRef = FrmDocBase.SaveDocRefrence(Cs, SalMali, 1, docType, 0, date, "");
            // Totals are price times quantity, so 3 at 50000 gives 150000. The float quantity is
            // cast to decimal for the product.
            long id = FactorBLL.Insert(Cs, new FactorBLL { DocRefrenceID = docRef.ID, DocTypeID = docType, FactorDate = date, IsReturnFactor = isReturn,
                TarafTafsiliID = party, TotalPrice = price * (decimal)quantity, PayablePrice = price * (decimal)quantity });
            // The one line is inserted in a separate call, tied to the invoice by the ID that
            // Insert returned.
            FactorDetailBLL.InsertList(Cs, new List<FactorDetailBLL> { new FactorDetailBLL { FactorID = id, DetailID = 1, CommodityID = commodity,
                Quantity = quantity, SalePrice = price, RowTotalPrice = price * (decimal)quantity, RowPayablePrice = price * (decimal)quantity } });
        }

        /// <summary>A stock document of one row into or out of a warehouse, as the invoice forms store it.</summary>
        public void Kardex(int docType, string date, int anbar, int commodity, float quantity, decimal price, bool isIn)
        {
            // The header's description is chosen by direction and copied into the stock document's
            // Sharh.
            var docRef = FrmDocBase.SaveDocRefrence(Cs, SalMali, 1, docType, 0, date, isIn ? "خرید" : "فروش");
            long id = KardexBLL.Insert(Cs, new KardexBLL { DocRefrenceID = docRef.ID, DocTypeID = docType, Sharh = docRef.Sharh });
            KardexDetailBLL.InsertList(Cs, new List<KardexDetailBLL> { new KardexDetailBLL { KardexID = id, DetailID = 1, CommodityID = commodity,
                Quantity = quantity, AnbarTafsiliID = anbar, IsAnbarIn = isIn, Price = price, TotalPrice = price * (decimal)quantity } });
        }

        /// <summary>
        /// For forms not derived from FrmReport. The four fields are looked up by name, so the form
        /// type must declare each as a public instance field, or GetField returns null and SetValue
        /// throws. IsAdmin gets true, UserId gets 1, SalMali gets the shared year, and
        /// ConnectionString gets cs.
        /// </summary>
        public static T Open<T>(T frm, string cs) where T : Form
        {
            foreach (var field in new[] { "ConnectionString", "SalMali", "IsAdmin", "UserId" })
                typeof(T).GetField(field).SetValue(frm, field == "IsAdmin" ? (object)true : field == "UserId" ? (object)1 : field == "SalMali" ? SalMali : cs);
            // The tests read the grid right after Open, so the fields have to be set before Show
            // loads the form.
            frm.Show();
            return frm;
        }

        public T Open<T>(T frm) where T : FrmReport
        {
            frm.ConnectionString = Cs;
            frm.SalMali = SalMali;
            frm.IsAdmin = true;
            frm.UserId = 1;
            // The program's common form settings are applied to the menu and grid before showing,
            // as the main form does.
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.Show();
            return frm;
        }

        /// <summary>
        /// Searches nested controls too and takes the first match. A missing name throws an index
        /// error, and a wrong type throws a cast error.
        /// </summary>
        public static T Find<T>(Form frm, string name) where T : Control => (T)frm.Controls.Find(name, true)[0];

        /// <summary>The rows shown after the period (and chooser) are set and the report is asked again.</summary>
        public static DataTable Show(FrmReport frm, string from, string to, object filter = null)
        {
            Find<Control>(frm, "txtFromDate").Text = from;
            Find<Control>(frm, "txtToDate").Text = to;
            // The chooser is set only when a filter is given, so null leaves its current selection
            // in place.
            if (filter != null) Find<ComboBox>(frm, "cmbFilter").SelectedValue = filter;
            // Refresh replaces the grid's data source, so it is read only after the click.
            Find<Button>(frm, "btnRefresh").PerformClick();
            return (DataTable)frm.radGridView1.DataSource;
        }

        /// <summary>
        /// Convert.ToDecimal accepts whatever numeric type the column holds, but a DBNull cell
        /// throws.
        /// </summary>
        public static decimal Sum(DataTable t, string column) => t.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r[column]));

        /// <summary>
        /// Prints, for a registered store, through the report stand-in (no printer here: it writes the text file) and
        /// returns that text.
        /// </summary>
        public static string Print(Form frm, string template)
        {
            string dir = Path.Combine(Path.GetTempPath(), "StiReport");
            // Files already present for this template are noted first, so the one written by this
            // print can be told apart from earlier runs.
            var before = Directory.Exists(dir) ? Directory.GetFiles(dir, template + "_*") : new string[0];
            // A registration record with a store name is saved so the print takes the
            // registered-store path, and the text is later checked for that name.
            AlriLio.RegData.CustomersBLL.Set(new AlriLio.RegData.CustomersBLL { StoreName = "فروشگاه نمونه" });
            // Reg.dll in the startup folder is deleted even if printing throws, so later tests
            // start without it.
            try { Find<Button>(frm, "btnPrint").PerformClick(); }
            finally { File.Delete(Path.Combine(Application.StartupPath, "Reg.dll")); }
            // Single fails if the print wrote no new file for this template, or more than one.
            string text = File.ReadAllText(Directory.GetFiles(dir, template + "_*").Except(before).Single());
            Assert.Contains("فروشگاه نمونه", text);
            return text;
        }
    }
}
