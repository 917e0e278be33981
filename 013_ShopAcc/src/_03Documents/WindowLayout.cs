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
            return new RadGridView
            {
                AllowEditRow = false,
                AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill,
                ContextMenuStrip = menu,
                Dock = DockStyle.Fill,
                Name = "radGridView1",
                SelectionMode = GridViewSelectionMode.FullRowSelect
            };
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
    }
}
