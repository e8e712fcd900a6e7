// Stand-in for the Janus control suite: the table layout (columns, column sets, groups, filter) of the GridEX stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Janus.Windows.GridEX
{
    public class GridEXTable
    {
        private GridEXFilterCondition filterCondition;
        private CellLayoutMode cellLayoutMode;
        private int rowHeight;

        public GridEXTable()
        {
            Columns = new GridEXColumnCollection(this);
            ColumnSets = new GridEXColumnSetCollection(this);
            Groups = new GridEXGroupCollection(this);
            FormatConditions = new GridEXFormatConditionCollection();
        }

        internal GridEX GridEX { get; set; }

        public string Key { get; set; }
        public string Caption { get; set; }
        public string DataMember { get; set; }
        public GridEXColumnCollection Columns { get; private set; }
        public GridEXColumnSetCollection ColumnSets { get; private set; }
        public GridEXGroupCollection Groups { get; private set; }
        public GridEXFormatConditionCollection FormatConditions { get; private set; }
        public int ColumnSetRowCount { get; set; }

        public CellLayoutMode CellLayoutMode
        {
            get { return cellLayoutMode; }
            set { cellLayoutMode = value; LayoutChanged(); }
        }

        /// <summary>Height of each row in pixels; 0 keeps the grid's default.</summary>
        public int RowHeight
        {
            get { return rowHeight; }
            set { rowHeight = value; GridEX?.ApplyRowHeight(); }
        }

        /// <summary>Rows that fail the condition are hidden; setting it raises the grid's FilterApplied.</summary>
        public GridEXFilterCondition FilterCondition
        {
            get { return filterCondition; }
            set { filterCondition = value; GridEX?.ApplyFilter(); }
        }

        public void RemoveFilter() { FilterCondition = null; }

        internal void ClearFilterSilently() { filterCondition = null; }

        internal void LayoutChanged() { GridEX?.LayoutChanged(); }
    }

    public class GridEXColumn
    {
        private string key, dataMember, caption, formatString, buttonText;
        private bool visible = true;
        private int width = 100;
        private int position = -1;
        private ColumnType columnType = ColumnType.Text;
        private EditType editType = EditType.TextBox;
        private ButtonStyle buttonStyle = ButtonStyle.NoButton;
        private TextAlignment textAlignment = TextAlignment.Empty;
        private bool actAsSelector;
        private bool frozen;

        public GridEXColumn()
        {
            CellStyle = new GridEXFormatStyle();
            HeaderStyle = new GridEXFormatStyle();
            ValueList = new GridEXValueListItemCollection();
            AllowSort = true;
            Selectable = true;
            Bound = true;
            CellStyle.Changed += (s, e) => Changed();
        }

        public GridEXColumn(string key) : this() { this.key = key; dataMember = key; caption = key; }

        public GridEXColumn(string key, ColumnType columnType) : this(key) { this.columnType = columnType; }

        public GridEXColumn(string key, ColumnType columnType, EditType editType) : this(key, columnType) { this.editType = editType; }

        internal GridEXTable Table { get; set; }
        internal System.Windows.Forms.DataGridViewColumn ViewColumn { get; set; }

        public string Key { get { return key; } set { key = value; Changed(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value; LayoutChanged(); } }
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public int Width { get { return ViewColumn != null ? ViewColumn.Width : width; } set { width = value; Changed(); } }
        public string FormatString { get { return formatString; } set { formatString = value; Changed(); } }
        public string TotalFormatString { get; set; }
        public ColumnType ColumnType { get { return columnType; } set { columnType = value; LayoutChanged(); } }
        public EditType EditType { get { return editType; } set { editType = value; LayoutChanged(); } }
        public ButtonStyle ButtonStyle { get { return buttonStyle; } set { buttonStyle = value; LayoutChanged(); } }
        public string ButtonText { get { return buttonText; } set { buttonText = value; LayoutChanged(); } }
        public TextAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; Changed(); } }
        public TextAlignment HeaderAlignment { get; set; }
        public AggregateFunction AggregateFunction { get; set; }
        public GridEXFormatStyle CellStyle { get; private set; }
        public GridEXFormatStyle HeaderStyle { get; private set; }
        public bool AllowSort { get; set; }
        public bool Selectable { get; set; }
        /// <summary>False for a column whose values live in the grid only, not in the data source.</summary>
        public bool Bound { get; set; }
        public object Tag { get; set; }
        public Type DataType { get; set; }
        public GridEXValueListItemCollection ValueList { get; private set; }
        public bool HasValueList { get { return ValueList.Count > 0; } set { if (!value) ValueList.Clear(); } }

        /// <summary>A check-box column whose ticks are the rows' IsChecked state.</summary>
        public bool ActAsSelector { get { return actAsSelector; } set { actAsSelector = value; LayoutChanged(); } }
        public bool Frozen { get { return frozen; } set { frozen = value; Changed(); } }

        /// <summary>The column's place in the display order.</summary>
        public int Position
        {
            get { return ViewColumn != null ? ViewColumn.DisplayIndex : (position >= 0 ? position : Index); }
            set { position = value; LayoutChanged(); }
        }

        internal int RequestedPosition { get { return position >= 0 ? position : Index; } }

        /// <summary>The column's index in the table's Columns collection.</summary>
        public int Index { get { return Table == null ? -1 : Table.Columns.IndexOf(this); } }

        public override string ToString() { return key; }

        internal void SetWidthFromView(int value) { width = value; }

        private void Changed() { Table?.GridEX?.SyncColumn(this); }
        private void LayoutChanged() { Table?.LayoutChanged(); }
    }

    public class GridEXColumnCollection : IEnumerable<GridEXColumn>, IEnumerable
    {
        private readonly List<GridEXColumn> list = new List<GridEXColumn>();
        private readonly GridEXTable table;

        internal GridEXColumnCollection(GridEXTable table) { this.table = table; }

        public int Count { get { return list.Count; } }

        public GridEXColumn this[int index] { get { return list[index]; } }

        /// <summary>The column with the key (case-insensitive), or null.</summary>
        public GridEXColumn this[string key]
        {
            get
            {
                return list.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.Ordinal))
                    ?? list.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
            }
        }

        public GridEXColumn Add(GridEXColumn column)
        {
            column.Table = table;
            list.Add(column);
            table.LayoutChanged();
            return column;
        }

        public GridEXColumn Add(string key) { return Add(new GridEXColumn(key)); }

        public GridEXColumn Add(string key, ColumnType columnType) { return Add(new GridEXColumn(key, columnType)); }

        public GridEXColumn Add(string key, ColumnType columnType, EditType editType) { return Add(new GridEXColumn(key, columnType, editType)); }

        public void AddRange(GridEXColumn[] columns)
        {
            foreach (var c in columns) { c.Table = table; list.Add(c); }
            table.LayoutChanged();
        }

        public void Insert(int index, GridEXColumn column)
        {
            column.Table = table;
            list.Insert(index, column);
            table.LayoutChanged();
        }

        public void Remove(GridEXColumn column)
        {
            if (list.Remove(column)) { column.Table = null; table.LayoutChanged(); }
        }

        public void Remove(string key) { var c = this[key]; if (c != null) Remove(c); }

        public void RemoveAt(int index) { Remove(list[index]); }

        public void Clear()
        {
            foreach (var c in list) c.Table = null;
            list.Clear();
            table.LayoutChanged();
        }

        public bool Contains(string key) { return this[key] != null; }

        public bool Contains(GridEXColumn column) { return list.Contains(column); }

        public int IndexOf(GridEXColumn column) { return list.IndexOf(column); }

        public IEnumerator<GridEXColumn> GetEnumerator() { return list.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>A value and the text shown for it in a column with a value list.</summary>
    public class GridEXValueListItem
    {
        public GridEXValueListItem(object value, string text) { Value = value; Text = text; }
        public object Value { get; set; }
        public string Text { get; set; }
        public override string ToString() { return Text; }
    }

    public class GridEXValueListItemCollection : System.Collections.ObjectModel.Collection<GridEXValueListItem>
    {
        public GridEXValueListItem Add(object value, string text)
        {
            var item = new GridEXValueListItem(value, text);
            Add(item);
            return item;
        }

        /// <summary>Fills the list from the items of a list, reading the two named properties.</summary>
        public void PopulateValueList(IEnumerable list, string valueMember, string displayMember)
        {
            Clear();
            if (list == null) return;
            foreach (var item in list)
                Add(GridEX.ReadMember(item, valueMember), Convert.ToString(GridEX.ReadMember(item, displayMember)));
        }

        internal string TextOf(object value)
        {
            foreach (var item in this)
                if (Equals(item.Value, value) || (item.Value != null && value != null && GridEXFilterCondition.Compare(item.Value, value) == 0))
                    return item.Text;
            return null;
        }
    }

    /// <summary>A header over several columns (CellLayoutMode.UseColumnSets).</summary>
    public class GridEXColumnSet
    {
        private readonly List<GridEXColumn> columns = new List<GridEXColumn>();

        internal GridEXTable Table { get; set; }

        public string Key { get; set; }
        public string Caption { get; set; }
        public TextAlignment HeaderAlignment { get; set; }
        public int ColumnCount { get; set; }
        public bool Visible { get; set; } = true;
        public IList<GridEXColumn> Columns { get { return columns; } }

        /// <summary>Puts a column at (row, col) of the set; rows beyond the first show in the same line.</summary>
        public void Add(GridEXColumn column, int row, int col)
        {
            if (column == null) return;
            columns.Remove(column);
            int index = Math.Min(Math.Max(0, row * Math.Max(1, ColumnCount) + col), columns.Count);
            columns.Insert(index, column);
            Table?.LayoutChanged();
        }

        public void Add(GridEXColumn column) { Add(column, 0, columns.Count); }

        public void SetColumnWidth(int col, int width)
        {
            if (col >= 0 && col < columns.Count) columns[col].Width = width;
        }
    }

    public class GridEXColumnSetCollection : IEnumerable<GridEXColumnSet>, IEnumerable
    {
        private readonly List<GridEXColumnSet> list = new List<GridEXColumnSet>();
        private readonly GridEXTable table;

        internal GridEXColumnSetCollection(GridEXTable table) { this.table = table; }

        public int Count { get { return list.Count; } }
        public GridEXColumnSet this[int index] { get { return list[index]; } }
        public GridEXColumnSet this[string key] { get { return list.FirstOrDefault(s => s.Key == key); } }

        public GridEXColumnSet Add()
        {
            return Add(new GridEXColumnSet());
        }

        public GridEXColumnSet Add(GridEXColumnSet set)
        {
            set.Table = table;
            list.Add(set);
            table.LayoutChanged();
            return set;
        }

        public void Clear() { list.Clear(); table.LayoutChanged(); }

        public IEnumerator<GridEXColumnSet> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>Groups the rows by a column's value, each group under a header row.</summary>
    public class GridEXGroup
    {
        public GridEXGroup() { }
        public GridEXGroup(GridEXColumn column) { Column = column; }
        public GridEXGroup(GridEXColumn column, bool descending) { Column = column; Descending = descending; }
        public GridEXColumn Column { get; set; }
        public bool Descending { get; set; }
    }

    public class GridEXGroupCollection : IEnumerable<GridEXGroup>, IEnumerable
    {
        private readonly List<GridEXGroup> list = new List<GridEXGroup>();
        private readonly GridEXTable table;

        internal GridEXGroupCollection(GridEXTable table) { this.table = table; }

        public int Count { get { return list.Count; } }
        public GridEXGroup this[int index] { get { return list[index]; } }

        public GridEXGroup Add(GridEXGroup group)
        {
            list.Add(group);
            table.LayoutChanged();
            return group;
        }

        public GridEXGroup Add(GridEXColumn column) { return Add(new GridEXGroup(column)); }

        /// <summary>Groups by the column with this key; nothing happens when there is no such column.</summary>
        public GridEXGroup Add(string columnKey)
        {
            var column = table.Columns[columnKey];
            return column == null ? null : Add(new GridEXGroup(column));
        }

        public void Remove(GridEXGroup group) { if (list.Remove(group)) table.LayoutChanged(); }
        public void Clear() { list.Clear(); table.LayoutChanged(); }

        public IEnumerator<GridEXGroup> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
