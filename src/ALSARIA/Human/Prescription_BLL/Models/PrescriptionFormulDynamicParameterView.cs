using System.Diagnostics;

namespace ALSARIA.Human.Prescription_BLL.Models;

/// <summary>
/// کلاس متغیرهای دارو
/// </summary>
public class PrescriptionFormulDynamicParameterView
{
    /// <summary>
    /// شناسه  
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int id;

    /// <summary>
    /// شناسه  
    /// </summary>
    public int ID
    {
        get => id;
        set => id = value;
    }

    /// <summary>
    /// عنوان فنی
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string name;

    /// <summary>
    /// عنوان فنی
    /// </summary>
    public string Name
    {
        // The field starts as null and stays null until a value is assigned. Callers should not
        // assume Name holds text.
        get => name;
        set => name = value;
    }

    /// <summary>
    /// عنوان تجاری
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string title;

    /// <summary>
    /// عنوان تجاری
    /// </summary>
    public string Title
    {
        // Title is also null until set, and is kept separate from Name.
        get => title;
        set => title = value;
    }

    /// <summary>
    /// اولویت نمایش
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int priority;

    /// <summary>
    /// اولویت نمایش
    /// </summary>
    public int Priority
    {
        // The setter accepts duplicate and negative values unchanged.
        get => priority;
        set => priority = value;
    }

    /// <summary>
    /// شناسه قالب دسته بندی
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int patternId;

    /// <summary>
    /// شناسه قالب دسته بندی
    /// </summary>
    public int Pro_ID_Pattern
    {
        // The property name differs from its backing field patternId. The setter stores any int,
        // including zero or a negative value, with no check that the category template exists.
        get => patternId;
        set => patternId = value;
    }
}
