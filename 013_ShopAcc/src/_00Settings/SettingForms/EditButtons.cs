using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>
    /// The save and cancel buttons of FrmSetting and of the forms on FrmSettingBase, done as FrmFishPrinterSetting does
    /// them: an icon label over its caption and shortcut caption in a panel of the bottom bar, and a context-menu item;
    /// captions and shortcuts from ControlsTable and ShortcutModel, permissions from lstUserAllow.
    /// </summary>
    internal class EditButtons
    {
        readonly Label btnOk, btnCancel, lblOk, lblOkShortcut, lblCancel, lblCancelShortcut;
        readonly ToolStripMenuItem tsOk, tsCancel;
        readonly Panel pnlEditButton, pnlOk, pnlCancel;

        public EditButtons(Label btnOk, Label btnCancel, Label lblOk, Label lblOkShortcut, Label lblCancel, Label lblCancelShortcut,
            ToolStripMenuItem tsOk, ToolStripMenuItem tsCancel, Panel pnlEditButton, Panel pnlOk, Panel pnlCancel)
        {
            this.btnOk = btnOk; this.btnCancel = btnCancel; this.lblOk = lblOk; this.lblOkShortcut = lblOkShortcut;
            this.lblCancel = lblCancel; this.lblCancelShortcut = lblCancelShortcut; this.tsOk = tsOk; this.tsCancel = tsCancel;
            this.pnlEditButton = pnlEditButton; this.pnlOk = pnlOk; this.pnlCancel = pnlCancel;
        }

        /// <summary>The bottom bar: cancel's panel at the right, save's beside it, each its icon, caption and shortcut caption.</summary>
        public void Layout()
        {
            foreach (Label l in new[] { lblCancelShortcut, lblCancel, btnCancel, lblOkShortcut, lblOk, btnOk })
            {
                l.Dock = DockStyle.Top;
                l.TextAlign = ContentAlignment.MiddleCenter;
                (l == btnCancel || l == lblCancel || l == lblCancelShortcut ? pnlCancel : pnlOk).Controls.Add(l);
            }
            btnOk.AutoSize = true;
            btnCancel.AutoSize = true;
            pnlOk.Dock = DockStyle.Right;
            pnlCancel.Dock = DockStyle.Right;
            pnlEditButton.BorderStyle = BorderStyle.FixedSingle;
            pnlEditButton.Dock = DockStyle.Bottom;
            pnlEditButton.Height = 101;
            pnlEditButton.Controls.Add(pnlCancel);
            pnlEditButton.Controls.Add(pnlOk);
        }

        public void SetButtons(List<ControlsTableBLL> lstControls, EventHandler ok, EventHandler cancel, bool isAdmin, List<UserAllowBLL> lstUserAllow)
        {
            List<ShortcutModel> lstModel = ShortcutModel.GetShortcut();
            lblOk.Text = lstControls.Find(x => x.Name == btnOk.Name).Caption;
            lblOkShortcut.Text = lstModel.Find(x => x.Name == btnOk.Name).ShortcutCaption;
            lblCancel.Text = lstControls.Find(x => x.Name == btnCancel.Name).Caption;
            lblCancelShortcut.Text = lstModel.Find(x => x.Name == btnCancel.Name).ShortcutCaption;
            tsOk.ShortcutKeys = lstModel.Find(x => x.Name == btnOk.Name).Shortcut;
            tsCancel.ShortcutKeys = lstModel.Find(x => x.Name == btnCancel.Name).Shortcut;
            btnOk.Click += ok;
            btnCancel.Click += cancel;
            tsOk.Click += ok;
            tsCancel.Click += cancel;
            btnOk.Text = IconText.icOk;
            btnCancel.Text = IconText.icClose;
            if (!isAdmin)
                SetUserAllow(lstUserAllow);
        }

        void SetUserAllow(List<UserAllowBLL> lstUserAllow)
        {
            btnOk.Enabled = false;
            btnCancel.Enabled = false;
            tsOk.Enabled = false;
            tsCancel.Enabled = false;
            for (int i = 0; i < lstUserAllow.Count; i++)
            {
                if (lstUserAllow[i].ButtonsId == 6) { btnOk.Enabled = true; tsOk.Enabled = true; }
                if (lstUserAllow[i].ButtonsId == 7) { btnCancel.Enabled = true; tsCancel.Enabled = true; }
            }
        }

        /// <summary>The icons in the icon font and colour, the captions in the text font; the bar as high as a button.</summary>
        public void SetIcons(Font iconFont, Color iconColor, Font textFont, int labelHeigth)
        {
            foreach (Label btn in new[] { btnOk, btnCancel })
            {
                btn.Font = iconFont;
                btn.ForeColor = iconColor;
            }
            foreach (Label lbl in new[] { lblOk, lblOkShortcut, lblCancel, lblCancelShortcut })
            {
                lbl.Font = textFont;
                lbl.Height = labelHeigth;
            }
            pnlOk.Width = btnOk.Width;
            pnlCancel.Width = btnCancel.Width;
            pnlEditButton.Height = btnOk.Height + lblOk.Height + lblOkShortcut.Height;
        }

        public static void SaveMassage(Font softFont)
        {
            FrmMessageOk frm = new FrmMessageOk();
            frm.message = "تغییرات با موفقیت ذخیره شد";
            frm.caption = "ذخیره موفق";
            frm.font = softFont;
            frm.iconText = "info-circle";
            frm.iconColor = Color.Blue;
            frm.Width = 480;
            frm.Height = 200;
            CommonSetting.FormSetting(frm);
            frm.ShowDialog();
        }
    }
}
