using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents
{
    /// <summary>
    /// Builds the plain windows of the cheque forms and the reports: flowing rows of captions, boxes and
    /// buttons above and below a read-only grid, and a context menu of shortcut items.
    /// </summary>
    internal static class WindowLayout
    {
        public static Label Caption(string name, int width, string text)
        {
            return new Label { Name = name, Size = new Size(width, 30), Text = text, TextAlign = ContentAlignment.MiddleLeft };
        }

        /// <summary>A box; given enter and leave handlers, it takes the form's colours while it has the focus.</summary>
        public static T Box<T>(T c, string name, int width, EventHandler enter = null, EventHandler leave = null) where T : Control
        {
            c.Name = name;
            c.Size = new Size(width, 30);
            if (enter != null)
            {
                c.Enter += enter;
                c.Leave += leave;
            }
            return c;
        }

        public static RadButton Button(string name, int width, int height, string text, EventHandler click)
        {
            RadButton b = new RadButton { Name = name, Size = new Size(width, height), Text = text };
            b.Click += click;
            return b;
        }

        /// <summary>The from and to date boxes with their captions.</summary>
        public static Control[] Dates(EventHandler enter, EventHandler leave, out Label lblFromDate, out RadTextBox txtFromDate, out Label lblToDate, out RadTextBox txtToDate)
        {
            return new Control[]
            {
                lblFromDate = Caption("lblFromDate", 60, "از تاریخ"), txtFromDate = Box(new RadTextBox(), "txtFromDate", 100, enter, leave),
                lblToDate = Caption("lblToDate", 60, "تا تاریخ"), txtToDate = Box(new RadTextBox(), "txtToDate", 100, enter, leave)
            };
        }

        public static FlowLayoutPanel Flow(string name, DockStyle dock, int height, params Control[] controls)
        {
            FlowLayoutPanel p = new FlowLayoutPanel { Name = name, Dock = dock, Padding = new Padding(6), Size = new Size(800, height) };
            p.Controls.AddRange(controls);
            return p;
        }

        public static ContextMenuStrip Menu(System.ComponentModel.IContainer components, params ToolStripMenuItem[] items)
        {
            ContextMenuStrip menu = new ContextMenuStrip(components) { Name = "contextMenuStrip1" };
            menu.Items.AddRange(items);
            return menu;
        }

        public static ToolStripMenuItem Item(string name, Keys keys, string text, EventHandler click)
        {
            ToolStripMenuItem t = new ToolStripMenuItem { Name = name, ShortcutKeys = keys, Text = text };
            t.Click += click;
            return t;
        }

        /// <summary>The read-only grid filling the window, whole rows selected, with the window's menu.</summary>
        public static RadGridView Grid(ContextMenuStrip menu)
        {
            return Grid(menu, true);
        }

        /// <summary>The read-only grid filling the window (whole rows selected or not) with the window's menu; columns as field, header pairs (a null header: hidden).</summary>
        public static RadGridView Grid(ContextMenuStrip menu, bool wholeRows, params string[] columns)
        {
            RadGridView g = new RadGridView { AllowEditRow = false, AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill, ContextMenuStrip = menu, Dock = DockStyle.Fill, Name = "radGridView1" };
            if (wholeRows)
                g.SelectionMode = GridViewSelectionMode.FullRowSelect;
            for (int i = 0; i < columns.Length; i += 2)
                g.Columns.Add(columns[i], columns[i + 1] ?? columns[i], columns[i]).IsVisible = columns[i + 1] != null;
            return g;
        }

        /// <summary>A caption as wide as its text.</summary>
        public static Label Text(string text)
        {
            return new Label { Text = text, AutoSize = true };
        }

        /// <summary>A caption of a date box, as wide as its text, lowered to the box's line.</summary>
        public static Label DateCaption(string text)
        {
            return new Label { Text = text, AutoSize = true, Margin = new Padding(3, 10, 3, 3) };
        }

        public static T Named<T>(T c, string name, int width) where T : Control
        {
            c.Name = name;
            c.Width = width;
            return c;
        }

        /// <summary>A drop-down list to choose from.</summary>
        public static ComboBox List(string name, int width)
        {
            return Named(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, name, width);
        }

        public static DateTimePicker Picker(string name)
        {
            return Named(new DateTimePicker { Format = DateTimePickerFormat.Short }, name, 120);
        }

        /// <summary>A button of the default size.</summary>
        public static RadButton Button(string name, string text, EventHandler click)
        {
            RadButton b = new RadButton { Name = name, Text = text };
            b.Click += click;
            return b;
        }

        /// <summary>The control placed at the given bounds.</summary>
        public static T At<T>(T c, int x, int y, int width, int height) where T : Control
        {
            c.SetBounds(x, y, width, height);
            return c;
        }

        /// <summary>An unnamed row of flowing controls docked to a side (its height, if given).</summary>
        public static FlowLayoutPanel Bar(DockStyle dock, int height, params Control[] controls)
        {
            FlowLayoutPanel p = new FlowLayoutPanel { Dock = dock };
            if (height > 0)
                p.Height = height;
            p.Controls.AddRange(controls);
            return p;
        }

        /// <summary>A table filling its window, of the given rows and column styles.</summary>
        public static TableLayoutPanel Table(string name, int rows, params ColumnStyle[] columns)
        {
            TableLayoutPanel t = new TableLayoutPanel { ColumnCount = columns.Length, RowCount = rows, Dock = DockStyle.Fill, Name = name };
            foreach (ColumnStyle c in columns)
                t.ColumnStyles.Add(c);
            return t;
        }

        /// <summary>The controls into the table's next cells, row by row (each filling its cell, if asked).</summary>
        public static void Cells(TableLayoutPanel t, bool fill, params Control[] cells)
        {
            foreach (Control c in cells)
            {
                if (fill)
                    c.Dock = DockStyle.Fill;
                t.Controls.Add(c, t.Controls.Count % t.ColumnCount, t.Controls.Count / t.ColumnCount);
            }
        }

        /// <summary>A right-to-left context menu (unnamed) of the given items.</summary>
        public static ContextMenuStrip Shortcuts(System.ComponentModel.IContainer components, params ToolStripItem[] items)
        {
            ContextMenuStrip menu = new ContextMenuStrip(components) { RightToLeft = RightToLeft.Yes };
            menu.Items.AddRange(items);
            return menu;
        }

        public static ToolStripMenuItem Item(string text, Keys keys, EventHandler click)
        {
            return new ToolStripMenuItem(text, null, click) { ShortcutKeys = keys };
        }

        /// <summary>The window: its size, menu and controls (the fill first), right to left, centred on the screen.</summary>
        public static void Window(Form frm, string name, ContextMenuStrip menu, EventHandler load, params Control[] controls)
        {
            frm.ClientSize = new Size(800, 500);
            frm.ContextMenuStrip = menu;
            frm.Controls.AddRange(controls);
            frm.Name = name;
            frm.RightToLeft = RightToLeft.Yes;
            frm.RightToLeftLayout = true;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Load += load;
        }

        /// <summary>A small dialog: its name, size, title and controls, Tahoma 10, right to left, centred on the screen.</summary>
        public static void Dialog(Form frm, string name, int width, int height, string text, EventHandler load, params Control[] controls)
        {
            frm.ClientSize = new Size(width, height);
            frm.Controls.AddRange(controls);
            frm.Font = new Font("Tahoma", 10F);
            frm.Name = name;
            frm.RightToLeft = RightToLeft.Yes;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Text = text;
            frm.Load += load;
        }

        /// <summary>A window of the given size and title, its controls (the fill first), right to left, centred on the screen.</summary>
        public static void Window(Form frm, int width, int height, string text, EventHandler load, params Control[] controls)
        {
            frm.ClientSize = new Size(width, height);
            frm.Controls.AddRange(controls);
            frm.RightToLeft = RightToLeft.Yes;
            frm.RightToLeftLayout = true;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Text = text;
            frm.Load += load;
        }
    }
}
