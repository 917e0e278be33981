/*
 * Lets the user choose up to three installed printers and edit the header and footer text for
 * printed receipts, then stores them through FishPrinterModel. The Load handler sets everything up
 * in a fixed order: it reads the font and color settings, fills the button captions, shortcuts,
 * glyphs and click handlers from the controls and shortcut tables, applies fonts, colors and
 * sizes, and finally fills the fields from the stored model. The icon labels and the context-menu
 * items share the same save and close handlers. Unless IsAdmin is set, both actions start disabled
 * and are enabled only by entries in lstUserAllow.
 */
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingForms
{
    public partial class FrmFishPrinterSetting :  Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Set by the caller before the form loads; SetIcons gives iconColor to the icon labels and
        /// the two leave colors to the printer combo boxes.
        /// </summary>
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;

        FontColorSettingModel fontColor = new FontColorSettingModel();
        /// <summary>
        /// Must be set before the form loads, because SetButtons reads the controls table with it.
        /// </summary>
        public string ConnectionString = "";
        public int UserId = 0;
        public bool IsAdmin = false;
        /// <summary>
        /// Read only when IsAdmin is false.
        /// </summary>
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        /// <summary>
        /// These initializers run when the form is constructed, so the fonts and label height are
        /// fixed before Load runs.
        /// </summary>
        private int labelHeigth = FontColorSettingModel.IconLabelHeigth();
        private Font softFont = FontColorSettingModel.SoftFont();
        private Font iconFont = FontColorSettingModel.IconFont();
        private Font textFont = FontColorSettingModel.IconTextFont();

        public FrmFishPrinterSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disables both actions first, then turns on those the user's permissions allow: ButtonsId
        /// 6 enables save, 7 enables cancel, and other ids change nothing here. An empty list
        /// leaves both disabled, and duplicate ids are harmless.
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
        /// Every Find here needs a matching entry for each button name. Without one it returns
        /// null, and reading Caption, ShortcutCaption or Shortcut then throws.
        /// </summary>
        private void SetButtons()
        {
            List<ControlsTableBLL> lstControls = new List<ControlsTableBLL>();
            lstControls = ControlsTableBLL.GetList(ConnectionString);

            List<ShortcutModel> lstModel = new List<ShortcutModel>();
            lstModel = ShortcutModel.GetShortcut();

            lblOk.Text = lstControls.Find(x => x.Name == btnOk.Name).Caption;
            lblOkShortcut.Text = lstModel.Find(x => x.Name == btnOk.Name).ShortcutCaption;

            lblCancel.Text = lstControls.Find(x => x.Name == btnCancel.Name).Caption;
            lblCancelShortcut.Text = lstModel.Find(x => x.Name == btnCancel.Name).ShortcutCaption;


            tsOk.ShortcutKeys = lstModel.Find(x => x.Name == btnOk.Name).Shortcut;
            tsCancel.ShortcutKeys = lstModel.Find(x => x.Name == btnCancel.Name).Shortcut;

            // The designer attaches no click handlers, so the buttons do nothing until this runs.
            // Running it a second time would attach them again, and one click would then save
            // twice.
            btnOk.Click += new System.EventHandler(this.btnOk_Click);
            btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            tsOk.Click += new System.EventHandler(this.btnOk_Click);
            tsCancel.Click += new System.EventHandler(this.btnCancel_Click);

            // Replaces the designer's placeholder text with the icon glyphs. SetIcons sizes the
            // panels from the resulting label widths.
            btnOk.Text = IconText.icOk;
            btnCancel.Text = IconText.icClose;

            if (!IsAdmin)
                SetUserAllow();

        }

        /// <summary>
        /// Applies fonts, colors and sizes. It runs after SetButtons because the auto-sized icon
        /// labels only reach their final width once they hold their glyph text.
        /// </summary>
        private void SetIcons()
        {
            //buttons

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


            cmbFishPrinter.Font = softFont;
            cmbFishPrinter2.Font = softFont;
            cmbFishPrinter3.Font = softFont;
            txtFishUpText.Font = softFont;
            txtFishBottomText.Font = softFont;



            cmbFishPrinter.BackColor = leaveBackColor;
            cmbFishPrinter.ForeColor = leaveForeColor;

            cmbFishPrinter2.BackColor = leaveBackColor;
            cmbFishPrinter2.ForeColor = leaveForeColor;


            cmbFishPrinter3.BackColor = leaveBackColor;
            cmbFishPrinter3.ForeColor = leaveForeColor;


            // Font and theme are reapplied on every repaint of the two text boxes.
            txtFishUpText.Paint += new PaintEventHandler(txt_Paint);
            txtFishBottomText.Paint += new PaintEventHandler(txt_Paint);


            // Each button panel shrinks to its icon's width. The bottom bar is the icon height
            // plus two caption labels; for example, a 57-pixel icon with 21-pixel labels gives 99.
            pnlOk.Width = btnOk.Width;
            pnlCancel.Width = btnCancel.Width;
            pnlEditButton.Height = btnOk.Height + lblOk.Height + lblOkShortcut.Height;
        }

        /// <summary>
        /// Shows a modal confirmation that blocks until the user closes it.
        /// </summary>
        private void SaveMassage()
        {
            string message = "تغییرات با موفقیت ذخیره شد";
            FrmMessageOk frm = new FrmMessageOk();
            frm.message = message;
            frm.caption = "ذخیره موفق";
            frm.font = softFont;
            frm.iconText = "info-circle";
            frm.iconColor = Color.Blue;
            frm.Width = 480;
            frm.Height = 200;
            CommonSetting.FormSetting(frm);
            frm.ShowDialog();
        }

        /// <summary>
        /// Appends every installed printer name without clearing first, so calling it twice on one
        /// combo box lists each printer twice.
        /// </summary>
        private void FillPrinters(ComboBox cmb)
        {
            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                cmb.Items.Add(printer);
        }

        /// <summary>
        /// Each Fill helper binds a list loaded with ConnectionString: the combo box shows Name and
        /// returns the named id field as its value.
        /// </summary>
        private void FillCash(ComboBox cmb)
        {
            List<CashBLL> lstCash = new List<CashBLL>();
            lstCash = CashBLL.GetList(ConnectionString);
            cmb.ValueMember = "TafsiliID";
            cmb.DisplayMember = "Name";
            cmb.DataSource = lstCash;
        }

        private void FillPos(ComboBox cmb)
        {
            List<PosBLL> lstPos = new List<PosBLL>();
            lstPos = PosBLL.GetList(ConnectionString);
            cmb.ValueMember = "ID";
            cmb.DisplayMember = "Name";
            cmb.DataSource = lstPos;
        }
        private void FillPersons(ComboBox cmb)
        {
            List<ShopAcc._02Definition.DefinitionBLL.PersonsBLL> lstPersons = new List<ShopAcc._02Definition.DefinitionBLL.PersonsBLL>();
            lstPersons = ShopAcc._02Definition.DefinitionBLL.PersonsBLL.GetList(ConnectionString);
            cmb.ValueMember = "TafsiliID";
            cmb.DisplayMember = "Name";
            cmb.DataSource = lstPersons;
        }

        private void FillAnbar(ComboBox cmb)
        {
            List<AnbarBLL> lstAnbar = new List<AnbarBLL>();
            lstAnbar = ShopAcc._02Definition.DefinitionBLL.AnbarBLL.GetList(ConnectionString);
            cmb.ValueMember = "TafsiliID";
            cmb.DisplayMember = "Name";
            cmb.DataSource = lstAnbar;
        }

        private void FillProjectCenter(ComboBox cmb)
        {
            List<ProjectCentersBLL> lstProjectCenter = new List<ProjectCentersBLL>();
            lstProjectCenter = ProjectCentersBLL.GetList(ConnectionString);
            cmb.ValueMember = "ID";
            cmb.DisplayMember = "Name";
            cmb.DataSource = lstProjectCenter;
        }

        /// <summary>
        /// With DropDownList combo boxes, Text is the selected printer name, or empty when nothing
        /// is selected.
        /// </summary>
        private void SaveFishPrinter()
        {
            FishPrinterModel model = new FishPrinterModel();
            model.Name = cmbFishPrinter.Text;
            model.Name2 = cmbFishPrinter2.Text;
            model.Name3 = cmbFishPrinter3.Text;
            model.UpText = txtFishUpText.Text;
            model.BottomText = txtFishBottomText.Text;
            FishPrinterModel.Set(model);
        }

        /// <summary>
        /// The printer lists are filled before the stored names are assigned. A DropDownList combo
        /// box selects only an item whose text matches, so a saved printer that is no longer
        /// installed leaves no selection and would be saved back as empty.
        /// </summary>
        private void FillBox()
        {
            FillPrinters(cmbFishPrinter);
            FillPrinters(cmbFishPrinter2);
            FillPrinters(cmbFishPrinter3);

            FishPrinterModel model = new FishPrinterModel();
            model = FishPrinterModel.Get();
            // With no stored model, all fields keep their empty defaults.
            if (model != null)
            {
                cmbFishPrinter.Text = model.Name;
                cmbFishPrinter2.Text = model.Name2;
                cmbFishPrinter3.Text = model.Name3;
                txtFishUpText.Text = model.UpText;
                txtFishBottomText.Text = model.BottomText;
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the settings, then confirms with a dialog. The form stays open afterwards.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            SaveFishPrinter();
            SaveMassage();
        }

        /// <summary>
        /// Shared by both text boxes; the sender is cast to RadTextBox, so only RadTextBox controls
        /// may use this handler.
        /// </summary>
        private void txt_Paint(object sender, PaintEventArgs e)
        {
            Telerik.WinControls.UI.RadTextBox txt = (Telerik.WinControls.UI.RadTextBox)sender;
            txt.Font = softFont;
            txt.ThemeName = this.ThemeName;

        }

        /// <summary>
        /// The order matters: captions and glyphs are set before sizing, and the fields are filled
        /// last.
        /// </summary>
        private void FrmFishPrinterSetting_Load(object sender, EventArgs e)
        {
            fontColor = FontColorSettingModel.GetFontColor();
            SetButtons();
            SetIcons();
            FillBox();
        }



    }
}
