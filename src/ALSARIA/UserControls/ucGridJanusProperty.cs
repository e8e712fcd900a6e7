// Written for ALSARIA from its callers: the grid wrapper the forms place. It holds a Janus GridEX (DG),
// builds its columns from a List<IntializeGrid> (or, without one, from the bound type's fields and their
// [DisplayName] captions), and reads the current row, its codes and the bound items back for the forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.Export;

namespace ALSARIA.UserControls
{
    public class ucGridJanusProperty : ucBase
    {
        /// <summary>Name of the column that holds a row's edit/delete buttons.</summary>
        public const string EditAndDeleteRowName = "EditAndDeleteRow";

        public delegate void delCheckAllChanged();
        public delegate void delRowClick();

        /// <summary>Raised when the select-all box changes; the handler marks the bound items.</summary>
        public event delCheckAllChanged CheckAllChanged;
        /// <summary>Raised when the current row changes by a click or a key.</summary>
        public event delRowClick RowClick;
        public event RowLoadEventHandler FormattingRow;

        private readonly Panel pnlTop;
        private readonly ToolStrip tlsGrid;
        public readonly CheckBox btnSelectAll;
        private bool initialized;
        private bool showTotalRow = true;
        private bool showToolBar = true;
        private bool showLblSelectAll;

        public ucGridJanusProperty()
        {
            DG = new GridEX { Dock = DockStyle.Fill, Name = "DG", RightToLeft = RightToLeft.Yes, FilterMode = FilterMode.Automatic };
            btnSelectAll = new CheckBox { Name = "btnSelectAll", Text = "انتخاب همه", AutoSize = true, Dock = DockStyle.Right, Visible = false };
            tlsGrid = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, RightToLeft = RightToLeft.Yes };
            tlsGrid.Items.Add(new ToolStripButton("فیلتر", null, (s, e) => ShowFilterBar = !ShowFilterBar) { Name = "btnFilter" });
            tlsGrid.Items.Add(new ToolStripButton("گروه بندی", null, (s, e) => ShowGroupBox = !ShowGroupBox) { Name = "btnGroup" });
            tlsGrid.Items.Add(new ToolStripButton("اکسل", null, (s, e) => ExportToExcel(true)) { Name = "btnExcel" });
            pnlTop = new Panel { Dock = DockStyle.Top, Height = 26 };
            pnlTop.Controls.Add(tlsGrid);
            pnlTop.Controls.Add(btnSelectAll);
            Controls.Add(DG);
            Controls.Add(pnlTop);

            btnSelectAll.CheckedChanged += (s, e) => { CheckAllChanged?.Invoke(); DG.Refresh(); };
            DG.FormattingRow += (s, e) => FormattingRow?.Invoke(s, e);
            DG.SelectionChanged += (s, e) => { if (DG.Focused) RowClick?.Invoke(); };
            DG.KeyDown += DG_KeyDown;
            DG.TotalRow = InheritableBoolean.True;
        }

        /// <summary>The Janus grid itself, for the events and settings the forms set on it.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GridEX DG { get; private set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GridEXColumnCollection Columns { get { return DG.RootTable.Columns; } }

        /// <summary>The bound list, DataTable or DataView. Without Initialize the columns follow the bound type.</summary>
        [DefaultValue(null)]
        public object DataSource
        {
            get { return DG.DataSource; }
            set
            {
                // GridEX makes the columns (captions from [DisplayName]) when it has none.
                if (!initialized && value != null)
                    DG.RootTable.Columns.Clear();
                DG.DataSource = value;
                if (!initialized && value != null)
                    RestoreColumnSettings();
            }
        }

        // ---------------------------------------------------------------- designer settings

        /// <summary>Controls the focus moves to when Enter is pressed on the last row.</summary>
        [DefaultValue(null)]
        public List<Control> NextControlForSendingFocuse { get; set; }

        [DefaultValue(null)]
        public PrintSettingGrid PrintSettings { get; set; }

        [DefaultValue(true)]
        public bool ShowFilterBar
        {
            get { return DG.FilterMode == FilterMode.Automatic; }
            set { DG.FilterMode = value ? FilterMode.Automatic : FilterMode.None; }
        }

        [DefaultValue(true)]
        public bool ShowColumnHeader
        {
            get { return DG.ColumnHeaders != InheritableBoolean.False; }
            set { DG.ColumnHeaders = value ? InheritableBoolean.True : InheritableBoolean.False; }
        }

