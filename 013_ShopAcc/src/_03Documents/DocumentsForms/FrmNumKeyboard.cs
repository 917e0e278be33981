/*
 * A modal number pad. The constructor builds twelve buttons in calculator order into a 3×4 grid.
 * Each button appends its digit or point to txtNum, and the arrow removes the last character. OK
 * copies the text into res and closes with OK, or with Cancel when nothing was typed. Return and
 * Escape in the text box act as OK and Cancel.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// On-screen number pad: the typed number is returned in res when the dialog closes with OK.
    /// </summary>
    public partial class FrmNumKeyboard : RadForm
    {
        public string res = "";

        public FrmNumKeyboard()
        {
            InitializeComponent();
            foreach (string key in new[] { "7", "8", "9", "4", "5", "6", "1", "2", "3", ".", "0", "←" })
            {
                RadButton btn = new RadButton { Text = key, Dock = DockStyle.Fill, Name = "btnKey" + key };
                btn.Click += btnKey_Click;
                tlpKeys.Controls.Add(btn);
            }
        }

        private void btnKey_Click(object sender, EventArgs e)
        {
            string key = ((RadButton)sender).Text;
            if (key == "←")
            {
                if (txtNum.Text.Length > 0) txtNum.Text = txtNum.Text.Substring(0, txtNum.Text.Length - 1);
            }
            else if (key != "." || !txtNum.Text.Contains("."))
                txtNum.Text += key;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            res = txtNum.Text;
            // An empty entry closes as Cancel, so callers can trust res whenever the result is OK.
            DialogResult = res == "" ? DialogResult.Cancel : DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void txtNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnOk_Click(sender, e);
            if (e.KeyCode == Keys.Escape) btnCancel_Click(sender, e);
        }
    }
}
