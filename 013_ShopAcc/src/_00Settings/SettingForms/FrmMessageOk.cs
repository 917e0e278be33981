namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>A message with one OK button.</summary>
    public class FrmMessageOk : FrmMessage
    {
        public FrmMessageOk()
        {
            AddButton("تایید", System.Windows.Forms.DialogResult.OK);
        }
    }
}
