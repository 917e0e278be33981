/*
 * Shows a fixed support message followed by one line, name then phone, for each representation in
 * the record returned by AlriLio.RegData.CustomersBLL.Get; only OK is visible, and it just closes
 * the form.
 */
using ShopAcc._00Settings.SettingsBLL;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>
    /// Where to get support: the seller recorded in this installation's licence file, if there is one.
    /// </summary>
    public partial class FrmContactUs : Telerik.WinControls.UI.RadForm
    {

        public FrmContactUs()
        {
            InitializeComponent();
        }

        private void FrmContactUs_Load(object sender, EventArgs e)
        {
            lblContact.Font = FontColorSettingModel.SoftFont();
            lblContact.Text = "جهت دریافت پشتیبانی با نمایندگی فروش نرم افزار تماس بگیرید";
            AlriLio.RegData.CustomersBLL customer = AlriLio.RegData.CustomersBLL.Get();
            // A null record or a null Representation list leaves only the fixed message, and an
            // empty list does the same because the loop adds nothing.
            if (customer != null && customer.Representation != null)
                foreach (AlriLio.RegData.RepresentationBLL representation in customer.Representation)
                    lblContact.Text += Environment.NewLine + representation.Name + " " + representation.Phone;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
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
