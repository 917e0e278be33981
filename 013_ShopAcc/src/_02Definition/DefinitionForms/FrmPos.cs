using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// Card terminals (PC-POS): the list; the fields above it saved as a new terminal (Insert) or onto the
    /// terminal double-clicked (Edit); with IsFast also a lookup: Ok returns the chosen terminal.
    /// </summary>
    public partial class FrmPos : FrmDefinitionBase
    {
        public FrmPos()
        {
            InitializeComponent();
        }

        #region Variable
        public bool IsFast = false;
        public string PosName = "";
        PosBLL OriginalBLL = new PosBLL();
        #endregion

        private void FillGrid()
        {
            radGridView1.DataSource = PosBLL.GetList(ConnectionString);
        }

        private void Save(PosBLL Entry)
        {
            if (txtName.Text.Trim() == "")
            {
                FormButtons.Refuse("عنوان دستگاه نمی تواند خالی باشد");
                return;
            }
            Entry.Name = txtName.Text;
            Entry.BankTafsiliID = Convert.ToInt32(cmbBank.SelectedValue);
            Entry.PosCompany = cmbPosCompany.SelectedIndex;
            Entry.SendProtocol = cmbSendProtocol.SelectedIndex;
            Entry.IPAddress = txtIPAddress.Text;
            Entry.LanPortNo = (int)numLanPortNo.Value;
            Entry.ComPort = txtComPort.Text;
            Entry.TerminalId = txtTerminalId.Text;
            Entry.AcceptorId = txtAcceptorId.Text;
            Entry.IsActive = chkIsActive.Checked;
            PosBLL.Insert(ConnectionString, Entry);
            OriginalBLL = new PosBLL();
            FillGrid();
        }

        #region Events
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            OriginalBLL = (PosBLL)radGridView1.CurrentRow.DataBoundItem;
            txtName.Text = OriginalBLL.Name;
            cmbBank.SelectedValue = OriginalBLL.BankTafsiliID;
            cmbPosCompany.SelectedIndex = OriginalBLL.PosCompany;
            cmbSendProtocol.SelectedIndex = OriginalBLL.SendProtocol;
            txtIPAddress.Text = OriginalBLL.IPAddress;
            numLanPortNo.Value = OriginalBLL.LanPortNo;
            txtComPort.Text = OriginalBLL.ComPort;
            txtTerminalId.Text = OriginalBLL.TerminalId;
            txtAcceptorId.Text = OriginalBLL.AcceptorId;
            chkIsActive.Checked = OriginalBLL.IsActive;
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            Save(new PosBLL());
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (OriginalBLL.ID != 0) Save(OriginalBLL);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null || !FormButtons.AskDelete()) return;
            PosBLL row = (PosBLL)radGridView1.CurrentRow.DataBoundItem;
            PosBLL.Delete(ConnectionString, row.ID);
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

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            PosBLL row = (PosBLL)radGridView1.CurrentRow.DataBoundItem;
            PosName = row.Name;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FrmPos_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            pnlOk.Visible = pnlCancel.Visible = tsOk.Visible = tsCancel.Visible = IsFast;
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
        #endregion
    }
}
