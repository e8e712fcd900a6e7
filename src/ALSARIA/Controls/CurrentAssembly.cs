// Written for ALSARIA from its caller (102 frmPhonebookView): the program's own assembly, whose name HIAssembly
// is given with a form's type name, and the type names of the note forms the phonebook opens that way (no file
// holds those forms, so HIAssembly finds none and the phonebook goes on without them).
namespace ALSARIA.Controls
{
    public static class CurrentAssembly
    {
        public static System.Reflection.Assembly GetExecutingAssembly()
        {
            return typeof(CurrentAssembly).Assembly;
        }
    }

    public static class LoadCurrentAssemble
    {
        public const string Name_WarningNoteUserView = "WarningNoteUserView";
        public const string Name_WarningNoteView = "WarningNoteView";
    }
}

namespace ALSARIA.Controls.Public
{
    /// <summary>The key a toolbar button's caption names as its shortcut.</summary>
    public enum ShortCutBase
    {
        F7 = System.Windows.Forms.Keys.F7
    }
}
