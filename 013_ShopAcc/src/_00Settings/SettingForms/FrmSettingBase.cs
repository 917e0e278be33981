/*
 * Builds the shared frame of the setting forms: a scrolling panel of rows above a bottom bar with
 * save and cancel buttons, and a context menu that offers the same two commands. A subclass adds
 * rows with AddRow or AddList. Each row pairs a control with a property name, and ShowModel and
 * TakeModel use reflection to copy values by that name between the controls and any model object.
 * EditButtons owns the bar: the constructor lays it out, and on Load it gets its captions,
 * shortcuts, handlers and permissions, then SetIcons sizes it and FillBox lets the subclass fill
 * combos and show stored values.
 */
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingForms
{
    /// <summary>
    /// What the setting forms share, done as FrmFishPrinterSetting does it: the opener's contract, the
    /// save and close buttons (captions and shortcuts from ControlsTable and ShortcutModel, permissions
    /// from lstUserAllow), the message after saving and the combos of the definitions. Each form adds
    /// rows (a caption and its control, named after the model property it shows); FillBox shows the
    /// stored model in them and Save writes them back through the model's own Set.
    /// </summary>
    public class FrmSettingBase : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Of these colours, SetIcons reads only iconColor, leaveBackColor and leaveForeColor,
        /// during Load, so the opener has to set them before showing the form. Until then they are
        /// Color.Empty.
        /// </summary>
        public Color iconColor;
        public Color iconHoverColor;
        public Color enterBackColor;
        public Color leaveBackColor;
        public Color enterForeColor;
        public Color leaveForeColor;
        /// <summary>
        /// Load reads this for the button captions, and the Fill helpers read it for their lists,
        /// so it must be set before the form is shown.
        /// </summary>
        public string ConnectionString = "";
        public int UserId = 0;
        /// <summary>
        /// When true, SetUserAllow is skipped and both commands stay enabled; otherwise only the
        /// entries in lstUserAllow enable them.
        /// </summary>
        public bool IsAdmin = false;
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();
        public ContextMenuStrip contextMenuStrip1 = new ContextMenuStrip();

        /// <summary>
        /// These labels act as the icon buttons. Their Names are the keys that SetButtons looks up
        /// in the ControlsTable and ShortcutModel lists.
        /// </summary>
        protected Label btnOk = new Label(), btnCancel = new Label();
        protected Label lblOk = new Label(), lblOkShortcut = new Label(), lblCancel = new Label(), lblCancelShortcut = new Label();
        protected Panel pnlEditButton = new Panel(), pnlOk = new Panel(), pnlCancel = new Panel();
        protected ToolStripMenuItem tsOk = new ToolStripMenuItem("ذخیره"), tsCancel = new ToolStripMenuItem("انصراف");
        protected Panel gbSetting = new Panel { AutoScroll = true };
        protected Font softFont = FontColorSettingModel.SoftFont();
        protected Font iconFont = FontColorSettingModel.IconFont();
        protected Font textFont = FontColorSettingModel.IconTextFont();
        /// <summary>
        /// Height that SetIcons gives each caption and shortcut label, and so part of the bar
        /// height.
        /// </summary>
        protected int labelHeigth = FontColorSettingModel.IconLabelHeigth();
        /// <summary>The rows' controls with the model property each shows.</summary>
        List<KeyValuePair<Control, string>> rows = new List<KeyValuePair<Control, string>>();
        readonly EditButtons buttons;

        public FrmSettingBase()
        {
            Font = new Font("IRANSansFaNum", 11.25F);
            RightToLeft = RightToLeft.Yes;
            ClientSize = new Size(760, 560);
            btnOk.Name = "btnOk";
            btnCancel.Name = "btnCancel";
            buttons = new EditButtons(btnOk, btnCancel, lblOk, lblOkShortcut, lblCancel, lblCancelShortcut, tsOk, tsCancel, pnlEditButton, pnlOk, pnlCancel);
            buttons.Layout();
            // This starting width lasts only until SetIcons sets each panel to its button's width.
            pnlOk.Width = pnlCancel.Width = 87;
            // Defaults only: SetButtons replaces both shortcuts with the ShortcutModel values on
            // Load.
            tsOk.ShortcutKeys = Keys.F2;
            tsCancel.ShortcutKeys = Keys.F10;
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { tsOk, tsCancel });
            ContextMenuStrip = contextMenuStrip1;
            gbSetting.Dock = DockStyle.Fill;
            gbSetting.Padding = new Padding(8, 12, 8, 8);
            // The Fill panel is added before the Bottom bar, so the bar sits later in the
            // collection and WinForms docks it first. The rows then fill only the space above the
            // bar; in the reverse order they would run under it.
            Controls.Add(gbSetting);
            Controls.Add(pnlEditButton);
            Load += new EventHandler(FrmSettingBase_Load);
        }

        /// <summary>A row of the group box: the caption at the right, its control beside it; rows stack in the order added.</summary>
        protected T AddRow<T>(string caption, T control, string property) where T : Control
        {
            Panel row = new Panel { Dock = DockStyle.Top, Height = 36 };
            control.Dock = DockStyle.Right;
            control.Width = control is CheckBox ? 460 : 260;
            // A name set by the caller is kept. Otherwise the type prefix is joined to the
            // property name, so a new ComboBox for property Shop becomes "cmbShop".
            if (control.Name == "") control.Name = (control is CheckBox ? "chk" : control is ComboBox ? "cmb" : control is NumericUpDown ? "num" : "txt") + property;
            row.Controls.Add(control);
            // A CheckBox carries its own caption, which is why it gets the wider 460 width and no
            // separate label.
            if (!(control is CheckBox))
                row.Controls.Add(new Label { Text = caption, Dock = DockStyle.Right, Width = 220, TextAlign = ContentAlignment.MiddleRight });
            else
                control.Text = caption;
            gbSetting.Controls.Add(row);
            // BringToFront moves the newest row to the front, so it docks last and lands below the
            // earlier rows. This keeps the rows in the order they were added, top to bottom.
            row.BringToFront();
            // With the default Minimum of 0 and no decimal places, ShowModel can only put whole
            // values from 0 to 100000 here. A stored value outside that range makes the Value
            // setter throw.
            if (control is NumericUpDown) (control as NumericUpDown).Maximum = 100000;
            rows.Add(new KeyValuePair<Control, string>(control, property));
            return control;
        }

        /// <summary>A row whose combo lets only its items be picked: the fixed items given, or the list FillBox puts in it.</summary>
        protected ComboBox AddList(string caption, string property, params object[] items)
        {
            ComboBox cmb = AddRow(caption, new ComboBox(), property);
            cmb.Items.AddRange(items);
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            return cmb;
        }

        /// <summary>The stored values in the rows. A combo filled from a list takes the value, one of fixed items its index.</summary>
        protected void ShowModel(object model)
        {
            foreach (var row in rows)
            {
                // The property is found by the name given to AddRow, so that name must match a
                // public property of the model's type exactly.
                object value = model.GetType().GetProperty(row.Value).GetValue(model);
                // The checks run in order. A bool goes to a CheckBox. A NumericUpDown gets the
                // value as a decimal. A combo bound by Fill selects by its ValueMember. A
                // fixed-item combo with an int picks by index, so 2 selects the third item.
                // Anything else, such as a printer name, becomes the control's Text.
                if (row.Key is CheckBox) ((CheckBox)row.Key).Checked = (bool)value;
                else if (row.Key is NumericUpDown) ((NumericUpDown)row.Key).Value = Convert.ToDecimal(value);
                else if (row.Key is ComboBox && ((ComboBox)row.Key).DataSource != null) ((ComboBox)row.Key).SelectedValue = value;
                else if (row.Key is ComboBox && value is int) ((ComboBox)row.Key).SelectedIndex = (int)value;
                else row.Key.Text = Convert.ToString(value);
            }
        }

        /// <summary>The rows' values into the model, as ShowModel reads them.</summary>
        protected void TakeModel(object model)
        {
            foreach (var row in rows)
            {
                var property = model.GetType().GetProperty(row.Value);
                object value;
                // This mirrors ShowModel. A NumericUpDown's decimal is converted to the property's
                // type, so 12 becomes int 12 for an int property. A bound combo's SelectedValue
                // becomes an int. A fixed combo gives its index when the property is an int, and
                // otherwise its Text.
                if (row.Key is CheckBox) value = ((CheckBox)row.Key).Checked;
                else if (row.Key is NumericUpDown) value = Convert.ChangeType(((NumericUpDown)row.Key).Value, property.PropertyType);
                else if (row.Key is ComboBox && ((ComboBox)row.Key).DataSource != null) value = Convert.ToInt32(((ComboBox)row.Key).SelectedValue);
                else if (row.Key is ComboBox && property.PropertyType == typeof(int)) value = ((ComboBox)row.Key).SelectedIndex;
                else value = row.Key.Text;
                // Each property is written as soon as it is read. If a later row's conversion
                // throws, the earlier rows are already in the model.
                property.SetValue(model, value);
            }
        }

        /// <summary>
        /// FillBox runs last in Load, after the bar and rows are styled; Save runs when save is
        /// chosen, before the success message.
        /// </summary>
        protected virtual void FillBox() { }
        protected virtual void Save() { }

        private void SetIcons()
        {
            buttons.SetIcons(iconFont, iconColor, textFont, labelHeigth);
            foreach (var row in rows)
            {
                row.Key.Font = softFont;
                // CheckBoxes take only the soft font and keep their default colours.
                if (row.Key is CheckBox) continue;
                row.Key.BackColor = leaveBackColor;
                row.Key.ForeColor = leaveForeColor;
            }
        }

        /// <summary>
        /// Printer names are added as fixed items with no DataSource, so ShowModel and TakeModel
        /// pass them as Text.
        /// </summary>
        protected void FillPrinters(ComboBox cmb)
        {
            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                cmb.Items.Add(printer);
        }

        protected static void Fill(ComboBox cmb, object list, string valueMember, string displayMember)
        {
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            // ValueMember and DisplayMember are set before DataSource, so the binding uses them
            // from the start.
            cmb.ValueMember = valueMember;
            cmb.DisplayMember = displayMember;
            cmb.DataSource = list;
        }
        /// <summary>
        /// Cash, persons and anbar are keyed by TafsiliID, while pos and project centres are keyed
        /// by ID. That key is the int TakeModel stores.
        /// </summary>
        protected void FillCash(ComboBox cmb) { Fill(cmb, CashBLL.GetList(ConnectionString), "TafsiliID", "Name"); }
        protected void FillPos(ComboBox cmb) { Fill(cmb, PosBLL.GetList(ConnectionString), "ID", "Name"); }
        protected void FillPersons(ComboBox cmb) { Fill(cmb, PersonsBLL.GetList(ConnectionString), "TafsiliID", "Name"); }
        protected void FillAnbar(ComboBox cmb) { Fill(cmb, AnbarBLL.GetList(ConnectionString), "TafsiliID", "Name"); }
        protected void FillProjectCenter(ComboBox cmb) { Fill(cmb, ProjectCentersBLL.GetList(ConnectionString), "ID", "Name"); }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // If Save throws, the success message is not shown.
            Save();
            EditButtons.SaveMassage(softFont);
        }

        private void FrmSettingBase_Load(object sender, EventArgs e)
        {
            // SetButtons must come before SetIcons. It writes the icon text into the AutoSize
            // buttons, and SetIcons sizes the panels and the bar from their resulting widths and
            // heights.
            buttons.SetButtons(ControlsTableBLL.GetList(ConnectionString), btnOk_Click, btnCancel_Click, IsAdmin, lstUserAllow);
            SetIcons();
            FillBox();
        }
    }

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
            // Within each panel, the label added last docks first at the top. So the icon sits
            // above its caption, which sits above the shortcut caption.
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
            // This starting height lasts only until SetIcons sets it from the stacked labels.
            pnlEditButton.Height = 101;
            pnlEditButton.Controls.Add(pnlCancel);
            pnlEditButton.Controls.Add(pnlOk);
        }

        public void SetButtons(List<ControlsTableBLL> lstControls, EventHandler ok, EventHandler cancel, bool isAdmin, List<UserAllowBLL> lstUserAllow)
        {
            List<ShortcutModel> lstModel = ShortcutModel.GetShortcut();
            // Each Find must match an entry named btnOk or btnCancel. If one is missing, Find
            // returns null, the property read throws, and Load stops.
            lblOk.Text = lstControls.Find(x => x.Name == btnOk.Name).Caption;
            lblOkShortcut.Text = lstModel.Find(x => x.Name == btnOk.Name).ShortcutCaption;
            lblCancel.Text = lstControls.Find(x => x.Name == btnCancel.Name).Caption;
            lblCancelShortcut.Text = lstModel.Find(x => x.Name == btnCancel.Name).ShortcutCaption;
            tsOk.ShortcutKeys = lstModel.Find(x => x.Name == btnOk.Name).Shortcut;
            tsCancel.ShortcutKeys = lstModel.Find(x => x.Name == btnCancel.Name).Shortcut;
            // The same handlers serve both the bar labels and the menu items, so a click and its
            // shortcut do the same thing.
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
            // Everything starts disabled, so an empty list leaves both commands unusable. An entry
            // with ButtonsId 6 enables the save pair and one with 7 enables the cancel pair;
            // repeated entries change nothing.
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
            // The buttons are AutoSize, so their widths follow the icon font just set, and each
            // panel takes that width.
            pnlOk.Width = btnOk.Width;
            pnlCancel.Width = btnCancel.Width;
            // The bar is as high as the save column's three stacked labels. For example, a
            // 40-pixel icon plus two 25-pixel labels gives 90.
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
            // The stored theme is applied before the dialog opens. ShowDialog then blocks until
            // the dialog is closed.
            CommonSetting.FormSetting(frm);
            frm.ShowDialog();
        }
    }
}
