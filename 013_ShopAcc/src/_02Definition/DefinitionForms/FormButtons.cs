using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// What the small definition forms share: their icon buttons (caption from ControlsTable, shortcut
    /// from the shortcut file, icon and hover colour; for a user who is not admin only the buttons of
    /// lstUserAllow enabled), their text boxes' focus colours, the refusal and delete-question dialogs,
    /// and the tafsili account a warehouse, bank, cash box or petty-cash holder is kept under.
    /// </summary>
    public static class FormButtons
    {
        static readonly Dictionary<string, string> icons = new Dictionary<string, string>
        {
            { "btnInsert", IconText.icPlus }, { "btnEdit", IconText.icEdit }, { "btnDelete", IconText.icDelete },
            { "btnRefresh", IconText.icRefresh }, { "btnClose", IconText.icClose }, { "btnOk", IconText.icOk },
            { "btnCancel", IconText.icClose }, { "btnPrint", IconText.icPrintFactor }
        };

        public static void Set(Form frm, ContextMenuStrip menu, string ConnectionString, bool IsAdmin, List<UserAllowBLL> lstUserAllow,
            Color iconColor, Color iconHoverColor, Color enterBackColor, Color leaveBackColor)
        {
            List<ControlsTableBLL> lstControl = ControlsTableBLL.GetList(ConnectionString);
            List<ShortcutModel> lstShort = ShortcutModel.GetShortcut();
            foreach (Control pnl in frm.Controls.Find("pnlEditButton", true)[0].Controls)
            {
                string name = pnl.Name.Replace("pnl", "btn");
                Label btn = (Label)pnl.Controls[name];
                ToolStripMenuItem ts = (ToolStripMenuItem)menu.Items[name.Replace("btn", "ts")];
                ControlsTableBLL control = lstControl.Find(x => x.Name == name);
                ShortcutModel shortcut = lstShort.Find(x => x.Name == name);
                if (control != null) pnl.Controls[name.Replace("btn", "lbl")].Text = control.Caption;
                if (shortcut != null) ts.ShortcutKeys = shortcut.Shortcut;
                btn.Text = icons[name];
                btn.Font = FontColorSettingModel.IconFont();
                btn.ForeColor = iconColor;
                btn.MouseHover += (s, e) => btn.ForeColor = iconHoverColor;
                btn.MouseLeave += (s, e) => btn.ForeColor = iconColor;
                pnl.Width = btn.Width;
                if (!IsAdmin)
                    btn.Enabled = ts.Enabled = control != null && lstUserAllow.Exists(x => x.ButtonsId == control.Code);
            }
            Fields(frm, enterBackColor, leaveBackColor);
        }

        static void Fields(Control parent, Color enterBackColor, Color leaveBackColor)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is RadTextBox || c is ComboBox)
                {
                    c.Font = FontColorSettingModel.SoftFont();
                    c.Enter += (s, e) => c.BackColor = enterBackColor;
                    c.Leave += (s, e) => c.BackColor = leaveBackColor;
                    c.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) c.FindForm().SelectNextControl(c, true, true, true, true); };
                }
                else Fields(c, enterBackColor, leaveBackColor);
            }
        }

        /// <summary>Shows why a row is not saved.</summary>
        public static void Refuse(string message)
        {
            FrmMessageOk frm = new FrmMessageOk();
            frm.message = message;
            frm.caption = "خطای ذخیره اطلاعات";
            frm.font = FontColorSettingModel.SoftFont();
            frm.iconText = "times-circle";
            frm.iconColor = Color.Red;
            frm.Width = 480;
            frm.Height = 200;
            CommonSetting.FormSetting(frm);
            frm.ShowDialog();
        }

        /// <summary>Asks before a delete; true when the user answers Yes.</summary>
        public static bool AskDelete()
        {
            FrmMessageDelete frm = new FrmMessageDelete();
            CommonSetting.FormSetting(frm);
            return frm.ShowDialog() == DialogResult.Yes;
        }

        /// <summary>The tafsili account of a new row (a new code under its level-1 group) or the renamed one of an
        /// existing row; returns its id.</summary>
        public static int SaveTafsili(string ConnectionString, int TafsiliID, int Level1ID, string Name)
        {
            AccountTafsiliBLL tafsili = TafsiliID == 0 ? new AccountTafsiliBLL() : AccountTafsiliBLL.Retrieve(ConnectionString, TafsiliID);
            if (TafsiliID == 0)
            {
                tafsili.TafsiliLevel1ID = Level1ID;
                tafsili.Code = AccountTafsiliBLL.GetNewTafsiliCode(ConnectionString, Level1ID);
            }
            tafsili.Name = Name;
            return AccountTafsiliBLL.Insert(ConnectionString, tafsili);
        }
    }
}
