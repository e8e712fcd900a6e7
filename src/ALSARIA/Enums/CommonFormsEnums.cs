namespace ALSARIA.Enums
{
    /// <summary>The keys a form's toolbar shortcut combines (frmPersonsAdd: Alt+Q, Alt+V); their names and values are those of
    /// System.Windows.Forms.Keys, so a combination reads back as keys.</summary>
    [System.Flags]
    public enum HshortcutsKey
    {
        Q = 81,
        V = 86,
        Alt = 262144
    }
}
