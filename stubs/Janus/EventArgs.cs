// Stand-in for the Janus control suite: the event arguments and handlers of the GridEX stand-in.
using System;
using System.ComponentModel;

namespace Janus.Windows.GridEX
{
    public delegate void RowActionEventHandler(object sender, RowActionEventArgs e);
    public delegate void RowLoadEventHandler(object sender, RowLoadEventArgs e);
    public delegate void ColumnActionEventHandler(object sender, ColumnActionEventArgs e);
    public delegate void RowCheckStateChangeEventHandler(object sender, RowCheckStateChangeEventArgs e);
    public delegate void UpdatingCellEventHandler(object sender, UpdatingCellEventArgs e);
    public delegate void CurrentCellChangingEventHandler(object sender, CurrentCellChangingEventArgs e);

    public class RowActionEventArgs : EventArgs
    {
        public RowActionEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; private set; }
    }

    public class RowLoadEventArgs : EventArgs
    {
        public RowLoadEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; private set; }
    }

    public class ColumnActionEventArgs : EventArgs
    {
        public ColumnActionEventArgs(GridEXColumn column) { Column = column; }
        public GridEXColumn Column { get; private set; }
    }

    public class RowCheckStateChangeEventArgs : EventArgs
    {
        public RowCheckStateChangeEventArgs(GridEXRow row, CheckStateChangeType changeType)
        {
            Row = row; ChangeType = changeType;
        }
        public GridEXRow Row { get; private set; }
        public CheckStateChangeType ChangeType { get; private set; }
    }

    public class UpdatingCellEventArgs : CancelEventArgs
    {
        public UpdatingCellEventArgs(GridEXColumn column, object initialValue, object value)
        {
            Column = column; InitialValue = initialValue; Value = value;
        }
        public GridEXColumn Column { get; private set; }
        public object InitialValue { get; private set; }
        public object Value { get; set; }
    }

    public class CurrentCellChangingEventArgs : CancelEventArgs
    {
        public CurrentCellChangingEventArgs(GridEXRow row, GridEXColumn column) { Row = row; Column = column; }
        public GridEXRow Row { get; private set; }
        public GridEXColumn Column { get; private set; }
    }
}
