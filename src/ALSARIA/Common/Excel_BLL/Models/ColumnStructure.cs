/*
 * Holds four settable values that describe one column: a name, a title, a DataType and a default
 * value kept as a string. Nothing here validates or converts them.
 */
#nullable disable

namespace ALSARIA.Common.Excel_BLL.Models;

using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using ALSARIA.Enums;

public class ColumnStructure
{
    /// <summary>
    /// Hidden from debugger windows, so only the property shows when an instance is inspected.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string name;

    public string Name
    {
        [DebuggerNonUserCode]
        get => name;
        [DebuggerNonUserCode]
        set => name = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string title;

    public string Title
    {
        [DebuggerNonUserCode]
        get => title;
        [DebuggerNonUserCode]
        set => title = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DataType type;

    public DataType Type
    {
        [DebuggerNonUserCode]
        get => type;
        [DebuggerNonUserCode]
        set => type = value;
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
    /// Leaves the strings null and Type at the enum's zero value until callers assign them.
    /// </summary>
    [DebuggerNonUserCode]
    public ColumnStructure()
    {
    }
}
