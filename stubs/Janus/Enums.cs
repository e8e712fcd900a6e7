// Stand-in for the Janus control suite: the enumerations the project and the stand-in controls use.
namespace Janus.Windows.GridEX
{
    public enum InheritableBoolean { Default, True, False }

    public enum ColumnType { Text, CheckBox, Image, ImageAndText, Link }

    public enum EditType { NoEdit, TextBox, Combo, DropDownList, CalendarCombo, CalendarDropDown, CheckBox, Spin, IntegerUpDown, Custom }

    public enum AggregateFunction { None, Count, Sum, Average, Min, Max, ValueCount }

    public enum RowType { Record, GroupHeader, GroupFooter, TotalRow, NewRecord, FilterRow }

    public enum TextAlignment { Empty, Near, Center, Far }

    public enum BackgroundImageDrawMode { Tile, Stretch, Align }

    public enum CellLayoutMode { Default, UseColumnSets }

    public enum ButtonStyle { NoButton, Ellipsis, ButtonCell }

    public enum FilterMode { None, Automatic, Manual }

    public enum CheckStateChangeType { RowChange, HeaderChange }

    public enum ExportMode { AllRows, SelectedRows }

    public enum ConditionOperator
    {
        Equal, NotEqual, GreaterThan, GreaterThanOrEqualTo, LessThan, LessThanOrEqualTo,
        Contains, NotContains, BeginsWith, EndsWith, Between, NotBetween, IsEmpty, NotIsEmpty, IsNull, NotIsNull
    }

    public enum LogicalOperator { And, Or }
}

namespace Janus.Data
{
    /// <summary>The filter editor's operators; the same names and order as Janus.Windows.GridEX.ConditionOperator.</summary>
    public enum ConditionOperator
    {
        Equal, NotEqual, GreaterThan, GreaterThanOrEqualTo, LessThan, LessThanOrEqualTo,
        Contains, NotContains, BeginsWith, EndsWith, Between, NotBetween, IsEmpty, NotIsEmpty, IsNull, NotIsNull
    }
}

namespace Janus.Windows.Common
{
    public enum Office2007ColorScheme { Default, Blue, Black, Silver, Custom }
}

namespace Janus.Windows.UI.Dock
{
    public enum PanelInnerAreaStyle { Default, UseFormStyle, Window, ContainerPanel }

    public enum ScrollMode { None, Vertical, Horizontal, Both }
}
