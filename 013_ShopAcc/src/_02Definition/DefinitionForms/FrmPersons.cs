/*
 * Switches one window between a list mode, showing the persons of the group chosen in
 * cmbPersonsGroup, and an edit mode, a tabbed panel tied to the single personsBLL field. Insert,
 * Edit, the grid double-click and the change-group button all set personsBLL first. FillBox then
 * copies it into the boxes, and Save copies the boxes back and stores it. The small buttons beside
 * the group, discount-pattern and semat combos open their own definition dialogs and refill only
 * that combo on success. Load reads ConnectionString, the colours and the permission fields, so
 * the caller sets them before the form is shown.
 */
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// The persons (customers and suppliers) list and their definition, each person saved with its
    /// tafsili account. Opened with IsFast it is a lookup: choosing or saving a person closes it with
    /// OK and leaves the person's TafsiliId and PersonsName for the caller.
    /// </summary>
    public partial class FrmPersons : RadForm
    {
        /// <summary>
        /// These are colours the caller passes in. The hover, enter and leave handlers apply them,
        /// and OpenGroup hands them on to the group dialog.
        /// </summary>
        public Color iconColor, iconHoverColor, enterBackColor, leaveBackColor, enterForeColor, leaveForeColor;
        public string ConnectionString = "";
        public int UserId = 5;
        public bool IsAdmin = false;
        /// <summary>
        /// IsFast makes the form a lookup. TafsiliId and PersonsName keep 0 and an empty string
        /// unless a person is chosen or saved in that mode.
        /// </summary>
        public bool IsFast = false;
        public int TafsiliId = 0;
        public string PersonsName = "";
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();

        /// <summary>
        /// This is the grid's data source, replaced on every FillDataGrid.
        /// </summary>
        List<PersonsBLL> lst = new List<PersonsBLL>();
        /// <summary>
        /// This is the one person being inserted, edited or moved. Whichever action ran last owns
        /// it, and both Save and the change-group menu write to it.
        /// </summary>
        PersonsBLL personsBLL = new PersonsBLL();
        FontColorSettingModel fontColor = new FontColorSettingModel();
        /// <summary>
        /// The fonts are read once when the form is built and reused by SetButtons, the cell
        /// formatting and the text-box paint handler.
        /// </summary>
        Font gridFont = FontColorSettingModel.GridHeaderFont();
        Font softFont = FontColorSettingModel.SoftFont();
        Font iconFont = FontColorSettingModel.IconFont();
        Font textFont = FontColorSettingModel.IconTextFont();
        private System.ComponentModel.IContainer components = null;
        public ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsInsert, tsEdit, tsDelete, tsRefresh, tsClose, tsOk, tsCancel;
        public RadGridView radGridView1;
        private Panel panel1, panel42, panel41, pnlEditForm, pnlBox6, panel39, pnlBox5, panel15, pnlBox4, panel2, pnlBox3,
            panel11, pnlBox2, panel6, panel9, pnlBox1, pnlDis, pnlBox11, panel37, pnlBox10, panel35, pnlBox9, panel12, pnlBox8,
            panel7, pnlBox7, panel4, panel3, pnlBox13, panel19, pnlBox12, panel18, panel8, panel10, panel38, pnlBox16, panel5,
            panel25, pnlBox15, pnlDate, panel23, pnlBox14, panel22, panel33, pnlBox19, panel32, pnlBox18, panel30, pnlBox17,
            panel28, pnlEditButton, pnlCancel, pnlOk, pnlInsertButton, pnlChangeGroup, pnlClose, pnlRefresh, pnlDelete, pnlEdit,
            pnlInsert;
        private Label btnPersonsGroupDelete, btnPersonsGroupEdit, btnPersonsGroupInsert, label34, label36, label1,
            btnDiscountPatternDelete, btnDiscountPatternEdit, btnDiscountPatternAdd, label16, label35, label13, label2, label25,
            label37, label10, label22, btnOpenBirthDate, label6, label9, label8, label7, label12, label33, label28, label17,
            label14, label5, label11, label4, label15, label3, label21, label19, label20, btnDeleteSemat, btnEditSemat,
            btnAddSemat, label47, btnOpenTarkKarDate, label29, btnOpenEstekhdamDate, label27, label24, label18, label32, label31,
            label30, label23, label26, lblCancelShortcut, lblCancel, btnCancel, lblOkShortcut, lblOk, btnOk, lblChangeGroup2,
            lblChangeGroup1, btnChangeGroup, lblCloseShortcut, lblClose, btnClose, lblRefreshShortcut, lblRefresh, btnRefresh,
            lblDeleteShortcut, lblDelete, btnDelete, lblEditShortcut, lblEdit, btnEdit, lblInsertShortcut, lblInsert, btnInsert;
        private ComboBox cmbPersonsGroup, cmbMaliatKind, cmbDiscountPattern, cmbPersonKind, cmbLocation, cmbOstan, cmbSemat;
        private RadPageView tabControl1;
        private RadPageViewPage tpPersonalInfo, tpHesabInfo, tpMoarrefInfo, tabPage1, tabPage2;
        private RadTextBox txtSharh, txtMobile2, txtMobile1, txtEmailAddress, txtPersonsCode, txtSHSerial, txtBirthDate,
            txtFatherName, txtShSh, txtNationalCode, txtName, txtAddress2, txtAddress1, txtPostalCode, txtCity, txtPhone2,
            txtPhone1, txtRabetMobile, txtRabetName, txtMoarefMobile, txtMoarefName, txtTarkKarDate, txtEstekhdamDate, txtBimeNo,
            textBox1, txtBankName, txtShobe, txtShabaNo, txtKartNo, txtHesabNo;
        private CheckBox chkIsActive;
        private Telerik.WinControls.Themes.Office2019DarkTheme office2019DarkTheme1;
        private Telerik.WinControls.Themes.Office2019LightTheme office2019LightTheme1;

        public FrmPersons()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captions, shortcuts and icons of the big buttons; for a user who is not admin only the
        /// buttons of lstUserAllow (1 insert ... 7 cancel) are enabled.
        /// </summary>
        void SetButtons()
        {
            // The two arrays pair each big button with its menu item in the same order, insert
            // through cancel, so index n of one matches index n of the other.
            DefFormTools.SetButtons(ConnectionString, IsAdmin, lstUserAllow, iconColor, new[] { btnInsert, btnEdit, btnDelete, btnRefresh, btnClose, btnOk, btnCancel },
                new[] { tsInsert, tsEdit, tsDelete, tsRefresh, tsClose, tsOk, tsCancel });
            btnChangeGroup.Font = iconFont;
            lblChangeGroup1.Font = lblChangeGroup2.Font = textFont;
            // Each button panel is as tall as its icon, caption and shortcut line stacked.
            pnlInsertButton.Height = btnInsert.Height + lblInsert.Height + lblInsertShortcut.Height;
            pnlEditButton.Height = btnOk.Height + lblOk.Height + lblOkShortcut.Height;
            foreach (Control c in new Control[] { cmbPersonsGroup, tabControl1, cmbMaliatKind, cmbDiscountPattern, cmbPersonKind, cmbOstan, cmbLocation, cmbSemat, chkIsActive })
                c.Font = softFont;
        }

        void setRadColums()
        {
            // ID and TafsiliID are bound but hidden. The grid is read-only, so every change goes
            // through the edit panel or the menus.
            radGridView1.Columns.Add("ID", "ID", "ID").IsVisible = false;
            radGridView1.Columns.Add("TafsiliID", "TafsiliID", "TafsiliID").IsVisible = false;
            radGridView1.Columns.Add("Code", "کد", "Code");
            radGridView1.Columns.Add("Name", "نام", "Name");
            radGridView1.Columns.Add("Mobile1", "موبایل", "Mobile1");
            radGridView1.Columns.Add("Phone1", "تلفن", "Phone1");
            radGridView1.Columns.Add("Address1", "آدرس", "Address1");
            radGridView1.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            radGridView1.SelectionMode = GridViewSelectionMode.FullRowSelect;
            radGridView1.ReadOnly = true;
        }

        void FillCombo(ComboBox cmb, object list, string display, string value)
        {
            // Unbinding first lets the new DisplayMember and ValueMember be set with no list
            // attached. The new list is then bound once with both already in place.
            cmb.DataSource = null;
            cmb.DisplayMember = display;
            cmb.ValueMember = value;
            cmb.DataSource = list;
        }

        void FillPersonsGroup()
        {
            FillCombo(cmbPersonsGroup, PersonsGroupBLL.GetList(ConnectionString), "Name", "ID");
        }

        /// <summary>The persons of the chosen group.</summary>
        void FillDataGrid()
        {
            // Convert.ToInt32 turns a null SelectedValue into 0, so with no group chosen, only
            // persons whose GroupID is 0 are shown.
            int groupId = Convert.ToInt32(cmbPersonsGroup.SelectedValue);
            // The full person list is read and filtered in memory. For group 3, only persons with
            // GroupID 3 reach the grid.
            lst = PersonsBLL.GetList(ConnectionString).FindAll(x => x.GroupID == groupId);
            radGridView1.DataSource = lst;
        }

        /// <summary>List mode: the grid and the big buttons; the edit panel hidden.</summary>
        void LoadForm()
        {
            pnlEditForm.Visible = false;
            pnlInsertButton.Visible = true;
            // EditMode disables panel1, and it is enabled again here on the return to list mode.
            panel1.Enabled = true;
        }

        void EditMode()
        {
            pnlEditForm.Visible = true;
            pnlInsertButton.Visible = false;
            panel1.Enabled = false;
            // Every edit opens on the personal-info page with the cursor in the name box.
            tabControl1.SelectedPage = tpPersonalInfo;
            txtName.Focus();
        }

        void FillBox()
        {
            // This method only reads personsBLL into the boxes and the two combos. Nothing is
            // stored until Save runs.
            txtName.Text = personsBLL.Name;
            txtPersonsCode.Text = personsBLL.PersonsCode;
            txtNationalCode.Text = personsBLL.NationalCode;
            txtMobile1.Text = personsBLL.Mobile1;
            txtMobile2.Text = personsBLL.Mobile2;
            txtPhone1.Text = personsBLL.Phone1;
            txtAddress1.Text = personsBLL.Address1;
            txtPostalCode.Text = personsBLL.PostalCode;
            txtSharh.Text = personsBLL.Sharh;
            chkIsActive.Checked = personsBLL.IsActive;
            cmbDiscountPattern.SelectedValue = personsBLL.DiscountPatternId;
            cmbSemat.SelectedValue = personsBLL.SematID;
        }

        int Save()
        {
            // GroupID comes from the group shown in the list, so a new person joins that group.
            // Other moves between groups go through the change-group menu.
            personsBLL.GroupID = Convert.ToInt32(cmbPersonsGroup.SelectedValue);
            personsBLL.Name = txtName.Text;
            personsBLL.PersonsCode = txtPersonsCode.Text;
            personsBLL.NationalCode = txtNationalCode.Text;
            personsBLL.Mobile1 = txtMobile1.Text;
            personsBLL.Mobile2 = txtMobile2.Text;
            personsBLL.Phone1 = txtPhone1.Text;
            personsBLL.Address1 = txtAddress1.Text;
            personsBLL.PostalCode = txtPostalCode.Text;
            personsBLL.Sharh = txtSharh.Text;
            personsBLL.IsActive = chkIsActive.Checked;
            // An unselected combo gives 0 through Convert.ToInt32.
            personsBLL.DiscountPatternId = Convert.ToInt32(cmbDiscountPattern.SelectedValue);
            personsBLL.SematID = Convert.ToInt32(cmbSemat.SelectedValue);
            // Insert receives the whole object with the ID it already had: the row's ID when
            // editing, or a fresh object's when inserting.
            return PersonsBLL.Insert(ConnectionString, personsBLL);
        }

        /// <summary>In a lookup the chosen person goes back to the caller.</summary>
        void FastSelect(PersonsBLL persons)
        {
            // The caller reads these two fields after ShowDialog returns OK. Setting DialogResult
            // closes the modal form.
            TafsiliId = persons.TafsiliID;
            PersonsName = persons.Name;
            DialogResult = DialogResult.OK;
        }

        private void FrmPersons_Load(object sender, EventArgs e)
        {
            fontColor = FontColorSettingModel.GetFontColor();
            SetButtons();
            setRadColums();
            FillCombo(cmbDiscountPattern, DiscountPatternBLL.GetList(ConnectionString), "Name", "Id");
            FillCombo(cmbSemat, SematBLL.GetList(ConnectionString), "Name", "ID");
            FillCombo(cmbOstan, CityBLL.GetList(ConnectionString), "OstanName", "OstanCode");
            FillPersonsGroup();
            // FillPersonsGroup must bind the groups before FillDataGrid reads the selected group.
            // In the other order the grid would filter on a null group, which becomes 0.
            FillDataGrid();
            LoadForm();
            // A lookup opens straight on a blank new person, and Cancel then closes the form
            // instead of returning to the list.
            if (IsFast) btnInsert_Click(sender, e);
        }

        private void cmbPersonsGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Binding a list can raise this event before FillCombo has set ValueMember. The check
            // skips FillDataGrid until the combo is fully bound.
            if (cmbPersonsGroup.ValueMember != "") FillDataGrid();
        }

        private void cmbOstan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each cmbOstan change reloads cmbLocation with CityBLL's list for the chosen
            // OstanCode, shown by Name and keyed by Code.
            if (cmbOstan.SelectedValue != null && cmbOstan.ValueMember != "")
                FillCombo(cmbLocation, CityBLL.GetList(ConnectionString, Convert.ToInt32(cmbOstan.SelectedValue)), "Name", "Code");
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // New persons start active, and every other field comes from a fresh object.
            personsBLL = new PersonsBLL { IsActive = true };
            FillBox();
            EditMode();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            // personsBLL becomes the row's own object, so Save writes straight onto it. Only Save
            // copies the boxes back, so leaving without Ok keeps the object unchanged.
            personsBLL = (PersonsBLL)radGridView1.CurrentRow.DataBoundItem;
            FillBox();
            EditMode();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deleting needs a chosen row and a confirmed prompt. The row's ID goes to Delete, and
            // the grid is then reread.
            if (radGridView1.CurrentRow == null || !DefFormTools.AskDelete()) return;
            PersonsBLL.Delete(ConnectionString, ((PersonsBLL)radGridView1.CurrentRow.DataBoundItem).ID);
            FillDataGrid();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillDataGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A blank or spaces-only name stops the save with a message and puts the cursor back
            // in the name box.
            if (txtName.Text.Trim() == "")
            {
                DefFormTools.Message("نام شخص را وارد کنید", "خطای ذخیره اطلاعات", true);
                txtName.Focus();
                return;
            }
            Save();
            // In a lookup the person just saved is returned at once, and the list is not shown
            // again.
            if (IsFast)
            {
                FastSelect(personsBLL);
                return;
            }
            FillDataGrid();
            LoadForm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A lookup began in edit mode, so Cancel closes it without OK. Otherwise Cancel only
            // returns to list mode.
            if (IsFast) Close();
            else LoadForm();
        }

        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            // In a lookup the row is chosen and returned. Otherwise it opens for editing, just
            // like the Edit button.
            if (IsFast) FastSelect((PersonsBLL)radGridView1.CurrentRow.DataBoundItem);
            else btnEdit_Click(sender, e);
        }

        private void radGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts as a double-click on the current row. It passes null as e, which no
            // handler on that path reads.
            if (e.KeyCode == Keys.Return) radGridView1_CellDoubleClick(sender, null);
        }

        private void radGridView1_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Every cell gets the soft font each time it is formatted.
            e.CellElement.Font = softFont;
        }

        /// <summary>Moves the chosen person to a group picked from a menu of the groups.</summary>
        private void btnChangeGroup_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            // The row's own object is taken now, before the menu opens, and the group picked later
            // is written onto it.
            personsBLL = (PersonsBLL)radGridView1.CurrentRow.DataBoundItem;
            ChangeGroupMenu();
        }

        void ChangeGroupMenu()
        {
            // A new right-to-left menu is built on every click from the current group list.
            ContextMenuStrip menu = new ContextMenuStrip { RightToLeft = RightToLeft.Yes, Font = softFont };
            foreach (PersonsGroupBLL group in PersonsGroupBLL.GetList(ConnectionString))
            {
                // Each item's handler captures its own group.
                PersonsGroupBLL target = group;
                menu.Items.Add(group.Name, null, (s, a) =>
                {
                    // The picked group's ID replaces GroupID and the whole person is stored again.
                    // After the refresh, a person who changed group drops out of the shown list.
                    personsBLL.GroupID = target.ID;
                    PersonsBLL.Insert(ConnectionString, personsBLL);
                    FillDataGrid();
                });
            }
            // The menu opens just below the change-group button.
            menu.Show(btnChangeGroup, 0, btnChangeGroup.Height);
        }

        private void btnPersonsGroupInsert_Click(object sender, EventArgs e)
        {
            // Id 0 asks FrmPersonsGroup for a new group, while Edit passes the shown group's id.
            OpenGroup(0);
        }

        private void btnPersonsGroupEdit_Click(object sender, EventArgs e)
        {
            OpenGroup(Convert.ToInt32(cmbPersonsGroup.SelectedValue));
        }

        void OpenGroup(int id)
        {
            // FrmPersonsGroup gets this form's connection, admin flag, colours and the id. The
            // group combo is refilled only when the dialog closes with OK.
            FrmPersonsGroup frm = new FrmPersonsGroup();
            CommonSetting.FormSetting(frm);
            frm.ConnectionString = ConnectionString;
            frm.IsAdmin = IsAdmin;
            frm.Id = id;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.enterBackColor = enterBackColor;
            frm.leaveBackColor = leaveBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveForeColor = leaveForeColor;
            if (frm.ShowDialog() == DialogResult.OK) FillPersonsGroup();
        }

        private void btnPersonsGroupDelete_Click(object sender, EventArgs e)
        {
            int groupId = Convert.ToInt32(cmbPersonsGroup.SelectedValue);
            // A group that still holds any person is refused before the delete prompt is shown.
            if (PersonsBLL.GetList(ConnectionString).Exists(x => x.GroupID == groupId))
            {
                DefFormTools.Message("این گروه دارای طرف حساب است و حذف نمی شود", "خطای حذف", true);
                return;
            }
            if (!DefFormTools.AskDelete()) return;
            PersonsGroupBLL.Delete(ConnectionString, groupId);
            FillPersonsGroup();
        }

        private void btnDiscountPatternAdd_Click(object sender, EventArgs e)
        {
            // Passing 0 opens FrmDiscountPattern on a new pattern. The combo is refilled only when
            // OpenDefinition returns true.
            if (DefFormTools.OpenDefinition(new FrmDiscountPattern(), ConnectionString, 0))
                FillCombo(cmbDiscountPattern, DiscountPatternBLL.GetList(ConnectionString), "Name", "Id");
        }

        private void btnDiscountPatternEdit_Click(object sender, EventArgs e)
        {
            // The selected pattern's Id is passed, and a null selection converts to 0, the same as
            // a new pattern.
            if (DefFormTools.OpenDefinition(new FrmDiscountPattern(), ConnectionString, Convert.ToInt32(cmbDiscountPattern.SelectedValue)))
                FillCombo(cmbDiscountPattern, DiscountPatternBLL.GetList(ConnectionString), "Name", "Id");
        }

        private void btnDiscountPatternDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted without a selected pattern and a confirmed prompt. The combo is
            // refilled afterwards.
            if (cmbDiscountPattern.SelectedValue == null || !DefFormTools.AskDelete()) return;
            DiscountPatternBLL.Delete(ConnectionString, Convert.ToInt32(cmbDiscountPattern.SelectedValue));
            FillCombo(cmbDiscountPattern, DiscountPatternBLL.GetList(ConnectionString), "Name", "Id");
        }

        private void btnAddSemat_Click(object sender, EventArgs e)
        {
            // These buttons follow the same flow as the discount-pattern buttons, here for
            // cmbSemat and FrmSemat.
            if (DefFormTools.OpenDefinition(new FrmSemat(), ConnectionString, 0))
                FillCombo(cmbSemat, SematBLL.GetList(ConnectionString), "Name", "ID");
        }

        private void btnEditSemat_Click(object sender, EventArgs e)
        {
            if (DefFormTools.OpenDefinition(new FrmSemat(), ConnectionString, Convert.ToInt32(cmbSemat.SelectedValue)))
                FillCombo(cmbSemat, SematBLL.GetList(ConnectionString), "Name", "ID");
        }

        private void btnDeleteSemat_Click(object sender, EventArgs e)
        {
            // This uses the same guard and refill as the discount-pattern delete.
            if (cmbSemat.SelectedValue == null || !DefFormTools.AskDelete()) return;
            SematBLL.Delete(ConnectionString, Convert.ToInt32(cmbSemat.SelectedValue));
            FillCombo(cmbSemat, SematBLL.GetList(ConnectionString), "Name", "ID");
        }

        /// <summary>
        /// The big icon labels share these two handlers, which switch to the hover colour on entry
        /// and back to iconColor on leaving.
        /// </summary>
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

        /// <summary>
        /// Text boxes, combos and the check box share these handlers. Entering and leaving swap
        /// between the enter and leave colours, and each key goes to DefFormTools.Next with this
        /// form and the control.
        /// </summary>
        private void text_Enter(object sender, EventArgs e) { DefFormTools.Colour(sender, enterBackColor, enterForeColor); }
        private void text_Leave(object sender, EventArgs e) { DefFormTools.Colour(sender, leaveBackColor, leaveForeColor); }
        private void text_KeyDown(object sender, KeyEventArgs e) { DefFormTools.Next(this, (Control)sender, e); }

        /// <summary>
        /// Combo and check-box events forward to the text handlers, so every input is coloured and
        /// handles keys alike.
        /// </summary>
        private void cmb_Enter(object sender, EventArgs e) { text_Enter(sender, e); }
        private void cmb_Leave(object sender, EventArgs e) { text_Leave(sender, e); }
        private void cmb_KeyDown(object sender, KeyEventArgs e) { text_KeyDown(sender, e); }
        private void chk_Enter(object sender, EventArgs e) { text_Enter(sender, e); }
        private void chk_Leave(object sender, EventArgs e) { text_Leave(sender, e); }
        private void chk_KeyDown(object sender, KeyEventArgs e) { text_KeyDown(sender, e); }

        /// <summary>
        /// The soft font is applied again on every paint of a text box.
        /// </summary>
        private void txt_Paint(object sender, PaintEventArgs e)
        {
            ((RadTextBox)sender).Font = softFont;
        }

        private void tabControl1_Paint(object sender, PaintEventArgs e)
        {
            // The tab control takes the form's current ThemeName each time it paints.
            tabControl1.ThemeName = ThemeName;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created and disposing is true.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
