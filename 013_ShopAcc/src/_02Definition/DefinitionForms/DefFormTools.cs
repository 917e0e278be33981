using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// What the commodity and persons forms share: their message boxes, the tooltip of the small
    /// icon buttons, Enter to the next field, and the small definition dialogs (units, companies,
    /// warehouses...) they open to add a row to one of their combos.
    /// </summary>
    static class DefFormTools
    {
        public static void Message(string message, string caption, bool isError)
        {
            FrmMessageOk frm = new FrmMessageOk();
            frm.message = message;
            frm.caption = caption;
            frm.font = FontColorSettingModel.SoftFont();
            frm.iconText = isError ? "times-circle" : "info-circle";
            frm.iconColor = isError ? Color.Red : Color.Blue;
            frm.Width = 480;
            frm.Height = 200;
            CommonSetting.FormSetting(frm);
            frm.ShowDialog();
        }

        /// <summary>
        /// Captions, shortcuts and icons of the big buttons (insert, edit, delete, refresh, close, ok,
        /// cancel: each a label in its panel with its caption and shortcut labels); for a user who is
        /// not admin only the buttons of lstUserAllow (1 insert ... 7 cancel) are enabled, cancel always.
        /// </summary>
        public static void SetButtons(string ConnectionString, bool IsAdmin, List<UserAllowBLL> lstUserAllow, Color iconColor,
            Label[] buttons, ToolStripMenuItem[] items)
        {
            List<ControlsTableBLL> lstButtons = ControlsTableBLL.GetList(ConnectionString);
            List<ShortcutModel> lstShortcut = ShortcutModel.GetShortcut();
            string[] icons = { IconText.icPlus, IconText.icEdit, IconText.icDelete, IconText.icRefresh, IconText.icClose, IconText.icOk, IconText.icClose };
            for (int i = 0; i < buttons.Length; i++)
            {
                string name = buttons[i].Name;
                Control pnl = buttons[i].Parent;
                pnl.Controls[name.Replace("btn", "lbl")].Text = lstButtons.Find(x => x.Name == name).Caption;
                pnl.Controls[name.Replace("btn", "lbl") + "Shortcut"].Text = lstShortcut.Find(x => x.Name == name).ShortcutCaption;
                items[i].ShortcutKeys = lstShortcut.Find(x => x.Name == name).Shortcut;
                buttons[i].Text = icons[i];
                buttons[i].Font = FontColorSettingModel.IconFont();
                buttons[i].ForeColor = iconColor;
                foreach (Control lbl in pnl.Controls)
                    if (lbl != buttons[i]) { lbl.Font = FontColorSettingModel.IconTextFont(); lbl.Height = FontColorSettingModel.IconLabelHeigth(); }
                pnl.Width = buttons[i].Width;
                if (!IsAdmin)
                    buttons[i].Enabled = items[i].Enabled = i == 6 || lstUserAllow.Exists(x => x.ButtonsId == i + 1);
            }
        }

        /// <summary>True when the user answers Yes to the delete question.</summary>
        public static bool AskDelete()
        {
            FrmMessageDelete frm = new FrmMessageDelete();
            CommonSetting.FormSetting(frm);
            return frm.ShowDialog() == DialogResult.Yes;
        }

        public static void SmallTip(object sender)
        {
            Label btn = (Label)sender;
            string tip = btn.Name.EndsWith("Insert") || btn.Name.EndsWith("Add") ? "افزودن" : btn.Name.EndsWith("Edit") ? "ویرایش"
                : btn.Name.EndsWith("Delete") ? "حذف" : btn.Name.EndsWith("Refresh") ? "بروزرسانی" : btn.Name.EndsWith("Print") ? "چاپ"
                : btn.Name.EndsWith("Tree") ? "نمایش درختی" : "تنظیمات";
            new ToolTip().SetToolTip(btn, tip);
        }

        /// <summary>A field entered or left takes these colours.</summary>
        public static void Colour(object sender, Color back, Color fore)
        {
            ((Control)sender).BackColor = back;
            ((Control)sender).ForeColor = fore;
        }

        /// <summary>Enter moves to the next field.</summary>
        public static void Next(Form frm, Control sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                frm.SelectNextControl(sender, true, true, true, true);
        }

        /// <summary>
        /// Opens a definition dialog with the caller's connection (lookup mode, with the row Id to
        /// edit, where the dialog has them); true when it closed with OK.
        /// </summary>
        public static bool OpenDefinition(Form frm, string ConnectionString, int Id)
        {
            Type type = frm.GetType();
            foreach (string name in new[] { "ConnectionString", "IsAdmin", "IsFast", "Id" })
            {
                var field = type.GetField(name);
                if (field != null) field.SetValue(frm, name == "ConnectionString" ? (object)ConnectionString : name == "Id" ? (object)Id : true);
            }
            CommonSetting.FormSetting(frm);
            return frm.ShowDialog() == DialogResult.OK;
        }
    }
}
