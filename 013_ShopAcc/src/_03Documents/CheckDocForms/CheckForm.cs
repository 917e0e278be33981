using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.CheckDocForms
{
    /// <summary>
    /// What the cheque forms share: the fields FrmMain sets on them, the codes they post under, the button captions
    /// of ControlsTable, a user's button permissions, and the message box.
    /// </summary>
    public class CheckForm : RadForm
    {
        public string ConnectionString = "";
        public string SalMali = "";
        public int UserId = 0;
        public bool IsAdmin = false;
        // Set by FrmMain on the move forms it opens; a move form opened from its list has it false.
        public bool isMain = false;
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        public Color iconColor;
        public Color iconHoverColor;

        protected readonly DocType docType = new DocType();
        protected readonly MoeinConst moein = new MoeinConst();
        protected readonly TafsiliLevel1Const level = new TafsiliLevel1Const();
        protected Font softFont = FontColorSettingModel.SoftFont();

        /// <summary>
        /// The form's caption from FormsTable, each button's from ControlsTable; a user who is not admin gets only the
        /// buttons his rows of this form allow.
        /// </summary>
        protected void SetButtons(params Control[] buttons)
        {
            var form = FormsTableBLL.GetList(ConnectionString).Find(x => x.Name == GetType().Name);
            if (form != null) Text = form.Caption;
            var captions = ControlsTableBLL.GetList(ConnectionString);
            foreach (Control button in buttons)
            {
                var caption = captions.Find(x => x.Name == button.Name);
                if (caption != null) button.Text = caption.Caption;
                var code = typeof(ControlsTableBLL).GetField(button.Name);
                if (!IsAdmin && code != null)
                    button.Enabled = lstUserAllow.Exists(x => x.ButtonsId == (int)code.GetValue(null));
            }
        }

        /// <summary>The permission rows of this user for another form (a move form opened from its list).</summary>
        protected List<UserAllowBLL> AllowOf(Form frm)
        {
            return UserAllowBLL.Retrieve(ConnectionString, UserId, (int)typeof(FormsTableBLL).GetField(frm.GetType().Name).GetValue(null));
        }

        /// <summary>Columns given as field name and caption pairs; the price column shows thousands.</summary>
        protected static void SetColumns(RadGridView grid, params string[] columns)
        {
            grid.Columns.Clear();
            for (int i = 0; i < columns.Length; i += 2)
                grid.Columns.Add(columns[i], columns[i + 1], columns[i]);
            if (grid.Columns["Price"] != null) grid.Columns["Price"].FormatString = "{0:###,###}";
        }

        protected void Message(string message)
        {
            FrmMessageOk frm = new FrmMessageOk();
            frm.message = message;
            frm.caption = "خطای ذخیره اطلاعات";
            frm.font = softFont;
            frm.iconText = "times-circle";
            frm.iconColor = Color.Red;
            frm.Width = 480;
            frm.Height = 200;
            CommonSetting.FormSetting(frm);
            frm.ShowDialog();
        }

        protected bool Ask(string message)
        {
            FrmMessageYesNo frm = new FrmMessageYesNo();
            frm.message = message;
            frm.caption = "حذف";
            frm.font = softFont;
            frm.iconText = "question-circle";
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.Width = 480;
            frm.Height = 200;
            CommonSetting.FormSetting(frm);
            return frm.ShowDialog() == DialogResult.Yes;
        }

        protected void text_Enter(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = enterBackColor;
            ((Control)sender).ForeColor = enterForeColor;
        }

        protected void text_Leave(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = leaveBackColor;
            ((Control)sender).ForeColor = leaveForeColor;
        }
    }
}
