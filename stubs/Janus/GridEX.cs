// Stand-in for the Janus control suite: the GridEX grid, a plain working grid over the framework's DataGridView.
// It binds a DataTable/DataView, a list or a BindingSource, shows the RootTable's columns, keeps one GridEXRow
// per bound item, filters, sorts and groups them, shows a total row, writes edits back to the bound items and
// raises the grid events the forms handle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    /// <summary>Lets a filter editor work on a grid.</summary>
    public interface ISupportFilterEditor
    {
        GridEXTable RootTable { get; }
    }

    public class GridEX : UserControl, ISupportFilterEditor
    {
        private readonly GridView view;
        private readonly DataGridView totalView;
        private GridEXTable rootTable;
        private object dataSource;
        private string dataMember = "";
        private IBindingList boundList;
        private PropertyDescriptorCollection properties;
        private List<GridEXRow> records = new List<GridEXRow>();
        private GridEXRow totalRow;
        private InheritableBoolean totalRowSetting = InheritableBoolean.False;
        private InheritableBoolean allowEdit = InheritableBoolean.True;
        private int frozenColumns;
        private int filling;
        private bool writing;
        private bool columnsDirty, dataDirty, rowsDirty, updatePosted;
        private GridEXColumn sortColumn;
        private bool sortDescending;
        private object selected;

        public GridEX()
        {
            // No new-record row or filter row exists here: the view adds no rows of its own, and
            // this grid makes GridEXRows only of the kinds Record, GroupHeader and TotalRow, while
            // the Janus grid can show a new-record row and a filter row.
            view = new GridView(this)
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = true,
                RowHeadersWidth = 24,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                BackgroundColor = SystemColors.Window,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
            };
            totalView = new DataGridView
            {
                Dock = DockStyle.Bottom,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AllowUserToResizeColumns = false,
                ColumnHeadersVisible = false,
                ReadOnly = true,
                ScrollBars = ScrollBars.None,
                RowHeadersWidth = 24,
                TabStop = false,
                Visible = false,
                BackgroundColor = SystemColors.Control,
            };
            totalView.DefaultCellStyle.Font = new Font(Font, FontStyle.Bold);
            totalView.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
            totalView.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            totalView.DefaultCellStyle.BackColor = SystemColors.Control;
            Controls.Add(view);
            Controls.Add(totalView);

            RootTable = new GridEXTable();

            view.CellFormatting += View_CellFormatting;
            view.CellValueChanged += View_CellValueChanged;
            view.CurrentCellDirtyStateChanged += View_CurrentCellDirtyStateChanged;
            view.CellDoubleClick += View_CellDoubleClick;
            view.CellContentClick += View_CellContentClick;
            view.ColumnHeaderMouseClick += View_ColumnHeaderMouseClick;
            view.ColumnWidthChanged += View_ColumnWidthChanged;
            view.SelectionChanged += (s, e) => { if (filling == 0) OnSelectionChanged(e); };
            view.CurrentCellChanged += (s, e) => { if (filling == 0) OnCurrentCellChanged(e); };
            view.DataError += (s, e) => { e.ThrowException = false; };
            view.Scroll += (s, e) => { if (totalView.Visible && totalView.ColumnCount > 0) totalView.HorizontalScrollingOffset = view.HorizontalScrollingOffset; };
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.KeyUp += (s, e) => OnKeyUp(e);
            view.KeyPress += (s, e) => OnKeyPress(e);
            view.MouseDown += (s, e) => OnMouseDown(e);
            view.MouseUp += (s, e) => OnMouseUp(e);
            view.MouseClick += (s, e) => OnMouseClick(e);
            view.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
        }

        // ---------------------------------------------------------------- events

        public event RowActionEventHandler RowDoubleClick;
        public event RowLoadEventHandler LoadingRow;
        public event RowLoadEventHandler FormattingRow;
        public event ColumnActionEventHandler ColumnButtonClick;
        public event ColumnActionEventHandler LinkClicked;
        public event ColumnActionEventHandler ColumnHeaderClick;
        public event ColumnActionEventHandler CellValueChanged;
        public event ColumnActionEventHandler CellUpdated;
        public event UpdatingCellEventHandler UpdatingCell;
        public event RowCheckStateChangeEventHandler RowCheckStateChanged;
        public event EventHandler SelectionChanged;
        public event EventHandler CurrentCellChanged;
        public event EventHandler FilterApplied;

        protected virtual void OnSelectionChanged(EventArgs e)
        {
            var bs = dataSource as BindingSource;
            var row = CurrentRow;
            selected = row == null ? null : row.DataRow ?? row;
            if (bs != null && row != null && row.RowType == RowType.Record && row.SourceIndex < bs.Count && bs.Position != row.SourceIndex)
                bs.Position = row.SourceIndex;
            SelectionChanged?.Invoke(this, e);
        }

        protected virtual void OnCurrentCellChanged(EventArgs e) { CurrentCellChanged?.Invoke(this, e); }

        // ---------------------------------------------------------------- binding and layout

        /// <summary>The bound data: DataTable, DataView, DataSet (with DataMember), BindingSource or a list.</summary>
        [DefaultValue(null)]
        public object DataSource
        {
            get { return dataSource; }
            set { SetDataBinding(value, dataMember); }
        }

        [DefaultValue("")]
        public string DataMember
        {
            get { return dataMember; }
            set { SetDataBinding(dataSource, value); }
        }

        public void SetDataBinding(object source, string member)
        {
            if (boundList != null) boundList.ListChanged -= BoundList_ListChanged;
            boundList = null;
            dataSource = source;
            dataMember = member ?? "";
            // The header-click sort is held by this grid, on one column only, and is dropped
            // whenever new data is bound; the Janus grid keeps its sort keys, which may be
            // several, in the table.
            sortColumn = null;
            dataDirty = true;
            if (dataSource != null && RootTable.Columns.Count == 0)
                RetrieveStructure();
            UpdateNow();
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GridEXTable RootTable
        {
            get { return rootTable; }
            set
            {
                if (rootTable != null) rootTable.GridEX = null;
                rootTable = value ?? new GridEXTable();
                rootTable.GridEX = this;
                LayoutChanged();
            }
        }

        GridEXTable ISupportFilterEditor.RootTable { get { return RootTable; } }

        /// <summary>Makes RootTable's columns from the bound items' fields, one column per field.</summary>
        public void RetrieveStructure()
        {
            var props = GetItemProperties(GetSourceList());
            filling++;
            try
            {
                RootTable.Groups.Clear();
                RootTable.ColumnSets.Clear();
                RootTable.ClearFilterSilently();
                RootTable.Columns.Clear();
                foreach (PropertyDescriptor p in props)
                {
                    if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
                    var col = new GridEXColumn(p.Name) { Caption = p.DisplayName, DataType = p.PropertyType };
                    var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    if (t == typeof(bool)) { col.ColumnType = ColumnType.CheckBox; col.EditType = EditType.CheckBox; }
                    RootTable.Columns.Add(col);
                }
            }
            finally { filling--; }
            dataDirty = true;
            LayoutChanged();
        }

        /// <summary>Reads the bound data again (rows added, removed or changed in the source).</summary>
        public void Refetch()
        {
            dataDirty = true;
            UpdateNow();
        }

        /// <summary>Shows the bound items' current values again, then repaints.</summary>
        public override void Refresh()
        {
            EnsureLayout();
            filling++;
            try
            {
                foreach (DataGridViewRow vr in view.Rows)
                {
                    var row = vr.Tag as GridEXRow;
                    if (row != null) FillViewRow(vr, row);
                }
            }
            finally { filling--; }
            foreach (var row in DisplayedRows()) RaiseFormatting(row);
            UpdateTotals();
            base.Refresh();
        }

        /// <summary>Ends the cell edit in progress, writing the value to the bound item.</summary>
        public bool UpdateData()
        {
            if (!view.IsCurrentCellInEditMode) return true;
            return view.EndEdit();
        }

        internal void LayoutChanged()
        {
            columnsDirty = true;
            rowsDirty = true;
            PostUpdate();
        }

        internal void ApplyFilter()
        {
            rowsDirty = true;
            UpdateNow();
            FilterApplied?.Invoke(this, EventArgs.Empty);
        }

        private void BoundList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (writing) return;
            dataDirty = true;
            PostUpdate();
        }

        private void PostUpdate()
        {
            if (updatePosted) return;
            if (IsHandleCreated)
            {
                updatePosted = true;
                BeginInvoke((MethodInvoker)(() => { updatePosted = false; EnsureLayout(); }));
            }
        }

        private void UpdateNow()
        {
            if (filling > 0) return;
            EnsureLayout();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EnsureLayout();
        }

        /// <summary>Brings columns and rows up to date with the table and the data.</summary>
        private void EnsureLayout()
        {
            if (filling > 0 || rootTable == null) return;
            if (!columnsDirty && !dataDirty && !rowsDirty) return;
            filling++;
            try
            {
                if (dataDirty) LoadRecords();
                if (columnsDirty) BuildColumns();
                columnsDirty = dataDirty = rowsDirty = false;
                FillRows();
            }
            finally { filling--; }
            foreach (var row in DisplayedRows())
            {
                if (row.RowType == RowType.Record) LoadingRow?.Invoke(this, new RowLoadEventArgs(row));
                RaiseFormatting(row);
            }
            UpdateTotals();
            // As the Janus grid, SelectionChanged tells of a new current row, not of each filling with or without one.
            var current = CurrentRowUnchecked();
            if (current == null) selected = null;
            else if ((current.DataRow ?? current) != selected) OnSelectionChanged(EventArgs.Empty);
        }

        private IEnumerable GetSourceList()
        {
            if (dataSource == null) return null;
            object list;
            try { list = ListBindingHelper.GetList(dataSource, dataMember); }
            catch (ArgumentException) { list = ListBindingHelper.GetList(dataSource); }
            return list as IEnumerable;
        }

        private PropertyDescriptorCollection GetItemProperties(IEnumerable list)
        {
            if (list == null) return PropertyDescriptorCollection.Empty;
            var props = ListBindingHelper.GetListItemProperties(list);
            if ((props == null || props.Count == 0))
            {
                var first = list.Cast<object>().FirstOrDefault(o => o != null);
                if (first != null) props = TypeDescriptor.GetProperties(first);
            }
            return props ?? PropertyDescriptorCollection.Empty;
        }

        private void LoadRecords()
        {
            var list = GetSourceList();
            properties = GetItemProperties(list);
            boundList = list as IBindingList;
            if (boundList != null) { boundList.ListChanged -= BoundList_ListChanged; boundList.ListChanged += BoundList_ListChanged; }
            records = new List<GridEXRow>();
            if (list != null)
            {
                int i = 0;
                foreach (var item in list)
                    records.Add(new GridEXRow(this, item, RowType.Record) { SourceIndex = i++ });
            }
            totalRow = null;
        }

        private IEnumerable<GridEXColumn> ShownColumns()
        {
            if (RootTable.CellLayoutMode == CellLayoutMode.UseColumnSets && RootTable.ColumnSets.Count > 0)
                return RootTable.ColumnSets.Where(s => s.Visible).SelectMany(s => s.Columns).Where(c => c.Table == RootTable).Distinct().ToList();
            // Only RootTable's columns become view columns; the Janus grid can also show child
            // tables as nested levels under each record, which this grid never does.
            return RootTable.Columns.Select((c, i) => new { c, i }).OrderBy(x => x.c.RequestedPosition).ThenBy(x => x.i).Select(x => x.c).ToList();
        }

        private void BuildColumns()
        {
            view.Rows.Clear();
            view.Columns.Clear();
            totalView.Rows.Clear();
            totalView.Columns.Clear();
            foreach (var c in RootTable.Columns) c.ViewColumn = null;
            foreach (var col in ShownColumns())
            {
                DataGridViewColumn dc;
                // Image and ImageAndText columns, the Spin, IntegerUpDown, calendar and Custom
                // edit types, and a combo with no value list all fall through to a plain text
                // column, where the Janus grid draws images and gives those edit types their own
                // editors. Any button style, Ellipsis too, turns the whole cell into a button,
                // where the Janus Ellipsis puts a small button beside editable text.
                if (col.ActAsSelector || col.ColumnType == ColumnType.CheckBox || col.EditType == EditType.CheckBox)
                    dc = new DataGridViewCheckBoxColumn { ThreeState = false };
                else if (col.ColumnType == ColumnType.Link)
                    dc = new DataGridViewLinkColumn();
                else if (col.ButtonStyle != ButtonStyle.NoButton)
                    dc = new DataGridViewButtonColumn { Text = col.ButtonText, UseColumnTextForButtonValue = !string.IsNullOrEmpty(col.ButtonText) };
                else if ((col.EditType == EditType.Combo || col.EditType == EditType.DropDownList) && col.HasValueList)
                    dc = new DataGridViewComboBoxColumn { DataSource = col.ValueList.ToList(), ValueMember = "Value", DisplayMember = "Text", DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                else
                    dc = new DataGridViewTextBoxColumn();
                dc.Name = col.Key;
                dc.Tag = col;
                dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                view.Columns.Add(dc);
                totalView.Columns.Add(new DataGridViewTextBoxColumn { Name = col.Key, Tag = col, SortMode = DataGridViewColumnSortMode.NotSortable });
                col.ViewColumn = dc;
                SyncColumn(col);
            }
            ApplyFrozenColumns();
            ApplyRowHeight();
            if (totalView.ColumnCount > 0) { totalView.Rows.Add(); totalView.CurrentCell = null; totalView.ClearSelection(); }
            UpdateTotalVisibility();
        }

        /// <summary>Shows a column's caption, visibility, width, format and alignment.</summary>
        internal void SyncColumn(GridEXColumn col)
        {
            var dc = col.ViewColumn;
            if (dc == null || dc.DataGridView == null) return;
            var set = RootTable.CellLayoutMode == CellLayoutMode.UseColumnSets
                ? RootTable.ColumnSets.FirstOrDefault(s => s.Columns.Contains(col)) : null;
            // Column sets are only imitated: a set's columns sit side by side and each gets the
            // set caption as a first header line, while the Janus grid draws one set header over
            // cells it can stack in several rows.
            dc.HeaderText = set != null && !string.IsNullOrEmpty(set.Caption) ? set.Caption + Environment.NewLine + col.Caption : col.Caption;
            dc.Visible = col.Visible;
            int width = col.Width;
            if (width > 0 && dc.Width != width) dc.Width = width;
            dc.ReadOnly = !IsEditable(col);
            var style = new DataGridViewCellStyle();
            if (!string.IsNullOrEmpty(col.FormatString)) style.Format = col.FormatString;
            col.CellStyle.ApplyTo(style);
            if (col.TextAlignment != TextAlignment.Empty) style.Alignment = GridEXFormatStyle.ToAlignment(col.TextAlignment);
            dc.DefaultCellStyle = style;
            if (col.HeaderAlignment != TextAlignment.Empty)
                dc.HeaderCell.Style.Alignment = GridEXFormatStyle.ToAlignment(col.HeaderAlignment);
            if (dc.Index < totalView.ColumnCount)
            {
                var tc = totalView.Columns[dc.Index];
                tc.Visible = dc.Visible;
                tc.Width = dc.Width;
                tc.DefaultCellStyle = style.Clone();
            }
        }

        private bool IsEditable(GridEXColumn col)
        {
            if (col.ActAsSelector) return true;
            return allowEdit != InheritableBoolean.False && col.EditType != EditType.NoEdit && col.Selectable
                && col.ColumnType != ColumnType.Link && col.ButtonStyle != ButtonStyle.ButtonCell;
        }

        /// <summary>Filters, sorts and groups the records and fills the view with them.</summary>
        private void FillRows()
        {
            var current = CurrentRowUnchecked();
            object currentItem = current != null && current.RowType == RowType.Record ? current.DataRow : null;
            int currentPosition = view.CurrentCell != null ? view.CurrentCell.RowIndex : -1;

            view.Rows.Clear();
            foreach (var r in records) r.ViewRow = null;
            if (view.ColumnCount == 0) return;

            var filter = RootTable.FilterCondition;
            IEnumerable<GridEXRow> shown = filter == null ? records : records.Where(r => filter.Evaluate(r));
            var groups = RootTable.Groups.Where(g => g.Column != null && g.Column.Table == RootTable).ToList();

            IOrderedEnumerable<GridEXRow> ordered = null;
            foreach (var g in groups)
                ordered = Order(ordered, shown, g.Column, g.Descending);
            if (sortColumn != null && sortColumn.Table == RootTable)
                ordered = Order(ordered, shown, sortColumn, sortDescending);
            var list = (ordered ?? shown).ToList();

            var viewRows = new List<DataGridViewRow>(list.Count + 8);
            object[] lastKeys = new object[groups.Count];
            bool first = true;
            foreach (var r in list)
            {
                for (int level = 0; level < groups.Count; level++)
                {
                    object key = GetCellValue(r, groups[level].Column);
                    if (first || GridEXFilterCondition.Compare(key, lastKeys[level]) != 0)
                    {
                        for (int l = level; l < groups.Count; l++)
                        {
                            object k = GetCellValue(r, groups[l].Column);
                            lastKeys[l] = k;
                            int count = list.Count(x => Enumerable.Range(0, l + 1).All(j => GridEXFilterCondition.Compare(GetCellValue(x, groups[j].Column), lastKeys[j]) == 0));
                            // Group headers here are read-only rows that cannot be collapsed, so
                            // every record always shows under its header, unlike the Janus grid's
                            // expandable group rows; the caption appears only in the first visible
                            // text column, so a grid with no such column shows blank headers.
                            var header = new GridEXRow(this, null, RowType.GroupHeader)
                            {
                                GroupValue = k,
                                GroupCaption = new string(' ', l * 4) + groups[l].Column.Caption + ": " + FormatValue(groups[l].Column, k, false) + " (" + count + ")"
                            };
                            viewRows.Add(MakeViewRow(header));
                        }
                        break;
                    }
                }
                first = false;
                viewRows.Add(MakeViewRow(r));
            }
            view.Rows.AddRange(viewRows.ToArray());
            foreach (var dc in view.Columns.OfType<DataGridViewButtonColumn>().ToList())
                foreach (DataGridViewRow vr in view.Rows)
                {
                    var r = vr.Tag as GridEXRow;
                    if (r != null && r.RowType == RowType.Record) vr.Cells[dc.Index].Value = GetCellValue(r, (GridEXColumn)dc.Tag);
                }
            ApplyRowHeight();

            // Keeps the current record, else the current position, after the refill.
            int target = -1;
            if (currentItem != null)
            {
                var same = list.FirstOrDefault(r => Equals(r.DataRow, currentItem));
                if (same != null) target = same.RowIndex;
            }
            if (target < 0 && currentPosition >= 0) target = Math.Min(currentPosition, view.RowCount - 1);
            if (target >= 0) SetCurrentViewRow(target);
        }

        private IOrderedEnumerable<GridEXRow> Order(IOrderedEnumerable<GridEXRow> ordered, IEnumerable<GridEXRow> source, GridEXColumn col, bool descending)
        {
            var comparer = Comparer<object>.Create(GridEXFilterCondition.Compare);
            Func<GridEXRow, object> key = r => GetCellValue(r, col);
            if (ordered == null)
                return descending ? source.OrderByDescending(key, comparer) : source.OrderBy(key, comparer);
            return descending ? ordered.ThenByDescending(key, comparer) : ordered.ThenBy(key, comparer);
        }

        private DataGridViewRow MakeViewRow(GridEXRow row)
        {
            var vr = new DataGridViewRow();
            vr.CreateCells(view);
            vr.Tag = row;
            row.ViewRow = vr;
            FillViewRow(vr, row);
            if (row.RowType == RowType.GroupHeader)
            {
                vr.ReadOnly = true;
                vr.DefaultCellStyle.BackColor = SystemColors.ControlLight;
                vr.DefaultCellStyle.Font = new Font(view.Font, FontStyle.Bold);
            }
            return vr;
        }

        private void FillViewRow(DataGridViewRow vr, GridEXRow row)
        {
            if (row.RowType == RowType.GroupHeader)
            {
                var firstText = view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c is DataGridViewTextBoxColumn)
                    .OrderBy(c => c.DisplayIndex).FirstOrDefault();
                if (firstText != null) vr.Cells[firstText.Index].Value = row.GroupCaption;
                return;
            }
            for (int i = 0; i < view.ColumnCount; i++)
            {
                // Mono's button cell cannot take a value before its row is in the grid; FillRows sets it after.
                if (vr.DataGridView == null && view.Columns[i] is DataGridViewButtonColumn) continue;
                var col = (GridEXColumn)view.Columns[i].Tag;
                vr.Cells[i].Value = ToViewValue(view.Columns[i], GetCellValue(row, col));
            }
        }

        private static object ToViewValue(DataGridViewColumn dc, object value)
        {
            if (dc is DataGridViewCheckBoxColumn)
            {
                if (value == null || value is DBNull) return false;
                if (value is bool) return value;
                try { return Convert.ToDecimal(value) != 0; } catch { return bool.TryParse(Convert.ToString(value), out var b) && b; }
            }
            return value;
        }

        private IEnumerable<GridEXRow> DisplayedRows()
        {
            return view.Rows.Cast<DataGridViewRow>().Select(r => r.Tag as GridEXRow).Where(r => r != null).ToList();
        }

        internal void ApplyRowHeight()
        {
            int h = rootTable != null ? rootTable.RowHeight : 0;
            if (h <= 0) return;
            view.RowTemplate.Height = h;
            foreach (DataGridViewRow r in view.Rows) r.Height = h;
            foreach (DataGridViewRow r in totalView.Rows) r.Height = h;
            UpdateTotalVisibility();
        }

        // ---------------------------------------------------------------- values

        internal static object ReadMember(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member)) return null;
            var drv = item as DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(member) ? drv[member] : null;
            var dr = item as DataRow;
            if (dr != null) return dr.Table.Columns.Contains(member) ? dr[member] : null;
            object current = item;
            foreach (var part in member.Split('.'))
            {
                if (current == null) return null;
                var pd = TypeDescriptor.GetProperties(current).Find(part, true);
                if (pd == null) return null;
                current = pd.GetValue(current);
            }
            return current;
        }

        private PropertyDescriptor FindProperty(object item, string member)
        {
            if (string.IsNullOrEmpty(member) || member.Contains(".")) return null;
            var pd = properties != null ? properties.Find(member, true) : null;
            if (pd != null && pd.ComponentType.IsInstanceOfType(item)) return pd;
            return TypeDescriptor.GetProperties(item).Find(member, true);
        }

        private bool IsBound(object item, GridEXColumn col)
        {
            if (item == null || !col.Bound || string.IsNullOrEmpty(col.DataMember)) return false;
            var drv = item as DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(col.DataMember);
            var dr = item as DataRow;
            if (dr != null) return dr.Table.Columns.Contains(col.DataMember);
            if (col.DataMember.Contains(".")) return true;
            return FindProperty(item, col.DataMember) != null;
        }

        internal object GetCellValue(GridEXRow row, GridEXColumn col)
        {
            if (col.ActAsSelector && row.RowType == RowType.Record) return row.IsChecked;
            if (row.RowType != RowType.Record) return row.GetUnbound(col);
            if (!IsBound(row.DataRow, col)) return row.GetUnbound(col);
            if (col.DataMember.Contains(".")) return ReadMember(row.DataRow, col.DataMember);
            var drv = row.DataRow as DataRowView;
            if (drv != null) return drv[col.DataMember];
            var dr = row.DataRow as DataRow;
            if (dr != null) return dr[col.DataMember];
            return FindProperty(row.DataRow, col.DataMember).GetValue(row.DataRow);
        }

        /// <summary>Writes a cell's value to the bound item (or keeps it in the row for an unbound column).</summary>
        internal void SetCellValue(GridEXRow row, GridEXColumn col, object value, bool fromView)
        {
            if (col.ActAsSelector && row.RowType == RowType.Record)
            {
                row.IsChecked = (bool)ToViewValue(new DataGridViewCheckBoxColumn(), value);
                return;
            }
            if (row.RowType == RowType.Record && IsBound(row.DataRow, col) && !col.DataMember.Contains("."))
            {
                writing = true;
                try
                {
                    var drv = row.DataRow as DataRowView;
                    var dr = drv != null ? drv.Row : row.DataRow as DataRow;
                    if (dr != null)
                    {
                        var type = dr.Table.Columns[col.DataMember].DataType;
                        var v = ConvertTo(value, type);
                        if (drv != null) { drv.BeginEdit(); drv[col.DataMember] = v ?? DBNull.Value; drv.EndEdit(); }
                        else dr[col.DataMember] = v ?? DBNull.Value;
                    }
                    else
                    {
                        var pd = FindProperty(row.DataRow, col.DataMember);
                        if (pd.IsReadOnly) return;
                        pd.SetValue(row.DataRow, ConvertTo(value, pd.PropertyType));
                    }
                }
                finally { writing = false; }
            }
            else
            {
                row.SetUnbound(col, value);
            }
            if (!fromView) RefreshCell(row.Cells[col]);
            if (row.RowType == RowType.Record) UpdateTotals();
        }

        private static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull) return null;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value)) return value;
            var s = value as string;
            if (s != null)
            {
                if (s.Trim().Length == 0) return target == typeof(string) ? s : null;
                if (target == typeof(decimal) || target == typeof(double) || target == typeof(float) || target == typeof(int)
                    || target == typeof(long) || target == typeof(short) || target == typeof(byte))
                {
                    decimal d;
                    if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)
                        || decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                        return Convert.ChangeType(d, target, CultureInfo.InvariantCulture);
                }
                return TypeDescriptor.GetConverter(target).ConvertFromString(null, CultureInfo.CurrentCulture, s);
            }
            if (target.IsEnum) return Enum.ToObject(target, value);
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        internal string FormatValue(GridEXColumn col, object value, bool total)
        {
            if (value == null || value is DBNull) return "";
            if (!total && col.HasValueList)
            {
                var text = col.ValueList.TextOf(value);
                if (text != null) return text;
            }
            var format = total && !string.IsNullOrEmpty(col.TotalFormatString) ? col.TotalFormatString : col.FormatString;
            var f = value as IFormattable;
            if (f != null && !string.IsNullOrEmpty(format)) return f.ToString(format, CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Shows a cell's value again after it changed outside the view.</summary>
        internal void RefreshCell(GridEXCell cell)
        {
            var row = cell.Row;
            if (row.RowType == RowType.TotalRow)
            {
                totalView.Invalidate();
                return;
            }
            var dc = cell.Column.ViewColumn;
            if (row.ViewRow == null || row.ViewRow.DataGridView == null || dc == null || dc.DataGridView == null) return;
            filling++;
            try { row.ViewRow.Cells[dc.Index].Value = ToViewValue(dc, GetCellValue(row, cell.Column)); }
            finally { filling--; }
            view.InvalidateCell(dc.Index, row.RowIndex);
        }

        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dgv = (DataGridView)sender;
            var dc = dgv.Columns[e.ColumnIndex];
            var col = dc.Tag as GridEXColumn;
            if (col == null || dc is DataGridViewCheckBoxColumn || dc is DataGridViewComboBoxColumn) return;
            if (dc is DataGridViewButtonColumn && !string.IsNullOrEmpty(col.ButtonText)) return;
            GridEXRow row = dgv == totalView ? totalRow : dgv.Rows[e.RowIndex].Tag as GridEXRow;
            if (row == null || row.RowType == RowType.GroupHeader) return;
            var cell = row.Cells[col];
            e.Value = cell.TextOverride ?? FormatValue(col, row.RowType == RowType.TotalRow ? GetCellValue(row, col) : e.Value, row.RowType == RowType.TotalRow);
            e.FormattingApplied = true;
        }

        private void View_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (view.IsCurrentCellDirty && view.CurrentCell is DataGridViewCheckBoxCell)
                view.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void View_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (filling > 0 || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var row = view.Rows[e.RowIndex].Tag as GridEXRow;
            var col = view.Columns[e.ColumnIndex].Tag as GridEXColumn;
            if (row == null || col == null || row.RowType != RowType.Record) return;
            object newValue = view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (col.ActAsSelector)
            {
                SetCellValue(row, col, newValue, true);
                return;
            }
            var args = new UpdatingCellEventArgs(col, GetCellValue(row, col), newValue);
            UpdatingCell?.Invoke(this, args);
            try
            {
                if (args.Cancel) throw new OperationCanceledException();
                SetCellValue(row, col, args.Value, !ReferenceEquals(args.Value, newValue));
            }
            catch (Exception ex) when (ex is OperationCanceledException || ex is FormatException || ex is InvalidCastException
                                       || ex is ArgumentException || ex is OverflowException || ex is NotSupportedException)
            {
                RefreshCell(row.Cells[col]);
                return;
            }
            CellUpdated?.Invoke(this, new ColumnActionEventArgs(col));
            CellValueChanged?.Invoke(this, new ColumnActionEventArgs(col));
            RaiseFormatting(row);
        }

        internal void OnRowCheckChanged(GridEXRow row)
        {
            foreach (var col in RootTable.Columns.Where(c => c.ActAsSelector))
                RefreshCell(row.Cells[col]);
            // RowCheckStateChanged is raised only here and only with RowChange: the selector
            // column's header is plain text with no check box, so the HeaderChange kind the Janus
            // grid uses for its header check box never occurs.
            RowCheckStateChanged?.Invoke(this, new RowCheckStateChangeEventArgs(row, CheckStateChangeType.RowChange));
        }

        // ---------------------------------------------------------------- styles

        private void RaiseFormatting(GridEXRow row)
        {
            if (row.RowType == RowType.Record)
            {
                foreach (var fc in RootTable.FormatConditions)
                {
                    if (fc.FormatStyle == null || !fc.Matches(row)) continue;
                    if (fc.TargetColumn != null) row.Cells[fc.TargetColumn].FormatStyle = new GridEXFormatStyle(fc.FormatStyle);
                    else row.RowStyle = new GridEXFormatStyle(fc.FormatStyle);
                }
            }
            FormattingRow?.Invoke(this, new RowLoadEventArgs(row));
            ApplyRowStyle(row);
        }

        /// <summary>Shows a row's RowStyle and its cells' FormatStyle.</summary>
        internal void ApplyRowStyle(GridEXRow row)
        {
            DataGridViewRow vr = row.RowType == RowType.TotalRow
                ? (totalView.RowCount > 0 ? totalView.Rows[0] : null)
                : row.ViewRow;
            if (vr == null || vr.DataGridView == null) return;
            if (row.RowType != RowType.GroupHeader)
            {
                var style = new DataGridViewCellStyle();
                if (row.RowStyle != null) row.RowStyle.ApplyTo(style);
                vr.DefaultCellStyle = style;
            }
            foreach (var cell in row.Cells.Existing)
            {
                var dc = cell.Column.ViewColumn;
                if (dc == null || dc.DataGridView == null || dc.Index >= vr.Cells.Count) continue;
                var cs = new DataGridViewCellStyle();
                if (cell.FormatStyle != null) cell.FormatStyle.ApplyTo(cs);
                vr.Cells[dc.Index].Style = cs;
            }
        }

        // ---------------------------------------------------------------- totals

        /// <summary>Shows a total row under the grid with each column's AggregateFunction.</summary>
        public InheritableBoolean TotalRow
        {
            get { return totalRowSetting; }
            set { totalRowSetting = value; UpdateTotalVisibility(); UpdateTotals(); }
        }

        private void UpdateTotalVisibility()
        {
            bool show = totalRowSetting == InheritableBoolean.True && totalView.ColumnCount > 0;
            totalView.Visible = show;
            if (show)
            {
                int h = totalView.RowCount > 0 ? totalView.Rows[0].Height : view.RowTemplate.Height;
                totalView.Height = h + 3;
                totalView.RowHeadersVisible = view.RowHeadersVisible;
                totalView.RowHeadersWidth = view.RowHeadersWidth;
            }
        }

        private void UpdateTotals()
        {
            if (filling > 0 || rootTable == null) return;
            if (totalRow == null) totalRow = new GridEXRow(this, null, RowType.TotalRow);
            var shown = DisplayedRows().Where(r => r.RowType == RowType.Record).ToList();
            foreach (var col in RootTable.Columns)
            {
                totalRow.SetUnbound(col, col.AggregateFunction == AggregateFunction.None ? null : Aggregate(shown, col, col.AggregateFunction));
                totalRow.Cells[col].TextOverride = null;
            }
            if (totalView.RowCount > 0)
            {
                foreach (DataGridViewColumn tc in totalView.Columns)
                    totalView.Rows[0].Cells[tc.Index].Value = totalRow.GetUnbound((GridEXColumn)tc.Tag);
                ApplyRowStyle(totalRow);
                totalView.Invalidate();
            }
        }

        private object Aggregate(List<GridEXRow> rows, GridEXColumn col, AggregateFunction function)
        {
            var values = rows.Select(r => GetCellValue(r, col)).Where(v => v != null && !(v is DBNull)).ToList();
            switch (function)
            {
                case AggregateFunction.Count: return rows.Count;
                case AggregateFunction.ValueCount: return values.Count;
                case AggregateFunction.Min: return values.Count == 0 ? null : values.OrderBy(v => v, Comparer<object>.Create(GridEXFilterCondition.Compare)).First();
                case AggregateFunction.Max: return values.Count == 0 ? null : values.OrderBy(v => v, Comparer<object>.Create(GridEXFilterCondition.Compare)).Last();
            }
            decimal sum = 0;
            int n = 0;
            foreach (var v in values)
            {
                decimal d;
                if (v is bool) d = (bool)v ? 1 : 0;
                else if (!decimal.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d)) continue;
                sum += d;
                n++;
            }
            if (function == AggregateFunction.Average) return n == 0 ? null : sum / n;
            return sum;
        }

        /// <summary>The total of a column over the shown records.</summary>
        public object GetTotal(GridEXColumn column, AggregateFunction function)
        {
            EnsureLayout();
            return Aggregate(DisplayedRows().Where(r => r.RowType == RowType.Record).ToList(), column, function);
        }

        /// <summary>The total row, or null when TotalRow is off.</summary>
        public GridEXRow GetTotalRow()
        {
            EnsureLayout();
            if (totalRowSetting != InheritableBoolean.True) return null;
            if (totalRow == null) UpdateTotals();
            return totalRow;
        }

        // ---------------------------------------------------------------- rows and position

        private GridEXRow CurrentRowUnchecked()
        {
            var vr = view.CurrentRow;
            return vr == null ? null : vr.Tag as GridEXRow;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GridEXRow CurrentRow { get { EnsureLayout(); return CurrentRowUnchecked(); } }

        /// <summary>The position of the current row (-1 when none); setting it moves there.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Row
        {
            get { EnsureLayout(); return view.CurrentCell != null ? view.CurrentCell.RowIndex : -1; }
            set { MoveToRowIndex(value); }
        }

        [Browsable(false)]
        public GridEXColumn CurrentColumn
        {
            get { EnsureLayout(); return view.CurrentCell != null ? view.Columns[view.CurrentCell.ColumnIndex].Tag as GridEXColumn : null; }
        }

        [Browsable(false)]
        public int Col { get { var c = CurrentColumn; return c == null ? -1 : c.Index; } }

        /// <summary>Number of shown rows (records and group headers).</summary>
        [Browsable(false)]
        public int RowCount { get { EnsureLayout(); return view.RowCount; } }

        /// <summary>Number of shown records.</summary>
        [Browsable(false)]
        public int RecordCount { get { EnsureLayout(); return DisplayedRows().Count(r => r.RowType == RowType.Record); } }

        public GridEXRow GetRow() { return CurrentRow; }

        public GridEXRow GetRow(int position)
        {
            EnsureLayout();
            return position >= 0 && position < view.RowCount ? view.Rows[position].Tag as GridEXRow : null;
        }

        /// <summary>The shown rows in display order.</summary>
        public GridEXRow[] GetRows() { EnsureLayout(); return DisplayedRows().ToArray(); }

        /// <summary>The shown records (no group rows) in display order.</summary>
        public GridEXRow[] GetDataRows() { EnsureLayout(); return DisplayedRows().Where(r => r.RowType == RowType.Record).ToArray(); }

        public GridEXRow[] GetCheckedRows() { EnsureLayout(); return DisplayedRows().Where(r => r.RowType == RowType.Record && r.IsChecked).ToArray(); }

        public void CheckAllRecords() { foreach (var r in GetDataRows()) r.IsChecked = true; }

        public void UnCheckAllRecords() { foreach (var r in GetDataRows()) r.IsChecked = false; }

        [Browsable(false)]
        public GridEXSelectedItemCollection SelectedItems
        {
            get
            {
                EnsureLayout();
                var rows = view.SelectedRows.Cast<DataGridViewRow>()
                    .Concat(view.SelectedCells.Cast<DataGridViewCell>().Select(c => c.OwningRow))
                    .Distinct().OrderBy(r => r.Index).Select(r => r.Tag as GridEXRow).Where(r => r != null).ToList();
                if (rows.Count == 0 && CurrentRowUnchecked() != null) rows.Add(CurrentRowUnchecked());
                return new GridEXSelectedItemCollection(rows);
            }
        }

        private void SetCurrentViewRow(int index)
        {
            if (index < 0 || index >= view.RowCount) return;
            var col = view.CurrentCell != null && view.Columns[view.CurrentCell.ColumnIndex].Visible
                ? view.Columns[view.CurrentCell.ColumnIndex]
                : view.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            if (col == null) return;
            try
            {
                view.CurrentCell = view.Rows[index].Cells[col.Index];
                view.ClearSelection();
                view.Rows[index].Selected = true;
            }
            catch (InvalidOperationException) { }
        }

        public bool MoveTo(GridEXRow row)
        {
            EnsureLayout();
            if (row == null || row.RowIndex < 0) return false;
            SetCurrentViewRow(row.RowIndex);
            return Row == row.RowIndex;
        }

        /// <summary>Moves to the row of the bound item (a DataRowView/DataRow or a list's object).</summary>
        public bool MoveTo(object dataRow)
        {
            var row = dataRow as GridEXRow;
            if (row != null) return MoveTo(row);
            var match = GetDataRows().FirstOrDefault(r => Equals(r.DataRow, dataRow)
                || (dataRow is DataRow && r.DataRow is DataRowView && ((DataRowView)r.DataRow).Row == dataRow));
            return match != null && MoveTo(match);
        }

        public bool MoveToRowIndex(int rowIndex)
        {
            EnsureLayout();
            if (rowIndex < 0 || rowIndex >= view.RowCount) return false;
            SetCurrentViewRow(rowIndex);
            return true;
        }

        public void MoveFirst() { MoveToRowIndex(0); }
        public void MoveLast() { MoveToRowIndex(RowCount - 1); }
        public void MoveNext() { MoveToRowIndex(Row + 1); }
        public void MovePrevious() { MoveToRowIndex(Row - 1); }

        /// <summary>The current row's value in a column.</summary>
        public object GetValue(string columnKey) { return GetValue(RootTable.Columns[columnKey]); }

        public object GetValue(int columnIndex) { return GetValue(RootTable.Columns[columnIndex]); }

        public object GetValue(GridEXColumn column)
        {
            var row = CurrentRow;
            if (row == null || column == null) return null;
            return row.Cells[column].Value;
        }

        public void SetValue(string columnKey, object value) { SetValue(RootTable.Columns[columnKey], value); }

        public void SetValue(int columnIndex, object value) { SetValue(RootTable.Columns[columnIndex], value); }

        public void SetValue(GridEXColumn column, object value)
        {
            var row = CurrentRow;
            if (row == null || column == null) return;
            row.Cells[column].Value = value;
        }

        /// <summary>The bounds of a cell (row position, column index in RootTable.Columns), relative to the grid.</summary>
        public Rectangle GetCellBounds(int rowPosition, int columnIndex)
        {
            EnsureLayout();
            if (columnIndex < 0 || columnIndex >= RootTable.Columns.Count) return Rectangle.Empty;
            var dc = RootTable.Columns[columnIndex].ViewColumn ?? view.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            if (dc == null || rowPosition < 0 || rowPosition >= view.RowCount) return Rectangle.Empty;
            var r = view.GetCellDisplayRectangle(dc.Index, rowPosition, false);
            r.Offset(view.Location);
            return r;
        }

        // ---------------------------------------------------------------- options

        [DefaultValue(InheritableBoolean.True)]
        public InheritableBoolean AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; foreach (var c in RootTable.Columns) SyncColumn(c); }
        }

        [DefaultValue(0)]
        public int FrozenColumns
        {
            get { return frozenColumns; }
            set { frozenColumns = value; ApplyFrozenColumns(); }
        }

        private void ApplyFrozenColumns()
        {
            var cols = view.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).ToList();
            foreach (var c in cols) c.Frozen = false;
            int n = 0;
            foreach (var c in cols)
            {
                if (n >= frozenColumns) break;
                c.Frozen = true;
                if (c.Visible) n++;
            }
        }

        [DefaultValue(InheritableBoolean.Default)]
        public InheritableBoolean RowHeaders
        {
            // Default shows the headers and the getter gives only True or False, so a grid set to
            // Default reads back True, as ColumnHeaders below does too; a Janus grid keeps
            // Default, the value the attribute names.
            get { return view.RowHeadersVisible ? InheritableBoolean.True : InheritableBoolean.False; }
            set { view.RowHeadersVisible = value != InheritableBoolean.False; UpdateTotalVisibility(); }
        }

        [DefaultValue(InheritableBoolean.Default)]
        public InheritableBoolean ColumnHeaders
        {
            get { return view.ColumnHeadersVisible ? InheritableBoolean.True : InheritableBoolean.False; }
            set { view.ColumnHeadersVisible = value != InheritableBoolean.False; }
        }

        /// <summary>Columns share the grid's width.</summary>
        [DefaultValue(false)]
        public bool ColumnAutoResize
        {
            get { return view.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill; }
            set { view.AutoSizeColumnsMode = value ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }

        /// <summary>Kept for the forms; this stand-in shows no group-by box (groups come from RootTable.Groups).</summary>
        [DefaultValue(false)]
        public bool GroupByBoxVisible { get; set; }

        /// <summary>Kept for the forms; filtering is done through RootTable.FilterCondition.</summary>
        [DefaultValue(FilterMode.None)]
        public FilterMode FilterMode { get; set; }

        /// <summary>More than one row can be selected.</summary>
        [DefaultValue(true)]
        public bool MultiSelect { get { return view.MultiSelect; } set { view.MultiSelect = value; } }

        /// <summary>True when the grid or its editor has the focus.</summary>
        public new bool Focused { get { return ContainsFocus; } }

        public new bool Focus() { return view.Focus(); }

        // ---------------------------------------------------------------- view events

        private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var row = view.Rows[e.RowIndex].Tag as GridEXRow;
            if (row != null) RowDoubleClick?.Invoke(this, new RowActionEventArgs(row));
        }

        private void View_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dc = view.Columns[e.ColumnIndex];
            var col = dc.Tag as GridEXColumn;
            if (col == null || !(view.Rows[e.RowIndex].Tag is GridEXRow) || ((GridEXRow)view.Rows[e.RowIndex].Tag).RowType != RowType.Record) return;
            if (dc is DataGridViewButtonColumn) ColumnButtonClick?.Invoke(this, new ColumnActionEventArgs(col));
            else if (dc is DataGridViewLinkColumn) LinkClicked?.Invoke(this, new ColumnActionEventArgs(col));
        }

        private void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.Button != MouseButtons.Left) return;
            var col = view.Columns[e.ColumnIndex].Tag as GridEXColumn;
            if (col == null) return;
            ColumnHeaderClick?.Invoke(this, new ColumnActionEventArgs(col));
            if (!col.AllowSort) return;
            UpdateData();
            sortDescending = sortColumn == col && !sortDescending;
            sortColumn = col;
            rowsDirty = true;
            EnsureLayout();
            foreach (DataGridViewColumn c in view.Columns) c.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
            if (col.ViewColumn != null)
                col.ViewColumn.HeaderCell.SortGlyphDirection = sortDescending ? System.Windows.Forms.SortOrder.Descending : System.Windows.Forms.SortOrder.Ascending;
        }

        private void View_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            var col = e.Column.Tag as GridEXColumn;
            if (col != null) col.SetWidthFromView(e.Column.Width);
            if (e.Column.Index < totalView.ColumnCount) totalView.Columns[e.Column.Index].Width = e.Column.Width;
        }

        /// <summary>The inner view; Enter reaches the grid's KeyDown before the view moves on.</summary>
        private sealed class GridView : DataGridView
        {
            private readonly GridEX owner;
            public GridView(GridEX owner) { this.owner = owner; }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                if ((keyData & Keys.KeyCode) == Keys.Enter && !IsCurrentCellInEditMode)
                {
                    var args = new KeyEventArgs(keyData);
                    owner.OnKeyDown(args);
                    if (args.Handled) return true;
                }
                return base.ProcessDialogKey(keyData);
            }
        }
    }
}