        [DefaultValue(false)]
        public bool ShowGroupBox
        {
            get { return DG.GroupByBoxVisible; }
            set { DG.GroupByBoxVisible = value; }
        }

        [DefaultValue(false)]
        public bool ShowGroupTotal { get; set; }

        [DefaultValue(true)]
        public bool ShowRowHeader
        {
            get { return DG.RowHeaders != InheritableBoolean.False; }
            set { DG.RowHeaders = value ? InheritableBoolean.True : InheritableBoolean.False; }
        }

        [DefaultValue(true)]
        public bool ShowTotalRow
        {
            get { return showTotalRow; }
            set { showTotalRow = value; SetTotalRow(); }
        }

        [DefaultValue(true)]
        public bool ShowToolBar
        {
            get { return showToolBar; }
            set { showToolBar = value; tlsGrid.Visible = value; pnlTop.Visible = showToolBar || showLblSelectAll; }
        }

        [DefaultValue(false)]
        public bool ShowLblSelectAll
        {
            get { return showLblSelectAll; }
            set { showLblSelectAll = value; btnSelectAll.Visible = value; pnlTop.Visible = showToolBar || showLblSelectAll; }
        }

        public new bool Focused { get { return ContainsFocus; } }

        public new bool Focus() { return DG.Focus(); }

        // ---------------------------------------------------------------- columns

        public void Initialize(List<IntializeGrid> model)
        {
            Initialize(model, null);
        }

