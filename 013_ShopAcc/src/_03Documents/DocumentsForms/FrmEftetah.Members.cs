/*
 * Keeps the whole opening balance of a fiscal year in two in-memory lists, debitList and
 * creditList, which every tab's add, delete and refresh handler changes and which FillAll and
 * FillGrid redraw from, along with the side totals. On load the year's last opening document is
 * read, and its receipt lines are split into the two lists by DetailID, so a later save rewrites
 * that same document rather than starting another. AddRow and DeleteRow clear IsSaved, and
 * FormClosing asks whether to save only while it is false. Save writes the header, then the
 * receipt lines, then the journal lines, each step using the id the one before returned, and
 * replaces old lines by deleting them before inserting.
 */
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._02Definition.DefinitionForms;
using ShopAcc._03Documents.DocumentReports.ReportBLL;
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
    /// Fields, contract and handlers of the opening-balance form: the debit side (cash and bank,
    /// stock, debtors, received cheques) and the credit side (creditors, issued cheques, capital)
    /// are saved as one opening document of the fiscal year.
    /// </summary>
    public partial class FrmEftetah : Telerik.WinControls.UI.RadForm
    {
        public FrmEftetah()
        {
            InitializeComponent();
        }

        #region Variable
        /// <summary>
        /// Set by the opener before the form is shown: Load reads every list through
        /// ConnectionString and finds the opening document by SalMali, so both must be filled
        /// first.
        /// </summary>
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public int UserId = 0;
        public string SalMali = "";
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        /// <summary>
        /// Used by the hover and enter/leave handlers below; they stay at the default empty Color
        /// unless the opener sets them.
        /// </summary>
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        /// <summary>
        /// Read once from the font settings when the form is built; the paint and cell-formatting
        /// handlers apply them again each time they run.
        /// </summary>
        Font softFont = FontColorSettingModel.SoftFont();
        Font iconFont = FontColorSettingModel.IconFont();
        Font gridFont = FontColorSettingModel.GridHeaderFont();
        /// <summary>
        /// Holders of the account, payment-kind and document-type ids that tag each entry and the
        /// saved document.
        /// </summary>
        MoeinConst moein = new MoeinConst();
        PayKind payKind = new PayKind();
        DocType docType = new DocType();
        /// <summary>
        /// Every opening entry, with DetailID 1 on each debit entry; Save makes a debit line from
        /// DetailID 1 and a credit line from anything else. The grids are bound to filtered lists
        /// that hold these same entry objects.
        /// </summary>
        List<ResidDetailBLL> debitList = new List<ResidDetailBLL>();
        List<ResidDetailBLL> creditList = new List<ResidDetailBLL>();
        /// <summary>
        /// Account caches used only to attach names to entries for the grids; AddPersons reloads
        /// the tafsili cache so a newly added person's name can be found.
        /// </summary>
        List<AccountMoeinBLL> lstAccountMoein = new List<AccountMoeinBLL>();
        List<AccountTafsiliBLL> lstAccountTafsili = new List<AccountTafsiliBLL>();
        /// <summary>
        /// All persons; the group combos filter this list into their persons combos.
        /// </summary>
        List<PersonsBLL> persons = new List<PersonsBLL>();
        /// <summary>
        /// The opening document as last read from the database, or null while none exists. Save
        /// reads it back at its end, so its Resid and Document carry the ids that the next save
        /// reuses.
        /// </summary>
        DocRefrenceBLL docRef;
        /// <summary>
        /// 0 while the year has no opening document; Save then asks for a new order number and
        /// stores the id the header insert returns here.
        /// </summary>
        long refId = 0;
        /// <summary>
        /// Starts true; AddRow and DeleteRow clear it, Save and Cancel set it, and FormClosing asks
        /// about saving only when it is false.
        /// </summary>
        bool IsSaved = true;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblSalMali;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlEditButton;
        private System.Windows.Forms.Panel pnlCancel;
        private System.Windows.Forms.Label lblCancelShortcut;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblSumCredit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblSumDebit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlOk;
        private System.Windows.Forms.Label lblOkShortcut;
        private System.Windows.Forms.Label lblOk;
        private System.Windows.Forms.Label btnOk;
        private Telerik.WinControls.UI.RadPageView tabControl1;
        private Telerik.WinControls.UI.RadPageViewPage tpNaghdOBank;
        private Telerik.WinControls.UI.RadGridView radNaghdoBank;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label14;
        private Telerik.WinControls.UI.RadTextBox txtNaghdoBankCount;
        private System.Windows.Forms.Label label30;
        private Telerik.WinControls.UI.RadTextBox txtNaghdoBankSum;
        private System.Windows.Forms.Label btnNaghdoBankDelete;
        private System.Windows.Forms.Panel panel5;
        private Telerik.WinControls.UI.RadTextBox txtNaghdoBankPrice;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label btnNaghdoBankAdd;
        private System.Windows.Forms.ComboBox cmbNaghdoBank;
        private System.Windows.Forms.ComboBox cmbNaghdoBankType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel6;
        private Telerik.WinControls.UI.RadPageViewPage tpMojudi;
        private Telerik.WinControls.UI.RadGridView radMojudi;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label btnMojudiRefresh;
        private System.Windows.Forms.Label label6;
        private Telerik.WinControls.UI.RadTextBox txtMojudiSum;
        private System.Windows.Forms.Panel panel10;
        private Telerik.WinControls.UI.RadPageViewPage tbPersonsDebit;
        private Telerik.WinControls.UI.RadGridView radDebit;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label label12;
        private Telerik.WinControls.UI.RadTextBox txtDebitCount;
        private System.Windows.Forms.Label label11;
        private Telerik.WinControls.UI.RadTextBox txtPersonsDebitSum;
        private System.Windows.Forms.Label btnPersonsDebitDelete;
        private System.Windows.Forms.Panel panel11;
        private Telerik.WinControls.UI.RadTextBox txtPersonsDebitPrice;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label btnPersonsDebitAdd;
        private System.Windows.Forms.ComboBox cmbPersonsDebit;
        private System.Windows.Forms.ComboBox cmbPersonsGroupDebit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel12;
        private Telerik.WinControls.UI.RadPageViewPage tpPersonsCredit;
        private Telerik.WinControls.UI.RadGridView radCredit;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label16;
        private Telerik.WinControls.UI.RadTextBox txtCreditCount;
        private System.Windows.Forms.Label label13;
        private Telerik.WinControls.UI.RadTextBox txtPersonsCreditSum;
        private System.Windows.Forms.Label btnPersonsCreditDelete;
        private System.Windows.Forms.Panel panel13;
        private Telerik.WinControls.UI.RadTextBox txtPersonsCreditPrice;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label btnPersonsCreditAdd;
        private System.Windows.Forms.ComboBox cmbPersonsCredit;
        private System.Windows.Forms.ComboBox cmbPersonsGroupCredit;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel14;
        private Telerik.WinControls.UI.RadPageViewPage tpCheckIn;
        private Telerik.WinControls.UI.RadGridView radCheckIn;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Panel panel20;
        private Telerik.WinControls.UI.RadTextBox txtCheckInPrice;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private Telerik.WinControls.UI.RadTextBox txtCheckInCheckNo;
        private System.Windows.Forms.Label label20;
        private Telerik.WinControls.UI.RadTextBox txtCheckInBankName;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label15;
        private Telerik.WinControls.UI.RadTextBox txtCheckInCount;
        private System.Windows.Forms.Label label5;
        private Telerik.WinControls.UI.RadTextBox txtCheckInSum;
        private System.Windows.Forms.Label btnCheckInDelete;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.ComboBox cmbCheckInCash;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label btnCheckInPersonsAdd;
        private System.Windows.Forms.ComboBox cmbCheckInPersons;
        private System.Windows.Forms.ComboBox cmbCheckInGroup;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel19;
        private Telerik.WinControls.UI.RadPageViewPage tpCheckOut;
        private Telerik.WinControls.UI.RadGridView radCheckOut;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panel22;
        private Telerik.WinControls.UI.RadTextBox txtCheckOutPrice;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private Telerik.WinControls.UI.RadTextBox txtCheckOutCheckNo;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label label22;
        private Telerik.WinControls.UI.RadTextBox txtCheckOutCount;
        private System.Windows.Forms.Label label27;
        private Telerik.WinControls.UI.RadTextBox txtCheckOutSum;
        private System.Windows.Forms.Label btnCheckOutDelete;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.ComboBox cmbCheckOutBank;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label btnCheckOutPersonsAdd;
        private System.Windows.Forms.ComboBox cmbCheckOutPersons;
        private System.Windows.Forms.ComboBox cmbCheckOutGroup;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel panel26;
        private Telerik.WinControls.UI.RadPageViewPage tpSarmaye;
        private Telerik.WinControls.UI.RadGridView radSarmaye;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Panel panel35;
        private Telerik.WinControls.UI.RadTextBox txtSarmayePrice;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label btnSarmayePersonsAdd;
        private System.Windows.Forms.ComboBox cmbSarmayePersons;
        private System.Windows.Forms.ComboBox cmbSarmayeGroup;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Label label35;
        private Telerik.WinControls.UI.RadTextBox txtSarmayeCount;
        private Telerik.WinControls.UI.RadTextBox txtSarmayeCal;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label34;
        private Telerik.WinControls.UI.RadTextBox txtSarmayePriceSum;
        private System.Windows.Forms.Label btnDeleteSarmaye;
        private System.Windows.Forms.Panel panel32;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsOk;
        private System.Windows.Forms.ToolStripMenuItem tsCancel;
        private Telerik.WinControls.Themes.Office2019DarkTheme office2019DarkTheme1;
        private Telerik.WinControls.Themes.Office2019LightTheme office2019LightTheme1;
        private System.Windows.Forms.Panel pnlDate;
        private System.Windows.Forms.Label btnOpenCheckInDate;
        private Telerik.WinControls.UI.RadTextBox txtCheckInDate;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Label btnOpenCheckOutDate;
        private Telerik.WinControls.UI.RadTextBox txtCheckOutDate;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Load
        /// <summary>
        /// The account and person caches are loaded before the saved entries are given their names,
        /// and before any persons combo is bound, because both steps look things up in them.
        /// </summary>
        private void FrmEftetah_Load(object sender, EventArgs e)
        {
            lblSalMali.Text = SalMali;
            btnOk.Text = IconText.icOk;
            btnCancel.Text = IconText.icClose;
            tsOk.Click += btnOk_Click;
            tsCancel.Click += btnCancel_Click;
            lstAccountMoein = AccountMoeinBLL.GetList(ConnectionString);
            lstAccountTafsili = AccountTafsiliBLL.GetList(ConnectionString);
            persons = PersonsBLL.GetList(ConnectionString);
            // Each group combo gets its own freshly read list: combos on one form bound to the
            // same list share its position, so choosing a group in one would change the others.
            foreach (ComboBox cmb in new[] { cmbPersonsGroupDebit, cmbPersonsGroupCredit, cmbCheckInGroup, cmbCheckOutGroup, cmbSarmayeGroup })
            {
                List<PersonsGroupBLL> groups = PersonsGroupBLL.GetList(ConnectionString);
                // The extra first item with ID 0 is what cmbPersonsGroup_SelectedIndexChanged
                // reads as all persons.
                groups.Insert(0, new PersonsGroupBLL { ID = 0, Name = "همه" });
                cmb.DataSource = groups;
                cmb.DisplayMember = "Name";
                cmb.ValueMember = "ID";
            }
            FillCombo(cmbCheckInCash, CashBLL.GetList(ConnectionString));
            FillCombo(cmbCheckOutBank, BankBLL.GetList(ConnectionString));
            // Index 0 is the cash choice, both in NaghdoBankMoein and in
            // cmbNaghdoBankType_SelectedIndexChanged.
            cmbNaghdoBankType.SelectedIndex = 0;

            setRadNaghdoBank();
            setRadDebit();
            // The check-in grid gets the same columns as the check-out grid; see setRadCheck.
            setRadCheck(radCheckIn);
            setRadCredit();
            setRadCheckOut();
            setRadSarmaye();
            // The stock grid is bound to stock report rows, not to entries, so its columns name
            // the report's fields; TotalPrice is the only one formatted.
            radMojudi.Columns.Clear();
            radMojudi.Columns.Add("CommodityName", "نام کالا", "CommodityName");
            radMojudi.Columns.Add("Mande", "موجودی", "Mande");
            radMojudi.Columns.Add("KharidPrice", "فی خرید", "KharidPrice");
            radMojudi.Columns.Add("TotalPrice", "مبلغ", "TotalPrice");
            radMojudi.Columns["TotalPrice"].FormatString = "{0:###,###}";
            txtCheckInDate.Text = txtCheckOutDate.Text = CommonSetting.GetPersianDate(DateTime.Now);

            // The opening document of this fiscal year is loaded, so a second save edits it.
            docRef = DocRefrenceBLL.RetrieveLastDoc(ConnectionString, docType._Eftetah, SalMali);
            // Only a document whose first receipt has a line list is loaded; otherwise refId stays
            // 0 and the form starts with empty lists.
            if (docRef != null && docRef.Resid != null && docRef.Resid[0].ResidDetail != null)
            {
                refId = docRef.ID;
                foreach (ResidDetailBLL item in docRef.Resid[0].ResidDetail)
                {
                    // Names for the grids come from the caches by id. A tafsili that is not found
                    // becomes an empty account, so FillGrid still has an object whose Name it can
                    // read.
                    item.AccountMoein = new List<AccountMoeinBLL> { lstAccountMoein.Find(x => x.ID == item.MoeinID) };
                    item.AccountTafsili = new List<AccountTafsiliBLL> { lstAccountTafsili.Find(x => x.ID == item.TafsiliID) ?? new AccountTafsiliBLL() };
                    item.TarafTafsili = new List<AccountTafsiliBLL> { lstAccountTafsili.Find(x => x.ID == item.TarafTafsiliID) ?? new AccountTafsiliBLL() };
                    // DetailID 1 sends the entry to the debit list and any other value to the
                    // credit list, matching how Save wrote them.
                    if (item.DetailID == 1) debitList.Add(item); else creditList.Add(item);
                }
            }
            FillAll();
        }

        /// <summary>
        /// Binds any account list by its TafsiliID, which AddRow later receives through
        /// SelectedValue as the entry's tafsili id.
        /// </summary>
        private void FillCombo<T>(ComboBox cmb, List<T> list)
        {
            cmb.DataSource = list;
            cmb.DisplayMember = "Name";
            cmb.ValueMember = "TafsiliID";
        }

        /// <summary>
        /// Redraws all six entry grids from the lists. The stock entry has no grid of its own here,
        /// so its box shows that entry's price, or stays blank when there is none.
        /// </summary>
        private void FillAll()
        {
            FillNaghdoBankGrid();
            FillDebitGrid();
            FillCheckInGrid();
            FillPersonsCreditGrid();
            FillCheckOutGrid();
            FillSarmayeGrid();
            ResidDetailBLL mojudi = debitList.Find(x => x.MoeinID == moein._MojudiKala);
            txtMojudiSum.Text = mojudi == null ? "" : mojudi.Price.ToString();
        }

        /// <summary>
        /// The MoeinName and TafsiliName column names are the cells FillGrid fills by name, so
        /// renaming a column here breaks FillGrid.
        /// </summary>
        private void setRadNaghdoBank()
        {
            radNaghdoBank.Columns.Clear();
            radNaghdoBank.Columns.Add("MoeinName", "عنوان معین", "MoeinName");
            radNaghdoBank.Columns.Add("TafsiliName", "عنوان تفصیلی", "TafsiliName");
            radNaghdoBank.Columns.Add("Price", "مبلغ", "Price");
            radNaghdoBank.Columns["Price"].FormatString = "{0:###,###}";
        }

        private void setRadDebit()
        {
            radDebit.Columns.Clear();
            radDebit.Columns.Add("MoeinName", "عنوان معین", "MoeinName");
            radDebit.Columns.Add("TafsiliName", "نام طرف حساب", "TafsiliName");
            radDebit.Columns.Add("Price", "مبلغ", "Price");
            radDebit.Columns["Price"].FormatString = "{0:###,###}";
        }

        /// <summary>
        /// Points the radCheckOut field at the given grid for the length of one setRadCheckOut
        /// call, so that both cheque grids are built by the same code.
        /// </summary>
        private void setRadCheck(RadGridView grid)
        {
            RadGridView keep = radCheckOut;
            radCheckOut = grid;
            setRadCheckOut();
            // radCheckOut has to be restored here, or every later use of it would reach the
            // check-in grid instead.
            radCheckOut = keep;
        }
        #endregion

        #region Rows
        /// <summary>
        /// Adds one entry to a side, with its account names for the grid, as the cheque adds do.
        /// </summary>
        private void AddRow(List<ResidDetailBLL> list, int moeinId, int payKindId, int tafsiliId, decimal price, int detailId)
        {
            ResidDetailBLL _bll = new ResidDetailBLL();
            _bll.MoeinID = moeinId;
            _bll.PayKind = payKindId;
            _bll.TafsiliID = tafsiliId;
            _bll.Price = price;
            _bll.DetailID = detailId;
            // A moein that is not in the cache is stored as null, while a missing tafsili becomes
            // an empty account, as in Load.
            _bll.AccountMoein = new List<AccountMoeinBLL> { lstAccountMoein.Find(x => x.ID == moeinId) };
            _bll.AccountTafsili = new List<AccountTafsiliBLL> { lstAccountTafsili.Find(x => x.ID == tafsiliId) ?? new AccountTafsiliBLL() };
            // Entries added here get an empty counter-account, so every entry holds one
            // TarafTafsili element, as the loaded ones do.
            _bll.TarafTafsili = new List<AccountTafsiliBLL> { new AccountTafsiliBLL() };
            list.Add(_bll);
            IsSaved = false;
        }

        /// <summary>
        /// Returns true, after showing the message, only when the box is blank. Text that is not
        /// blank but is not a number returns false, and the caller's TryParse then drops the Enter
        /// key without saying anything.
        /// </summary>
        private bool PriceMissing(RadTextBox txt)
        {
            if (txt.Text.Trim() != "")
                return false;
            FrmMessageOk frmMessage = new FrmMessageOk();
            frmMessage.message = "مبلغ را وارد کنید";
            frmMessage.caption = "خطای ذخیره اطلاعات";
            frmMessage.font = softFont;
            frmMessage.iconText = "times-circle";
            frmMessage.iconColor = Color.Red;
            frmMessage.Width = 480;
            frmMessage.Height = 200;
            CommonSetting.FormSetting(frmMessage);
            frmMessage.ShowDialog();
            return true;
        }

        /// <summary>
        /// Index 1 is bank, index 2 is petty cash, and anything else is cash; the payment kind in
        /// txtNaghdoBankPrice_KeyDown and the list in cmbNaghdoBankType_SelectedIndexChanged use
        /// the same indices.
        /// </summary>
        private int NaghdoBankMoein()
        {
            if (cmbNaghdoBankType.SelectedIndex == 1) return moein._BankRial;
            if (cmbNaghdoBankType.SelectedIndex == 2) return moein._TankhahRial;
            return moein._CashRial;
        }

        /// <summary>
        /// Binds the entries that match which, writes the account names into their cells by row
        /// index, and fills the tab's sum and count boxes. For example, two cash entries of
        /// 5,000,000 and 2,000,000 give a sum of 7000000 and a count of 2.
        /// </summary>
        private void FillGrid(RadGridView grid, List<ResidDetailBLL> list, Func<ResidDetailBLL, bool> which, RadTextBox sum, RadTextBox count)
        {
            List<ResidDetailBLL> temp = list.Where(which).ToList();
            grid.DataSource = null;
            grid.DataSource = temp;
            // Writing by index relies on the grid rows keeping the order of temp.
            for (int i = 0; i < temp.Count; i++)
            {
                grid.Rows[i].Cells["MoeinName"].Value = temp[i].AccountMoein[0].Name;
                grid.Rows[i].Cells["TafsiliName"].Value = temp[i].AccountTafsili[0].Name;
            }
            sum.Text = temp.Sum(x => x.Price).ToString();
            // Tabs without a count box pass null.
            if (count != null)
                count.Text = temp.Count.ToString();
            // These totals cover both whole lists, whatever grid was filled. The "###,###" format
            // shows a zero total as blank.
            lblSumDebit.Text = debitList.Sum(x => x.Price).ToString("###,###");
            lblSumCredit.Text = creditList.Sum(x => x.Price).ToString("###,###");
        }

        private void FillNaghdoBankGrid()
        {
            // Cash, bank and petty cash share one tab, so the filter takes all three moein ids.
            FillGrid(radNaghdoBank, debitList, x => x.MoeinID == moein._CashRial || x.MoeinID == moein._BankRial || x.MoeinID == moein._TankhahRial, txtNaghdoBankSum, txtNaghdoBankCount);
        }

        private void FillDebitGrid()
        {
            FillGrid(radDebit, debitList, x => x.MoeinID == moein._HesabDaryaftani, txtPersonsDebitSum, txtDebitCount);
        }

        /// <summary>
        /// The row's bound item is one of the entries in the list, because FillGrid binds entry
        /// objects taken from it. FillAll then redraws every grid and total; with no current row
        /// nothing changes.
        /// </summary>
        private void DeleteRow(RadGridView grid, List<ResidDetailBLL> list)
        {
            if (grid.RowCount != 0 && grid.CurrentRow != null)
            {
                list.Remove((ResidDetailBLL)grid.CurrentRow.DataBoundItem);
                IsSaved = false;
                FillAll();
            }
        }

        private void txtNaghdoBankPrice_KeyDown(object sender, KeyEventArgs e)
        {
            decimal price;
            // Adds an entry only on Enter with a price present that parses as a number.
            if (e.KeyCode == Keys.Enter && !PriceMissing(txtNaghdoBankPrice) && decimal.TryParse(txtNaghdoBankPrice.Text, out price))
            {
                AddRow(debitList, NaghdoBankMoein(), cmbNaghdoBankType.SelectedIndex == 1 ? payKind.BankPayed : cmbNaghdoBankType.SelectedIndex == 2 ? payKind.TankhahPayed : payKind.CashPayed,
                    Convert.ToInt32(cmbNaghdoBank.SelectedValue), price, 1);
                FillNaghdoBankGrid();
                // Focus goes back to the type combo, ready for the next entry.
                cmbNaghdoBankType.Focus();
            }
        }

        private void btnNaghdoBankDelete_Click(object sender, EventArgs e)
        {
            DeleteRow(radNaghdoBank, debitList);
        }

        /// <summary>
        /// Reloads the account combo for the chosen kind, using the index mapping that
        /// NaghdoBankMoein uses.
        /// </summary>
        private void cmbNaghdoBankType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbNaghdoBankType.SelectedIndex == 1)
                FillCombo(cmbNaghdoBank, BankBLL.GetList(ConnectionString));
            else if (cmbNaghdoBankType.SelectedIndex == 2)
                FillCombo(cmbNaghdoBank, TankhahBLL.GetList(ConnectionString));
            else
                FillCombo(cmbNaghdoBank, CashBLL.GetList(ConnectionString));
        }

        private void txtPersonsDebitPrice_KeyDown(object sender, KeyEventArgs e)
        {
            decimal price;
            if (e.KeyCode == Keys.Enter && !PriceMissing(txtPersonsDebitPrice) && decimal.TryParse(txtPersonsDebitPrice.Text, out price))
            {
                // A debtor's balance is a debit entry on the receivable account, with the chosen
                // person's tafsili.
                AddRow(debitList, moein._HesabDaryaftani, payKind.DaryaftaniPayed, Convert.ToInt32(cmbPersonsDebit.SelectedValue), price, 1);
                FillDebitGrid();
                cmbPersonsGroupDebit.Focus();
            }
        }

        private void btnPersonsDebitDelete_Click(object sender, EventArgs e)
        {
            DeleteRow(radDebit, debitList);
        }

        private void btnPersonsDebitAdd_Click(object sender, EventArgs e)
        {
            AddPersons(cmbPersonsGroupDebit);
        }

        /// <summary>
        /// The stock on hand at purchase price is the stock side of the opening balance; it
        /// replaces the previous stock entry.
        /// </summary>
        private void btnMojudiRefresh_Click(object sender, EventArgs e)
        {
            // Each item's balance is its quantity in minus its quantity out, valued at the
            // purchase price. For example, 12 in, 2 out and 150,000 give a balance of 10 and a
            // total of 1,500,000.
            List<AnbarReportBLL> lst = AnbarReportBLL.GetMojudi(ConnectionString, SalMali);
            foreach (AnbarReportBLL item in lst)
            {
                item.Mande = item.QuantityIn - item.QuantityOut;
                item.TotalPrice = (decimal)item.Mande * item.KharidPrice;
            }
            radMojudi.DataSource = null;
            radMojudi.DataSource = lst;
            // Existing stock entries are removed first, so a refresh replaces the stock side
            // instead of adding to it.
            debitList.RemoveAll(x => x.MoeinID == moein._MojudiKala);
            decimal sum = lst.Sum(x => x.TotalPrice);
            // All item totals are added into one entry; a zero sum leaves no stock entry at all.
            if (sum != 0)
                AddRow(debitList, moein._MojudiKala, payKind.MojudiPayed, 1, sum, 1);
            FillAll();
        }

        /// <summary>
        /// Lists in the persons combo beside a group combo only the persons of that group (all of
        /// them for the first entry).
        /// </summary>
        private void cmbPersonsGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // One handler serves all five group combos: each maps to its own persons combo, and
            // any combo not among the first four maps to the capital combo.
            ComboBox group = (ComboBox)sender;
            ComboBox cmb = group == cmbPersonsGroupDebit ? cmbPersonsDebit : group == cmbPersonsGroupCredit ? cmbPersonsCredit
                : group == cmbCheckInGroup ? cmbCheckInPersons : group == cmbCheckOutGroup ? cmbCheckOutPersons : cmbSarmayePersons;
            // While a combo's DataSource is set before its ValueMember, SelectedValue can briefly
            // be the item itself rather than an int; such values count as 0, which is all persons.
            int groupId = group.SelectedValue is int ? (int)group.SelectedValue : 0;
            FillCombo(cmb, groupId == 0 ? persons : persons.FindAll(x => x.GroupID == groupId));
        }

        /// <summary>
        /// Opens the person form to add one, then reloads the persons of the group beside it.
        /// </summary>
        private void AddPersons(ComboBox group)
        {
            // The person form is opened as admin and with IsFast set, whatever this form's own
            // rights.
            FrmPersons frm = new FrmPersons();
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.IsAdmin = true;
            frm.ConnectionString = ConnectionString;
            frm.IsFast = true;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                // Both caches are reloaded before the combo is refreshed, so the new person
                // appears in it and AddRow can find the person's name.
                persons = PersonsBLL.GetList(ConnectionString);
                lstAccountTafsili = AccountTafsiliBLL.GetList(ConnectionString);
                cmbPersonsGroup_SelectedIndexChanged(group, EventArgs.Empty);
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// The form closes only when Save returns true; with no entries it stays open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (Save())
                Close();
        }

        /// <summary>
        /// Saves the header, the receipt holding every entry, and the accounting document: each
        /// debit entry debits its account, each credit entry credits it.
        /// </summary>
        private bool Save()
        {
            // With no entries on either side nothing is written.
            if (debitList.Count + creditList.Count == 0)
                return false;
            if (docRef == null)
                docRef = new DocRefrenceBLL();
            // Only a new document gets an order number, so editing keeps the one it has.
            if (refId == 0)
                docRef.OrderYear = DocRefrenceBLL.GetOrderNo(ConnectionString, "", SalMali, docType._Eftetah);
            docRef.ID = refId;
            docRef.DocTypeID = docType._Eftetah;
            docRef.SalMali = SalMali;
            // Each save sets the header's date and time to the moment of saving.
            docRef.RecordDate = CommonSetting.GetPersianDate(DateTime.Now);
            docRef.RecordTime = DateTime.Now.TimeOfDay;
            docRef.RecordDateTime = DateTime.Now;
            docRef.Sharh = "سند افتتاحیه";
            docRef.UserID = UserId;
            // The returned id becomes refId, so the receipt and the journal attach to this header
            // and a second save passes the same id.
            refId = DocRefrenceBLL.Insert(ConnectionString, docRef);

            // The loaded receipt is reused when there is one, so its own id goes back to Insert.
            ResidBLL resid = docRef.Resid != null ? docRef.Resid[0] : new ResidBLL();
            resid.DocRefrenceID = refId;
            resid.DocTypeID = docType._Eftetah;
            resid.Sharh = docRef.Sharh;
            // PriceSum holds the debit side only.
            resid.PriceSum = debitList.Sum(x => x.Price);
            // Debit entries come before credit entries, and the journal lines below are numbered
            // in this order.
            resid.ResidDetail = debitList.Concat(creditList).ToList();
            long residId = ResidBLL.Insert(ConnectionString, resid);
            // The entry objects in the two lists are changed here, so they carry the receipt id
            // from now on.
            foreach (ResidDetailBLL item in resid.ResidDetail)
                item.ResidID = residId;
            // The receipt's old lines are deleted before all the current ones are inserted;
            // without this, a second save would store every line twice.
            ResidDetailBLL.Delete(ConnectionString, residId);
            ResidDetailBLL.InsertList(ConnectionString, resid.ResidDetail);

            DocumentBLL documentBLL = new DocumentBLL();
            // The existing journal's id is reused; a new DocumentBLL keeps its default id.
            if (docRef.Document != null)
                documentBLL.ID = docRef.Document[0].ID;
            documentBLL.DocRefrenceID = refId;
            documentBLL.DocTypeID = docType._Eftetah;
            documentBLL.Sharh = docRef.Sharh;
            long docId = DocumentBLL.Insert(ConnectionString, documentBLL);
            documentBLL.DocumentDetail = new List<DocumentDetailBLL>();
            int detailId = 0;
            foreach (ResidDetailBLL item in resid.ResidDetail)
            {
                detailId++;
                documentBLL.DocumentDetail.Add(new DocumentDetailBLL
                {
                    DocID = docId,
                    DetailID = detailId,
                    MoeinID = item.MoeinID,
                    TafsiliID = item.TafsiliID,
                    DebitPrice = item.DetailID == 1 ? item.Price : 0,
                    CreditPrice = item.DetailID == 1 ? 0 : item.Price,
                    Sharh = docRef.Sharh
                });
            }
            // Same delete-then-insert as for the receipt lines, keyed by the journal id.
            DocumentDetailBLL.Delete(ConnectionString, docId);
            DocumentDetailBLL.InsertList(ConnectionString, documentBLL.DocumentDetail);
            // The header is read back so that its Resid and Document carry the ids the next save
            // reuses.
            docRef = DocRefrenceBLL.Retrieve(ConnectionString, refId);
            IsSaved = true;
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Marking the form as saved lets it close without the prompt, and any changes are
            // dropped.
            IsSaved = true;
            Close();
        }

        private void FrmEftetah_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt comes up only when there are unsaved changes.
            if (IsSaved)
                return;
            FrmMessageYesNoCancel msg = new FrmMessageYesNoCancel
            {
                message = "آیا مایل به ذخیره تغییرات می باشید؟",
                YesDesc = "ذخیره سند و خروج",
                NoDesc = "انصراف و خروج",
                CancelDesc = "بستن پیام و ادامه",
                caption = "اخطار ذخیره تغییرات",
                font = softFont,
                iconText = "info-circle",
                iconColor = Color.DodgerBlue,
                Width = 480,
                Height = 300
            };
            CommonSetting.FormSetting(msg);
            msg.ShowDialog();
            // Yes runs Save, and the form then closes; No closes without saving.
            if (msg.DialogResult == DialogResult.Yes)
                Save();
            // Cancel stops the close and keeps the form open.
            if (msg.DialogResult == DialogResult.Cancel)
                e.Cancel = true;
        }
        #endregion

        #region Look
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The capital tab shows what is left once every other balance is in.
            if (tabControl1.SelectedPage == tpSarmaye)
                GetSarmaye();
        }

        /// <summary>
        /// The tab font is set again on each paint.
        /// </summary>
        private void tabControl1_Paint(object sender, PaintEventArgs e)
        {
            tabControl1.Font = softFont;
        }

        /// <summary>
        /// Strips commas and writes the value back with group separators and no decimals. For
        /// example, "1500000" becomes "1,500,000" where the culture's group separator is a comma,
        /// and "12.6" becomes "13".
        /// </summary>
        private void Currency_Format(object sender, EventArgs e)
        {
            RadTextBox txt = (RadTextBox)sender;
            decimal value;
            if (txt.Text != "" && decimal.TryParse(txt.Text.Replace(",", ""), out value))
            {
                string text = value.ToString("N0");
                // Text is reassigned only when it differs, so text that is already formatted is
                // left alone.
                if (txt.Text != text)
                {
                    txt.Text = text;
                    // Assigning Text moves the caret, so it is put back at the end for further
                    // typing.
                    txt.Select(txt.Text.Length, 0);
                }
            }
        }

        /// <summary>
        /// Icon labels show the hover colour while the pointer is on them and the normal icon
        /// colour after it leaves.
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
        /// The focused box takes the enter colours and goes back to the leave colours when focus
        /// moves on.
        /// </summary>
        private void text_Enter(object sender, EventArgs e)
        {
            ((RadTextBox)sender).BackColor = enterBackColor;
            ((RadTextBox)sender).ForeColor = enterForeColor;
        }

        private void text_Leave(object sender, EventArgs e)
        {
            ((RadTextBox)sender).BackColor = leaveBackColor;
            ((RadTextBox)sender).ForeColor = leaveForeColor;
        }

        /// <summary>
        /// Enter moves on to the next control in tab order, wrapping past the last one.
        /// </summary>
        private void text_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SelectNextControl(ActiveControl, true, true, true, false);
        }

        private void cmb_Enter(object sender, EventArgs e)
        {
            ((ComboBox)sender).BackColor = enterBackColor;
            ((ComboBox)sender).ForeColor = enterForeColor;
        }

        private void cmb_Leave(object sender, EventArgs e)
        {
            ((ComboBox)sender).BackColor = leaveBackColor;
            ((ComboBox)sender).ForeColor = leaveForeColor;
        }

        private void cmb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SelectNextControl(ActiveControl, true, true, true, false);
        }

        /// <summary>
        /// Each text box is given the form's theme and font every time it paints.
        /// </summary>
        private void txt_Paint(object sender, PaintEventArgs e)
        {
            RadTextBox txt = (RadTextBox)sender;
            txt.ThemeName = ThemeName;
            txt.Font = softFont;
        }

        /// <summary>
        /// The soft font is set on every cell each time it is formatted, so each redrawn cell gets
        /// it.
        /// </summary>
        private void rad_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.Font = softFont;
        }

        private void rad_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Header cells get the header font instead of the soft font.
            if (e.CellElement is GridHeaderCellElement header)
                header.Font = gridFont;
        }
        #endregion
    }
}
