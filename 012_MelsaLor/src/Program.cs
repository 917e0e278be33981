using System.IO;
using System.Windows.Forms;
using AlriLio.RegData;
using GalvaTor.Models;
using MelsaLor.TaxModels;
using Newtonsoft.Json.Linq;
using PelviTra.Models;

namespace MelsaLor
{
    /// <summary>
    /// MelsaLor.exe, the tax sender the program's main menu starts (without arguments) from its own
    /// folder: every sale invoice of every fiscal year that has no tax answer yet (TaxStatus empty,
    /// which a FAILED inquiry also leaves) is sent, and the answer is kept on its document header.
    /// </summary>
    public static class Program
    {
        // Sale kinds (the program's DocType): sale, sale only, cash, restaurant, services, kiosk.
        static readonly int[] SaleDocTypes = { 3, 200, 201, 202, 203, 204 };

        public static void Main()
        {
            string cs = ConnectionString();
            TaxApiWithPkcs11Signature tax = new TaxApiWithPkcs11Signature(cs);
            foreach (SalMaliBLL sal in SalMaliBLL.GetList(cs))
                foreach (int docType in SaleDocTypes)
                    foreach (FactorBLL factor in FactorBLL.GetList(cs, docType, "", "9999/99/99", sal.SalMali))
                        if (!factor.IsPishFactor && !factor.IsReturnFactor && string.IsNullOrEmpty(factor.DocRefrence[0].TaxStatus))
                            tax.RunAsync(factor).Wait();
        }

        /// <summary>
        /// The program's connection (its ConnectionBLL): GartaRix\Connection.stn beside the program,
        /// AES with the "Cn" key; without it the server on this machine.
        /// </summary>
        static string ConnectionString()
        {
            string file = Application.StartupPath + "/GartaRix/Connection.stn";
            JObject cn = File.Exists(file) ? JObject.Parse(CommonFunctions.DecryptStringAES(File.ReadAllText(file), "Cn")) : new JObject();
            return "Data Source=" + (cn["ServerName"] ?? "127.0.0.1") + ";Initial Catalog=" + (cn["DatabaseName"] ?? "CalsatoAccounting")
                + ";User ID=" + (cn["UserName"] ?? "sa") + ";Password=" + (cn["Password"] ?? "sa");
        }
    }
}