        /// <summary>Columns from a layout text "Title:Name:TYPE," per column (FrmRepairView, 103).</summary>
        public void Initialize(string layout)
        {
            List<IntializeGrid> model = new List<IntializeGrid>();
            foreach (string entry in (layout ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = entry.Split(':');
                if (parts.Length < 2) continue;
                model.Add(new IntializeGrid { NameFarsiCol = parts[0].Trim(), NameEnglishCol = parts[1].Trim(), Width = 100 });
            }
            Initialize(model, null);
        }

        /// <summary>Makes one column per item, in order; items naming a ColumnSetName go under that set's caption.</summary>
        public void Initialize(List<IntializeGrid> gridData, List<IntializeColumnSetGrid> gridSetting)
        {
            var table = DG.RootTable;
            table.Groups.Clear();
            table.ColumnSets.Clear();
            table.Columns.Clear();
            bool anyEdit = false;
            foreach (var item in gridData ?? new List<IntializeGrid>())
            {
                if (string.IsNullOrEmpty(item.NameEnglishCol)) continue;
                var col = new GridEXColumn(item.NameEnglishCol) { Caption = item.NameFarsiCol ?? "" };
                switch (item.ColumnType)
                {
                    case JanusColumnType.CheckBox: col.ColumnType = ColumnType.CheckBox; col.EditType = EditType.CheckBox; break;
                    case JanusColumnType.Link: col.ColumnType = ColumnType.Link; break;
                    case JanusColumnType.Image: case JanusColumnType.BoundImage: col.ColumnType = ColumnType.Image; break;
                    case JanusColumnType.ImageAndText: col.ColumnType = ColumnType.ImageAndText; break;
                    case JanusColumnType.Button: col.ButtonStyle = ButtonStyle.ButtonCell; col.ButtonText = item.NameFarsiCol; break;
                    // a value with its own edit button (123 frmVoucherView: date, subject and description, each opening its dialog)
                    case JanusColumnType.CodingLevel1: col.ButtonStyle = ButtonStyle.ButtonCell; break;
                    case JanusColumnType.Combo: col.EditType = EditType.Combo; break;
                    case JanusColumnType.DropDownList: col.EditType = EditType.DropDownList; break;
                }
                if (!item.CanEdit && item.ColumnType != JanusColumnType.CheckBox && item.ColumnType != JanusColumnType.Button)
                    col.EditType = EditType.NoEdit;
                else if (item.CanEdit && col.EditType == EditType.NoEdit)
                    col.EditType = EditType.TextBox;
                anyEdit |= item.CanEdit || item.ColumnType == JanusColumnType.CheckBox || item.ColumnType == JanusColumnType.Button;
                if (item.Width > 0)
                    col.Width = item.IsPercentWidth ? Math.Max(20, Width * item.Width / 100) : item.Width;
                if (!string.IsNullOrEmpty(item.ColumnFormat)) col.FormatString = item.ColumnFormat;
                if (item.SumCol) { col.AggregateFunction = AggregateFunction.Sum; col.TotalFormatString = item.ColumnFormat; }
                col.TextAlignment = ToAlignment(item.TextAlign);
                if (item.ForeColor != Color.Empty) col.CellStyle.ForeColor = item.ForeColor;
                if (item.BackColor != Color.Empty) col.CellStyle.BackColor = item.BackColor;
                if (item.FontBold || item.FontItalic || item.FontUnderline || item.FontSize > 0 || !string.IsNullOrEmpty(item.FontName))
                {
                    var style = (item.FontBold ? FontStyle.Bold : 0) | (item.FontItalic ? FontStyle.Italic : 0) | (item.FontUnderline ? FontStyle.Underline : 0);
                    col.CellStyle.Font = new Font(string.IsNullOrEmpty(item.FontName) ? Font.FontFamily.Name : item.FontName,
                        item.FontSize > 0 ? item.FontSize : Font.Size, style);
                }
                col.Tag = item;
                table.Columns.Add(col);
            }
            if (gridSetting != null && gridSetting.Count > 0)
            {
                foreach (var setting in gridSetting.OrderBy(s => s.Priority))
                {
                    var set = table.ColumnSets.Add();
                    set.Key = setting.Name;
                    set.Caption = setting.Caption;
                    foreach (var col in table.Columns.Where(c => ((IntializeGrid)c.Tag).ColumnSetName == setting.Name).ToList())
                        set.Add(col);
                    set.ColumnCount = set.Columns.Count;
                }
                table.CellLayoutMode = CellLayoutMode.UseColumnSets;
            }
            DG.AllowEdit = anyEdit ? InheritableBoolean.True : InheritableBoolean.False;
            initialized = true;
            SetTotalRow();
            RestoreColumnSettings();
        }

        // ---------------------------------------------------------------- saved column widths and visibility

        private Form settingsForm;

        /// <summary>
        /// Applies the column widths and visibility the user saved for this grid on its form (ucGridBll:
        /// groups "Width" and "Visible" + the grid's name, one row per column key), and saves them again
        /// when the form closes. Nothing happens in the designer, off a form or with nobody signed in.
        /// </summary>
        public void RestoreColumnSettings()
        {
            Form frm = FindForm();
            if (DesignMode || frm == null || Static.UserStatic.CurrentUser == null)
                return;
            if (settingsForm != frm)
            {
                settingsForm = frm;
                frm.FormClosing += (s, e) => SaveColumnSettings();
            }
            List<SettingNameValue> widths, visible;
            using (var db = Entity.Global.GetDB())
            {
                var bll = new UserControls_BLL.ucGridBll(Static.UserStatic.CurrentUser);
                widths = bll.GetWidthColumns(frm.Name, Name, db);
                visible = bll.GetVisibleColumns(frm.Name, Name, db);
            }
            foreach (GridEXColumn col in DG.RootTable.Columns)
            {
                var w = widths?.FirstOrDefault(x => x.Name == col.Key);
                if (w != null && int.TryParse(w.Value, out int width) && width > 0)
                    col.Width = width;
                var v = visible?.FirstOrDefault(x => x.Name == col.Key);
                if (v != null && bool.TryParse(v.Value, out bool shown))
                    col.Visible = shown;
            }
        }

        /// <summary>Stores the current width and visibility of every column for the signed-in user.</summary>
        public void SaveColumnSettings()
        {
            Form frm = FindForm();
            if (DesignMode || frm == null || Static.UserStatic.CurrentUser == null || DG.RootTable.Columns.Count == 0)
                return;
            var ss = new Static.SettingStatic();
            using (var db = Entity.Global.GetDB())
            {
                foreach (GridEXColumn col in DG.RootTable.Columns)
                {
                    ss.SaveSetting(new Entity.Setting { Kar_ID = Static.UserStatic.CurrentUser.ID, FormName = frm.Name, Gorooh = SettingType.Width.ToString() + Name, IsPublic = false, Name = col.Key, Value = col.Width.ToString() }, db);
                    ss.SaveSetting(new Entity.Setting { Kar_ID = Static.UserStatic.CurrentUser.ID, FormName = frm.Name, Gorooh = SettingType.Visible.ToString() + Name, IsPublic = false, Name = col.Key, Value = col.Visible.ToString() }, db);
                }
            }
        }

        private static TextAlignment ToAlignment(AlignType align)
        {
            switch (align)
            {
                case AlignType.TopRight: case AlignType.MiddleRight: case AlignType.BottomRight: return TextAlignment.Far;
                case AlignType.TopCenter: case AlignType.MiddleCenter: case AlignType.BottomCenter: return TextAlignment.Center;
                case AlignType.TopLeft: case AlignType.MiddleLeft: case AlignType.BottomLeft: return TextAlignment.Near;
                default: return TextAlignment.Empty;
            }
        }

        private void SetTotalRow()
        {
            bool any = DG.RootTable.Columns.Any(c => c.AggregateFunction != AggregateFunction.None);
            DG.TotalRow = showTotalRow && any ? InheritableBoolean.True : InheritableBoolean.False;
        }

        public void AddGroup(string columnKey)
        {
            if (DG.RootTable.Columns[columnKey] != null)
                DG.RootTable.Groups.Add(columnKey);
        }

        public void ClearGroup()
        {
            DG.RootTable.Groups.Clear();
        }

        // ---------------------------------------------------------------- rows

        /// <summary>The bound item of the current record row (a list's object or a DataRowView), or null.</summary>
        public object CurrentRow()
        {
            var row = DG.CurrentRow;
            return row != null && row.RowType == RowType.Record ? row.DataRow : null;
        }

        /// <summary>Index of the current record in the bound list (-1 when there is none).</summary>
        public int CurrentRowIndex()
        {
            var item = CurrentRow();
            var list = SourceList();
            return item == null || list == null ? -1 : list.IndexOf(item);
        }

        /// <summary>The current row's place among the shown rows, for MoveToRowIndex after a refill.</summary>
        public int GetRowIndex()
        {
            return DG.Row;
        }

        public void MoveToRowIndex(int rowIndex)
        {
            if (DG.RowCount == 0) return;
            DG.MoveToRowIndex(Math.Min(Math.Max(0, rowIndex), DG.RowCount - 1));
        }

        /// <summary>The named field of the current record (the "ID" field when no name is given).</summary>
        public object GetCurrentCode(string columnName = "ID")
        {
            return GetItemValue(CurrentRow(), columnName);
        }

        /// <summary>The value of the current record in the grid's column at that index (the payslip form's benefit grid).</summary>
        public object GetCurrentCode(int columnIndex)
        {
            var row = DG.CurrentRow;
            if (row == null || row.RowType != RowType.Record || columnIndex < 0 || columnIndex >= DG.RootTable.Columns.Count) return null;
            return GetItemValue(row.DataRow, DG.RootTable.Columns[columnIndex].Key);
        }

        /// <summary>The named field of the current record's DataRow (for grids bound to a DataTable).</summary>
        public object GetCurrentCodeDataRow(string columnName)
        {
            return GetItemValue(CurrentRow(), columnName);
        }

        public object GetCellValue(string columnName)
        {
            var row = DG.CurrentRow;
            if (row == null || row.RowType != RowType.Record) return null;
            if (DG.RootTable.Columns[columnName] != null) return row.Cells[columnName].Value;
            return GetItemValue(row.DataRow, columnName);
        }

        /// <summary>Writes a value to the current record's field and shows it.</summary>
        public void SetCellValue(string columnName, object value)
        {
            var row = DG.CurrentRow;
            if (row == null || row.RowType != RowType.Record) return;
            if (DG.RootTable.Columns[columnName] != null)
                row.Cells[columnName].Value = value;
            else
                SetItemValue(row.DataRow, columnName, value);
            DG.Refresh();
        }

        /// <summary>The bound items of the shown record rows (after filter), in the shown order.</summary>
        public List<T> GetDataRows<T>()
        {
            DG.UpdateData();
            return DG.GetDataRows().Select(r => r.DataRow).OfType<T>().ToList();
        }

        public List<T> SelectedRows<T>()
        {
            return DG.SelectedItems.Select(i => i.GetRow()).Where(r => r.RowType == RowType.Record)
                .Select(r => r.DataRow).OfType<T>().ToList();
        }

        private IList SourceList()
        {
            var source = DG.DataSource;
            if (source is IListSource) return ((IListSource)source).GetList();
            return source as IList;
        }

        private static object GetItemValue(object item, string name)
        {
            if (item == null || string.IsNullOrEmpty(name)) return null;
            var drv = item as DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(name) ? drv[name] : null;
            var p = TypeDescriptor.GetProperties(item).Find(name, true);
            return p == null ? null : p.GetValue(item);
        }

        private static void SetItemValue(object item, string name, object value)
        {
            var drv = item as DataRowView;
            if (drv != null) { if (drv.Row.Table.Columns.Contains(name)) drv[name] = value ?? DBNull.Value; return; }
            var p = TypeDescriptor.GetProperties(item).Find(name, true);
            if (p != null && !p.IsReadOnly) p.SetValue(item, value);
        }

        // ---------------------------------------------------------------- export

        /// <summary>Writes the shown rows to an Excel workbook the user names (selected rows only when asked).</summary>
        public void ExportToExcel(bool selectedRowsOnly)
        {
            using (var dlg = new SaveFileDialog { Filter = "Excel (*.xls)|*.xls", FileName = Name + ".xls" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                var exporter = new GridEXExporter { GridEX = DG, ExportMode = selectedRowsOnly ? ExportMode.SelectedRows : ExportMode.AllRows };
                using (var fs = File.Create(dlg.FileName))
                    exporter.Export(fs);
            }
        }

        /// <summary>Writes the shown columns and rows to a CSV file the user names.</summary>
        public void ExportToCsv(bool selectedRowsOnly, bool includeHeaders, string textColumnCaption)
        {
            using (var dlg = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = Name + ".csv" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                File.WriteAllText(dlg.FileName, ToCsv(selectedRowsOnly, includeHeaders, textColumnCaption), new UTF8Encoding(true));
            }
        }

        /// <summary>The CSV text; values of the column captioned textColumnCaption are kept as text (="...").</summary>
        internal string ToCsv(bool selectedRowsOnly, bool includeHeaders, string textColumnCaption)
        {
            var cols = DG.RootTable.Columns.Where(c => c.Visible).OrderBy(c => c.Position).ToList();
            var rows = selectedRowsOnly
                ? DG.SelectedItems.Select(i => i.GetRow()).Where(r => r.RowType == RowType.Record).ToArray()
                : DG.GetDataRows();
            var sb = new StringBuilder();
            Func<string, string> quote = s => "\"" + (s ?? "").Replace("\"", "\"\"") + "\"";
            if (includeHeaders) sb.AppendLine(string.Join(",", cols.Select(c => quote(c.Caption))));
            foreach (var r in rows)
                sb.AppendLine(string.Join(",", cols.Select(c => c.Caption == textColumnCaption
                    ? "=" + quote(r.Cells[c].Text) : quote(r.Cells[c].Text))));
            return sb.ToString();
        }

        // ---------------------------------------------------------------- loading and keys

        private Label lblLoading;

        public void ShowLoading()
        {
            if (InvokeRequired) { Invoke(new MethodInvoker(ShowLoading)); return; }
            if (lblLoading == null)
            {
                lblLoading = new Label { Text = "...", AutoSize = false, TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.Info, BorderStyle = BorderStyle.FixedSingle, Size = new Size(160, 40) };
                Controls.Add(lblLoading);
            }
            lblLoading.Location = new Point(Math.Max(0, (ClientSize.Width - lblLoading.Width) / 2), Math.Max(0, (ClientSize.Height - lblLoading.Height) / 2));
            lblLoading.Visible = true;
            lblLoading.BringToFront();
            Cursor = Cursors.WaitCursor;
        }

        public void HideLoading()
        {
            if (InvokeRequired) { Invoke(new MethodInvoker(HideLoading)); return; }
            if (lblLoading != null) lblLoading.Visible = false;
            Cursor = Cursors.Default;
        }

        private void DG_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the last row hands the focus to the next control the form named.
            if (e.KeyCode != Keys.Enter || NextControlForSendingFocuse == null || DG.Row != DG.RowCount - 1) return;
            var next = NextControlForSendingFocuse.FirstOrDefault(c => c != null && c.Visible && c.Enabled);
            if (next != null) { next.Focus(); e.Handled = true; }
        }
    }
}
