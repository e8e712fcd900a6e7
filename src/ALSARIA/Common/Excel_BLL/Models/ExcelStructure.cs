/*
 * Pairs a spreadsheet column name with a database column name, along with that column's title,
 * DataType and a default value kept as a string. It is a plain holder with settable properties and
 * no checks, so nothing ties the two names together or requires them to be filled.
 */
#nullable disable

namespace ALSARIA.Common.Excel_BLL.Models;

using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using ALSARIA.Enums;

public class ExcelStructure
{
    /// <summary>
    /// This field and the ones below are hidden from debugger windows, and DebuggerNonUserCode on
    /// the accessors lets the debugger step over them.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string excelColumnName;

    public string ExcelColumnName
    {
        [DebuggerNonUserCode]
        get => excelColumnName;
        [DebuggerNonUserCode]
        set => excelColumnName = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string dbColumnName;

    public string DbColumnName
    {
        [DebuggerNonUserCode]
        get => dbColumnName;
        [DebuggerNonUserCode]
        set => dbColumnName = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string dbColumnTitle;

    public string DbColumnTitle
    {
        [DebuggerNonUserCode]
        get => dbColumnTitle;
        [DebuggerNonUserCode]
        set => dbColumnTitle = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DataType dbColumnType;

    public DataType DbColumnType
    {
        [DebuggerNonUserCode]
        get => dbColumnType;
        [DebuggerNonUserCode]
        set => dbColumnType = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string defaultValue;

    public string DefaultValue
    {
        [DebuggerNonUserCode]
        get => defaultValue;
        [DebuggerNonUserCode]
        set => defaultValue = value;
    }

    /// <summary>
    /// Leaves all strings null and DbColumnType at the enum's zero value.
    /// </summary>
    [DebuggerNonUserCode]
    public ExcelStructure()
    {
    }
}
