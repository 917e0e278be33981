/*
 * Edits one commodity subgroup: a title and, when customer module 2 is present, a kitchen. Load
 * first decides from the customer modules whether the kitchen row is shown and sets IsRes. It then
 * sets button captions, shortcut keys and permissions, sizes the icon buttons, and loads an
 * existing record when Id is nonzero. OK checks the title, copies the fields into OriginalBLL and
 * passes it to CommoditySubGroupBLL.Insert; a nonzero result closes the form with DialogResult.OK.
 * Callers set ConnectionString, Id, groupId, IsAdmin and lstUserAllow before showing the form,
 * because Load reads them.
 */
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using AlriLio.RegData;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
namespace ShopAcc._02Definition.DefinitionForms
{
    public partial class FrmComSubGroup : RadForm
    {
        #region Fields
        /// <summary>
        /// Starts as a fresh instance for a new record; FillBox replaces it with the stored row,
        /// and Save overwrites its fields just before Insert.
        /// </summary>
        CommoditySubGroupBLL OriginalBLL = new CommoditySubGroupBLL();
        /// <summary>
        /// Read by the hover, leave, enter and leave handlers; nothing in this class assigns them,
        /// so they stay at the default Color unless the caller sets them.
        /// </summary>
        public Color iconColor, iconHoverColor,  enterBackColor, leaveBackColor, enterForeColor, leaveForeColor;
        FontColorSettingModel fontColor = new FontColorSettingModel();
        #endregion

        #region public variables
        public string ConnectionString = "";
        public string HowSave = "";
        public int UserId = 5;
        public bool IsAdmin = false;
        /// <summary>
        /// Zero means a new subgroup: FillBox loads nothing and Save sends ID 0.
        /// </summary>
        public int Id = 0;
        /// <summary>
        /// Written to CommodityGroupID on every save.
        /// </summary>
        public int groupId = 0;
        /// <summary>
        /// Consulted only when IsAdmin is false; each entry's ButtonsId grants one action.
        /// </summary>
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        int labelHeigth = FontColorSettingModel.IconLabelHeigth();
        Font softFont = FontColorSettingModel.SoftFont();
        Font iconFont = FontColorSettingModel.IconFont();
        Font textFont = FontColorSettingModel.IconTextFont();
        /// <summary>
        /// Set only in Load when module 2 exists; it decides whether the kitchen is loaded into the
        /// combo and saved, otherwise KitchenID is saved as 0.
        /// </summary>
        bool IsRes = false;
        #endregion

