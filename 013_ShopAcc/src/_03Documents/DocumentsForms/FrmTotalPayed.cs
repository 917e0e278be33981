/*
 * The caller sets ConnectionString and payablePrice. Load shows the amount and lists active cash
 * boxes valued by TafsiliID and active terminals valued by ID. Typing in either amount box fills
 * the other with the remainder, and OK checks the split before closing.
 */
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// Combined settlement: the payable amount split between one cash box and one card terminal.
    /// The caller reads cashTafsiliId/cashPrice and posId/posPrice on OK.
    /// </summary>
    public partial class FrmTotalPayed : RadForm
    {
        public string ConnectionString = "";
        public decimal payablePrice = 0;
        public decimal cashPrice = 0;
        public int cashTafsiliId = 0;
        public decimal posPrice = 0;
        public int posId = 0;

        public FrmTotalPayed()
        {
            InitializeComponent();
        }

        private void FrmTotalPayed_Load(object sender, EventArgs e)
        {
            lblPayablePrice.Text = payablePrice.ToString("N0");
            cmbCash.ValueMember = "TafsiliID"; cmbCash.DisplayMember = "Name";
            cmbCash.DataSource = CashBLL.GetList(ConnectionString).FindAll(x => x.IsActive);
            cmbPos.ValueMember = "ID"; cmbPos.DisplayMember = "Name";
            cmbPos.DataSource = PosBLL.GetList(ConnectionString).FindAll(x => x.IsActive);
        }

        /// <summary>
        /// Drops thousands commas before parsing with the current culture; empty or unparsable text
        /// counts as 0, so "1,250,000" gives 1250000.
        /// </summary>
        static decimal Money(string text) => decimal.TryParse(text.Replace(",", ""), out decimal v) ? v : 0;

        /// <summary>
        /// What is typed in one box leaves the rest of the amount to the other.
        /// </summary>
        private void txtCash_TextChanged(object sender, EventArgs e)
        {
            // Only the focused box drives the other. Writing the remainder raises the other box's
            // TextChanged, which does nothing because that box is not focused, so the two never
            // loop. With 500,000 payable, typing 200,000 in cash puts 300,000 in the card box.
            if (txtCash.Focused) txtPos.Text = (payablePrice - Money(txtCash.Text)).ToString("0");
        }

        private void txtPos_TextChanged(object sender, EventArgs e)
        {
            if (txtPos.Focused) txtCash.Text = (payablePrice - Money(txtPos.Text)).ToString("0");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            cashPrice = Money(txtCash.Text);
            posPrice = Money(txtPos.Text);
            cashTafsiliId = Convert.ToInt32(cmbCash.SelectedValue);
            posId = Convert.ToInt32(cmbPos.SelectedValue);
            // Both parts must be above zero and add up exactly to payablePrice, so a payment
            // wholly on one side is refused. By then the fields above are already overwritten, and
            // the only sign of refusal is the red amount.
            if (cashPrice <= 0 || posPrice <= 0 || cashPrice + posPrice != payablePrice)
            {
                lblPayablePrice.ForeColor = Color.Red;
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
