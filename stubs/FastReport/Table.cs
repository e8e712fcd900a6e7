// Stand-in for FastReport.Table (TableObject with its rows, columns and cells).
using System.Collections.ObjectModel;
using System.Linq;

namespace FastReport.Table
{
    public class TableObject : ReportComponentBase
    {
        /// <summary>
        /// Each read builds a new list from Children, so editing it leaves the table unchanged,
        /// unlike FastReport's own Rows.
        /// </summary>
        public TableRowCollection Rows => new TableRowCollection(Children.OfType<TableRow>().ToList());
        public TableColumnCollection Columns => new TableColumnCollection(Children.OfType<TableColumn>().ToList());
        public int RowCount => Rows.Count;
        public int ColumnCount => Columns.Count;
    }

    public class TableRow : ComponentBase
    {
        public TableCell this[int column] => Children.OfType<TableCell>().ElementAt(column);
    }

    public class TableColumn : ComponentBase
    {
    }

    public class TableCell : TextObject
    {
    }

    public class TableRowCollection : Collection<TableRow>
    {
        internal TableRowCollection(System.Collections.Generic.IList<TableRow> rows) : base(rows)
        {
        }
    }

    public class TableColumnCollection : Collection<TableColumn>
    {
        internal TableColumnCollection(System.Collections.Generic.IList<TableColumn> columns) : base(columns)
        {
        }
    }
}
