using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>A question with Yes, No and Cancel; the answer is in DialogResult.</summary>
    public partial class FrmMessageYesNoCancel : RadForm
    {
        public string message = "";
        public string caption = "";
        public Font font;
        public string iconText = "";
        public Color iconColor;
        public Color iconHoverColor;
        public string YesDesc = "";
        public string NoDesc = "";
        public string CancelDesc = "";

        public FrmMessageYesNoCancel()
        {
            InitializeComponent();
        }

        private void FrmMessageYesNoCancel_Load(object sender, EventArgs e)
        {
            Text = caption;
            lblMessage.Text = message;
            lblIcon.Text = iconText;
            lblIcon.ForeColor = iconColor;
            if (YesDesc != "") btnYes.Text = YesDesc;
            if (NoDesc != "") btnNo.Text = NoDesc;
            if (CancelDesc != "") btnCancel.Text = CancelDesc;
            if (font != null) lblMessage.Font = btnYes.Font = btnNo.Font = btnCancel.Font = font;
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
