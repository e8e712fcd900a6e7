// Hidden-string lookup ucShiftProperty calls (its table is not in the tree): it decodes nothing and
// returns the empty text (its designer's font names must not be null).
namespace ALSARIA.UserControls
{
    public partial class ucShiftProperty
    {
        private static string val_140(int id) { return string.Empty; }
    }
}
