/*
 * A small modal picker that fills one slot of a sale-screen button layout with an item chosen from
 * a live search. The caller sets ConnectionString, ItemType, groupId, subGroupId, IsKiosk and the
 * colour fields before showing it. Each change of txtSearch runs the search that matches ItemType
 * and binds the results to listBox1. Picking a row with Enter or a double-click writes its id,
 * caption and type into the matching sub-group of the stored group list and closes with OK. The
 * add icon opens the matching definition form, and a name returned from it is typed back into
 * txtSearch, which runs the search again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using AlriLio;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._00Settings.KioskDesign;

namespace ShopAcc._03Documents.DocumentsForms
{
    public partial class FrmSearchSmall : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Public colour settings the caller assigns before the form loads; the shown code reads
        /// only enterBackColor, leaveBackColor and leaveForeColor.
        /// </summary>
        public System.Drawing.Color iconColor;
        public System.Drawing.Color iconHoverColor;
        /// <summary>
        /// Used as the add icon's fore colour when the search box gets focus in Commodity mode.
        /// </summary>
        public System.Drawing.Color enterBackColor;
        /// <summary>
        /// Applied to listBox1 in FrmSearchSmall_Load, so it must be set before the form is shown.
        /// </summary>
        public System.Drawing.Color leaveBackColor;
        public System.Drawing.Color enterForeColor;
        public System.Drawing.Color leaveForeColor;
        /// <summary>
        /// Results of the last search for each item kind; the one matching ItemType is bound to
        /// listBox1, and lstCom is also read by AddItem to find the commodity being edited.
        /// </summary>
        List<CommodityBLL> lstCom = new List<CommodityBLL>();
        List<CashBLL> lstCash = new List<CashBLL>();
        List<BankBLL> lstBank = new List<BankBLL>();
        List<PosBLL> lstPos = new List<PosBLL>();
        List<PersonsBLL> lstPersons = new List<PersonsBLL>();
        List<AnbarBLL> lstAnbar = new List<AnbarBLL>();
        /// <summary>
        /// Zero means no kind filter; any other value is passed to CommodityBLL.GetList to narrow
        /// commodity results to that kind.
        /// </summary>
        public int _CommodityKindID = 0;
        /// <summary>
        /// Passed unchanged to every data-layer call and to each definition form opened from
        /// AddItem.
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// groupId and subGroupId name the group and sub-group slot that SelectItem fills; both
        /// must exist in the stored list, since the lookup result is dereferenced directly.
        /// </summary>
        public int groupId = 0;
        public int subGroupId = 0;
        /// <summary>
        /// Chooses the search method, the list's ValueMember, the tooltip caption, the definition
        /// form AddItem opens and the type stored on selection. Each "Print" value behaves like its
        /// base value, except that the stored caption gets a second line.
        /// </summary>
        public string ItemType = "";
        /// <summary>
        /// False stores the choice through SaleCashGroupBLL.Get/Set; true uses the kiosk pair and
        /// also updates the GroupControlModel list.
        /// </summary>
        public bool IsKiosk = false;
        /// <summary>
        /// Shared font that is applied to the search box and list on load and applied again on
        /// every paint of the search box.
        /// </summary>
        System.Drawing.Font softFont = ShopAcc._00Settings.SettingsBLL.FontColorSettingModel.SoftFont();
        /// <summary>
        /// Button captions keyed by Name, loaded from the database in FrmSearchSmall_Load and read
        /// by SmallButtonText.
        /// </summary>
        List<ControlsTableBLL> lstButtons = new List<ControlsTableBLL>();
        /// <summary>
        /// Kiosk button layout, reloaded inside SelectItem right before it is changed and saved.
        /// </summary>
        List<GroupControlModel> groupList = new List<GroupControlModel>();

        public FrmSearchSmall()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Stores the highlighted list row into the configured slot and closes the dialog with OK.
        /// It reloads the whole stored group list, changes one sub-group and writes the whole list
        /// back, so other slots keep their saved values.
        /// </summary>
        private void SelectItem()
        {
            // With no row selected there is nothing to store, so Enter or a double-click on an
            // empty list does nothing.
            if (listBox1.SelectedIndex < 0)
                return;
            List<SaleCashGroupBLL> models = new List<SaleCashGroupBLL>();
            if (this.IsKiosk == false)
            {
                models = SaleCashGroupBLL.Get();
            }
            else
            {
                models = SaleCashGroupBLL.Getkiosk();
            }

            // The caption is the row's display text (DisplayMember "Name"). For an ItemType not
            // listed here, it stays empty.
            string rowName = "";
            switch (ItemType)
            {
                case "Commodity":
                    rowName = this.listBox1.GetItemText(this.listBox1.Items[listBox1.SelectedIndex]);
                    break;
                case "Cash":
                    rowName = this.listBox1.GetItemText(this.listBox1.Items[listBox1.SelectedIndex]);
                    break;
                case "CashPrint":
                    // Print variants put a fixed caption on a new line under the name, so a button
                    // label shows as two lines.
                    rowName = this.listBox1.GetItemText(this.listBox1.Items[listBox1.SelectedIndex]) + System.Environment.NewLine + "چاپ";
                    break;
                case "Bank":
                    rowName = this.listBox1.GetItemText(this.listBox1.Items[listBox1.SelectedIndex]);
                    break;
                case "BankPrint":
                    rowName = this.listBox1.GetItemText(this.listBox1.Items[listBox1.SelectedIndex]) + System.Environment.NewLine + "چاپ";
                    break;
                case "Pos":
                    rowName = this.listBox1.GetItemText(this.listBox1.Items[listBox1.SelectedIndex]);
                    break;
                case "PosPrint":
                    rowName = this.listBox1.GetItemText(this.listBox1.Items[listBox1.SelectedIndex]) + System.Environment.NewLine + "چاپ";
                    break;
                case "Persons":
                    rowName = this.listBox1.GetItemText(this.listBox1.Items[listBox1.SelectedIndex]);
                    break;
                case "Anbar":
                    rowName = this.listBox1.GetItemText(this.listBox1.Items[listBox1.SelectedIndex]);
                    break;
            }
            // SelectedValue is the row's ValueMember field: "ID" for Commodity and Pos,
            // "TafsiliID" for Cash, Bank, Anbar and Persons. That field is what ends up as ItemId.
            models.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemId =Convert.ToInt32(listBox1.SelectedValue);
            models.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemName =rowName;
            models.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId).ItemType = ItemType;
            // The sale-group list is saved first; in kiosk mode the same id, caption and type are
            // then copied into the GroupControlModel layout so both stores agree.
            if (this.IsKiosk == false)
            {
                SaleCashGroupBLL.Set(models);
            }
            else
            {
                SaleCashGroupBLL.Setkiosk(models);
                groupList = GroupControlModel.Get();
                groupList.Find(x => x.Id == groupId).SubGroupControls.Find(x => x.Id == subGroupId).ItemId = Convert.ToInt32(listBox1.SelectedValue);
                groupList.Find(x => x.Id == groupId).SubGroupControls.Find(x => x.Id == subGroupId).ItemName = rowName;
                groupList.Find(x => x.Id == groupId).SubGroupControls.Find(x => x.Id == subGroupId).ItemType = ItemType;
                GroupControlModel.Set(groupList);
            }
            // Setting DialogResult on a modal form closes it, and the caller sees OK.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Looks up a caption in lstButtons by Name, so it depends on FrmSearchSmall_Load having
        /// filled that list and on buttonName matching an entry.
        /// </summary>
        private string SmallButtonText(string buttonName)
        {
            string result = lstButtons.Find(x => x.Name == buttonName).Caption;
            return result;
        }

        /// <summary>
        /// Shows a tooltip on the add icon whose text depends on ItemType; Print variants share
        /// their base kind's caption, and an unknown type falls back to the label's Name.
        /// </summary>
        private void btnSmall_MouseHover(object sender, EventArgs e)
        {
            // A fresh ToolTip is built on every hover and attached to the label sender.
            ToolTip toolTip = new ToolTip();
            Label button = (Label)sender;
            string buttonName = button.Name;
            switch (ItemType)
            {
                case "Commodity":
                    buttonName = "افزودن کالا";
                    break;
                case "Cash":
                    buttonName = "افزودن صندوق";
                    break;
                case "CashPrint":
                    buttonName = "افزودن صندوق";
                    break;
                case "Bank":
                    buttonName = "افزودن حساب بانکی";
                    break;
                case "BankPrint":
                    buttonName = "افزودن حساب بانکی";
                    break;
                case "Pos":
                    buttonName = "افزودن دسنگاه کارتخوان";
                    break;
                case "PosPrint":
                    buttonName = "افزودن دسنگاه کارتخوان";
                    break;
                case "Persons":
                    buttonName = "افزودن طرف حساب";
                    break;
                case "Anbar":
                    buttonName = "افزودن انبار";
                    break;

            }

            toolTip.SetToolTip(button, buttonName);
        }

        /// <summary>
        /// Splits the search text into a code part and a name part and loads matching commodities.
        /// The code part is the leading run of characters before the first '+'; the rest, with
        /// every '+' removed, is the name part. For example, "12+abc" gives code "12" and name
        /// "abc", "abc" gives code "abc" and an empty name, and "+abc" gives an empty code and name
        /// "abc".
        /// </summary>
        private void SearchCom(string SearchText)
        {
            string codeSearch = "";
            string nameSearch = "";
            int len = 0;
            int index2 = 0;
            len = SearchText.Length;

            // index2 only keeps pace with i while no '+' has been seen, so the first '+' stops the
            // code part and index2 is left at that '+'. For "12+abc", index2 ends at 2.
            for (int i = 0; i < len; i++)
            {
                if (SearchText.Substring(i, 1) != "+" && index2 >= i)
                {
                    codeSearch += SearchText.Substring(i, 1);
                    index2 = i + 1;
                }
            }

            nameSearch = "";
            // Starts at index2, so the name part covers everything after the code part. Each '+'
            // is skipped, so "1+2+3" gives name "23".
            for (int i = index2; i < len; i++)
            {
                if (SearchText.Substring(i, 1) != "+")
                    nameSearch += SearchText.Substring(i, 1);
            }

            // With no kind filter the three-argument overload is used; otherwise the kind id is
            // passed as well.
            if (_CommodityKindID == 0)
            {
                lstCom = CommodityBLL.GetList(ConnectionString, codeSearch, nameSearch);
            }
            else
            {
                lstCom = CommodityBLL.GetList(ConnectionString, codeSearch, nameSearch, _CommodityKindID);
            }
            // ValueMember and DisplayMember are set before DataSource, so the new binding picks up
            // the "ID" and "Name" members.
            listBox1.ValueMember = "ID";
            listBox1.DisplayMember = "Name";
            listBox1.DataSource = lstCom;

        }
        /// <summary>
        /// Same code/name split as SearchCom, but queries cash boxes and binds TafsiliID as the
        /// value.
        /// </summary>
        private void SearchCash(string SearchText)
        {
            string codeSearch = "";
            string nameSearch = "";
            int len = 0;
            int index2 = 0;
            len = SearchText.Length;

            for (int i = 0; i < len; i++)
            {
                if (SearchText.Substring(i, 1) != "+" && index2 >= i)
                {
                    codeSearch += SearchText.Substring(i, 1);
                    index2 = i + 1;
                }
            }

            nameSearch = "";
            for (int i = index2; i < len; i++)
            {
                if (SearchText.Substring(i, 1) != "+")
                    nameSearch += SearchText.Substring(i, 1);
            }


            lstCash = CashBLL.GetList(ConnectionString, codeSearch, nameSearch);
            listBox1.ValueMember = "TafsiliID";
            listBox1.DisplayMember = "Name";
            listBox1.DataSource = lstCash;

        }
        /// <summary>
        /// Same code/name split as SearchCom, applied to bank accounts, with TafsiliID as the
        /// value.
        /// </summary>
        private void SearchBank(string SearchText)
        {
            string codeSearch = "";
            string nameSearch = "";
            int len = 0;
            int index2 = 0;
            len = SearchText.Length;

            for (int i = 0; i < len; i++)
            {
                if (SearchText.Substring(i, 1) != "+" && index2 >= i)
                {
                    codeSearch += SearchText.Substring(i, 1);
                    index2 = i + 1;
                }
            }

            nameSearch = "";
            for (int i = index2; i < len; i++)
            {
                if (SearchText.Substring(i, 1) != "+")
                    nameSearch += SearchText.Substring(i, 1);
            }


            lstBank = BankBLL.GetList(ConnectionString, codeSearch, nameSearch);
            listBox1.ValueMember = "TafsiliID";
            listBox1.DisplayMember = "Name";
            listBox1.DataSource = lstBank;

        }
        /// <summary>
        /// Same code/name split as SearchCom, applied to warehouses, with TafsiliID as the value.
        /// </summary>
        private void SearchAnbar(string SearchText)
        {
            string codeSearch = "";
            string nameSearch = "";
            int len = 0;
            int index2 = 0;
            len = SearchText.Length;

            for (int i = 0; i < len; i++)
            {
                if (SearchText.Substring(i, 1) != "+" && index2 >= i)
                {
                    codeSearch += SearchText.Substring(i, 1);
                    index2 = i + 1;
                }
            }

            nameSearch = "";
            for (int i = index2; i < len; i++)
            {
                if (SearchText.Substring(i, 1) != "+")
                    nameSearch += SearchText.Substring(i, 1);
            }


            lstAnbar = AnbarBLL.GetList(ConnectionString, codeSearch, nameSearch);
            listBox1.ValueMember = "TafsiliID";
            listBox1.DisplayMember = "Name";
            listBox1.DataSource = lstAnbar;

        }

        /// <summary>
        /// Same code/name split as SearchCom, applied to persons, with TafsiliID as the value.
        /// </summary>
        private void SearchPersons(string SearchText)
        {
            string codeSearch = "";
            string nameSearch = "";
            int len = 0;
            int index2 = 0;
            len = SearchText.Length;

            for (int i = 0; i < len; i++)
            {
                if (SearchText.Substring(i, 1) != "+" && index2 >= i)
                {
                    codeSearch += SearchText.Substring(i, 1);
                    index2 = i + 1;
                }
            }

            nameSearch = "";
            for (int i = index2; i < len; i++)
            {
                if (SearchText.Substring(i, 1) != "+")
                    nameSearch += SearchText.Substring(i, 1);
            }
            lstPersons = PersonsBLL.GetList(ConnectionString, codeSearch, nameSearch);
            listBox1.ValueMember = "TafsiliID";
            listBox1.DisplayMember = "Name";
            listBox1.DataSource = lstPersons;
        }
        /// <summary>
        /// Same code/name split as SearchCom, applied to card readers; like commodities, it binds
        /// "ID" rather than TafsiliID.
        /// </summary>
        private void SearchPos(string SearchText)
        {
            string codeSearch = "";
            string nameSearch = "";
            int len = 0;
            int index2 = 0;
            len = SearchText.Length;

            for (int i = 0; i < len; i++)
            {
                if (SearchText.Substring(i, 1) != "+" && index2 >= i)
                {
                    codeSearch += SearchText.Substring(i, 1);
                    index2 = i + 1;
                }
            }

            nameSearch = "";
            for (int i = index2; i < len; i++)
            {
                if (SearchText.Substring(i, 1) != "+")
                    nameSearch += SearchText.Substring(i, 1);

            }
            lstPos = PosBLL.GetList(ConnectionString, codeSearch, nameSearch);
            listBox1.ValueMember = "ID";
            listBox1.DisplayMember = "Name";
            listBox1.DataSource = lstPos;
        }

                    /// <summary>
                    /// Runs a fresh query on every keystroke, and also when AddItem writes a
                    /// returned name into the box. Print variants reuse their base kind's search,
                    /// and an unlisted ItemType leaves the list unchanged.
                    /// </summary>
                    private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            switch (ItemType)
            {

                case "Commodity":
                    SearchCom(this.txtSearch.Text);

                    break;
                case "Cash":
                    SearchCash(this.txtSearch.Text);

                    break;
                case "CashPrint":
                    SearchCash(this.txtSearch.Text);

                    break;
                case "Pos":
                    SearchPos(this.txtSearch.Text);

                    break;
                case "PosPrint":
                    SearchPos(this.txtSearch.Text);

                    break;
                case "Persons":
                    SearchPersons(this.txtSearch.Text);

                    break;

                case "Bank":
                    SearchBank(this.txtSearch.Text);

                    break;
                case "BankPrint":
                    SearchBank(this.txtSearch.Text);

                    break;
                case "Anbar":
                    SearchAnbar(this.txtSearch.Text);

                    break;
            }
        }

        /// <summary>
        /// Enter commits the highlighted row. Up on the first row, or Space on any row, returns
        /// focus to the search box with its text selected, so the next keystroke replaces the
        /// query.
        /// </summary>
        private void listBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectItem();
            }
            if (e.KeyCode == Keys.Up)
            {
                if (listBox1.SelectedIndex == 0)
                {
                    this.txtSearch.Focus();
                    this.txtSearch.SelectAll();
                    // Turns the icon back to the add glyph, in blue, to show that the icon adds
                    // rather than edits.
                    btnAdd.Text = "plus-square";
                    btnAdd.ForeColor = Color.Blue;
                }
            }

            if (e.KeyCode == Keys.Space)
            {
                this.txtSearch.Focus();
                this.txtSearch.SelectAll();
                btnAdd.Text = "plus-square";
                btnAdd.ForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// Enter in an empty box opens the add form. Down or Enter with results moves focus into
        /// the list. After an add, the returned name can refill the box and the list, so the same
        /// Enter may also move focus into the list.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.txtSearch.Text == "")
            {
                if (e.KeyCode == Keys.Return)
                    AddItem();
            }
            if (e.KeyCode == Keys.Down && listBox1.Items.Count != 0)
            {
                listBox1.Focus();
                // In the list, the icon switches to the edit glyph, in red.
                btnAdd.Text = "pencil-square";
                btnAdd.ForeColor = Color.Red;
            }
            if (e.KeyCode == Keys.Return && listBox1.Items.Count != 0)
            {
                listBox1.Focus();
                btnAdd.Text = "pencil-square";
                btnAdd.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Applies the shared font and the list colours and loads button captions. It reads fields
        /// the caller sets, so those must be assigned before Show or ShowDialog.
        /// </summary>
        private void FrmSearchSmall_Load(object sender, EventArgs e)
        {
            this.txtSearch.Font = softFont;
            listBox1.Font = softFont;
            lstButtons = ControlsTableBLL.GetList(ConnectionString);
            listBox1.BackColor = leaveBackColor;
            listBox1.ForeColor = leaveForeColor;

        }
/// <summary>
/// True while listBox1 has focus in Commodity mode; AddItem then opens the highlighted commodity
/// for editing instead of creating a new one. Other item types never set it.
/// </summary>
private bool editMode = false;
        /// <summary>
        /// Opens the definition form that matches ItemType as a modal dialog, shares this form's
        /// connection and configures it with FormSetting. When that form returns OK, its item name
        /// is put into txtSearch, which triggers a new search.
        /// </summary>
        private void AddItem()
        {
            switch (ItemType)
            {
                case "Commodity":
                    ShopAcc._02Definition.DefinitionForms.FrmCommodityV1 frmCommodity = new ShopAcc._02Definition.DefinitionForms.FrmCommodityV1();
                    ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(frmCommodity,frmCommodity.contextMenuStrip1,frmCommodity.radGridView1);
                    frmCommodity.IsAdmin = true;
                    frmCommodity.ConnectionString = this.ConnectionString;
                    frmCommodity.IsFast = true;
                    if (this.editMode == true)
                    {
                        // With an empty list the commodity form opens without ids, just as in add
                        // mode.
                        if (listBox1.Items.Count != 0)
                        {
                            CommodityBLL com = new CommodityBLL();
                            // Finds the commodity by the selected "ID" value among the last search
                            // results; the group id is taken from the first group of its first
                            // sub-group.
                            com = lstCom.Find(x => x.ID == Convert.ToInt32(listBox1.SelectedValue));
                            frmCommodity.CommodityId = com.ID;
                            frmCommodity.CommoditySubGroupId = com.CommoditySubGroupID;
                            frmCommodity.CommodityGroupId = com.CommoditySubGroup[0].CommodityGroup[0].ID;
                        }
                        frmCommodity.ShowDialog();
                        if (frmCommodity.DialogResult == DialogResult.OK)
                        {
                            this.txtSearch.Text = frmCommodity.CommodityName;
                        }
                    }
                    else
                    {
                        frmCommodity.ShowDialog();
                        if (frmCommodity.DialogResult == DialogResult.OK)
                        {
                            this.txtSearch.Text = frmCommodity.CommodityName;
                        }
                    }

                    break;
                case "Cash":
                    FrmCash frmCash = new FrmCash();
                    ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(frmCash, frmCash.contextMenuStrip1, frmCash.radGridView1);
                    frmCash.IsAdmin = true;
                    frmCash.ConnectionString = this.ConnectionString;
                    frmCash.IsFast = true;
                    frmCash.ShowDialog();
                    if (frmCash.DialogResult == DialogResult.OK)
                    {
                        this.txtSearch.Text = frmCash.CashName;
                    }

                    break;
                case "CashPrint":
                    FrmCash frmCash1 = new FrmCash();
                    ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(frmCash1, frmCash1.contextMenuStrip1, frmCash1.radGridView1);
                    frmCash1.IsAdmin = true;
                    frmCash1.ConnectionString = this.ConnectionString;
                    frmCash1.IsFast = true;
                    frmCash1.ShowDialog();
                    if (frmCash1.DialogResult == DialogResult.OK)
                    {
                        this.txtSearch.Text = frmCash1.CashName;
                    }
                    break;
                case "Bank":
                    FrmBank frmBank = new FrmBank();
                    ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(frmBank, frmBank.contextMenuStrip1, frmBank.radGridView1);
                    frmBank.IsAdmin = true;
                    frmBank.ConnectionString = this.ConnectionString;
                    frmBank.IsFast = true;
                    frmBank.ShowDialog();
                    if (frmBank.DialogResult == DialogResult.OK)
                    {
                        this.txtSearch.Text = frmBank.BankName;
                    }
                    break;
                case "BankPrint":
                    FrmBank frmBank1 = new FrmBank();
                    ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(frmBank1, frmBank1.contextMenuStrip1, frmBank1.radGridView1);
                    frmBank1.IsAdmin = true;
                    frmBank1.ConnectionString = this.ConnectionString;
                    frmBank1.IsFast = true;
                    frmBank1.ShowDialog();
                    if (frmBank1.DialogResult == DialogResult.OK)
                    {
                        this.txtSearch.Text = frmBank1.BankName;
                    }
                    break;
                case "Pos":
                    FrmPos frmPos = new FrmPos();
                    ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(frmPos, frmPos.contextMenuStrip1, frmPos.radGridView1);
                    frmPos.IsAdmin = true;
                    frmPos.ConnectionString = this.ConnectionString;
                    frmPos.ShowDialog();
                    break;
                case "PosPrint":
                    FrmPos frmPos1 = new FrmPos();
                    ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(frmPos1, frmPos1.contextMenuStrip1, frmPos1.radGridView1);
                    frmPos1.IsAdmin = true;
                    frmPos1.ConnectionString = this.ConnectionString;
                    frmPos1.IsFast = true;
                    frmPos1.ShowDialog();
                    if (frmPos1.DialogResult == DialogResult.OK)
                    {
                        this.txtSearch.Text = frmPos1.PosName;
                    }
                    break;
                case "Persons":
                    FrmPersons frmPersons = new FrmPersons();
                    ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(frmPersons, frmPersons.contextMenuStrip1, frmPersons.radGridView1);
                    frmPersons.IsAdmin = true;
                    frmPersons.ConnectionString = this.ConnectionString;
                    frmPersons.IsFast = true;
                    frmPersons.ShowDialog();
                    if (frmPersons.DialogResult == DialogResult.OK)
                    {
                        this.txtSearch.Text = frmPersons.PersonsName;
                    }

                    break;

                case "Anbar":
                    FrmAnbar frmAnbar = new FrmAnbar();
                    ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(frmAnbar, frmAnbar.contextMenuStrip1, frmAnbar.radGridView1);
                    frmAnbar.IsAdmin = true;
                    frmAnbar.ConnectionString = this.ConnectionString;
                    frmAnbar.IsFast = true;
                    frmAnbar.ShowDialog();
                    if (frmAnbar.DialogResult == DialogResult.OK)
                    {
                        this.txtSearch.Text = frmAnbar.AnbarName;
                    }
                    break;
            }
        }
        /// <summary>
        /// Clicking the icon adds or edits, in the same way as Enter on an empty search box.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddItem();

        }

        /// <summary>
        /// Double-clicking a row commits it, in the same way as Enter in the list.
        /// </summary>
        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            SelectItem();
        }

        /// <summary>
        /// Only Commodity mode switches between add and edit; for other types the icon keeps
        /// whatever glyph the key handlers set.
        /// </summary>
        private void txtSearch_Enter(object sender, EventArgs e)
        {
            if (ItemType == "Commodity")
            {
                editMode = false;
                btnAdd.Text = "plus-square";
                btnAdd.ForeColor = enterBackColor;
            }
        }

        /// <summary>
        /// Focus in the list turns on edit mode for commodities, so the icon then edits the
        /// highlighted commodity.
        /// </summary>
        private void listBox1_Enter(object sender, EventArgs e)
        {
            if (ItemType == "Commodity")
            {
                editMode = true;
                btnAdd.Text = "pencil-square";
                btnAdd.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Every repaint sets the text box's font back to softFont and its theme back to the form's
        /// ThemeName.
        /// </summary>
        private void txt_Paint(object sender, PaintEventArgs e)
        {
            Telerik.WinControls.UI.RadTextBox button1 = (Telerik.WinControls.UI.RadTextBox)sender;
            button1.Font = softFont;
            button1.ThemeName = this.ThemeName;
        }

    }
}
