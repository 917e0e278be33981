// Stand-in for Telerik UI for WinForms: RadGridView and its rows, cells, columns, summaries and event
// arguments, shown through System.Windows.Forms.DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum GridViewAutoSizeColumnsMode { None, Fill }
    public enum GridViewSelectionMode { FullRowSelect, CellSelect }
    public enum GridAggregateFunction { None, Sum, Count, Avg, Min, Max }

    public class TableViewDefinition { }

    public class GridPrintStyle { public Color AlternatingRowColor { get; set; } }

    /// <summary>The grid's settings that Telerik keeps on its master template.</summary>
    public class GridViewTemplate : ISupportInitialize
    {
        readonly RadGridView grid;
        internal GridViewTemplate(RadGridView grid) { this.grid = grid; }
        public TableViewDefinition ViewDefinition { get; set; }
        public bool EnableAlternatingRowColor
        {
            get { return !grid.AlternatingRowsDefaultCellStyle.BackColor.IsEmpty; }
            // The flag is read back from the alternating back colour, so setting that colour
            // anywhere else reports the flag as on, and turning the flag off clears the colour.
            // Telerik keeps the flag apart from the colour.
            set { grid.AlternatingRowsDefaultCellStyle.BackColor = value ? Color.FromArgb(235, 241, 250) : Color.Empty; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A column; its Telerik format string ("{0:...}") is kept in the column's Tag.</summary>
    public class GridViewDataColumn
    {
        internal readonly DataGridViewColumn Column;
        internal GridViewDataColumn(DataGridViewColumn column) { Column = column; }
        public string Name { get { return Column.Name; } set { Column.Name = value; } }
        public string HeaderText { get { return Column.HeaderText; } set { Column.HeaderText = value; } }
        public string FieldName { get { return Column.DataPropertyName; } set { Column.DataPropertyName = value; } }
        public int Index => Column.Index;
        public int Width { get { return Column.Width; } set { Column.Width = value; Column.FillWeight = value; } }
        public bool ReadOnly { get { return Column.ReadOnly; } set { Column.ReadOnly = value; } }
        public bool IsVisible { get { return Column.Visible; } set { Column.Visible = value; } }
        public string FormatString { get { return Column.Tag as string; } set { Column.Tag = value; } }
    }

    public class GridViewColumnCollection : IEnumerable<GridViewDataColumn>
    {
        readonly RadGridView grid;
        internal GridViewColumnCollection(RadGridView grid) { this.grid = grid; }
        DataGridViewColumnCollection Base => grid.BaseColumns;
        public int Count => Base.Count;
        /// <summary>
        /// Each read wraps the DataGridView column in a new object, so two reads of the same column
        /// are not equal by reference. Telerik's collection hands back the column object it holds.
        /// All state lives in the DataGridView column, so settings made through either wrapper
        /// still agree.
        /// </summary>
        public GridViewDataColumn this[int index] => new GridViewDataColumn(Base[index]);
        public GridViewDataColumn this[string name] => Base[name] == null ? null : new GridViewDataColumn(Base[name]);
        public GridViewDataColumn Add(string name, string headerText, string fieldName)
        {
            var column = new DataGridViewTextBoxColumn { Name = name, HeaderText = headerText, DataPropertyName = fieldName };
            Base.Add(column);
            return new GridViewDataColumn(column);
        }
        // Mono's DataGridView leaves the old current cell while the columns go, reading a row it no longer has.
        public void Clear() { ((DataGridView)grid).CurrentCell = null; Base.Clear(); }
        public IEnumerator<GridViewDataColumn> GetEnumerator() =>
            Base.Cast<DataGridViewColumn>().Select(c => new GridViewDataColumn(c)).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class GridViewCellStyle
    {
        readonly DataGridViewCell cell;
        internal GridViewCellStyle(DataGridViewCell cell) { this.cell = cell; }
        /// <summary>
        /// CustomizeFill and DrawFill are only stored: BackColor reaches the cell style whatever
        /// they hold. Telerik paints a custom fill only when these are set.
        /// </summary>
        public bool CustomizeFill { get; set; }
        public bool DrawFill { get; set; }
        public Color BackColor { get { return cell.Style.BackColor; } set { cell.Style.BackColor = value; } }
        public Color ForeColor { get { return cell.Style.ForeColor; } set { cell.Style.ForeColor = value; } }
        public Font Font { get { return cell.Style.Font; } set { cell.Style.Font = value; } }
        public void Reset() { cell.Style = new DataGridViewCellStyle(); }
    }

    public class GridViewCellInfo
    {
        readonly DataGridViewCell cell;
        internal GridViewCellInfo(DataGridViewCell cell) { this.cell = cell; }
        public object Value { get { return cell.Value; } set { cell.Value = value; } }
        public GridViewCellStyle Style => new GridViewCellStyle(cell);
        public GridViewRowInfo RowInfo => GridViewRowInfo.Of(cell.OwningRow);
        public GridViewDataColumn ColumnInfo => new GridViewDataColumn(cell.OwningColumn);
        /// <summary>Makes the cell current and opens its editor.</summary>
        public void BeginEdit()
        {
            var grid = cell.DataGridView;
            grid.CurrentCell = cell;
            grid.BeginEdit(true);
        }
    }

    public class GridViewCellInfoCollection : IEnumerable<GridViewCellInfo>
    {
        readonly DataGridViewRow row;
        internal GridViewCellInfoCollection(DataGridViewRow row) { this.row = row; }
        public int Count => row.Cells.Count;
        public GridViewCellInfo this[int index] => new GridViewCellInfo(row.Cells[index]);
        public GridViewCellInfo this[string name] => new GridViewCellInfo(row.Cells[name]);
        public IEnumerator<GridViewCellInfo> GetEnumerator() =>
            row.Cells.Cast<DataGridViewCell>().Select(c => new GridViewCellInfo(c)).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A grid row; one instance per DataGridView row, so rows compare by reference.</summary>
    public class GridViewRowInfo
    {
        static readonly ConditionalWeakTable<DataGridViewRow, GridViewRowInfo> infos = new ConditionalWeakTable<DataGridViewRow, GridViewRowInfo>();
        internal static GridViewRowInfo Of(DataGridViewRow row) => row == null ? null : infos.GetValue(row, r => new GridViewRowInfo(r));

        internal readonly DataGridViewRow Row;
        GridViewRowInfo(DataGridViewRow row) { Row = row; }
        public GridViewCellInfoCollection Cells => new GridViewCellInfoCollection(Row);
        public object DataBoundItem => Row.DataBoundItem;
        public int Index => Row.Index;
        public bool IsSelected { get { return Row.Selected; } set { Row.Selected = value; } }
        public bool IsCurrent => Row.DataGridView?.CurrentRow == Row;
        public void Delete() { Row.DataGridView.Rows.Remove(Row); }
    }

    public class GridViewRowCollection : IEnumerable<GridViewRowInfo>
    {
        readonly RadGridView grid;
        internal GridViewRowCollection(RadGridView grid) { this.grid = grid; }
        DataGridViewRowCollection Base => grid.BaseRows;
        public int Count => Base.Count;
        public GridViewRowInfo this[int index] => GridViewRowInfo.Of(Base[index]);
        public GridViewRowInfo Add(params object[] values) => this[Base.Add(values)];
        // Mono's DataGridView leaves the old current cell while the columns go, reading a row it no longer has.
        public void Clear() { ((DataGridView)grid).CurrentCell = null; Base.Clear(); }
        public void RemoveAt(int index) { Base.RemoveAt(index); }
        public void Remove(GridViewRowInfo row) { Base.Remove(row.Row); }
        public IEnumerator<GridViewRowInfo> GetEnumerator() =>
            Base.Cast<DataGridViewRow>().Select(GridViewRowInfo.Of).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class GridCellElement : RadElement
    {
        public GridViewRowInfo RowInfo { get; internal set; }
        public GridViewDataColumn ColumnInfo { get; internal set; }
        public int RowIndex { get; internal set; }
        public int ColumnIndex { get; internal set; }
        public object Value { get; internal set; }
    }
    public class GridDataCellElement : GridCellElement { }
    public class GridHeaderCellElement : GridCellElement { }
    public class GridRowElement : RadElement { public GridViewRowInfo RowInfo { get; internal set; } }

    public class CellFormattingEventArgs : EventArgs
    {
        public CellFormattingEventArgs(GridCellElement cellElement) { CellElement = cellElement; }
        public GridCellElement CellElement { get; }
        public GridViewRowInfo Row => CellElement.RowInfo;
        public GridViewDataColumn Column => CellElement.ColumnInfo;
    }
    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);

    public class RowFormattingEventArgs : EventArgs
    {
        public RowFormattingEventArgs(GridRowElement rowElement) { RowElement = rowElement; }
        public GridRowElement RowElement { get; }
    }
    public delegate void RowFormattingEventHandler(object sender, RowFormattingEventArgs e);

    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewDataColumn column) { Row = row; Column = column; }
        public GridViewRowInfo Row { get; }
        public GridViewDataColumn Column { get; }
        public int RowIndex => Row?.Index ?? -1;
        public int ColumnIndex => Column?.Index ?? -1;
        public object Value => Column == null || Row == null ? null : Row.Cells[Column.Index].Value;
    }
    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    public class GridViewSummaryItem
    {
        public GridViewSummaryItem() { }
        public GridViewSummaryItem(string name, string formatString, GridAggregateFunction aggregate)
        {
            Name = name; FormatString = formatString; Aggregate = aggregate;
        }
        public string Name { get; set; }
        public string FormatString { get; set; }
        public GridAggregateFunction Aggregate { get; set; }
    }

    public class GridViewSummaryRowItem : List<GridViewSummaryItem> { }

    /// <summary>
    /// Telerik's grid on a DataGridView: columns by name with a field name, bound or added rows, cell
    /// and row formatting events, and bottom summary rows shown as a line of totals under the rows.
    /// </summary>
    public class RadGridView : DataGridView
    {
        readonly Label summary = new Label { AutoSize = false, Visible = false, BorderStyle = BorderStyle.FixedSingle };

        public RadGridView()
        {
            // The new-row line is off and nothing here turns it back on, whereas Telerik's grid
            // shows its add-new row by default.
            AllowUserToAddRows = false;
            MasterTemplate = new GridViewTemplate(this);
            Columns = new GridViewColumnCollection(this);
            Rows = new GridViewRowCollection(this);
            SummaryRowsBottom.CollectionChanged += (s, e) => UpdateSummary();
            Controls.Add(summary);
        }

        internal DataGridViewColumnCollection BaseColumns => base.Columns;
        internal DataGridViewRowCollection BaseRows => base.Rows;

        public string ThemeName { get; set; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public GridPrintStyle PrintStyle { get; } = new GridPrintStyle();
        public GridViewTemplate MasterTemplate { get; }
        public new GridViewColumnCollection Columns { get; }
        public new GridViewRowCollection Rows { get; }
        public ObservableCollection<GridViewSummaryRowItem> SummaryRowsBottom { get; } = new ObservableCollection<GridViewSummaryRowItem>();

        public bool AllowEditRow { get { return !ReadOnly; } set { ReadOnly = !value; } }

        public new GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get { return base.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill ? GridViewAutoSizeColumnsMode.Fill : GridViewAutoSizeColumnsMode.None; }
            set { base.AutoSizeColumnsMode = value == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }

        public new GridViewSelectionMode SelectionMode
        {
            get { return base.SelectionMode == DataGridViewSelectionMode.FullRowSelect ? GridViewSelectionMode.FullRowSelect : GridViewSelectionMode.CellSelect; }
            set { base.SelectionMode = value == GridViewSelectionMode.FullRowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect; }
        }

        /// <summary>Binding generates columns only when none were added by name before the first binding (a later
        /// binding finds the generated ones, which DataGridView drops and makes again).</summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set { if (!bound) AutoGenerateColumns = base.Columns.Count == 0; bound = true; base.DataSource = value; }
        }
        bool bound;

        public new GridViewRowInfo CurrentRow
        {
            get { return GridViewRowInfo.Of(base.CurrentRow); }
            set
            {
                // A null row, or a row with no visible cell, leaves the current cell as it was.
                // Telerik clears the current row when given null.
                var cell = value?.Row.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null) base.CurrentCell = cell;
            }
        }

        /// <summary>
        /// Each read builds a new element from the current cell's address and value, so fonts or
        /// colours set on it change nothing on screen. Telerik's CurrentCell is the live cell
        /// element.
        /// </summary>
        public new GridDataCellElement CurrentCell =>
            base.CurrentCell == null ? null : (GridDataCellElement)Element(new GridDataCellElement(), base.CurrentCell.RowIndex, base.CurrentCell.ColumnIndex);

        // Telerik ends an edit before the current cell moves, so an end-edit handler may rebuild the columns; Mono's
        // DataGridView takes the new cell first and enters it after the handler left it behind. A key's move gives way
        // to an editor the handler opened, which keeps the keys; a click, whose edit Mono ended before, closes that
        // editor unsaved and moves to its cell.
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            if (IsCurrentCellInEditMode && new Point(columnIndex, rowIndex) != CurrentCellAddress)
            {
                if (throughMouseClick) CancelEdit();
                else if (!EndEdit()) return false;
                else if (IsCurrentCellInEditMode) { EditingControl.Focus(); return false; }
            }
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        // The cells take the grid's font when it changes, rows high enough for it, as Telerik's do; Mono's DataGridView
        // keeps the font it had first.
        protected override void OnFontChanged(EventArgs e)
        {
            DefaultCellStyle.Font = Font;
            RowTemplate.Height = Math.Max(RowTemplate.Height, Font.Height + 9);
            base.OnFontChanged(e);
        }

        public new event CellFormattingEventHandler CellFormatting;
        public event CellFormattingEventHandler ViewCellFormatting;
        public event RowFormattingEventHandler RowFormatting;
        public new event GridViewCellEventHandler CellClick;
        public new event GridViewCellEventHandler CellDoubleClick;
        public new event GridViewCellEventHandler CellEndEdit;
        public new event GridViewCellEventHandler CellValueChanged;

        GridCellElement Element(GridCellElement element, int row, int column)
        {
            element.RowIndex = row;
            element.ColumnIndex = column;
            element.RowInfo = row >= 0 && row < base.Rows.Count ? GridViewRowInfo.Of(base.Rows[row]) : null;
            element.ColumnInfo = column >= 0 ? new GridViewDataColumn(base.Columns[column]) : null;
            element.Value = element.RowInfo != null && column >= 0 ? base.Rows[row].Cells[column].Value : null;
            return element;
        }

        GridViewCellEventArgs Args(int row, int column) =>
            new GridViewCellEventArgs(row >= 0 ? GridViewRowInfo.Of(base.Rows[row]) : null, column >= 0 ? new GridViewDataColumn(base.Columns[column]) : null);

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            var format = base.Columns[e.ColumnIndex].Tag as string;
            // Telerik's format is for show: the editor gets the plain value, which its commit can read back.
            if (!string.IsNullOrEmpty(format) && e.Value != null && e.Value != DBNull.Value
                && !(IsCurrentCellInEditMode && CurrentCellAddress == new Point(e.ColumnIndex, e.RowIndex)))
            {
                e.Value = string.Format(format, e.Value);
                e.FormattingApplied = true;
            }
            // The element is made new for every cell each time the cell is formatted. Only the
            // Font (when not null), ForeColor and BackColor set by the handlers go back to the
            // cell style, and other settings on the element have no effect here, unlike on
            // Telerik's reused cell elements.
            var element = Element(new GridDataCellElement(), e.RowIndex, e.ColumnIndex);
            element.Font = e.CellStyle.Font;
            element.ForeColor = e.CellStyle.ForeColor;
            element.BackColor = e.CellStyle.BackColor;
            var args = new CellFormattingEventArgs(element);
            CellFormatting?.Invoke(this, args);
            ViewCellFormatting?.Invoke(this, args);
            if (element.Font != null) e.CellStyle.Font = element.Font;
            e.CellStyle.ForeColor = element.ForeColor;
            e.CellStyle.BackColor = element.BackColor;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // Header cells are not formatted by DataGridView; they are offered to ViewCellFormatting here.
            if (e.RowIndex < 0 && e.ColumnIndex >= 0 && ViewCellFormatting != null)
            {
                var element = (GridHeaderCellElement)Element(new GridHeaderCellElement(), -1, e.ColumnIndex);
                element.Font = e.CellStyle.Font;
                element.ForeColor = e.CellStyle.ForeColor;
                element.BackColor = e.CellStyle.BackColor;
                ViewCellFormatting(this, new CellFormattingEventArgs(element));
                // Header cells take back only the Font and ForeColor; a BackColor set by the
                // handler is dropped.
                if (element.Font != null) e.CellStyle.Font = element.Font;
                e.CellStyle.ForeColor = element.ForeColor;
            }
            base.OnCellPainting(e);
        }

        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            base.OnRowPrePaint(e);
            if (e.RowIndex >= 0)
                RowFormatting?.Invoke(this, new RowFormattingEventArgs(new GridRowElement { RowInfo = GridViewRowInfo.Of(base.Rows[e.RowIndex]) }));
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e) { base.OnCellClick(e); CellClick?.Invoke(this, Args(e.RowIndex, e.ColumnIndex)); }
        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e) { base.OnCellDoubleClick(e); CellDoubleClick?.Invoke(this, Args(e.RowIndex, e.ColumnIndex)); }
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e) { base.OnCellEndEdit(e); CellEndEdit?.Invoke(this, Args(e.RowIndex, e.ColumnIndex)); }
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (e.RowIndex >= 0) CellValueChanged?.Invoke(this, Args(e.RowIndex, e.ColumnIndex));
            UpdateSummary();
        }
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e) { base.OnDataBindingComplete(e); UpdateSummary(); }
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e) { base.OnRowsAdded(e); UpdateSummary(); }
        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e) { base.OnRowsRemoved(e); UpdateSummary(); }

        /// <summary>Shows the bottom summary rows as one line: each item's column caption and its total.</summary>
        void UpdateSummary()
        {
            var parts = new List<string>();
            foreach (var item in SummaryRowsBottom.SelectMany(r => r))
            {
                var column = base.Columns[item.Name];
                if (column == null) continue;
                // Values come from the cells' text parsed as decimals in the current culture, and
                // anything that does not parse is skipped. So Count counts only numeric cells:
                // cells holding 5, "x" and nothing give Count 1 and Sum 5, and Avg, Min and Max of
                // no values give 0. Telerik's Count counts every row.
                var values = base.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column.Index].Value)
                    .Where(v => v != null && v != DBNull.Value && decimal.TryParse(v.ToString(), out _))
                    .Select(v => Convert.ToDecimal(v.ToString())).ToList();
                decimal total;
                switch (item.Aggregate)
                {
                    case GridAggregateFunction.Count: total = values.Count; break;
                    case GridAggregateFunction.Avg: total = values.Count == 0 ? 0 : values.Average(); break;
                    case GridAggregateFunction.Min: total = values.Count == 0 ? 0 : values.Min(); break;
                    case GridAggregateFunction.Max: total = values.Count == 0 ? 0 : values.Max(); break;
                    default: total = values.Sum(); break;
                }
                parts.Add(column.HeaderText + ": " + string.Format(string.IsNullOrEmpty(item.FormatString) ? "{0}" : item.FormatString, total));
            }
            summary.Text = string.Join("    ", parts);
            summary.Visible = parts.Count > 0;
            PlaceSummary();
        }

        /// <summary>
        /// The totals are a 24-pixel label laid over the bottom of the grid's client area, so they
        /// can hide the last visible row and do not scroll with the columns. Telerik shows summary
        /// rows as rows of the grid itself.
        /// </summary>
        void PlaceSummary() { summary.SetBounds(0, ClientSize.Height - 24, ClientSize.Width, 24); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); PlaceSummary(); }
    }
}
