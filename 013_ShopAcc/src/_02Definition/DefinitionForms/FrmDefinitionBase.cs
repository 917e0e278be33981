using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._02Definition.DefinitionForms
{
    /// <summary>
    /// What the small definition forms share: the opener's contract and their layout. A form's designer adds its
    /// buttons at the bottom (panel, caption, icon label and context-menu item of each, named pnlX/lblX/btnX/tsX as
    /// FormButtons looks them up), its field rows above (a caption and its control; listed bottom row first), the list
    /// filling the rest, and ends with its name, title and size.
    /// </summary>
    public class FrmDefinitionBase : RadForm
    {
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public System.Drawing.Color iconColor, iconHoverColor, enterBackColor, leaveBackColor, enterForeColor, leaveForeColor;
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();

        protected System.ComponentModel.IContainer components = new System.ComponentModel.Container();
        public ContextMenuStrip contextMenuStrip1;
        /// <summary>The list; none on the forms that edit one row.</summary>
        public RadGridView radGridView1;
        protected Panel pnlEditButton, pnlFields, pnlOk, pnlCancel;
        protected ToolStripMenuItem tsOk, tsCancel;

        static readonly Dictionary<string, KeyValuePair<string, Keys>> buttons = new Dictionary<string, KeyValuePair<string, Keys>>
        {
            { "Insert", new KeyValuePair<string, Keys>("جدید", Keys.F3) }, { "Edit", new KeyValuePair<string, Keys>("ویرایش", Keys.F4) },
            { "Delete", new KeyValuePair<string, Keys>("حذف", Keys.Delete) }, { "Refresh", new KeyValuePair<string, Keys>("فراخوانی", Keys.F5) },
            { "Close", new KeyValuePair<string, Keys>("خروج", Keys.F12) }, { "Ok", new KeyValuePair<string, Keys>("ذخیره", Keys.F2) },
            { "Cancel", new KeyValuePair<string, Keys>("انصراف", Keys.F10) }, { "Print", new KeyValuePair<string, Keys>("چاپ", Keys.F6) }
        };

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>The context menu, the button bar and the field panel (above the list; filling a form without one).</summary>
        public FrmDefinitionBase()
        {
            contextMenuStrip1 = new ContextMenuStrip(components) { RightToLeft = RightToLeft.Yes };
            pnlEditButton = new Panel { Dock = DockStyle.Bottom, Height = 100, Name = "pnlEditButton" };
            pnlFields = new Panel { Dock = DockStyle.Top, Name = "pnlFields", Height = 8, Padding = new Padding(0, 4, 0, 4) };
        }

        /// <summary>A button (Insert, Edit, Delete, Refresh, Close, Ok, Cancel or Print), added left of those before it; its menu item
        /// goes first in the context menu.</summary>
        protected void AddButton(string key, EventHandler click, Keys shortcut = Keys.None)
        {
            Panel pnl = new Panel { Dock = DockStyle.Right, Name = "pnl" + key, Width = 90 };
            Label lbl = new Label { Dock = DockStyle.Top, Name = "lbl" + key, Text = buttons[key].Key, TextAlign = System.Drawing.ContentAlignment.TopCenter };
            Label btn = new Label { AutoSize = true, Dock = DockStyle.Top, Name = "btn" + key };
            ToolStripMenuItem ts = new ToolStripMenuItem { Name = "ts" + key, Text = buttons[key].Key, ShortcutKeys = shortcut == Keys.None ? buttons[key].Value : shortcut };
            btn.Click += click;
            ts.Click += click;
            pnl.Controls.Add(lbl);
            pnl.Controls.Add(btn);
            pnlEditButton.Controls.Add(pnl);
            contextMenuStrip1.Items.Insert(0, ts);
            if (key == "Ok") { pnlOk = pnl; tsOk = ts; }
            if (key == "Cancel") { pnlCancel = pnl; tsCancel = ts; }
        }

        /// <summary>The seven buttons of a list form, Insert rightmost.</summary>
        protected void AddListButtons(EventHandler insert, EventHandler edit, EventHandler delete, EventHandler refresh, EventHandler close, EventHandler ok, EventHandler cancel)
        {
            AddButton("Cancel", cancel);
            AddButton("Ok", ok);
            AddButton("Close", close);
            AddButton("Refresh", refresh);
            AddButton("Delete", delete);
            AddButton("Edit", edit);
            AddButton("Insert", insert);
        }

        /// <summary>The Ok, Delete and Close buttons of a list saved one row at a time, Ok rightmost.</summary>
        protected void AddSaveButtons(EventHandler ok, EventHandler delete, EventHandler close)
        {
            AddButton("Close", close);
            AddButton("Delete", delete);
            AddButton("Ok", ok);
        }

        /// <summary>A field row above the ones added before it: the caption and the control, named.</summary>
        protected T Row<T>(string caption, T control, string name) where T : Control
        {
            Panel pnlRow = new Panel { Dock = DockStyle.Top, Height = 34 };
            Label label = new Label { Dock = DockStyle.Right, Width = 130, Text = caption };
            control.Dock = DockStyle.Right;
            control.Width = 320;
            control.Name = name;
            pnlRow.Controls.Add(control);
            pnlRow.Controls.Add(label);
            pnlFields.Controls.Add(pnlRow);
            pnlFields.Height += 34;
            return control;
        }

        /// <summary>A number field as the list forms take it (up to 1,000,000,000, two decimals).</summary>
        protected static NumericUpDown Number()
        {
            return new NumericUpDown { Maximum = 1000000000, DecimalPlaces = 2 };
        }

        /// <summary>The list filling the form, read-only, whole rows selected; columns as field, header pairs.</summary>
        protected void AddGrid(GridViewCellEventHandler doubleClick, params string[] columns)
        {
            radGridView1 = new RadGridView { Dock = DockStyle.Fill, Width = 420, Name = "radGridView1", ReadOnly = true, RightToLeft = RightToLeft.Yes };
            radGridView1.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            radGridView1.SelectionMode = GridViewSelectionMode.FullRowSelect;
            for (int i = 0; i < columns.Length; i += 2)
                radGridView1.Columns.Add("col" + columns[i], columns[i + 1], columns[i]);
            radGridView1.CellDoubleClick += doubleClick;
            Controls.Add(radGridView1);
        }

        /// <summary>The field panel and the button bar on the form; the form's name, title, size and Load handler.</summary>
        protected void EndLayout(string name, string text, int width, int height, EventHandler load)
        {
            if (radGridView1 == null)
            {
                pnlFields.Dock = DockStyle.Fill;
                pnlFields.Padding = new Padding(0, 8, 0, 4);
            }
            Controls.Add(pnlFields);
            Controls.Add(pnlEditButton);
            ClientSize = new System.Drawing.Size(width, height);
            ContextMenuStrip = contextMenuStrip1;
            Name = name;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            Text = text;
            Load += load;
        }
    }

    /// <summary>
    /// What the lists of bank accounts, card terminals, users, scales, fiscal years, project centres, manufacturers (and through
    /// FrmTafsiliList warehouses, cash boxes and petty cash, through FrmNameList colours, sizes and units) share: the list; the fields above it saved as a new row (Insert) or onto the row double-clicked (Edit);
    /// with IsFast also a lookup: Ok hands back the chosen row. The form gives its BLL's GetList and Delete, the row's ID and
    /// the refusal of an empty name, and writes the fields into a row and saves it (Store), shows the row double-clicked (ShowRow), hands one
    /// back (Choose, lookups only) and deletes what goes with a row (Removed).
    /// </summary>
    public abstract class FrmRowList<T> : FrmDefinitionBase where T : new()
    {
        public bool IsFast = false;
        protected T OriginalBLL = new T();
        protected RadTextBox txtName;
        readonly Func<string, List<T>> getList;
        readonly Action<string, int> delete;
        readonly Func<T, int> id;
        readonly string emptyName;

        protected FrmRowList(Func<string, List<T>> getList, Action<string, int> delete, Func<T, int> id, string emptyName)
        {
            this.getList = getList;
            this.delete = delete;
            this.id = id;
            this.emptyName = emptyName;
        }

        protected abstract void Store(T Entry);
        protected abstract void ShowRow();
        protected virtual void Choose(T row) { }
        protected virtual void Removed(T row) { }

        protected void FillGrid()
        {
            radGridView1.DataSource = getList(ConnectionString);
        }

        protected void Save(T Entry)
        {
            if (txtName.Text.Trim() == "")
            {
                FormButtons.Refuse(emptyName);
                return;
            }
            Store(Entry);
            OriginalBLL = new T();
            FillGrid();
        }

        /// <summary>The form's Load begins here: its buttons set, Ok and Cancel shown only in lookup mode.</summary>
        protected void LoadButtons()
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            pnlOk.Visible = pnlCancel.Visible = tsOk.Visible = tsCancel.Visible = IsFast;
        }

        #region Events
        protected void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            OriginalBLL = (T)radGridView1.CurrentRow.DataBoundItem;
            ShowRow();
        }

        protected void btnInsert_Click(object sender, EventArgs e) { Save(new T()); }
        protected void btnEdit_Click(object sender, EventArgs e) { if (id(OriginalBLL) != 0) Save(OriginalBLL); }

        protected void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null || !FormButtons.AskDelete()) return;
            T row = (T)radGridView1.CurrentRow.DataBoundItem;
            delete(ConnectionString, id(row));
            Removed(row);
            FillGrid();
        }

        protected void btnRefresh_Click(object sender, EventArgs e) { FillGrid(); }
        protected void btnClose_Click(object sender, EventArgs e) { Close(); }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            if (radGridView1.CurrentRow == null) return;
            Choose((T)radGridView1.CurrentRow.DataBoundItem);
            DialogResult = DialogResult.OK;
        }

        protected void btnCancel_Click(object sender, EventArgs e) { DialogResult = DialogResult.Cancel; }
        #endregion
    }

    /// <summary>
    /// A list of names (colours, sizes, commodity units): a FrmRowList whose Ok saves the field as a new row, or onto the row
    /// double-clicked. The form gives its BLL's GetList, Insert and Delete, the row's ID and name, the caption of the field,
    /// the refusal of an empty name and its title.
    /// </summary>
    public class FrmNameList<T> : FrmRowList<T> where T : new()
    {
        readonly Func<string, T, int> insert;
        readonly Func<T, string> getName;
        readonly Action<T, string> setName;

        protected FrmNameList(Func<string, List<T>> getList, Func<string, T, int> insert, Action<string, int> delete, Func<T, int> id,
            Func<T, string> getName, Action<T, string> setName, string caption, string emptyName, string text)
            : base(getList, delete, id, emptyName)
        {
            this.insert = insert;
            this.getName = getName;
            this.setName = setName;
            AddSaveButtons((sender, e) => Save(OriginalBLL), btnDelete_Click, btnClose_Click);
            txtName = Row(caption, new RadTextBox(), "txtName");
            AddGrid(radGridView1_CellDoubleClick, "Name", "عنوان");
            EndLayout(GetType().Name, text, 520, 480, FrmNameList_Load);
        }

        protected override void Store(T Entry)
        {
            setName(Entry, txtName.Text);
            insert(ConnectionString, Entry);
            txtName.Text = "";
        }

        protected override void ShowRow() { txtName.Text = getName(OriginalBLL); }
        protected override void Removed(T row) { OriginalBLL = new T(); }

        private void FrmNameList_Load(object sender, EventArgs e)
        {
            FormButtons.Set(this, contextMenuStrip1, ConnectionString, IsAdmin, lstUserAllow, iconColor, iconHoverColor, enterBackColor, leaveBackColor);
            FillGrid();
        }
    }
}
