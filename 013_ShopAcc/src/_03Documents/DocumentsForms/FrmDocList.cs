/*
 * Shows the documents of one type, set in DocTypeID by each subclass, that were recorded in the
 * current fiscal year between the two date boxes. Each row also carries its stock-in quantity and
 * its receipts' total. Insert, edit and delete act on the selected row and then refill the grid,
 * and opening a document is left to the subclass's OpenDoc override.
 */
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// The list of one document type of the fiscal year between two dates (the warehouse, treasury
    /// and production lists): add, edit, delete (the header is marked deleted) and refresh.
    /// </summary>
    public partial class FrmDocList : FrmDocBase
    {
        public FrmDocList()
        {
            InitializeComponent();
        }

        /// <summary>One listed document: its header, the quantity it moves into a warehouse and its receipts' sum.</summary>
        public class DocListRow
        {
            public long ID { get; set; }
            public int OrderYear { get; set; }
            public string RecordDate { get; set; }
            public string Sharh { get; set; }
            public float Quantity { get; set; }
            public decimal Price { get; set; }
        }

        /// <summary>
        /// Set by each subclass's constructor before the form loads; FillGrid shows only documents
        /// of this type.
        /// </summary>
        protected int DocTypeID;

        /// <summary>Opens the document (0: a new one) in the form that edits this type.</summary>
        protected virtual void OpenDoc(long refId) { }

        private void FrmDocList_Load(object sender, EventArgs e)
        {
            // SalMali followed by the first and last month-day gives a whole-year range, which
            // FillGrid compares as plain text.
            txtFromDate.Text = SalMali + "/01/01";
            txtToDate.Text = SalMali + "/12/31";
            SetUserAllow(btnInsert, btnEdit, btnDelete, btnRefresh, btnClose);
            FillGrid();
        }

        public void FillGrid()
        {
            // Loads every header and filters in memory. Dates compare ordinally as strings, which
            // orders them correctly only while RecordDate and both boxes share one zero-padded
            // year/month/day layout. A null Kardex or Resid counts as empty, so a document with
            // neither shows Quantity 0 and Price 0; Quantity sums only the detail lines marked
            // IsAnbarIn.
            radGridView1.DataSource = DocRefrenceBLL.GetList(ConnectionString)
                .Where(x => x.DocTypeID == DocTypeID && x.SalMali == SalMali && !x.IsDeleted
                    && string.CompareOrdinal(x.RecordDate, txtFromDate.Text) >= 0 && string.CompareOrdinal(x.RecordDate, txtToDate.Text) <= 0)
                .Select(x => new DocListRow
                {
                    ID = x.ID,
                    OrderYear = x.OrderYear,
                    RecordDate = x.RecordDate,
                    Sharh = x.Sharh,
                    Quantity = (x.Kardex ?? new List<KardexBLL>()).SelectMany(k => k.KardexDetail ?? new List<KardexDetailBLL>()).Where(d => d.IsAnbarIn).Sum(d => d.Quantity),
                    Price = (x.Resid ?? new List<ResidBLL>()).Sum(r => r.PriceSum)
                }).ToList();
        }

        long SelectedId()
        {
            // 0 means no row is selected; it is also the id OpenDoc treats as a new document, so
            // edit and delete must stop on it.
            return radGridView1.CurrentRow == null ? 0 : ((DocListRow)radGridView1.CurrentRow.DataBoundItem).ID;
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            OpenDoc(0);
            FillGrid();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (SelectedId() == 0) return;
            OpenDoc(SelectedId());
            FillGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (SelectedId() == 0) return;
            FrmMessageYesNo frm = new FrmMessageYesNo();
            frm.message = "آیا سند انتخاب شده حذف شود؟";
            frm.caption = "حذف سند";
            frm.iconText = "trash-alt";
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            CommonSetting.FormSetting(frm);
            if (frm.ShowDialog() != DialogResult.Yes) return;
            // Deletion only marks the header: it is read back, flagged IsDeleted and written again
            // through Insert, and the refill drops it because FillGrid skips deleted headers.
            DocRefrenceBLL docRef = DocRefrenceBLL.Retrieve(ConnectionString, SelectedId());
            docRef.IsDeleted = true;
            DocRefrenceBLL.Insert(ConnectionString, docRef);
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
    }
}
