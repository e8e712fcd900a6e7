// Messages the treasury pickers read (XMessage.Search, the search button's caption): taken from
// the FarsiMessages resource set, as the other message members are (null when the set lacks it).
using ALSARIA.Entity;

namespace ALSARIA.Treasury.Controls
{
    internal static class XMessage
    {
        public static string Search => FarsiMessages.Search;
    }
}
