/*
 * Card terminal form built on FrmRowList. The constructor hands the base its list, delete and key
 * functions. Store copies the edit fields onto a PosBLL and writes it with PosBLL.Insert, ShowRow
 * copies OriginalBLL back into the fields, and Choose keeps the picked terminal's name in PosName.
 * FrmPos_Load must fill the bank, company and protocol lists before any ShowRow, because ShowRow
 * selects in them by value and by index.
 */
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Windows.Forms;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Card terminals (PC-POS): the list; the fields above it saved as a new terminal (Insert) or onto the
    /// terminal double-clicked (Edit); with IsFast also a lookup: Ok returns the chosen terminal (FrmRowList).
    /// </summary>
    public partial class FrmPos : FrmRowList<PosBLL>
    {
        public FrmPos() : base(PosBLL.GetList, PosBLL.Delete, x => x.ID, "عنوان دستگاه نمی تواند خالی باشد")
        {
            InitializeComponent();
        }

        #region Variable
        /// <summary>
        /// Stays empty until Choose runs for the chosen row.
        /// </summary>
        public string PosName = "";
        #endregion

        protected override void Store(PosBLL Entry)
        {
            Entry.Name = txtName.Text;
            // SelectedValue is the bank's TafsiliID, since ValueMember is set in FrmPos_Load; with
            // no bank selected it is null and Convert.ToInt32 gives 0.
            Entry.BankTafsiliID = Convert.ToInt32(cmbBank.SelectedValue);
            // Company and protocol are stored as list positions, so the order of the items added
            // in FrmPos_Load is part of the saved data, and reordering them changes what stored
            // rows mean.
            Entry.PosCompany = cmbPosCompany.SelectedIndex;
            Entry.SendProtocol = cmbSendProtocol.SelectedIndex;
            Entry.IPAddress = txtIPAddress.Text;
            Entry.LanPortNo = (int)numLanPortNo.Value;
            Entry.ComPort = txtComPort.Text;
            Entry.TerminalId = txtTerminalId.Text;
            Entry.AcceptorId = txtAcceptorId.Text;
            Entry.IsActive = chkIsActive.Checked;
            PosBLL.Insert(ConnectionString, Entry);
        }

        protected override void ShowRow()
        {
            txtName.Text = OriginalBLL.Name;
            cmbBank.SelectedValue = OriginalBLL.BankTafsiliID;
            // A stored index outside the list makes SelectedIndex throw; nine companies allow only
            // 0 to 8.
            cmbPosCompany.SelectedIndex = OriginalBLL.PosCompany;
            cmbSendProtocol.SelectedIndex = OriginalBLL.SendProtocol;
            txtIPAddress.Text = OriginalBLL.IPAddress;
            // A stored port outside the control's Minimum and Maximum makes Value throw.
            numLanPortNo.Value = OriginalBLL.LanPortNo;
            txtComPort.Text = OriginalBLL.ComPort;
            txtTerminalId.Text = OriginalBLL.TerminalId;
            txtAcceptorId.Text = OriginalBLL.AcceptorId;
            chkIsActive.Checked = OriginalBLL.IsActive;
        }

        protected override void Choose(PosBLL row)
        {
            PosName = row.Name;
        }

        private void FrmPos_Load(object sender, EventArgs e)
        {
            LoadButtons();
            // New terminals start active until the box is cleared.
            chkIsActive.Checked = true;
            cmbBank.DisplayMember = "Name";
            cmbBank.ValueMember = "TafsiliID";
            cmbBank.DataSource = BankBLL.GetList(ConnectionString);
            cmbPosCompany.Items.AddRange(new object[] { "به پرداخت ملت", "سامان کیش", "ایران کیش", "نوین", "سپهر", "پارسیان", "پاسارگاد", "سداد", "آسان پرداخت" });
            cmbPosCompany.SelectedIndex = 0;
            cmbSendProtocol.Items.AddRange(new object[] { "سریال", "شبکه" });
            cmbSendProtocol.SelectedIndex = 0;
            FillGrid();
        }
    }
}
