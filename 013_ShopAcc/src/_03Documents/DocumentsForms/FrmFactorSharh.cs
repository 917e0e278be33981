/*
 * A small dialog that edits one description. The caller sets sharh before showing it and reads
 * sharh back after OK; on Cancel, sharh keeps its earlier value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// The description of an invoice: edits sharh, returned on OK.
    /// </summary>
    public partial class FrmFactorSharh : RadForm
    {
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public int UserId = 0;
        public string SalMali = "";
        /// <summary>
        /// Serves as both input and output: Load copies it into the box, and only Ok writes it
        /// back.
        /// </summary>
        public string sharh = "";
        /// <summary>
        /// Of these colours, only enterBackColor is read here.
        /// </summary>
        public Color iconColor, iconHoverColor, enterBackColor, leaveBackColor, enterForeColor, leaveForeColor;

        public FrmFactorSharh()
        {
            InitializeComponent();
        }

        private void FrmFactorSharh_Load(object sender, EventArgs e)
        {
            txtSharh.Text = sharh;
            // When enterBackColor is unset (Color.IsEmpty), the box keeps its own background.
            txtSharh.BackColor = enterBackColor.IsEmpty ? txtSharh.BackColor : enterBackColor;
            txtSharh.SelectAll();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            sharh = txtSharh.Text;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