        public FrmComSubGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both actions start disabled and only ButtonsId 6 (save) or 7 (cancel) re-enables them,
        /// so an empty list leaves the form with neither button nor menu shortcut usable; duplicate
        /// ids are harmless.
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
                    //تعریف گروه کالا
                    case 1:
                        break;
                    //مشاهده لیست گروه کالا
                    case 2:
                        break;
                    //تعریف زیرگروه کالا
                    case 3:
                        break;
                    //مشاهده لیست زیرگروه
                    case 4:
                        break;
                    //تعریف کالا
                    case 5:
                        break;
                    //ذخیره اطلاعات
                    case 6:
                        btnOk.Enabled = true;
                        tsOk.Enabled = true;
                        break;
                    //انصراف از ادامه عملیات
                    case 7:
                        btnCancel.Enabled = true;
                        tsCancel.Enabled = true;
                        break;
                    //مشاهده قیمت خرید
                    case 8:
                        break;
                    //مشاهده قیمت فروش
                    case 9:
                        break;
                    //تعریف قیمت فروش
                    case 10:
                        break;
                    //تعریف بارکد
                    case 11:
                        break;
                    //ویرایش کالا
                    case 12:
                        break;
                }
            }
        }

        private void SetButtons()
        {
            List<ControlsTableBLL> lstControl = new List<ControlsTableBLL>();
            lstControl = ControlsTableBLL.GetList(ConnectionString);
            List<ShortcutModel> lstShortcut = new List<ShortcutModel>();
            lstShortcut = ShortcutModel.GetShortcut();
            
            // If either list has no entry named btnOk or btnCancel, Find returns null and reading
            // Caption or Shortcut throws.
            lblOk.Text = lstControl.Find(x => x.Name == "btnOk").Caption;
            lblOkShortcut.Text = lstShortcut.Find(x => x.Name == "btnOk").ShortcutCaption;
            lblCancel.Text = lstControl.Find(x => x.Name == "btnCancel").Caption;
            lblCancelShortcut.Text = lstShortcut.Find(x => x.Name == "btnCancel").ShortcutCaption;

            // Replaces the F2 and F10 keys set in the designer. The Click handlers are attached
            // here rather than in the designer, so calling SetButtons a second time would run save
            // twice per shortcut.
            tsOk.ShortcutKeys = lstShortcut.Find(x => x.Name == "btnOk").Shortcut;
            tsCancel.ShortcutKeys = lstShortcut.Find(x => x.Name == "btnCancel").Shortcut;
            tsOk.Click += new EventHandler(btnOk_Click);
            tsCancel.Click += new EventHandler(btnCancel_Click);

            btnOk.Text = IconText.icOk;
            btnCancel.Text = IconText.icClose;
            // Runs after the captions so its disabling is the final state of the buttons.
            if (!IsAdmin) SetUserAllow();
        }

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

            this.txtName.Font = softFont;
            this.cmbKitchens.Font = softFont;
            // The icon labels auto-size, so the panels follow their width; with designer sizes the
            // bar height is 72 + 21 + 21 = 114.
            pnlOk.Width = btnOk.Width;
            pnlCancel.Width = btnCancel.Width;
            pnlEditButton.Height = btnOk.Height + lblOk.Height + lblOkShortcut.Height;
        }
        private void FillKitchens()
        {
            List<KitchensBLL> lstKitchens = new List<KitchensBLL>();
            lstKitchens = KitchensBLL.GetList(ConnectionString);
            // ValueMember is set before DataSource so SelectedValue returns the kitchen ID rather
            // than the whole item.
            cmbKitchens.ValueMember = "ID";
            cmbKitchens.DisplayMember = "Name";
            cmbKitchens.DataSource = lstKitchens;
        }

        private void FillBox()
        {
            if (Id != 0)
            {
                // Indexing [0] throws when no row matches Id.
                OriginalBLL = CommoditySubGroupBLL.GetList(ConnectionString, Id ,0)[0];
                txtName.Text = OriginalBLL.Name;
                // The kitchen is assigned only when the combo was filled in Load.
                if (IsRes)
                {
                    cmbKitchens.SelectedValue = OriginalBLL.KitchenID;   
                }
            }
        }

        private int Save()
        {
            // Insert receives the record for both new and existing subgroups, with Id carrying the
            // existing key.
            OriginalBLL.ID = Id;
            OriginalBLL.CommodityGroupID = groupId;
            OriginalBLL.Name = txtName.Text;
            if (IsRes)
                OriginalBLL.KitchenID = Convert.ToInt32(cmbKitchens.SelectedValue);
            else
                OriginalBLL.KitchenID = 0;
            return CommoditySubGroupBLL.Insert(ConnectionString, OriginalBLL);
        }

        #region Events
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Whitespace-only titles are rejected too; the return skips saving.
            if (txtName.Text.Trim() == "")
            {
                string message = "عنوان زیرگروه نمی تواند خالی باشد";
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
                return;
            }
            // On a zero result the form stays open; setting DialogResult closes a modal form.
            if (Save() != 0)
            this.DialogResult = DialogResult.OK;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btn_MouseHover(object sender, EventArgs e)
        {
            // Wired only to btnOk and btnCancel, which are Labels; resetting the font and widths
            // keeps each panel as wide as its auto-sized label.
            Label lbl = (Label)sender;
            lbl.ForeColor = iconHoverColor;
            lbl.Font = iconFont;
            pnlOk.Width = btnOk.Width;
            pnlCancel.Width = btnCancel.Width;
        }
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.ForeColor = iconColor;
            lbl.Font = iconFont;
            pnlOk.Width = btnOk.Width;
            pnlCancel.Width = btnCancel.Width;
        }

        /// <summary>
        /// Kind names the sender's type: 1 TextBox, 2 ComboBox, 3 CheckBox, 4 RadioButton; any
        /// other key or kind does nothing, and here focus wraps past the last control.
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
            RadTextBox txt = (RadTextBox)sender;
            txt.BackColor = enterBackColor;
        }
        private void text_Leave(object sender, EventArgs e)
        {
            RadTextBox txt = (RadTextBox)sender;
            txt.BackColor = leaveBackColor;
        }
        private void text_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Moves focus forward among tab stops without wrapping, so on the last control
                // focus stays where it is.
                this.SelectNextControl(this.ActiveControl, true, true, true, false);
            }
        }
        private void txt_Paint(object sender, PaintEventArgs e)
        {
            RadTextBox txt = (RadTextBox)sender;
            // Reapplies the form's theme on every paint so the text box matches it.
            txt.ThemeName = this.ThemeName;
        }
        #endregion

        private void FrmComSubGroup_Load(object sender, EventArgs e)
        {
            // The module check must come before FillKitchens and FillBox, which depend on IsRes
            // and the combo's data. If CustomerModels is null or empty, neither branch runs: the
            // height is unchanged, the kitchen row keeps its designer visibility with an empty
            // combo, and IsRes stays false.
            CustomersBLL customerModelsBLL = new CustomersBLL();
            customerModelsBLL = CustomersBLL.Get();
            if (customerModelsBLL.CustomerModels != null)
            {
                if (customerModelsBLL.CustomerModels.Count != 0)
                {
                    if (customerModelsBLL.CustomerModels.Find(x => x.ModolsID == 2) != null)
                    {
                        FillKitchens();
                        this.Height = 240;
                        pnlKitchen.Visible = true;
                        IsRes = true;
                    }
                    else
                    {
                        this.Height = 200;
                        pnlKitchen.Visible = false;
                    }
                }
            }
            fontColor = FontColorSettingModel.GetFontColor();
            // SetButtons sets the icon text before SetIcons applies fonts and reads the resulting
            // widths; FillBox runs last, once IsRes and the combo data are settled.
            SetButtons();
            SetIcons();
            FillBox();
        }
       
    }
}
