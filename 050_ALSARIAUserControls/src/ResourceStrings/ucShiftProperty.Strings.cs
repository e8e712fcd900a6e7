// Hidden-string lookup ucShiftProperty calls (its table is not in the tree): it decodes nothing and
// returns the default value of the type the callers need.
namespace ALSARIA.UserControls
{
    public partial class ucShiftProperty
    {
        private static string val_140(int id) { return default; }
    }
}
