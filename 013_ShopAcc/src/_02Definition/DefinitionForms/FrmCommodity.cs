/*
 * Lists the commodities of the chosen group and subgroup and edits one commodity at a time. Edit
 * mode covers its general data, units, colours and sizes, barcodes, definition prices, first
 * stock, warehouse locations, order points and pictures. Insert or Edit loads commodityBLL (plus
 * the separate prices list), and FillBox copies it into the controls and redraws the small grids.
 * The tab handlers then change only those in-memory lists. Save writes the commodity and then
 * deletes and re-inserts every child list under its ID, so the database ends up matching the form.
 * Colour, size, warehouse and location lists are cached so the grids can show names for stored
 * IDs.
 */
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._04Scales.CasScale;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// The commodity list of a subgroup and the full commodity definition: general data, units, its
    /// colours and sizes, barcodes, the four definition prices (purchase, sale, wholesale, partner) and
    /// first stock per size and colour, warehouse locations, order points and pictures; all saved
    /// through CommodityBLL and the BLLs of those rows.
    /// </summary>
    public partial class FrmCommodity : RadForm
    {
        /// <summary>
        /// Appearance, connection, permission and fiscal-year values the opening form sets before
        /// showing. The load handler and OpenSubGroup pass them on.
        /// </summary>
        public Color iconColor, iconHoverColor, enterBackColor, leaveBackColor, enterForeColor, leaveForeColor;
        public string ConnectionString = "";
        public int UserId = 5;
        public bool IsAdmin = false;
        public string SalMali = "";
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();

        /// <summary>
        /// 0 while a new commodity is being entered. After Save it holds the ID that
        /// CommodityBLL.Insert put on commodityBLL.
        /// </summary>
        int Id = 0;
        /// <summary>
        /// The commodity in edit with its child lists. Insert and Edit replace it, and every tab
        /// handler works on it until Save.
        /// </summary>
        CommodityBLL commodityBLL = new CommodityBLL();
        /// <summary>
        /// The definition prices, kept outside commodityBLL. FillBox takes ComDefPrice, and Save
        /// writes this list through ComPriceBLL.
        /// </summary>
        List<ComPriceBLL> prices = new List<ComPriceBLL>();
        /// <summary>
        /// Caches for turning stored IDs into names. FillTrees loads colours and sizes, and
        /// FillAnbars loads warehouses and all locations.
        /// </summary>
        List<ColorListBLL> colors = new List<ColorListBLL>();
        List<SizeListBLL> sizes = new List<SizeListBLL>();
        List<AnbarBLL> anbars = new List<AnbarBLL>();
        List<AnbarLocationsBLL> locations = new List<AnbarLocationsBLL>();
        /// <summary>
        /// The 1-based number of the picture shown, or 0 when none is shown.
        /// </summary>
        int imageNo = 0;
        /// <summary>
        /// True after a stored picture was rotated, so Save replaces that picture instead of adding
        /// a new one.
        /// </summary>
        bool imgEditMode = false;
        /// <summary>
        /// Indexed by PType minus 1: PType 1 to 4 are purchase, sale, wholesale and partner, in the
        /// order of the price boxes.
        /// </summary>
        readonly string[] priceKinds = { "فی خرید", "فی فروش", "فی عمده", "فی همکار" };
        Font softFont = FontColorSettingModel.SoftFont();
        Font gridFont = FontColorSettingModel.GridHeaderFont();
        private System.ComponentModel.IContainer components = null;
        public ContextMenuStrip contextMenuStrip1;
        public RadGridView radGridView1;
        private ToolStripMenuItem tsInsert, tsEdit, tsDelete, tsRefresh, tsClose, tsOk, tsCancel;
        private Panel panel1, panel9, pnlGroup, panel10, pnlEditForm, panel69, panel13, panel12, panel8, panel7, panel6,
            pnlBox, pnlDis, panel22, panel14, panel15, panel4, panel3, panel30, panel31, panel42, panel37, panel70, panel16,
            panel26, panel23, panel21, panel20, panel19, panel17, panel18, panel91, panel85, panel86, panel87, panel88,
            panel89, panel90, panel2, panel5, panel11, panel28, panel83, panel79, panel84, panel77, panel78, panel71,
            panel72, panel73, panel74, panel41, panel40, panel36, panel38, panel39, panel32, panel33, panel34, panel35,
            panel52, panel51, panel46, panel47, panel48, panel49, panel50, panel24, panel43, panel44, panel45, panel27,
            panel25, panel60, panel59, panel57, panel58, panel68, panel67, panel66, panel65, panel64, panel63, panel62,
            panel61, panel53, panel54, panel55, panel56, pnlEditButton, pnlCancel, pnlOk, pnlInsertButton, pnlClose,
            pnlRefresh, pnlDelete, pnlEdit, pnlInsert;
        private Label btnSubGroupDelete, btnSubGroupEdit, btnSubGroupInsert, label5, label3, btnGroupDelete, btnGroupEdit,
            btnGroupInsert, label6, label60, label66, label59, label49, btnTolidCompanyRefresh, btnTolidCompanyAdd, label15,
            btnUnitRefresh, btnUnitAdd, label2, label1, label20, label12, label16, label17, btnSubUnitRefresh, btnSubUnitAdd,
            label18, btnComColorRefresh, btnComColorAdd, label30, btnComSizeRefresh, btnComSizeAdd, label34, label10, label9,
            label8, btnBarcodePrint, btnBarcodePrinterSetting, btnBarcodeDelete, btnBarcodeAdd, label40, label24,
            btnPriceDelete, btnPriceAdd, label7, label11, label23, label27, label28, label29, btnFirstMojudiDelete,
            btnFirstMojudiAdd, label25, label14, label19, btnLocationRefresh, btnLocationAdd, label42, btnComLocationDelete,
            btnComLocationOk, btnLocationAnbarRefresh, btnLocationAnbarAdd, label41, label48, label50, btnQntLimitDelete,
            btnQntLimitOk, btnQntLimitAnbarRefresh, btnQntLimitAnbarAdd, label57, btnImgRight, btnImgLeft, btnImgSave,
            btnImgDelete, btnImgAdd, btnImgRotateRight, btnImgRotateLeft, lblImageNo, lblCancelShortcut, lblCancel,
            btnCancel, lblOkShortcut, lblOk, btnOk, lblCloseShortcut, lblClose, btnClose, lblRefreshShortcut, lblRefresh,
            btnRefresh, lblDeleteShortcut, lblDelete, btnDelete, lblEditShortcut, lblEdit, btnEdit, lblInsertShortcut,
            lblInsert, btnInsert;
        private ComboBox cmbCommoditySubGroup, cmbCommodityGroup, cmbTolidCompany, cmbCommodityUnit, cmbCommodityKind,
            cmbSubUnit, cmbColor, cmbSize, cmbColorP, cmbSizeP, cmbColorM, cmbSizeM, cmbAnbarLocations, cmbAnbarL,
            cmbAnbarLimit;
        private TabControl tabControl1;
        private TabPage tpCommon, tpUnit, tpColorSize, tpBarcode, tpPrice, tpFirstMojudi, tpLocations, tpLimit, tpOnline;
        private Button button2, button1;
        private TextBox txtSharh, txtSerial, txtName, txtBarcode, txtHamkarPrice, txtMajorPrice, txtSalePrice,
            txtKharidPrice;
        private NumericUpDown txtDiscountPercent, txtSubUnitZarib, txtDefaultQnt, txtQuantity, txtMaxQnt, txtMinQnt;
        private CheckBox chkIsActive, chkIsTax, chkIsAppSale, chkIsSiteSale;
        private SplitContainer splitContainer2, splitContainer1, splitContainer7, splitContainer6, splitContainer3,
            splitContainer4, splitContainer5;
        private TreeView treeColor, treeSize;
        private RadGridView radBarcode, radPrice, radFirstMojudi, radCommodityLocations, radQntLimit;
        private PictureBox imgCommodity;
        private ProgressBar progressBar1;
        private Telerik.WinControls.Themes.Office2019LightTheme office2019LightTheme1;


        public FrmCommodity()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Convert.ToInt32 turns a null SelectedValue into 0. An empty box therefore yields ID 0,
        /// which several handlers treat as nothing chosen.
        /// </summary>
        static int Value(ComboBox cmb)
        {
            return Convert.ToInt32(cmb.SelectedValue);
        }

        /// <summary>
        /// The mini grids get unbound columns named c0, c1 and so on, filled row by row by Show.
        /// </summary>
        static void Columns(RadGridView grid, params string[] headers)
        {
            for (int i = 0; i < headers.Length; i++) grid.Columns.Add("c" + i, headers[i], "");
            grid.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            grid.SelectionMode = GridViewSelectionMode.FullRowSelect;
            grid.ReadOnly = true;
        }

        /// <summary>One grid row per item of the list, in its order (the row index is the item's index).</summary>
        static void Show<T>(RadGridView grid, List<T> list, Func<T, object[]> cells)
        {
            // The grid is cleared every time. This keeps each row index equal to its list index,
            // which the delete and selection handlers rely on.
            grid.Rows.Clear();
            foreach (T item in list) grid.Rows.Add(cells(item));
        }

        /// <summary>
        /// Each lookup gives an empty string when the ID is not in the cache, such as 0 from an
        /// empty combo box.
        /// </summary>
        string ColorName(int id) { return colors.Find(x => x.ID == id)?.Name ?? ""; }
        string SizeName(int id) { return sizes.Find(x => x.ID == id)?.Name ?? ""; }
        string AnbarName(int id) { return anbars.Find(x => x.ID == id)?.Name ?? ""; }

        /// <summary>
        /// The main grid is bound by field name to CommodityBLL rows. ID stays hidden, and the edit
        /// and delete handlers read the ID from DataBoundItem.
        /// </summary>
        void setRadColums()
        {
            radGridView1.Columns.Add("ID", "ID", "ID").IsVisible = false;
            radGridView1.Columns.Add("Code", "کد", "Code");
            radGridView1.Columns.Add("Name", "نام کالا", "Name");
            radGridView1.Columns.Add("Serial", "سریال", "Serial");
            radGridView1.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            radGridView1.SelectionMode = GridViewSelectionMode.FullRowSelect;
            radGridView1.ReadOnly = true;
            Columns(radBarcode, "بارکد", "تعداد پیشفرض", "سایز", "رنگ");
            Columns(radPrice, "سایز", "رنگ", "نوع قیمت", "قیمت");
            Columns(radFirstMojudi, "سایز", "رنگ", "موجودی");
            Columns(radCommodityLocations, "انبار", "محل قرارگیری");
            Columns(radQntLimit, "انبار", "حداقل موجودی", "حداکثر موجودی");
        }

        /// <summary>
        /// List mode: the edit panel is hidden and the list side can be used again. Ok, Cancel and
        /// the load handler end here.
        /// </summary>
        void LoadForm()
        {
            pnlEditForm.Visible = false;
            pnlInsertButton.Visible = true;
            panel1.Enabled = true;
        }

        /// <summary>
        /// Edit mode locks the list side so the group, subgroup or current row can't change under
        /// the commodity in edit.
        /// </summary>
        void EditMode()
        {
            pnlEditForm.Visible = true;
            pnlInsertButton.Visible = false;
            panel1.Enabled = false;
            tabControl1.SelectedTab = tpCommon;
            txtName.Focus();
        }

        /// <summary>
        /// The subgroups follow the group through cmbCommodityGroup_SelectedIndexChanged. With no
        /// group at all, FillSubGroup(0) is called directly so the subgroup box and grid are
        /// refilled for nothing.
        /// </summary>
        void FillGroup()
        {
            FrmCommodityV1.FillCombo(cmbCommodityGroup, CommodityGroupBLL.GetList(ConnectionString), "Name", "ID");
            if (cmbCommodityGroup.Items.Count == 0) FillSubGroup(0);
        }

        void FillSubGroup(int groupId)
        {
            // Asks CommoditySubGroupBLL.GetList with 0 as its second argument and the group ID.
            // With no subgroup, FillDataGrid(0) is called directly, the same way as in FillGroup.
            FrmCommodityV1.FillCombo(cmbCommoditySubGroup, CommoditySubGroupBLL.GetList(ConnectionString, 0, groupId), "Name", "ID");
            if (cmbCommoditySubGroup.Items.Count == 0) FillDataGrid(0);
        }

        void FillDataGrid(int subGroupId)
        {
            radGridView1.DataSource = CommodityBLL.GetList(ConnectionString, subGroupId);
        }

        /// <summary>The colour and size trees: every defined colour and size, the commodity's own checked.</summary>
        void FillTrees()
        {
            // The caches are reloaded here as well, so a colour or size just defined appears. The
            // checks still come from the commodity's own lists, so its choices survive a refresh.
            colors = ColorListBLL.GetList(ConnectionString);
            sizes = SizeListBLL.GetList(ConnectionString);
            treeColor.Nodes.Clear();
            treeSize.Nodes.Clear();
            foreach (ColorListBLL color in colors)
                treeColor.Nodes.Add(new TreeNode(color.Name) { Tag = color.ID, Checked = commodityBLL.CommodityColor.Exists(x => x.ColorID == color.ID) });
            foreach (SizeListBLL size in sizes)
                treeSize.Nodes.Add(new TreeNode(size.Name) { Tag = size.ID, Checked = commodityBLL.CommoditySize.Exists(x => x.SizeID == size.ID) });
        }

        /// <summary>The colour and size boxes of the barcode, price and stock pages offer the commodity's colours and sizes.</summary>
        void FillColorSizeCombos()
        {
            // Only colours and sizes both in the cache and chosen for the commodity are offered.
            // Each box gets its own filtered list.
            foreach (ComboBox cmb in new[] { cmbColor, cmbColorP, cmbColorM })
                FrmCommodityV1.FillCombo(cmb, colors.FindAll(c => commodityBLL.CommodityColor.Exists(x => x.ColorID == c.ID)), "Name", "ID");
            foreach (ComboBox cmb in new[] { cmbSize, cmbSizeP, cmbSizeM })
                FrmCommodityV1.FillCombo(cmb, sizes.FindAll(s => commodityBLL.CommoditySize.Exists(x => x.SizeID == s.ID)), "Name", "ID");
        }

        void FillAnbars()
        {
            // Both caches cover every warehouse. The locations list is not filtered, so ShowRows
            // can name any stored location.
            anbars = AnbarBLL.GetList(ConnectionString);
            locations = AnbarLocationsBLL.GetList(ConnectionString);
            // Each box gets its own list from a separate GetList call, so their selections stay
            // independent.
            FrmCommodityV1.FillCombo(cmbAnbarL, AnbarBLL.GetList(ConnectionString), "Name", "ID");
            FrmCommodityV1.FillCombo(cmbAnbarLimit, AnbarBLL.GetList(ConnectionString), "Name", "ID");
        }

        void ShowRows()
        {
            // The grids redraw from the lists, with names looked up in the caches.
            Show(radBarcode, commodityBLL.Barcode, x => new object[] { x.Name, x.DefaultQnt, SizeName(x.SizeID), ColorName(x.ColorID) });
            // The "###,###" format shows 1500000 as 1,500,000.
            Show(radPrice, prices, x => new object[] { SizeName(x.SizeID), ColorName(x.ColorID), priceKinds[x.PType - 1], x.Price.ToString("###,###") });
            Show(radFirstMojudi, commodityBLL.FirstMojudi, x => new object[] { SizeName(x.SizeID), ColorName(x.ColorID), x.Quantity });
            Show(radCommodityLocations, commodityBLL.CommodityLocations, x =>
            {
                // The warehouse name comes through the location's AnbarId. A location missing from
                // the cache shows blank cells.
                AnbarLocationsBLL location = locations.Find(l => l.Id == x.LocationId);
                return new object[] { location == null ? "" : AnbarName(location.AnbarId), location?.Name };
            });
            Show(radQntLimit, commodityBLL.CommodityQntLimit, x => new object[] { AnbarName(x.AnbarId), x.MinQuantity, x.MaxQuantity });
        }

        /// <summary>Shows picture no (1-based; 0 when there is none) with its number and the arrows that apply.</summary>
        void ShowImage(int no)
        {
            List<CommodityImageBLL> images = commodityBLL.CommodityImage;
            // The number is clamped to the picture count. For example, with 3 pictures a request
            // for 5 shows picture 3, and with none it shows 0, an empty box and "0 / 0".
            imageNo = Math.Min(no, images.Count);
            imgCommodity.Image = imageNo == 0 ? null : images[imageNo - 1].image;
            // The label reads count, then current, so the second of three pictures shows "3 / 2".
            lblImageNo.Text = images.Count + " / " + imageNo;
            btnImgLeft.Enabled = imageNo > 1;
            btnImgRight.Enabled = imageNo < images.Count;
            // Showing any picture leaves replace mode and disables Save until a picture is added
            // or rotated.
            btnImgSave.Enabled = imgEditMode = false;
            btnImgDelete.Enabled = imageNo > 0;
        }

        void FillBox()
        {
            txtName.Text = commodityBLL.Name;
            txtSerial.Text = commodityBLL.Serial;
            txtSharh.Text = commodityBLL.Sharh;
            txtDiscountPercent.Value = (decimal)commodityBLL.DiscountPercent;
            // The kind ID is used as the item index, capped at the last item.
            cmbCommodityKind.SelectedIndex = Math.Min(commodityBLL.CommodityKindID, cmbCommodityKind.Items.Count - 1);
            cmbCommodityUnit.SelectedValue = commodityBLL.CommodityUnitID;
            cmbSubUnit.SelectedValue = commodityBLL.CommoditySUnitID;
            txtSubUnitZarib.Value = (decimal)commodityBLL.SubUnitZarib;
            cmbTolidCompany.SelectedValue = commodityBLL.TolidCompanyId;
            chkIsActive.Checked = commodityBLL.IsActive;
            chkIsTax.Checked = commodityBLL.IsTax;
            chkIsAppSale.Checked = commodityBLL.IsAppSale;
            chkIsSiteSale.Checked = commodityBLL.IsSiteSale;
            // Null child lists become empty ones, so the Add, RemoveAll and Exists calls of the
            // tab handlers and Save always have a list to work on.
            commodityBLL.Barcode = commodityBLL.Barcode ?? new List<BarcodeBLL>();
            commodityBLL.CommodityColor = commodityBLL.CommodityColor ?? new List<CommodityColorBLL>();
            commodityBLL.CommoditySize = commodityBLL.CommoditySize ?? new List<CommoditySizeBLL>();
            commodityBLL.FirstMojudi = commodityBLL.FirstMojudi ?? new List<FirstMojudiBLL>();
            commodityBLL.CommodityLocations = commodityBLL.CommodityLocations ?? new List<CommodityLocationsBLL>();
            commodityBLL.CommodityQntLimit = commodityBLL.CommodityQntLimit ?? new List<CommodityQntLimitBLL>();
            prices = commodityBLL.ComDefPrice ?? new List<ComPriceBLL>();
            // FillTrees must come first: it reloads the colour and size caches that the combos and
            // grid names are built from.
            FillTrees();
            FillColorSizeCombos();
            ShowRows();
            // FrmCommodityV1.LoadImages runs before ShowImage(1) so the first picture can be
            // shown.
            FrmCommodityV1.LoadImages(commodityBLL);
            ShowImage(1);
        }

        /// <summary>
        /// Saves the commodity, then replaces its barcodes, colours, sizes, locations, order points,
        /// definition prices, first stock and pictures with what the form holds. Returns its ID.
        /// </summary>
        int Save()
        {
            // With Id 0, CommodityBLL.Insert adds a new commodity. Its ID is then read back and
            // used for every child row below.
            commodityBLL.ID = Id;
            commodityBLL.CommoditySubGroupID = Value(cmbCommoditySubGroup);
            commodityBLL.Name = txtName.Text;
            commodityBLL.Serial = txtSerial.Text;
            commodityBLL.Sharh = txtSharh.Text;
            commodityBLL.DiscountPercent = (float)txtDiscountPercent.Value;
            // With no kind selected, SelectedIndex is -1 and 0 is stored.
            commodityBLL.CommodityKindID = Math.Max(cmbCommodityKind.SelectedIndex, 0);
            commodityBLL.CommodityUnitID = Value(cmbCommodityUnit);
            commodityBLL.CommoditySUnitID = Value(cmbSubUnit);
            commodityBLL.SubUnitZarib = (float)txtSubUnitZarib.Value;
            commodityBLL.TolidCompanyId = Value(cmbTolidCompany);
            commodityBLL.IsActive = chkIsActive.Checked;
            commodityBLL.IsTax = chkIsTax.Checked;
            commodityBLL.IsAppSale = chkIsAppSale.Checked;
            commodityBLL.IsSiteSale = chkIsSiteSale.Checked;
            CommodityBLL.Insert(ConnectionString, commodityBLL);
            Id = commodityBLL.ID;
            FrmCommodityV1.SaveBarcodes(ConnectionString, commodityBLL);
            // Each child list is saved the same way: every row of the commodity is deleted, then
            // each item is inserted with ID reset to 0 and the returned ID kept. Rows removed on
            // the form are thus gone from the database.
            CommodityBLL.DeleteCommodityColor(ConnectionString, Id);
            foreach (CommodityColorBLL color in commodityBLL.CommodityColor)
            {
                color.ID = 0;
                color.CommodityID = Id;
                color.ID = CommodityColorBLL.Insert(ConnectionString, color);
            }
            CommodityBLL.DeleteCommoditySize(ConnectionString, Id);
            foreach (CommoditySizeBLL size in commodityBLL.CommoditySize)
            {
                size.ID = 0;
                size.CommodityID = Id;
                size.ID = CommoditySizeBLL.Insert(ConnectionString, size);
            }
            CommodityBLL.DeleteCommodityLocations(ConnectionString, Id);
            foreach (CommodityLocationsBLL location in commodityBLL.CommodityLocations)
            {
                location.Id = 0;
                location.CommodityId = Id;
                location.Id = CommodityLocationsBLL.Insert(ConnectionString, location);
            }
            CommodityBLL.DeleteCommodityQntLimit(ConnectionString, Id);
            foreach (CommodityQntLimitBLL limit in commodityBLL.CommodityQntLimit)
            {
                limit.Id = 0;
                limit.CommodityId = Id;
                limit.Id = CommodityQntLimitBLL.Insert(ConnectionString, limit);
            }
            // Only prices of the commodity-definition document type are deleted and replaced;
            // prices under other document types are left alone.
            ComPriceBLL.Delete(ConnectionString, Id, new ShopAcc._00Constant.DocType()._ComPrice);
            prices.ForEach(x => x.CommodityID = Id);
            ComPriceBLL.InsertList(ConnectionString, prices);
            FirstMojudiBLL.DeleteAll(ConnectionString, Id);
            foreach (FirstMojudiBLL mojudi in commodityBLL.FirstMojudi)
            {
                mojudi.ID = 0;
                mojudi.CommodityID = Id;
                // First stock is always saved under the fiscal year this form was opened with.
                mojudi.SalMali = SalMali;
                mojudi.ID = (int)FirstMojudiBLL.Insert(ConnectionString, mojudi);
            }
            FrmCommodityV1.SaveImages(ConnectionString, commodityBLL);
            return Id;
        }

        #region Events
        private void FrmCommodity_Load(object sender, EventArgs e)
        {
            // The button labels and context menu items are matched by position: insert, edit,
            // delete, refresh, close, ok, cancel.
            DefFormTools.SetButtons(ConnectionString, IsAdmin, lstUserAllow, iconColor, new[] { btnInsert, btnEdit, btnDelete, btnRefresh, btnClose, btnOk, btnCancel },
                new[] { tsInsert, tsEdit, tsDelete, tsRefresh, tsClose, tsOk, tsCancel });
            // Each button panel is as tall as its icon, caption and shortcut labels together.
            pnlInsertButton.Height = btnInsert.Height + lblInsert.Height + lblInsertShortcut.Height;
            pnlEditButton.Height = btnOk.Height + lblOk.Height + lblOkShortcut.Height;
            // Raised so quantities and the sub-unit factor up to 1,000,000,000 can be typed.
            foreach (NumericUpDown num in new[] { txtDefaultQnt, txtQuantity, txtMinQnt, txtMaxQnt, txtSubUnitZarib })
                num.Maximum = 1000000000;
            // The columns must exist before any data reaches the grids.
            setRadColums();
            CommonSetting.MiniGridViewSetting(radBarcode, softFont);
            // Units and producers are filled before the groups load, so their boxes already hold
            // items when a commodity is shown.
            btnUnitRefresh_Click(sender, e);
            btnSubUnitRefresh_Click(sender, e);
            btnTolidCompanyRefresh_Click(sender, e);
            FillAnbars();
            FillGroup();
            LoadForm();
        }

        private void cmbCommodityGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only once the box has a ValueMember, so a change raised before FillCombo has
            // one set does not read SelectedValue.
            if (cmbCommodityGroup.ValueMember != "") FillSubGroup(Value(cmbCommodityGroup));
        }

        private void cmbCommoditySubGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbCommoditySubGroup.ValueMember != "") FillDataGrid(Value(cmbCommoditySubGroup));
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tree checks change the commodity's colours and sizes, so the boxes of the other
            // pages are rebuilt on every tab switch.
            FillColorSizeCombos();
        }

        private void treeColor_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // The whole colour list is rebuilt from the checked nodes on every check. Barcodes,
            // prices and stock that use an unchecked colour stay as they are.
            commodityBLL.CommodityColor = treeColor.Nodes.Cast<TreeNode>().Where(x => x.Checked)
                .Select(x => new CommodityColorBLL { ColorID = (int)x.Tag }).ToList();
        }

        private void treeSize_AfterCheck(object sender, TreeViewEventArgs e)
        {
            commodityBLL.CommoditySize = treeSize.Nodes.Cast<TreeNode>().Where(x => x.Checked)
                .Select(x => new CommoditySizeBLL { SizeID = (int)x.Tag }).ToList();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // A new commodity needs a subgroup; Save files it under the one in the box.
            if (cmbCommoditySubGroup.SelectedValue == null) return;
            Id = 0;
            // The picture list is set here because FillBox does not replace a null CommodityImage,
            // and ShowImage reads its Count.
            commodityBLL = new CommodityBLL { IsActive = true, CommodityImage = new List<CommodityImageBLL>() };
            FillBox();
            EditMode();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            Id = ((CommodityBLL)radGridView1.CurrentRow.DataBoundItem).ID;
            // The grid row is only used for its ID; Retrieve reads the full commodity with its
            // child lists.
            commodityBLL = CommodityBLL.Retrieve(ConnectionString, Id);
            FillBox();
            EditMode();
        }

        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            btnEdit_Click(sender, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null || !DefFormTools.AskDelete()) return;
            // Removal goes through FrmCommodityV1.DeleteCommodity with the row's ID, then the grid
            // is read again for the same subgroup.
            FrmCommodityV1.DeleteCommodity(ConnectionString, ((CommodityBLL)radGridView1.CurrentRow.DataBoundItem).ID);
            FillDataGrid(Value(cmbCommoditySubGroup));
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillDataGrid(Value(cmbCommoditySubGroup));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                DefFormTools.Message("نام کالا را وارد کنید", "خطای ذخیره اطلاعات", true);
                return;
            }
            // The duplicate check compares the typed name exactly against every commodity,
            // skipping the one in edit by Id.
            if (CommodityBLL.GetList(ConnectionString).Exists(x => x.Name == txtName.Text && x.ID != Id))
            {
                DefFormTools.Message("کالای دیگری با همین نام در سیستم موجود است", "خطای نام تکراری", true);
                return;
            }
            Save();
            // The grid is refilled for the subgroup the commodity was saved under.
            FillDataGrid(commodityBLL.CommoditySubGroupID);
            LoadForm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            LoadForm();
        }

        private void btnGroupInsert_Click(object sender, EventArgs e)
        {
            // The group box is refilled only when OpenDefinition returns true.
            if (DefFormTools.OpenDefinition(new FrmComGroup(), ConnectionString, 0)) FillGroup();
        }

        private void btnGroupEdit_Click(object sender, EventArgs e)
        {
            if (DefFormTools.OpenDefinition(new FrmComGroup(), ConnectionString, Value(cmbCommodityGroup))) FillGroup();
        }

        private void btnGroupDelete_Click(object sender, EventArgs e)
        {
            // A group whose subgroup box still lists entries is refused before any confirmation is
            // asked.
            if (cmbCommoditySubGroup.Items.Count != 0)
            {
                DefFormTools.Message("این گروه دارای زیرگروه است و حذف نمی شود", "خطای حذف", true);
                return;
            }
            if (cmbCommodityGroup.SelectedValue == null || !DefFormTools.AskDelete()) return;
            CommodityGroupBLL.Delete(ConnectionString, Value(cmbCommodityGroup));
            FillGroup();
        }

        void OpenSubGroup(int id)
        {
            // The subgroup form gets this form's settings, the subgroup ID (0 for a new one) and
            // the current group.
            FrmComSubGroup frm = new FrmComSubGroup
            {
                ConnectionString = ConnectionString, IsAdmin = IsAdmin, lstUserAllow = lstUserAllow, Id = id, groupId = Value(cmbCommodityGroup),
                iconColor = iconColor, iconHoverColor = iconHoverColor, enterBackColor = enterBackColor, leaveBackColor = leaveBackColor
            };
            CommonSetting.FormSetting(frm);
            // After OK the subgroups are refilled for the group the dialog ended with.
            if (frm.ShowDialog() == DialogResult.OK) FillSubGroup(frm.groupId);
        }

        private void btnSubGroupInsert_Click(object sender, EventArgs e)
        {
            if (cmbCommodityGroup.SelectedValue != null) OpenSubGroup(0);
        }

        private void btnSubGroupEdit_Click(object sender, EventArgs e)
        {
            if (cmbCommoditySubGroup.SelectedValue != null) OpenSubGroup(Value(cmbCommoditySubGroup));
        }

        private void btnSubGroupDelete_Click(object sender, EventArgs e)
        {
            // A subgroup whose commodity grid still has rows is refused.
            if (radGridView1.RowCount != 0)
            {
                DefFormTools.Message("این زیرگروه دارای کالا است و حذف نمی شود", "خطای حذف", true);
                return;
            }
            if (cmbCommoditySubGroup.SelectedValue == null || !DefFormTools.AskDelete()) return;
            CommoditySubGroupBLL.Delete(ConnectionString, Value(cmbCommoditySubGroup));
            FillSubGroup(Value(cmbCommodityGroup));
        }

        private void btnUnitAdd_Click(object sender, EventArgs e)
        {
            // The unit box is refilled whatever the dialog returned.
            DefFormTools.OpenDefinition(new FrmCommodityUnit(), ConnectionString, 0);
            btnUnitRefresh_Click(sender, e);
        }

        private void btnUnitRefresh_Click(object sender, EventArgs e)
        {
            FrmCommodityV1.FillCombo(cmbCommodityUnit, CommodityUnitBLL.GetList(ConnectionString), "Name", "ID");
        }

        private void btnSubUnitAdd_Click(object sender, EventArgs e)
        {
            // The sub-unit box offers the same unit list as the main unit box.
            DefFormTools.OpenDefinition(new FrmCommodityUnit(), ConnectionString, 0);
            btnSubUnitRefresh_Click(sender, e);
        }

        private void btnSubUnitRefresh_Click(object sender, EventArgs e)
        {
            FrmCommodityV1.FillCombo(cmbSubUnit, CommodityUnitBLL.GetList(ConnectionString), "Name", "ID");
        }

        private void btnTolidCompanyAdd_Click(object sender, EventArgs e)
        {
            DefFormTools.OpenDefinition(new FrmTolidCompany(), ConnectionString, 0);
            btnTolidCompanyRefresh_Click(sender, e);
        }

        private void btnTolidCompanyRefresh_Click(object sender, EventArgs e)
        {
            // Producers are keyed by "Id", where the other definition lists use "ID".
            FrmCommodityV1.FillCombo(cmbTolidCompany, TolidCompanyBLL.GetList(ConnectionString), "Name", "Id");
        }

        private void btnComColorAdd_Click(object sender, EventArgs e)
        {
            // FillTrees after the dialog brings in the new colour and keeps the commodity's
            // checks.
            DefFormTools.OpenDefinition(new FrmColorList(), ConnectionString, 0);
            FillTrees();
        }

        private void btnComColorRefresh_Click(object sender, EventArgs e)
        {
            FillTrees();
        }

        private void btnComSizeAdd_Click(object sender, EventArgs e)
        {
            DefFormTools.OpenDefinition(new FrmSizeList(), ConnectionString, 0);
            FillTrees();
        }

        private void btnComSizeRefresh_Click(object sender, EventArgs e)
        {
            FillTrees();
        }

        private void btnBarcodeAdd_Click(object sender, EventArgs e)
        {
            string barcode = txtBarcode.Text.Trim();
            // An empty code, or one FrmCommodityV1.BarcodeRefused refuses, adds nothing.
            if (barcode == "" || FrmCommodityV1.BarcodeRefused(ConnectionString, commodityBLL, barcode)) return;
            // Size and colour come from the barcode page boxes; either is 0 when its box is empty.
            commodityBLL.Barcode.Add(new BarcodeBLL { Name = barcode, DefaultQnt = (float)txtDefaultQnt.Value, SizeID = Value(cmbSize), ColorID = Value(cmbColor) });
            ShowRows();
            txtBarcode.Clear();
            txtBarcode.Focus();
        }

        private void btnBarcodeDelete_Click(object sender, EventArgs e)
        {
            if (radBarcode.CurrentRow == null) return;
            // The grid row index is the list index, as Show keeps them aligned.
            commodityBLL.Barcode.RemoveAt(radBarcode.CurrentRow.Index);
            ShowRows();
        }

        /// <summary>The four prices of the chosen size and colour replace those it had; an empty box sets none.</summary>
        private void btnPriceAdd_Click(object sender, EventArgs e)
        {
            int sizeId = Value(cmbSizeP), colorId = Value(cmbColorP);
            TextBox[] boxes = { txtKharidPrice, txtSalePrice, txtMajorPrice, txtHamkarPrice };
            // Every price of this size and colour is dropped first. For example, with only the
            // sale box holding "12,000", one row with PType 2 and price 12000 remains.
            prices.RemoveAll(x => x.SizeID == sizeId && x.ColorID == colorId);
            for (int i = 0; i < boxes.Length; i++)
                if (FrmCommodityV1.Money(boxes[i].Text) != 0)
                    prices.Add(new ComPriceBLL
                    {
                        CommodityID = Id, DocTypeID = new ShopAcc._00Constant.DocType()._ComPrice, DocTypeName = "تعریف کالا", PType = i + 1,
                        SizeID = sizeId, ColorID = colorId, Price = FrmCommodityV1.Money(boxes[i].Text), ChangeDate = CommonSetting.GetPersianDate(DateTime.Now)
                    });
            ShowRows();
        }

        private void btnPriceDelete_Click(object sender, EventArgs e)
        {
            if (radPrice.CurrentRow == null) return;
            prices.RemoveAt(radPrice.CurrentRow.Index);
            ShowRows();
        }

        /// <summary>The chosen price row's size, colour and four prices come back into the boxes.</summary>
        private void radPrice_SelectionChanged(object sender, EventArgs e)
        {
            // The index check keeps the row within the prices list before it is read.
            if (radPrice.CurrentRow == null || radPrice.CurrentRow.Index >= prices.Count) return;
            ComPriceBLL price = prices[radPrice.CurrentRow.Index];
            cmbSizeP.SelectedValue = price.SizeID;
            cmbColorP.SelectedValue = price.ColorID;
            TextBox[] boxes = { txtKharidPrice, txtSalePrice, txtMajorPrice, txtHamkarPrice };
            for (int i = 0; i < boxes.Length; i++)
            {
                // Each box shows the price of its kind for the same size and colour, or stays
                // empty when there is none.
                ComPriceBLL kind = prices.Find(x => x.SizeID == price.SizeID && x.ColorID == price.ColorID && x.PType == i + 1);
                boxes[i].Text = kind == null ? "" : kind.Price.ToString("###,###");
            }
        }

        private void btnFirstMojudiAdd_Click(object sender, EventArgs e)
        {
            int sizeId = Value(cmbSizeM), colorId = Value(cmbColorM);
            // Any stock of this size and colour is replaced, and a quantity of 0 just removes it.
            commodityBLL.FirstMojudi.RemoveAll(x => x.SizeID == sizeId && x.ColorID == colorId);
            if (txtQuantity.Value != 0)
                commodityBLL.FirstMojudi.Add(new FirstMojudiBLL { SizeID = sizeId, ColorID = colorId, Quantity = (float)txtQuantity.Value, SalMali = SalMali });
            ShowRows();
        }

        private void btnFirstMojudiDelete_Click(object sender, EventArgs e)
        {
            if (radFirstMojudi.CurrentRow == null) return;
            commodityBLL.FirstMojudi.RemoveAt(radFirstMojudi.CurrentRow.Index);
            ShowRows();
        }

        private void cmbAnbarL_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills the location box with the locations of the chosen warehouse, keyed by "Id".
            if (cmbAnbarL.ValueMember != "")
                FrmCommodityV1.FillCombo(cmbAnbarLocations, AnbarLocationsBLL.GetList(ConnectionString, Value(cmbAnbarL)), "Name", "Id");
        }

        private void btnLocationAnbarAdd_Click(object sender, EventArgs e)
        {
            DefFormTools.OpenDefinition(new FrmAnbar(), ConnectionString, 0);
            FillAnbars();
        }

        private void btnLocationAnbarRefresh_Click(object sender, EventArgs e)
        {
            FillAnbars();
        }

        private void btnLocationAdd_Click(object sender, EventArgs e)
        {
            // After the locations dialog, the cache and the location box are both reloaded.
            DefFormTools.OpenDefinition(new FrmAnbarLocations(), ConnectionString, 0);
            btnLocationRefresh_Click(sender, e);
        }

        private void btnLocationRefresh_Click(object sender, EventArgs e)
        {
            locations = AnbarLocationsBLL.GetList(ConnectionString);
            cmbAnbarL_SelectedIndexChanged(sender, e);
        }

        private void btnComLocationOk_Click(object sender, EventArgs e)
        {
            int locationId = Value(cmbAnbarLocations);
            // An ID of 0 (no location chosen) and a location already on the list add nothing.
            if (locationId == 0 || commodityBLL.CommodityLocations.Exists(x => x.LocationId == locationId)) return;
            commodityBLL.CommodityLocations.Add(new CommodityLocationsBLL { LocationId = locationId });
            ShowRows();
        }

        private void btnQntLimitAnbarAdd_Click(object sender, EventArgs e)
        {
            // Adding a warehouse here opens the same dialog and refreshes the same boxes as on the
            // locations page.
            btnLocationAnbarAdd_Click(sender, e);
        }

        private void btnQntLimitAnbarRefresh_Click(object sender, EventArgs e)
        {
            FillAnbars();
        }

        /// <summary>The order point (least and most stock) of the chosen warehouse replaces the one it had.</summary>
        private void btnQntLimitOk_Click(object sender, EventArgs e)
        {
            int anbarId = Value(cmbAnbarLimit);
            // With no warehouse chosen, nothing is stored.
            if (anbarId == 0) return;
            commodityBLL.CommodityQntLimit.RemoveAll(x => x.AnbarId == anbarId);
            commodityBLL.CommodityQntLimit.Add(new CommodityQntLimitBLL { AnbarId = anbarId, MinQuantity = (float)txtMinQnt.Value, MaxQuantity = (float)txtMaxQnt.Value });
            ShowRows();
        }

        private void btnImgAdd_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp" };
            if (dialog.ShowDialog() != DialogResult.OK) return;
            // The file is copied into a new Bitmap and the loaded image is disposed, so the
            // picture no longer needs the file.
            using (Image file = Image.FromFile(dialog.FileName)) imgCommodity.Image = new Bitmap(file);
            // A newly loaded picture is in no list until Save, which adds it as the next number.
            imgEditMode = false;
            btnImgSave.Enabled = true;
        }

        /// <summary>The picture shown is added to the commodity's pictures, or replaces the one it is (after a rotation).</summary>
        private void btnImgSave_Click(object sender, EventArgs e)
        {
            if (imgCommodity.Image == null)
            {
                DefFormTools.Message("عکسی برای ذخیره انتخاب نشده است", "خطای ذخیره اطلاعات", true);
                return;
            }
            List<CommodityImageBLL> images = commodityBLL.CommodityImage;
            // Replace mode writes over the picture at the current number. Otherwise the picture is
            // appended as number count + 1 and then shown.
            if (imgEditMode) images[imageNo - 1].image = imgCommodity.Image;
            else images.Add(new CommodityImageBLL { CommodityID = Id, ImageNo = images.Count + 1, image = imgCommodity.Image });
            ShowImage(imgEditMode ? imageNo : images.Count);
        }

        private void btnImgDelete_Click(object sender, EventArgs e)
        {
            if (imageNo == 0) return;
            List<CommodityImageBLL> images = commodityBLL.CommodityImage;
            // FrmCommodityV1.DeleteImage is called with the commodity code and the picture's
            // ImageName, then the entry leaves the list.
            FrmCommodityV1.DeleteImage(commodityBLL.Code, images[imageNo - 1].ImageName);
            images.RemoveAt(imageNo - 1);
            // The pictures are renumbered 1..n in list order.
            for (int i = 0; i < images.Count; i++) images[i].ImageNo = i + 1;
            // The same number is shown again and ShowImage clamps it. For example, deleting
            // picture 3 of 3 leaves 2 and shows picture 2; deleting the only picture shows none.
            ShowImage(Math.Max(imageNo, 1));
        }

        private void btnImgLeft_Click(object sender, EventArgs e)
        {
            // The arrows are enabled only where a neighbour exists (see ShowImage), so the number
            // stays within 1..count.
            ShowImage(imageNo - 1);
        }

        private void btnImgRight_Click(object sender, EventArgs e)
        {
            ShowImage(imageNo + 1);
        }

        void Rotate(RotateFlipType rotate)
        {
            if (imgCommodity.Image == null) return;
            // The shown image is rotated in place and the box is redrawn.
            imgCommodity.Image.RotateFlip(rotate);
            imgCommodity.Refresh();
            // Save and replace mode switch on only when a picture number is current.
            btnImgSave.Enabled = imgEditMode = imageNo > 0;
        }

        private void btnImgRotateLeft_Click(object sender, EventArgs e)
        {
            Rotate(RotateFlipType.Rotate270FlipNone);
        }

        private void btnImgRotateRight_Click(object sender, EventArgs e)
        {
            Rotate(RotateFlipType.Rotate90FlipNone);
        }

        /// <summary>Reads the CAS scale's products.</summary>
        private void button1_Click(object sender, EventArgs e)
        {
            TAKIN_Products.GetProduct(ConnectionString);
        }

        /// <summary>Sends the commodity in hand, with its sale price, to the CAS scale.</summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (Id == 0) return;
            // The commodity is read back from the database, so it must be saved first. Edits not
            // yet saved are not sent.
            CommodityBLL commodity = CommodityBLL.Retrieve(ConnectionString, Id);
            TAKIN_Products.Send(ConnectionString, new List<TAKIN_Products> { new TAKIN_Products
            {
                // The unit price is the first SaleTable price converted to an integer, or 0 when
                // there is no SaleTable.
                PluType = commodity.UnitKind, ItemCode = commodity.ID, Name1 = commodity.Name,
                UnitPrice = commodity.SaleTable == null ? 0 : Convert.ToInt32(commodity.SaleTable[0].Price)
            } });
            DefFormTools.Message("کالا ارسال شد", "ذخیره موفق", false);
        }

        private void rad_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Every cell of the grids using this handler gets the soft font.
            e.CellElement.Font = softFont;
        }

        private void rad_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Header cells get the grid header font; data cells are left to rad_CellFormatting.
            if (e.CellElement is GridHeaderCellElement) e.CellElement.Font = gridFont;
        }

        /// <summary>
        /// The label buttons change colour on hover and return to the icon colour on leave.
        /// </summary>
        private void btn_MouseHover(object sender, EventArgs e)
        {
            ((Label)sender).ForeColor = iconHoverColor;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).ForeColor = iconColor;
        }

        /// <summary>
        /// Focused inputs take the enter colours and lose them on leave. A key press goes to
        /// DefFormTools.Next, which gets the form and the current control.
        /// </summary>
        private void text_Enter(object sender, EventArgs e) { DefFormTools.Colour(sender, enterBackColor, enterForeColor); }
        private void text_Leave(object sender, EventArgs e) { DefFormTools.Colour(sender, leaveBackColor, leaveForeColor); }
        private void text_KeyDown(object sender, KeyEventArgs e) { DefFormTools.Next(this, (Control)sender, e); }

        /// <summary>
        /// Combo boxes, number boxes and check boxes share the text box handlers.
        /// </summary>
        private void cmb_Enter(object sender, EventArgs e) { text_Enter(sender, e); }
        private void cmb_Leave(object sender, EventArgs e) { text_Leave(sender, e); }
        private void cmb_KeyDown(object sender, KeyEventArgs e) { text_KeyDown(sender, e); }
        private void num_Enter(object sender, EventArgs e) { text_Enter(sender, e); }
        private void num_Leave(object sender, EventArgs e) { text_Leave(sender, e); }
        private void num_KeyDown(object sender, KeyEventArgs e) { text_KeyDown(sender, e); }
        private void chk_Enter(object sender, EventArgs e) { text_Enter(sender, e); }
        private void chk_Leave(object sender, EventArgs e) { text_Leave(sender, e); }
        private void chk_KeyDown(object sender, KeyEventArgs e) { text_KeyDown(sender, e); }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here, before the base form disposes
            // itself.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
