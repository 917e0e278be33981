/*
 * Edits the multi-line slip text. The caller puts the current text in personsText, Load shows it,
 * and OK copies the edited text back into personsText; Cancel leaves it as it was.
 */
using ShopAcc._00Settings.SettingsBLL;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>
    /// The text printed on the customer-code slip; on OK the caller takes personsText.
    /// </summary>
    public partial class FrmPersonsCodeTextAdd : Telerik.WinControls.UI.RadForm
    {
        public string ConnectionString = "";
        public string personsText = "";

        public FrmPersonsCodeTextAdd()
        {
            InitializeComponent();
        }

        private void FrmPersonsCodeTextAdd_Load(object sender, EventArgs e)
        {
            txtPersonsText.Font = FontColorSettingModel.SoftFont();
            // Set in Load rather than the constructor, so a value assigned after construction but
            // before ShowDialog is the one shown.
            txtPersonsText.Text = personsText;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            personsText = txtPersonsText.Text;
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
