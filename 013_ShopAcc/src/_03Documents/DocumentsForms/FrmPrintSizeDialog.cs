/*
 * A modal dialog where the user picks a print size; the choice is left in a public field when the
 * dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// Asks the paper size of a printed sale invoice: A4 (0) or A5 (1), as the sale setting keeps it.
    /// </summary>
    public partial class FrmPrintSizeDialog : RadForm
    {
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public int UserId = 0;
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        /// <summary>
        /// Changes only when OK is pressed. Cancel or closing the window keeps the value the caller
        /// set, 0 by default.
        /// </summary>
        public int printSize = 0;

        public FrmPrintSizeDialog()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Anything but the A5 option being checked is stored as 0.
            printSize = rdbA5.Checked ? 1 : 0;
            // Setting DialogResult on a modal form closes it and returns this value from
            // ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
