/*
 * Two buttons return Yes and No, and their default captions are replaced by YesDesc or NoDesc when
 * the form loads.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>A question with Yes and No; YesDesc and NoDesc replace the buttons' captions.</summary>
    public class FrmMessageYesNo : FrmMessage
    {
        public string YesDesc = "";
        public string NoDesc = "";
        readonly RadButton btnYes, btnNo;

        public FrmMessageYesNo()
        {
            btnYes = AddButton("بله", DialogResult.Yes);
            btnNo = AddButton("خیر", DialogResult.No);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Done in OnLoad rather than the constructor, so the caller can set the fields after
            // construction; an empty string keeps the default caption.
            if (YesDesc != "") btnYes.Text = YesDesc;
            if (NoDesc != "") btnNo.Text = NoDesc;
            base.OnLoad(e);
        }
    }
}
