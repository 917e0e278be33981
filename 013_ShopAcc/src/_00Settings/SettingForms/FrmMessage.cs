using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>What the message forms share: an icon, a message and a row of answer buttons; caption, message,
    /// font, icon text and colours are set by the caller, the answer is in DialogResult.</summary>
    public partial class FrmMessage : RadForm
    {
        public string message = "";
        public string caption = "";
        public Font font;
        public string iconText = "";
        public Color iconColor;
        public Color iconHoverColor;

        public FrmMessage()
        {
            InitializeComponent();
        }

        /// <summary>Adds an answer button left of those already there; the first answers Enter, the last Escape.</summary>
        protected RadButton AddButton(string text, DialogResult result)
        {
            var btn = new RadButton { Text = text, DialogResult = result, Dock = DockStyle.Right, Size = new Size(150, 36), Name = "btn" + result };
            btn.MouseEnter += (s, e) => lblIcon.ForeColor = iconHoverColor;
            btn.MouseLeave += (s, e) => lblIcon.ForeColor = iconColor;
            pnlButtons.Controls.Add(btn);
            btn.BringToFront();
            if (AcceptButton == null) AcceptButton = btn;
            CancelButton = btn;
            return btn;
        }

        private void FrmMessage_Load(object sender, EventArgs e)
        {
            Text = caption;
            lblMessage.Text = message;
            lblIcon.Text = iconText;
            lblIcon.ForeColor = iconColor;
            if (font != null)
            {
                lblMessage.Font = font;
                foreach (Control c in pnlButtons.Controls) c.Font = font;
            }
        }
    }
}
