/*
 * Maps one row of the GroohAccountItem table to a class through data-annotation attributes. Each
 * public property reads and writes its own private backing field with no checks or conversion, so
 * any value, including null strings, is stored exactly as given.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;

namespace ALSARIA.Entity;

[Table("GroohAccountItem")]
public class GroohAccountItem
{
    /// <summary>
    /// Backing fields are hidden from the debugger, so watch windows show each value once, under
    /// its property.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int id;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string code;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string title;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int domIdLevel;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string description;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int domIdType;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int codeKarbar;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int tarikhSabt;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private short saatSabt;

    /// <summary>
    /// DatabaseGeneratedOption.None means the database does not assign this key. Callers must set
    /// ID themselves before saving; an unset ID stays zero.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    [Required]
    [Key]
    public int ID
    {
        get => id;
        set => id = value;
    }

    public string Code
    {
        get => code;
        set => code = value;
    }

    public string Title
    {
        get => title;
        set => title = value;
    }

    public int Dom_ID_Level
    {
        get => domIdLevel;
        set => domIdLevel = value;
    }

    public string Description
    {
        get => description;
        set => description = value;
    }

    public int Dom_ID_Type
    {
        get => domIdType;
        set => domIdType = value;
    }

    public int CodeKarbar
    {
        get => codeKarbar;
        set => codeKarbar = value;
    }

    public int TarikhSabt
    {
        get => tarikhSabt;
        set => tarikhSabt = value;
    }

    /// <summary>
    /// Unlike the int TarikhSabt, this is a short, so values outside the short range need an
    /// explicit cast before assignment.
    /// </summary>
    public short SaatSabt
    {
        get => saatSabt;
        set => saatSabt = value;
    }
}
