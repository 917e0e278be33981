/*
 * Edits a single tax-info record and saves it through TaxInfoBLL. On Load the form reads color
 * settings, replaces the button captions, glyphs and menu shortcuts with values from
 * ControlsTableBLL and ShortcutModel, applies fonts, switches to hard-token mode, and then fills
 * the controls from the first record returned by TaxInfoBLL.GetList. OriginalBLL is the state
 * shared by Load, LoadData and Save: Load fills it, LoadData copies it into the controls, and Save
 * copies the controls back into it before calling Insert. The order matters because SetIcons
 * attaches the checkbox handler before Load sets Checked, so the token fields and key-path fields
 * get enabled or disabled to match the chosen mode.
 */
using ShopAcc._00Settings.SettingsBLL;
using SettingsBLL = ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc._02Definition.DefinitionForms
{
    public partial class FrmTaxInfo : Telerik.WinControls.UI.RadForm
    {
        public FrmTaxInfo()
        {
            InitializeComponent();
        }

        #region Class Variables
        /// <summary>
        /// These colors are read by the hover, leave and focus handlers. Nothing in this class
        /// assigns them, so they must be set from outside before the form is shown if the styling
        /// is to show.
        /// </summary>
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        /// <summary>
        /// Holds the loaded record and then receives the edited values in Save. Load replaces it
        /// with a new, empty instance when reading or loading the stored record throws.
        /// </summary>
        TaxInfoBLL OriginalBLL = new TaxInfoBLL();
        FontColorSettingModel fontColor = new FontColorSettingModel();
        /// <summary>
        /// Passed to ControlsTableBLL.GetList, TaxInfoBLL.GetList and TaxInfoBLL.Insert, so it must
        /// be set before the form loads.
        /// </summary>
        public string ConnectionString = "";
        int Id = 0;
        public int UserId = 5;
        /// <summary>
        /// When true, SetButtons skips SetUserAllow and both buttons keep the Enabled state from
        /// the designer.
        /// </summary>
        public bool IsAdmin = false;
        /// <summary>
        /// SetUserAllow reads only the ButtonsId of each entry.
        /// </summary>
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        #endregion
        #region GetSetBllParametrs
        /// <summary>
        /// These are field initializers, so they run once at construction, before
        /// InitializeComponent. Every later font assignment reuses these same objects.
        /// </summary>
        int labelHeigth = FontColorSettingModel.IconLabelHeigth();
        Font softFont = FontColorSettingModel.SoftFont();
        Font iconFont = FontColorSettingModel.IconFont();
        Font textFont = FontColorSettingModel.IconTextFont();
        #endregion

        #region Class Functins
        /// <summary>
        /// Starts from a restrictive state, with Ok disabled and Cancel enabled, and then grants
        /// rights per entry. ButtonsId 6 turns on Ok and its menu item, and 7 turns on Cancel.
        /// Other ids and duplicates change nothing. For example, an empty list leaves only Cancel
        /// usable, and a list holding {7, 6} enables both.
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
                    case 6:
                        {
                            btnOk.Enabled = true;
                            tsOk.Enabled = true;
                            break;
                        }
                    case 7:
                        {
                            btnCancel.Enabled = true;
                            tsCancel.Enabled = true;
                            break;
                        }
                }
            }
        }

        private void SetButtons()
        {
            //-------------- Text
            List<ControlsTableBLL> lstButtons = new List<ControlsTableBLL>();
            // Both lists must contain entries named btnOk and btnCancel. If one is missing, Find
            // returns null, the following property access throws, and the exception escapes
            // FrmTaxInfo_Load.
            lstButtons = ControlsTableBLL.GetList(ConnectionString);

            List<ShortcutModel> lst = new List<ShortcutModel>();
            lst = ShortcutModel.GetShortcut();

            lblOk.Text = lstButtons.Find(x => x.Name == "btnOk").Caption;
            lblOkShortcut.Text = lst.Find(x => x.Name == "btnOk").ShortcutCaption;

            lblCancel.Text = lstButtons.Find(x => x.Name == "btnCancel").Caption;
            lblCancelShortcut.Text = lst.Find(x => x.Name == "btnCancel").ShortcutCaption;

            //--------------ShortCut
            tsOk.ShortcutKeys = lst.Find(x => x.Name == "btnOk").Shortcut;
            tsCancel.ShortcutKeys = lst.Find(x => x.Name == "btnCancel").Shortcut;

            tsOk.Click += new EventHandler(btnOk_Click);
            tsCancel.Click += new EventHandler(btnCancel_Click);

            // The IconText strings replace the designer's text. They display as glyphs because
            // SetIcons later applies the icon font.
            btnOk.Text = IconText.icOk;
            btnCancel.Text = IconText.icClose;

            // Runs last so that the permission pass has the final say over the Enabled states set
            // above.
            if (!IsAdmin)
                SetUserAllow();
        }

        /// <summary>
        /// Applies the shared fonts and heights, then sizes the containers from the results. Each
        /// button panel takes the width of its auto-sized glyph label. The bottom bar's height is
        /// the glyph height plus two caption rows; for example, 57 + 29 + 29 = 115.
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

            cmbCustomerKind.Font = softFont;
            txtMemoryId.Font = softFont;
            txtEconomicCode.Font = softFont;
            chkIsHardToken.Font = softFont;
            cmbHardTokenKind.Font = softFont;
            txtTokenPass.Font = softFont;
            txtTokenSerialNumber.Font = softFont;
            txtPublicKeyPath.Font = softFont;
            txtPrivateKeyPath.Font = softFont;

            pnlOk.Width = btnOk.Width;
            pnlCancel.Width = btnCancel.Width;

            pnlEditButton.Height = btnOk.Height + lblOk.Height + lblOkShortcut.Height;

            // Attached here rather than in the designer, so the Checked assignments in Load and
            // LoadData fire it.
            chkIsHardToken.CheckedChanged += new EventHandler(ChkIsHardToken_CheckedChanged);
        }

        /// <summary>
        /// Keeps the two credential modes mutually exclusive. The token model, password and serial
        /// fields are enabled in hard-token mode, and the public and private key paths otherwise.
        /// This matches the branch Save validates.
        /// </summary>
        private void ChkIsHardToken_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsHardToken.Checked)
            {
                cmbHardTokenKind.Enabled = true;
                txtTokenPass.Enabled = true;
                txtTokenSerialNumber.Enabled = true;

                txtPublicKeyPath.Enabled = false;
                txtPrivateKeyPath.Enabled = false;
            }
            else
            {
                cmbHardTokenKind.Enabled = false;
                txtTokenPass.Enabled = false;
                txtTokenSerialNumber.Enabled = false;

                txtPublicKeyPath.Enabled = true;
                txtPrivateKeyPath.Enabled = true;
            }
        }

        /// <summary>
        /// An ID of 0 means no stored record, and the form stays blank. Because the combos hold two
        /// items and one item, a stored CustomerKind outside 0–1, or a HardTokenKind outside -1–0,
        /// makes SelectedIndex throw. The catch in Load then replaces OriginalBLL.
        /// </summary>
        private void LoadData()
        {
            if (OriginalBLL.ID != 0)
            {
                cmbCustomerKind.SelectedIndex = OriginalBLL.CustomerKind;
                txtMemoryId.Text = OriginalBLL.MemoryId;
                txtEconomicCode.Text = OriginalBLL.EconomicCode;
                // Setting Checked here fires ChkIsHardToken_CheckedChanged when the stored value
                // differs from the current one, so the enabled fields follow the stored mode.
                chkIsHardToken.Checked = OriginalBLL.IsHardToken;
                cmbHardTokenKind.SelectedIndex = OriginalBLL.HardTokenKind;
                txtTokenPass.Text = OriginalBLL.TokenPass;
                txtTokenSerialNumber.Text = OriginalBLL.TokenSerialNumber;
                txtPublicKeyPath.Text = OriginalBLL.PublicKeyPath;
                txtPrivateKeyPath.Text = OriginalBLL.PrivateKeyPath;
            }
        }
        #endregion
        #region AfterStablished
        /// <summary>
        /// Checks fields in a fixed order and stops at the first failure: person kind, memory id
        /// and economic code first, then either the token fields or the key paths depending on the
        /// checkbox. A failure shows a modal message and returns false. Whitespace-only input
        /// counts as empty, but the untrimmed text is what gets stored.
        /// </summary>
        private bool Save()
        {
            if (cmbCustomerKind.SelectedIndex < 0)
            {
                string message = "نوع شخص را مشخص کنید";
                ShopAcc._00Settings.SettingForms.FrmMessageOk frm = new ShopAcc._00Settings.SettingForms.FrmMessageOk();
                frm.message = message;
                frm.caption = "خطای ذخیره اطلاعات";
                frm.font = softFont;
                frm.iconText = "times-circle";
                frm.iconColor = Color.Red;
                frm.Width = 480;
                frm.Height = 200;
                SettingsBLL.CommonSetting.FormSetting(frm);
                frm.ShowDialog();
                return false;
            }
            if (txtMemoryId.Text.Trim() == "")
            {
                string message = "حافظه مالیاتی خود را وارد کنید";
                ShopAcc._00Settings.SettingForms.FrmMessageOk frm = new ShopAcc._00Settings.SettingForms.FrmMessageOk();
                frm.message = message;
                frm.caption = "خطای ذخیره اطلاعات";
                frm.font = softFont;
                frm.iconText = "times-circle";
                frm.iconColor = Color.Red;
                frm.Width = 480;
                frm.Height = 200;
                SettingsBLL.CommonSetting.FormSetting(frm);
                frm.ShowDialog();
                return false;
            }
            if (txtEconomicCode.Text.Trim() == "")
            {
                string message = "کد اقتصادی دارایی  خود را وارد کنید";
                ShopAcc._00Settings.SettingForms.FrmMessageOk frm = new ShopAcc._00Settings.SettingForms.FrmMessageOk();
                frm.message = message;
                frm.caption = "خطای ذخیره اطلاعات";
                frm.font = softFont;
                frm.iconText = "times-circle";
                frm.iconColor = Color.Red;
                frm.Width = 480;
                frm.Height = 200;
                SettingsBLL.CommonSetting.FormSetting(frm);
                frm.ShowDialog();
                return false;
            }

            if (chkIsHardToken.Checked)
            {
                if (cmbHardTokenKind.SelectedIndex < 0)
                {
                    string message = "مدل توکن را انتخاب کنید";
                    ShopAcc._00Settings.SettingForms.FrmMessageOk frm = new ShopAcc._00Settings.SettingForms.FrmMessageOk();
                    frm.message = message;
                    frm.caption = "خطای ذخیره اطلاعات";
                    frm.font = softFont;
                    frm.iconText = "times-circle";
                    frm.iconColor = Color.Red;
                    frm.Width = 480;
                    frm.Height = 200;
                    SettingsBLL.CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return false;
                }
                if (txtTokenPass.Text.Trim() == "")
                {
                    string message = "رمز توکن را وارد کنید";
                    ShopAcc._00Settings.SettingForms.FrmMessageOk frm = new ShopAcc._00Settings.SettingForms.FrmMessageOk();
                    frm.message = message;
                    frm.caption = "خطای ذخیره اطلاعات";
                    frm.font = softFont;
                    frm.iconText = "times-circle";
                    frm.iconColor = Color.Red;
                    frm.Width = 480;
                    frm.Height = 200;
                    SettingsBLL.CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return false;
                }
                if (txtTokenSerialNumber.Text.Trim() == "")
                {
                    string message = "سریال توکن را وارد کنید";
                    ShopAcc._00Settings.SettingForms.FrmMessageOk frm = new ShopAcc._00Settings.SettingForms.FrmMessageOk();
                    frm.message = message;
                    frm.caption = "خطای ذخیره اطلاعات";
                    frm.font = softFont;
                    frm.iconText = "times-circle";
                    frm.iconColor = Color.Red;
                    frm.Width = 480;
                    frm.Height = 200;
                    SettingsBLL.CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return false;
                }
            }
            else
            {
                if (txtPublicKeyPath.Text.Trim() == "")
                {
                    string message = "مسیر فایل کلید عمومی را انتخاب کنید";
                    ShopAcc._00Settings.SettingForms.FrmMessageOk frm = new ShopAcc._00Settings.SettingForms.FrmMessageOk();
                    frm.message = message;
                    frm.caption = "خطای ذخیره اطلاعات";
                    frm.font = softFont;
                    frm.iconText = "times-circle";
                    frm.iconColor = Color.Red;
                    frm.Width = 480;
                    frm.Height = 200;
                    SettingsBLL.CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return false;
                }
                if (txtPrivateKeyPath.Text.Trim() == "")
                {
                    string message = "مسیر فایل کلید خصوصی را انتخاب کنید";
                    ShopAcc._00Settings.SettingForms.FrmMessageOk frm = new ShopAcc._00Settings.SettingForms.FrmMessageOk();
                    frm.message = message;
                    frm.caption = "خطای ذخیره اطلاعات";
                    frm.font = softFont;
                    frm.iconText = "times-circle";
                    frm.iconColor = Color.Red;
                    frm.Width = 480;
                    frm.Height = 200;
                    SettingsBLL.CommonSetting.FormSetting(frm);
                    frm.ShowDialog();
                    return false;
                }
            }

            // In practice this is already non-null, because both the field initializer and Load's
            // catch assign an instance.
            if (OriginalBLL == null)
                OriginalBLL = new TaxInfoBLL();
            // Every field is copied, including those of the mode not selected, so values from the
            // inactive mode are stored as they stand.
            OriginalBLL.CustomerKind = cmbCustomerKind.SelectedIndex;
            OriginalBLL.MemoryId = txtMemoryId.Text;
            OriginalBLL.EconomicCode = txtEconomicCode.Text;
            OriginalBLL.IsHardToken = chkIsHardToken.Checked;
            OriginalBLL.HardTokenKind = cmbHardTokenKind.SelectedIndex;
            OriginalBLL.TokenPass = txtTokenPass.Text;
            OriginalBLL.TokenSerialNumber = txtTokenSerialNumber.Text;
            OriginalBLL.PublicKeyPath = txtPublicKeyPath.Text;
            OriginalBLL.PrivateKeyPath = txtPrivateKeyPath.Text;
            // Insert is called whether or not a record was loaded, and Save reports success as
            // soon as it returns.
            TaxInfoBLL.Insert(ConnectionString, OriginalBLL);
            return true;
        }

        /// <summary>
        /// The confirmation appears only when Save returns true. Validation failures have already
        /// shown their own message.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                string message = "اطلاعات با موفقیت ثبت شد";
                ShopAcc._00Settings.SettingForms.FrmMessageOk frm = new ShopAcc._00Settings.SettingForms.FrmMessageOk();
                frm.message = message;
                frm.caption = "ذخیره موفق";
                frm.font = softFont;
                frm.iconText = "info-circle";
                frm.iconColor = Color.Blue;
                frm.Width = 480;
                frm.Height = 200;
                SettingsBLL.CommonSetting.FormSetting(frm);
                frm.ShowDialog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region ButtonStyle
        /// <summary>
        /// Hover and leave reapply the color and font, then resize both panels, because an
        /// auto-sized label can change width when its font is reassigned.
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
        #endregion

        #region TextBoxStyle
        /// <summary>
        /// Acts only on Return. Kind picks the cast of sender: 1 TextBox, 2 ComboBox, 3 CheckBox, 4
        /// RadioButton. Focus then moves forward through tab stops, including nested controls, and
        /// wraps past the last one.
        /// </summary>
        private void Next(object sender, KeyEventArgs e, int Kind)
        {
            if (e.KeyCode == Keys.Return)
            {
                switch (Kind)
                {
                    case 1:
                        this.SelectNextControl((TextBox)sender, true, true, true, true);
                        break;
                    case 2:
                        this.SelectNextControl((ComboBox)sender, true, true, true, true);
                        break;
                    case 3:
                        this.SelectNextControl((CheckBox)sender, true, true, true, true);
                        break;
                    case 4:
                        this.SelectNextControl((RadioButton)sender, true, true, true, true);
                        break;
                }
            }
        }

        private void text_Enter(object sender, EventArgs e)
        {
            Telerik.WinControls.UI.RadTextBox txt = (Telerik.WinControls.UI.RadTextBox)sender;
            txt.BackColor = enterBackColor;
        }

        private void text_Leave(object sender, EventArgs e)
        {
            Telerik.WinControls.UI.RadTextBox txt = (Telerik.WinControls.UI.RadTextBox)sender;
            txt.BackColor = leaveBackColor;
        }

        /// <summary>
        /// Uses ActiveControl instead of sender and passes wrap as false, so Return on the last tab
        /// stop leaves focus where it is.
        /// </summary>
        private void text_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, false);
            }
        }

        /// <summary>
        /// Reapplies the form's ThemeName to the text box on every paint, so the box follows
        /// whatever theme the form currently has.
        /// </summary>
        private void txt_Paint(object sender, PaintEventArgs e)
        {
            Telerik.WinControls.UI.RadTextBox txt = (Telerik.WinControls.UI.RadTextBox)sender;
            txt.ThemeName = ThemeName;
        }
        #endregion

        #region ComboeboxStyle
        /// <summary>
        /// The combo and checkbox handlers use fixed highlight colors instead of the configurable
        /// enter and leave fields. On leave, the checkbox goes back to the form's own BackColor.
        /// </summary>
        private void cmb_Enter(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            cmb.BackColor = System.Drawing.Color.LightBlue;
        }

        private void cmb_Leave(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            cmb.BackColor = System.Drawing.Color.White;
        }

        private void cmb_KeyDown(object sender, KeyEventArgs e)
        {
            Next(sender, e, 2);
        }
        #endregion

        #region CheckBoxStyle
        private void chk_Enter(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            chk.BackColor = System.Drawing.Color.LightBlue;
        }

        private void chk_Leave(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            chk.BackColor = this.BackColor;
        }

        private void chk_KeyDown(object sender, KeyEventArgs e)
        {
            Next(sender, e, 3);
        }
        #endregion

        /// <summary>
        /// Order matters here. Captions and icons are set first; SetIcons attaches the checkbox
        /// handler; then the mode is forced; and only after that is the stored record loaded.
        /// </summary>
        private void FrmTaxInfo_Load(object sender, EventArgs e)
        {
            #region ColorSetting
            fontColor = FontColorSettingModel.GetFontColor();
            #endregion

            SetButtons();
            SetIcons();

            // The designer leaves the box unchecked, so this assignment fires the handler and puts
            // the form in hard-token mode before any record is read.
            chkIsHardToken.Checked = true;

            try
            {
                // Indexing [0] on an empty list throws, and so can LoadData. Either way the catch
                // leaves a fresh record, and the form opens blank in hard-token mode.
                OriginalBLL = TaxInfoBLL.GetList(ConnectionString)[0];
                LoadData();
            }
            catch
            {
                OriginalBLL = new TaxInfoBLL();
            }
        }
    }
}
