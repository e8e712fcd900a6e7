// Stand-in for the Janus control suite: rows, cells and selected items of the GridEX stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    /// <summary>
    /// Models grid rows on top of DataGridView rows: index, position and selection come from the
    /// attached DataGridViewRow, and read -1 or false while it is detached. Cells are made lazily
    /// per column and cached by the collection, and a cell's Value is read and written through the
    /// owning GridEX, while its Text uses the grid's formatting unless an override is set. Setting
    /// a row's RowStyle or a cell's FormatStyle moves the Changed subscription from the old style
    /// to the new one and has the grid re-apply the row's style. IsChecked notifies the grid only
    /// on a real change, and SetCheckedSilently never does.
    /// </summary>
    public class GridEXRow
    {
        private readonly Dictionary<GridEXColumn, object> unboundValues = new Dictionary<GridEXColumn, object>();
        private GridEXFormatStyle rowStyle;
        private bool isChecked;

        internal GridEXRow(GridEX grid, object dataRow, RowType rowType)
        {
            GridEX = grid;
            DataRow = dataRow;
            RowType = rowType;
            Cells = new GridEXCellCollection(this);
        }

        public GridEX GridEX { get; private set; }
        public GridEXTable Table { get { return GridEX.RootTable; } }

        /// <summary>The bound item: a DataRowView for a DataTable/DataView, the list's object otherwise.</summary>
        public object DataRow { get; private set; }
        public RowType RowType { get; private set; }
        public GridEXCellCollection Cells { get; private set; }

        /// <summary>For a group header: the grouped value and the text shown.</summary>
        public object GroupValue { get; internal set; }
        public string GroupCaption { get; internal set; }

        internal DataGridViewRow ViewRow { get; set; }
        internal int SourceIndex { get; set; }

        /// <summary>The row's place among the grid's shown rows (-1 when not shown).</summary>
        public int RowIndex { get { return ViewRow != null && ViewRow.DataGridView != null ? ViewRow.Index : -1; } }
        public int Position { get { return RowIndex; } }
        public int AbsolutePosition { get { return RowIndex; } }

        public bool Selected
        {
            get { return ViewRow != null && ViewRow.DataGridView != null && ViewRow.Selected; }
            set { if (ViewRow != null && ViewRow.DataGridView != null) ViewRow.Selected = value; }
        }

        /// <summary>The row's check mark; a change raises the grid's RowCheckStateChanged.</summary>
        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                GridEX.OnRowCheckChanged(this);
            }
        }

        internal void SetCheckedSilently(bool value) { isChecked = value; }

        public GridEXFormatStyle RowStyle
        {
            get { return rowStyle; }
            set
            {
                if (rowStyle != null) rowStyle.Changed -= StyleChanged;
                rowStyle = value;
                if (rowStyle != null) rowStyle.Changed += StyleChanged;
                GridEX.ApplyRowStyle(this);
            }
        }

        internal void StyleChanged(object sender, EventArgs e) { GridEX.ApplyRowStyle(this); }

        internal object GetUnbound(GridEXColumn column)
        {
            object v;
            return unboundValues.TryGetValue(column, out v) ? v : null;
        }

        internal void SetUnbound(GridEXColumn column, object value) { unboundValues[column] = value; }

        /// <summary>Ends the edit of the shown row, writing it to the data source.</summary>
        public bool EndEdit() { return GridEX.UpdateData(); }

        public override string ToString() { return RowType + " " + RowIndex; }
    }

    public class GridEXCell
    {
        private GridEXFormatStyle formatStyle;
        private string text;

        internal GridEXCell(GridEXRow row, GridEXColumn column) { Row = row; Column = column; }

        public GridEXRow Row { get; private set; }
        public GridEXColumn Column { get; private set; }

        /// <summary>The cell's value, read from (and written to) the bound item.</summary>
        public object Value
        {
            get { return Row.GridEX.GetCellValue(Row, Column); }
            set { Row.GridEX.SetCellValue(Row, Column, value, false); }
        }

        /// <summary>The shown text; setting it overrides the text shown for the value.</summary>
        public string Text
        {
            get { return text ?? Row.GridEX.FormatValue(Column, Value, Row.RowType == RowType.TotalRow); }
            set { text = value; Row.GridEX.RefreshCell(this); }
        }

        internal string TextOverride { get { return text; } set { text = value; } }

        public string ToolTipText { get; set; }

        public GridEXFormatStyle FormatStyle
        {
            get { return formatStyle; }
            set
            {
                if (formatStyle != null) formatStyle.Changed -= StyleChanged;
                formatStyle = value;
                if (formatStyle != null) formatStyle.Changed += StyleChanged;
                Row.GridEX.ApplyRowStyle(Row);
            }
        }

        private void StyleChanged(object sender, EventArgs e) { Row.GridEX.ApplyRowStyle(Row); }

        public override string ToString() { return Text; }
    }

    public class GridEXCellCollection : IEnumerable<GridEXCell>, IEnumerable
    {
        private readonly GridEXRow row;
        private readonly Dictionary<GridEXColumn, GridEXCell> cells = new Dictionary<GridEXColumn, GridEXCell>();

        internal GridEXCellCollection(GridEXRow row) { this.row = row; }

        public int Count { get { return row.Table.Columns.Count; } }

        public GridEXCell this[GridEXColumn column]
        {
            get
            {
                if (column == null) throw new ArgumentNullException(nameof(column));
                GridEXCell cell;
                if (!cells.TryGetValue(column, out cell))
                    cells[column] = cell = new GridEXCell(row, column);
                return cell;
            }
        }

        public GridEXCell this[int index] { get { return this[row.Table.Columns[index]]; } }

        public GridEXCell this[string key]
        {
            get
            {
                var column = row.Table.Columns[key];
                if (column == null) throw new ArgumentException("No column with key '" + key + "'.", nameof(key));
                return this[column];
            }
        }

        internal IEnumerable<GridEXCell> Existing { get { return cells.Values; } }

        public IEnumerator<GridEXCell> GetEnumerator() { return row.Table.Columns.Select(c => this[c]).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class GridEXSelectedItem
    {
        private readonly GridEXRow row;
        internal GridEXSelectedItem(GridEXRow row) { this.row = row; }
        public GridEXRow GetRow() { return row; }
        public RowType RowType { get { return row.RowType; } }
        public int Position { get { return row.Position; } }
        public GridEXTable Table { get { return row.Table; } }
    }

    public class GridEXSelectedItemCollection : IEnumerable<GridEXSelectedItem>, IEnumerable
    {
        private readonly List<GridEXSelectedItem> list;
        internal GridEXSelectedItemCollection(IEnumerable<GridEXRow> rows) { list = rows.Select(r => new GridEXSelectedItem(r)).ToList(); }
        public int Count { get { return list.Count; } }
        public GridEXSelectedItem this[int index] { get { return list[index]; } }
        public IEnumerator<GridEXSelectedItem> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
