/*
 * An exit confirmation built on FrmMessage: two buttons return Yes and No, and a backup check box
 * is added to the inherited button panel.
 */
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>Asks before the program closes; isBackup tells whether a backup is wanted first.</summary>
    public class FrmMessageExit : FrmMessage
    {
        readonly RadCheckBox chkBackup = new RadCheckBox { Text = "تهیه نسخه پشتیبان", Dock = DockStyle.Left, Size = new Size(180, 36), Name = "chkBackup" };
        /// <summary>
        /// Read after the dialog closes; it reports the box's state whichever button was pressed.
        /// </summary>
        public bool isBackup { get { return chkBackup.Checked; } }

        public FrmMessageExit()
        {
            caption = "خروج";
            message = "آیا مایل به خروج از برنامه می باشید؟";
            iconText = "sign-out";
            AddButton("خروج", DialogResult.Yes);
            AddButton("انصراف", DialogResult.No);
            pnlButtons.Controls.Add(chkBackup);
        }
    }
}
