/*
 * A borderless keypad form that builds a number in a NumericTextBox and exposes it as decimal,
 * double or int for the caller to read once DialogResult is set. The digit, "00", "000", "." and
 * "-" buttons share one click handler that appends the button's caption to the text. Backspace
 * trims the last character and clear empties the text. Accept sets OK only when IsValid passes,
 * otherwise it warns and keeps the dialog open. Cancel sets Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SydaRen.CommonComponents.Resources;
using Telerik.WinControls.UI;

namespace SydaRen.CommonComponents.UserControls
{
    /// <summary>
    /// دیالوگ ورود عدد
    /// </summary>
    public partial class NumericInputDialog : Form
    {
        /// <summary>
        /// مقدار دسیمال
        /// </summary>
        public decimal DecimalValue
        {
            get { return txtNumericValue.DecimalValue; }
        }

        /// <summary>
        /// مقدار واقعی
        /// </summary>
        public double DoubleValue
        {
            get { return txtNumericValue.DoubleValue; }
        }

        /// <summary>
        /// مقدار صحیح
        /// </summary>
        public int IntegerValue
        {
            get { return txtNumericValue.IntValue; }
        }

        /// <summary>
        /// فعال بودن دکمه منفی
        /// </summary>
        public bool NegativeButtonEnabled
        {
            get { return btnNumPAdNegative.Enabled; }
            set 
            {
                // Sets both the text box rule and the button, so that typed and clicked minus
                // signs are allowed or blocked together.
                txtNumericValue.AllowNegative = value;
                btnNumPAdNegative.Enabled = value; 
            }
        }

        /// <summary>
        /// عنوان
        /// </summary>
        public string Title
        {
            get { return this.lblTitle.Text; }
            set { this.lblTitle.Text = value; }
        }


        /// <summary>
        /// سازنده
        /// </summary>
        /// <param name="title">عنوان</param>
        /// <param name="defaultValue">مقدار پیش فرض</param>
        public NumericInputDialog(string title, double defaultValue = 0)
        {
            // Must run first, because every later line uses controls that it creates.
            InitializeComponent();

            this.lblTitle.Text = title;

            // بالاتر باشد
            this.BringToFront();
            this.Focus();

            txtNumericValue.Font = new Font("Calibri", 32);
            // The designer turns decimals and separators off; they are turned on here, so the "."
            // button is usable.
            txtNumericValue.AllowDecimal = true;
            txtNumericValue.AllowSeparator = true;

            txtNumericValue.Focus();
        }

        /// <summary>
        /// تایید
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog; on invalid input nothing
            // is set, so the dialog stays open for editing.
            if (IsValid())
                this.DialogResult = DialogResult.OK;
            else
                MessageBox.Show(Messages.InvalidNumericValue, Messages.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

        }

        /// <summary>
        /// کلیک روی اعداد
        /// </summary>
        private void btnNumeric_Click(object sender, EventArgs e)
        {
            UpdateText(sender);
        }

        /// <summary>
        /// فوکوس روی ورودی
        /// </summary>
        private void NumericInputDialog_Load(object sender, EventArgs e)
        {
            // A Focus call in the constructor runs before the form is visible, so it is repeated
            // here once the form loads.
            bool tst = this.txtNumericValue.Focus() ;
        }

        /// <summary>
        /// پاک کردن ورودی
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.txtNumericValue.Text = "";
        }

        /// <summary>
        /// لغو
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void txtNumericValue_TextChanged(object sender, EventArgs e)
        {
        }

        #region helper methods

        /// <summary>
        /// آیا مقدار ورودی معتبر است
        /// </summary>
        private bool IsValid()
        {
            // Rejects only empty text and a lone "."; any other text, such as "12." or "0.5",
            // passes this check.
            return !string.IsNullOrEmpty(this.txtNumericValue.Text) && this.txtNumericValue.Text != ".";
        }

        /// <summary>
        /// افزودن عدد به متن
        /// </summary>
        private void UpdateText(object sender)
        {
            try
            {
                // If sender is not a RadButton, the cast throws, and the catch below shows the
                // message instead of crashing.
                RadButton txt = (RadButton)sender;
                // Appends the caption as text, so pressing "00" after "5" gives "500".
                this.txtNumericValue.Text = this.txtNumericValue.Text + txt.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resources.Messages.Error, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }

        }

        #endregion

        private void btnNumPadSingleClear_Click(object sender, EventArgs e)
        {
            // The guard avoids Substring(0, -1) on empty text; "123" becomes "12".
            if (txtNumericValue.Text.Length > 0)
                txtNumericValue.Text = txtNumericValue.Text.Substring(0, txtNumericValue.Text.Length - 1);
        }


    }
}
