/*
 * Filters typed characters so the box holds digits and, when allowed, one decimal point, a leading
 * minus and commas. The value properties strip the commas and parse with the invariant culture,
 * giving 0 when the text does not parse.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace SydaRen.CommonComponents.UserControls
{
    /// <summary>
    /// جعبه متن عددی: فقط رقم، و در صورت اجازه ممیز، علامت منفی و جداکننده هزارگان را می پذیرد
    /// </summary>
    public class NumericTextBox : TextBox
    {
        public bool AllowDecimal { get; set; }
        public bool AllowNegative { get; set; }
        public bool AllowSeparator { get; set; }

        public decimal DecimalValue
        {
            get { decimal value; decimal.TryParse(CleanText, NumberStyles.Number, CultureInfo.InvariantCulture, out value); return value; }
        }

        public double DoubleValue
        {
            get { double value; double.TryParse(CleanText, NumberStyles.Number, CultureInfo.InvariantCulture, out value); return value; }
        }

        public int IntValue
        {
            // NumberStyles.Number allows a decimal point, so "12.0" gives 12 while "12.5" fails
            // and gives 0; "1,234" is first turned into "1234".
            get { int value; int.TryParse(CleanText, NumberStyles.Number, CultureInfo.InvariantCulture, out value); return value; }
        }

        private string CleanText
        {
            get { return Text.Replace(",", ""); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // Control characters such as backspace always pass. The point and minus tests look at
            // the whole text, so with "5.2" selected a new "." is still refused.
            bool accepted = (c >= '0' && c <= '9') || char.IsControl(c)
                || (c == '.' && AllowDecimal && !Text.Contains("."))
                || (c == '-' && AllowNegative && SelectionStart == 0 && !Text.Contains("-"))
                || (c == ',' && AllowSeparator);
            e.Handled = !accepted;
            base.OnKeyPress(e);
        }
    }
}
