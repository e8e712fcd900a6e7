/*
 * Groups the settings for one load: a form title and three lists, holding ExcelStructure,
 * ColumnStructure and IntializeGrid entries. The class only stores them; nothing here reads or
 * checks the lists or links them to each other.
 */
#nullable disable

namespace ALSARIA.Common.Excel_BLL.Models;

using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using ALSARIA.EntityView;

public class ExcelLoaderConfig
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string formTitle;

    public string Form_Title
    {
        [DebuggerNonUserCode]
        get => formTitle;
        [DebuggerNonUserCode]
        set => formTitle = value;
    }

    /// <summary>
    /// Starts null, as do the other two lists, so code that enumerates any of them must assign it
    /// or null-check it first.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<ExcelStructure> lstExcelStructure;

    public List<ExcelStructure> LstExcelStructure
    {
        [DebuggerNonUserCode]
        get => lstExcelStructure;
        [DebuggerNonUserCode]
        set => lstExcelStructure = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<ColumnStructure> lstColumnStructure;

    public List<ColumnStructure> LstColumnStructure
    {
        [DebuggerNonUserCode]
        get => lstColumnStructure;
        [DebuggerNonUserCode]
        set => lstColumnStructure = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<IntializeGrid> lstGridInit;

    public List<IntializeGrid> LstGridInit
    {
        [DebuggerNonUserCode]
        get => lstGridInit;
        [DebuggerNonUserCode]
        set => lstGridInit = value;
    }

    [DebuggerNonUserCode]
    public ExcelLoaderConfig()
    {
        // Only the title gets a starting value, so Form_Title is non-null right after
        // construction.
        formTitle = "";
    }
}
