/*
 * Adds three buttons in the order Yes, No, Cancel through the inherited AddButton and keeps
 * references to them, so their captions can be changed at load.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>A question with Yes, No and Cancel; the *Desc fields replace the buttons' captions.</summary>
    public class FrmMessageYesNoCancel : FrmMessage
    {
        public string YesDesc = "";
        public string NoDesc = "";
        public string CancelDesc = "";
        readonly RadButton btnYes, btnNo, btnCancel;

        public FrmMessageYesNoCancel()
        {
            btnYes = AddButton("بله", DialogResult.Yes);
            btnNo = AddButton("خیر", DialogResult.No);
            btnCancel = AddButton("انصراف", DialogResult.Cancel);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Applied before base.OnLoad raises Load, so the replaced captions are in place when
            // the inherited Load handler runs; an empty field keeps the default.
            if (YesDesc != "") btnYes.Text = YesDesc;
            if (NoDesc != "") btnNo.Text = NoDesc;
            if (CancelDesc != "") btnCancel.Text = CancelDesc;
            base.OnLoad(e);
        }
    }
}
