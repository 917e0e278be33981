using System;
using System.Windows.Forms;

namespace AlriLio.RegForms
{
    /// <summary>
    /// Asks for the software code and the registration id the licence check looks up.
    /// </summary>
    public partial class FrmRegistery : Form
    {
        public FrmRegistery()
        {
            InitializeComponent();
        }

        public string SoftwareCode { get { return txtSoftwareCode.Text.Trim(); } }
        public string RegID { get { return txtRegID.Text.Trim(); } }

        private void btnOk_Click(object sender, EventArgs e)
        {
            long id;
            if (SoftwareCode == "" || !long.TryParse(RegID, out id))
            {
                MessageBox.Show("کد نرم افزار و شماره ثبت را وارد نمایید");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
