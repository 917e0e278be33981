using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>The program's message box with one OK button; the caller sets the text, font and icon.</summary>
    public partial class FrmMessageOk : RadForm
    {
        public string message = "";
        public string caption = "";
        public Font font;
        public string iconText = "";
        public Color iconColor;
        public Color iconHoverColor;

        public FrmMessageOk()
        {
            InitializeComponent();
        }

        private void FrmMessageOk_Load(object sender, EventArgs e)
        {
            Text = caption;
            lblMessage.Text = message;
            lblIcon.Text = iconText;
            lblIcon.ForeColor = iconColor;
            if (font != null) lblMessage.Font = btnOk.Font = font;
        }

        private void btn_MouseEnter(object sender, EventArgs e)
        {
            lblIcon.ForeColor = iconHoverColor;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            lblIcon.ForeColor = iconColor;
        }
    }
}
