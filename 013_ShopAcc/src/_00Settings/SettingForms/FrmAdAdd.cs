/*
 * Collects one advertising text. OK copies the text box into model.Sharh and closes with OK, while
 * Cancel leaves model untouched; nothing is saved here.
 */
using ShopAcc._00Settings.SettingsBLL;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>
    /// Adds an advertising line of the customer (second) display: on OK the caller takes model.
    /// </summary>
    public partial class FrmAdAdd : Telerik.WinControls.UI.RadForm
    {
        public string ConnectionString = "";
        /// <summary>
        /// Created with the form, so the caller can read it after either result; only Sharh is set,
        /// and only on OK.
        /// </summary>
        public CashSale2AdvertisingModel model = new CashSale2AdvertisingModel();

        public FrmAdAdd()
        {
            InitializeComponent();
        }

        private void FrmAdAdd_Load(object sender, EventArgs e)
        {
            txtSharh.Font = FontColorSettingModel.SoftFont();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            model.Sharh = txtSharh.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
