// Stand-in for HI.CustomUtility.UtilityHi, which FrmGeneralOffice names and no file holds. Its caller hands an enum value
// to EnumTitle.GetEntityDisplay to get the field names of a checked list box: a hidden lookup, so it decodes nothing and
// returns empty text (the value goes to a control; README "Hidden strings").

namespace HI.CustomUtility
{
    public static class UtilityHi
    {
        public static class EnumTitle
        {
            public static string GetEntityDisplay(System.Enum value)
            {
                return string.Empty;
            }
        }
    }
}
