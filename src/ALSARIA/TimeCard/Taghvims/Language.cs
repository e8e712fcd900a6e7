// The captions and permission names FrmTaghvimView reads as Language.X and no file holds: entries of the program's
// resource table (140 ResourceText), under their own names.
using ALSARIA.Resource;

namespace ALSARIA.TimeCard.Taghvims
{
    internal static class Language
    {
        public static string SummeryMessage_SetDefault { get { return ResourceText.Get("SummeryMessage_SetDefault"); } }
        public static string SummeryMessage_Delete { get { return ResourceText.Get("SummeryMessage_Delete"); } }
        /// <summary>The Name of the rebuild button, by which the form finds it again: the entry's own key when the table lacks it.</summary>
        public static string SetDefault { get { var t = ResourceText.Get("SetDefault"); return t.Length > 0 ? t : "SetDefault"; } }
        public static string Title { get { return ResourceText.Get("Title"); } }
        public static string Du { get { return ResourceText.Get("Du"); } }
        public static string DefaultCalendar { get { return ResourceText.Get("DefaultCalendar"); } }
        public static string Mahdoodiat_btnNew { get { return ResourceText.Get("Mahdoodiat_btnNew"); } }
        public static string Mahdoodiat_btnEdit { get { return ResourceText.Get("Mahdoodiat_btnEdit"); } }
        public static string Mahdoodiat_btnDelete { get { return ResourceText.Get("Mahdoodiat_btnDelete"); } }
        public static string Mahdoodiat_btnPrint { get { return ResourceText.Get("Mahdoodiat_btnPrint"); } }
        public static string Mahdoodiat_btnExit { get { return ResourceText.Get("Mahdoodiat_btnExit"); } }
        public static string Mahdoodiat_btnRefresh { get { return ResourceText.Get("Mahdoodiat_btnRefresh"); } }
    }
}
