using System;
using System.Drawing;
using Telerik.WinControls.UI;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>Asks before the program ends; Yes in DialogResult ends it, isBackup asks for a backup first.</summary>
    public partial class FrmMessageExit : RadForm
    {
        public Color iconColor;
        public Color iconHoverColor;
        public bool isBackup { get { return chkBackup.Checked; } }

        public FrmMessageExit()
        {
            InitializeComponent();
        }

        private void FrmMessageExit_Load(object sender, EventArgs e)
        {
            Text = "خروج";
            lblMessage.Text = "آیا مایل به خروج از برنامه می باشید؟";
            lblIcon.Text = "sign-out";
            lblIcon.ForeColor = iconColor;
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
