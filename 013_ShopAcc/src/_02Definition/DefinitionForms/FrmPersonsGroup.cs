/*
 * A dialog that edits one group record holding a single name. On Load it reads font and colour
 * settings. It then sets button captions and shortcut keys, applies permissions, styles and sizes
 * the button area, and loads the existing record when Id is nonzero. OK rejects a blank name,
 * otherwise hands the record to PersonsGroupBLL.Insert and closes with DialogResult.OK on a
 * nonzero result. The caller must set ConnectionString, Id, IsAdmin, lstUserAllow and the colour
 * fields before showing the form, because Load and the event handlers read them.
 */
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    public partial class FrmPersonsGroup : RadForm
    {
        public FrmPersonsGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FillBox replaces this instance with the stored record; Save then overwrites only ID and
        /// Name, so any other fields loaded by FillBox reach Insert as they were read.
        /// </summary>
        PersonsGroupBLL OriginalBLL = new PersonsGroupBLL();

        #region Variable

        FontColorSettingModel fontColor = new FontColorSettingModel();
        public string ConnectionString = "";
        public int UserId = 5;
        public bool IsAdmin = false;
        /// <summary>
        /// Zero means a new record: FillBox loads nothing and Save sends ID 0 to Insert.
        /// </summary>
        public int Id = 0;
        /// <summary>
        /// Nothing in this form assigns these colours; the hover, leave, focus and SetIcons code
        /// only reads them.
        /// </summary>
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        /// <summary>
        /// Field initializers run once per instance, before the constructor body, so these values
        /// are fixed for the form's lifetime.
        /// </summary>
        int labelHeigth = FontColorSettingModel.IconLabelHeigth();
        Font softFont = FontColorSettingModel.SoftFont();
        Font iconFont = FontColorSettingModel.IconFont();
        Font textFont = FontColorSettingModel.IconTextFont();
        #endregion
        /// <summary>
        /// Starts with OK and Cancel (buttons and menu items) disabled, then re-enables a pair for
        /// each matching entry. ButtonsId 6 enables OK and 7 enables Cancel; other ids change
        /// nothing. For example, a list holding only {6, 3} leaves Cancel disabled, and an empty
        /// list leaves both disabled.
        /// </summary>
        private void SetUserAllow()
        {
            btnOk.Enabled = false;
            btnCancel.Enabled = false;
            tsOk.Enabled = false;
            tsCancel.Enabled = false;

            for (int i = 0; i < lstUserAllow.Count; i++)
            {
                switch (lstUserAllow[i].ButtonsId)
                {
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                    case 4:
                        break;
                    case 5:
                        break;
                    case 6:
                        btnOk.Enabled = true;
                        tsOk.Enabled = true;
                        break;
                    case 7:
                        btnCancel.Enabled = true;
                        tsCancel.Enabled = true;
                        break;
                    case 8:
                        break;
                    case 9:
                        break;
                    case 10:
                        break;
                    case 11:
                        break;
                    case 12:
                        break;
                }
            }
        }

        /// <summary>
        /// Both lists need entries named "btnOk" and "btnCancel"; otherwise Find returns null and
        /// reading Caption or Shortcut throws.
        /// </summary>
        private void SetButtons()
        {
            List<ControlsTableBLL> lstControl = new List<ControlsTableBLL>();
            lstControl = ControlsTableBLL.GetList(ConnectionString);

            List<ShortcutModel> lstShort = new List<ShortcutModel>();
            lstShort = ShortcutModel.GetShortcut();

            lblOk.Text = lstControl.Find(x => x.Name == "btnOk").Caption;
            lblOkShortcut.Text = lstShort.Find(x => x.Name == "btnOk").ShortcutCaption;

            lblCancel.Text = lstControl.Find(x => x.Name == "btnCancel").Caption;
            lblCancelShortcut.Text = lstShort.Find(x => x.Name == "btnCancel").ShortcutCaption;
            tsOk.ShortcutKeys = lstShort.Find(x => x.Name == "btnOk").Shortcut;
            tsCancel.ShortcutKeys = lstShort.Find(x => x.Name == "btnCancel").Shortcut;

            // The menu items share the button handlers, so their shortcut keys run the same
            // validation and close logic as clicking the icons.
            tsOk.Click += btnOk_Click;
            tsCancel.Click += btnCancel_Click;


            btnOk.Text = IconText.icOk;
            btnCancel.Text = IconText.icClose;

            // Admins skip the permission pass, so both actions stay enabled.
            if (IsAdmin == false) SetUserAllow();
        }

        /// <summary>
        /// The icon labels are AutoSize, so their width changes with the font; the panels are
        /// resized to match.
        /// </summary>
        private void SetIcons()
        {
            btnOk.Font = iconFont;
            btnCancel.Font = iconFont;
            btnOk.ForeColor = iconColor;
            btnCancel.ForeColor = iconColor;


            lblOk.Font = textFont;
            lblOkShortcut.Font = textFont;
            lblCancel.Font = textFont;
            lblCancelShortcut.Font = textFont;

            lblOk.Height = labelHeigth;
            lblOkShortcut.Height = labelHeigth;
            lblCancel.Height = labelHeigth;
            lblCancelShortcut.Height = labelHeigth;

            txtName.Font = softFont;

            pnlOk.Width = btnOk.Width;
            pnlCancel.Width = btnCancel.Width;

            // With a 57-pixel icon and a labelHeigth of 21, the strip is 57 + 21 + 21 = 99 pixels
            // tall.
            pnlEditButton.Height = btnOk.Height + lblOk.Height + lblOkShortcut.Height;
        }

        private void FillBox()
        {
            if (Id != 0)
            {
                OriginalBLL = PersonsGroupBLL.GetList(ConnectionString, Id);
                txtName.Text = OriginalBLL.Name;
            }
        }

        /// <summary>
        /// Returns Insert's result unchanged; btnOk_Click treats any nonzero value as success.
        /// </summary>
        private int Save()
        {
            OriginalBLL.ID = Id;
            OriginalBLL.Name = txtName.Text;

            return PersonsGroupBLL.Insert(ConnectionString, OriginalBLL);
        }

        #region Events


        /// <summary>
        /// A name that is empty or only whitespace shows a modal message and keeps the form open.
        /// If Save returns zero, the form also stays open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                string message = "عنوان گروه نمی تواند خالی باشد";
                FrmMessageOk frm1 = new FrmMessageOk();
                frm1.message = message;
                frm1.caption = "خطای ذخیره اطلاعات";
                frm1.font = softFont;
                frm1.iconText = "times-circle";
                frm1.iconColor = Color.Red;
                frm1.Width = 480;
                frm1.Height = 200;
                CommonSetting.FormSetting(frm1);
                frm1.ShowDialog();
            }
            else if (Save() != 0) DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// No DialogResult is set here; closing a dialog opened with ShowDialog this way reports
        /// DialogResult.Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared by both icon labels. Panel widths are re-synced because the font assignment can
        /// change an AutoSize label's width.
        /// </summary>
        private void btn_MouseHover(object sender, EventArgs e)
        {
            Label btn = (Label)sender;
            btn.ForeColor = iconHoverColor;
            btn.Font = iconFont;
            pnlOk.Width = btnOk.Width;
            pnlCancel.Width = btnCancel.Width;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            Label btn = (Label)sender;
            btn.ForeColor = iconColor;
            btn.Font = iconFont;
            pnlOk.Width = btnOk.Width;
            pnlCancel.Width = btnCancel.Width;
        }

        private void Next(object sender, KeyEventArgs e, int Kind)
        {
            if (e.KeyCode == Keys.Return)
            {
                switch (Kind)
                {
                    case 1:
                        SelectNextControl((TextBox)sender, true, true, true, true);
                        break;
                    case 2:
                        SelectNextControl((ComboBox)sender, true, true, true, true);
                        break;
                    case 3:
                        SelectNextControl((CheckBox)sender, true, true, true, true);
                        break;
                    case 4:
                        SelectNextControl((RadioButton)sender, true, true, true, true);
                        break;
                }
            }
        }

        /// <summary>
        /// Focus colours: enterBackColor while the box has focus, and leaveBackColor restores it on
        /// Leave.
        /// </summary>
        private void text_Enter(object sender, EventArgs e)
        {
            RadTextBox txt = (RadTextBox)sender;
            txt.BackColor = enterBackColor;
        }

        private void text_Leave(object sender, EventArgs e)
        {
            RadTextBox txt = (RadTextBox)sender;
            txt.BackColor = leaveBackColor;
        }

        /// <summary>
        /// Return moves focus forward in tab order, counting only tab stops and searching nested
        /// controls. Because wrap is false, nothing moves past the last control.
        /// </summary>
        private void text_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(ActiveControl, true, true, true, false);
            }
        }

        /// <summary>
        /// Reapplies the form's theme and softFont on every paint, so later theme changes on the
        /// form reach the text box.
        /// </summary>
        private void txt_Paint(object sender, PaintEventArgs e)
        {
            RadTextBox txt = (RadTextBox)sender;
            txt.ThemeName = ThemeName;
            txt.Font = softFont;
        }


        /// <summary>
        /// SetIcons sizes panels from the icon labels, so it runs after SetButtons has replaced
        /// their text. FillBox runs last and fills the name only when Id is nonzero.
        /// </summary>
        private void FrmPersonsGroup_Load(object sender, EventArgs e)
        {
            fontColor = FontColorSettingModel.GetFontColor();
            SetButtons();
            SetIcons();
            FillBox();
        }
        #endregion End Events
    }
}
