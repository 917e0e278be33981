/*
 * Builds buttons from SaleCashGroupBLL.Get(). SetGroupName fills the top panel with one button per
 * group and then calls SetSubGroupName. SetSubGroupName fills the lower panel with the shown
 * group's items and then calls SetButtonWidth. All three are static and act on the last
 * constructed control, so they do nothing until one exists.
 */
using ShopAcc._03Documents.DocumentsBLL;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace RestaurantWpf.Controls
{
    /// <summary>
    /// The touch buttons of the restaurant sale screen (WPF, hosted by FrmSaleRestaurantWpf through an
    /// ElementHost): the groups of the cash-sale layout on top, the items of the chosen group below.
    /// A click leaves its group, item and right-click command in the static fields the form polls.
    /// </summary>
    public class WpfFastSale : UserControl
    {
        /// <summary>
        /// Written by an item click or a menu command. A group's left click only changes the shown
        /// items and leaves this alone.
        /// </summary>
        public static int _GroupID;
        public static int _ItemID;
        /// <summary>
        /// Empty after a plain item click, otherwise the chosen command name. It stays set until a
        /// later click overwrites it.
        /// </summary>
        public static string _RClick = "";
        /// <summary>
        /// Set from outside. While it is 0 or negative, SetButtonWidth leaves widths unchanged.
        /// </summary>
        public static double pnlWidth;

        static WpfFastSale current;
        readonly WrapPanel groups = new WrapPanel();
        readonly WrapPanel items = new WrapPanel();
        int shownGroup;

        static readonly string[] groupCommands = { "AddGroup", "DeleteGroup" };
        static readonly string[] itemCommands = { "AddCommodity", "AddPersons", "AddAnbar", "AddCashPay", "AddPosPay",
            "AddBankPay", "AddTotalPay", "AddDiscount", "SizeColor", "DeleteItem" };

        public WpfFastSale()
        {
            current = this;
            FlowDirection = FlowDirection.RightToLeft;
            DockPanel dock = new DockPanel();
            DockPanel.SetDock(groups, Dock.Top);
            dock.Children.Add(groups);
            dock.Children.Add(new ScrollViewer { Content = items });
            Content = dock;
            Loaded += (s, e) => SetGroupName();
        }

        static Button NewButton(string text, int groupId, int itemId, string[] commands)
        {
            Button btn = new Button { Content = text, Margin = new Thickness(2), MinHeight = 50 };
            ContextMenu menu = new ContextMenu();
            foreach (string command in commands)
            {
                MenuItem mi = new MenuItem { Header = command };
                // Ids are captured when the button is made, so each command reports its own
                // button's values. Group buttons pass 0 as the item.
                mi.Click += (s, e) => { _GroupID = groupId; _ItemID = itemId; _RClick = command; };
                menu.Items.Add(mi);
            }
            btn.ContextMenu = menu;
            return btn;
        }

        public static void SetGroupName()
        {
            if (current == null) return;
            current.groups.Children.Clear();
            // A null result counts as no groups, which leaves both panels empty.
            foreach (SaleCashGroupBLL group in SaleCashGroupBLL.Get() ?? new List<SaleCashGroupBLL>())
            {
                int id = group.Id;
                Button btn = NewButton(group.Name, id, 0, groupCommands);
                btn.Click += (s, e) => { current.shownGroup = id; SetSubGroupName(); };
                current.groups.Children.Add(btn);
                // Set only while nothing is shown, so a reload keeps the group the user picked.
                if (current.shownGroup == 0) current.shownGroup = id;
            }
            SetSubGroupName();
        }

        public static void SetSubGroupName()
        {
            if (current == null) return;
            current.items.Children.Clear();
            // An unknown shownGroup finds no group and leaves the item panel empty.
            SaleCashGroupBLL group = (SaleCashGroupBLL.Get() ?? new List<SaleCashGroupBLL>()).Find(x => x.Id == current.shownGroup);
            if (group == null || group.SaleCashSubGroup == null) return;
            foreach (SaleCashSubGroupBLL item in group.SaleCashSubGroup)
            {
                int groupId = group.Id, itemId = item.Id;
                Button btn = NewButton(item.ItemName, groupId, itemId, itemCommands);
                btn.Click += (s, e) => { _GroupID = groupId; _ItemID = itemId; _RClick = ""; };
                current.items.Children.Add(btn);
            }
            SetButtonWidth();
        }

        /// <summary>Four item buttons to a row of the panel's width.</summary>
        public static void SetButtonWidth()
        {
            if (current == null || pnlWidth <= 0) return;
            // For example, pnlWidth 400 gives 400/4 - 4 = 96 per button. The 4 covers the 2-pixel
            // margin on each side, and the cast holds because this panel only ever receives
            // buttons.
            foreach (UIElement child in current.items.Children)
                ((Button)child).Width = pnlWidth / 4 - 4;
        }
    }
}
