/*
 * Edits the look of one quick-sale button. Load reads the button list from SaleCashGroupBLL, picks
 * group groupId and its sub-group subGroupId, and shows the two colours as the back colours of two
 * buttons; clicking either one opens a colour picker. OK copies both colours and the font size
 * back into that entry, also as WPF media colours, and saves the whole list.
 */
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._00Settings.SettingsBLL;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>
    /// The look of one quick-sale button (subGroupId of groupId): its colour, text colour and font size, saved in the
    /// buttons' file (SaleCashGroupBLL) for the sale screens to read back.
    /// </summary>
    public partial class FrmCashSaleBottonSetting : Telerik.WinControls.UI.RadForm
    {
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        public string ItemType = "";
        public int groupId = 0;
        public int subGroupId = 0;
        /// <summary>
        /// Read in Load and saved in OK; button points into this list, so the changes made to
        /// button are what Set writes.
        /// </summary>
        System.Collections.Generic.List<SaleCashGroupBLL> buttonList;
        SaleCashSubGroupBLL button;

        private void btnColor_Click(object sender, EventArgs e)
        {
            // The clicked button's back colour is both the dialog's starting colour and where the
            // chosen colour is kept until OK copies it.
            using (ColorDialog dialog = new ColorDialog { Color = ((Button)sender).BackColor })
                if (dialog.ShowDialog() == DialogResult.OK)
                    ((Button)sender).BackColor = dialog.Color;
        }

        public FrmCashSaleBottonSetting()
        {
            InitializeComponent();
        }

        private void FrmCashSaleBottonSetting_Load(object sender, EventArgs e)
        {
            buttonList = SaleCashGroupBLL.Get();
            button = buttonList.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId);
            // An empty stored colour is shown as the system control colour, and OK then saves that
            // shown colour, so an unset colour becomes an explicit one once saved.
            btnItemColor.BackColor = button.ItemColor.IsEmpty ? SystemColors.Control : button.ItemColor;
            btnFontColor.BackColor = button.FontColor.IsEmpty ? SystemColors.ControlText : button.FontColor;
            numFontSize.Value = button.FontSize;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            button.ItemColor = btnItemColor.BackColor;
            button.FontColor = btnFontColor.BackColor;
            button.ItemColorMedia = System.Windows.Media.Color.FromArgb(button.ItemColor.A, button.ItemColor.R, button.ItemColor.G, button.ItemColor.B);
            button.FontColorMedia = System.Windows.Media.Color.FromArgb(button.FontColor.A, button.FontColor.R, button.FontColor.G, button.FontColor.B);
            button.FontSize = (int)numFontSize.Value;
            SaleCashGroupBLL.Set(buttonList);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
