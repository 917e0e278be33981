/*
 * Runs a password-change dialog for one user record. On load it reads caption, shortcut and icon
 * settings into the two action buttons and their menu twins. It then disables actions the user
 * lacks rights to and loads the user row whose ID equals UserId. Pressing OK, or the OK menu
 * shortcut, runs Save. Save checks the three boxes, decrypts the stored password and compares it
 * with the typed current one, then encrypts the new password into the same record and writes it
 * through UserTableBLL.Insert.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    public partial class FrmChangePassword : RadForm
    {
        #region Variables
        /// <summary>
        /// Public colors are expected to be set by the opener before showing the form; the hover
        /// and focus handlers apply them as they stand.
        /// </summary>
        public Color iconColor, iconHoverColor;
        public Color enterBackColor, leaveBackColor;
        public Color enterForeColor, leaveForeColor;
        /// <summary>
        /// Replaced in FrmChangePassword_Load by the row matching UserId; Save reads and overwrites
        /// its Pass.
        /// </summary>
        DefinitionBLL.UserTableBLL OriginalBLL = new DefinitionBLL.UserTableBLL();
        ShopAcc._00Settings.SettingsBLL.FontColorSettingModel fontColor = new ShopAcc._00Settings.SettingsBLL.FontColorSettingModel();
        public string ConnectionString = "";
        int Id = 0;
        /// <summary>
        /// These sizes and fonts are read once from the settings model when the form object is
        /// built, before Load runs.
        /// </summary>
        int labelHeigth = ShopAcc._00Settings.SettingsBLL.FontColorSettingModel.IconLabelHeigth();
        System.Drawing.Font softFont = ShopAcc._00Settings.SettingsBLL.FontColorSettingModel.SoftFont();
        System.Drawing.Font iconFont = ShopAcc._00Settings.SettingsBLL.FontColorSettingModel.IconFont();
        System.Drawing.Font textFont = ShopAcc._00Settings.SettingsBLL.FontColorSettingModel.IconTextFont();
        /// <summary>
        /// Selects which row of the user table Load fetches, so callers set it before the form
        /// loads.
        /// </summary>
        public int UserId = 5;
        public bool IsAdmin = false;
        /// <summary>
        /// Permission rows checked by SetUserAllow; only their ButtonsId is read.
        /// </summary>
        public List<DefinitionBLL.UserAllowBLL> lstUserAllow = new List<DefinitionBLL.UserAllowBLL>();
        #endregion

        public FrmChangePassword()
        {
            this.InitializeComponent();
        }

        #region Functions
        /// <summary>
        /// OK starts disabled and Cancel enabled, then each matching permission row switches its
        /// action on. An empty list leaves only Cancel usable, and duplicate rows just repeat the
        /// same assignment.
        /// </summary>
        private void SetUserAllow()
        {
            btnOk.Enabled = false;
            btnCancel.Enabled = true;
            tsOk.Enabled = false;
            tsCancel.Enabled = true;
            for (int i = 0; i < lstUserAllow.Count; i++)
            {
                switch (lstUserAllow[i].ButtonsId)
                {
                    case 6: //Ok 
                        btnOk.Enabled = true;
                        tsOk.Enabled = true;
                        break;
                    case 7: //Cancel
                        btnCancel.Enabled = true;
                        tsCancel.Enabled = true;
                        break;
                }
            }
        }
        /// <summary>
        /// Every Find here assumes the settings contain entries named "btnOk" and "btnCancel"; a
        /// missing name makes Find return null and the property read throws.
        /// </summary>
        private void SetButtons()
        {
            List<ShopAcc._00Settings.SettingsBLL.ControlsTableBLL> controlsTableBLLs = new List<ShopAcc._00Settings.SettingsBLL.ControlsTableBLL>();
            controlsTableBLLs = ShopAcc._00Settings.SettingsBLL.ControlsTableBLL.GetList(ConnectionString);

            List<ShopAcc._00Settings.SettingsBLL.ShortcutModel> shortcutModels = new List<ShopAcc._00Settings.SettingsBLL.ShortcutModel>();
            shortcutModels = ShopAcc._00Settings.SettingsBLL.ShortcutModel.GetShortcut();

            lblOk.Text = controlsTableBLLs.Find(x => x.Name == "btnOk").Caption;
            lblOkShortcut.Text = shortcutModels.Find(x => x.Name == "btnOk").ShortcutCaption;

            lblCancel.Text = controlsTableBLLs.Find(x => x.Name == "btnCancel").Caption;
            lblCancelShortcut.Text = shortcutModels.Find(x => x.Name == "btnCancel").ShortcutCaption;

            // The menu shortcuts come from the same shortcut list as the caption labels, so the
            // key shown under each icon matches the key that fires it.
            tsOk.ShortcutKeys = shortcutModels.Find(x => x.Name == "btnOk").Shortcut;
            tsCancel.ShortcutKeys = shortcutModels.Find(x => x.Name == "btnCancel").Shortcut;

            // Routing the menu items to the button handlers gives keyboard shortcuts the same save
            // and close path as a click. Load calls this method once, so each handler is attached
            // once.
            tsOk.Click += new EventHandler(btnOk_Click);
            tsCancel.Click += new EventHandler(btnCancel_Click);

            btnOk.Text = ShopAcc._00Settings.SettingsBLL.IconText.icOk;
            btnCancel.Text = ShopAcc._00Settings.SettingsBLL.IconText.icClose;
            // Permissions are applied last so they override the enabled state; admins keep every
            // action enabled.
            if (IsAdmin == false) SetUserAllow();
        }
        /// <summary>
        /// Must run after SetButtons: the icon labels auto-size, so their widths depend on the
        /// glyph text set there plus the font set here. The panel widths copy those widths.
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

            txtCurrentPass.Font = softFont;
            txtPass.Font = softFont;
            txtPassRe.Font = softFont;

            pnlOk.Width = btnOk.Width;
            pnlCancel.Width = btnCancel.Width;

            // Button strip height equals icon plus caption plus shortcut label, for example 57 +
            // 29 + 29 = 115 with the designer sizes.
            pnlEditButton.Height = btnOk.Height + lblOk.Height + lblOkShortcut.Height;
        }
        /// <summary>
        /// Returns false after showing an error box for the first failed check. The order is
        /// current password empty, new password empty, repeat empty, new and repeat differ, then
        /// current password wrong. Only when all pass does it write the record and return true.
        /// </summary>
        private bool Save()
        {
            if (txtCurrentPass.Text.Trim() == "")
            {
                string msg = "رمز عبور فعلی را وارد کنید";
                ShopAcc._00Settings.SettingForms.FrmMessageOk frmMessageOk = new ShopAcc._00Settings.SettingForms.FrmMessageOk();
                frmMessageOk.message = msg;
                frmMessageOk.caption = "خطای ذخیره اطلاعات";
                frmMessageOk.font = softFont;
                frmMessageOk.iconText = "times-circle";
                frmMessageOk.iconColor = System.Drawing.Color.Red;
                frmMessageOk.Width = 480;
                frmMessageOk.Height = 200;
                ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(frmMessageOk);
                frmMessageOk.ShowDialog();
                return false;
            }
            if (txtPass.Text.Trim() == "")
            {
                string msg = "رمز عبور جدید را وارد کنید";
                ShopAcc._00Settings.SettingForms.FrmMessageOk frmMessageOk = new ShopAcc._00Settings.SettingForms.FrmMessageOk();
                frmMessageOk.message = msg;
                frmMessageOk.caption = "خطای ذخیره اطلاعات";
                frmMessageOk.font = softFont;
                frmMessageOk.iconText = "times-circle";
                frmMessageOk.iconColor = System.Drawing.Color.Red;
                frmMessageOk.Width = 480;
                frmMessageOk.Height = 200;
                ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(frmMessageOk);
                frmMessageOk.ShowDialog();
                return false;
            }
            if (txtPassRe.Text.Trim() == "")
            {
                string msg = "تکرار رمز عبور جدید را وارد کنید";
                ShopAcc._00Settings.SettingForms.FrmMessageOk frmMessageOk = new ShopAcc._00Settings.SettingForms.FrmMessageOk();
                frmMessageOk.message = msg;
                frmMessageOk.caption = "خطای ذخیره اطلاعات";
                frmMessageOk.font = softFont;
                frmMessageOk.iconText = "times-circle";
                frmMessageOk.iconColor = System.Drawing.Color.Red;
                frmMessageOk.Width = 480;
                frmMessageOk.Height = 200;
                ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(frmMessageOk);
                frmMessageOk.ShowDialog();
                return false;
            }
            // The match check compares trimmed text, yet the stored value is the untrimmed
            // txtPass.Text. So "abc " and "abc" pass here and "abc " is what gets encrypted.
            if (txtPass.Text.Trim() != txtPassRe.Text.Trim())
            {
                string msg = "رمز عبور جدید و تکرار آن باهم مطابقت ندارند";
                ShopAcc._00Settings.SettingForms.FrmMessageOk frmMessageOk = new ShopAcc._00Settings.SettingForms.FrmMessageOk();
                frmMessageOk.message = msg;
                frmMessageOk.caption = "خطای ذخیره اطلاعات";
                frmMessageOk.font = softFont;
                frmMessageOk.iconText = "times-circle";
                frmMessageOk.iconColor = System.Drawing.Color.Red;
                frmMessageOk.Width = 480;
                frmMessageOk.Height = 200;
                ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(frmMessageOk);
                frmMessageOk.ShowDialog();
                return false;
            }
            // Needs OriginalBLL loaded by FrmChangePassword_Load; the stored value is decrypted
            // with the same key string later used to encrypt the new one.
            string Pass = ShopAcc._00Settings.SettingsBLL.CommonSetting.DecryptStringAES(OriginalBLL.Pass, "En1");

            // This comparison is exact, with no trim, unlike the empty checks above.
            if (txtCurrentPass.Text != Pass)
            {
                string msg = "رمز عبور فعلی نادرست است";
                ShopAcc._00Settings.SettingForms.FrmMessageOk frmMessageOk = new ShopAcc._00Settings.SettingForms.FrmMessageOk();
                frmMessageOk.message = msg;
                frmMessageOk.caption = "خطای ذخیره اطلاعات";
                frmMessageOk.font = softFont;
                frmMessageOk.iconText = "times-circle";
                frmMessageOk.iconColor = System.Drawing.Color.Red;
                frmMessageOk.Width = 480;
                frmMessageOk.Height = 200;
                ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(frmMessageOk);
                frmMessageOk.ShowDialog();
                return false;
            }

            OriginalBLL.Pass = ShopAcc._00Settings.SettingsBLL.CommonSetting.EncryptStringAES(txtPass.Text, "En1");

            // The changed record, with its original ID and other fields, goes through
            // UserTableBLL.Insert, and the returned value is kept in Id.
            Id = DefinitionBLL.UserTableBLL.Insert(ConnectionString, OriginalBLL);
            return true;
        }
        #endregion

        #region Events
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The success box appears only when Save returned true; failures have already shown
            // their own message.
            if(Save())
            {
                string msg = "رمز عبور کاربر با موفقیت تغییر یافت";
                ShopAcc._00Settings.SettingForms.FrmMessageOk frmMessageOk = new ShopAcc._00Settings.SettingForms.FrmMessageOk();
                frmMessageOk.message = msg;
                frmMessageOk.caption = "ذخیره موفق";
                frmMessageOk.font = softFont;
                frmMessageOk.iconText = "info-circle";
                frmMessageOk.iconColor = System.Drawing.Color.Blue;
                frmMessageOk.Width = 480;
                frmMessageOk.Height = 200;
                ShopAcc._00Settings.SettingsBLL.CommonSetting.FormSetting(frmMessageOk);
                frmMessageOk.ShowDialog();
            }
            
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Resets the panel widths after changing the font, because the auto-sized icon label may
        /// change width and its panel must follow.
        /// </summary>
        private void btn_MouseHover(object sender, System.EventArgs e)
        {
            Label lb = (Label)sender;
            lb.ForeColor = iconHoverColor;
            lb.Font = iconFont;
            pnlOk.Width = btnOk.Width;
            pnlCancel.Width = btnCancel.Width;
        }
        private void btn_MouseLeave(object sender, System.EventArgs e)
        {
            Label lb = (Label)sender;
            lb.ForeColor = iconColor;
            lb.Font = iconFont;
            pnlOk.Width = btnOk.Width;
            pnlCancel.Width = btnCancel.Width;
        }
        /// <summary>
        /// Moves focus on Return using the sender cast to the control type chosen by Kind. The last
        /// argument lets focus wrap from the last control back to the first.
        /// </summary>
        void Next(object sender, KeyEventArgs e, int Kind)
        {
            if (e.KeyCode == Keys.Return)
            {
                switch (Kind)
                {
                    case 1://text
                        this.SelectNextControl((TextBox)sender, true, true, true, true);
                        break;
                    case 2://Combo
                        this.SelectNextControl((ComboBox)sender, true, true, true, true);
                        break;
                    case 3://CheckBox
                        this.SelectNextControl((CheckBox)sender, true, true, true, true);
                        break;
                    case 4://Radio
                        this.SelectNextControl((RadioButton)sender, true, true, true, true);
                        break;
                }
            }
        }
        void text_Enter(object sender, EventArgs e)
        {
            RadTextBox txt = (RadTextBox)sender;
            txt.BackColor = enterBackColor;
        }
        void text_Leave(object sender, EventArgs e)
        {
            var txt = (RadTextBox)sender;
            txt.BackColor = leaveBackColor;
        }
        /// <summary>
        /// Return moves focus forward through tab stops, including nested controls. Wrap is false
        /// here, so Return on the last box leaves focus where it is.
        /// </summary>
        void text_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, false);
            }
        }
        /// <summary>
        /// Reapplies the form's current theme name to the box on every paint, so a theme change on
        /// the form carries into the text boxes.
        /// </summary>
        private void txt_Paint(object sender, PaintEventArgs e)
        {
            RadTextBox txt = (RadTextBox)sender;
            txt.ThemeName = ThemeName;
        }
        /// <summary>
        /// Combo and check box handlers give fixed highlight colors rather than the enter/leave
        /// color fields used for text boxes.
        /// </summary>
        void cmb_Enter(object sender, EventArgs e)
        {
            var cmb = (System.Windows.Forms.ComboBox)sender;
            cmb.BackColor = Color.LightBlue;
        }
        void cmb_Leave(object sender, EventArgs e)
        {
            var cmb = (System.Windows.Forms.ComboBox)sender;
            cmb.BackColor = Color.White;
        }
        void cmb_KeyDown(object sender, KeyEventArgs e)
        {
            Next(sender, e, 2);
        }
        void chk_Enter(object sender, EventArgs e)
        {
            var cmb = (System.Windows.Forms.CheckBox)sender;
            cmb.BackColor = Color.LightBlue;
        }
        void chk_Leave(object sender, EventArgs e)
        {
            var cmb = (CheckBox)sender;
            cmb.BackColor = this.BackColor;
        }
        void chk_KeyDown(object sender, KeyEventArgs e)
        {
            Next(sender, e, 3);
        }
        #endregion

        /// <summary>
        /// Order matters: settings are read before SetButtons and SetIcons size the buttons, and
        /// the user row is loaded last. Save depends on that row, so an unmatched UserId leaves
        /// OriginalBLL null.
        /// </summary>
        private void FrmChangePassword_Load(object sender, EventArgs e)
        {
            fontColor = ShopAcc._00Settings.SettingsBLL.FontColorSettingModel.GetFontColor();
            SetButtons();
            SetIcons();

            OriginalBLL = ShopAcc._02Definition.DefinitionBLL.UserTableBLL.GetList(ConnectionString).Find(x => x.ID == UserId);
        }
    }
}
