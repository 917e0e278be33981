// Stand-in for Telerik UI for WinForms: the Rad* controls of Telerik.WinControls.UI, each the matching
// System.Windows.Forms control with the members the project sets; styling is kept as plain properties.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadButtonElement : RadElement
    {
        public bool ShowBorder { get; set; } = true;
    }

    public class RadButton : Button, ISupportInitialize
    {
        // A caption taller than the button is left out by WinForms' painting; it is drawn unclipped here.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (TextRenderer.MeasureText(Text, Font).Height <= ClientSize.Height - 8) return;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoClipping);
        }
        public string ThemeName { get; set; }
        public RadButtonElement ButtonElement { get; } = new RadButtonElement();
        public RootRadElement RootElement { get; } = new RootRadElement();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel() { AutoSize = true; }
        public string ThemeName { get; set; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public string ThemeName { get; set; }
        /// <summary>
        /// Only On and Off exist here. Setting Indeterminate unchecks the box, and reading never
        /// gives Indeterminate, whereas Telerik's RadCheckBox can hold that third state.
        /// </summary>
        public ToggleState ToggleState
        {
            get { return Checked ? ToggleState.On : ToggleState.Off; }
            set { Checked = value == ToggleState.On; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadToggleSwitch : CheckBox, ISupportInitialize
    {
        public RadToggleSwitch() { Appearance = Appearance.Button; }
        public string ThemeName { get; set; }
        public bool Value { get { return Checked; } set { Checked = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        public RadDropDownList() { DropDownStyle = ComboBoxStyle.DropDownList; }
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadDateTimePicker : DateTimePicker, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadProgressBar : ProgressBar, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public int Value1 { get { return Value; } set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shows its colour; a click opens the colour dialog.</summary>
    public class RadColorBox : Panel, ISupportInitialize
    {
        public RadColorBox() { BorderStyle = BorderStyle.FixedSingle; Size = new Size(120, 24); }
        public string ThemeName { get; set; }
        public event EventHandler ValueChanged;
        public Color Value
        {
            get { return BackColor; }
            set { BackColor = value; ValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (var dialog = new ColorDialog { Color = Value })
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK) Value = dialog.Color;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A page of a RadPageView: a panel with a caption.</summary>
    public class RadPageViewPage : Panel
    {
        public SizeF ItemSize { get; set; }
    }

    /// <summary>Pages with a strip of caption buttons on top; one page shows at a time.</summary>
    public class RadPageView : RadControl
    {
        readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        RadPageViewPage selected;

        public RadPageView() { Controls.Add(strip); }

        public event EventHandler SelectedPageChanged;

        public RadPageViewPage SelectedPage
        {
            get { return selected; }
            set
            {
                if (selected == value) return;
                selected = value;
                foreach (Control c in Controls)
                    if (c is RadPageViewPage p) p.Visible = p == value;
                value?.BringToFront();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!(e.Control is RadPageViewPage page)) return;
            page.Dock = DockStyle.Fill;
            var tab = new Button { Text = page.Text, AutoSize = true };
            page.TextChanged += (s, a) => tab.Text = page.Text;
            tab.Click += (s, a) => SelectedPage = page;
            strip.Controls.Add(tab);
            if (selected == null) SelectedPage = page; else page.Visible = false;
        }
    }

    public enum TreeLineStyle { Solid, Dot, Dash, DashDot, DashDotDot }

    public class RadTreeNode : TreeNode
    {
    }

    public class TreeNodeElement : RadElement { }

    public class TreeNodeFormattingEventArgs : EventArgs
    {
        public TreeNodeFormattingEventArgs(TreeNodeElement nodeElement) { NodeElement = nodeElement; }
        public TreeNodeElement NodeElement { get; }
    }

    public delegate void TreeNodeFormattingEventHandler(object sender, TreeNodeFormattingEventArgs e);

    /// <summary>A TreeView whose NodeFormatting handlers set the font of the nodes.</summary>
    public class RadTreeView : TreeView, ISupportInitialize
    {
        public string ThemeName { get; set; }
        /// <summary>
        /// The line style is only kept. The tree's lines are drawn by TreeView in its own style,
        /// whereas Telerik draws them with this style.
        /// </summary>
        public TreeLineStyle LineStyle { get; set; }
        public event TreeNodeFormattingEventHandler NodeFormatting;

        /// <summary>
        /// NodeFormatting is raised once, when the handle is made, with one element standing for
        /// the whole tree. Only the Font set on it is used, and it applies to every node. Telerik
        /// raises the event for each node element as it is formatted, so per-node fonts and colours
        /// take effect there but not here.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            var element = new TreeNodeElement { Font = Font, ForeColor = ForeColor };
            NodeFormatting?.Invoke(this, new TreeNodeFormattingEventArgs(element));
            if (element.Font != null) Font = element.Font;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadMenuItem : RadItem
    {
        public Font DescriptionFont { get; set; }
        public ToolStripItemCollection Items => DropDownItems;
    }

    public class RadMenu : MenuStrip, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shows its caption and text in a small window at the screen's corner for AutoCloseDelay seconds.</summary>
    public class RadDesktopAlert : Component
    {
        public RadDesktopAlert() { }
        public RadDesktopAlert(IContainer container) { container?.Add(this); }
        public int AutoCloseDelay { get; set; } = 10;
        public Size FixedSize { get; set; } = new Size(330, 120);
        public string CaptionText { get; set; }
        public string ContentText { get; set; }

        public void Show()
        {
            var area = Screen.PrimaryScreen.WorkingArea;
            var form = new Form
            {
                Text = CaptionText, Size = FixedSize, TopMost = true, ShowInTaskbar = false,
                FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.Manual,
                Location = new Point(area.Right - FixedSize.Width, area.Bottom - FixedSize.Height),
            };
            form.Controls.Add(new Label { Text = ContentText, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            var timer = new Timer { Interval = Math.Max(1, AutoCloseDelay) * 1000 };
            timer.Tick += (s, e) => { timer.Dispose(); form.Close(); };
            form.FormClosed += (s, e) => { timer.Dispose(); form.Dispose(); };
            form.Show();
            timer.Start();
        }
    }
}
