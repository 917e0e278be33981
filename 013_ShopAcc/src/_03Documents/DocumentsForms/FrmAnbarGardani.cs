/*
 * Stock-taking form. On load it fills the warehouse list and, when refId points at a saved
 * document, reloads that document's count lines. btnLoad replaces the grid with the chosen
 * warehouse's system stock. Saving follows a fixed order: the document reference first, whose ID
 * becomes refId, then the kardex header, then the count lines and the difference lines. Each list
 * is deleted by kardex ID and then reinserted, so saving again replaces the lines rather than
 * adding to them.
 */
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// Stock-taking (انبارگردانی): a warehouse's system stock per commodity beside the counted stock; on
    /// save the count is kept and each difference enters or leaves the warehouse in a stock document.
    /// </summary>
    public partial class FrmAnbarGardani : FrmDocBase
    {
        public FrmAnbarGardani()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This type is used both to save the document and to find its kardex again on load.
        /// </summary>
        int DocTypeID = new DocType()._AnbarGardani;

        private void FrmAnbarGardani_Load(object sender, EventArgs e)
        {
            SetUserAllow(btnInsert, btnOk, btnClose);
            cmbAnbar.DisplayMember = "Name";
            // With TafsiliID as the value, SelectedValue is the warehouse's account ID, which is
            // passed to GetComList and restored from AnbarTafsiliID.
            cmbAnbar.ValueMember = "TafsiliID";
            cmbAnbar.DataSource = AnbarBLL.GetList(ConnectionString);
            txtRecordDate.Text = CommonSetting.GetPersianDate(DateTime.Now);
            // The description starts as the form's caption.
            txtSharh.Text = Text;
            // A refId of 0 means a new document, so only the defaults above apply.
            if (refId == 0) return;
            DocRefrenceBLL docRef = DocRefrenceBLL.Retrieve(ConnectionString, refId);
            txtRecordDate.Text = docRef.RecordDate;
            txtSharh.Text = docRef.Sharh;
            // The kardex is found by listing this document type on the document's own date and
            // fiscal year, then matching DocRefrenceID.
            KardexBLL kardex = KardexBLL.GetList(ConnectionString, DocTypeID, docRef.RecordDate, docRef.RecordDate, docRef.SalMali).Find(x => x.DocRefrenceID == refId);
            List<AnbarGardaniBLL> items = kardex.AnbarGardani ?? new List<AnbarGardaniBLL>();
            List<CommodityBLL> commodities = CommodityBLL.GetList(ConnectionString);
            // Names are filled by matching IDs against the full commodity list; an unknown ID
            // leaves the name null.
            foreach (AnbarGardaniBLL item in items)
                item.CommodityName = commodities.Find(x => x.ID == item.CommodityID)?.Name;
            // The warehouse is restored from the first line only, and an empty document keeps the
            // default selection.
            if (items.Count > 0)
                cmbAnbar.SelectedValue = items[0].AnbarTafsiliID;
            radGridView1.DataSource = items;
        }

        /// <summary>The chosen warehouse's stock of every commodity, counted as it stands until changed.</summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // When nothing is selected, Convert.ToInt32(null) gives 0. The empty-list fallback
            // keeps the grid bound when the BLL returns null.
            radGridView1.DataSource = AnbarGardaniBLL.GetComList(ConnectionString, 0, SalMali, Convert.ToInt32(cmbAnbar.SelectedValue)) ?? new List<AnbarGardaniBLL>();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Resetting refId makes the next save create a new document instead of overwriting the
            // one shown.
            refId = 0;
            radGridView1.DataSource = new List<AnbarGardaniBLL>();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // An empty grid saves nothing, so no empty document is created.
            if (radGridView1.Rows.Count == 0) return;
            DocRefrenceBLL docRef = SaveDocRefrence(ConnectionString, SalMali, UserId, DocTypeID, refId, txtRecordDate.Text, txtSharh.Text);
            // refId takes the saved ID, so a second save updates the same document.
            refId = docRef.ID;
            KardexBLL kardex = new KardexBLL { DocRefrenceID = refId, DocTypeID = DocTypeID, Sharh = txtSharh.Text };
            // The document's first existing kardex ID is passed on, so the saved header keeps that
            // ID.
            if (docRef.Kardex != null && docRef.Kardex.Count > 0)
                kardex.ID = docRef.Kardex[0].ID;
            long kardexId = KardexBLL.Insert(ConnectionString, kardex);

            List<AnbarGardaniBLL> items = new List<AnbarGardaniBLL>();
            List<KardexDetailBLL> lines = new List<KardexDetailBLL>();
            foreach (GridViewRowInfo row in radGridView1.Rows)
            {
                AnbarGardaniBLL item = (AnbarGardaniBLL)row.DataBoundItem;
                // An empty cell converts to 0 through Convert.ToSingle(null).
                item.RealMojudi = Convert.ToSingle(row.Cells["RealMojudi"].Value);
                item.KardexID = kardexId;
                // For example, a system stock of 12 counted as 9 gives -3, IsAnbarIn false and an
                // outgoing line of 3 worth 3 × price. A count of 15 gives +3 coming in.
                item.DiffMojudi = item.RealMojudi - item.SystemMojudi;
                item.IsAnbarIn = item.DiffMojudi > 0;
                // The count's value is the counted quantity times the purchase price, not the
                // difference.
                item.RealPriceSum = item.RealKharidPrice * (decimal)item.RealMojudi;
                items.Add(item);
                if (item.DiffMojudi != 0)
                    lines.Add(new KardexDetailBLL
                    {
                        KardexID = kardexId,
                        DetailID = lines.Count + 1,
                        CommodityID = item.CommodityID,
                        Quantity = Math.Abs(item.DiffMojudi),
                        AnbarTafsiliID = item.AnbarTafsiliID,
                        IsAnbarIn = item.IsAnbarIn,
                        Price = item.RealKharidPrice,
                        TotalPrice = item.RealKharidPrice * (decimal)Math.Abs(item.DiffMojudi)
                    });
            }
            // Deleting by kardex ID before inserting means a re-save replaces both the count lines
            // and the difference lines.
            AnbarGardaniBLL.Delete(ConnectionString, kardexId);
            AnbarGardaniBLL.InsertList(ConnectionString, items);
            KardexDetailBLL.Delete(ConnectionString, kardexId);
            KardexDetailBLL.InsertList(ConnectionString, lines);
            radGridView1.Refresh();
            // Setting DialogResult to OK closes the form when it was opened with ShowDialog.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
