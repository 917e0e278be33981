using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>
    /// The layout of the small setting dialogs (FrmAdAdd, FrmPersonsCodeTextAdd, FrmContactUs, FrmCashSaleBottonSetting,
    /// FrmKioskGroupAdd): a fixed window 520 wide, its controls placed by the designer, each caption at the right of its box,
    /// and OK and cancel at the bottom right, also in the context menu.
    /// </summary>
    internal static class SettingDialog
    {
        public static Label Caption(string text, int top)
        {
            return new Label { Text = text, Location = new Point(320, top), Size = new Size(180, 30), TextAlign = ContentAlignment.MiddleRight };
        }

        static RadButton Button(string name, string text, EventHandler click)
        {
            RadButton btn = new RadButton { Name = name, Text = text, Size = new Size(100, 34), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btn.Click += click;
            return btn;
        }

        public static void Layout(Form frm, int height, string name, string text, EventHandler load, EventHandler ok, EventHandler cancel,
            out RadButton btnOk, out RadButton btnCancel, out ContextMenuStrip menu, params Control[] controls)
        {
            btnOk = Button("btnOk", "تایید", ok);
            btnCancel = Button("btnCancel", "انصراف", cancel);
            menu = new ContextMenuStrip();
            menu.Items.Add("تایید", null, ok);
            menu.Items.Add("انصراف", null, cancel);
            frm.Controls.AddRange(controls);
            frm.ClientSize = new Size(520, height);
            btnOk.Location = new Point(frm.ClientSize.Width - 112, frm.ClientSize.Height - 46);
            btnCancel.Location = new Point(frm.ClientSize.Width - 218, frm.ClientSize.Height - 46);
            frm.Controls.Add(btnOk);
            frm.Controls.Add(btnCancel);
            frm.ContextMenuStrip = menu;
            frm.Font = new Font("IRANSansFaNum", 11.25F);
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.RightToLeft = RightToLeft.Yes;
            frm.Name = name;
            frm.Text = text;
            frm.Load += load;
        }
    }
}
