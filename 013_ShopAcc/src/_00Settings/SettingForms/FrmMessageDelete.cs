/*
 * Sets the inherited caption, message and icon text, then adds two buttons that return Yes and No,
 * so callers test for DialogResult.Yes.
 */
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>Asks before a delete; Yes deletes.</summary>
    public class FrmMessageDelete : FrmMessage
    {
        public FrmMessageDelete()
        {
            caption = "حذف";
            message = "آیا از حذف این مورد اطمینان دارید؟";
            iconText = "trash";
            AddButton("حذف", DialogResult.Yes);
            AddButton("انصراف", DialogResult.No);
        }
    }
}
