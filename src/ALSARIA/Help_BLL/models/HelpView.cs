/*
 * Holds one help entry as plain settable properties, with every string defaulting to empty and
 * every number to zero, so an unset field is never null. DurationString is the only computed
 * member. When Duration is nonzero, it formats Duration through the utility Types class.
 */
using ALSARIA.Utility;

namespace ALSARIA.Help_BLL.models
{
    public class HelpView
    {
        public int ID { get; set; } = 0;
        public long Mat_ID { get; set; } = 0;
        public string Dom_Title_RowType { get; set; } = string.Empty;
        public string Place_Title { get; set; } = string.Empty;
        public string Title { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;

        public string Tag { get; set; } = string.Empty;

        public string Body { get; set; } = string.Empty;

        public string Dom_Title_Status { get; set; } = string.Empty;

        public int TarikhSabt { get; set; } = 0;
        public string SaatSabt { get; set; } = string.Empty;
        public int TarikhLastChange { get; set; } = 0;
        public string SaatLastChange { get; set; } = string.Empty;
        public string Karbar_Creator { get; set; } = string.Empty;

        public int PageViewed { get; set; } = 0;
        public int Duration { get; set; } = 0;
        public string DurationString
        {
            get
            {
                // The default Duration of 0 returns an empty string without calling the converter,
                // so entries with no duration display nothing.
                if (Duration == 0)
                    return "";

                return ALSARIA.Utility.Types.ConvertIntTimeTotring(Duration, true);
            }
        }
    }
}
