using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>A question with Yes and No; the answer is in DialogResult.</summary>
    public partial class FrmMessageYesNo : RadForm
    {
        public string message = "";
        public string caption = "";
        public Font font;
        public string iconText = "";
        public Color iconColor;
        public Color iconHoverColor;
        public string YesDesc = "";
        public string NoDesc = "";

        public FrmMessageYesNo()
        {
            InitializeComponent();
        }

        private void FrmMessageYesNo_Load(object sender, EventArgs e)
        {
            Text = caption;
            lblMessage.Text = message;
            lblIcon.Text = iconText;
            lblIcon.ForeColor = iconColor;
            if (YesDesc != "") btnYes.Text = YesDesc;
            if (NoDesc != "") btnNo.Text = NoDesc;
            if (font != null) lblMessage.Font = btnYes.Font = btnNo.Font = font;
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
