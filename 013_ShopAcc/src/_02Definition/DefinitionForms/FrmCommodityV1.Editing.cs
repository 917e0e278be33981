/*
 * Drives the commodity form's two modes: a list mode, where cascading group and subgroup combos
 * choose which commodities fill the grid, and an edit mode showing the definition panel. Editing
 * works on the commodityBLL field. FillBox copies it into the controls, the barcode buttons change
 * its Barcode list in place, and Save copies the controls back before writing. Save writes the
 * commodity first and then replaces its barcodes, definition prices, first stock and pictures, all
 * keyed by the ID the write leaves in commodityBLL. The static helpers take their connection
 * string and commodity as arguments, so they need no form instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// The commodity list of a subgroup and the commodity's definition: saved through CommodityBLL
    /// with its barcodes, its purchase and sale price (ComPrice rows of the definition document type),
    /// its first stock and its pictures (files beside the program under Images\code).
    /// </summary>
    partial class FrmCommodityV1
    {
        /// <summary>
        /// List mode re-enables panel1, which edit mode disables.
        /// </summary>
        void LoadForm()
        {
            pnlEditForm.Visible = false;
            pnlInsertButton.Visible = true;
            panel1.Enabled = true;
        }

        /// <summary>
        /// Disabling panel1 while editing keeps the group, subgroup and grid from changing under
        /// the open definition.
        /// </summary>
        void EditMode()
        {
            pnlEditForm.Visible = true;
            pnlInsertButton.Visible = false;
            panel1.Enabled = false;
            tabControl1.SelectedPage = tpCommon;
            txtName.Focus();
        }

        void setRadColums()
        {
            // The third argument of each Add names the CommodityBLL property the column binds to.
            radGridView1.Columns.Add("ID", "ID", "ID").IsVisible = false;
            radGridView1.Columns.Add("Code", "کد", "Code");
            radGridView1.Columns.Add("Name", "نام کالا", "Name");
            radGridView1.Columns.Add("FastCode", "کد سریع", "FastCode");
            radGridView1.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            radGridView1.SelectionMode = GridViewSelectionMode.FullRowSelect;
            radGridView1.ReadOnly = true;
        }

        void setRadColumsBarcode()
        {
            radBarcode.Columns.Add("Name", "بارکد", "Name");
            radBarcode.Columns.Add("DefaultQnt", "تعداد پیش فرض", "DefaultQnt");
            radBarcode.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            radBarcode.SelectionMode = GridViewSelectionMode.FullRowSelect;
            radBarcode.ReadOnly = true;
        }

        /// <summary>
        /// DataSource is cleared before the members change and assigned last. The new Display and
        /// ValueMember then apply to a fresh bind, so SelectedValue yields the ID once items
        /// appear.
        /// </summary>
        internal static void FillCombo(ComboBox cmb, object list, string display, string value)
        {
            cmb.DataSource = null;
            cmb.DisplayMember = display;
            cmb.ValueMember = value;
            cmb.DataSource = list;
        }

        void FillGroup()
        {
            FillCombo(cmbCommodityUnit, CommodityUnitBLL.GetList(ConnectionString), "Name", "ID");
            FillCombo(cmbSubUnit, CommodityUnitBLL.GetList(ConnectionString), "Name", "ID");
            FillCombo(cmbCommodityGroup, CommodityGroupBLL.GetList(ConnectionString), "Name", "ID");
            // With no group in the list, the subgroup combo is reloaded for group ID 0 so it does
            // not keep the previous group's subgroups.
            if (cmbCommodityGroup.Items.Count == 0) FillSubGroup(0);
        }

        void FillSubGroup(int groupId)
        {
            FillCombo(cmbCommoditySubGroup, CommoditySubGroupBLL.GetList(ConnectionString, 0, groupId), "Name", "ID");
            // Likewise, with no subgroup, the grid is reloaded for subgroup ID 0.
            if (cmbCommoditySubGroup.Items.Count == 0) FillDataGrid(0);
        }

        void FillDataGrid(int subGroupId)
        {
            // lst keeps the list the grid is bound to.
            lst = CommodityBLL.GetList(ConnectionString, subGroupId);
            radGridView1.DataSource = lst;
        }

        void GetRowID()
        {
            // Id is 0 when no row is current. Callers read 0 as "nothing chosen", and Save reads
            // it as "new commodity".
            Id = radGridView1.CurrentRow == null ? 0 : ((CommodityBLL)radGridView1.CurrentRow.DataBoundItem).ID;
        }

        bool IsNameExist(string name, int id)
        {
            // Compares exact names against every commodity except the one with this ID. Example:
            // editing ID 5 named "Rice" while ID 7 is also named "Rice" gives true. For a new
            // commodity the ID is 0.
            return CommodityBLL.GetList(ConnectionString).Exists(x => x.Name == name && x.ID != id);
        }

        bool IsFastCodeExist(string fastCode, int id)
        {
            // A blank fast code never counts as a duplicate, so any number of commodities may
            // leave it empty.
            return fastCode.Trim() != "" && CommodityBLL.Retrieve(ConnectionString, fastCode).Exists(x => x.ID != id);
        }

        BarcodeBLL mainBarcode;

        /// <summary>
        /// Adds a barcode to the commodity; Main is the main barcode's box: it renames the main
        /// barcode, or puts a first one ahead of the others. A barcode this commodity already has,
        /// or one another commodity holds, is refused with a message.
        /// </summary>
        bool SetBarcode(string barcode, string kind)
        {
            barcode = barcode.Trim();
            if (barcode == "") return false;
            // Makes sure the list exists before it is searched or added to.
            if (commodityBLL.Barcode == null) commodityBLL.Barcode = new List<BarcodeBLL>();
            // Retyping the current main barcode unchanged returns true here. Otherwise the check
            // below would refuse it as one this commodity already has.
            if (kind == "Main" && mainBarcode != null && mainBarcode.Name == barcode) return true;
            if (BarcodeRefused(ConnectionString, commodityBLL, barcode)) return false;
            // There are three cases. With an existing main barcode, Main renames it in place. With
            // none, Main inserts a new one at index 0 with quantity 1. Any other kind is appended
            // with the quantity from numDefaultQnt.
            if (kind == "Main" && mainBarcode != null)
                mainBarcode.Name = barcode;
            else if (kind == "Main")
                commodityBLL.Barcode.Insert(0, mainBarcode = new BarcodeBLL { Name = barcode, DefaultQnt = 1 });
            else
                commodityBLL.Barcode.Add(new BarcodeBLL { Name = barcode, DefaultQnt = (float)numDefaultQnt.Value });
            // The grid is unbound and rebound because the list instance is the one it already
            // shows. This makes the added or renamed row appear.
            radBarcode.DataSource = null;
            radBarcode.DataSource = commodityBLL.Barcode;
            return true;
        }

        /// <summary>True, after saying so, when the commodity already has the barcode or another commodity holds it.</summary>
        internal static bool BarcodeRefused(string ConnectionString, CommodityBLL commodity, string barcode)
        {
            // Checks the in-memory list, which includes unsaved barcodes, and then the database,
            // where a row owned by this commodity's own ID is not counted. For a new commodity (ID
            // 0), any holder counts.
            if (!commodity.Barcode.Exists(x => x.Name == barcode) && !CommodityBLL.GetList(ConnectionString, barcode).Exists(x => x.ID != commodity.ID))
                return false;
            DefFormTools.Message("بارکد تکراری است", "خطای بارکد تکراری", true);
            return true;
        }

        decimal CalDoscount(decimal mainPrice, float percent)
        {
            // Subtracts the rounded discount amount. Example: 12,500 at 10% gives 1,250, so the
            // result is 11,250. Math.Round on decimal rounds halves to even, so 25 at 10% gives
            // 2.5, which rounds to 2, and the result is 23.
            return mainPrice - Math.Round(mainPrice * (decimal)percent / 100);
        }

        decimal CalDiscountPercent(decimal mainPrice, decimal discountPrice)
        {
            // This is the inverse of CalDoscount, rounded to two places. Example: 12,500 and
            // 11,250 give 1,250 × 100 / 12,500 = 10.00. A zero main price returns 0 instead of
            // dividing by zero.
            return mainPrice == 0 ? 0 : Math.Round((mainPrice - discountPrice) * 100 / mainPrice, 2);
        }

        internal static string ImageFolder(string code)
        {
            // A null code yields the Images folder itself.
            return Path.Combine(Application.StartupPath, "Images", code ?? "");
        }

        internal static void DeleteImage(string code, string imageName)
        {
            // Does nothing when the name is null or the file is absent.
            if (imageName != null && File.Exists(Path.Combine(ImageFolder(code), imageName)))
                File.Delete(Path.Combine(ImageFolder(code), imageName));
        }

        void FastSelect()
        {
            GetRowID();
            if (Id == 0) return;
            // In picker mode (IsFast), the chosen row's ID and name are handed back with OK.
            // Otherwise the row opens for editing.
            if (IsFast)
            {
                CommodityId = Id;
                CommodityName = ((CommodityBLL)radGridView1.CurrentRow.DataBoundItem).Name;
                DialogResult = DialogResult.OK;
            }
            else btnEdit_Click(this, EventArgs.Empty);
        }

        internal static decimal Money(string text)
        {
            decimal value;
            // Commas are stripped before parsing, so "12,500" gives 12500. Text that does not
            // parse gives 0.
            return decimal.TryParse(text.Replace(",", ""), out value) ? value : 0;
        }

        void FillBox()
        {
            txtName.Text = commodityBLL.Name;
            txtFastCode.Text = commodityBLL.FastCode;
            txtSharh.Text = commodityBLL.Sharh;
            txtTaxId.Text = commodityBLL.TaxID;
            // The stored kind is clamped to the last item, so a value past the list shows as the
            // last entry.
            cmbCommodityKind.SelectedIndex = Math.Min(commodityBLL.CommodityKindID, cmbCommodityKind.Items.Count - 1);
            cmbUnitKind.SelectedIndex = Math.Min(commodityBLL.UnitKind, cmbUnitKind.Items.Count - 1);
            cmbCommodityUnit.SelectedValue = commodityBLL.CommodityUnitID;
            cmbSubUnit.SelectedValue = commodityBLL.CommoditySUnitID;
            // The value is raised to the box's Minimum, since NumericUpDown throws on values below
            // it.
            numSubUnitZarib.Value = Math.Max(numSubUnitZarib.Minimum, (decimal)commodityBLL.SubUnitZarib);
            numDiscountPercent.Value = (decimal)commodityBLL.DiscountPercent;
            numVat.Value = (decimal)commodityBLL.Vat;
            chkIsActive.Checked = commodityBLL.IsActive;
            chkIsTax.Checked = commodityBLL.IsTax;
            chkIsSiteSale.Checked = commodityBLL.IsSiteSale;
            chkIsAppSale.Checked = commodityBLL.IsAppSale;
            chkIsPosAndroidSale.Checked = commodityBLL.IsPosAndroidSale;
            chkSiteIsNotShowZero.Checked = commodityBLL.SiteIsNotShowZero;
            chkAppIsNotShowZero.Checked = commodityBLL.AppIsNotShowZero;
            numSiteMaxQuantity.Value = (decimal)commodityBLL.SiteMaxQuantity;
            numSiteMinQuantity.Value = (decimal)commodityBLL.SiteMinQuantity;
            numAppMaxQuantity.Value = (decimal)commodityBLL.AppMaxQuantity;
            numAppMinQuantity.Value = (decimal)commodityBLL.AppMinQuantity;
            // Only the first row of each table is shown. The "###,###" format prints 12500 as
            // "12,500" and 0 as an empty string.
            txtSalePrice.Text = commodityBLL.SaleTable == null ? "" : commodityBLL.SaleTable[0].Price.ToString("###,###");
            txtKharidPrice.Text = commodityBLL.KharidTable == null ? "" : commodityBLL.KharidTable[0].Price.ToString("###,###");
            numQuantity.Value = commodityBLL.FirstMojudi == null ? 0 : (decimal)commodityBLL.FirstMojudi[0].Quantity;
            if (commodityBLL.Barcode == null) commodityBLL.Barcode = new List<BarcodeBLL>();
            // The main barcode is the list's first entry. SetBarcode and btnBarcodeDelete_Click
            // keep it there.
            mainBarcode = commodityBLL.Barcode.Count > 0 ? commodityBLL.Barcode[0] : null;
            txtMainBarcode.Text = mainBarcode == null ? "" : mainBarcode.Name;
            radBarcode.DataSource = null;
            radBarcode.DataSource = commodityBLL.Barcode;
            LoadImages(commodityBLL);
            // imageNo is the 1-based number of the picture shown, and 0 means none. With three
            // pictures, the label reads "3 / 1" and only the right button is enabled.
            imageNo = commodityBLL.CommodityImage.Count > 0 ? 1 : 0;
            imgCommodity.Image = imageNo == 0 ? null : commodityBLL.CommodityImage[0].image;
            lblImageNo.Text = commodityBLL.CommodityImage.Count + " / " + imageNo;
            btnImgLeft.Enabled = false;
            btnImgRight.Enabled = commodityBLL.CommodityImage.Count > 1;
        }

        /// <summary>The commodity's pictures read from their files.</summary>
        internal static void LoadImages(CommodityBLL commodity)
        {
            // Ensures the list exists, so callers can count it without a null check.
            if (commodity.CommodityImage == null) commodity.CommodityImage = new List<CommodityImageBLL>();
            foreach (CommodityImageBLL img in commodity.CommodityImage)
                if (File.Exists(img.ImagePath ?? ""))
                    using (Image file = Image.FromFile(img.ImagePath)) img.image = new Bitmap(file);
            // Entries whose file is missing never get an image and are dropped, so counts and
            // indexes cover only shown pictures.
            commodity.CommodityImage.RemoveAll(x => x.image == null);
        }

        /// <summary>Replaces the saved commodity's barcodes with those it holds.</summary>
        internal static void SaveBarcodes(string ConnectionString, CommodityBLL commodity)
        {
            // All stored barcodes are deleted and each list entry is inserted again in list order,
            // main barcode first.
            BarcodeBLL.DeleteAll(ConnectionString, commodity.ID);
            foreach (BarcodeBLL barcode in commodity.Barcode ?? new List<BarcodeBLL>())
            {
                // The ID is reset so every entry inserts as a new row. The returned ID is then
                // written back into the entry.
                barcode.ID = 0;
                barcode.CommodityID = commodity.ID;
                barcode.ID = (int)BarcodeBLL.Insert(ConnectionString, barcode);
            }
        }

        /// <summary>Replaces the saved commodity's pictures with those it holds, each written under Images\code.</summary>
        internal static void SaveImages(string ConnectionString, CommodityBLL commodity)
        {
            // Stored picture rows are deleted. Each picture is then written to a file named after
            // its ImageNo, replacing a file of the same name, and inserted again with that path.
            CommodityImageBLL.Delete(ConnectionString, commodity.ID);
            foreach (CommodityImageBLL img in commodity.CommodityImage ?? new List<CommodityImageBLL>())
            {
                // CreateDirectory does nothing when the folder already exists.
                Directory.CreateDirectory(ImageFolder(commodity.Code));
                img.CommodityID = commodity.ID;
                img.ImageName = img.ImageNo + ".jpg";
                img.ImagePath = Path.Combine(ImageFolder(commodity.Code), img.ImageName);
                using (Bitmap copy = new Bitmap(img.image)) copy.Save(img.ImagePath, System.Drawing.Imaging.ImageFormat.Jpeg);
                CommodityImageBLL.Insert(ConnectionString, img);
            }
        }

        /// <summary>Deletes the commodity with its pictures, first stock and the rows CommodityBLL.Delete removes.</summary>
        internal static void DeleteCommodity(string ConnectionString, int id)
        {
            // The picture rows and first stock are removed before the commodity itself.
            CommodityImageBLL.Delete(ConnectionString, id);
            FirstMojudiBLL.DeleteAll(ConnectionString, id);
            CommodityBLL.Delete(ConnectionString, id);
        }

        /// <summary>
        /// Saves the commodity, then replaces its barcodes, definition prices, first stock and
        /// pictures with what the form holds. Returns the commodity's ID.
        /// </summary>
        int Save()
        {
            // Id is 0 for a commodity started by btnInsert_Click, or the grid row's ID when
            // editing.
            commodityBLL.ID = Id;
            commodityBLL.CommoditySubGroupID = Convert.ToInt32(cmbCommoditySubGroup.SelectedValue);
            commodityBLL.Name = txtName.Text;
            commodityBLL.FastCode = txtFastCode.Text;
            commodityBLL.Sharh = txtSharh.Text;
            commodityBLL.TaxID = txtTaxId.Text;
            // A SelectedIndex of -1 (nothing chosen) is stored as 0.
            commodityBLL.CommodityKindID = Math.Max(cmbCommodityKind.SelectedIndex, 0);
            commodityBLL.UnitKind = Math.Max(cmbUnitKind.SelectedIndex, 0);
            // Convert.ToInt32(null) returns 0, so an empty unit combo stores unit 0.
            commodityBLL.CommodityUnitID = Convert.ToInt32(cmbCommodityUnit.SelectedValue);
            commodityBLL.CommoditySUnitID = Convert.ToInt32(cmbSubUnit.SelectedValue);
            commodityBLL.SubUnitZarib = (float)numSubUnitZarib.Value;
            commodityBLL.DiscountPercent = (float)numDiscountPercent.Value;
            commodityBLL.Vat = (float)numVat.Value;
            commodityBLL.IsActive = chkIsActive.Checked;
            commodityBLL.IsTax = chkIsTax.Checked;
            commodityBLL.IsSiteSale = chkIsSiteSale.Checked;
            commodityBLL.IsAppSale = chkIsAppSale.Checked;
            commodityBLL.IsPosAndroidSale = chkIsPosAndroidSale.Checked;
            commodityBLL.SiteIsNotShowZero = chkSiteIsNotShowZero.Checked;
            commodityBLL.AppIsNotShowZero = chkAppIsNotShowZero.Checked;
            commodityBLL.SiteMaxQuantity = (float)numSiteMaxQuantity.Value;
            commodityBLL.SiteMinQuantity = (float)numSiteMinQuantity.Value;
            commodityBLL.AppMaxQuantity = (float)numAppMaxQuantity.Value;
            commodityBLL.AppMinQuantity = (float)numAppMinQuantity.Value;
            // The same call serves new and edited commodities. Everything after it uses the ID
            // left in commodityBLL, so the other rows attach to the right commodity.
            CommodityBLL.Insert(ConnectionString, commodityBLL);
            Id = commodityBLL.ID;

            SaveBarcodes(ConnectionString, commodityBLL);

            // The definition's prices are replaced by two rows dated today by
            // CommonSetting.GetPersianDate. PType 1 takes the purchase box and PType 2 the sale
            // box. An empty box still writes a row with price 0.
            int docType = new ShopAcc._00Constant.DocType()._ComPrice;
            string today = CommonSetting.GetPersianDate(DateTime.Now);
            ComPriceBLL.Delete(ConnectionString, Id, docType);
            ComPriceBLL.InsertList(ConnectionString, new List<ComPriceBLL>
            {
                new ComPriceBLL { CommodityID = Id, DocTypeID = docType, DocTypeName = "تعریف کالا", PType = 1, ChangeDate = today, Price = Money(txtKharidPrice.Text) },
                new ComPriceBLL { CommodityID = Id, DocTypeID = docType, DocTypeName = "تعریف کالا", PType = 2, ChangeDate = today, Price = Money(txtSalePrice.Text) }
            });

            // The first stock is deleted and re-inserted for the form's SalMali, and only when the
            // quantity is not zero.
            FirstMojudiBLL.DeleteAll(ConnectionString, Id);
            if (numQuantity.Value != 0)
                FirstMojudiBLL.Insert(ConnectionString, new FirstMojudiBLL { CommodityID = Id, Quantity = (float)numQuantity.Value, SalMali = SalMali });

            // Pictures come last, after the commodity has its ID.
            SaveImages(ConnectionString, commodityBLL);
            return Id;
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            Id = 0;
            // A new commodity starts active with empty barcode and picture lists. Its price and
            // stock tables are null, so FillBox shows blank prices and zero stock.
            commodityBLL = new CommodityBLL { IsActive = true, Barcode = new List<BarcodeBLL>(), CommodityImage = new List<CommodityImageBLL>() };
            FillBox();
            EditMode();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            GetRowID();
            if (Id == 0) return;
            // Reloading from the database discards anything left in commodityBLL by an earlier
            // cancelled edit.
            commodityBLL = CommodityBLL.Retrieve(ConnectionString, Id);
            FillBox();
            EditMode();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            GetRowID();
            // Asks for confirmation only when a row is current.
            if (Id == 0 || !DefFormTools.AskDelete()) return;
            DeleteCommodity(ConnectionString, Id);
            FillDataGrid(Convert.ToInt32(cmbCommoditySubGroup.SelectedValue));
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillDataGrid(Convert.ToInt32(cmbCommoditySubGroup.SelectedValue));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The name is checked before the subgroup, and the message names whichever is missing
            // first.
            if (txtName.Text.Trim() == "" || cmbCommoditySubGroup.SelectedValue == null)
            {
                DefFormTools.Message(txtName.Text.Trim() == "" ? "نام کالا را وارد کنید" : "زیرگروه کالا را انتخاب کنید", "خطای ذخیره اطلاعات", true);
                return;
            }
            if (IsNameExist(txtName.Text, Id) || IsFastCodeExist(txtFastCode.Text, Id))
            {
                DefFormTools.Message("نام یا کد کالا تکراری است", "خطای ذخیره اطلاعات", true);
                return;
            }
            // The main barcode enters the list before Save writes it. A refused barcode stops the
            // save. An empty box makes SetBarcode return false, yet the save goes on and any
            // existing main barcode stays in the list.
            if (!SetBarcode(txtMainBarcode.Text, "Main") && txtMainBarcode.Text.Trim() != "") return;
            Save();
            if (IsFast)
            {
                CommodityId = Id;
                CommodityName = commodityBLL.Name;
                DialogResult = DialogResult.OK;
                return;
            }
            // Reloads the grid for the subgroup the commodity was saved under.
            FillDataGrid(commodityBLL.CommoditySubGroupID);
            LoadForm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The first Cancel leaves edit mode; a second one closes the form.
            if (pnlEditForm.Visible) LoadForm();
            else Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The report form gets this form's connection, SalMali, rights and colours before it
            // opens.
            ShopAcc._02Definition.DefinitionReports.RptCommodity frm = new ShopAcc._02Definition.DefinitionReports.RptCommodity();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1);
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            frm.IsAdmin = IsAdmin;
            frm.lstUserAllow = lstUserAllow;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.leaveBackColor = leaveBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveForeColor = leaveForeColor;
            frm.ShowDialog();
        }

        private void btnSendScale_Click(object sender, EventArgs e)
        {
            button2_Click(sender, e);
        }

        private void btnCommodityTree_Click(object sender, EventArgs e)
        {
            FrmCommodityTree frm = new FrmCommodityTree();
            CommonSetting.FormSetting(frm);
            frm.ConnectionString = ConnectionString;
            frm.IsAdmin = IsAdmin;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.leaveBackColor = leaveBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveForeColor = leaveForeColor;
            // Nothing changes unless the tree dialog returns OK.
            if (frm.ShowDialog() != DialogResult.OK) return;
            cmbCommodityGroup.SelectedValue = frm.GroupId;
            cmbCommoditySubGroup.SelectedValue = frm.SubGroupId;
            // Makes the row with the tree's commodity ID current. If none matches, the current row
            // stays.
            foreach (GridViewRowInfo row in radGridView1.Rows)
                if (((CommodityBLL)row.DataBoundItem).ID == frm.CommodityId)
                    radGridView1.CurrentRow = row;
        }

        private void btnGroupInsert_Click(object sender, EventArgs e)
        {
            // The combos reload only when OpenDefinition returns true.
            if (DefFormTools.OpenDefinition(new FrmComGroup(), ConnectionString, 0)) FillGroup();
        }

        private void btnGroupEdit_Click(object sender, EventArgs e)
        {
            if (DefFormTools.OpenDefinition(new FrmComGroup(), ConnectionString, Convert.ToInt32(cmbCommodityGroup.SelectedValue))) FillGroup();
        }

        private void btnGroupDelete_Click(object sender, EventArgs e)
        {
            int groupId = Convert.ToInt32(cmbCommodityGroup.SelectedValue);
            // A group whose subgroup combo still lists entries is refused. The check reads the
            // combo as last loaded.
            if (cmbCommoditySubGroup.Items.Count != 0)
            {
                DefFormTools.Message("این گروه دارای زیرگروه است و حذف نمی شود", "خطای حذف", true);
                return;
            }
            // Group ID 0 means no group is chosen.
            if (groupId == 0 || !DefFormTools.AskDelete()) return;
            CommodityGroupBLL.Delete(ConnectionString, groupId);
            FillGroup();
        }

        void OpenSubGroup(int id)
        {
            FrmComSubGroup frm = new FrmComSubGroup();
            CommonSetting.FormSetting(frm);
            frm.ConnectionString = ConnectionString;
            frm.IsAdmin = IsAdmin;
            frm.Id = id;
            frm.groupId = Convert.ToInt32(cmbCommodityGroup.SelectedValue);
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.leaveBackColor = leaveBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveForeColor = leaveForeColor;
            // On OK, the subgroups reload for frm.groupId as the dialog leaves it.
            if (frm.ShowDialog() == DialogResult.OK) FillSubGroup(frm.groupId);
        }

        private void btnSubGroupInsert_Click(object sender, EventArgs e)
        {
            if (cmbCommodityGroup.SelectedValue != null) OpenSubGroup(0);
        }

        private void btnSubGroupEdit_Click(object sender, EventArgs e)
        {
            if (cmbCommoditySubGroup.SelectedValue != null) OpenSubGroup(Convert.ToInt32(cmbCommoditySubGroup.SelectedValue));
        }

        private void btnSubGroupDelete_Click(object sender, EventArgs e)
        {
            // A subgroup whose grid still shows commodities is refused.
            if (radGridView1.RowCount != 0)
            {
                DefFormTools.Message("این زیرگروه دارای کالا است و حذف نمی شود", "خطای حذف", true);
                return;
            }
            if (cmbCommoditySubGroup.SelectedValue == null || !DefFormTools.AskDelete()) return;
            CommoditySubGroupBLL.Delete(ConnectionString, Convert.ToInt32(cmbCommoditySubGroup.SelectedValue));
            FillSubGroup(Convert.ToInt32(cmbCommodityGroup.SelectedValue));
        }

        private void btnUnitAdd_Click(object sender, EventArgs e)
        {
            DefFormTools.OpenDefinition(new FrmCommodityUnit(), ConnectionString, 0);
            // The unit list is refreshed whatever the dialog returned.
            btnUnitRefresh_Click(sender, e);
        }

        private void btnUnitRefresh_Click(object sender, EventArgs e)
        {
            FillCombo(cmbCommodityUnit, CommodityUnitBLL.GetList(ConnectionString), "Name", "ID");
        }

        private void btnSubUnitAdd_Click(object sender, EventArgs e)
        {
            DefFormTools.OpenDefinition(new FrmCommodityUnit(), ConnectionString, 0);
            btnSubUnitRefresh_Click(sender, e);
        }

        private void btnSubUnitRefresh_Click(object sender, EventArgs e)
        {
            FillCombo(cmbSubUnit, CommodityUnitBLL.GetList(ConnectionString), "Name", "ID");
        }

        private void btnBarcodeAdd_Click(object sender, EventArgs e)
        {
            // The box is cleared only when the barcode was added; refused text stays for
            // correction.
            if (SetBarcode(txtBarcode.Text, "Other")) txtBarcode.Clear();
            txtBarcode.Focus();
        }

        private void btnBarcodeDelete_Click(object sender, EventArgs e)
        {
            if (radBarcode.CurrentRow == null) return;
            commodityBLL.Barcode.Remove((BarcodeBLL)radBarcode.CurrentRow.DataBoundItem);
            radBarcode.DataSource = null;
            radBarcode.DataSource = commodityBLL.Barcode;
            // When the removed row was the main barcode, the new first entry becomes main and the
            // box shows it.
            if (!commodityBLL.Barcode.Contains(mainBarcode)) mainBarcode = commodityBLL.Barcode.Count > 0 ? commodityBLL.Barcode[0] : null;
            txtMainBarcode.Text = mainBarcode == null ? "" : mainBarcode.Name;
        }

        /// <summary>A new barcode made from the date and time, as the commodity's main barcode.</summary>
        private void btnAddAutoBarcode_Click(object sender, EventArgs e)
        {
            // Builds 13 characters: "2" followed by 12 digits running from year down to second. A
            // second press within the same second makes the same code, which SetBarcode then
            // refuses.
            txtMainBarcode.Text = "2" + DateTime.Now.ToString("yyMMddHHmmss");
            SetBarcode(txtMainBarcode.Text, "Main");
        }

        /// <summary>Prints the chosen barcode's label on the label printer, as many as asked.</summary>
        private void btnBarcodePrint_Click(object sender, EventArgs e)
        {
            LabelPrinterModel model = LabelPrinterModel.Get();
            // Does nothing unless a barcode row is current and label printer settings exist.
            if (radBarcode.CurrentRow == null || model == null) return;
            DataTable dtLabel = new DataTable("Label");
            dtLabel.Columns.Add("Name");
            dtLabel.Columns.Add("Barcode");
            dtLabel.Columns.Add("Price");
            // One data row is added per label. Every row carries the name, the chosen barcode and
            // the sale box's formatted text.
            for (int i = 0; i < numPrintCount.Value; i++)
                dtLabel.Rows.Add(txtName.Text, ((BarcodeBLL)radBarcode.CurrentRow.DataBoundItem).Name, txtSalePrice.Text);
            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
            report.Load(model.LabelFileName1);
            report.RegData(dtLabel);
            report.PrinterSettings.PrinterName = model.Name;
            // Loads the saved label layout and prints to the saved printer without showing a print
            // dialog.
            report.Print(false);
        }

        private void btnBarcodePrinterSetting_Click(object sender, EventArgs e)
        {
            PrintDialog dialog = new PrintDialog();
            if (dialog.ShowDialog() != DialogResult.OK) return;
            // Existing settings such as LabelFileName1 are kept, and only the printer name
            // changes.
            LabelPrinterModel model = LabelPrinterModel.Get() ?? new LabelPrinterModel();
            model.Name = dialog.PrinterSettings.PrinterName;
            LabelPrinterModel.Set(model);
        }

        private void btnImgAdd_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp" };
            if (dialog.ShowDialog() != DialogResult.OK) return;
            // A Bitmap copy, so the chosen file is not left locked.
            using (Image file = Image.FromFile(dialog.FileName)) imgCommodity.Image = new Bitmap(file);
            imgEditMode = false;
            btnImgSave.Enabled = true;
        }

        private void Currency_Format(object sender, EventArgs e)
        {
            RadTextBox txt = (RadTextBox)sender;
            decimal value = Money(txt.Text);
            // Example: "12500" becomes "12,500" with the caret moved to the end. Text that parses
            // to 0 or does not parse ("0", "abc") is cleared. An empty or blank box is left alone.
            string text = value == 0 ? "" : value.ToString("###,###");
            if (txt.Text != text && txt.Text.Trim() != "")
            {
                txt.Text = text;
                txt.SelectionStart = txt.Text.Length;
            }
        }

        private void btn_MouseHover(object sender, EventArgs e)
        {
            ((Label)sender).ForeColor = iconHoverColor;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).ForeColor = iconColor;
        }

        private void btnSmall_MouseHover(object sender, EventArgs e)
        {
            DefFormTools.SmallTip(sender);
        }
    }
}
