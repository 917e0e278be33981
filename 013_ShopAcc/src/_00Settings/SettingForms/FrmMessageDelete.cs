using System;
using System.Drawing;
using Telerik.WinControls.UI;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>Asks before a delete; Yes in DialogResult deletes.</summary>
    public partial class FrmMessageDelete : RadForm
    {
        public Color iconColor;
        public Color iconHoverColor;

        public FrmMessageDelete()
        {
            InitializeComponent();
        }

        private void FrmMessageDelete_Load(object sender, EventArgs e)
        {
            Text = "حذف";
            lblMessage.Text = "آیا از حذف این مورد اطمینان دارید؟";
            lblIcon.Text = "trash";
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
