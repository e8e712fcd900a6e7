/*
 * Maps the DesktopShortcuts table to objects pairing a form name and shortcut key with two integer
 * columns.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity;

[Table("DesktopShortcuts")]
public class DesktopShortcuts
{
    public int Code { get; set; }

    public string FormName { get; set; }

    public string ShortcutKey { get; set; }

    public int CodeKarbar { get; set; }
}
