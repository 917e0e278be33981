/*
 * Edits one warehouse-transfer document. Load fills the warehouse and commodity lists and, when
 * refId names a saved document, also fills its header and grid rows. The row buttons build the
 * grid in memory, and Ok writes the header, one stock document and its lines. refId is state
 * shared by load, new and save: zero means unsaved, and each save stores the returned ID so that a
 * later save passes the same document back. Derived forms can change DocTypeID, the commodity
 * list, which saved lines the grid shows and how grid rows become stock lines.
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
    /// A transfer between two warehouses (انتقال بین انبارها): a stock document whose every line leaves
    /// the first warehouse and enters the second. FrmEnteghalAnbarAmani, FrmAnbarZayeat and FrmProduction
    /// are this form under their own document types.
    /// </summary>
    public partial class FrmEnteghalAnbar : FrmDocBase
    {
        public FrmEnteghalAnbar()
        {
            InitializeComponent();
            // A derived form's constructor runs after this one, so it can replace this value
            // before Load or Ok reads it.
            DocTypeID = new DocType()._EnteghalAnbar;
        }

        protected int DocTypeID;

        /// <summary>
        /// Called twice per load: once to fill the commodity combo and once to look up the names of
        /// saved lines.
        /// </summary>
        protected virtual List<CommodityBLL> Commodities() { return CommodityBLL.GetList(ConnectionString); }

        /// <summary>The lines of a saved document that the grid shows (the ones leaving the first warehouse).</summary>
        protected virtual bool IsGridLine(KardexDetailBLL line) { return !line.IsAnbarIn; }

        /// <summary>The stock lines of the grid: each out of the first warehouse and into the second.</summary>
        protected virtual List<KardexDetailBLL> Lines(int fromAnbar, int toAnbar)
        {
            List<KardexDetailBLL> lines = new List<KardexDetailBLL>();
            foreach (GridViewRowInfo row in radGridView1.Rows)
            {
                // Values come from the grid's CommodityID and Quantity columns. Each row yields an
                // outgoing line and then an incoming line, so 3 rows make 6 lines.
                int commodityId = Convert.ToInt32(row.Cells["CommodityID"].Value);
                float quantity = Convert.ToSingle(row.Cells["Quantity"].Value);
                lines.Add(new KardexDetailBLL { CommodityID = commodityId, Quantity = quantity, AnbarTafsiliID = fromAnbar, IsAnbarIn = false });
                lines.Add(new KardexDetailBLL { CommodityID = commodityId, Quantity = quantity, AnbarTafsiliID = toAnbar, IsAnbarIn = true });
            }
            return lines;
        }

        private void FrmEnteghalAnbar_Load(object sender, EventArgs e)
        {
            SetUserAllow(btnInsert, btnInsertRow, btnDeleteRow, btnOk, btnClose);
            cmbFromAnbar.DisplayMember = cmbToAnbar.DisplayMember = cmbCommodity.DisplayMember = "Name";
            cmbFromAnbar.ValueMember = cmbToAnbar.ValueMember = "TafsiliID";
            cmbCommodity.ValueMember = "ID";
            // Two separate lists are fetched so the two combos do not bind to one list and share a
            // selection.
            cmbFromAnbar.DataSource = AnbarBLL.GetList(ConnectionString);
            cmbToAnbar.DataSource = AnbarBLL.GetList(ConnectionString);
            cmbCommodity.DataSource = Commodities();
            // A new document stops here; otherwise the saved header and its lines are loaded.
            if (refId == 0) { NewDoc(); return; }
            DocRefrenceBLL docRef = DocRefrenceBLL.Retrieve(ConnectionString, refId);
            txtRecordDate.Text = docRef.RecordDate;
            txtSharh.Text = docRef.Sharh;
            lblOrderYear.Text = docRef.OrderYear.ToString();
            List<CommodityBLL> commodities = Commodities();
            // Only the first stock document of the header is read, so a saved document must have
            // at least one.
            foreach (KardexDetailBLL line in docRef.Kardex[0].KardexDetail)
            {
                // Every line sets a combo, so the last incoming line and the last outgoing line
                // decide which warehouses are shown.
                if (line.IsAnbarIn) cmbToAnbar.SelectedValue = line.AnbarTafsiliID;
                else cmbFromAnbar.SelectedValue = line.AnbarTafsiliID;
                // A commodity missing from the list gets a null name in the grid rather than
                // raising an error.
                if (IsGridLine(line))
                    radGridView1.Rows.Add(line.CommodityID, commodities.Find(x => x.ID == line.CommodityID)?.Name, line.Quantity);
            }
        }

        void NewDoc()
        {
            refId = 0;
            radGridView1.Rows.Clear();
            txtRecordDate.Text = CommonSetting.GetPersianDate(DateTime.Now);
            // The form's caption serves as the default description.
            txtSharh.Text = Text;
            lblOrderYear.Text = "";
        }

        private void btnInsertRow_Click(object sender, EventArgs e)
        {
            // A row is added only with a selected commodity and a quantity that parses and is
            // positive; for example, "0" or "abc" is ignored without a message.
            if (cmbCommodity.SelectedItem is CommodityBLL commodity && float.TryParse(txtQuantity.Text, out float quantity) && quantity > 0)
            {
                radGridView1.Rows.Add(commodity.ID, commodity.Name, quantity);
                txtQuantity.Text = "";
            }
        }

        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow != null)
                radGridView1.Rows.Remove(radGridView1.CurrentRow);
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            NewDoc();
        }

        /// <summary>Saves the header, its stock document and the lines (replacing the earlier ones).</summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Nothing is saved while the grid is empty or either warehouse is unselected.
            if (radGridView1.Rows.Count == 0 || cmbFromAnbar.SelectedValue == null || cmbToAnbar.SelectedValue == null)
                return;
            DocRefrenceBLL docRef = SaveDocRefrence(ConnectionString, SalMali, UserId, DocTypeID, refId, txtRecordDate.Text, txtSharh.Text);
            // Kept so that a later save passes this header's ID back to SaveDocRefrence.
            refId = docRef.ID;
            lblOrderYear.Text = docRef.OrderYear.ToString();
            KardexBLL kardex = new KardexBLL { DocRefrenceID = refId, DocTypeID = DocTypeID, Sharh = txtSharh.Text };
            // Reuses the ID of the header's existing stock document when it has one.
            if (docRef.Kardex != null && docRef.Kardex.Count > 0)
                kardex.ID = docRef.Kardex[0].ID;
            long kardexId = KardexBLL.Insert(ConnectionString, kardex);
            List<KardexDetailBLL> lines = Lines(Convert.ToInt32(cmbFromAnbar.SelectedValue), Convert.ToInt32(cmbToAnbar.SelectedValue));
            for (int i = 0; i < lines.Count; i++)
            {
                lines[i].KardexID = kardexId;
                // Detail numbers run from 1 in list order. With two rows, row one gets 1 (out) and
                // 2 (in), and row two gets 3 and 4.
                lines[i].DetailID = i + 1;
            }
            // All lines of this stock document are deleted before the new set is inserted, so rows
            // removed from the grid do not survive a resave.
            KardexDetailBLL.Delete(ConnectionString, kardexId);
            KardexDetailBLL.InsertList(ConnectionString, lines);
            // Closes the form when it is shown modally and tells the caller the document was
            // saved.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
