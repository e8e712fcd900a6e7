// The hidden-string lookup frmPlacesAdd reads its texts through and no file holds: it decodes nothing and gives an
// empty text (as ControlsStrings does; the form's sTextBox watermark does not take null).
namespace ALSARIA.Common.Tools
{
    internal static class PlacesStrings
    {
        public static string Get(int id) { return string.Empty; }
    }
}
