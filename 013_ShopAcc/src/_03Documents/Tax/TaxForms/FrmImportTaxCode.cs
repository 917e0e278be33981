/*
 * Loads the tax office commodity codes from a chosen XML file into TaxCommCode and shows the
 * stored codes in the grid. A double click on the file box only fills in the path. Insert copies
 * that file to the fixed location that TaxMappingWithXmlModel.GetXml reads and parses each entry.
 * It skips codes that are already stored or that appeared earlier in the file, inserts the rest
 * with one InsertList call, then reloads the grid.
 */
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;
using ShopAcc._03Documents.Tax.TaxModels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.Tax.TaxForms
{
    /// <summary>
    /// The tax office's commodity codes: the file it publishes (XML, read where TaxMappingWithXmlModel reads it,
    /// CalsatoTaxFile\AllserviceStuff.xml) imported into TaxCommCode, codes already there left as they are.
    /// A double click on the file box chooses the file.
    /// </summary>
    public partial class FrmImportTaxCode : FrmDefinitionBase
    {
        public FrmImportTaxCode()
        {
            InitializeComponent();
        }

        private void FillGrid()
        {
            radGridView1.DataSource = TaxCommCodeModel.GetList(ConnectionString);
        }

        /// <summary>
        /// Yes-test for the XML flag fields. It trims and lowercases the text, so " TRUE " and "1"
        /// give true, while null, empty, "0" or any other word give false. The two Persian words in
        /// the list also count as true.
        /// </summary>
        private static bool IsYes(string text)
        {
            text = (text ?? "").Trim().ToLower();
            return text == "true" || text == "1" || text == "مشمول" || text == "اختصاصی";
        }

        #region Events
        private void txtFileName_DoubleClick(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "XML|*.xml" };
            if (dialog.ShowDialog() == DialogResult.OK) txtFileName.Text = dialog.FileName;
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtFileName.Text))
            {
                FormButtons.Refuse("فایل شناسه های کالا را انتخاب نمایید");
                return;
            }
            // The copy must come before GetXml, because GetXml reads the fixed path and not the
            // chosen file. CreateDirectory does nothing if the folder already exists, and Copy
            // overwrites any earlier file there.
            Directory.CreateDirectory(Application.StartupPath + "/CalsatoTaxFile");
            File.Copy(txtFileName.Text, Application.StartupPath + "/CalsatoTaxFile/AllserviceStuff.xml", true);
            List<TaxCommCodeModel> existing = TaxCommCodeModel.GetList(ConnectionString);
            List<TaxCommCodeModel> lst = new List<TaxCommCodeModel>();
            foreach (TaxMappingWithXmlModel x in TaxMappingWithXmlModel.GetXml())
            {
                // When a code appears more than once in the file, only its first entry is kept,
                // since the later ones already match something in lst.
                if (existing.Exists(c => c.Code == x.Code) || lst.Exists(c => c.Code == x.Code)) continue;
                int type;
                decimal vat, vatCustom;
                // A failed TryParse leaves 0, so an empty or non-numeric Type, Vat or
                // VatCustomPurposes is saved as 0, while "9" becomes 9.
                int.TryParse(x.Type, out type);
                decimal.TryParse(x.Vat, out vat);
                decimal.TryParse(x.VatCustomPurposes, out vatCustom);
                lst.Add(new TaxCommCodeModel
                {
                    Code = x.Code, Name = x.Name, Type = type, Date = x.Date, RunDate = x.RunDate, ExpirationDate = x.ExpirationDate,
                    SpecialOrGeneral = IsYes(x.SpecialOrGeneral), TaxableOrFree = IsYes(x.TaxableOrFree), Vat = vat, VatCustomPurposes = vatCustom
                });
            }
            TaxCommCodeModel.InsertList(ConnectionString, lst);
            FillGrid();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmImportTaxCode_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, true, null, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            // The double-click handler is attached here, after FormButtons.Set, because
            // InitializeComponent does not wire it.
            txtFileName.DoubleClick += txtFileName_DoubleClick;
            FillGrid();
        }
        #endregion
    }
}
