using System.Drawing;
using System.Windows.Forms;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// Builds the plain right-to-left rows of the purchase and sale invoice designers: captions,
    /// rows of controls docked from the right, and the icon buttons with their caption and
    /// shortcut labels.
    /// </summary>
    internal static class InvoiceLayout
    {
        public static Label Caption(string text)
        {
            return new Label { Text = text, AutoSize = true, Dock = DockStyle.Right, Padding = new Padding(4, 4, 2, 0) };
        }

        /// <summary>The first control stands rightmost (the control added last is docked first).</summary>
        public static Panel Row(Panel row, DockStyle dock, int height, params Control[] controls)
        {
            row.Dock = dock;
            row.Height = height;
            for (int i = controls.Length - 1; i >= 0; i--)
            {
                controls[i].Dock = DockStyle.Right;
                row.Controls.Add(controls[i]);
            }
            return row;
        }

        public static T Box<T>(T c, string name, int width) where T : Control
        {
            c.Name = name;
            c.Width = width;
            return c;
        }

        /// <summary>An icon button: the icon label, its caption and its shortcut, one under another.</summary>
        public static Panel Icon(Panel pnl, Label btn, Label lbl, Label shortcut, string name, string text, System.EventHandler click)
        {
            btn.Name = name;
            btn.AutoSize = true;
            btn.Font = new Font("Font Awesome 6 Duotone Solid", 20F);
            btn.Text = text;
            btn.Cursor = Cursors.Hand;
            btn.Dock = DockStyle.Top;
            btn.TextAlign = ContentAlignment.MiddleCenter;
            if (click != null)
                btn.Click += click;
            foreach (Label l in new[] { shortcut, lbl })
            {
                l.Dock = DockStyle.Top;
                l.TextAlign = ContentAlignment.MiddleCenter;
                pnl.Controls.Add(l);
            }
            pnl.Controls.Add(btn);
            pnl.Dock = DockStyle.Right;
            pnl.Width = 80;
            return pnl;
        }
    
        /// <summary>
        /// The invoice lists: a date range with a refresh button above the grid of invoices.
        /// </summary>
        public static void List(Form frm, string title, Telerik.WinControls.UI.RadGridView grid, ContextMenuStrip menu,
            TextBox from, TextBox to, Button refresh)
        {
            from.Name = "txtFromDate";
            to.Name = "txtToDate";
            refresh.Name = "btnRefresh";
            refresh.Text = "نمایش";
            grid.Name = "radGridView1";
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            frm.Controls.Add(grid);
            frm.Controls.Add(Row(new Panel(), DockStyle.Top, 28, Caption("از تاریخ :"), Box(from, from.Name, 100), Caption("تا تاریخ :"), Box(to, to.Name, 100), Box(refresh, refresh.Name, 80)));
            frm.ContextMenuStrip = menu;
            frm.ClientSize = new Size(900, 500);
            frm.RightToLeft = RightToLeft.Yes;
            frm.RightToLeftLayout = true;
            frm.Text = title;
        }
    }
}
